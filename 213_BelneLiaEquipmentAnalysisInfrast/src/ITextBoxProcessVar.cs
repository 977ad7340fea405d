/*
 * A string view model that also provides a value to put on the clipboard.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ITextBoxProcessVar : IProcessVarViewModel<string>
    {
        string ClipboardValue { get; }
    }
}

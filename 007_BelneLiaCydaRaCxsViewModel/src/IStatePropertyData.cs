/*
 * Extends IPropertyData with nullable enabled and visible flags and two prompt strings, the same
 * members IStateData declares.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface IStatePropertyData : IPropertyData
    {
        bool? IsEnabled { get; }

        bool? IsVisible { get; }

        string DisabledPrompt { get; }

        string VariablePrompt { get; }
    }
}

// Stand-in for Infragistics.Windows.Editors.XamNumericEditor: the masked editor for numbers.
namespace Infragistics.Windows.Editors
{
    public partial class XamNumericEditor : XamMaskedEditor
    {
    }
}

// Stand-in for Infragistics.Windows.Editors.ValueEditor.OriginalValue: the Value the editor had when edit mode began.
namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public object OriginalValue { get; private set; }
    }
}

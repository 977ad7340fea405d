// Stand-in for Infragistics.Windows.Ribbon.TextEditorTool.EndEditMode: commits the typed text by
// updating the Text binding (or drops it by restoring the bound value).
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    public partial class TextEditorTool
    {
        public void EndEditMode(bool acceptChanges, bool force)
        {
            var binding = GetBindingExpression(TextBox.TextProperty);
            if (binding == null)
            {
                return;
            }
            if (acceptChanges)
            {
                binding.UpdateSource();
            }
            else
            {
                binding.UpdateTarget();
            }
        }
    }
}

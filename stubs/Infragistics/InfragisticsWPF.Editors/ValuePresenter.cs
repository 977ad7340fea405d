// Stand-in for Infragistics.Windows.Editors.ValuePresenter: the base of the presenters that host a value editor
// (the data grid's cell value presenter); whether its editor is in edit mode.
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public abstract class ValuePresenter : ContentControl
    {
        public virtual bool IsInEditMode { get { return false; } }
    }
}

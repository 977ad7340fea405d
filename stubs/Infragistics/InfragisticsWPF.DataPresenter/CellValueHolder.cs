// Stand-in for Infragistics.Windows.DataPresenter.CellValueHolder: a cell value copied to or from the clipboard,
// with whether it is the cell's display text.
namespace Infragistics.Windows.DataPresenter
{
    public class CellValueHolder
    {
        public object Value { get; set; }

        public bool IsDisplayText { get; set; }
    }
}

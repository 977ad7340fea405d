// Stand-in for CellValuePresenter.StartEditMode: puts the presenter's cell into edit mode (the grid raises EditModeStarted).
namespace Infragistics.Windows.DataPresenter
{
    public partial class CellValuePresenter
    {
        public bool StartEditMode()
        {
            if (Cell == null) return false;
            Cell.StartEditMode();
            return true;
        }
    }
}

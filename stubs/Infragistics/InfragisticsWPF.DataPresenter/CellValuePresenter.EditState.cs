// Stand-in for Infragistics.Windows.DataPresenter.CellValuePresenter's active and edit-mode state, read from its cell.
namespace Infragistics.Windows.DataPresenter
{
    public partial class CellValuePresenter
    {
        public bool IsActive
        {
            get { return Cell != null && Cell.IsActive; }
            set { if (Cell != null) Cell.IsActive = value; }
        }

        public override bool IsInEditMode
        {
            get { return Cell != null && Cell.IsInEditMode; }
        }
    }
}

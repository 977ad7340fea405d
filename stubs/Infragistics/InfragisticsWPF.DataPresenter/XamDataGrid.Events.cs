// Stand-in for the Infragistics.Windows.DataPresenter.XamDataGrid events: a cell changed, the selection changed,
// a cell about to enter edit mode, records about to be deleted, a field layout about to be given to an item
// (this grid raises only the first two).
using System;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class XamDataGrid
    {
        public event EventHandler<CellChangedEventArgs> CellChanged;

        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;

        public event EventHandler<RecordsDeletingEventArgs> RecordsDeleting;

        public event EventHandler<AssigningFieldLayoutToItemEventArgs> AssigningFieldLayoutToItem;

        protected override void OnCellChanged(CellChangedEventArgs args)
        {
            base.OnCellChanged(args);
            CellChanged?.Invoke(this, args);
        }

        protected override void OnSelectedItemsChanged(SelectedItemsChangedEventArgs args)
        {
            base.OnSelectedItemsChanged(args);
            SelectedItemsChanged?.Invoke(this, args);
        }
    }
}

// Stand-in for the DataPresenterBase events EditModeStarted (a cell entered edit mode), Sorting, RecordFilterDropDownOpening
// and FieldPositionChanged. This grid raises EditModeStarted; the others have their raisers only.
using System;
using System.Collections.ObjectModel;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;

        public event EventHandler<SortingEventArgs> Sorting;

        public event EventHandler<RecordFilterDropDownOpeningEventArgs> RecordFilterDropDownOpening;

        public event EventHandler<FieldPositionChangedEventArgs> FieldPositionChanged;

        internal void RaiseEditModeStarted(Cell cell) => OnEditModeStarted(new EditModeStartedEventArgs(cell));

        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args) => EditModeStarted?.Invoke(this, args);

        /// <summary>Raises Sorting for a field; false when a handler cancelled the grid's own sort.</summary>
        protected virtual bool OnSorting(SortingEventArgs args)
        {
            Sorting?.Invoke(this, args);
            return !args.Cancel;
        }

        /// <summary>Raises RecordFilterDropDownOpening for a field and returns the items to show.</summary>
        protected virtual ObservableCollection<FilterDropDownItem> OnRecordFilterDropDownOpening(Field field)
        {
            var args = new RecordFilterDropDownOpeningEventArgs(field, new ObservableCollection<FilterDropDownItem>());
            RecordFilterDropDownOpening?.Invoke(this, args);
            return args.DropDownItems;
        }

        protected virtual void OnFieldPositionChanged(FieldPositionChangedEventArgs args) => FieldPositionChanged?.Invoke(this, args);
    }
}

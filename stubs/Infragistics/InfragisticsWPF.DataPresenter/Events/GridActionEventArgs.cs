// Stand-in for the Infragistics.Windows.DataPresenter.Events arguments of the grid's EditModeStarted, Sorting,
// RecordFilterDropDownOpening and FieldPositionChanged events.
using System.Collections.ObjectModel;
using Infragistics.Windows.Controls.Events;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class EditModeStartedEventArgs : System.Windows.RoutedEventArgs
    {
        public EditModeStartedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
    }

    public class SortingEventArgs : CancelableRoutedEventArgs
    {
        public SortingEventArgs(FieldLayout fieldLayout, Field field) { FieldLayout = fieldLayout; Field = field; }
        public FieldLayout FieldLayout { get; private set; }
        public Field Field { get; private set; }
    }

    public class RecordFilterDropDownOpeningEventArgs : System.Windows.RoutedEventArgs
    {
        public RecordFilterDropDownOpeningEventArgs(Field field, ObservableCollection<FilterDropDownItem> dropDownItems)
        {
            Field = field;
            DropDownItems = dropDownItems;
        }
        public Field Field { get; private set; }
        public ObservableCollection<FilterDropDownItem> DropDownItems { get; private set; }
    }

    public class FieldPositionChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public FieldPositionChangedEventArgs(Field field) { Field = field; }
        public Field Field { get; private set; }
    }
}

// Stand-in for the Infragistics.Windows.DataPresenter.Events argument types raised by the data grid.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellChangedEventArgs : RoutedEventArgs
    {
        public CellChangedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
        public dynamic Editor { get; set; }
    }

    public class CellUpdatedEventArgs : RoutedEventArgs
    {
        public CellUpdatedEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
        public Record Record { get { return Cell.Record; } }
        public Field Field { get { return Cell.Field; } }
    }

    public class CellActivatingEventArgs : RoutedEventArgs
    {
        public CellActivatingEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RecordAddingEventArgs : RoutedEventArgs
    {
        public RecordAddingEventArgs(FieldLayout fieldLayout, Record record) { FieldLayout = fieldLayout; Record = record; }
        public FieldLayout FieldLayout { get; private set; }
        public Record Record { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RecordAddedEventArgs : RoutedEventArgs
    {
        public RecordAddedEventArgs(DataRecord record) { Record = record; }
        public DataRecord Record { get; private set; }
    }

    public class FieldLayoutInitializingEventArgs : RoutedEventArgs
    {
        public FieldLayoutInitializingEventArgs(FieldLayout fieldLayout) { FieldLayout = fieldLayout; }
        public FieldLayout FieldLayout { get; private set; }
    }

    public class SelectedItemsChangedEventArgs : RoutedEventArgs
    {
        public SelectedItemsChangedEventArgs(System.Type type) { Type = type; }
        public System.Type Type { get; private set; }
    }
}

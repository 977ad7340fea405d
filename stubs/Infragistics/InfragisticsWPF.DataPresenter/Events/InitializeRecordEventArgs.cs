// Stand-in for Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs: a record was created for a data item.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class InitializeRecordEventArgs : RoutedEventArgs
    {
        public InitializeRecordEventArgs(Record record) { Record = record; }
        public Record Record { get; private set; }
    }
}

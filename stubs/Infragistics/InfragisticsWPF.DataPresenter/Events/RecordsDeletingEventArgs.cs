// Stand-in for Infragistics.Windows.DataPresenter.Events.RecordsDeletingEventArgs: records are about to be deleted.
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordsDeletingEventArgs : RoutedEventArgs
    {
        public RecordsDeletingEventArgs(IList<DataRecord> records) { Records = records; }
        public IList<DataRecord> Records { get; private set; }
        public bool Cancel { get; set; }
    }
}

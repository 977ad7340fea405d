// Stand-in for Infragistics.Windows.DataPresenter.Events.ClipboardCopyingEventArgs: the cell values about to be copied.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class ClipboardCopyingEventArgs : RoutedEventArgs
    {
        public ClipboardCopyingEventArgs(CellValueHolder[,] values)
            : base(DataPresenterBase.ClipboardCopyingEvent)
        {
            Values = values;
        }

        public CellValueHolder[,] Values { get; private set; }
    }
}

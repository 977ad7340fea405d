// Stand-in for Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs: raised when the records in view change.
using System.Windows;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class RecordsInViewChangedEventArgs : RoutedEventArgs
    {
    }
}

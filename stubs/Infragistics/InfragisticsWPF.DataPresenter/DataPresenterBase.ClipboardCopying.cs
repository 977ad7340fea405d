// Stand-in for the DataPresenterBase ClipboardCopying routed event (raised before copied cells go to the clipboard).
using System.Windows;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public static readonly RoutedEvent ClipboardCopyingEvent = EventManager.RegisterRoutedEvent(
            "ClipboardCopying", RoutingStrategy.Bubble, typeof(System.EventHandler<ClipboardCopyingEventArgs>), typeof(DataPresenterBase));
    }
}

// Stand-in for Infragistics.Windows.Controls.Events.CancelableRoutedEventArgs: a routed event whose handlers may
// cancel the action it announces.
using System.Windows;

namespace Infragistics.Windows.Controls.Events
{
    public class CancelableRoutedEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}

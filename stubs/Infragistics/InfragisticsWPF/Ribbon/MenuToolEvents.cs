// Stand-in for Infragistics.Windows.Ribbon.MenuTool's Opened event: raised when the tool's drop-down opens.
using System.Windows;

namespace Infragistics.Windows.Ribbon
{
    public partial class MenuTool
    {
        public event RoutedEventHandler Opened;

        protected override void OnSubmenuOpened(RoutedEventArgs e)
        {
            base.OnSubmenuOpened(e);
            if (Opened != null)
            {
                Opened(this, new RoutedEventArgs(e.RoutedEvent, this));
            }
        }
    }
}

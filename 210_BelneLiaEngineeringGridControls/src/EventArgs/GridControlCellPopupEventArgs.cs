/*
 * Routed event data for a cell popup, whose Content handlers may set to supply what the popup
 * shows.
 */
namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System.Windows;

    public class GridControlCellPopupEventArgs : GridControlCellEventArgs
    {
        public object Content { get; set; }

        public GridControlCellPopupEventArgs(GridControlCell gridControlCell, RoutedEvent routedEvent, object source)
            : base(gridControlCell, routedEvent, source)
        {

        }
    }
}

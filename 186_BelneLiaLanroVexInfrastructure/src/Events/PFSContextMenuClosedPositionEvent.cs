/*
 * Routed event whose argument carries integer X and Y coordinates and a mouse-button label string,
 * set at construction and writable afterward.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class PFSContextMenuClosedPositionEventArgs
    {
        public int X { get; set; }
        public int Y { get; set; }
        public string MouseButtonType { get; set; }

        public PFSContextMenuClosedPositionEventArgs(int nX, int nY, string strMouseButtonType)
        {
            X = nX;
            Y = nY;
            MouseButtonType = strMouseButtonType;
        }
    }

    public class PFSContextMenuClosedPositionEvent : RoutedCompositePresentationEvent<PFSContextMenuClosedPositionEventArgs>
    {
        public PFSContextMenuClosedPositionEvent()
        {
            // Sets only the Tunnel routing flag, unlike the events that combine Bubble and Tunnel.
            RoutingStrategy = CompositeEventRoutingStrategy.Tunnel;
        }
    }
}

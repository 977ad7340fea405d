using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to RefreshModelLibraryEvent.
    /// </summary>
    public class RefreshModelLibraryEventArgs : EventArgs
    {

    }

    /// <summary>
    /// CompositePresentationEvent : Used to refresh Model Library .
    /// </summary>
    public class RefreshModelLibraryEvent : RoutedCompositePresentationEvent<RefreshModelLibraryEventArgs>
    {
        public RefreshModelLibraryEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

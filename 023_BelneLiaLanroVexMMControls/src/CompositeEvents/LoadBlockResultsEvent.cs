using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to LoadBlockResultsEvent.
    /// </summary>
    public class LoadBlockResultsEventArgs : EventArgs
    {
        /// <summary>
        /// Nothing here checks for null or an empty array; handlers must cope with both.
        /// </summary>
        public string[] BlockIDs { get; set; }
       
    }

    /// <summary>
    /// CompositePresentationEvent : Used to load block results .
    /// </summary>
    public class LoadBlockResultsEvent : RoutedCompositePresentationEvent<LoadBlockResultsEventArgs>
    {
        public LoadBlockResultsEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

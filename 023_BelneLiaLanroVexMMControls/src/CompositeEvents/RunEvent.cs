using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to RunEvent.
    /// </summary>
    public class RunEventArgs : EventArgs
    {
    }

    /// <summary>
    /// CompositePresentationEvent : Used to Run .
    /// </summary>
    public class RunEvent : RoutedCompositePresentationEvent<RunEventArgs>
    {
        public RunEvent()
        {
            // Routed to the originator and its ancestors, so the run request travels up from the
            // raising form.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

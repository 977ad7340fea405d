using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.MMControls.Scripting;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{

    /// <summary>
    /// EventArgs derived class to hold extra data related to UpdateAllEvent.
    /// </summary>
    public class UpdateAllEventArgs : EventArgs
    {
    }

    /// <summary>
    /// CompositePresentationEvent : Used to Update All Form.
    /// </summary>
    public class UpdateAllEvent : RoutedCompositePresentationEvent<UpdateAllEventArgs>
    {
        public UpdateAllEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }

    }
}

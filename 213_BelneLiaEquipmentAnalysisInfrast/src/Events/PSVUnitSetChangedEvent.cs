using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// event fires when user change unit set
    /// </summary>
    public class PSVUnitSetChangedEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public PSVUnitSetChangedEvent()
        {
            // Broadcast routing with no payload, so every subscriber must fetch the new unit set
            // itself.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }

    }
}

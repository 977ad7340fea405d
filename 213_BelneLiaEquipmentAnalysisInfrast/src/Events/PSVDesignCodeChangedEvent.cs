/*
 * Declares an argument-free event that signals a PSV design code change, routed by broadcast
 * rather than to all views.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    public class PSVDesignCodeChangedEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public PSVDesignCodeChangedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

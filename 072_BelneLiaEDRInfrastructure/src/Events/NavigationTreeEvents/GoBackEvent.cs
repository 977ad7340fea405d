/*
 * Defines a routed composite presentation event with a String payload that sets its routing
 * strategy to Global when constructed.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class GoBackEvent : RoutedCompositePresentationEvent<String>
    {
        public GoBackEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

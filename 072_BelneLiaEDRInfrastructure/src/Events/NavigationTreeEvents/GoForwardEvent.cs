/*
 * Defines a routed composite presentation event with a String payload whose constructor sets the
 * routing strategy to Global.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class GoForwardEvent : RoutedCompositePresentationEvent<String>
    {
        public GoForwardEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

/*
 * Defines a routed composite presentation event carrying TabViewActivatedEventArgs; its
 * constructor sets the routing strategy to Global for each instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class TabViewActivatedEvent : RoutedCompositePresentationEvent<TabViewActivatedEventArgs>
    {
        public TabViewActivatedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

/*
 * Defines a routed composite presentation event carrying TabSelectedEventArgs, with its routing
 * strategy set to Global in the constructor.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class TabSelectedEvent : RoutedCompositePresentationEvent<TabSelectedEventArgs>
    {
        public TabSelectedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

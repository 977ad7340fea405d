/*
 * Defines a routed composite presentation event carrying ReloadPropertyNodeEventArgs; its
 * constructor sets the routing strategy to Global for each instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class ReloadPropertyNodeEvent : RoutedCompositePresentationEvent<ReloadPropertyNodeEventArgs>
    {
        public ReloadPropertyNodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

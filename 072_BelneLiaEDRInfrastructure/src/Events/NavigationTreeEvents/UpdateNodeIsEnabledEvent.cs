/*
 * Defines a routed composite presentation event carrying UpdateNodeIsEnabledEventArgs; its
 * constructor sets the routing strategy to Global for each instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeIsEnabledEvent : RoutedCompositePresentationEvent<UpdateNodeIsEnabledEventArgs>
    {
        public UpdateNodeIsEnabledEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

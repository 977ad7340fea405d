/*
 * Defines a routed composite presentation event carrying UpdateNodeCompleteEventArgs; its
 * constructor sets the routing strategy to Global for each instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeCompleteEvent : RoutedCompositePresentationEvent<UpdateNodeCompleteEventArgs>
    {
        public UpdateNodeCompleteEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

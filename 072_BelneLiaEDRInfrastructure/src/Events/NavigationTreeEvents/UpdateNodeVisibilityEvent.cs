/*
 * Defines a routed composite presentation event carrying UpdateNodeVisibilityEventArgs, whose
 * constructor switches the routing strategy to Global for every instance created.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeVisibilityEvent : RoutedCompositePresentationEvent<UpdateNodeVisibilityEventArgs>
    {
        public UpdateNodeVisibilityEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

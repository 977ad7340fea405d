/*
 * Defines a routed composite presentation event carrying UpdateTabIsEnabledEventArgs; its
 * constructor sets the routing strategy to Global for each instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateTabIsEnabledEvent : RoutedCompositePresentationEvent<UpdateTabIsEnabledEventArgs>
    {
        public UpdateTabIsEnabledEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

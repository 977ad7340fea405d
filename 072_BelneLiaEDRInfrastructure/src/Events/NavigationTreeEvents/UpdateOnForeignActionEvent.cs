/*
 * Defines a routed composite presentation event carrying UpdateOnForeignActionEventArgs, whose
 * constructor switches the routing strategy to Global for every instance created.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateOnForeignActionEvent : RoutedCompositePresentationEvent<UpdateOnForeignActionEventArgs>
    {
        public UpdateOnForeignActionEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

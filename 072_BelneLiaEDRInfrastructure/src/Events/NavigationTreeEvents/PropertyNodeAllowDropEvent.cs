/*
 * Defines a routed composite presentation event carrying PropertyNodeAllowDropEventArgs, whose
 * constructor switches the routing strategy to Global for every instance.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class PropertyNodeAllowDropEvent : RoutedCompositePresentationEvent<PropertyNodeAllowDropEventArgs>
    {
        public PropertyNodeAllowDropEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

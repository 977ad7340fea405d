/*
 * Defines a routed composite presentation event that carries CleanAppEventArgs and sets its
 * routing strategy to Global at construction.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class LoadViewEvent : RoutedCompositePresentationEvent<CleanAppEventArgs>
    {
        public LoadViewEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

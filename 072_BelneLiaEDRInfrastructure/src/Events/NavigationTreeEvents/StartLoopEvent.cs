/*
 * Defines a routed composite presentation event carrying StartLoopEventArgs, with its routing
 * strategy set to Global in the constructor.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class StartLoopEvent : RoutedCompositePresentationEvent<StartLoopEventArgs>
    {
        public StartLoopEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

/*
 * Declares a Broadcast-routed shell event whose payload is typed only as object, so any value may
 * be sent.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
	public class GlobalUOMSelectionChangedEvent : RoutedCompositePresentationEvent<object>
    {
        public GlobalUOMSelectionChangedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

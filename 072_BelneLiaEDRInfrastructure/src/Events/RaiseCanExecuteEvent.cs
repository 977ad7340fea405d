/*
 * Declares a Broadcast-routed shell event whose payload is typed only as object.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
	public class RaiseCanExecuteEvent : RoutedCompositePresentationEvent<object>
    {
        public RaiseCanExecuteEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

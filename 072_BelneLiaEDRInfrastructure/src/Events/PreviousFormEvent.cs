/*
 * Declares four events with untyped object payloads: a previous-form event and a next-command
 * event, each with a matching Can event. Every constructor here sets the routing strategy, so all
 * four share Broadcast routing.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class PreviousFormEvent : RoutedCompositePresentationEvent<object>
    {
        public PreviousFormEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

	public class CanPreviousFormEvent : RoutedCompositePresentationEvent<object>
    {
        public CanPreviousFormEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class NextCommandEvent : RoutedCompositePresentationEvent<object>
    {
        public NextCommandEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class CanNextCommandEvent : RoutedCompositePresentationEvent<object>
    {
        public CanNextCommandEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

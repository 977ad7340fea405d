/*
 * Declares a next-form event and a matching Can event. Both are Broadcast-routed and carry an
 * untyped object payload.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class NextFormEvent : RoutedCompositePresentationEvent<object>
    {
        public NextFormEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class CanNextFormEvent : RoutedCompositePresentationEvent<object>
    {
        public CanNextFormEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

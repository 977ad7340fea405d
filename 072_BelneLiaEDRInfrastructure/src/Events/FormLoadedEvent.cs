/*
 * Declares a shell event with an untyped object payload. Its routing strategy is set to Broadcast.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class FormLoadedEvent : RoutedCompositePresentationEvent<object>
    {
        public FormLoadedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

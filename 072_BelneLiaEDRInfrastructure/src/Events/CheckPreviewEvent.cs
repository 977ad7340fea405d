/*
 * Declares a shell event carrying a string. Its routing strategy is set to Broadcast at
 * construction.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class CheckPreviewEvent : RoutedCompositePresentationEvent<string>
    {
        public CheckPreviewEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

/*
 * Declares a shell event carrying a string. Its routing strategy is set to Broadcast.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RefreshFileNameEvent : RoutedCompositePresentationEvent<string>
    {
        public RefreshFileNameEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

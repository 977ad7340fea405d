/*
 * Routed event carrying SizeScopeEventArgs; its constructor sets the routing strategy to Bubble
 * alone.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class SizeScopeEvent : RoutedCompositePresentationEvent<SizeScopeEventArgs>
    {
        public SizeScopeEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }
}

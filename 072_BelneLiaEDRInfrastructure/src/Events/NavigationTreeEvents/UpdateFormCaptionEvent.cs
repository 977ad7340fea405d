/*
 * Defines a routed composite presentation event whose payload is CleanAppEventArgs; its
 * constructor sets the routing strategy to Global.
 */
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateFormCaptionEvent : RoutedCompositePresentationEvent<CleanAppEventArgs>
    {
        public UpdateFormCaptionEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event for refreshing the composition form.
    /// </summary>
    public class RefreshCompositionFormEvent : RoutedCompositePresentationEvent<RefreshCompositionFormEventArgs>
    {
        /// <summary>
        /// Creates the event for refreshing the composition form.
        /// </summary>
        public RefreshCompositionFormEvent()
        {
            // Every subscriber relies on the global routing strategy, so set it before the event
            // is published.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

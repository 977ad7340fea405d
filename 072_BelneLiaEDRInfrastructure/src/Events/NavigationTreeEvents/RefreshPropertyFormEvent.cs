using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event for refreshing the property form.
    /// </summary>
    public class RefreshPropertyFormEvent : RoutedCompositePresentationEvent<RefreshPropertyFormEventArgs>
    {
        /// <summary>
        /// Creates the event for refreshing the property form.
        /// </summary>
        public RefreshPropertyFormEvent()
        {
            // Every subscriber relies on the global routing strategy, so set it before the event
            // is published.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

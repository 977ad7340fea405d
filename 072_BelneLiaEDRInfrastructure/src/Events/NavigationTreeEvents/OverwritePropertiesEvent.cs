using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    /// <summary>
    /// Event for overwriting properties in a stream.
    /// </summary>
    public class OverwritePropertiesEvent : RoutedCompositePresentationEvent<OverwritePropertiesEventArgs>
    {
        /// <summary>
        /// Creates the event for overwriting properties.
        /// </summary>
        public OverwritePropertiesEvent()
        {
            // Every subscriber relies on the global routing strategy, so set it before the event
            // is published.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

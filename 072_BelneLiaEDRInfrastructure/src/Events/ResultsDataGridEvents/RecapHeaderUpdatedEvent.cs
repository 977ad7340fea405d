/*
 * Defines a routed composite presentation event carrying RecapHeaderUpdatedEventArgs, which sets
 * its routing strategy to Global when constructed.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class RecapHeaderUpdatedEvent : RoutedCompositePresentationEvent<RecapHeaderUpdatedEventArgs>
    {
        public RecapHeaderUpdatedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Global;
        }
    }
}

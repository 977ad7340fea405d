/*
 * Publishes BatchSetCompletedEventArgs through the composite event aggregator and adds no
 * behaviour of its own.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.CydaRa.CxsViewModel.CompositeEvents
{
    public class BatchSetCompletedEvent : CompositePresentationEvent<BatchSetCompletedEventArgs>
    {
    }
}

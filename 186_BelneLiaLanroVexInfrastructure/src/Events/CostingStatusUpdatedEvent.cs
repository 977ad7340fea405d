/*
 * Payload-free routed event; subscribers learn only that it was published.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class CostingStatusUpdatedEvent : RoutedCompositePresentationEvent<EventArgs>
    {
    }
}

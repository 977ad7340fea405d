/*
 * Prism composite event published with the updated system's record as payload.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemUpdatedEvent : CompositePresentationEvent<SystemUpdatedEventArgs>
    {
    }
}

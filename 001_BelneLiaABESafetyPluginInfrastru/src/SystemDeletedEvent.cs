/*
 * Prism composite event published with the deleted system's record as payload.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemDeletedEvent : CompositePresentationEvent<SystemDeletedEventArgs>
    {
    }
}

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when system created
    /// </summary>
    public class SystemCreatedEvent : CompositePresentationEvent<SystemCreatedEventArgs>
    {
    }
}

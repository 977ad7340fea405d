using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when new screen was created for Safety module
    /// </summary>
    public class SafetyScreenCreatedEvent : CompositePresentationEvent<SafetyScreenCreatedEventArgs>
    {
    }
}

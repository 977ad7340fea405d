using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when system renamed
    /// </summary>
    public class SystemRenamedEvent : CompositePresentationEvent<SystemRenamedEventArgs>
    {
    }
}

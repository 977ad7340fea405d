using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when Tank deleted
    /// </summary>
    public class TankDeletedEvent : CompositePresentationEvent<TankDeletedEventArgs>
    {
    }
}

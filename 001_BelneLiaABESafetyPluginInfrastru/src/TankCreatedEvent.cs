using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when Tank created
    /// </summary>
    public class TankCreatedEvent : CompositePresentationEvent<TankCreatedEventArgs>
    {
    }
}

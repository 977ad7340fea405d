using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when user wants to enter Safety module environment
    /// </summary>
    public class EnterSafetyEnvironmentEvent : CompositePresentationEvent<EnterSafetyEnvironmentEventArgs>
    {
    }
}

using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when user wants to exit Safety module environment
    /// </summary>
    public class ExitSafetyEnvironmentEvent : CompositePresentationEvent<EventArgs>
    {
    }
}

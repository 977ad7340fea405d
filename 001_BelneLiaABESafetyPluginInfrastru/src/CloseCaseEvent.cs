using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when user wants to close Case
    /// </summary>
    public class CloseCaseEvent : CompositePresentationEvent<EventArgs>
    {
    }
}

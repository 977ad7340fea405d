using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// This event is fired when Sizing Case changed
    /// </summary>
    public class SizingCaseChangedEvent : CompositePresentationEvent<SizingCaseChangedEventArgs>
    {
    }
}

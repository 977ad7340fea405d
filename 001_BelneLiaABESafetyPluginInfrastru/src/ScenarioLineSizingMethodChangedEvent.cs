/*
 * Prism composite event raised with the scenario, relief device and owner records affected by a
 * line sizing change.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioLineSizingMethodChangedEvent : CompositePresentationEvent<ScenarioLineSizingMethodChangedEventArgs>
    {
    }
}

/*
 * Prism composite event raised with the scenario and owner records whose calculation method
 * changed.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioCalculationMethodChangedEvent : CompositePresentationEvent<ScenarioCalculationMethodChangedEventArgs>
    {
    }
}

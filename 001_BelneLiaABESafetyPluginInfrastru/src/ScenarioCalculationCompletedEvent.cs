/*
 * Prism composite event announcing a finished scenario calculation, with its scenario, owner and
 * result as payload.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ScenarioCalculationCompletedEvent : CompositePresentationEvent<ScenarioCalculationCompletedEventArgs>
    {
    }
}

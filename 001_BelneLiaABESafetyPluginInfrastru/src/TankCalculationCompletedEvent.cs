/*
 * Prism composite event announcing a finished tank calculation with its tank, results and owner.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class TankCalculationCompletedEvent : CompositePresentationEvent<TankCalculationCompletedEventArgs>
    {
    }
}

/*
 * Prism composite event whose payload reuses EnterSafetyEnvironmentEventArgs, the same argument
 * type the enter-environment event carries.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ActiveSafetyCaseChangedEvent : CompositePresentationEvent<EnterSafetyEnvironmentEventArgs>
    {
    }
}

/*
 * Prism composite event whose ActiveScreenChangedEventArgs payload type comes from the CommonShell
 * namespace imported here.
 */
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ActiveScreenChangedEvent : CompositePresentationEvent<ActiveScreenChangedEventArgs>
    {
    }
}

/*
 * Prism composite event published with a payload of object records together with the record that
 * owns them.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ActiveSafetyObjectChangedEvent : CompositePresentationEvent<ActiveSafetyObjectChangedEventArgs>
    {
    }
}

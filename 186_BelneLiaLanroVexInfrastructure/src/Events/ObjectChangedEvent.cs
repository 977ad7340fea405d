/*
 * Event that derives directly from the composite presentation event rather than the routed
 * variant; its argument carries only a settable name.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ObjectChangedEventArgs
    {
        public string Name { get; set; }
    }

    public class ObjectChangedEvent : CompositePresentationEvent<ObjectChangedEventArgs>
	{
	}
}

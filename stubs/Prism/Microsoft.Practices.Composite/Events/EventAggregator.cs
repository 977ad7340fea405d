// Stand-in for Prism 2's Microsoft.Practices.Composite.Events.EventAggregator: one event instance per event type.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Events
{
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase
        {
            lock (_events)
            {
                EventBase existing;
                if (!_events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = Activator.CreateInstance<TEventType>();
                    _events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}

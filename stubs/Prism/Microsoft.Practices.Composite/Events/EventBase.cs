// Stand-in for Prism 2's Microsoft.Practices.Composite.Events.EventBase: keeps the subscriptions and publishes to them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Composite.Events
{
    public abstract class EventBase
    {
        private readonly List<IEventSubscription> _subscriptions = new List<IEventSubscription>();

        protected ICollection<IEventSubscription> Subscriptions => _subscriptions;

        protected virtual SubscriptionToken InternalSubscribe(IEventSubscription eventSubscription)
        {
            eventSubscription.SubscriptionToken = new SubscriptionToken();
            lock (_subscriptions)
            {
                _subscriptions.Add(eventSubscription);
            }
            return eventSubscription.SubscriptionToken;
        }

        /// <summary>Drops subscriptions whose subscriber is gone, then runs each live one with the arguments.</summary>
        protected virtual void InternalPublish(params object[] arguments)
        {
            List<Action<object[]>> strategies = new List<Action<object[]>>();
            lock (_subscriptions)
            {
                for (int i = _subscriptions.Count - 1; i >= 0; i--)
                {
                    Action<object[]> strategy = _subscriptions[i].GetExecutionStrategy();
                    if (strategy == null)
                        _subscriptions.RemoveAt(i);
                    else
                        strategies.Insert(0, strategy);
                }
            }
            foreach (Action<object[]> strategy in strategies)
            {
                strategy(arguments);
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.SubscriptionToken.Equals(token));
            }
        }

        public virtual bool Contains(SubscriptionToken token)
        {
            lock (_subscriptions)
            {
                return _subscriptions.Any(s => s.SubscriptionToken.Equals(token));
            }
        }
    }
}

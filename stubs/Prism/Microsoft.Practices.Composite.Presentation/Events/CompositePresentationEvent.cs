// Stand-in for Prism 2's Microsoft.Practices.Composite.Presentation.Events.CompositePresentationEvent<TPayload>.
using System;
using System.Linq;
using Microsoft.Practices.Composite.Events;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class CompositePresentationEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        /// <summary>
        /// Subscribes the action; unless kept alive it is held weakly and dropped once its target is
        /// collected. Without a filter every payload is delivered.
        /// </summary>
        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            IDelegateReference actionReference = new DelegateReference(action, keepSubscriberReferenceAlive);
            IDelegateReference filterReference = new DelegateReference(filter ?? (Predicate<TPayload>)(payload => true), filter == null || keepSubscriberReferenceAlive);

            EventSubscription<TPayload> subscription;
            switch (threadOption)
            {
                case ThreadOption.UIThread:
                    subscription = new DispatcherEventSubscription<TPayload>(actionReference, filterReference);
                    break;
                case ThreadOption.BackgroundThread:
                    subscription = new BackgroundEventSubscription<TPayload>(actionReference, filterReference);
                    break;
                default:
                    subscription = new EventSubscription<TPayload>(actionReference, filterReference);
                    break;
            }
            return InternalSubscribe(subscription);
        }

        public virtual void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }

        public virtual void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (Subscriptions)
            {
                IEventSubscription subscription = Subscriptions.Cast<EventSubscription<TPayload>>().FirstOrDefault(s => s.Action == subscriber);
                if (subscription != null)
                    Subscriptions.Remove(subscription);
            }
        }

        public virtual bool Contains(Action<TPayload> subscriber)
        {
            lock (Subscriptions)
            {
                return Subscriptions.Cast<EventSubscription<TPayload>>().Any(s => s.Action == subscriber);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// A special event aggregator that routes events in a certain way (defined by the event class).
    /// </summary>
    public class RoutingEventAggregator : IEventAggregator
    {
        /// <summary>
        /// One event instance per exact event type is kept for this aggregator's container; other
        /// aggregators read this list directly to publish into this scope.
        /// </summary>
        private readonly List<EventBase> _events = new List<EventBase>();

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutingEventAggregator"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public RoutingEventAggregator(IUnityContainer container)
        {
            Container = container;
        }

        /// <summary>
        /// Gets the container.
        /// </summary>
        public IUnityContainer Container
        {
            get; private set;
        }

        /// <summary>
        /// Lookup matches the exact runtime type, so a subclass of an already-cached event is
        /// resolved and cached separately. The first request for a type resolves it from this
        /// container, which also injects this scope's aggregator into a routed event.
        /// </summary>
        public TEventType GetEvent<TEventType>() where TEventType : EventBase
        {
            TEventType subject = _events.FirstOrDefault(evt => evt.GetType() == typeof(TEventType)) as TEventType;
            if (subject == null)
            {
                // Resolve, not new, so [Dependency] properties such as EventAggregator are filled
                // from this scope.
                subject = Container.Resolve<TEventType>();
                _events.Add(subject);
            }
            return subject;
        }

        /// <summary>
        /// Subscribers in this scope always receive the event first for every strategy except
        /// AllTopDown, which starts from the root instead. The FirstOf strategies then go further
        /// only when this scope had no subscribers.
        /// </summary>
        internal void RoutedPublish<TPayload>(CompositeEventRoutingStrategy strategy, RoutedCompositePresentationEvent<TPayload> eventInstance, TPayload payload)
        {
            // Retrieve the type of the event, so we can lookup the event info on the other containers.
            Type eventType = eventInstance.GetType();

            switch (strategy)
            {
                case CompositeEventRoutingStrategy.AllTopDown:     // For each container
                {
                    // Walks up to the topmost container so every scope is reached once, root
                    // first, regardless of where the event was raised.
                    IUnityContainer rootContainer = Container;

                    // Find the root container
                    while (rootContainer.Parent != null)
                    {
                        rootContainer = rootContainer.Parent;
                    }

                    PublishToContainer(rootContainer, eventType, payload);      // To its self
                    PublishToChildren(rootContainer, eventType, payload, false);      // To its children
                    break;
                }
                default:
                {
                    bool localContainerHadSubscribers = false;
                    // A false result means no subscriptions here, which is what lets the FirstOf
                    // strategies continue outward.
                    if (eventInstance.PublishToPeers(payload))
                    {
                        localContainerHadSubscribers = true;
                    }

                    switch (strategy)
                    {
                        case CompositeEventRoutingStrategy.Children:
                        {
                            PublishToChildren(Container, eventType, payload, false);
                            break;
                        }
                        case CompositeEventRoutingStrategy.Parents:
                        {
                            PublishToParents(Container, eventType, payload, false);
                            break;
                        }
                        case CompositeEventRoutingStrategy.ChildrenThenParents:
                        {
                            PublishToChildren(Container, eventType, payload, false);
                            PublishToParents(Container, eventType, payload, false);
                            break;
                        }
                        case CompositeEventRoutingStrategy.ParentsThenChildren:
                        {
                            PublishToParents(Container, eventType, payload, false);
                            PublishToChildren(Container, eventType, payload, false);
                            break;
                        }
                        case CompositeEventRoutingStrategy.FirstOfChildrenThenParents:
                        {
                            if (!localContainerHadSubscribers)      // Only if there are no subscribers to this instance
                            {
                                // Children are searched depth first; parents are tried only when
                                // no scope below had a subscriber.
                                if (!PublishToChildren(Container, eventType, payload, true))
                                    PublishToParents(Container, eventType, payload, true);
                            }
                            break;
                        }
                        case CompositeEventRoutingStrategy.FirstOfParentsThenChildren:
                        {
                            if (!localContainerHadSubscribers)      // Only if there are no subscribers to this instance
                            {
                                if (!PublishToParents(Container, eventType, payload, true))
                                    PublishToChildren(Container, eventType, payload, true);
                            }
                            break;
                        }
                        case CompositeEventRoutingStrategy.FirstOfParents:
                        {
                            if (!localContainerHadSubscribers)      // Only if there are no subscribers to this instance
                            {
                                PublishToParents(Container, eventType, payload, true);
                            }
                            break;
                        }
                        case CompositeEventRoutingStrategy.FirstOfParentsThenActiveWindow:
                        {
                            if (!localContainerHadSubscribers)      // Only if there are no subscribers to this instance
                            {
                                // The active window's scope is tried only when no ancestor had a
                                // subscriber.
                                if (!PublishToParents(Container, eventType, payload, true))
                                    PublishToActiveWindow(eventType, payload, false);
                            }
                            break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Walks up one parent at a time to the root. Returns true if any ancestor had subscribers;
        /// with stopAtFirstSubscriber the walk ends at the nearest one.
        /// </summary>
        private bool PublishToParents<TPayload>(IUnityContainer container, Type eventType, TPayload payload, bool stopAtFirstSubscriber)
        {
            bool subscribersFound = false;
            IUnityContainer parentContainer = container.Parent;

            if (parentContainer != null)
            {
                // Perform the publication to parents first
                RoutingEventAggregator routingEventAggregator = null;

                // A scope without a routing aggregator, or whose resolution throws, is skipped but
                // its own parents are still visited.
                try
                {
                    // Catch any exceptions - mainly when the calling container doesn't have a registration for IEventAggregator
                    routingEventAggregator = parentContainer.Resolve<IEventAggregator>() as RoutingEventAggregator;
                }
                catch (Exception )
                {
                }
                if (routingEventAggregator != null)
                {
                    RoutedCompositePresentationEvent<TPayload> compositeEvent =
                        routingEventAggregator._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;
                    // A scope that never requested this event type has no cached instance and is
                    // passed over; nothing is created here.
                    if (compositeEvent != null)
                    {
                        if (compositeEvent.PublishToPeers(payload))        // If this event handled it then no other needs to
                        {
                            subscribersFound = true;
                            if (stopAtFirstSubscriber)
                                return subscribersFound;
                        }
                    }
                }
                // Recursion continues even when this parent handled the event, unless stopping at
                // the first subscriber.
                if (PublishToParents(parentContainer, eventType, payload, stopAtFirstSubscriber))
                    subscribersFound = true;
            }
            return subscribersFound;
        }

        /// <summary>
        /// Publishes only to the given container's own cached instance, without visiting parents or
        /// children.
        /// </summary>
        private bool PublishToContainer<TPayload>(IUnityContainer container, Type eventType, TPayload payload)
        {
            bool subscribersFound = false;

            // For each registration in current container
            RoutingEventAggregator routingEventAggregator = null;

            try
            {
                // Catch any exceptions - mainly when the calling container doesn't have a registration for IEventAggregator
                routingEventAggregator = container.Resolve<IEventAggregator>() as RoutingEventAggregator;
            }
            catch (Exception )
            {
            }
            if (routingEventAggregator != null)
            {
                // Found an event publisher, now see if it provides the event we're interested in
                RoutedCompositePresentationEvent<TPayload> compositeEvent =
                    routingEventAggregator._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;
                if (compositeEvent != null)
                {
                    if (compositeEvent.PublishToPeers(payload))        // If that event handled it then no other needs to
                        subscribersFound = true;
                }
            }
            return subscribersFound;
        }

        /// <summary>
        /// Depth first, pre-order: each child is published to before its own descendants. The child
        /// list is copied first so handlers that add or remove scopes do not disturb the
        /// enumeration.
        /// </summary>
        private bool PublishToChildren<TPayload>(IUnityContainer container, Type eventType, TPayload payload, bool stopAtFirstSubscriber)
        {
            bool subscribersFound = false;

            foreach (IUnityContainer childContainer in RoutingEventAggregatorUnityExtension.EnumerateContainerChildren(container).ToList())
            {
            // Catch any exceptions - mainly when the calling container doesn't have a registration for IEventAggregator
                RoutingEventAggregator routingEventAggregator = null;

                try
                {
                    routingEventAggregator = childContainer.Resolve<IEventAggregator>() as RoutingEventAggregator;
                }
                catch (Exception )
                {
                }
                if (routingEventAggregator != null)
                {
                    // Found an event publisher, now see if it provides the event we're interested in
                    RoutedCompositePresentationEvent<TPayload> compositeEvent =
                        routingEventAggregator._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;
                    if (compositeEvent != null)
                    {
                        if (compositeEvent.PublishToPeers(payload))        // If that event handled it then no other needs to
                        {
                            subscribersFound = true;
                            // Stopping also skips this child's descendants and all later siblings.
                            if (stopAtFirstSubscriber)
                                break;
                        }
                    }
                }
                if (PublishToChildren(childContainer, eventType, payload, stopAtFirstSubscriber))
                {
                    subscribersFound = true;
                    if (stopAtFirstSubscriber)
                        break;
                }
            }
            return subscribersFound;
        }

        /// <summary>
        /// Resolution failures of the shell application are swallowed, leaving no active window and
        /// a false result.
        /// </summary>
        private bool PublishToActiveWindow<TPayload>(Type eventType, TPayload payload, bool stopAtFirstSubscriber)
        {
            bool subscribersFound = false;
            IShellMainWindow activeWindow = null;
            try
            {
                IShellApplication app = Container.Resolve<IShellApplication>();
                if (app != null)
                {
                    activeWindow = app.ActiveWindow;
                }
            }
            catch (Exception)
            {
            }
            if (activeWindow != null)
            {
                RoutingEventAggregator routingEventAggregator = activeWindow.EventAggregator as RoutingEventAggregator;
                if (routingEventAggregator != null)
                {
                    // Found an event publisher, now see if it provides the event we're interested in
                    RoutedCompositePresentationEvent<TPayload> compositeEvent =
                        routingEventAggregator._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;
                    if (compositeEvent != null)
                    {
                        subscribersFound = compositeEvent.PublishToPeers(payload);        // If that event handled it then no other needs to
                    }
                }
                // The window's descendant scopes are searched unless the window itself handled the
                // event and stopping at the first subscriber was asked for.
                if (!subscribersFound || !stopAtFirstSubscriber)
                {
                    if (PublishToChildren(activeWindow.Container, eventType, payload, stopAtFirstSubscriber))
                    {
                        subscribersFound = true;
                    }
                }
            }
            return subscribersFound;
        }
    }
}

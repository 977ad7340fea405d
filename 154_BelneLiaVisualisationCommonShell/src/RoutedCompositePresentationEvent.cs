using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// An event type that provides routing.
    /// </summary>
    /// <typeparam name="TPayload">The payload to carry with the event.</typeparam>
    public class RoutedCompositePresentationEvent<TPayload> : CompositePresentationEvent<TPayload>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutedCompositePresentationEvent&lt;TPayload&gt;"/> class.
        /// </summary>
        public RoutedCompositePresentationEvent()
        {
            // Default when no strategy is set: this scope, then every child scope, then every
            // parent scope.
            RoutingStrategy = CompositeEventRoutingStrategy.ChildrenThenParents;
        }

        /// <summary>
        /// The event routing strategy.
        /// </summary>
        public CompositeEventRoutingStrategy RoutingStrategy
        {
            get; set;
        }

        /// <summary>
        /// The event aggregator resolved from the Unity container.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator
        {
            // Injected by Unity when the event is resolved through a container; stays null when
            // the event is created with new.
            get; set;
        }

        /// <summary>
        /// Publishes this event using its routing strategy.
        /// </summary>
        /// <param name="payload"></param>
        public override void Publish(TPayload payload)
        {
            Publish(RoutingStrategy, payload);
        }

        /// <summary>
        /// Publishes this event with a specified routing strategy.
        /// </summary>
        public void Publish(CompositeEventRoutingStrategy strategy, TPayload payload)
        {
            // Without a routing aggregator, such as when EventAggregator was never injected, the
            // event reaches only this instance's own subscribers.
            RoutingEventAggregator routingEventAggregator = EventAggregator as RoutingEventAggregator;
            // Get a hold of the event aggregator
            if (routingEventAggregator != null)
            {
                routingEventAggregator.RoutedPublish(strategy, this, payload);
            }
            else
            {
                PublishToPeers(payload);
            }
        }

        /// <summary>
        /// Publishes this event to the peer proxies valid for this event.
        /// </summary>
        /// <param name="payload">The event payload.</param>
        public bool PublishToPeers(TPayload payload)
        {
            if (Subscriptions.Count == 0)
                return false;

            InternalPublish(payload);
            return true;
        }


    }
}

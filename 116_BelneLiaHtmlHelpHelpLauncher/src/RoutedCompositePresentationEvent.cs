/*
 * Composite event that can be routed across a tree of Unity containers: publishing hands the
 * payload to the injected routing aggregator with a chosen strategy, and falls back to local
 * subscribers when the aggregator is not a routing one.
 */
using System.Linq.Expressions;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  public enum CompositeEventRoutingStrategy
  {
    Children
    , Parents
    , ChildrenThenParents
    , ParentsThenChildren
    , FirstOfParentsThenChildren
    , FirstOfChildrenThenParents
    , FirstOfParents
    , AllTopDown
  }

  public class RoutedCompositePresentationEvent<TPayload> : CompositePresentationEvent<TPayload>
  {
    public RoutedCompositePresentationEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.ChildrenThenParents;
    }
    public CompositeEventRoutingStrategy RoutingStrategy { get; set; }

    [Dependency]
    public IEventAggregator EventAggregator { get; set; }

    /// <summary>
    /// Uses the instance's RoutingStrategy, which is ChildrenThenParents unless changed.
    /// </summary>
    public override void Publish(TPayload payload)
    {
      Publish(RoutingStrategy, payload);
    }

    public void Publish(CompositeEventRoutingStrategy strategy, TPayload payload)
    {
      RoutingEventAggregator evtAgg = EventAggregator as RoutingEventAggregator;

      if (evtAgg != null)
      {
        evtAgg.RoutedPublish(strategy, this, payload);
        return;
      }
      else
      {
        PublishToPeers(payload);
      }
    }
    /// <summary>
    /// Delivers only to this instance's own subscribers and reports whether any existed, which the
    /// routing code uses to decide when to stop.
    /// </summary>
    public bool PublishToPeers(TPayload payload)
    {
      if (Subscriptions.Count == 0)
      {
        return (false);
      }
      else
      {
        InternalPublish(new object[] { payload });
        return (true);
      }
    }
  }
}

/*
 * Event aggregator that keeps one event instance per exact event type and can route a publish
 * through a hierarchy of Unity containers, each with its own aggregator. GetEvent creates events
 * through the container, which injects this aggregator into them, and those events call back into
 * RoutedPublish. The routing helpers find other containers' aggregators by resolving
 * IEventAggregator there, and reach only event instances those aggregators have already created,
 * so a container that never called GetEvent for the type receives nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  public class RoutingEventAggregator : IEventAggregator
  {
    public IUnityContainer Container { get; private set; }

    public RoutingEventAggregator(IUnityContainer container)
    {
      Container = container;
    }

    private readonly List<EventBase> _events = new List<EventBase>();

    /// <summary>
    /// Matches on the exact runtime type, not on assignability; on a miss the event is resolved
    /// from Container, so property injection supplies its EventAggregator, and then cached for
    /// later calls.
    /// </summary>
    public TEventType GetEvent<TEventType>() where TEventType : EventBase
    {
      TEventType eventInstance = _events.FirstOrDefault(evt => evt.GetType() == typeof(TEventType)) as TEventType;

      if (eventInstance == null)
      {
        eventInstance = Container.Resolve<TEventType>();
        _events.Add(eventInstance);
      }
      return eventInstance;
    }

    internal void RoutedPublish<TPayload>(CompositeEventRoutingStrategy strategy,
                                                      RoutedCompositePresentationEvent<TPayload> eventInstance,
                                                      TPayload payload)
    {
      Type eventType = eventInstance.GetType();
      bool deliveredFlag;

      // AllTopDown climbs to the root container and delivers from there to every container below;
      // the calling container is reached as part of that walk rather than first.
      if (strategy == CompositeEventRoutingStrategy.AllTopDown)
      {
        IUnityContainer topdownContainer = Container;

        while (topdownContainer.Parent != null)
        {
          topdownContainer = topdownContainer.Parent;
        }
        PublishToContainer(topdownContainer, eventType, payload);
        PublishToChildren(topdownContainer, eventType, payload, false);
      }
      else
      {
        deliveredFlag = false;
        // Local subscribers always get the payload first; deliveredFlag only matters to the First
        // strategies, which skip routing entirely when a local subscriber existed.
        if (eventInstance.PublishToPeers(payload)) { deliveredFlag = true; }

        switch (strategy)
        {
          case CompositeEventRoutingStrategy.Children:
            PublishToChildren(Container, eventType, payload, false);
            break;
          case CompositeEventRoutingStrategy.Parents:
            PublishToParents(Container, eventType, payload, false);
            break;
          case CompositeEventRoutingStrategy.ChildrenThenParents:
            PublishToChildren(Container, eventType, payload, false);
            PublishToParents(Container, eventType, payload, false);
            break;
          case CompositeEventRoutingStrategy.ParentsThenChildren:
            PublishToParents(Container, eventType, payload, false);
            PublishToChildren(Container, eventType, payload, false);
            break;

          // Example: with no local subscriber, children are searched depth-first and the walk
          // stops at the first container that delivers; only if no child delivered are parents
          // tried, nearest first, again stopping at the first delivery.
          case CompositeEventRoutingStrategy.FirstOfChildrenThenParents:
            if (!deliveredFlag)
            {
              if (!PublishToChildren(Container, eventType, payload, true))
              {
                PublishToParents(Container, eventType, payload, true);
              }
            }
            break;
          case CompositeEventRoutingStrategy.FirstOfParentsThenChildren:
            if (!deliveredFlag)
            {
              if (!PublishToParents(Container, eventType, payload, true))
              {
                PublishToChildren(Container, eventType, payload, true);
              }
            }
            break;

          case CompositeEventRoutingStrategy.FirstOfParents:
            if (!deliveredFlag)
            {
              PublishToParents(Container, eventType, payload, true);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Walks up one level per recursion. A parent whose resolution throws or yields a non-routing
    /// aggregator is passed over, and the walk still continues to its own parent. Returns true if
    /// any ancestor delivered; with stopAtFirstSubscriber it returns at the nearest ancestor that
    /// delivers.
    /// </summary>
    private bool PublishToParents<TPayload>(IUnityContainer container, Type eventType, TPayload payload, bool stopAtFirstSubscriber)
    {
      bool ret = false;
      IUnityContainer parentContainer = container.Parent;

      if (parentContainer != null)
      {
        RoutingEventAggregator evtAgg = null;

        try
        {
          evtAgg = parentContainer.Resolve(typeof(IEventAggregator)) as RoutingEventAggregator;
        }
        catch (Exception)
        {
          // do nothing
        }

        if (evtAgg != null)
        {
          RoutedCompositePresentationEvent<TPayload> eventInstance
              = evtAgg._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;

          if (eventInstance != null && eventInstance.PublishToPeers(payload))
          {
            ret = true;
            if (stopAtFirstSubscriber) { return ret; }
          }
        }

        if (PublishToParents(parentContainer, eventType, payload, stopAtFirstSubscriber))
        {
          ret = true;
        }
      }
      return ret;
    }
    /// <summary>
    /// Delivers to the given container's own aggregator only, without walking further; a failed
    /// resolve or a missing event gives false.
    /// </summary>
    private bool PublishToContainer<TPayload>(IUnityContainer container, Type eventType, TPayload payload)
    {
      bool ret = false;

      RoutingEventAggregator evtAgg = null;

      try
      {
        evtAgg = container.Resolve(typeof(IEventAggregator)) as RoutingEventAggregator;
      }
      catch (Exception)
      {
        // do nothing
      }

      if (evtAgg != null)
      {
        RoutedCompositePresentationEvent<TPayload> eventInstance
            = evtAgg._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;

        if (eventInstance != null && eventInstance.PublishToPeers(payload))
        {
          ret = true;
        }

      }
      return ret;
    }

    /// <summary>
    /// Depth-first over the children the routing extension enumerates: each child's own aggregator
    /// first, then its descendants. With stopAtFirstSubscriber the loop ends at the first child
    /// subtree that delivers, leaving later siblings untouched.
    /// </summary>
    private bool PublishToChildren<TPayload>(IUnityContainer container, Type eventType, TPayload payload, bool stopAtFirstSubscriber)
    {
      bool ret = false;

      foreach (IUnityContainer childContainer in RoutingEventAggregatorUnityExtension.EnumerateContainerChildren(container))
      {
        RoutingEventAggregator evtAgg = null;

        try
        {
          evtAgg = childContainer.Resolve(typeof(IEventAggregator)) as RoutingEventAggregator;
        }
        catch (Exception)
        {
          // do nothing
        }

        if (evtAgg != null)
        {
          RoutedCompositePresentationEvent<TPayload> eventInstance
              = evtAgg._events.FirstOrDefault(evt => evt.GetType() == eventType) as RoutedCompositePresentationEvent<TPayload>;

          if (eventInstance != null && eventInstance.PublishToPeers(payload))
          {
            ret = true;
            if (stopAtFirstSubscriber) { break; }
          }
        }

        if (PublishToChildren(childContainer, eventType, payload, stopAtFirstSubscriber))
        {
          ret = true;
          if (stopAtFirstSubscriber) { break; }
        }
      }

      return ret;
    }

  }
}

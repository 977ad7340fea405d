/*
 * Queues payloads and publishes them later as one batch on the dispatcher of the thread that
 * queued them. DispatcherPublish adds a payload only if no equal one is already queued, then
 * schedules FlushEvents at Loaded priority. The flush drops payloads that ShouldCancelEvent
 * rejects and clears the queue.
 */
using System;
using System.Collections.Generic;
using BelneLia.Engineering.GridControls;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
  public abstract class DispathcerPublishedRoutedCompositePresentationEvent<TPayload> : RoutedCompositePresentationEvent<TPayload>
  {
    private readonly List<TPayload> _eventArgsList = new List<TPayload>();

    protected DispathcerPublishedRoutedCompositePresentationEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Bubbled;
    }

    public void DispatcherPublish(TPayload args)
    {
      lock (_eventArgsList)
      {
        if (!_eventArgsList.Contains(args))
        {
          _eventArgsList.Add(args);
        }
      }
      System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvokeOnce(new Action(FlushEvents),
          System.Windows.Threading.DispatcherPriority.Loaded);
    }

    ///<summary>
    /// Filter to cancel events before they are published
    ///</summary>
    protected virtual bool ShouldCancelEvent(TPayload args) => args == null;

    ///<summary>
    /// flush the queued events, skipping those that are cancelled.
    ///</summary>
    private void FlushEvents()
    {
      var appendEvents = new List<TPayload>();
      lock (_eventArgsList)
      {
        foreach (var eventArgs in _eventArgsList)
        {
          if (!ShouldCancelEvent(eventArgs))
          {
            appendEvents.Add(eventArgs);
          }
        }
        _eventArgsList.Clear();
      }
      // Publishing runs after the lock is released, so payloads queued by handlers go into the
      // emptied list for a later flush.
      foreach (var eventArgs in appendEvents)
      {
        Publish(eventArgs);
      }
    }
  }
}

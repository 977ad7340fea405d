/*
 * Declares a Broadcast-routed event with an empty payload class, so the publish alone carries the
 * signal.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class EndLoopEventArgs : EventArgs
  {
    public EndLoopEventArgs()
    {
    }
  }

  public class EndLoopEvent : RoutedCompositePresentationEvent<EndLoopEventArgs>
  {
    public EndLoopEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

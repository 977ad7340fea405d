/*
 * Declares a shell event for an added app. Its constructor sets the routing strategy to Broadcast,
 * and its payload carries the app's name as a settable string.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class AppAddedEvent : RoutedCompositePresentationEvent<AppAddedEventArgs>
  {
    public AppAddedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class AppAddedEventArgs : EventArgs
  {
    public AppAddedEventArgs(string appName)
    {
      AppName = appName;
    }

    public string AppName { get; set; }
  }
}

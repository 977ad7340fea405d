/*
 * Declares a shell event for a removed app. Its constructor sets Broadcast routing, and its
 * payload holds the app's name as a settable string.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class AppRemovedEvent : RoutedCompositePresentationEvent<AppRemovedEventArgs>
  {
    public AppRemovedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class AppRemovedEventArgs : EventArgs
  {
    public AppRemovedEventArgs(string appName)
    {
      AppName = appName;
    }

    public string AppName { get; set; }
  }
}

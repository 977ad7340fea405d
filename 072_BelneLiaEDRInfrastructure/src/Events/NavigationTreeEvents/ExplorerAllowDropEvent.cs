/*
 * Declares a Broadcast-routed event whose payload holds one settable drop-permission flag. The
 * flag must be given at construction, since there is no parameterless constructor.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class ExplorerAllowDropEventArgs : EventArgs
  {
    public ExplorerAllowDropEventArgs(bool bAllow)
    {
      AllowDrop = bAllow;
    }
    public bool AllowDrop { get; set; }
  }
  
  public class ExplorerAllowDropEvent : RoutedCompositePresentationEvent<ExplorerAllowDropEventArgs>
  {
    public ExplorerAllowDropEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

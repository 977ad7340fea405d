/*
 * Declares a Broadcast-routed event whose payload carries one settable flag saying whether a drop
 * is allowed.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class CompositionNodeAllowDropEventArgs : EventArgs
  {
    /// <summary>
    /// The flag comes only from this argument, because there is no parameterless constructor.
    /// </summary>
    public CompositionNodeAllowDropEventArgs(bool bAllow) 
    {
      AllowDrop = bAllow;
    }
    public bool AllowDrop { get; set; }
  }
  
  public class CompositionNodeAllowDropEvent : RoutedCompositePresentationEvent<CompositionNodeAllowDropEventArgs>
  {
    public CompositionNodeAllowDropEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

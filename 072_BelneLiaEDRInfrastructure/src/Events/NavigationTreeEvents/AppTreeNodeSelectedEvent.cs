/*
 * Declares a Broadcast-routed event whose payload wraps the selected SimpleNavigatorTreeNode.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class AppTreeNodeSelectedEventArgs : EventArgs
  {
    public AppTreeNodeSelectedEventArgs(SimpleNavigatorTreeNode node)
    {
      SelectedNode = node;
    }
    /// <summary>
    /// The node is stored by reference exactly as given, and null is not rejected.
    /// </summary>
    public SimpleNavigatorTreeNode SelectedNode { get; set; }
  }

  public class AppTreeNodeSelectedEvent : RoutedCompositePresentationEvent<AppTreeNodeSelectedEventArgs>
  {
    public AppTreeNodeSelectedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

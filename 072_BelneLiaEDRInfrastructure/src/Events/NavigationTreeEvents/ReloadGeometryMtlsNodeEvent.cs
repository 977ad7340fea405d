/*
 * Declares a Broadcast-routed event whose payload holds the name of an application node. The name
 * is given at construction and stays settable afterward.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class ReloadGeometryMtlsNodeEvent : RoutedCompositePresentationEvent<ReloadGeometryMtlsNodeEventArgs>
  {
    public ReloadGeometryMtlsNodeEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class ReloadGeometryMtlsNodeEventArgs : System.EventArgs
  {
    public ReloadGeometryMtlsNodeEventArgs(string applicationNodeName)
    {
      ApplicationNodeName = applicationNodeName;
    }

    public string ApplicationNodeName { get; set; }
  }
}

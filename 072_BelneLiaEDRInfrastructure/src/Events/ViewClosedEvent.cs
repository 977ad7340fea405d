/*
 * Declares a zoom-change payload holding a double, and a view-closed event with an empty payload.
 * The view-closed event sets no routing strategy.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public sealed class ShellZoomChangedEventArgs : System.EventArgs
  {
    public ShellZoomChangedEventArgs(double newZoom)
    {
      ZoomToSet = newZoom;
    }

    public double ZoomToSet { get; set; }
  }

  public class ViewClosedEvent : RoutedCompositePresentationEvent<ViewClosedEventArgs>
  {
  }

  public class ViewClosedEventArgs : System.EventArgs
  {
  }
}

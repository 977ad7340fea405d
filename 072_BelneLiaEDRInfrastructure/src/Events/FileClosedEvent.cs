/*
 * Declares a Broadcast-routed event whose payload class has no members, so only the publish itself
 * carries meaning.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class FileClosedEvent : RoutedCompositePresentationEvent<FileClosedEventArgs>
  {
    public FileClosedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class FileClosedEventArgs : System.EventArgs
  {
    public FileClosedEventArgs(){}
  }
}

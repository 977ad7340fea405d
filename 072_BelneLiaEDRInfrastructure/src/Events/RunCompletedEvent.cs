/*
 * Declares two Broadcast-routed events of identical shape with string payloads: a run-completed
 * event and a post-run-completed event.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class PostRunCompletedEvent : RoutedCompositePresentationEvent<string>
  {
    public PostRunCompletedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class RunCompletedEvent : RoutedCompositePresentationEvent<string>
  {
    public RunCompletedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

/*
 * Declares a shell event with a plain string payload. Its constructor sets the routing strategy to
 * Broadcast.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class CalvoVanComponentsChangedEvent : RoutedCompositePresentationEvent<string>
  {
    public CalvoVanComponentsChangedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

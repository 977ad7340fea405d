/*
 * Declares a shell event with a string payload. Its constructor sets Broadcast routing.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class CalvoVanFileChangedEvent : RoutedCompositePresentationEvent<string>
  {
    public CalvoVanFileChangedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

/*
 * Declares a shell event with a string payload. Its constructor sets Broadcast routing.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class OpenApplicationEvent : RoutedCompositePresentationEvent<string>
  {
    public OpenApplicationEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

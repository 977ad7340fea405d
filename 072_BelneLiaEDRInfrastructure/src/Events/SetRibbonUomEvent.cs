/*
 * Declares a shell event with an int payload. Its routing is set to Broadcast.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class SetRibbonUomEvent : RoutedCompositePresentationEvent<int>
  {
    public SetRibbonUomEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}

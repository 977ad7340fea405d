/*
 * Declares a Broadcast-routed event whose payload class is empty. Unlike most payloads here, it
 * does not derive from EventArgs.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class PrintEvent : RoutedCompositePresentationEvent<PrintEventArgs>
    {
        public PrintEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class PrintEventArgs
    {
        public PrintEventArgs()
        { }
    }
}

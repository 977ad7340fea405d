/*
 * Routed event with an empty argument class; only the occurrence reaches subscribers.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class StreamTablePrintEventArgs
    {
    }

    public class StreamTablePrintEvent : RoutedCompositePresentationEvent<StreamTablePrintEventArgs>
    {
    }
}

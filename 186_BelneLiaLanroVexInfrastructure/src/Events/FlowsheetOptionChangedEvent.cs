/*
 * Routed event with an empty argument class that is not an EventArgs subclass; only the occurrence
 * is signalled.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FlowsheetOptionChangedEventArgs
    {
    }

    public class FlowsheetOptionChangedEvent : RoutedCompositePresentationEvent<FlowsheetOptionChangedEventArgs>
    {
    }
}

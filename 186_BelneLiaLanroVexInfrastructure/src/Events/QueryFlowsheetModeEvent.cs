/*
 * Routed event whose payload exposes a writable FlowsheetMode string.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class QueryFlowsheetModeEvent : RoutedCompositePresentationEvent<QueryFlowsheetModeEventArgs>
    {
    }
}

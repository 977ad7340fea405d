/*
 * Payload-free routed event using plain EventArgs; subscribers get no data.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class FlowsheetCancelInsertModeEvent : RoutedCompositePresentationEvent<EventArgs>
    {
    }
}

using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// EventArgs for the UpdateStreamSummaryFormRibbonStatus event
    /// </summary>
    public class UpdateStreamSummaryFormRibbonStatusEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event for the updating the ribbon button states in StreamSummaryForm
    /// </summary>
    public class UpdateStreamSummaryFormRibbonStatusEvent : RoutedCompositePresentationEvent<UpdateStreamSummaryFormRibbonStatusEventArgs>
    {
    }
}

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Presentation.Events;

    /// <summary>
    /// EventArgs derived class to hold extra data related to PlotAnalysisResultsEvent.
    /// </summary>
    public class PlotAnalysisResultsEventArgs
    {
        public PlotAnalysisResultsEventArgs()
        {
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to Plot Analysis Results when user click on Create Plot to see result.
    /// </summary>
    public class PlotAnalysisResultsEvent : CompositePresentationEvent<PlotAnalysisResultsEventArgs>
    {
        /// <summary>
        /// Plain composite event, not routed, so every subscriber receives it.
        /// </summary>
        public PlotAnalysisResultsEvent()
        {
        }
    }
}

using System;
using BelneLia.LanroVex.MMControls.Plotting;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to the DisplayPlotEvent.
    /// </summary>
    public class DisplayPlotEventArgs : EventArgs
    {
        public string Title { get; set; }
        /// <summary>
        /// Not checked for null here.
        /// </summary>
        public IPlotValue PlotValue { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent : used to send a plot objec ready for activation in the InformationDisplay.
    /// </summary>
    public class DisplayPlotEvent : RoutedCompositePresentationEvent<DisplayPlotEventArgs>
    {
        public DisplayPlotEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

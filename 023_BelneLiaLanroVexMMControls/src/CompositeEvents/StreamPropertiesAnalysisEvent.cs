using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to StreamPropertiesAnalysisEvent.
    /// </summary>
    public class StreamPropertiesAnalysisEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets name of the object in data browser tree
        /// </summary>
        public String ObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets enable or disable Property Analysis based on this bool value
        /// </summary>
        public Boolean Enabled
        {
            // True enables analysis for ObjectName; false disables it.
            get;
            set;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used enable or disble Parameter Analysis on Form.
    /// </summary>
    public class StreamPropertiesAnalysisEvent : RoutedCompositePresentationEvent<StreamPropertiesAnalysisEventArgs>
    {
        public StreamPropertiesAnalysisEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
       
    }
}

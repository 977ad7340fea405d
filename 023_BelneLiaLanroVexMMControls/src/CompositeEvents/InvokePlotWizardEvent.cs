using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for InvokePlotWizardEvent. This class is used to
    /// hold extra data related to InvokePlotWizardEvent.
    /// </summary>
    public class InvokePlotWizardEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets array (Block,CurveID)
        /// Eg. Need to plot curve 'CurveID' which is a parameter in BLOCK1.
        /// The array passed will be SECTION-IDS = (1,BLOCK1,CurveID). 
        /// </summary>
        public String AnalysisPath { get; set; }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to raise a plot event.
    /// </summary>
    public class InvokePlotWizardEvent : CompositePresentationEvent<InvokePlotWizardEventArgs>
    {
    }

}

using System;
using System.Collections;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to DisplayPlotWizardEvent.
    /// </summary>
    public class DisplayPlotWizardEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the tag ID that the display should depict.
        /// </summary>
        /// <value>The tag ID.</value>
        public string TagID { get; set; }

        /// <summary>
        /// Gets or sets the type of the plot. ie whether it is a 2D or XY plot.
        /// </summary>
        /// <value>The type of the plot.</value>
        public string PlotType { get; set; }

        /// <summary>
        /// Gets or sets the title of the curve.
        /// This will be appended to the title of the Plot Display.
        /// </summary>
        /// <value>The title of the plot.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the node path used to locate the plot wizard handler.
        /// In the case of a plot being generated from EO this will be the absolute path in the data browser.
        /// In other cases proprietary paths are used to locate the wizard based on the plot specification added previously to the the PlotProgIdComponent.
        /// </summary>
        /// <value>The name of the node.</value>
        public string NodePath { get; set; }

        /// <summary>
        /// Gets or sets the wizard prog id.
        /// The Plot Wizard Prog Id that the plot should use to process the attached data.
        /// </summary>
        /// <value>The wizard prog id.</value>
        public string WizardPlotProgId { get; set; }

        /// <summary>
        /// Gets or sets the plot data.
        /// </summary>
        /// <value>The plot data.</value>
        public ArrayList PlotData { get; set; }

        /// <summary>
        /// Gets or sets the persist XML.
        /// When plots are generated from within Plot Wizards it is desirable that the plot redisplays with
        /// the same properties as the orignal plot. Passing through the persist XML that the orignal plot generated
        /// enables the new plot to display in exactly the same way.
        /// </summary>
        /// <value>The persist XML.</value>
        public string PersistXML { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether  Plot Wizards should open with Open Gsl Standard Dialog.
        /// Use the BlockBrowser.IsDuplicatePlotData API to check for duplicate plot data.
        /// </summary>
        public bool? DeleteDuplicate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayPlotWizardEventArgs"/> class.
        /// </summary>
        /// <param name="sTagID">The tag ID that the display should depict.</param>
        /// <param name="PlotType">Type of the plot.</param>
        /// <param name="sTitle">The title of the plot or curve.</param>
        /// <param name="sNodePath">The node path.</param>
        /// <param name="sWizardPlotProgId">The prog id of the wizard to use to render the plot.</param>
        /// <param name="PlotData">The plot data.</param>
        /// <param name="sPersistXML">The persist XML.</param>
        /// <param name="bDeleteDuplicate">if set to <c>true</c> then wizards should open with OpenGsl standard dialog.</param>
        public DisplayPlotWizardEventArgs(string sTagID, string PlotType, string sTitle, string sNodePath,
            string sWizardPlotProgId, ArrayList PlotData = null, string sPersistXML = null, bool? bDeleteDuplicate = null)
        {
            // The wizard prog id is the only checked argument, because it selects the handler that
            // renders the plot; null, empty or whitespace throws ArgumentException before any
            // field is set.
            if (string.IsNullOrWhiteSpace(sWizardPlotProgId))
            {
                throw new ArgumentException("Parameter 'sWizardPlotProgId' cannot be null or white space.", "sWizardPlotProgId");
            }

            // Every other value is stored as given; PlotData, PersistXML and DeleteDuplicate
            // default to null, and null DeleteDuplicate means the caller made no choice.
            this.TagID = sTagID;
            this.PlotType = PlotType;
            this.Title = sTitle;
            this.NodePath = sNodePath;
            this.WizardPlotProgId = sWizardPlotProgId;
            this.PlotData = PlotData;
            this.PersistXML = sPersistXML;
            this.DeleteDuplicate = bDeleteDuplicate;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : used to send a plot object to a plot display prog id (wizard) and open the plot.
    /// </summary>
    public class DisplayPlotWizardEvent : RoutedCompositePresentationEvent<DisplayPlotWizardEventArgs>
    {
        public DisplayPlotWizardEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

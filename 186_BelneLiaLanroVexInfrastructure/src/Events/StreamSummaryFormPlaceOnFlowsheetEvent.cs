using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for StreamSummaryFormPlaceOnFlowsheetEvent
    /// </summary>
    public class StreamSummaryFormPlaceOnFlowsheetEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the object Form.
        /// </summary>
        /// <value>
        /// The object Stream Summary Form.
        /// </value>
        public object StreamSummaryForm { get; set; }

        /// <summary>
        /// Gets or sets the object Form Image.
        /// </summary>
        /// <value>
        /// The object Stream Summary Form Image.
        /// </value>
        public object StreamSummaryFormImage { get; set; }

        /// <summary>
        /// Gets or sets the main node path.
        /// </summary>
        /// <value>
        /// The main node path.
        /// </value>
        public string MainNodePath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show as icon.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show as icon]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAsIcon { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamSummaryFormPlaceOnFlowsheetEventArgs" /> class.
        /// </summary>
        /// <param name="objStreamSummaryForm">The object stream summary form.</param>
        /// <param name="objImage">The object stream summary form image.</param>
        /// <param name="strMainNodePath">The string main node path.</param>
        /// <param name="bShowAsIcon">if set to <c>true</c> show as icon.</param>
        public StreamSummaryFormPlaceOnFlowsheetEventArgs(object objStreamSummaryForm, object objImage, string strMainNodePath, bool bShowAsIcon)
        {
            // The summary form and its image are untyped objects.
            this.StreamSummaryForm = objStreamSummaryForm;
            // The image parameter is named objImage but fills StreamSummaryFormImage.
            this.StreamSummaryFormImage = objImage;
            // Node path the summary form belongs to.
            this.MainNodePath = strMainNodePath;
            // True places the form as an icon.
            this.ShowAsIcon = bShowAsIcon;
        }
    }

    /// <summary>
    /// Event to Place Stream Summary Form On Flowsheet when called from external interfaces
    /// </summary>
    public class StreamSummaryFormPlaceOnFlowsheetEvent : RoutedCompositePresentationEvent<StreamSummaryFormPlaceOnFlowsheetEventArgs>
    {
    }
}

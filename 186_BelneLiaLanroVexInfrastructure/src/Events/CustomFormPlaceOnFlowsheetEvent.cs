using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for CustomFormPlaceOnFlowsheetEvent
    /// </summary>
    public class CustomFormPlaceOnFlowsheetEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the object Custom Form.
        /// </summary>
        /// <value>
        /// The object Custom Form.
        /// </value>
        public object CustomForm { get; set; }

        /// <summary>
        /// Gets or sets the object Custom Form Image.
        /// </summary>
        /// <value>
        /// The object Custom Form Image.
        /// </value>
        public object CustomFormImage { get; set; }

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
        /// Initializes a new instance of the <see cref="CustomFormPlaceOnFlowsheetEventArgs" /> class.
        /// </summary>
        /// <param name="objCustomForm">The object custom form.</param>
        /// <param name="objCustomFormImage">The object custom form image.</param>
        /// <param name="strMainNodePath">The string main node path.</param>
        /// <param name="bShowAsIcon">if set to <c>true</c> show as icon.</param>
        public CustomFormPlaceOnFlowsheetEventArgs(object objCustomForm, object objCustomFormImage, string strMainNodePath, bool bShowAsIcon)
        {
            // The form and image are untyped; subscribers must cast to the types they expect.
            this.CustomForm = objCustomForm;
            // Image shown when ShowAsIcon is true.
            this.CustomFormImage = objCustomFormImage;
            // Node path the placed form belongs to.
            this.MainNodePath = strMainNodePath;
            // True places the form as an icon rather than the full form.
            this.ShowAsIcon = bShowAsIcon;
        }
    }

    /// <summary>
    /// Event to Place Custom Form On Flowsheet when called from external interfaces
    /// </summary>
    public class CustomFormPlaceOnFlowsheetEvent : RoutedCompositePresentationEvent<CustomFormPlaceOnFlowsheetEventArgs>
    {
    }
}

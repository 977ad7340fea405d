namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// Arguments for <see cref="DriveDialogEvent"/>
    /// </summary>
    public class DriveDialogEventArgs : EventArgs
    {
        /// <summary>
        /// Dictionary of parameters passed to containerized form.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> _formParameters = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Gets or sets the name of dialog.
        /// </summary>
        public string DialogName { get; set; }

        /// <summary>
        /// Gets or sets the type of dialog.
        /// </summary>
        public Type DialogType { get; set; }

        /// <summary>
        /// Gets or sets the title of dialog.
        /// </summary>
        public string DialogTitle { get; set; }

        /// <summary>
        /// Gets or sets the dialog result.
        /// </summary>
        public bool? DialogResult { get; set; }

        /// <summary>
        /// Gets or sets the parameters passed to dialog box.
        /// p.s. the ordering defines the key.
        /// </summary>
        public object[] Params { get; set; }

        /// <summary>
        /// Gets or sets the Apw document with which the ascociated.
        /// </summary>
        public ITormedorDocument Doc { get; set; }

        /// <summary>
        /// Gets or sets the owner of the non-modal window.
        /// </summary>
        public FrameworkElement Owner { get; set; }

        /// <summary>
        /// Gets the parameters passed to containerized form.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> FormParameters
        {
            get
            {
                // Created with the args and never replaced; there is no setter, so publishers fill
                // this dictionary in place.
                return this._formParameters;
            }
        }

        /// <summary>
        /// Gets or sets the max preferred dialog width
        /// </summary>
        public int? PreferredWidth { get; set; }

        /// <summary>
        /// Gets or sets the max preferred dialog height
        /// </summary>
        public int? PreferredHeight { get; set; }

        /// <summary>
        /// Gets or sets the expected dialog resize mode
        /// </summary>
        public ResizeMode ResizeMode { get; set; }
    }

    /// <summary>
    /// Used to drive a dialog
    /// </summary>
    public class DriveDialogEvent : RoutedCompositePresentationEvent<DriveDialogEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DriveDialogEvent"/> class. 
        /// DriveDialogEvent
        /// </summary>
        public DriveDialogEvent()
            : base()
        {
            // Every instance uses Tunnel routing; it is fixed here, not chosen per publish.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Tunnel;
        }
    }
}

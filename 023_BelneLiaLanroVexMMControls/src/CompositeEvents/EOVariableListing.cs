namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;
    using BelneLia.WpfControls.Engineering;

    /// <summary>EventArgs derived class to hold extra data related to EOVariableListing.</summary>
    public class EOVariableListingEventArgs
    {
        /// <summary>Initializes a new instance of the EOVariableListingEventArgs class.</summary>
        public EOVariableListingEventArgs(AesXamValueEditBrowse editBrowse)
        {
            // The edit control is fixed at construction, while DialogResult is left for a handler
            // to fill in.
            this.EditBrowse = editBrowse;
        }

        /// <summary>Return type of CreateEOVariableList method</summary>
        public bool? DialogResult
        {
            get;
            set;
        }

        /// <summary>
        /// Private setter; handlers read the control but cannot swap it.
        /// </summary>
        public AesXamValueEditBrowse EditBrowse
        {
            get;
            private set;
        }
    }

    /// <summary>Event to occur when creating an EO variable list.</summary>
    public class EOVariableListingEvent : RoutedCompositePresentationEvent<EOVariableListingEventArgs>
    {
        /// <summary>Initializes a new instance of the EOVariableListing class.</summary>
        public EOVariableListingEvent()
        { }
    }
}

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;
    using BelneLia.WpfControls.Engineering;

    /// <summary>EventArgs derived class to hold extra data related to EOVariableQueryCanExecute.</summary>
    public class EOVariableQueryCanExecuteEventArgs
    {
        /// <summary>
        /// Defaults to false; the handler sets it to lift the UI block.
        /// </summary>
        public bool CanExecute
        {
            get;
            set;
        }

        public AesXamValueEditBrowse EditBrowse
        {
            get;
            private set;
        }

        public EOVariableQueryCanExecuteEventArgs(AesXamValueEditBrowse editBrowse)
        {
            // The control is stored unchecked; null is accepted.
            this.EditBrowse = editBrowse;
        }
    }

    /// <summary>Event to be raised when a query is finished executing so any UI blocking can be lifted.</summary>
    public class EOVariableQueryCanExecuteEvent : RoutedCompositePresentationEvent<EOVariableQueryCanExecuteEventArgs>
    {
        /// <summary>Initializes a new instance of the EOVariableQueryCanExecuteEvent class.</summary>
        public EOVariableQueryCanExecuteEvent()
        { }
    }
}

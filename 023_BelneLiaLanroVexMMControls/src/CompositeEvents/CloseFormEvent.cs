using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for CloseFormEvent . This class is used to
    /// hold extra data related to  CloseFormEvent.
    /// </summary>
    public class CloseFormEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets what this dialog was returning before being closed.
        /// </summary>
        public bool? DialogResult { get; set; }

    }

    /// <summary>
    ///CompositePresentationEvent : Used to close the Form.
    /// </summary>
    public class CloseFormEvent : CompositePresentationEvent<CloseFormEventArgs>
    {
    }
}

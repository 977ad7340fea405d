using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for ShowAddChildDialogEvent. This class is used to
    /// hold extra data related to ShowAddChildDialogEvent.
    /// </summary>
    public class ShowAddChildDialogEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets data browser path to add the child to
        /// </summary>
        public String ParentPath
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets initial identifier assigned to new object being added
        /// </summary>
        public String ChildId
        {
            // Only the first suggested id; the dialog may replace it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets result from Add Child Dialog
        /// </summary>
        public Boolean? DialogResult
        {
            // Null if the dialog did not report a result.
            get;
            set;
        }
    }

    /// <summary>
    /// Event represents showing the Add Child dialog
    /// </summary>
    public class ShowAddChildDialogEvent : CompositePresentationEvent<ShowAddChildDialogEventArgs>
    {
    }
}

using System;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for GoToNodeEvent. This class is used to
    /// hold extra data related to GoToNodeEvent.
    /// </summary>
    public class GoToNodeEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the path to navigate to.
        /// </summary>
        public String Path
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether shows new Tab.
        /// </summary>
        [DefaultValue(false)]
        public Boolean UseNewTab
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets tab name to show EO variable list
        /// </summary>
        [DefaultValue(null)]
        public String TabName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets encodes the return SUCCESS=FALSE if EO variable list is not shown 
        /// or user cancel return SUCCESS=TRUE if it is showed only and no EO variable is selected
        /// </summary>
        [DefaultValue(true)]
        public bool IsSucceeded
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Event represents goto a node.
    /// </summary>
    public class GoToNodeEvent : CompositePresentationEvent<GoToNodeEventArgs>
    {
    }
}

using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for event PFSContextMenuItemIconRetrieveEvent
    /// </summary>
    public class PFSContextMenuItemIconRetrieveEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the item Type.
        /// </summary>
        /// <value>
        /// The item type.
        /// </value>
        public string ItemType { get; set; }

        /// <summary>
        /// Gets or sets the status image.
        /// </summary>
        /// <value>
        /// The status image.
        /// </value>
        public object StatusImage { get; set; }

        /// <summary>
        /// Constructor for PFSContextMenuItemIconRetrieveEvent
        /// </summary>
        /// <param name="strItemType">
        /// string to hold the Item Type
        /// </param>
        public PFSContextMenuItemIconRetrieveEventArgs(string strItemType)
        {
            // StatusImage starts null until a subscriber supplies an image.
            ItemType = strItemType;
        }
    }

    /// <summary>
    /// Event for getting the status icon for the selected object to display in the  
    /// context menu for commands ResultsMovable and InputMovable
    /// </summary>
    public class PFSContextMenuItemIconRetrieveEvent :
        RoutedCompositePresentationEvent<PFSContextMenuItemIconRetrieveEventArgs>
    {
        #region -- Cnstruction --
        /// <summary>
        /// Broadcast routing, so every embedded global form may answer. The last writer of
        /// StatusImage wins.
        /// </summary>
        public PFSContextMenuItemIconRetrieveEvent()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
        #endregion
    }
}

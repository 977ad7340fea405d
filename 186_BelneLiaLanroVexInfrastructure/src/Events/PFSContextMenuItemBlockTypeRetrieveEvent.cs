using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for event PFSContextMenuItemBlockTypeRetrieveEvent
    /// </summary>
    public class PFSContextMenuItemBlockTypeRetrieveEventArgs : EventArgs
    {
        /// <summary>
        /// Filled by the sender; its meaning depends on subscribers.
        /// </summary>
        public int NodeType { get; set; }

        /// <summary>
        /// Path of the node the context menu was opened on.
        /// </summary>
        public string NodePath { get; set; }

        /// <summary>
        /// Gets or sets the type of the block.
        /// </summary>
        /// <value>
        /// The type of the block.
        /// </value>
        public string BlockType { get; set; }

        /// <summary>
        /// Set alongside NodePath; neither is validated.
        /// </summary>
        public string NavigatorPath { get; set; }
    }

    /// <summary>
    /// Event to get the block type for the selected block in context menu 
    /// </summary>
    public class PFSContextMenuItemBlockTypeRetrieveEvent : 
        RoutedCompositePresentationEvent<PFSContextMenuItemBlockTypeRetrieveEventArgs>
    {
        #region -- Construction --
        /// <summary>
        /// Broadcast routing sends the request to every embedded global form instead of a single
        /// target. Subscribers set BlockType in place.
        /// </summary>
        public PFSContextMenuItemBlockTypeRetrieveEvent()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
        #endregion
    }
}

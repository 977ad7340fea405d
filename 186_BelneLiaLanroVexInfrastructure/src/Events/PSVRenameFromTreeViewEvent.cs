using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class for Rename from tree view
    /// </summary>
    public class PSVRenameFromTreeViewEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds stream full path
        /// </summary>
        public string StreamFullPath { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the PSV old name
        /// </summary>
        public string PSVOldName { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the PSV new name
        /// </summary>
        public string PSVNewName { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the stream full path & PSV old name  & PSV new name
        /// </summary>
        /// <param name="strStreamFullPath">Stream full path</param>
        /// <param name="strPSVOldName">PSV old name</param>
        /// <param name="strPSVNewName">PSV new name</param>
        public PSVRenameFromTreeViewEventArgs(string strStreamFullPath, string strPSVOldName, string strPSVNewName)
        {
            // The stream path stays the same across the rename.
            StreamFullPath = strStreamFullPath;
            // The old name lets subscribers find the existing entry.
            PSVOldName = strPSVOldName;
            // The new name replaces the old one; equal names are not rejected.
            PSVNewName = strPSVNewName;
        }
    }

    /// <summary>
    /// Event raised when PSV's is renamed from tree view
    /// </summary>
    public class PSVRenameFromTreeViewEvent : RoutedCompositePresentationEvent<PSVRenameFromTreeViewEventArgs>
    {
        /// <summary>
        /// Broadcast routing so every open form sees the rename.
        /// </summary>
        public PSVRenameFromTreeViewEvent()
        {
            // Sets the strategy in the constructor so each instance gets the same routing.
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
    }
}

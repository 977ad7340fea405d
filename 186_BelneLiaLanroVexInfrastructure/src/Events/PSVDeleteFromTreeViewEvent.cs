using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class for PSV Delete From tree view
    /// </summary>
    public class PSVDeleteFromTreeViewEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds stream full path
        /// </summary>
        public string StreamFullPath { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the PSV name
        /// </summary>
        public string PSVName { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the stream full path & PSV name
        /// </summary>
        /// <param name="strStreamFullPath">Stream full path</param>
        /// <param name="strPSVName">PSV name</param>
        public PSVDeleteFromTreeViewEventArgs(string strStreamFullPath, string strPSVName)
        {
            // Stream path and PSV name together identify the deleted PSV.
            StreamFullPath = strStreamFullPath;
            // Neither value is checked for null.
            PSVName = strPSVName;
        }
    }

    /// <summary>
    /// Event raised when PSV's is deleted from tree view
    /// </summary>
    public class PSVDeleteFromTreeViewEvent : RoutedCompositePresentationEvent<PSVDeleteFromTreeViewEventArgs>
    {
        /// <summary>
        /// Broadcast routing so every open form can drop the deleted PSV.
        /// </summary>
        public PSVDeleteFromTreeViewEvent()
        {
            // Subscribers must ignore entries that do not match the stream path and name.
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
    }
}

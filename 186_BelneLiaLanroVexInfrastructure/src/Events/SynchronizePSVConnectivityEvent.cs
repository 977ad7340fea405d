using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class for Synchronize PSV Connectivity
    /// </summary>
    public class SynchronizePSVConnectivityEventArgs : EventArgs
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
        public SynchronizePSVConnectivityEventArgs(string strStreamFullPath, string strPSVName)
        {
            // Stored as given; both values are used to find matching PSV data.
            StreamFullPath = strStreamFullPath;
            // PSV name is not validated.
            PSVName = strPSVName;
        }
    }

    /// <summary>
    /// Event raised to synchronize PSV connectivity in all the open PSV forms
    /// </summary>
    public class SynchronizePSVConnectivityEvent: RoutedCompositePresentationEvent<SynchronizePSVConnectivityEventArgs>
    {
        /// <summary>
        /// Broadcast routing, so all open PSV forms receive the synchronization.
        /// </summary>
        public SynchronizePSVConnectivityEvent()
        {
            // Without this the base default routing applies and some open forms may not be
            // reached.
            this.RoutingStrategy = CompositeEventRoutingStrategy.BroadCast;
        }
    }
}

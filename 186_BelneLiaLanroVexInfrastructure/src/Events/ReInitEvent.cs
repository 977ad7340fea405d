using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args for Reinitialize DataObjects event
    /// </summary>
    public class ReInitEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the list of radfrac block ids exist in Tree View
        /// </summary>
        public List<string> RadfracBlkList { get; set; }

        /// <summary>
        /// The list reference is stored as given; null is not rejected.
        /// </summary>
        public ReInitEventArgs(List<string> RadfracBlockIds)
        {
            // Subscribers reinitialize data objects only for these block ids.
            RadfracBlkList = RadfracBlockIds;
        }
    }

    /// <summary>
    /// Event for Reinitialization of DataObjects for specific radfrac block ids
    /// </summary>
    public class ReInitEvent : RoutedCompositePresentationEvent<ReInitEventArgs>
    {
    }
}

using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// EventArgs of the RefreshPFSStream event
    /// </summary>
    public class RefreshPFSStreamEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets the names of the streams.
        /// </summary>
        /// <value>
        /// The names of the streams.
        /// </value>
        public IEnumerable<string> StreamNames { get; set; }
    }

    /// <summary>
    /// Event for refreshing streams on the PFS
    /// </summary>
    public class RefreshPFSStreamEvent : RoutedCompositePresentationEvent<RefreshPFSStreamEventArgs>
    {
    }
}

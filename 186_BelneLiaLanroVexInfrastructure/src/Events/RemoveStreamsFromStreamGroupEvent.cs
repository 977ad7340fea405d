using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// EventArgs of the RemoveStreamsFromStreamGroup event
    /// </summary>
    public class RemoveStreamsFromStreamGroupEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// The name of the group.
        /// </value>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets the name of the streams.
        /// </summary>
        /// <value>
        /// The name of the streams.
        /// </value>
        public IEnumerable<string> StreamNames { get; set; }
    }

    /// <summary>
    /// Event for removing streams from stream group
    /// </summary>
    public class RemoveStreamsFromStreamGroupEvent : RoutedCompositePresentationEvent<RemoveStreamsFromStreamGroupEventArgs>
    {
    }
}

using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// EventArgs of the Stream Group's events
    /// </summary>
    public class StreamGroupChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// The name of the group.
        /// </value>
        public string GroupName { get; set; }
    }

    /// <summary>
    /// Event for the Stream Group's events
    /// </summary>
    public class StreamGroupChangedEvent : RoutedCompositePresentationEvent<StreamGroupChangedEventArgs>
    {
    }
}

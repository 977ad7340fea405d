using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event Argument for Cancel Open Document Event.
    /// </summary>
    [Serializable]
    public class CancelOpenDocumentEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets the source of the event.
        /// </summary>
        /// <value>
        /// The source.
        /// </value>
        public string Source { get; set; }
    }
    /// <summary>
    /// LanroVex Event, Raised when document tab is closed.
    /// </summary>
    public class CancelOpenDocumentEvent : RoutedCompositePresentationEvent<CancelOpenDocumentEventArgs>
    {

    }
}

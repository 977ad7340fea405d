using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to DisplayCalveRiaPageEvent.
    /// </summary>
    public class DisplayCalveRiaPageEventArgs : EventArgs
    {
        /// <summary>
        /// Gets CalveRia Page's Url.
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayCalveRiaPageEventArgs" /> class.
        /// </summary>
        /// <param name="url">The Url of the page to be navigated to.</param>
        public DisplayCalveRiaPageEventArgs(string url)
        {
            // The URL is stored unchecked; null or a malformed string is passed through to the
            // handlers.
            this.url = url;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : used to navigate to Exchange Search Page
    /// </summary>
    public class DisplayCalveRiaPageEvent : RoutedCompositePresentationEvent<DisplayCalveRiaPageEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayCalveRiaPageEvent" /> class.
        /// </summary>
        public DisplayCalveRiaPageEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}

/*
 * Declares a Broadcast-routed event typed to carry an object payload. It also declares an args
 * class that wraps a ShowScreenOptions value.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RefreshDrawingEvent : RoutedCompositePresentationEvent<object>
    {
        public RefreshDrawingEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class RefreshDrawingEventArgs : EventArgs
    {
        /// <summary>
        /// Stores options as given, and the property stays settable afterward.
        /// </summary>
        public RefreshDrawingEventArgs(ShowScreenOptions options)
        {
            this.options = options;
        }

        public ShowScreenOptions options { get; set; }
    }
}

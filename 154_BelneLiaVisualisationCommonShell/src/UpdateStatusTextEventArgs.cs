/*
 * Arguments and routed event for status-text updates. The arguments carry the text, optional
 * foreground and background brushes and a SuppressUIUpdate flag. The event fixes its routing
 * strategy in its constructor.
 */
using System;
using System.Windows.Media;

namespace BelneLia.Visualisation.CommonShell
{
    public class UpdateStatusTextEventArgs : EventArgs
    {
        /// <summary>
        /// Leaves the text and both brushes null and SuppressUIUpdate false.
        /// </summary>
        public UpdateStatusTextEventArgs()
        {
        }

        public UpdateStatusTextEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public Brush TextForeground { get; set; }

        public Brush TextBackground { get; set; }

        public bool SuppressUIUpdate { get; set; }
    }

    public class UpdateStatusTextEvent : RoutedCompositePresentationEvent<UpdateStatusTextEventArgs>
    {
        public UpdateStatusTextEvent()
        {
            // Every instance starts with this strategy, so publishers need not set routing
            // themselves.
            RoutingStrategy = CompositeEventRoutingStrategy.FirstOfParentsThenActiveWindow;
        }
    }
}

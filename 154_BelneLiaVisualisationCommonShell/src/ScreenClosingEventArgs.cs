using System;

namespace BelneLia.Visualisation.CommonShell
{
    public class ScreenClosingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the screen (a <see cref="ScreenContentControl"/> object).
        /// </summary>
        public ScreenContentControl Screen   { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the screen is allowed to close.
        /// </summary>
        public bool Cancel  { get; set; }
    }

    public class ScreenClosingEvent : RoutedCompositePresentationEvent<ScreenClosingEventArgs>
    {
        public ScreenClosingEvent()
        {
        }
    }
}

using System;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// Encapsulates the url passed to the default implementation when the <see cref="InContextGuidanceButton"/> is executed.
    /// </summary>
    public class UrlEventArgs : EventArgs
    {
        /// <summary>
        /// The url passed to the default implementation.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Creates a new instance of <see cref="UrlEventArgs"/>.
        /// </summary>
        /// <param name="url">The url passed to the default implementation.</param>
        public UrlEventArgs(string url)
        {
            // Stored as given, with no validation; this is the same string that was handed to the
            // browser call just before the event was raised.
            Url = url;
        }
    }
}

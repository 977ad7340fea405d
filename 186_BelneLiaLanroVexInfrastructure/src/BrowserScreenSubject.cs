namespace BelneLia.LanroVex.Infrastructure
{
    using System;

    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// The screen subject for Browser
    /// </summary>
    public class BrowserScreenSubject : ScreenSubject
    {
        /// <summary>
        /// Gets or sets a value indicating whether pop up browser requested to be closed.
        /// </summary>
        public bool IsSuppressed { get; set; }

        /// <summary>
        /// Gets or sets the URI that the browser points to
        /// </summary>
        public Uri Uri { get; set; }

        /// <summary>
        /// Gets or sets the title of browser
        /// </summary>
        public string Title { get; set; }
    }
}

namespace BelneLia.LanroVex.Infrastructure.Events
{
    using System;
    using BelneLia.Visualisation.CommonShell;
    using System.ComponentModel;

    /// <summary>
    /// Both members may be null; a null HelpCode means only the file is named.
    /// </summary>
    public class ShowHtmlHelpEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowHtmlHelpEventArgs"/> class.
        /// </summary>
        /// <param name="sHelpfile">The s help file.</param>
        /// <param name="iHelpcode">The i help code.</param>
        public ShowHtmlHelpEventArgs(string sHelpfile, int? iHelpcode)
        {
            // Not validated; a null file is passed through to subscribers.
            this.HelpFile = sHelpfile;
            // Nullable so that "no topic code" differs from code 0.
            this.HelpCode = iHelpcode;
        }

        /// <summary>
        /// Gets or sets the help file.
        /// </summary>
        /// <value>
        /// The help file.
        /// </value>
        [DefaultValue(null)]
        public string HelpFile { get; set; }

        /// <summary>
        /// Gets or sets the help code.
        /// </summary>
        /// <value>
        /// The help code.
        /// </value>
        [DefaultValue(null)]
        public int? HelpCode { get; set; }
    }

    /// <summary>
    /// Event raised to show a help file, optionally at a given help code.
    /// </summary>
    public class ShowHtmlHelpEvent : RoutedCompositePresentationEvent<ShowHtmlHelpEventArgs>
    {
    }
}

using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="WindowStatusEvent"/>
    /// </summary>
    public class WindowStatusArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the status text to be displayed to the user in status bar
        /// </summary>
        public string StatusText;
        /// <summary>
        /// Gets or sets the difficulty level of the category/status of category PLUGIN_WINDOW_STATUS
        /// </summary>
        public int StatusLevel;

    }

    /// <summary>
    /// This event provides feedback to the consumer as to the status of the shell/application and any plugins the may 
    /// be interacting with the application/shell.
    /// </summary>
    public class WindowStatusEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<WindowStatusArgs>
    {
    }
}

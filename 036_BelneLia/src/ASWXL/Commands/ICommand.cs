using System;
using Extensibility;
using Microsoft.Office.Core;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Commands interface allows clients to interact with available Commands.
    /// Commands encapsulate methods (functions) that are to be customized.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Called when user asks to execute command action.
        /// </summary>
        void Execute();

        /// <summary>
        /// Called when Toolabr UI is updated within target environment.
        /// Returns true if command currently is available and may be enabled for user interaction.
        /// </summary>
        bool CanExecute();

        /// <summary>
        /// Called when Toolbar UI is updated within target environment.
        /// Returns true if command control should be pressed to indicate that command is currently active.
        /// </summary>
        bool IsActive();

        /// <summary>
        /// Returns the name of the feature associated with the command.
        /// If the feature is disabled, the command will not be enabled.  If no feature is returned
        /// (i.e. empty string), no security will be applied to the command.
        /// </summary>
        string Feature {
            // Empty string means no feature gating applies; any other value ties enablement to
            // that feature's state.
            get;
        }

        /// <summary>
        /// Raised so the host re-queries CanExecute and IsActive and refreshes the toolbar control.
        /// </summary>
        event EventHandler UpdateState;
    }
}

#region Using Directives
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Defines interface for controls that require a prompt
    /// </summary>
    public interface IPromptControl
    {
        /// <summary>
        /// Get prompt string
        /// </summary>
        string Prompt { get; }

        /// <summary>
        /// Raise prompt to be displayed
        /// </summary>
        void RaisePromptDisplayed();
    }

    /// <summary>
    /// Defines interface for providing data during a data drag operation
    /// </summary>
    public interface IDraggingDataProvider
    {
        /// <summary>
        /// Gets the case full file path.
        /// </summary>
        string CaseFullFilePath { get; }

        /// <summary>
        /// Gets the application name.
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// Gets cxs moniker.
        /// </summary>
        string CxsMoniker { get; }
    }
}

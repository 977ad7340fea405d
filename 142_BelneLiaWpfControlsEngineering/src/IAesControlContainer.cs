#region Using Directives
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using System.Windows.Automation.Peers;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Interface to implemented by controls using AesControlPromptConverters
    /// </summary>
    public interface IAesControlContainer
    {
        /// <summary>
        /// Gets a disabled prompt message
        /// </summary>
        string DisabledPrompt { get; }
    }
}

#region Using Directives
using System.Windows;
using Infragistics.Windows.Editors;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Resources;
using BelneLia.WpfControls.Engineering.Internal;
using System.Windows.Automation.Peers;
using BelneLia.WpfControls.Engineering.Properties;
#endregion

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Enumeration to show the case of displayed string.
    /// </summary>
    public enum AesDisplayedCase
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Upper case.
        /// </summary>
        Uppercase,

        /// <summary>
        /// Lower case.
        /// </summary>
        Lowercase
    }
}

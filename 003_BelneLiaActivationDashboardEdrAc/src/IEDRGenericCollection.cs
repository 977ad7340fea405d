using System.Windows;
using System.Windows.Controls;
using Infragistics.Shared;
using Microsoft.Practices.Unity;


namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// Interface for the EDR dashboard chart collection
    /// </summary>
    interface IEDRGenericCollection
    {
        /// <summary>
        /// The chart that the dashboard hosts.
        /// </summary>
        UserControl DashboardChart { get; }
        /// <summary>
        /// Returns the popup view for the given key.
        /// </summary>
        UserControl GetPopup(string key);
    }
}

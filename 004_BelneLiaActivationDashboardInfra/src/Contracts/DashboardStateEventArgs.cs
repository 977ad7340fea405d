using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Represents a simple enumeration that allows the view-model to define if the
    /// view is opending or running
    /// </summary>
    public enum DashboardState { Off = 0, On, NotInMode }

    /// <summary>
    /// Carries the requested dashboard state; a new instance defaults to Off.
    /// </summary>
    public class DashboardStateEventArgs : EventArgs
    {
        /// <summary>
        /// Define whether the dashboard is opening or running
        /// </summary>
        public DashboardState DashboardState { get; set; }
    }
}

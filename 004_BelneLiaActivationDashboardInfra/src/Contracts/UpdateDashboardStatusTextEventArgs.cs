/*
 * Event data carrying the status text for the dashboard to show.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public class UpdateDashboardStatusTextEventArgs : EventArgs
    {
        public string StatusText { get; set; }
    }
}

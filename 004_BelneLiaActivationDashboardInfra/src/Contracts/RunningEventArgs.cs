/*
 * Event data carrying a running flag, a status message and a numeric status code.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public class RunningEventArgs : EventArgs
    {
        public bool IsRunning { get; set; }
        public string StatusMessage { get; set; }
        public int StatusCode { get; set; }
    }
}

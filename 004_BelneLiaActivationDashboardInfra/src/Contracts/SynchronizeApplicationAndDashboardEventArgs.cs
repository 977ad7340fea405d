/*
 * Event data carrying the checked state of two economics options: activate and auto-evaluate.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public class SynchronizeApplicationAndDashboardEventArgs : EventArgs
    {
        public bool IsActivateEconomicsChecked { get; set; }
        public bool IsAutoEvaluateEconomicsChecked { get; set; }
    }
}

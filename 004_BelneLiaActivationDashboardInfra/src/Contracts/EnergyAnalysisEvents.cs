using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// the purpose of these arg class is just to pass some info to interested parties
    /// while indicating that no BLOCKING ( behavior as in CanActivate) needs to occur
    /// </summary>
    public class AutoRunEventArgs : EventArgs
    {
        /// <summary>
        /// Informational only; handlers are not expected to cancel or block.
        /// </summary>
        public Boolean IsAutoRun { get; set; }
    }
    /// <summary>
    /// Reports whether the energy analysis is busy, without blocking the sender.
    /// </summary>
    public class IsBusyEventArgs : EventArgs
    {
        public Boolean IsBusy { get; set; }
    }
    /// <summary>
    /// Carries the new enabled state of the analysis button.
    /// </summary>
    public class IsAnalysisButtonEnabledEventArgs : EventArgs
    {
        public Boolean IsEnabled { get; set; }
    }
}

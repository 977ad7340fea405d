/*
 * Shared messenger for energy analysis: enablement and CanActivate checks, flowsheet UI block and
 * unblock calls, done flags, and a DataChanged event that takes EARefreshEventArgs.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IEnergyAnalysisMessenger
    {
        bool IsEAEnabled();
        bool CanActivate { get; }
        event EventHandler<EARefreshEventArgs> DataChanged;
        void BlockFlowsheetUI();
        void UnblockFlowsheetUI();
        void NotifyDataChanged(Boolean refreshView = false);
        bool IsActivationDone { get; set; }
        bool IsGenerationDone { get; set; }

    }
}

using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Supplies the host version, persistence policy and simulator lifecycle events to the
    /// dashboard panel.
    /// </summary>
    public interface IDashboardPanelAgent
    {
        // This interface mimics ISimulatorProvider exposed by CommonShell.
        // Different simulators produce different state formats.
        // This will allow us to differentiate if necessary (e.g. recent addition of scenarios)
        int? CurrentApplicationVersion { get; } // if null, we are unable to identify application version

        // This control function acts on whether not to persist the dashboard state.
        // If this function returns false, the dashboard would not restore its state when dialog reopens.
        bool ShouldPersistState { get; }

        /// <summary>
        /// Property used to copy/rename/remove the auxiliary file.
        /// </summary>
        ApplicationType ApplicationType { get; }

        /// <summary>
        /// Raised by the host so that panel items can react to input changes, runs and case open or
        /// close.
        /// </summary>
        event EventHandler SimulatorInputChanged;
        event EventHandler SimulatorRunCompleted;
        event EventHandler SimulatorCaseOpened;
        event EventHandler SimulatorCaseClosed;
    }
}

using System.Collections.Generic;
using System.Windows;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Represents a construct that can be loaded into the dashboard client
    /// </summary>
    public interface IDashboardItem
    {
        /// <summary>
        /// Expanded state of the item, settable by the dashboard.
        /// </summary>
        bool IsExpanded { set; get; }
        /// <summary>
        /// Callbacks the dashboard forwards from the simulator as the case changes.
        /// </summary>
        void OnSimulatorInputChanged();
        void OnSimulatorRunCompleted();
        void OnSimulatorCaseOpened();
        void OnSimulatorCaseClosed();
        void OnCommandManagerRequerySuggested();
        /// <summary>
        /// This operation returnss the current state of the instance allowing multiple forms of serialization
        /// </summary>
        /// <returns> A string state that represents the state of the instance</returns>
        string SaveState();

        /// <summary>
        /// This operation restores the application state returned from a perior call to State
        /// </summary>
        /// <param name="state"> A string state that represents the state of the instance</param>
        void RestoreState(string state);

        /// <summary>
        /// Every converter that can upgrade this item's saved state. Only those newer than the
        /// saved version are applied.
        /// </summary>
        IEnumerable<IDashboardItemStateConverter> Converters { get; }
    }
}

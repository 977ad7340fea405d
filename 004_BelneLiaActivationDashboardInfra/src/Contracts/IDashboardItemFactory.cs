using System.Collections.Generic;
using System.Windows;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Represents a given implementation of the UI that this UI item is
    /// being composed and initialized
    /// </summary>
    public interface IDashboardItemFactory
    {
        /// <summary>
        /// This operation is designed to allow the dashboard client
        /// to implement the initialization of the dashboard item
        /// </summary>
        void Register<T>(int sequence = 0) where T : UIElement, IDashboardItem;

        /// <summary>
        /// This operation is designed to create or initialize
        /// valid composed views with different contexts
        /// </summary>
        IEnumerable<IDashboardItem> CreateItems();
    }
}

using System;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event to dispose configured data grid.
    /// </summary>
    public class DisposeDataGridCageEventArgs : EventArgs
    {
        /// <summary>
        /// data grid key.
        /// </summary>
        public string CageKey { get; set; }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="strCageKey">data grid key.</param>
        public DisposeDataGridCageEventArgs(string strCageKey)
        {
            // The key must match the one used with SetDataGridCageEvent, otherwise the grid to
            // dispose cannot be found.
            CageKey = strCageKey;
        }
    }

    /// <summary>
    /// Event to dispose configured data grid.
    /// </summary>
    public class DisposeDataGridCageEvent : RoutedCompositePresentationEvent<DisposeDataGridCageEventArgs>
    {
    }
}

using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args object for setup data grid cage event
    /// </summary>
    public class SetupDataGridCageEventArgs : EventArgs
    {
        /// <summary>
        /// Storage for data grid cage key
        /// </summary>
        public string CageKey { get; set; }

        /// <summary>
        /// Constructor for setup data grid event args object
        /// </summary>
        /// <param name="strCageKey">
        /// string for data grid cage key
        /// </param>
        public SetupDataGridCageEventArgs(string strCageKey)
        {
            // Stored as given; a null or empty key is not rejected here, so subscribers must
            // handle it.
            CageKey = strCageKey;
        }
    }

    /// <summary>
    /// event used for informing others which data grid cage to setup
    /// </summary>
    public class SetupDataGridCageEvent : RoutedCompositePresentationEvent<SetupDataGridCageEventArgs>
    {
    }
}

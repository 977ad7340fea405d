/*
 * Routed event whose argument carries one boolean for whether the consistency run completed, set
 * at construction and writable afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class TDEConsistencyCheckEventArgs : EventArgs
    {
        public bool RunConsistencyCompleted { get; set; }

        /// <summary>
        /// There is no parameterless constructor.
        /// </summary>
        public TDEConsistencyCheckEventArgs(bool bRunConsistencyCompleted)
        {
            RunConsistencyCompleted = bRunConsistencyCompleted;
        }
    }

    public class TDEConsistencyCheckEvent : RoutedCompositePresentationEvent<TDEConsistencyCheckEventArgs>
    {
    }
}

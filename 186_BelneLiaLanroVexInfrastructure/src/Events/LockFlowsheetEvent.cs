/*
 * Routed event whose argument carries one boolean lock flag.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class LockFlowsheetEventArgs : EventArgs
    {
        public bool LockFlowsheetFlag { get; set;}

        /// <summary>
        /// There is no parameterless constructor, so every publisher must choose a flag value.
        /// </summary>
        public LockFlowsheetEventArgs(bool bLockFlowsheet)
        {
            LockFlowsheetFlag = bLockFlowsheet;
        }
    }

    public class LockFlowsheetEvent : RoutedCompositePresentationEvent<LockFlowsheetEventArgs>
    {
    }
}

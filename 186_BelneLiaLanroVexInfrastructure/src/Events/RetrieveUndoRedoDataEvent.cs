/*
 * Routed event whose argument passes the active screen as an untyped object fixed at construction.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class RetrieveUndoRedoDataEventArgs : EventArgs
    {
        public Object ActiveScreen{ get; private set;}

        /// <summary>
        /// Any object, including null, is accepted.
        /// </summary>
        public RetrieveUndoRedoDataEventArgs(Object objActiveScreen)
        {
            ActiveScreen = objActiveScreen;
        }
    }

    public class RetrieveUndoRedoDataEvent : RoutedCompositePresentationEvent<RetrieveUndoRedoDataEventArgs>
    {
    }
}

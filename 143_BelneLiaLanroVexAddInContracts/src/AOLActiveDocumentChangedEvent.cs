/*
 * Event whose arguments hold OldCase and NewCase as HysysCaseInfo objects; the constructor sets
 * neither, so both are null until the publisher assigns them.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLActiveDocumentChangedEventArgs : EventArgs
    {
        public HysysCaseInfo OldCase { get; set; }
        public HysysCaseInfo NewCase { get; set; }

        public AOLActiveDocumentChangedEventArgs()
        { }
    }

    public class AOLActiveDocumentChangedEvent : RoutedCompositePresentationEvent<AOLActiveDocumentChangedEventArgs>
    {

        public AOLActiveDocumentChangedEvent()
        {
        }
    }
}

/*
 * Event carrying FileFullName as its only data; it is null after construction, since the
 * constructor is empty and assigns nothing.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLBeforeOpenCompoundFileEventArgs : EventArgs
    {
        public AOLBeforeOpenCompoundFileEventArgs()
        { }

        public String FileFullName { get; set; }
    }

    public class AOLBeforeOpenCompoundFileEvent : RoutedCompositePresentationEvent<AOLBeforeOpenCompoundFileEventArgs>
    {

        public AOLBeforeOpenCompoundFileEvent()
        {
        }
    }
}

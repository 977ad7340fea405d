/*
 * Event whose arguments carry only FileFullName, a settable string that the empty constructor
 * leaves null until the publisher assigns it.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLAfterSaveCompoundFileEventArgs : EventArgs
    {
        public AOLAfterSaveCompoundFileEventArgs()
        { }
        
        public String FileFullName { get; set; }
    }

    public class AOLAfterSaveCompoundFileEvent : RoutedCompositePresentationEvent<AOLAfterSaveCompoundFileEventArgs>
    {

        public AOLAfterSaveCompoundFileEvent()
        {
        }
    }
}

/*
 * Event carrying the target FileFullName from the constructor and a SharedFolder flag that the
 * constructor sets to false; both properties stay settable after construction.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLSaveAsEventArgs : EventArgs
    {
        public AOLSaveAsEventArgs(string fileFullName)
        {
            FileFullName = fileFullName;
            SharedFolder = false;
        }

        public String FileFullName { get; set; }
        public bool SharedFolder { get; set; }
    }

    public class AOLSaveAsEvent : RoutedCompositePresentationEvent<AOLSaveAsEventArgs>
    {

        public AOLSaveAsEvent()
        {
        }
    }
}

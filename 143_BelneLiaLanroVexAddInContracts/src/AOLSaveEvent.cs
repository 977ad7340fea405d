/*
 * Event with FileFullName as its only data; the parameterless constructor leaves it null, while
 * the string overload stores the given name as is, including null.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLSaveEventArgs : EventArgs
    {
        public AOLSaveEventArgs()
        { }
        
        public AOLSaveEventArgs(string fileFullName)
        {
            FileFullName = fileFullName;
        }

        public String FileFullName { get; set; }
    }

    public class AOLSaveEvent : RoutedCompositePresentationEvent<AOLSaveEventArgs>
    {

        public AOLSaveEvent()
        {
        }
    }
}

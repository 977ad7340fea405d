/*
 * Event whose argument type carries no data, so subscribers learn only that it was published, not
 * what changed.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLAPlusCustomUnitsChangedEventArgs : EventArgs
    {
        public AOLAPlusCustomUnitsChangedEventArgs()
        { }
    }

    public class AOLAPlusCustomUnitsChangedEvent : RoutedCompositePresentationEvent<AOLAPlusCustomUnitsChangedEventArgs>
    {

        public AOLAPlusCustomUnitsChangedEvent()
        {
        }
    }
}

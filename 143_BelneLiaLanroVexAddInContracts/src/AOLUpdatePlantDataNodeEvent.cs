/*
 * Event whose argument class has only an empty constructor, so it carries the notification alone.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLUpdatePlantDataNodeEventArgs : EventArgs
    {
        public AOLUpdatePlantDataNodeEventArgs()
        { }
    }

    public class AOLUpdatePlantDataNodeEvent : RoutedCompositePresentationEvent<AOLUpdatePlantDataNodeEventArgs>
    {

        public AOLUpdatePlantDataNodeEvent()
        {
        }
    }
}

/*
 * Event with an empty argument class whose constructor selects Direct routing for every instance
 * rather than leaving the base class's routing strategy unchanged.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class SimChangedEventArgs : EventArgs
    {
        public SimChangedEventArgs()
        {
        }
    }

    public class SimChangedEvent : RoutedCompositePresentationEvent<SimChangedEventArgs>
    {
        public SimChangedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}

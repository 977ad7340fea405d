/*
 * Event using PingPong routing; its IsABEReady flag starts false, so it reads false unless some
 * handler sets it.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class IsABEReadyRetrieveEventArgs : EventArgs
    {
        public Boolean IsABEReady { get; set; }

        public IsABEReadyRetrieveEventArgs()
        {
        }
    }

    public class IsABEReadyRetrieveEvent : RoutedCompositePresentationEvent<IsABEReadyRetrieveEventArgs>
    {
        public IsABEReadyRetrieveEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.PingPong;
        }
    }
}

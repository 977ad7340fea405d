/*
 * Event carrying an ABEIntegrationEventArgs whose Trigger and Host start as UNDEFINED; App is not
 * set here but, as the enum default 0, it also reads UNDEFINED.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class ABEIntegrationEventArgs : EventArgs
    {
        public ABEIntegrationEventArgs()
        {
            Trigger = Trig.UNDEFINED;
            Host = Sim.UNDEFINED;
        }

        public Trig Trigger { get; set; }

        public Sim Host { get; set; }

        public ABEApp App { get; set; }
    }

    public class ABEIntegrationEvent : RoutedCompositePresentationEvent<ABEIntegrationEventArgs>
    {
        public ABEIntegrationEvent()
        {
        }
    }
}

/*
 * Empty args and the routed event that carries them; with no payload, subscribers act on the
 * event's arrival alone.
 */
using System;
namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class EATabNeedsUpdateArgs : EventArgs
    {
        public EATabNeedsUpdateArgs()
        {
        }
    }

    public class EATabNeedsUpdateEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<EATabNeedsUpdateArgs>
    {
    }
}

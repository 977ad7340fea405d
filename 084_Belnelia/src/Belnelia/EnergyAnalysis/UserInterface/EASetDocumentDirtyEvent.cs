/*
 * Routed event typed on plain EventArgs, so it carries no data; publishing it is the whole signal.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class EASetDocumentDirtyEvent : RoutedCompositePresentationEvent<EventArgs>
    {
        public EASetDocumentDirtyEvent()
        {
        }
    }
}

/*
 * Routed event with a plain EventArgs payload and no data; its constructor sets Direct routing for
 * every new instance.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class EnergyAnalysisAutoCompleteEvent : RoutedCompositePresentationEvent<EventArgs>
    {
        public EnergyAnalysisAutoCompleteEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }
}

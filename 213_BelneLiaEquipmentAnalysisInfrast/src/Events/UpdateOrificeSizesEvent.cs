using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to update the Orifice Sizes.
    /// </summary>
    public class UpdateOrificeSizesEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public UpdateOrificeSizesEvent()
        {        
            // No payload, so subscribers must recompute orifice sizes from their own state.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }
}

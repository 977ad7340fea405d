using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to update the Tank Manager grid.
    /// </summary>
    public class UpdateTankManagerGridEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public UpdateTankManagerGridEvent()
        {        
            // No payload, so the grid must reload its own data when this arrives.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }
}

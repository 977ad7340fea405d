using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event used to view a storage tank node
    /// </summary>
    public class ViewStorageTankEvent : RoutedCompositePresentationEvent<ViewStorageTankEventArgs>
    {
        public ViewStorageTankEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// EventArgs for viewing a storage tank node
    /// </summary>
    public class ViewStorageTankEventArgs : System.EventArgs
    {
        /// <summary>
        /// Key, name and path are set separately, and nothing here keeps them describing the same
        /// tank.
        /// </summary>
        public PsvModelKey TankKey { get; set; }
        public String       TankName { get; set; }
        public String       NodePath { get; set; }
    }
}

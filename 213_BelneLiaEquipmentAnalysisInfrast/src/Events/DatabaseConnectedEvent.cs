using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Event indicating Database connection has been established.
    /// </summary>
    public class DatabaseConnectedEvent : RoutedCompositePresentationEvent<System.EventArgs>
    {
        public DatabaseConnectedEvent()
        {
            // No payload, so subscribers must query the connection themselves.
            RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }
}

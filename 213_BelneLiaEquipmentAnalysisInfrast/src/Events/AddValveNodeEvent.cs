/*
 * Event type carrying AddValveNodeEventArgs, with its routing strategy set to Broadcast.
 */
using System.Windows;
using BelneLia.Visualisation.CommonShell;
namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    public class AddValveNodeEvent : RoutedCompositePresentationEvent<AddValveNodeEventArgs>
    {
        public AddValveNodeEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
}

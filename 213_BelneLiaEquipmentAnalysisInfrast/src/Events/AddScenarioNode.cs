using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// Plain data for adding a valve node. No event type in this file carries it. Unset strings
    /// stay null and PSVKey stays 0.
    /// </summary>
    public class AddValveNodeEventArgs : System.EventArgs
    {
        public string NodeDataPath { get; set; }
        public string ReferenceStream { get; set; }
        public string ReferenceUo { get; set; } //The PSV stream reference Unit Operation
        public int PSVKey { get; set; }

        /// <summary>
        /// The node to attach the newly created node to.
        /// </summary>
        public SimpleNavigatorTreeNode AttachedTarget { get; set; }
    }

    /// <summary>
    /// EventArgs for adding an emergency scenario node to a tree view control
    /// </summary>
    public class AddEmergencyScenarioNodeEventArgs : System.EventArgs
    {
        /// <summary>
        /// The node to attach the newly created node to.
        /// </summary>
        public SimpleNavigatorTreeNode AttachedTarget { get; set; }
        public string NodeDataPath { get; set; }
        public int PSVkey { get; set; }
        /// <summary>
        /// An unset RowNumber stays 0, so row 0 and "not given" look the same to a subscriber.
        /// </summary>
        public int RowNumber { get; set; }
        public IPPPFluid FluidPackage { get; set; }
        public OrificeSizingMethod SizingMethod { get; set; }
    }

    /// <summary>
    /// Event used to add nodes to the overview control's tree view
    /// </summary>
    public class AddEmergencyScenarioNodeEvent : RoutedCompositePresentationEvent<AddEmergencyScenarioNodeEventArgs>
    {
        public AddEmergencyScenarioNodeEvent()
        {
            // Routing is fixed when the event is constructed, so publishers do not choose it. The
            // other routed events in this file use the same AllViews strategy.
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// EventArgs for viewing an emergency scenario node
    /// </summary>
    public class ViewEmergencyScenarioNodeEventArgs : System.EventArgs
    {
        public string ScenarioName { get; set; }
        public string ValveName { get; set; }
        public PsvModelKey Key { get; set; }
        /// <summary>
        /// The node path of the scenario from NewIHByAttr
        /// </summary>
        public string PSVNodeKey { get; set; }
    }

    /// <summary>
    /// Event used to view an emergency scenario node
    /// </summary>
    public class ViewEmergencyScenarioNodeEvent : RoutedCompositePresentationEvent<ViewEmergencyScenarioNodeEventArgs>
    {
        public ViewEmergencyScenarioNodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// Same shape as DeleteScenarioEventArgs but a separate type. Subscribers to
    /// DeleteValveNodeEvent never receive scenario deletions, and the reverse also holds.
    /// </summary>
    public class DeleteValveNodeEventArgs : System.EventArgs
    {
        // Node to be deleted.
        public SimpleNavigatorTreeNode Node { get; set; }
    }

    public class DeleteValveNodeEvent : RoutedCompositePresentationEvent<DeleteValveNodeEventArgs>
    {
        public DeleteValveNodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    /// <summary>
    /// PSVName and NodeKey are independent strings, and nothing here checks that they refer to the
    /// same node.
    /// </summary>
    public class PasteNodeEventArgs : System.EventArgs
    {
        public string PSVName { get; set; }
        public string NodeKey { get; set; }
        /// <summary>
        /// The CAS DB path of the object being pasted in.
        /// </summary>
        public string OriginalSource { get; set; }
    }

    public class PasteNodeEvent : RoutedCompositePresentationEvent<PasteNodeEventArgs>
    {
        public PasteNodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }

    public class DeleteScenarioEventArgs : System.EventArgs
    {
        // Node to be deleted.
        public SimpleNavigatorTreeNode Node { get; set; }
    }

    public class DeleteScenarioNodeEvent : RoutedCompositePresentationEvent<DeleteScenarioEventArgs>
    {
        public DeleteScenarioNodeEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.AllViews;
        }
    }
}

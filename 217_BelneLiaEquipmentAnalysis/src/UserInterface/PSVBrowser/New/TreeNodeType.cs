/*
 * Names the kinds of node in the PSV navigator tree: a top node and a member node for each of
 * three groups, plus PSV and scenario nodes.
 */
using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVPlus;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public enum TreeNodeType
    {
        UnitOperationsTopNode,
        UnattachedStreamsTopNode,
        StorageTankProtectionTopNode,
        UnitOperationsNode,
        UnattachedStreamsNode,
        StorageTankProtectionNode,
        PSVNode,
        ScenarioNode
    }
}

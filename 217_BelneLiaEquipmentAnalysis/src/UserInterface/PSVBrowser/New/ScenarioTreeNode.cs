/*
 * Navigator node for a scenario, whose constructor sets NodeType to ScenarioNode. Its context menu
 * gains only a delete entry, which passes the scenario's FullPath to the delete command bound on
 * the menu's placement target.
 */
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class ScenarioTreeNode : CommonTreeNode
    {
        #region Properties

        public OrificeSizingMethod SizingMethod { get; set; }
        public string ScenarioPath { get; set; }
        public PsvModelKey ModelKey { get; set; }
        #endregion
        #region Ctor

        public ScenarioTreeNode()
        {
            NodeType = TreeNodeType.ScenarioNode;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the delete entry before the base call, so the plugin event published by
        /// CommonTreeNode already sees it; a null menu goes straight to the base.
        /// </summary>
        public override void OnContextMenuOpening(ContextMenuEventArgs e,
            ContextMenu contextMenuToShow)
        {
            if (contextMenuToShow != null)
            {
                BuildMenuForScenarioNode(e, contextMenuToShow);
            }

            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        private void BuildMenuForScenarioNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            // Uses the same delete handler as PSV nodes, whereas tank nodes bind a tank-specific
            // one.
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.DeleteCommand, TreeNodeCommand.ExecuteDeleteCommand));
            
            MenuItem deleteScenarioMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Delete,
                Command = TreeNodeCommand.DeleteCommand,
                CommandParameter = FullPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(deleteScenarioMenu);
        }

        #endregion
    }
}

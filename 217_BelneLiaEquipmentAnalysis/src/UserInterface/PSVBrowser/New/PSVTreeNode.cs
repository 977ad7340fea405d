/*
 * Navigator node for a single PSV, whose constructor sets NodeType to PSVNode. Its context menu
 * appends, after any items already present, an add-scenario entry, a separator, and copy, delete
 * and rename entries. Each command is bound on the menu's placement target before the common base
 * runs. The path, name and device-type properties are plain storage with no logic here.
 */
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class PSVTreeNode : CommonTreeNode
    {
        #region Ctor

        public PSVTreeNode()
        {
            NodeType = TreeNodeType.PSVNode;
        }
        #endregion

        #region Properties

        public string StreamPath { get; set; }
        public string PsvPath { get; set; }
        public string ParentPath { get; set; }
        public string FullName { get; set; }
        public ReliefDeviceType PRDType { get; set; }

        /// <summary>
        /// Flag that help to identify if opening the screens was the result of an adding node opration in Nav tree.
        /// </summary>
        public bool IsAddingScenarioFromNavTree { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Builds the PSV items first. The base call then runs CommonTreeNode's handler, whose
        /// switch adds nothing for PSVNode, and publishes the plugin event with this menu already
        /// filled.
        /// </summary>
        public override void OnContextMenuOpening(ContextMenuEventArgs e,
            ContextMenu contextMenuToShow)
        {
            if (contextMenuToShow != null)
            {
                BuildMenuForPSVNode(e, contextMenuToShow);
            }

            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        private void BuildMenuForPSVNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            // All four bindings are added before any item is created, so every item's command has
            // a handler on its CommandTarget.
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddScenarioCommand, TreeNodeCommand.ExecuteAddScenarioCommand));
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.DeleteCommand, TreeNodeCommand.ExecuteDeleteCommand));
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.RenameCommand, TreeNodeCommand.ExecuteRenameCommand));
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.CopyCommand, TreeNodeCommand.ExecuteCopyCommand));

            // Sets no CommandParameter, so the add-scenario command receives null, unlike the
            // copy, delete and rename entries, which pass FullPath.
            MenuItem addNewScenarioMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_AddScenario,
                Command = TreeNodeCommand.AddScenarioCommand,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(addNewScenarioMenu);
            // The separator keeps the add entry apart from the copy, delete and rename entries
            // that act on this PSV's FullPath.
            parentMenu.Items.Add(new Separator());

            MenuItem copyPSVMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Copy,
                Command = TreeNodeCommand.CopyCommand,
                CommandParameter = FullPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(copyPSVMenu);

            MenuItem deletePSVMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Delete,
                Command = TreeNodeCommand.DeleteCommand,
                CommandParameter = FullPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(deletePSVMenu);

            MenuItem renamePSVMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Rename,
                Command = TreeNodeCommand.RenameCommand,
                CommandParameter = FullPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(renamePSVMenu);
        }

        #endregion
    }
}

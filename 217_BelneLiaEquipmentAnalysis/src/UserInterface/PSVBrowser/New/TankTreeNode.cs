/*
 * Navigator node for one storage tank, with NodeType set to StorageTankProtectionNode. It removes
 * the "Open in New Tab" entry from its context menu and adds a delete entry bound to the
 * tank-specific delete handler.
 */
using System.Linq;
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class TankTreeNode : CommonTreeNode
    {
        #region Ctor
        public TankTreeNode()
        {
            NodeType = TreeNodeType.StorageTankProtectionNode;
        }
        #endregion

        #region Methods

        public override void OnContextMenuOpening(ContextMenuEventArgs e, ContextMenu contextMenuToShow)
        {
            if (contextMenuToShow != null)
            {
                //remove 'Open in New Tab', because it's same as doubleClick 
                var openInNewTabItem = contextMenuToShow.Items.OfType<MenuItem>().Where(p => p.Header.ToString().ToLower().Equals("open in new tab")).FirstOrDefault();
                if (openInNewTabItem != null)
                {
                    contextMenuToShow.Items.Remove(openInNewTabItem);
                }

                BuildMenuForStorageTankProtectionNode(e, contextMenuToShow);
            }

            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        private void BuildMenuForStorageTankProtectionNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            // DeleteCommand is bound here to ExecuteDeleteTankCommand instead of
            // ExecuteDeleteCommand, so the same routed command runs tank deletion on this target,
            // receiving FullPath.
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.DeleteCommand, TreeNodeCommand.ExecuteDeleteTankCommand));

            MenuItem deleteTankMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Delete,
                Command = TreeNodeCommand.DeleteCommand,
                CommandParameter = FullPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(deleteTankMenu);
        }

        #endregion
    }
}

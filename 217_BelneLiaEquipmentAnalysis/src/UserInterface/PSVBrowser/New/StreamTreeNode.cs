/*
 * Navigator node for a single stream, with NodeType set to UnattachedStreamsNode by the
 * constructor. Its context menu gains add-PSV, add-RD and paste entries, each passing the DataPath
 * of StreamInfo. These entries are bound to the same handlers as the unit-operation menu in
 * CommonTreeNode. Unlike that menu, there is one flat entry per action instead of a submenu
 * listing outgoing streams.
 */
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class StreamTreeNode : CommonTreeNode
    {
        #region Ctor

        public StreamTreeNode()
        {
            NodeType = TreeNodeType.UnattachedStreamsNode;
        }

        #endregion

        #region Properties

        public StreamInformation StreamInfo { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Items are added before the base call, so the plugin event published by CommonTreeNode
        /// sees them; a null menu goes straight to the base.
        /// </summary>
        public override void OnContextMenuOpening(ContextMenuEventArgs e,
            ContextMenu contextMenuToShow)
        {
            if (contextMenuToShow != null)
            {
                BuildMenuForUnattachedStreamsNode(e, contextMenuToShow);
            }

            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        private void BuildMenuForUnattachedStreamsNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddPSVCommand, TreeNodeCommand.ExecuteAddPSVCommand));
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddRDCommand, TreeNodeCommand.ExecuteAddRDCommand));
            // Paste alone is bound with a CanExecute handler alongside its Executed handler.
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.PasteCommand, TreeNodeCommand.ExecutePasteCommand, TreeNodeCommand.CanExecutePasteCommand));

            // The null-conditional gives a null parameter when StreamInfo has not been set, so the
            // entry still appears but the command receives null instead of a path.
            MenuItem addNewPSVMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_AddNewPSV,
                Command = TreeNodeCommand.AddPSVCommand,
                CommandParameter = StreamInfo?.DataPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(addNewPSVMenu);

            MenuItem addNewRDMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_AddRD,
                Command = TreeNodeCommand.AddRDCommand,
                CommandParameter = StreamInfo?.DataPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(addNewRDMenu);

            //create PSV by copy the selected PSV 
            MenuItem pasteMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_Paste,
                Command = TreeNodeCommand.PasteCommand,
                CommandParameter = StreamInfo?.DataPath,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(pasteMenu);
        }

        #endregion
    }
}

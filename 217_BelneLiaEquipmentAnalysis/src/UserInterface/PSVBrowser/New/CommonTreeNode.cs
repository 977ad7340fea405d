/*
 * Represents one node of the PSV navigator tree and is the base for PSVTreeNode, ScenarioTreeNode,
 * StreamTreeNode and TankTreeNode. When a screen is shown for the node, it looks in the active
 * shell window for a "Main" screen with the same model key and id, and sets the reuse and new-tab
 * options from the result. When a context menu opens, it fills the menu according to NodeType. It
 * then publishes the node and the menu through the event aggregator so plugins can extend the
 * menu, and finally hands over to the navigator base. Each menu item runs a routed command from
 * TreeNodeCommand, bound on the menu's placement target just before its item is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class CommonTreeNode : SimpleNavigatorTreeNode
    {
        /// <summary>
        /// True once Children holds at least one node; an empty collection gives false.
        /// </summary>
        public bool HasChildren => Children.Count > 0;
        public bool IsHierarchyRoot { get; set; }
        public string FullPath { get; set; }
        public TreeNodeType NodeType { get; set; }

        /// <summary>
        /// Flag that help to identify if opening the screens was the result of an adding node opration in Nav tree.
        /// </summary>
        public bool IsAddingNodeFromNavTree { get; set; }

        /// <summary>
        /// Flag that help to identify if opening the screens was the result of a delting node opration in Nav tree.
        /// </summary>
        public bool IsDeletingNodeFromNavTree { get; set; }

        /// <summary>
        /// Takes the text after the last '.' of FullPath, so "Area1.Unit2.PSV-10" yields "PSV-10".
        /// A FullPath ending in '.' yields an empty key, and an empty or null FullPath falls back
        /// to the base key.
        /// </summary>
        public override string KeyReadOnly
        {
            get
            {
                if (!string.IsNullOrEmpty(FullPath))
                {
                    return FullPath.Split('.').Last<string>();
                }

                return base.KeyReadOnly;
            }
        }

        private IPSVMessager _messager;

        /// <summary>
        /// Filled by Unity property injection when the node is built up through the container;
        /// while it is null, the unit-operations menu gets no items.
        /// </summary>
        [Dependency]
        public IPSVMessager Messager
        {
            get { return _messager; }
            set { _messager = value; }
        }

        /// <summary>
        /// A null options argument is replaced by fresh defaults. With no matching screen open,
        /// options become Reuse with CreateNewTab true; with one open, they become Open with
        /// CreateNewTab false.
        /// </summary>
        protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            if (options == null)
                options = new ShowScreenOptions();

            var reuseExisting = !this.IsTabExisting();
            options.ReuseExisting = (reuseExisting ? ShowScreenReuseOptions.Reuse : ShowScreenReuseOptions.Open);
            options.CreateNewTab = reuseExisting;

            base.InternalExecuteShowScreen(options);
        }

        /// <summary>
        /// Returns true only when the container resolves a shell whose active window holds a screen
        /// from the "Main" factory, with a PSVScreenSubject matching this node's ModelKey and Id. A
        /// missing container, shell or window, or a subject of another type, gives false.
        /// </summary>
        private bool IsTabExisting()
        {
            if (this.UnityContainer != null)
            {
                var shell = UnityContainer.Resolve<IShellApplication>();
                if (shell != null)
                {
                    var window = shell.ActiveWindow;
                    if (window != null)
                    {
                        var psvScreenSubject = this.ScreenSubject as PSVScreenSubject;
                        if (psvScreenSubject != null)
                        {
                            var screen = window.FindScreen((screenItem) =>
                            {
                                // Screens from any other factory never count, even when their
                                // subject matches.
                                if (screenItem.ScreenFactoryKey == "Main")
                                {
                                    var subject = screenItem.ScreenSubject as PSVScreenSubject;
                                    if (subject != null && subject.ModelKey == psvScreenSubject.ModelKey && subject.Id == psvScreenSubject.Id)
                                        return true;
                                }

                                return false;
                            });
                            if (screen != null)
                                return true;

                            return false;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This is event is raised  when user perform the right click on the tree. we have to build the context menus
        /// here and return those menus ,which we have supposed to give.
        /// </summary>
        public override void OnContextMenuOpening(ContextMenuEventArgs e,
            ContextMenu contextMenuToShow)
        {
            if (contextMenuToShow != null)
            {
                // Only the top storage-tank node and unit-operation nodes get items here. For the
                // node types set by the subclass constructors the switch matches nothing, so only
                // the publish and base call below run.
                switch (NodeType)
                {
                    case TreeNodeType.StorageTankProtectionTopNode:
                        BuildMenuForStorageTankProtectionTopNode(e, contextMenuToShow);
                        break;
                    case TreeNodeType.UnitOperationsNode:
                        this.BuildMenuForUnitOperationsNode(e, contextMenuToShow);
                        break;
                }
            }

            //publish event for plugins
            var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
            // Runs after the node-specific items are in place, and also when the menu is null. The
            // payload is a key string plus an object array holding this node first and the menu
            // second.
            eventAggregator.GetEvent<RoutedCompositePresentationEvent<KeyValuePair<string, object>>>()
                    .Publish(new KeyValuePair<string, object>("NavigatorTreeNodeContextMenuEventKey", new object[] { this, contextMenuToShow }));

            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        /// <summary>
        /// Binds the add-tank command, then empties the menu, so this single item replaces whatever
        /// the menu held on arrival; its command parameter is the node itself.
        /// </summary>
        private void BuildMenuForStorageTankProtectionTopNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddTankCommand, TreeNodeCommand.ExecuteAddTankCommand));

            parentMenu.Items.Clear();
            MenuItem addNewTankMenu = new MenuItem
            {
                Header = FormResource.ContextMenu_AddStorageTank,
                Command = TreeNodeCommand.AddTankCommand,
                CommandParameter = this,
                CommandTarget = parentMenu.PlacementTarget
            };

            parentMenu.Items.Add(addNewTankMenu);
        }

        /// <summary>
        /// Builds the menu for unit operations node.
        /// </summary>
        /// <param name="e">The e.</param>
        /// <param name="parentMenu">The parent menu.</param>
        private void BuildMenuForUnitOperationsNode(ContextMenuEventArgs e, ContextMenu parentMenu)
        {
            //Cover the special case when UnitOperation is root.
            if (!this.IsHierarchyRoot && this._messager != null)
            {
                //Get out material streams for this block
                var streams = this._messager.GetOutMaterialStreamByBlockName(FullPath);
                // Items are built only for a non-root node with an injected messager, and only
                // when the messager returns at least one outgoing material stream for FullPath;
                // otherwise the menu is left untouched.
                if (streams != null && streams.Count() > 0)
                {
                    parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddPSVCommand, TreeNodeCommand.ExecuteAddPSVCommand));
                    parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.AddRDCommand, TreeNodeCommand.ExecuteAddRDCommand));
                    // Paste alone is bound with a CanExecute handler as well as its Executed
                    // handler.
                    parentMenu.PlacementTarget.CommandBindings.Add(new System.Windows.Input.CommandBinding(TreeNodeCommand.PasteCommand, TreeNodeCommand.ExecutePasteCommand, TreeNodeCommand.CanExecutePasteCommand));

                    // Each of the three top items gets one child per stream, labelled with the
                    // stream's short name and passing its DataPath. For example, streams "U1.S1"
                    // and "U1.S2" give children "S1" and "S2" under each top item.
                    MenuItem addNewPSVMenu = new MenuItem
                    {
                        Header = FormResource.ContextMenu_AddNewPSV
                    };
                    parentMenu.Items.Add(addNewPSVMenu);
                    foreach (var stream in streams)
                    {
                        MenuItem subMenu = new MenuItem
                        {
                            Header = GetShortName(stream.Name),
                            Command = TreeNodeCommand.AddPSVCommand,
                            CommandParameter = stream.DataPath,
                            CommandTarget = parentMenu.PlacementTarget
                        };
                        addNewPSVMenu.Items.Add(subMenu);
                    }

                    //create RD like create new PSV
                    MenuItem addNewRDMenu = new MenuItem
                    {
                        Header = FormResource.ContextMenu_AddRD
                    };
                    parentMenu.Items.Add(addNewRDMenu);
                    foreach (var stream in streams)
                    {
                        MenuItem subMenu = new MenuItem
                        {
                            Header = GetShortName(stream.Name),
                            Command = TreeNodeCommand.AddRDCommand,
                            CommandParameter = stream.DataPath,
                            CommandTarget = parentMenu.PlacementTarget
                        };
                        addNewRDMenu.Items.Add(subMenu);
                    }

                    //create PSV by copy the selected PSV 
                    MenuItem pasteMenu = new MenuItem
                    {
                        Header = FormResource.ContextMenu_Paste
                    };
                    parentMenu.Items.Add(pasteMenu);
                    foreach (var stream in streams)
                    {
                        MenuItem subMenu = new MenuItem
                        {
                            Header = GetShortName(stream.Name),
                            Command = TreeNodeCommand.PasteCommand,
                            CommandParameter = stream.DataPath,
                            CommandTarget = parentMenu.PlacementTarget
                        };
                        pasteMenu.Items.Add(subMenu);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last non-empty segment of a dot-separated name, so "Unit1.Stream3." gives
        /// "Stream3". A name with no segments, such as "" or "..", gives null: Split returns an
        /// empty array, which falls through to the final return.
        /// </summary>
        public static string GetShortName(string fullName)
        {
            string[] nameParts = fullName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (nameParts != null && nameParts.Length > 0)
            {
                return nameParts[nameParts.Length - 1];
            }

            return null;
        }
    }
}

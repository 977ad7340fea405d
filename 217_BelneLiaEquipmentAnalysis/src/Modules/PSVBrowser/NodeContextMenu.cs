/*
 * Registers WPF routed commands on the navigator view and fills each tree node's context menu with
 * items for those commands. RegisterNavPaneCommands must run on the TreeNavigatorView before any
 * menu is used. Each menu item carries its command, the node as CommandParameter and the view as
 * CommandTarget, and the binding on the view casts that parameter back to the expected node type.
 * Executed handlers send text messages through CxsCaseHelper.MyDataProvider.InvokeAction to a data
 * path. Copy and paste share state in NavigatorNodeHelper's CopiedPRDNode and CopiedTankNode: copy
 * stores the node, and paste reads its key and sends a copy message to the target path.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
	// Define context menu commands for the relevant devices in the navigator.
	public static class NodeContextMenu
	{
		// Add commands
		public static readonly RoutedUICommand NavPaneCommand_AddScenario = new RoutedUICommand(FormResource.ContextMenu_AddScenario, " AddScenario", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_PFD = new RoutedUICommand(FormResource.ContextMenu_PFD, "PFD", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_AddPSV = new RoutedUICommand(FormResource.ContextMenu_AddNewPSV, "AddPSV", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_AddRD = new RoutedUICommand(FormResource.ContextMenu_AddRD, "AddRD", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_AddTank = new RoutedUICommand(FormResource.ContextMenu_AddStorageTank, "AddTank", typeof(NodeContextMenu));

		// Device specific commands
		public static readonly RoutedUICommand NavPaneCommand_DeleteTank = new RoutedUICommand(FormResource.ContextMenu_Delete, "Delete", typeof(NodeContextMenu));
		/// <summary>
		/// Copy and Copy_Tank share display text and name but are separate instances. Bindings
		/// match by instance, so each one gets its own handlers and node type.
		/// </summary>
		public static readonly RoutedUICommand NavPaneCommand_Copy = new RoutedUICommand(FormResource.ContextMenu_Copy, "Copy", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_Copy_Tank = new RoutedUICommand(FormResource.ContextMenu_Copy, "Copy", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_Cut = new RoutedUICommand(FormResource.ContextMenu_Cut, "Cut", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_Paste = new RoutedUICommand(FormResource.ContextMenu_Paste, "Paste", typeof(NodeContextMenu));
		/// <summary>
		/// Kept separate from NavPaneCommand_Paste so it can bind to TankRootNode parameters with
		/// its own CanExecute logic.
		/// </summary>
		public static readonly RoutedUICommand NavPaneCommand_Paste_Tank = new RoutedUICommand(FormResource.ContextMenu_Paste_Tank, "Paste", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_Delete = new RoutedUICommand(FormResource.ContextMenu_Delete, "Delete", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_Rename = new RoutedUICommand(FormResource.ContextMenu_Rename, "Rename", typeof(NodeContextMenu));

		public static readonly RoutedUICommand NavPaneCommand_EditScenario = new RoutedUICommand(FormResource.ContextMenu_EditScenario, "EditScenario", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_EditTank = new RoutedUICommand(FormResource.ContextMenu_EditTank, "EditTank", typeof(NodeContextMenu));
		public static readonly RoutedUICommand NavPaneCommand_ChangeType = new RoutedUICommand(FormResource.ContextMenu_ChangeType, "ChangeType", typeof(NodeContextMenu));
		/// <summary>
		/// Must be called once per view before any menu from the Append methods is shown; otherwise
		/// the items' commands have no binding on their CommandTarget and stay disabled. The helper
		/// used for each command decides which node type the parameter is cast to.
		/// </summary>
		public static void RegisterNavPaneCommands(TreeNavigatorView navigatorView)
		{
			if (navigatorView == null)
			{
				throw new ArgumentNullException("navigatorView");
			}

			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_AddScenario, NavPaneCommand_AddScenario_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_AddPSV, NavPaneCommand_AddPSV_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_AddRD, NavPaneCommand_AddRD_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneTankRootCommandBinding(navigatorView, NavPaneCommand_AddTank, NavPaneCommand_AddTank_Executed, NavPaneCommand_AddTank_CanExecute);
			AppendNavPaneTankRootCommandBinding(navigatorView, NavPaneCommand_Paste_Tank, NavPaneCommand_Paste_Tank_Executed, NavPaneCommand_Paste_Tank_CanExecuted);
			AppendNavPaneTankCommandBinding(navigatorView, NavPaneCommand_DeleteTank, NavPaneCommand_DeleteTank_Executed, NavPaneCommand_DeleteTank_CanExecute);
			AppendNavPaneTankCommandBinding(navigatorView, NavPaneCommand_Copy_Tank, NavPaneCommand_Copy_Tank_Executed, NavPaneCommand_Copy_Tank_CanExecuted);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_Copy, NavPaneCommand_Copy_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_Paste, NavPaneCommand_Paste_Executed, NavPaneCommand_Paste_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_Delete, NavPaneCommand_Delete_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_Rename, NavPaneCommand_Rename_Executed, NavPaneCommand_Action_CanExecute);
			AppendNavPaneCommandBinding(navigatorView, NavPaneCommand_ChangeType, NavPaneCommand_ChangeType_Executed, NavPaneCommand_Action_CanExecute);
		}

		#region Create command bindings
		/// <summary>
		/// Wraps typed delegates into WPF handlers for PSVRootNode parameters. The Executed handler
		/// casts without a null check and relies on CanExecute having already rejected other
		/// parameter types.
		/// </summary>
		static void AppendNavPaneCommandBinding(
		   TreeNavigatorView navigatorView,
		   RoutedUICommand command,
		   Action<PSVRootNode> executeAction,
		   Func<PSVRootNode, bool> canExecuteFunction)
		{
			ExecutedRoutedEventHandler executedHandler =
							(sender, args) =>
							{
								PSVRootNode node = args.Parameter as PSVRootNode;
								executeAction(node);
							};

			CanExecuteRoutedEventHandler canExecuteHandler =
							(sender, args) =>
							{
								PSVRootNode node = args.Parameter as PSVRootNode;
								// A parameter of another type, such as a TankNode sent to AddPSV,
								// becomes null here, so the item is disabled and the typed
								// function is never called.
								args.CanExecute = (node != null)
																					 && canExecuteFunction(node);
							};

			navigatorView.CommandBindings.Add(
							new CommandBinding(
											command, executedHandler, canExecuteHandler));
		}

		/// <summary>
		/// Same pattern as AppendNavPaneCommandBinding, with the parameter cast to TankRootNode.
		/// </summary>
		static void AppendNavPaneTankRootCommandBinding(
			 TreeNavigatorView navigatorView,
			 RoutedUICommand command,
			 Action<TankRootNode> executeAction,
			 Func<TankRootNode, bool> canExecuteFunction)
		{
			ExecutedRoutedEventHandler executedHandler =
							(sender, args) =>
							{
								TankRootNode node = args.Parameter as TankRootNode;
								executeAction(node);
							};

			CanExecuteRoutedEventHandler canExecuteHandler =
							(sender, args) =>
							{
								TankRootNode node = args.Parameter as TankRootNode;
								args.CanExecute = (node != null)
																					 && canExecuteFunction(node);
							};

			navigatorView.CommandBindings.Add(
							new CommandBinding(
											command, executedHandler, canExecuteHandler));
		}

		/// <summary>
		/// Same pattern again, with the parameter cast to TankNode.
		/// </summary>
		static void AppendNavPaneTankCommandBinding(
			 TreeNavigatorView navigatorView,
			 RoutedUICommand command,
			 Action<TankNode> executeAction,
			 Func<TankNode, bool> canExecuteFunction)
		{
			ExecutedRoutedEventHandler executedHandler =
							(sender, args) =>
							{
								TankNode node = args.Parameter as TankNode;
								executeAction(node);
							};

			CanExecuteRoutedEventHandler canExecuteHandler =
							(sender, args) =>
							{
								TankNode node = args.Parameter as TankNode;
								args.CanExecute = (node != null)
																					 && canExecuteFunction(node);
							};

			navigatorView.CommandBindings.Add(
							new CommandBinding(
											command, executedHandler, canExecuteHandler));
		}
		#endregion

		/// <summary>
		/// Chooses menu items from the node's NodeType string. UO nodes get directly built submenus
		/// with Click handlers, while the other cases add command-bound items.
		/// </summary>
		public static void AppendContextMenuItemsToNode(
		   TreeNavigatorView targetNavigatorView,
		   PSVRootNode targetNode,
		   ContextMenu menu)
		{
			if (targetNavigatorView == null)
			{
				throw new ArgumentNullException("targetNavigatorView");
			}

			if (targetNode == null)
			{
				throw new ArgumentNullException("targetNode");
			}

			if (menu == null)
			{
				throw new ArgumentNullException("menu");
			}
			switch (targetNode.NodeType)
			{
				case "UO":
					// A UO node with no Products list gets no items.
					if ((targetNode as UONode).Products == null)
						break;
					AppendCreatePSVMenuItem(targetNode, menu);
					AppendPasteMenuItem(targetNode, menu);
					break;
				case "UnattachedStreams":
					// None of these items asks for a separator, so they appear as a plain block.
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_AddPSV, false);
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_AddRD, false);
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Paste, false);
					break;
				case "PRD":
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_AddScenario, false);
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Copy, false);
					// The separator appears here because AddScenario and Copy were already added,
					// which sets the menu apart before Delete.
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Delete, true);
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Rename, false);
					break;
				case "EmScenario":
					// If the caller passed an empty menu, HasItems is false, so no leading
					// separator is added.
					AppendContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Delete, true);
					break;
				// Subflowsheet nodes leave the menu exactly as the caller passed it.
				case "Subflowsheet":
				case "ColSubflowsheet":
					break;
				default:
					// Any other node type ends with an empty menu, including items the caller
					// added beforehand.
					menu.Items.Clear();
					break;
			}
		}

		public static void AppendTankContextMenuItemsToNode(
		   TreeNavigatorView targetNavigatorView,
		   TankNode targetNode,
		   ContextMenu menu)
		{
			if (targetNavigatorView == null)
			{
				throw new ArgumentNullException("targetNavigatorView");
			}

			if (targetNode == null)
			{
				throw new ArgumentNullException("targetNode");
			}

			if (menu == null)
			{
				throw new ArgumentNullException("menu");
			}

			// The resulting order is Delete, then a separator, then Copy.
			AppendTankContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_DeleteTank, false);
			AppendTankContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Copy_Tank, true);
		}
		public static void AppendTankRootContextMenuItemsToNode(
		   TreeNavigatorView targetNavigatorView,
		   TankRootNode targetNode,
		   ContextMenu menu)
		{
			if (targetNavigatorView == null)
			{
				throw new ArgumentNullException("targetNavigatorView");
			}

			if (targetNode == null)
			{
				throw new ArgumentNullException("targetNode");
			}

			if (menu == null)
			{
				throw new ArgumentNullException("menu");
			}

			// The resulting order is Add Tank, then a separator, then Paste.
			AppendTankRootContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_AddTank, false);
			AppendTankRootContextMenuItem(targetNavigatorView, targetNode, menu, NavPaneCommand_Paste_Tank, true);
		}

		static void AppendContextMenuItem(
			 TreeNavigatorView targetNavigatorView,
			 PSVRootNode targetNode,
			 ContextMenu menu,
			 RoutedUICommand command,
			 bool insertSeparatorFirst = false)
		{
			// The separator is only added after existing items, so a menu never starts with one.
			if (insertSeparatorFirst && menu.HasItems)
			{
				menu.Items.Add(new Separator());
			}

			// Text comes from the RoutedUICommand, and enabled state comes from the binding on the
			// CommandTarget view.
			MenuItem menuItem = new MenuItem();
			menuItem.Command = command;
			menuItem.CommandParameter = targetNode;
			menuItem.CommandTarget = targetNavigatorView;
			menu.Items.Add(menuItem);
		}

		static void AppendTankRootContextMenuItem(
			 TreeNavigatorView targetNavigatorView,
			 TankRootNode targetNode,
			 ContextMenu menu,
			 RoutedUICommand command,
			 bool insertSeparatorFirst = false)
		{
			if (insertSeparatorFirst && menu.HasItems)
			{
				menu.Items.Add(new Separator());
			}

			MenuItem menuItem = new MenuItem();
			menuItem.Command = command;
			menuItem.CommandParameter = targetNode;
			menuItem.CommandTarget = targetNavigatorView;
			menu.Items.Add(menuItem);
		}

		static void AppendTankContextMenuItem(
			 TreeNavigatorView targetNavigatorView,
			 TankNode targetNode,
			 ContextMenu menu,
			 RoutedUICommand command,
			 bool insertSeparatorFirst = false)
		{
			if (insertSeparatorFirst && menu.HasItems)
			{
				menu.Items.Add(new Separator());
			}

			MenuItem menuItem = new MenuItem();
			menuItem.Command = command;
			menuItem.CommandParameter = targetNode;
			menuItem.CommandTarget = targetNavigatorView;
			menu.Items.Add(menuItem);
		}

		#region Executed those commands
		/// <summary>
		/// Adds the "place holder" cache entry only when it is absent, then asks the node's own
		/// data path to create an emergency scenario.
		/// </summary>
		static void NavPaneCommand_AddScenario_Executed(PSVRootNode targetNode)
		{
			if (!NavigatorNodeHelper.NodesCache.ContainsKey("place holder"))
				NavigatorNodeHelper.NodesCache.Add("place holder", null);
			
			CxsCaseHelper.MyDataProvider.InvokeAction(targetNode.DataPath, "SendMessage", false, "CreateEmergencyScenario");
		
		}

		/// <summary>
		/// Builds two submenus, Add PSV for i = 0 and Add RD for i = 1. Each lists the UO's
		/// products sorted by id; for example, products S2 and S1 appear as S1, S2. Products with
		/// an empty path are skipped, but the submenu is still added even when all of them are
		/// skipped.
		/// </summary>
		static void AppendCreatePSVMenuItem(PSVRootNode targetNode, ContextMenu menu)
		{
			if (targetNode == null)
				return;
			if (string.IsNullOrEmpty((targetNode as PSVRootNode).DataPath))
				return;
			for (int i = 0; i < 2; i++)
			{
				MenuItem addPSV = new MenuItem();
				if (i == 0)
					addPSV.Header = FormResource.ContextMenu_AddNewPSV;
				else
					addPSV.Header = FormResource.ContextMenu_AddRD;
				foreach (var info in (targetNode as UONode).Products.OrderBy(p => p.id))
				{
					if (string.IsNullOrEmpty(info.path))
						continue;
					if (i == 0)
						addPSV.Items.Add(CreatePSVSceondLevelMenuItem(info, (targetNode as PSVRootNode), true));
					else
						addPSV.Items.Add(CreatePSVSceondLevelMenuItem(info, (targetNode as PSVRootNode), false));
				}
				menu.Items.Add(addPSV);
			}
		}

		/// <summary>
		/// The header is the stream id. The click handler sends the create message to the stream's
		/// own path, not to the UO's path.
		/// </summary>
		static MenuItem CreatePSVSceondLevelMenuItem(CxsNodeInfo streamInfo, PSVRootNode root, bool bpsv)
		{
			MenuItem streamMenuInfo = new MenuItem();
			streamMenuInfo.Header = streamInfo.id;
			if (bpsv)
			{
				streamMenuInfo.Click += (sender, args) =>
				{
					// Captures streamInfo and root, so the click acts on the stream this item was
					// built for.
					AddPSV(root, streamInfo.path, streamInfo.id, root.Text);
				};
			}
			else
			{
				streamMenuInfo.Click += (sender, args) =>
				{
					AddRD(root, streamInfo.path, streamInfo.id, root.Text);
				};
			}
			return streamMenuInfo;
		}

		/// <summary>
		/// Builds the UO paste item directly instead of binding it to a command, because the paste
		/// target is an outlet stream rather than the UO node.
		/// </summary>
		static void AppendPasteMenuItem(PSVRootNode node, ContextMenu menu)
		{
			if (node == null)
				return;
			if (string.IsNullOrEmpty(node.DataPath))
				return;
			MenuItem PasteMenu = new MenuItem();
			PasteMenu.Header = FormResource.ContextMenu_Paste;
			bool enabled = NavPaneCommand_Paste_CanExecute(node);
			// The product count is checked only after CanExecute passes, because of short-circuit
			// evaluation.
			if (!enabled || (node as UONode).Products.Count == 0)
				PasteMenu.IsEnabled = false;
			else
			{
				List<CxsNodeInfo> outlets = (node as UONode).Products;
				// With two or more outlets, each one gets a submenu entry. With exactly one, the
				// Paste item itself pastes onto that outlet.
				if (outlets.Count > 1)
				{
					foreach (var outlet in outlets.OrderBy(p => p.id))
					{
						if (string.IsNullOrEmpty(outlet.path))
							continue;
						MenuItem menuInfo = new MenuItem();
						menuInfo.Header = outlet.id;
						// Each closure captures its own outlet and reads CopiedPRDNode at click
						// time, so the node copied most recently before the click is what gets
						// pasted.
						menuInfo.Click += (sender, args) =>
						{
							PasteNode(NavigatorNodeHelper.CopiedPRDNode, outlet.path);
						};
						PasteMenu.Items.Add(menuInfo);
					}
				}
				else
				{
					PasteMenu.Click += (sender, args) =>
					{
						PasteNode(NavigatorNodeHelper.CopiedPRDNode, outlets[0].path);
					};
				}
			}
			menu.Items.Add(PasteMenu);
		}

		static void NavPaneCommand_PFD_Executed(PSVRootNode node)
		{

		}

		/// <summary>
		/// Sends the create request to the node's own DataPath. AddPSV uses only that path and
		/// ignores its other arguments.
		/// </summary>
		static void NavPaneCommand_AddPSV_Executed(PSVRootNode node)
		{
			if (node == null)
				return;
			if (string.IsNullOrEmpty(node.DataPath))
				return;

			AddPSV(node, node.DataPath, node.Text, String.Empty);
		}

		/// <summary>
		/// Mirrors the AddPSV handler but sends the rupture disk create message instead.
		/// </summary>
		static void NavPaneCommand_AddRD_Executed(PSVRootNode node)
		{
			if (node == null)
				return;
			if (string.IsNullOrEmpty(node.DataPath))
				return;

			AddRD(node, node.DataPath, node.Text, String.Empty);
		}
		static void NavPaneCommand_AddTank_Executed(TankRootNode node)
		{
			if (node == null)
				return;
			// Tank creation and tank paste both address this one fixed model path, not the tank
			// root node's path.
			string datapath = "Top.appModel.Variables.PSV Sizing Manager";
			AddTank(node, datapath);
		}

		static void NavPaneCommand_Copy_Tank_Executed(TankNode node)
		{
			// Only records the node; no message is sent until a paste.
			NavigatorNodeHelper.CopiedTankNode = node;
		}

		static void NavPaneCommand_Paste_Tank_Executed(TankRootNode node)
		{
			if (node == null)
				return;
			string datapath = "Top.appModel.Variables.PSV Sizing Manager";
			// The tank key goes into the message text; a key of 7 gives "CopyStorageTank 7".
			int key = NavigatorNodeHelper.CopiedTankNode.TankKey.Value;
			CxsCaseHelper.MyDataProvider.InvokeAction(datapath, "SendMessage", false, string.Format("CopyStorageTank {0}", key.ToString()));
		}

		static bool NavPaneCommand_Copy_Tank_CanExecuted(TankNode node)
		{
			if (node == null)
				return false;
			// Only nodes whose NodeType is "Tank" and that have a data path can be copied.
			if (node.NodeType != "Tank" || node.DataPath == null)
			{
				return false;
			}
			return true;
		}

		static bool NavPaneCommand_Paste_Tank_CanExecuted(TankRootNode node)
		{
			if (node == null)
				return false;
			// Paste stays disabled until a tank has been copied.
			if (NavigatorNodeHelper.CopiedTankNode == null)
			{
				return false;
			}
			return true;
		}
		static void NavPaneCommand_DeleteTank_Executed(TankNode node)
		{
			// Asks for confirmation with the tank's Text in the prompt. Only OK sends Delete to
			// the tank's path; Cancel leaves the tank unchanged.
			if (MessageBox.Show(string.Format(PSVControlResources.FormResource.message_DeleteTank, node.Text),
																	 PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OKCancel,
																	 MessageBoxImage.Question) == MessageBoxResult.OK)
			{
				CxsCaseHelper.MyDataProvider.InvokeAction(node.DataPath, "SendMessage", false, "Delete");
			}
		}

		static void NavPaneCommand_Copy_Executed(PSVRootNode node)
		{
			// A node that is not a PSVNode sets CopiedPRDNode to null, which keeps Paste disabled
			// through NavPaneCommand_Paste_CanExecute. CutNode is reset so the copy is treated as
			// a plain copy.
			NavigatorNodeHelper.CopiedPRDNode = node as PSVNode;
			NavigatorNodeHelper.CutNode = false;
		}

		static void NavPaneCommand_Cut_Executed(PSVRootNode node)
		{
		}

		static void NavPaneCommand_Paste_Executed(PSVRootNode node)
		{
			// Pastes onto the target node's own data path, such as the unattached-streams node.
			PasteNode(NavigatorNodeHelper.CopiedPRDNode, node.DataPath);
		}

		static void NavPaneCommand_Delete_Executed(PSVRootNode node)
		{
			// A PRD is deleted by a message to its own path. A scenario is deleted through its
			// parent's path with its key in the message, for example "DeleteEmergencyScenario 3".
			// Other node types do nothing.
			if (node.NodeType == "PRD")
			{
				CxsCaseHelper.MyDataProvider.InvokeAction(node.DataPath, "SendMessage", false, "Delete");
			}
			else if (node as ScenarioNode != null)
			{
				var scenario = node as ScenarioNode;
				string transMsg = "DeleteEmergencyScenario " + scenario.ModelKey.Value.ToString();
				CxsCaseHelper.MyDataProvider.InvokeAction(node.Parent.DataPath, "SendMessage", false, transMsg);
			}
		}

		static void NavPaneCommand_Rename_Executed(PSVRootNode node)
		{
			// Both the window and the application are resolved from the node's Unity container.
			// The active case is passed by ref, and the window is shown modally.
			ValveNameWindow w = node.UnityContainer.Resolve<ValveNameWindow>();
			string path = node.DataPath;
			PsvModelKey key = (node as PSVNode).PSVkey;
			var psvcase = node.UnityContainer.Resolve<UserInterface.PSVApplication>().ActiveCase;
			w.Initialize(path, ref psvcase, key);
			w.ShowDialog();
		}

		/// <summary>
		/// Selecting the node is the whole action here.
		/// </summary>
		static void NavPaneCommand_EditScenario_Executed(PSVRootNode node)
		{
			node.IsSelected = true;
		}

		static void NavPaneCommand_EditTank_Executed(PSVRootNode node)
		{
			node.IsSelected = true;
		}

		static void NavPaneCommand_ChangeType_Executed(PSVRootNode node)
		{
		}
		#endregion

		#region Can Execute them
		/// <summary>
		/// Requires the node, its parent and both of their data paths, because the executed
		/// handlers send messages to node.DataPath or node.Parent.DataPath.
		/// </summary>
		static bool NavPaneCommand_Action_CanExecute(PSVRootNode node)
		{
			// Prevent exceptions
			if (node == null | node.Parent == null || node.DataPath == null || node.Parent.DataPath == null)
				return false;
			return true;
		}

		/// <summary>
		/// Always true, so the binding's type and null check is the only gate.
		/// </summary>
		static bool NavPaneCommand_AddTank_CanExecute(TankRootNode node)
		{
			return true;
		}

		static bool NavPaneCommand_DeleteTank_CanExecute(TankNode node)
		{
			return true;
		}
		/// <summary>
		/// Paste is allowed only on UnattachedStreams or UO targets, and only while the copied node
		/// is a PRD. For example, a copied PRD can be pasted onto a UO but not onto another PRD
		/// node.
		/// </summary>
		static bool NavPaneCommand_Paste_CanExecute(PSVRootNode node)
		{
			bool enabled = NavPaneCommand_Action_CanExecute(node);
			if (!enabled)
				return enabled;
			if (node.NodeType == "UnattachedStreams" || node.NodeType == "UO")
			{
				if (NavigatorNodeHelper.CopiedPRDNode != null &&
					NavigatorNodeHelper.CopiedPRDNode.NodeType == "PRD")
					enabled = true;
				else
					enabled = false;
			}
			else
			{
				enabled = false;
			}

			return enabled;
		}

		#endregion

		/// <summary>
		/// Maps an orifice sizing method to its display string through the shared translation
		/// table.
		/// </summary>
		public static string GetResourceName(OrificeSizingMethod type)
		{
			return TranslateUiStrings.OrificeSizingMethod.StringValue(type);
		}

		/// <summary>
		/// Adds the cache entry under "place holder" only when missing, then asks the data model at
		/// datapath to create a PSV sizing. The node, refstream and refuo arguments are not used.
		/// </summary>
		public static void AddPSV(PSVRootNode node, string datapath, string refstream, string refuo)
		{
			if (!NavigatorNodeHelper.NodesCache.ContainsKey("place holder"))
				NavigatorNodeHelper.NodesCache.Add("place holder", null);
			CxsCaseHelper.MyDataProvider.InvokeAction(datapath, "SendMessage", false, "CreatePSVSizing");
		}
		/// <summary>
		/// Same steps as AddPSV, but it creates a rupture disk.
		/// </summary>
		public static void AddRD(PSVRootNode node, string datapath, string refstream, string refuo)
		{
			if (!NavigatorNodeHelper.NodesCache.ContainsKey("place holder"))
				NavigatorNodeHelper.NodesCache.Add("place holder", null);
			CxsCaseHelper.MyDataProvider.InvokeAction(datapath, "SendMessage", false, "CreateRuptureDisk");
		}
		/// <summary>
		/// The copy message depends on the source's PRDType: a PSV with key 12 sends "CopyPSVSizing
		/// 12", and any other type sends "CopyRuptureDisk 12". The message goes to the target
		/// stream's path.
		/// </summary>
		static void PasteNode(PSVNode source, string refstreamDataPath)
		{
			int key = source.PSVkey.Value;
			if (source.PRDType == ReliefDeviceType.psv)
			{
				CxsCaseHelper.MyDataProvider.InvokeAction(refstreamDataPath, 
				   "SendMessage", false, string.Format("CopyPSVSizing {0}", key));
			}
			else
			{
				CxsCaseHelper.MyDataProvider.InvokeAction(refstreamDataPath, 
				   "SendMessage", false, string.Format("CopyRuptureDisk {0}", key));
			}
		}
		static void CutNode(PSVRootNode parent, PSVRootNode cutnode)
		{
		}

		// Add a storage tank
		public static void AddTank(TankRootNode node, string datapath)
		{
			// Same cache step as AddPSV, followed by a request to create a storage tank at the
			// given path.
			if (!NavigatorNodeHelper.NodesCache.ContainsKey("place holder"))
				NavigatorNodeHelper.NodesCache.Add("place holder", null);
			CxsCaseHelper.MyDataProvider.InvokeAction(datapath, "SendMessage", false, "CreateStorageTank");
		}
	}
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Shows the workspace's item collections (optionally under a workspace root node) with their
	/// definitions, and for classed items their class values and attributes. Double-click or the
	/// context menu's Open raises Item_Open_Clicked; Copy, Delete and New raise their events
	/// unless the viewer is read-only.
	/// </summary>
	public class DefinitionTreeViewer : RepositoryTreeViewerBase
	{
		public delegate void GridClickEventHandler(object sender, GridClickEventArgs e);

		public event GridClickEventHandler Item_Open_Clicked;
		public event GridClickEventHandler Item_Copy_Clicked;
		public event GridClickEventHandler Item_Delete_Clicked;
		public event ItemSelectedEventHandler Item_New_Clicked;

		private readonly MenuItem menuCopy;
		private readonly MenuItem menuDelete;
		private readonly MenuItem menuNew;

		public DefinitionTreeViewer()
		{
			ContextMenu menu = new ContextMenu();
			menu.MenuItems.Add("Open", delegate { RaiseGridClick(Item_Open_Clicked); });
			menuCopy = menu.MenuItems.Add("Copy", delegate { RaiseGridClick(Item_Copy_Clicked); });
			menuDelete = menu.MenuItems.Add("Delete", delegate { RaiseGridClick(Item_Delete_Clicked); });
			menuNew = menu.MenuItems.Add("New", delegate { OnNewClicked(); });
			menu.Popup += delegate { menuCopy.Enabled = menuDelete.Enabled = menuNew.Enabled = !ReadOnly; };
			treeView.ContextMenu = menu;
			treeView.NodeMouseDoubleClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { treeView.SelectedNode = e.Node; RaiseGridClick(Item_Open_Clicked); };
			treeView.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { if (e.Button == MouseButtons.Right) treeView.SelectedNode = e.Node; };
			OptionShowDefinitions = true;
			OptionSortedTree = true;
		}

		#region Options and settings

		/// <summary>
		/// When set, only collections of these item types are shown.
		/// </summary>
		public Type[] AvailableCollections { get; set; }

		/// <summary>
		/// With OptionShowCategories, only the collections of these categories are shown.
		/// </summary>
		public ICategory[] Categories { get; set; }

		public bool Initializing { get; set; }
		public string IP { get; set; }
		public string ServerName { get; set; }
		public bool OptionRemoveRootNode { get; set; }
		public bool OptionShowCategories { get; set; }
		public bool OptionShowClassAttributes { get; set; }
		public bool OptionShowClassValues { get; set; }
		public bool OptionShowDefinedDynamicsOnly { get; set; }
		public bool OptionShowDefinitions { get; set; }
		public bool OptionShowFixedCollections { get; set; }
		public bool OptionShowInactiveDefinitions { get; set; }
		public bool OptionShowIntrinsicAttributes { get; set; }
		public bool OptionShowNewCalc { get; set; }

		public bool OptionSortedTree
		{
			get { return treeView.Sorted; }
			set { treeView.Sorted = value; }
		}

		/// <summary>
		/// The item of the selected node; setting it selects that item's node.
		/// </summary>
		[Browsable(false)]
		public IRepositoryItem SelectedItemExternal
		{
			get { return ItemOf(treeView.SelectedNode); }
			set
			{
				TreeNode node = (value != null) ? FindNode(treeView.Nodes, value) : null;
				if (node != null)
					treeView.SelectedNode = node;
			}
		}

		#endregion

		protected override void FillTree(TreeNodeCollection nodes)
		{
			if (!OptionRemoveRootNode)
			{
				TreeNode root = new TreeNode(ControlServices.Workspace.Name);
				nodes.Add(root);
				nodes = root.Nodes;
			}
			foreach (IRepositoryItemCollection coll in ShownCollections())
			{
				TreeNode collNode = new TreeNode(coll.Name);
				collNode.Tag = coll;
				collNode.ToolTipText = coll.ItemType.Name;
				nodes.Add(collNode);
				if (!OptionShowDefinitions)
					continue;
				IEnumerable items = OptionShowInactiveDefinitions ? (IEnumerable)coll : coll.At(ActiveDate);
				foreach (IRepositoryItem item in items)
					collNode.Nodes.Add(CreateItemNode(item));
			}
		}

		private ArrayList ShownCollections()
		{
			ArrayList shown = new ArrayList();
			if (OptionShowCategories && Categories != null)
			{
				shown.AddRange(ControlServices.GetCollectionArrayForCategories(Categories));
				return shown;
			}
			foreach (IRepositoryController controller in ControlServices.ComponentList)
			{
				IRepository repo = ControlServices.GetRepository(controller);
				if (repo == null)
					continue;
				foreach (IRepositoryItemCollection coll in repo.Collections)
				{
					if (coll.IsFixed && !OptionShowFixedCollections)
						continue;
					if (AvailableCollections != null && Array.IndexOf(AvailableCollections, coll.ItemType) < 0)
						continue;
					shown.Add(coll);
				}
			}
			return shown;
		}

		private TreeNode CreateItemNode(IRepositoryItem item)
		{
			TreeNode node = new TreeNode(item.Name);
			node.Tag = item;
			if (item is IDescribedItem)
				node.ToolTipText = ((IDescribedItem)item).Description;
			if (OptionShowClassValues && item is IClassedItem && ((IClassedItem)item).ClassValues != null)
			{
				foreach (IClassValue classValue in ((IClassedItem)item).ClassValues)
				{
					TreeNode valueNode = new TreeNode(classValue.ClassDefinition.Name);
					valueNode.Tag = classValue;
					if (OptionShowClassAttributes)
					{
						foreach (IClassAttributeValue attrValue in classValue.ClassAttributeValues)
						{
							TreeNode attrNode = new TreeNode(attrValue.ClassAttributeDefinition.Name);
							attrNode.Tag = attrValue;
							valueNode.Nodes.Add(attrNode);
						}
					}
					node.Nodes.Add(valueNode);
				}
			}
			return node;
		}

		/// <summary>
		/// Class value and attribute nodes stand for the item they belong to.
		/// </summary>
		protected override IRepositoryItem ItemOf(TreeNode node)
		{
			while (node != null && !(node.Tag is IRepositoryItem) && !(node.Tag is IRepositoryItemCollection))
				node = node.Parent;
			return base.ItemOf(node);
		}

		/// <summary>
		/// Ends the selected item at its start date (removes it from the active date on) and
		/// shows the tree again.
		/// </summary>
		public bool SetItemsEndDatetoStartDate()
		{
			IRepositoryItem item = ItemOf(treeView.SelectedNode);
			if (item == null || ReadOnly)
				return false;
			bool done = ControlServices.SetItemsEndDatetoStartDate(new ArrayList(new object[] { item }));
			LoadData();
			return done;
		}

		private void RaiseGridClick(GridClickEventHandler handler)
		{
			IRepositoryItem item = ItemOf(treeView.SelectedNode);
			if (handler != null && item != null)
				handler(this, new GridClickEventArgs(item));
		}

		/// <summary>
		/// New is offered for the selected collection, or for the collection of the selected item.
		/// </summary>
		private void OnNewClicked()
		{
			TreeNode node = treeView.SelectedNode;
			object selected = (node != null && node.Tag is IRepositoryItemCollection) ? node.Tag : (object)ItemOf(node);
			if (Item_New_Clicked != null && selected != null)
				Item_New_Clicked(this, new ItemSelectedEventArgs(selected));
		}
	}
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Shows each hierarchy definition at the active date with its nodes; with ShowDefinition off
	/// the root node's children stand at the top. Children are ordered by HierarchySortOrder when
	/// given, otherwise by SortOrder. Double-click or Enter on a node raises Item_Selected with the
	/// item the node holds (its content, else its hierarchy).
	/// </summary>
	public class HierarchyDefinitionTreeViewer : RepositoryTreeViewerBase
	{
		public event ItemSelectedEventHandler Item_Selected;

		public HierarchyDefinitionTreeViewer()
		{
			ShowDefinition = true;
			SortOrder = Belnelia.BELRELIO.Hierarchy.SortOrder.Name;
			treeView.NodeMouseDoubleClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { treeView.SelectedNode = e.Node; RaiseItemSelected(); };
			treeView.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) RaiseItemSelected(); };
		}

		public string DisplayLogic { get; set; }
		public bool OpsNavLogic { get; set; }
		public bool OptionShowDefinedDynamicsOnly { get; set; }
		public bool ShowDefinition { get; set; }
		public Belnelia.BELRELIO.Hierarchy.SortOrder SortOrder { get; set; }

		[Browsable(false)]
		public IHierarchySortOrder HierarchySortOrder { get; set; }

		protected override void FillTree(TreeNodeCollection nodes)
		{
			IRepositoryItemCollection hierarchies = ControlServices.GetCollection(typeof(IHierarchyDefinition));
			if (hierarchies == null)
				return;
			foreach (IHierarchyDefinition hierarchy in hierarchies.At(ActiveDate))
			{
				TreeNodeCollection target = nodes;
				if (ShowDefinition)
				{
					TreeNode hierarchyNode = new TreeNode(hierarchy.Name);
					hierarchyNode.Tag = hierarchy;
					nodes.Add(hierarchyNode);
					target = hierarchyNode.Nodes;
				}
				if (hierarchy.RootNode != null)
					AddChildren(target, hierarchy.RootNode);
			}
		}

		private void AddChildren(TreeNodeCollection nodes, IHierarchyNodeDefinition parent)
		{
			foreach (IHierarchyNodeDefinition child in SortedChildren(parent))
			{
				TreeNode node = new TreeNode(child.Name);
				node.Tag = child;
				node.ToolTipText = child.Path;
				nodes.Add(node);
				AddChildren(node.Nodes, child);
			}
		}

		private IHierarchyNodeDefinition[] SortedChildren(IHierarchyNodeDefinition parent)
		{
			if (HierarchySortOrder != null)
				return parent.SortedChildNodes(HierarchySortOrder);
			IHierarchyNodeDefinition[] children = (IHierarchyNodeDefinition[])parent.ChildNodes.Clone();
			switch (SortOrder)
			{
				case Belnelia.BELRELIO.Hierarchy.SortOrder.ByNodeNameAscending:
					Array.Sort(children, delegate(IHierarchyNodeDefinition a, IHierarchyNodeDefinition b) { return string.Compare(a.Name, b.Name, StringComparison.Ordinal); });
					break;
				case Belnelia.BELRELIO.Hierarchy.SortOrder.ByNodeNameDescending:
					Array.Sort(children, delegate(IHierarchyNodeDefinition a, IHierarchyNodeDefinition b) { return string.Compare(b.Name, a.Name, StringComparison.Ordinal); });
					break;
				case Belnelia.BELRELIO.Hierarchy.SortOrder.ByNodeSortIndexAscending:
					Array.Sort(children, delegate(IHierarchyNodeDefinition a, IHierarchyNodeDefinition b) { return a.SortIndex.CompareTo(b.SortIndex); });
					break;
			}
			return children;
		}

		/// <summary>
		/// A node stands for the item it holds, found in the workspace by its content identifier;
		/// a node without content stands for its hierarchy.
		/// </summary>
		protected override IRepositoryItem ItemOf(TreeNode node)
		{
			IHierarchyNodeDefinition nodeDef = (node != null) ? node.Tag as IHierarchyNodeDefinition : null;
			if (nodeDef == null)
				return base.ItemOf(node);
			IRepositoryItem content = null;
			if (nodeDef.ContentIdentifier != null && ControlServices != null)
				content = ControlServices.Workspace.Find(nodeDef.ContentIdentifier) as IRepositoryItem;
			return (content != null) ? content : nodeDef.Hierarchy;
		}

		private void RaiseItemSelected()
		{
			IRepositoryItem item = ItemOf(treeView.SelectedNode);
			if (Item_Selected != null && item != null)
				Item_Selected(this, new ItemSelectedEventArgs(item));
		}
	}
}

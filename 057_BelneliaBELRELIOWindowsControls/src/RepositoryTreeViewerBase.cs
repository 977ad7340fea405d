using System;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// What the definition, class and hierarchy tree viewers share: a tree filled by FillTree
	/// from the workspace of ControlServices, item drag as identifier text, the drop events of
	/// the tree, and finding a node again by its item or identifier.
	/// </summary>
	public abstract class RepositoryTreeViewerBase : ConnectableWinControl
	{
		protected readonly TreeView treeView = new TreeView();
		private DateTime activeDate;

		public event DragEventHandler Item_DragEnter;
		public event DragEventHandler Item_DragOver;
		public event DragEventHandler Item_DragDrop;

		protected RepositoryTreeViewerBase()
		{
			this.treeView.Dock = DockStyle.Fill;
			this.treeView.HideSelection = false;
			this.treeView.ItemDrag += new ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeView.DragEnter += delegate(object sender, DragEventArgs e) { if (Item_DragEnter != null) Item_DragEnter(this, e); };
			this.treeView.DragOver += delegate(object sender, DragEventArgs e) { if (Item_DragOver != null) Item_DragOver(this, e); };
			this.treeView.DragDrop += delegate(object sender, DragEventArgs e) { if (Item_DragDrop != null) Item_DragDrop(this, e); };
			this.Controls.Add(this.treeView);
		}

		/// <summary>
		/// The time the items are shown at; unset (DateTime of 0) follows ControlServices.
		/// </summary>
		public DateTime ActiveDate
		{
			get
			{
				if (activeDate.Ticks == 0 && ControlServices != null)
					return ControlServices.ActiveDate;
				return activeDate;
			}
			set { activeDate = value; }
		}

		/// <summary>
		/// Shows each node's tool tip (its item's description or path).
		/// </summary>
		public bool EnableHint
		{
			get { return treeView.ShowNodeToolTips; }
			set { treeView.ShowNodeToolTips = value; }
		}

		public override bool AllowDrop
		{
			get { return treeView.AllowDrop; }
			set { treeView.AllowDrop = value; base.AllowDrop = value; }
		}

		[Browsable(false)]
		public TreeNodeCollection Nodes
		{
			get { return treeView.Nodes; }
		}

		[Browsable(false)]
		public TreeNode SelectedNode
		{
			get { return treeView.SelectedNode; }
		}

		/// <summary>
		/// Fills the tree; nothing is shown until ControlServices has a workspace.
		/// </summary>
		public override void LoadData()
		{
			treeView.BeginUpdate();
			try
			{
				treeView.Nodes.Clear();
				if (ControlServices != null && ControlServices.Workspace != null)
					FillTree(treeView.Nodes);
			}
			finally
			{
				treeView.EndUpdate();
			}
		}

		public void ReloadData()
		{
			LoadData();
		}

		/// <summary>
		/// Selects the node of the item the identifier names; returns false when it is not shown.
		/// </summary>
		public bool LoadIdentifier(string identifier)
		{
			if (ControlServices == null)
				return false;
			if (treeView.Nodes.Count == 0)
				LoadData();
			object item = ControlServices.ParseIdentifier(identifier);
			TreeNode node = (item != null) ? FindNode(treeView.Nodes, item) : null;
			if (node != null)
				treeView.SelectedNode = node;
			return node != null;
		}

		protected abstract void FillTree(TreeNodeCollection nodes);

		/// <summary>
		/// The repository item a node stands for, or null.
		/// </summary>
		protected virtual IRepositoryItem ItemOf(TreeNode node)
		{
			return (node != null) ? node.Tag as IRepositoryItem : null;
		}

		protected TreeNode FindNode(TreeNodeCollection nodes, object item)
		{
			foreach (TreeNode node in nodes)
			{
				if (item.Equals(node.Tag) || item.Equals(ItemOf(node)))
					return node;
				TreeNode found = FindNode(node.Nodes, item);
				if (found != null)
					return found;
			}
			return null;
		}

		private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			IRepositoryItem item = ItemOf(e.Item as TreeNode);
			if (item != null && ControlServices != null)
				treeView.DoDragDrop(ControlServices.CreateIntIdentifier(item), DragDropEffects.Copy);
		}
	}
}

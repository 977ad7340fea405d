using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Shows the class definitions at the active date with their class attributes, flat or (with
	/// ShowInheritance) under their parent classes. IncludedClasses / ExcludedClasses filter by
	/// class name; selecting a class sets SelectedClassIdentifier and raises Item_Selected.
	/// </summary>
	public class ClassDefinitionTreeViewer : RepositoryTreeViewerBase
	{
		private string selectedClassIdentifier;

		public event ItemSelectedEventHandler Item_Selected;

		public ClassDefinitionTreeViewer()
		{
			treeView.Sorted = true;
			treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
		}

		public bool ExcludeArrayAttributes { get; set; }
		public string[] ExcludedClasses { get; set; }
		public string[] IncludedClasses { get; set; }
		public bool ShowInheritance { get; set; }

		/// <summary>
		/// Identifier of the selected class; setting it selects that class once loaded.
		/// </summary>
		[Browsable(false)]
		public string SelectedClassIdentifier
		{
			get { return selectedClassIdentifier; }
			set
			{
				selectedClassIdentifier = value;
				if (!string.IsNullOrEmpty(value) && treeView.Nodes.Count > 0)
					LoadIdentifier(value);
			}
		}

		protected override void FillTree(TreeNodeCollection nodes)
		{
			IRepositoryItemCollection classes = ControlServices.GetCollection(typeof(IClassDefinition));
			if (classes == null)
				return;
			Hashtable nodeByID = new Hashtable();
			ArrayList shown = new ArrayList();
			foreach (IClassDefinition classDef in classes.At(ActiveDate))
			{
				if (IncludedClasses != null && Array.IndexOf(IncludedClasses, classDef.Name) < 0)
					continue;
				if (ExcludedClasses != null && Array.IndexOf(ExcludedClasses, classDef.Name) >= 0)
					continue;
				TreeNode node = new TreeNode(classDef.Name);
				node.Tag = classDef;
				node.ToolTipText = classDef.Description;
				foreach (IClassAttributeDefinition attr in classDef.ClassAttributeDefinitions)
				{
					if (attr.IsArray && ExcludeArrayAttributes)
						continue;
					TreeNode attrNode = new TreeNode(attr.Name);
					attrNode.Tag = attr;
					node.Nodes.Add(attrNode);
				}
				nodeByID[classDef.ID] = node;
				shown.Add(classDef);
			}
			foreach (IClassDefinition classDef in shown)
			{
				TreeNode parent = ShowInheritance ? (TreeNode)nodeByID[classDef.ParentClassID] : null;
				if (parent != null)
					parent.Nodes.Add((TreeNode)nodeByID[classDef.ID]);
				else
					nodes.Add((TreeNode)nodeByID[classDef.ID]);
			}
			if (!string.IsNullOrEmpty(selectedClassIdentifier))
			{
				object item = ControlServices.ParseIdentifier(selectedClassIdentifier);
				TreeNode node = (item != null) ? FindNode(nodes, item) : null;
				if (node != null)
					treeView.SelectedNode = node;
			}
		}

		/// <summary>
		/// An attribute node stands for its class.
		/// </summary>
		protected override IRepositoryItem ItemOf(TreeNode node)
		{
			if (node != null && node.Tag is IClassAttributeDefinition)
				node = node.Parent;
			return base.ItemOf(node);
		}

		private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			IRepositoryItem classDef = ItemOf(e.Node);
			if (classDef == null)
				return;
			selectedClassIdentifier = ControlServices.CreateIntIdentifier(classDef);
			if (Item_Selected != null)
				Item_Selected(this, new ItemSelectedEventArgs(classDef));
		}
	}
}

using System;
using Belnelia.Enterprise;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using System.Windows.Forms.Design;
using BelneLia.HtmlHelp;
using System.Xml;

using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// TreeView user control that lists the available icons as a folder tree
	///   built from their dotted display names and lets the user select an
	///   individual icon, typically from within a drop-down type editor.
	/// </summary>
	public class IconBrowserControl : WinControlBase
	{
		private System.ComponentModel.IContainer components;
		private TreeView treeViewResources;
		private IWindowsFormsEditorService editorService;

		private XmlDocument treeDom = new XmlDocument();

		private string imageToShow = string.Empty;

		public IconBrowserControl()
		{
			InitializeComponent();
		}

		public IconBrowserControl(ControlServices controlServices) : base(controlServices)
		{
			InitializeComponent();
		}

		/// <summary>
		/// The tree is built only when ControlServices is present. Otherwise the control stays
		/// empty.
		/// </summary>
		private void ResourcesViewerControl_Load(object sender, System.EventArgs e)
		{
			if (this.ControlServices!=null)
			{
				treeViewResources.ImageList = this.ControlServices.IconsList.GetIconsImageList();

				int folderClosedIndex = this.ControlServices.GetImageIndex("ClosedFolder");
				int folderOpenIndex = this.ControlServices.GetImageIndex("OpenFolder");

				TreeNode iconNode = new TreeNode();
				// An empty root tag makes AddNode give top-level children their bare name as tag.
				iconNode.Tag = "";
				iconNode.Text = "Icons";
				iconNode.ImageIndex = folderClosedIndex;
				iconNode.SelectedImageIndex = folderOpenIndex;
				treeViewResources.Nodes.Add(iconNode);

				//get custom icons and add to the bottom of the tree
				foreach (BELRELIOIcon icon in this.ControlServices.IconsList.Values)
				{
					// Names with at least one dot become folder paths, e.g. "a.b.c" gives folders
					// a and b with leaf c.
					if (icon.DisplayName.Split('.').Length > 1)
					{
						this.AddNode(iconNode, icon.DisplayName);
					}
				}

				//get and list the standard icons at the top of the tree
				foreach (BELRELIOIcon icon in this.ControlServices.IconsList.Values)
				{
					if (icon.DisplayName.Split('.').Length == 1)
					{
						this.AddNode(iconNode, icon.DisplayName);
					}
				}

				//finally expand the root and highlight the current icon (if any)...
				iconNode.Expand();
				// Only a value given through SelectedIconName before Load is highlighted, because
				// the tree is built here.
				if (imageToShow != string.Empty)
				{
					// FindNodeByText compares against the backslash path under the root, so
					// imageToShow must be in the same form the getter returns, e.g. "a\b\c".
					TreeNode selectedNode = FindNodeByText(imageToShow, treeViewResources.Nodes);

					if (selectedNode != null)
					{
						// The tree takes focus because, with TreeView's default HideSelection, the
						// selected node is only highlighted while the tree has focus.
						selectedNode.EnsureVisible();
						
						//select this control first...
						treeViewResources.Select();
						
						//then the node
						treeViewResources.SelectedNode = selectedNode;
					}
				}
			}
		}

		private void InitializeComponent()
		{
			this.treeViewResources = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// treeViewResources
			// 
			this.treeViewResources.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewResources.ImageIndex = -1;
			this.treeViewResources.Location = new System.Drawing.Point(0, 0);
			this.treeViewResources.Name = "treeViewResources";
			this.treeViewResources.SelectedImageIndex = -1;
			this.treeViewResources.Size = new System.Drawing.Size(305, 256);
			this.treeViewResources.TabIndex = 0;
			this.treeViewResources.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewResources_AfterExpand);
			this.treeViewResources.DoubleClick += new System.EventHandler(this.treeViewResources_DoubleClick);
			// 
			// IconBrowserControl
			// 
			this.Controls.Add(this.treeViewResources);
			this.Name = "ResourcesViewerControl";
			this.Size = new System.Drawing.Size(305, 256);
			this.Load += new System.EventHandler(this.ResourcesViewerControl_Load);
			this.ResumeLayout(false);
		}

		#region Properties

		public string SelectedIconName
		{
			get
			{
				// Requires a selected node. Folders give an empty string and only leaves return a
				// name: tag "a.b.c" becomes "a\b\c", and "&dot;" inside a part becomes a literal
				// dot, so "x&dot;y" gives "x.y".
				if (this.treeViewResources.SelectedNode.Nodes.Count == 0)
				{
					return ((string)this.treeViewResources.SelectedNode.Tag).Replace(@".", @"\").Replace("&dot;", ".");
				}
				else 
					return "";
			}
			set
			{
                // Null or empty is ignored, so an earlier value is kept.
                if (!String.IsNullOrEmpty(value))
                {
                    this.imageToShow = value;
                }
			}
		}

        #endregion

        #region FindNodeByText

        /// <summary>
        /// Depth-first: children are checked before the node itself. FullPath uses display text and
        /// the default backslash separator, with "Icons\" removed. Any exception gives null.
        /// </summary>
        public TreeNode FindNodeByText(string text, TreeNodeCollection nodes)
        {
            TreeNode tn = null;

            try
            {
                foreach (TreeNode node in nodes)
                {
                    tn = FindNodeByText(text, node.Nodes);
                
                    if (tn != null)
                        return tn;

                    if (node.FullPath.Replace("Icons\\", "") == text)
                    {
                        tn = node;
                        return tn;
                    }
                }
            }
            catch
            {
                return null;
            }
            
            return tn;
        }
                
        #endregion

        public IWindowsFormsEditorService EditorService
		{
			set
			{
				editorService = value;
			}
		}

		/// <summary>
		/// Consumes one dotted part per call and recurses on the rest. An existing child with the
		/// same text is reused, so "a.b" then "a.c" give one folder a holding b and c.
		/// </summary>
		private void AddNode(TreeNode parentNode, string remaining)
		{
			string currentName = "";


			if (remaining.Length > 0)
			{
				//get the lowest node name
				int index = remaining.IndexOf(".");
				// Only a dot after the first character splits. A name starting with a dot is taken
				// whole as one part.
				if (index > 0)
				{
					currentName = remaining.Substring(0, index);
					remaining = remaining.Substring(index + 1);
				}
				else
				{
					currentName = remaining;
					remaining = "";
				}


				//add the node if it doesn't exist, otherwise find it...
				bool pFound = false;
				TreeNode pNode = null; 
				foreach (TreeNode tNode in parentNode.Nodes)
				{
					if (tNode.Text == currentName)
					{
						pFound = true;
						pNode = tNode;
					}
				}

				if (pFound == true)
				{
					//recursively add 
					this.AddNode(pNode, remaining);
				}
				else
				{	//add a new node
					TreeNode node = new TreeNode();
					// The display text shows "&dot;" as a dot, while the tag keeps "&dot;" so dots
					// in the tag still mark only path levels.
					node.Text = currentName.Replace("&dot;", ".");
					
					// The tag holds the dotted path from the root, e.g. a, then a.b. The root's
					// empty tag avoids a leading dot, and every tag must be a string for this
					// cast.
					if (((string)parentNode.Tag).Length > 0)
						node.Tag = parentNode.Tag + "." + currentName;
					else
						node.Tag = currentName;

					int tempImageIndex = -1;
					// A negative index means no icon is registered under the full path, so the
					// node shows folder images instead.
					tempImageIndex = this.ControlServices.GetImageIndex(node.Tag.ToString());

					if (tempImageIndex < 0)
					{
						node.SelectedImageIndex = this.ControlServices.GetImageIndex("OpenFolder");
						node.ImageIndex = this.ControlServices.GetImageIndex("ClosedFolder");
					}
					else
					{
						node.SelectedImageIndex = tempImageIndex;
						node.ImageIndex = tempImageIndex;
					}					

					parentNode.Nodes.Add(node);
					
					// Once a node has a child it gets folder images, replacing any icon image it
					// had.
					parentNode.SelectedImageIndex = this.ControlServices.GetImageIndex("OpenFolder");
					parentNode.ImageIndex = this.ControlServices.GetImageIndex("ClosedFolder");					
					
					//recursively add 
					this.AddNode(node, remaining);
				}


			}
		}

		private void treeViewResources_DoubleClick(object sender, System.EventArgs e)
		{
			// Only a leaf closes the drop-down. editorService stays null unless EditorService is
			// set.
			if (this.treeViewResources.SelectedNode.Nodes.Count == 0 && editorService != null)
			{
				editorService.CloseDropDown();
			}
		}

		private void treeViewResources_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Expanding a folder selects it, so SelectedIconName then returns an empty string.
			if (this.treeViewResources.SelectedNode != e.Node)
			{
				this.treeViewResources.SelectedNode = e.Node;
			}
		}

		protected override IContainer Components
		{
			get { return this.components; }
		}
	}
}

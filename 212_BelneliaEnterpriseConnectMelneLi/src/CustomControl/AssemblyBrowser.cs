/*
 * A popup form that shows, in a tree, the non-abstract exported classes of queued assemblies that
 * hold a non-public instance log4net.ILog field, grouped by assembly and then by namespace
 * segment. Callers queue assemblies with AddAssembly, set Parent and Rectangle, and then call
 * Browse. Browse builds the tree, places the form just under that rectangle on screen and shows
 * it. Each node's ImageIndex also serves as its kind (assembly, namespace or class), and both
 * GetFullNodeName and the selection handler read it that way. Selecting a namespace or class
 * raises SelectedNodeChanged with its dotted name, and closing with nothing selected raises
 * LostFocusWithoutSelection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl
{
  public class AssemblyBrowser : Form
  {
    /// <summary>
    /// Raised from AfterSelect with the dotted namespace or class name, and only when that name
    /// differs from the previous selection.
    /// </summary>
    public event SelectedNodeChangedHandler SelectedNodeChanged;
    /// <summary>
    /// Raised while the form is closing if no namespace or class is selected; handlers receive the
    /// Closing CancelEventArgs, so setting Cancel keeps the form open.
    /// </summary>
    public event CancelEventHandler LostFocusWithoutSelection;

    /// <summary>
    /// Control whose client origin, converted to screen coordinates, anchors the popup; it must be
    /// set through Parent before Browse, or AdjustPoint throws.
    /// </summary>
    private System.Windows.Forms.Control mParent;
    /// <summary>
    /// Area in mParent's client coordinates that the popup is placed under, or above if the popup
    /// would run past the bottom of the screen.
    /// </summary>
    private Rectangle mRect;
    /// <summary>
    /// Dotted name of the selected namespace or class node; it is null when an assembly node is
    /// selected or nothing has been chosen, and Closing and DoubleClick test it.
    /// </summary>
    private string mNodeName = null;
    private System.Windows.Forms.TreeView treeView1;
    /// <summary>
    /// Assemblies waiting to be shown; Browse enumerates them without dequeuing, so they stay
    /// queued until ClearAssembly.
    /// </summary>
    private Queue mAssemblies = null;
    private System.ComponentModel.IContainer components;

    public AssemblyBrowser()
		{
			InitializeComponent();
      // Shared image list; the Resources.IMAGE_* indices point into it and also tag each node's
      // kind.
      treeView1.ImageList = Resources.Instance.imageList1;
      // Closing on focus loss makes the form act as a dropdown that goes away when the user clicks
      // elsewhere.
      treeView1.LostFocus += new System.EventHandler(this.treeView1_LostFocus);
      mAssemblies = (new Queue());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.treeView1 = new System.Windows.Forms.TreeView();
      this.SuspendLayout();
      // 
      // treeView1
      // 
      this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeView1.ImageIndex = -1;
      this.treeView1.Location = new System.Drawing.Point(0, 0);
      this.treeView1.Name = "treeView1";
      this.treeView1.SelectedImageIndex = -1;
      this.treeView1.Size = new System.Drawing.Size(234, 258);
      this.treeView1.TabIndex = 0;
      this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
      this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
      // 
      // AssemblyBrowser
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(234, 258);
      this.ControlBox = false;
      this.Controls.Add(this.treeView1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AssemblyBrowser";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Closing += new System.ComponentModel.CancelEventHandler(this.AssemblyBrowser_Closing);
      this.Activated += new System.EventHandler(this.AssemblyBrowser_Activated);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Inserts an assembly node at the root, ordered by String.Compare among root nodes that
    /// already have children, and the scan skips childless root nodes. The index ends just after
    /// the last such node whose text sorts at or before Name, or at the first one that sorts after
    /// it. For example, with populated roots "A" and "C", adding "B" stops at "C" and inserts at
    /// index 1.
    /// </summary>
    private TreeNode AddAssembly(string Name)
    {
      TreeNode objAssembly = new TreeNode(Name);
      int index = 0;

      foreach (TreeNode objNode in treeView1.Nodes)
      {
        if (objNode.Nodes.Count > 0)
        {
          if (String.Compare(objNode.Text,Name) > 0)
          {
            index = objNode.Index;
            break;
          }
          if (String.Compare(objNode.Text,Name) <= 0)
          {
            index = objNode.Index + 1;
            continue;
          }
        }
      }

      treeView1.Nodes.Insert(index, objAssembly);
      objAssembly.ImageIndex = objAssembly.SelectedImageIndex = Resources.IMAGE_ASSEMBLY;
      return objAssembly;
    }

    /// <summary>
    /// Uses the same ordered insertion as the assembly overload, but among the children of Parent
    /// (or the root when Parent is null) that have child nodes, so namespaces stay sorted among
    /// themselves.
    /// </summary>
    private TreeNode AddNamespace(TreeNode Parent, string Name)
    {
      TreeNode objNamespace = new TreeNode(Name);
      int index = 0;

      if (Parent == null)
      {
        foreach (TreeNode objNode in treeView1.Nodes)
        {
          if (objNode.Nodes.Count > 0)
          {
            if (String.Compare(objNode.Text,Name) > 0)
            {
              index = objNode.Index;
              break;
            }
            if (String.Compare(objNode.Text,Name) <= 0)
            {
              index = objNode.Index + 1;
              continue;
            }
          }
        }

        treeView1.Nodes.Insert(index, objNamespace);
      }
      else
      {
        foreach (TreeNode objNode in Parent.Nodes)
        {
          if (objNode.Nodes.Count > 0)
          {
            if (String.Compare(objNode.Text,Name) > 0)
            {
              index = objNode.Index;
              break;
            }
            if (String.Compare(objNode.Text,Name) <= 0)
            {
              index = objNode.Index + 1;
              continue;
            }
          }
        }

        Parent.Nodes.Insert(index, objNamespace);
      }

      objNamespace.ImageIndex = objNamespace.SelectedImageIndex = Resources.IMAGE_NAMESPACE;
      return objNamespace;
    }

    /// <summary>
    /// Inserts a class node at the end of Parent's children by default, moving it before the first
    /// childless sibling whose text sorts after Name; siblings with children, such as namespaces,
    /// are not compared. With leaves "Alpha" and "Gamma", "Beta" goes in at Gamma's index.
    /// </summary>
    private TreeNode AddClass(TreeNode Parent, string Name)
    {
      TreeNode objClass = new TreeNode(Name);
      int index = Parent.Nodes.Count;

      if (Parent == null)
      {
        foreach (TreeNode objNode in treeView1.Nodes)
        {
          if (objNode.Nodes.Count == 0)
          {
            if (String.Compare(objNode.Text,Name) > 0)
            {
              index = objNode.Index;
              break;
            }
          }
        }

        treeView1.Nodes.Insert(index, objClass);
      }
      else
      {
        foreach (TreeNode objNode in Parent.Nodes)
        {
          if (objNode.Nodes.Count == 0)
          {
            if (String.Compare(objNode.Text,Name) > 0)
            {
              index = objNode.Index;
              break;
            }
          }
        }

        Parent.Nodes.Insert(index, objClass);
      }

      objClass.ImageIndex = objClass.SelectedImageIndex = Resources.IMAGE_CLASS;
      return objClass;
    }

		/// <summary>
		/// Computes the popup's screen location as mRect's left edge and bottom edge, offset by
		/// mParent's client origin. For example, origin (100, 200) and mRect (10, 20, 80, 21) give
		/// (110, 241) before the screen-edge adjustment.
		/// </summary>
		private Point AdjustPoint()
		{
			Point point;

			if(mParent != null)
			{
				Point p = mParent.PointToScreen(new Point(0, 0));
				point = new Point();
				point.X = p.X + mRect.X;
				point.Y = p.Y + mRect.Y + mRect.Height;

				point = AdjustPointWidthAndHeight(point);
			}
			else
				throw new Exception("The control mParent is null");

			return point;
		}

		/// <summary>
		/// Check if the bound of form outside the working area, if outside, move the form
		/// back inside
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		private Point AdjustPointWidthAndHeight(Point point)
		{
			Point tempP = point;

			//Check the Height of the bound
			int maxY = tempP.Y + this.Size.Height;
			// Only the primary screen's working area is checked, and it is measured from zero.
			int ScreenH = Screen.PrimaryScreen.WorkingArea.Height;

			// Flipping moves the form so its bottom meets mRect's top. For example, Y 700, rect
			// height 21, form height 258 and working height 900 give 958 > 900, so Y becomes 700 -
			// 21 - 258 = 421.
			if(maxY > ScreenH)
			{
				//The form is outside the working area and need to be adjusted
				tempP = new Point(tempP.X, tempP.Y - mRect.Height - this.Size.Height);
			}

			//Check the width of the bound
			int maxX = tempP.X + this.Size.Width;
			int ScreenW = Screen.PrimaryScreen.WorkingArea.Width;

			// Horizontally, the form is clamped to the left edge, or shifted so its right edge
			// meets the working area's right edge; this check runs independently of the vertical
			// one.
			if(tempP.X < 0)
			{
				//The form is outside the working area and need to be adjusted
				tempP = new Point(0, tempP.Y);
			}
			else if(maxX > ScreenW)
			{
				//The form is outside the working area and need to be adjusted
				tempP = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width, tempP.Y);
			}

			return tempP;
		}

    /// <summary>
    /// Builds a dotted name by prepending parent texts while the parent is a namespace or class
    /// node, stopping at the assembly node. For example, assembly "Lib" &gt; "A" &gt; "B" &gt;
    /// class "C" yields "A.B.C".
    /// </summary>
    private string GetFullNodeName(TreeNode node)
    {
      string s = node.Text;
      TreeNode n = node.Parent;

      while (n != null && (n.ImageIndex == Resources.IMAGE_CLASS || n.ImageIndex == Resources.IMAGE_NAMESPACE))
      {
        s = n.Text + "." + s;
        n = n.Parent;
      }

      return s;
    }

    public void AddAssembly(Assembly Value)
    {
      mAssemblies.Enqueue(Value);
    }
    
    public void ClearAssembly()
    {
      mAssemblies.Clear();
    }
    
    public Rectangle Rectangle
    {
      set { mRect = value; }
    }

    public System.Windows.Forms.Control Parent
    {
      set { this.mParent = value; }
    }

    /// <summary>
    /// Nothing here clears treeView1, so each call adds a fresh assembly node per queued assembly
    /// next to any nodes already in the tree.
    /// </summary>
    public void Browse()
    {
      try
      {
        foreach(Assembly objAssemblyItem in mAssemblies)
        {
          TreeNode objAssemblyNode;
          objAssemblyNode = AddAssembly(objAssemblyItem.GetName().Name);

          foreach (Type objType in objAssemblyItem.GetExportedTypes())
          {
            if (objType.IsClass && !objType.IsAbstract)
            {
              bool includeThisClass = false;
              
              // A class is listed only if it has a non-public instance field of type log4net.ILog;
              // the first such field is enough.
              foreach(FieldInfo fi in objType.GetFields(BindingFlags.NonPublic|BindingFlags.Instance))
                if (fi.FieldType == typeof(log4net.ILog)) { includeThisClass = true; break; };
               
              if (includeThisClass)
              {
                string[] s;
                TreeNode n = objAssemblyNode;
                TreeNodeCollection c = n.Nodes;
                // A null namespace gives no segments, so the class is placed directly under the
                // assembly node.
                s = objType.Namespace == null ? new string[0] : objType.Namespace.Split(new char[]{'.'});

                foreach (string i in s)
                {
                  bool Found = false;

                  // Reuses an existing child with the same text at this level or creates a
                  // namespace node; either way, the walk then descends into that node.
                  foreach (TreeNode objNode in c)
                  {
                    if (objNode.Text == i)
                    {
                      n = objNode;
                      Found = true;
                      break;
                    }
                  }

                  if (!Found)
                    n = AddNamespace(n, i);
    
                  c = n.Nodes;
                }

                AddClass(n, objType.Name);
              }
            }
          }

          // Positioning and showing run inside the assembly loop, after each assembly's classes
          // have been added.
          this.Location = AdjustPoint();
          this.Show();
          treeView1.Focus();
        }
      }
      catch (Exception exc)
      {
        throw exc;
      }
    }

    private void treeView1_LostFocus(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      // Only namespace and class nodes count as a selection; any other node resets mNodeName to
      // null, which Closing then treats as no selection.
      if (e.Node != null)
      {
        if (e.Node.ImageIndex == Resources.IMAGE_CLASS
          ||e.Node.ImageIndex == Resources.IMAGE_NAMESPACE)
        {
          string str = GetFullNodeName(e.Node);

          if (mNodeName != str)
          {
            mNodeName = str;
            if (this.SelectedNodeChanged != null)
            {
              this.SelectedNodeChanged(this, mNodeName);
            }
          }

          return;
        }
      }

      mNodeName = null;
    }

    private void AssemblyBrowser_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (mNodeName == null)
      {
        if (LostFocusWithoutSelection != null)
        {
          LostFocusWithoutSelection(sender,e);
        }
      }
    }

		#region [Events]
		private void treeView1_DoubleClick(object sender, System.EventArgs e)
		{
			// Detaching LostFocus around Close stops the focus loss that closing causes from
			// calling Close again through treeView1_LostFocus; double-clicking an assembly node
			// leaves the form open.
			this.treeView1.LostFocus -= new System.EventHandler(this.treeView1_LostFocus);
			if (mNodeName != null)
			{
				this.Close();
			}
			this.treeView1.LostFocus += new System.EventHandler(this.treeView1_LostFocus);
		}
		#endregion

		private void AssemblyBrowser_Activated(object sender, System.EventArgs e)
		{
			// Giving the tree focus on activation is what lets a later click elsewhere raise
			// LostFocus and close the popup.
			this.treeView1.Select();
			this.treeView1.Focus();
		}
	}
}

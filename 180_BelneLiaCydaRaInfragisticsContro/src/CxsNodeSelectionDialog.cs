/*
 * Provides two WinForms types. The first is a dialog whose node-selection control fills the form,
 * with a property grid in an auto-hiding pane docked on the right. The second is a user control
 * that shows CxsCase and CxsNode objects in an UltraTree. The dialog passes its selection members,
 * events and ISupportInitialize calls straight to the inner control, and it shows the control's
 * focused node in the property grid each time the focus changes. The tree binds its root level to
 * a BindingList of root objects. It binds each node's children only on that node's first expansion
 * and keeps the bound collection in the node's DataKey. Later expansions of a CxsNode only refresh
 * its children, and every selection change raises SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;

using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using System.Collections;

namespace BelneLia.CydaRa.InfragisticsControls
{
    /// <summary>
    /// Implements ISupportInitialize so that host code can bracket property setup. Both calls are
    /// passed on to the inner control only.
    /// </summary>
    public class CxsNodeSelectionDialog : System.Windows.Forms.Form, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Owns the dock manager and toolbars manager created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private UltraDockManager _dockManager;
        private Panel _panelProperties;
        private AutoHideControl _CxsNodeSelectionDialogAutoHideControl;
        private UnpinnedTabArea _CxsNodeSelectionDialogUnpinnedTabAreaTop;
        private UnpinnedTabArea _CxsNodeSelectionDialogUnpinnedTabAreaBottom;
        private UnpinnedTabArea _CxsNodeSelectionDialogUnpinnedTabAreaLeft;
        private UnpinnedTabArea _CxsNodeSelectionDialogUnpinnedTabAreaRight;
        private PropertyGrid _propertyGrid;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private UltraToolbarsManager _toolbarSelectedNodes;
        /// <summary>
        /// Does all of the selection work. Every public member below delegates to it.
        /// </summary>
        private CxsNodeSelectionControl _nodeSelectionControl;

        public CxsNodeSelectionDialog()
        {
            // Must run before the subscription below, because _nodeSelectionControl is created
            // here and subscribing earlier would throw a NullReferenceException.
            this.InitializeComponent();

            _nodeSelectionControl.FocusedNodeChanged += _nodeSelectionControl_FocusedNodeChanged;
        }

        void _nodeSelectionControl_FocusedNodeChanged(object sender, EventArgs e)
        {
            // Replaces the grid's previous object, so the grid always reflects the most recent
            // focus change.
            _propertyGrid.SelectedObject = _nodeSelectionControl.FocusedNode;
        }

        public void BeginInit()
        {
            // Only the inner control is bracketed. The dialog's own docking controls are set up
            // fully inside InitializeComponent.
            _nodeSelectionControl.BeginInit();
        }

        public void EndInit()
        {
            _nodeSelectionControl.EndInit();
        }

        /// <summary>
        /// The value is stored on the inner control. InitializeComponent sets it to true, so the
        /// dialog starts in multi-select mode.
        /// </summary>
        public bool MultiSelectRows
        {
            get { return _nodeSelectionControl.MultiSelectRows; }
            set { _nodeSelectionControl.MultiSelectRows = value; }
        }

        /// <summary>
        /// Hidden so the designer doesn't serialize this read-only reference into a host form's
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CxsNodeSelectionControl SelectionControl
        {
            get { return _nodeSelectionControl; }
        }

        /// <summary>
        /// Determines whether [is in selection] [the specified node].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        /// 	<c>true</c> if [is in selection] [the specified node]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsInSelection(CxsNode node)
        {
            // SelectionControl returns the same field, so this matches the other delegating
            // members.
            return this.SelectionControl.IsInSelection(node);
        }

        /// <summary>
        /// Adds the clipboard selection to the control.
        /// </summary>
        /// <returns></returns>
        public bool AddToSelectionFromClipboard()
        {
            // Returns the control's result unchanged.
            return _nodeSelectionControl.AddToSelectionFromClipboard();
        }

        /// <summary>
        /// Starts the tree at the specified location, showing only that case and its children
        /// </summary>
        /// <param name="cxsCase">The CxsCase</param>
        public void AddRootCase(CxsCase cxsCase)
        {
            _nodeSelectionControl.AddRootCase(cxsCase);
        }

        /// <summary>
        /// Starts the tree at the specified location, showing only that node and its siblings
        /// </summary>
        /// <param name="node">The CxsNode</param>
        public void AddRootNode(CxsNode node)
        {
            _nodeSelectionControl.AddRootNode(node);
        }

        /// <summary>
        /// Gets the selection.
        /// </summary>
        /// <value>The selection.</value>
        public CxsNodeCollection Selection
        {
            // Returns whatever collection the control exposes. The dialog keeps no selection of
            // its own.
            get { return _nodeSelectionControl.Selection; }
        }

        /// <summary>
        /// Adds to the selection of nodes.
        /// </summary>
        /// <param name="node">The node to add.</param>
        public void AddToSelection(CxsNode node)
        {
            _nodeSelectionControl.AddToSelection(node);
        }

        /// <summary>
        /// Adds to the selection of nodes.
        /// </summary>
        /// <param name="nodes">The nodes to add.</param>
        public void AddToSelection(IEnumerable<CxsNode> nodes)
        {
            _nodeSelectionControl.AddToSelection(nodes);
        }

        /// <summary>
        /// Removes from the selection of nodes.
        /// </summary>
        /// <param name="node">The node to remove.</param>
        public void RemoveFromSelection(CxsNode node)
        {
            _nodeSelectionControl.RemoveFromSelection(node);
        }

        /// <summary>
        /// Removes from the selection of nodes.
        /// </summary>
        /// <param name="nodes">The nodes to remove.</param>
        public void RemoveFromSelection(IEnumerable<CxsNode> nodes)
        {
            _nodeSelectionControl.RemoveFromSelection(nodes);
        }

        /// <summary>
        /// Event raised when adding to the selection
        /// </summary>
        public event EventHandler<AddingToSelectionEventArgs> AddingToSelection
        {
            // The handler is attached directly to the inner control's event, and the dialog keeps
            // no delegate field. Handlers therefore receive whatever sender the control passes.
            add { _nodeSelectionControl.AddingToSelection += value; }
            remove { _nodeSelectionControl.AddingToSelection -= value; }
        }

        /// <summary>
        /// Event raised after having added to the selection
        /// </summary>
        public event EventHandler<AddedToSelectionEventArgs> AddedToSelection
        {
            add { _nodeSelectionControl.AddedToSelection += value; }
            remove { _nodeSelectionControl.AddedToSelection -= value; }
        }

        /// <summary>
        /// Event raised when removing from the selection
        /// </summary>
        public event EventHandler<RemovingFromSelectionEventArgs> RemovingFromSelection
        {
            add { _nodeSelectionControl.RemovingFromSelection += value; }
            remove { _nodeSelectionControl.RemovingFromSelection -= value; }
        }

        /// <summary>
        /// Event raised after having removed from the selection
        /// </summary>
        public event EventHandler<RemovedFromSelectionEventArgs> RemovedFromSelection
        {
            add { _nodeSelectionControl.RemovedFromSelection += value; }
            remove { _nodeSelectionControl.RemovedFromSelection -= value; }
        }
    

        /// <summary>
        /// Only the component container is disposed explicitly. The base Form disposal disposes the
        /// child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
         if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the node-selection control as a fill and the properties panel inside a pane
        /// docked right with Pinned false, so it auto-hides behind the 21-pixel right tab area. The
        /// shared Guid ties the control pane to its dock area, and AllowClose false keeps the pane
        /// from being closed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedRight, new System.Guid("fa10c72e-4790-485d-a12e-b19354359f76"));
            DockableControlPane dockableControlPane1 = new DockableControlPane(new System.Guid("c587f9db-409c-42d5-a2e9-795e10096b20"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("fa10c72e-4790-485d-a12e-b19354359f76"), -1);
            this._panelProperties = new System.Windows.Forms.Panel();
            this._propertyGrid = new System.Windows.Forms.PropertyGrid();
            this._dockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._CxsNodeSelectionDialogAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._toolbarSelectedNodes = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._nodeSelectionControl = new BelneLia.CydaRa.InfragisticsControls.CxsNodeSelectionControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this._panelProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dockManager)).BeginInit();
            this._CxsNodeSelectionDialogAutoHideControl.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSelectedNodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nodeSelectionControl)).BeginInit();
            this.SuspendLayout();
            
            this._panelProperties.Controls.Add(this._propertyGrid);
            this._panelProperties.Location = new System.Drawing.Point(0, 20);
            this._panelProperties.Name = "_panelProperties";
            this._panelProperties.Size = new System.Drawing.Size(152, 468);
            this._panelProperties.TabIndex = 5;
            this._propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._propertyGrid.Location = new System.Drawing.Point(0, 0);
            this._propertyGrid.Name = "_propertyGrid";
            this._propertyGrid.Size = new System.Drawing.Size(152, 468);
            this._propertyGrid.TabIndex = 0;
            this._dockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this._panelProperties;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(152, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(326, 96, 200, 245);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Properties";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] { dockableControlPane1 });
            dockAreaPane1.Size = new System.Drawing.Size(152, 488);
            this._dockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] { dockAreaPane1 });
            this._dockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.TranslucentContent;
            this._dockManager.HostControl = this;
            this._dockManager.ShowCloseButton = false;
            this._dockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.ToolWindowUndocked;
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Name = "_CxsNodeSelectionDialogUnpinnedTabAreaLeft";
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Owner = this._dockManager;
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 488);
            this._CxsNodeSelectionDialogUnpinnedTabAreaLeft.TabIndex = 0;
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Location = new System.Drawing.Point(856, 0);
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Name = "_CxsNodeSelectionDialogUnpinnedTabAreaRight";
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Owner = this._dockManager;
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.Size = new System.Drawing.Size(21, 488);
            this._CxsNodeSelectionDialogUnpinnedTabAreaRight.TabIndex = 1;
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Name = "_CxsNodeSelectionDialogUnpinnedTabAreaTop";
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Owner = this._dockManager;
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.Size = new System.Drawing.Size(856, 0);
            this._CxsNodeSelectionDialogUnpinnedTabAreaTop.TabIndex = 2;
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 488);
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Name = "_CxsNodeSelectionDialogUnpinnedTabAreaBottom";
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Owner = this._dockManager;
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.Size = new System.Drawing.Size(856, 0);
            this._CxsNodeSelectionDialogUnpinnedTabAreaBottom.TabIndex = 3;
            this._CxsNodeSelectionDialogAutoHideControl.Controls.Add(this.dockableWindow1);
            this._CxsNodeSelectionDialogAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._CxsNodeSelectionDialogAutoHideControl.Location = new System.Drawing.Point(839, 0);
            this._CxsNodeSelectionDialogAutoHideControl.Name = "_CxsNodeSelectionDialogAutoHideControl";
            this._CxsNodeSelectionDialogAutoHideControl.Owner = this._dockManager;
            this._CxsNodeSelectionDialogAutoHideControl.Size = new System.Drawing.Size(17, 488);
            this._CxsNodeSelectionDialogAutoHideControl.TabIndex = 4;
            this.dockableWindow1.Controls.Add(this._panelProperties);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this._dockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(152, 488);
            this.dockableWindow1.TabIndex = 10;
            this._toolbarSelectedNodes.DesignerFlags = 1;
            this._nodeSelectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nodeSelectionControl.Location = new System.Drawing.Point(0, 0);
            this._nodeSelectionControl.MultiSelectRows = true;
            this._nodeSelectionControl.Name = "_nodeSelectionControl";
            this._nodeSelectionControl.SelectedNodesSplitterDistance = 252;
            this._nodeSelectionControl.Size = new System.Drawing.Size(856, 488);
            this._nodeSelectionControl.TabIndex = 9;
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(699, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this._dockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(157, 488);
            this.windowDockingArea1.TabIndex = 8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CxsNodeSelectionDialog));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 488);
            this.Controls.Add(this._CxsNodeSelectionDialogAutoHideControl);
            this.Controls.Add(this._nodeSelectionControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._CxsNodeSelectionDialogUnpinnedTabAreaTop);
            this.Controls.Add(this._CxsNodeSelectionDialogUnpinnedTabAreaBottom);
            this.Controls.Add(this._CxsNodeSelectionDialogUnpinnedTabAreaLeft);
            this.Controls.Add(this._CxsNodeSelectionDialogUnpinnedTabAreaRight);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CxsNodeSelectionDialog";
            this.Text = "CxsNodeSelectionDialog";
            this._panelProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dockManager)).EndInit();
            this._CxsNodeSelectionDialogAutoHideControl.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSelectedNodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nodeSelectionControl)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Shows its roots and loads each level from CxsNode or CxsCase child collections only when
    /// that level is expanded.
    /// </summary>
    public class CxsNodeTree : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraTree _treeNavigator;
        
        /// <summary>
        /// Root objects the tree, must be CxsCase and CxsNodes 
        /// </summary>
        private BindingList<object> _RootObjects = new BindingList<object>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsNodeTree"/> class.
        /// </summary>
        public CxsNodeTree()
        {
            // Runs first because it creates _treeNavigator and its Override. The settings below
            // then replace parts of that designer Override.
            InitializeComponent();
            // Double-clicking a node expands or collapses it.
            _treeNavigator.Override.NodeDoubleClickAction = NodeDoubleClickAction.ToggleExpansion;
            _treeNavigator.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
            // The handlers are attached before the binding below, so they are in place for every
            // node the binding creates.
            _treeNavigator.BeforeExpand+=new BeforeNodeChangedEventHandler(_treeNavigator_BeforeExpand);
            _treeNavigator.AfterExpand += new AfterNodeChangedEventHandler(_treeNavigator_AfterExpand);
            _treeNavigator.AfterSelect += new AfterNodeSelectEventHandler(_treeNavigator_AfterSelect);
            // Binds the root level to _RootObjects. BindingList raises ListChanged, so later
            // AddRootCase and AddRootNode calls appear without rebinding.
            _treeNavigator.Nodes.SetDataBinding(_RootObjects, string.Empty);
            // Replaces the designer selection mode, so SelectedObject and GetSelectedObjects see
            // at most one node.
            _treeNavigator.Override.SelectionType = SelectType.Single;

            _treeNavigator.Override.ImageSize = new Size(16, 16);

            // Set after InitializeComponent, so these images replace the resource images assigned
            // to the designer Override.
            _treeNavigator.Override.NodeAppearance.Image = Properties.Resources.folder_closed_16;
            _treeNavigator.Override.ExpandedNodeAppearance.Image = Properties.Resources.folder_open_16;
           }

        /// <summary>
        /// Handles the AfterExpand event of the _treeNavigator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.NodeEventArgs"/> instance containing the event data.</param>
        void _treeNavigator_AfterExpand(object sender, NodeEventArgs e)
        {
            // Runs after each expansion, once the children are bound. Only children bound to a
            // CxsNode are checked, so CxsCase children and unbound children keep their indicator.
            foreach (UltraTreeNode childNode in e.TreeNode.Nodes)
            {
                if (childNode.ListObject != null)
                {
                    CxsNode cxsNode = childNode.ListObject as CxsNode;
                    if (cxsNode != null)
                    {
                        // For example, a child whose HasChildren is false loses its expansion
                        // sign, so the user can't try to expand an empty node.
                        if (cxsNode.IsLeaf || !cxsNode.HasChildren)
                        {
                            childNode.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Occurs when the selection has changed
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Gets the selected object.
        /// </summary>
        /// <value>The selected object.</value>
        public object SelectedObject
        {
            get
            {
                // When nothing is selected this returns null rather than throwing.
                if (_treeNavigator.SelectedNodes.Count > 0)
                {
                    // Returns the bound ListObject of the node, like GetSelectedObjects. With
                    // SelectionType Single there is at most one node.
                    return _treeNavigator.SelectedNodes[0].ListObject;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets all the selected objects
        /// </summary>
        public object[] GetSelectedObjects()
        {
            // Keeps the SelectedNodes order. With nothing selected it returns an empty array, not
            // null.
            List<object> objectList = new List<object>();
            foreach (UltraTreeNode node in _treeNavigator.SelectedNodes)
            { 
                objectList.Add(node.ListObject);
            }
            return objectList.ToArray();
        }

        void _treeNavigator_AfterSelect(object sender, SelectEventArgs e)
        {
           
            // The null check avoids a NullReferenceException when there are no subscribers.
            // Subscribers read SelectedObject to learn what changed.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new EventArgs());
            } 
        }

        /// <summary>
        /// Handles the BeforeExpand event of the _treeNavigator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.CancelableNodeEventArgs"/> instance containing the event data.</param>
        void _treeNavigator_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            // Decides whether the node may expand and binds its children the first time it does.
            object listObject=e.TreeNode.ListObject;
            if (listObject == null)
            {
                // A node with no bound object has nothing to load, so its expansion is blocked.
                e.Cancel = true;
            }
            else
            {

               
                // get the cxsNode
                CxsNode cxsNode = listObject as CxsNode;
             

                // make sure that tree has the list bound
                if (e.TreeNode.DataKey == null)
                {

                    // Stays null when the object is neither a CxsNode nor a CxsCase, which leads
                    // to the cancel below.
                    CxsNodeCollection childNodes= null;

                    if (cxsNode != null)
                    {
                        // Refreshes before reading ChildNodes, so the first binding sees current
                        // children.
                        cxsNode.RefreshChildNodes();
                        childNodes = cxsNode.ChildNodes;
                       
                    }
                    else 
                    {
                        // check for a CxsCase
                        CxsCase cxsCase = listObject as CxsCase;
                        if (cxsCase != null)
                        {
                            // A CxsCase gets no refresh. Its ChildNodes are bound as they are.
                            childNodes = cxsCase.ChildNodes;
                        }
                    }

                    if (childNodes!=null)
                    {
                        // DataKey doubles as the already-bound flag tested above, so
                        // SetDataBinding runs once per node. For example, the first expand of node
                        // A binds A.ChildNodes, and collapsing and re-expanding A takes the else
                        // branch instead.
                        e.TreeNode.DataKey = childNodes;
                        e.TreeNode.Nodes.SetDataBinding(childNodes, string.Empty);
                    }
                    else
                    {
                        // Cancelled so that an object with no child collection is never shown as
                        // expanded.
                        e.Cancel = true;
                    }

                }
                else
                {
                    
                    // refresh child nodes
                    if (cxsNode != null)
                    {
                        // Re-expansion does not call SetDataBinding again. Only CxsNode parents
                        // are refreshed, and a CxsCase is left unchanged.
                        cxsNode.RefreshChildNodes();
                    }
                }

            }
        }

        /// <summary>
        /// Starts the tree at the specified location, showing only that case and its children
        /// </summary>
        /// <param name="cxsCase">The CxsCase</param>
        public void AddRootCase(CxsCase cxsCase)
        {
            // Appends without checking, so adding the same case twice shows it twice as a root.
            _RootObjects.Add(cxsCase);
        }

        /// <summary>
        /// Starts the tree at the specified location, showing only that node and its siblings
        /// </summary>
        /// <param name="cxsNode">The CxsNode</param>
        public void AddRootNode(CxsNode cxsNode)
        {
            // Like AddRootCase, each call adds one more root to the bound list.
            _RootObjects.Add(cxsNode);
         }
      
        private void _ultraTree_AfterSelect_1(object sender, SelectEventArgs e)
        {

        }

       /// <summary>
       /// Disposes the container if one exists. The base disposal disposes the tree as a child
       /// control.
       /// </summary>
       protected override void Dispose(bool disposing)
        {
         if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines a column set with Id (editable, sorted ascending), Value and Units, which the
        /// Override selects through ColumnSetIndex 0. It also sets a "." path separator, full-row
        /// selection, and cell clicks that select only the node.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CxsNodeTree));
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override @override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this._treeNavigator = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this._treeNavigator)).BeginInit();
            this.SuspendLayout();
            ultraTreeNodeColumn1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn1.DataType = typeof(string);
            ultraTreeNodeColumn1.Key = "Id";
            ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(129, 16);
            ultraTreeNodeColumn1.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(129, 0);
            ultraTreeNodeColumn1.SortType = Infragistics.Win.UltraWinTree.SortType.Ascending;
            ultraTreeNodeColumn1.Text = "Id";
            ultraTreeNodeColumn2.Key = "Value";
            ultraTreeNodeColumn2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(100, 16);
            ultraTreeNodeColumn2.LayoutInfo.PreferredLabelSize = new System.Drawing.Size(100, 0);
            ultraTreeNodeColumn2.Text = "Value";
            ultraTreeNodeColumn3.Key = "Units";
            ultraTreeNodeColumn3.Text = "Units";
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet1.Key = "Default";
            this._treeNavigator.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            resources.ApplyResources(this._treeNavigator, "_treeNavigator");
            this._treeNavigator.FullRowSelect = true;
            this._treeNavigator.ImageTransparentColor = System.Drawing.Color.Transparent;
            this._treeNavigator.Name = "_treeNavigator";
            this._treeNavigator.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode8,
            ultraTreeNode9});
            @override1.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            @override1.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            @override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;
            @override1.ColumnSetIndex = 0;
            appearance3.Image = resources.GetObject("appearance3.Image");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            @override1.ExpandedNodeAppearance = appearance3;
            @override1.ImageSize = new System.Drawing.Size(16, 16);
            appearance4.Image = resources.GetObject("appearance4.Image");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            @override1.NodeAppearance = appearance4;
            this._treeNavigator.Override = @override1;
            this._treeNavigator.PathSeparator = ".";            
            this._treeNavigator.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this._treeNavigator.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this._ultraTree_AfterSelect_1);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._treeNavigator);
            this.Name = "CxsNodeTree";
            ((System.ComponentModel.ISupportInitialize)(this._treeNavigator)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

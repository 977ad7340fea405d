/*
 * Hosts a node explorer above a grid of chosen nodes and keeps the chosen nodes in one collection
 * that serves as that grid's data source. Nodes come into the selection by double-clicking rows in
 * the explorer's list or search grids, through the toolbar, from a case matched against the
 * clipboard, or from callers. Every add and remove goes through the two list-based methods, which
 * raise paired before and after events. Focus changes in either view are merged into one
 * FocusedNode value, with its own change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BelneLia.CydaRa;

namespace BelneLia.CydaRa.InfragisticsControls
{
    public class CxsNodeSelectionControl : System.Windows.Forms.UserControl, ISupportInitialize
    {
        /// <summary>
        /// The last non-null node reported as focused by either the explorer or the selection grid.
        /// </summary>
        private CxsNode _FocusedNode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer _splitContainerMain;
        private CxsNodeExplorer _explorerView;
        private Infragistics.Win.Misc.UltraGroupBox _groupSelectedNodes;
        private System.Windows.Forms.Panel _panelSelectedNodes;
        private System.Windows.Forms.Panel _panelSelectedNodes_Fill_Panel;
        private CxsNodeGrid _gridSelectedNodes;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __panelSelectedNodes_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _toolbarSelectedNodes;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __panelSelectedNodes_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __panelSelectedNodes_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __panelSelectedNodes_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// The only store of selected nodes; the selection grid shows it directly, so adding or
        /// removing here updates that grid.
        /// </summary>
        private CxsNodeCollection _Selection = new CxsNodeCollection();

        /// <summary>
        /// The child controls only exist after InitializeComponent, so the data binding and event
        /// wiring must come after it.
        /// </summary>
        public CxsNodeSelectionControl():base()
        {
            InitializeComponent();
            this._gridSelectedNodes.DataSource = this._Selection;
            this._explorerView.ListViewGrid.GridControl.DoubleClickRow += new DoubleClickRowEventHandler(_ListViewGridControl_DoubleClickRow);
            this._explorerView.SearchResultsGrid.GridControl.DoubleClickRow += new DoubleClickRowEventHandler(_SearchResultsGridControl_DoubleClickRow);
            this._explorerView.FocusedNodeChanged += new EventHandler<EventArgs>(this._explorerView_FocusedNodeChanged);
            this._gridSelectedNodes.FocusedNodeChanged += new EventHandler<EventArgs>(this._gridSelectedNodes_FocusedNodeChanged);
            this._gridSelectedNodes.GotFocus += new EventHandler(_gridSelectedNodes_GotFocus);
        }

        /// <summary>
        /// When focus comes back to the selection grid, its focused node is reported again. This
        /// way FocusedNode follows whichever view the user last used, even if that grid's focused
        /// row has not changed.
        /// </summary>
        void _gridSelectedNodes_GotFocus(object sender, EventArgs e)
        {
            if (this._gridSelectedNodes.FocusedNode != null)
            {
                this.SetFocusedNode(this._gridSelectedNodes.FocusedNode);
            }
        }

        void _gridSelectedNodes_FocusedNodeChanged(object sender, EventArgs e)
        {
            if (this._gridSelectedNodes.FocusedNode != null)
            {
                this.SetFocusedNode(this._gridSelectedNodes.FocusedNode);
            }
        }

        void _explorerView_FocusedNodeChanged(object sender, EventArgs e)
        {
            if (this._explorerView.FocusedNode != null)
            {
                this.SetFocusedNode(this._explorerView.FocusedNode);
            }
        }

        /// <summary>
        /// Raises FocusedNodeChanged only when the node actually differs from the stored one. Every
        /// caller filters out null first, so a null node never replaces one that is already set.
        /// </summary>
        private void SetFocusedNode(CxsNode node)
        {
            if (node != this._FocusedNode)
            {
                this._FocusedNode = node;
                EventHandler<EventArgs> handler = this.FocusedNodeChanged;
                if (handler != null)
                {
                    handler(this, new EventArgs());
                }
            }
        }

        public CxsNode FocusedNode { get { return this._FocusedNode; } }

        #region ISupportInitialize Members..

        /// <summary>
        /// Forwards batch initialisation to both child controls so that their settings are applied
        /// together.
        /// </summary>
        public void BeginInit()
        {
            this._explorerView.BeginInit();
            this._gridSelectedNodes.BeginInit();
        }

        public void EndInit()
        {
            this._explorerView.EndInit();
            this._gridSelectedNodes.EndInit();
        }

        #endregion

        #region Public Properties (4)

        /// <summary>
        /// The getter reads only the selection grid, while the setter sets both grids. The grid's
        /// value also decides whether AddToSelection keeps earlier entries.
        /// </summary>
        public bool MultiSelectRows
        {
            get { return this._gridSelectedNodes.MultiSelectRows; }
            set
            {
                this._gridSelectedNodes.MultiSelectRows = value;
                this._explorerView.MultiSelectRows = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CxsNodeExplorer ExplorerView { get { return this._explorerView; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CxsNodeGrid SelectionGrid { get { return this._gridSelectedNodes; } }
        /// <summary>
        /// The split is horizontal, so this distance is the height of the explorer pane above the
        /// selected-nodes group.
        /// </summary>
        public int SelectedNodesSplitterDistance { get { return this._splitContainerMain.SplitterDistance; } set { this._splitContainerMain.SplitterDistance = value; } }

        #endregion
        #region EventHandlers (3)

        /// <summary>
        /// Any node in the search results can be added. The list view, below, only accepts leaf
        /// nodes.
        /// </summary>
        void _SearchResultsGridControl_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            CxsNode node = e.Row.ListObject as CxsNode;
            if (node != null)
            {
                this.AddToSelection(node);
            }
        }

        void _ListViewGridControl_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            CxsNode node = e.Row.ListObject as CxsNode;
            if (node != null && node.IsLeaf)
            {
                this.AddToSelection(node);
            }
        }

        /// <summary>
        /// These case strings must match the ButtonTool keys created in InitializeComponent; a key
        /// with no matching case does nothing.
        /// </summary>
        private void _toolbarSelectedNodes_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add To Selection":
                    this.AddToSelection(this._explorerView.SelectedNodes);
                    break;
                case "Remove From Selection":
                    this.RemoveFromSelection(this._gridSelectedNodes.SelectedNodes);
                    break;
                case "Add From Clipboard":
                    this.AddToSelectionFromClipboard();
                    break;
            }
        }

        #endregion EventHandlers

        /// <summary>
        /// A linear scan using ==, so its cost grows with the size of the selection.
        /// </summary>
        public bool IsInSelection(CxsNode node)
        {
            foreach (CxsNode existingNode in this._Selection)
            {
                if (node == existingNode) { return true; }
            }
            return false;
        }

        #region Public Methods (7)

        /// <summary>
        /// Returns true as soon as a root case's file path equals the clipboard moniker, even if
        /// the resolved paths add no new node. For example, if the clipboard names a case that is
        /// not among the explorer's roots, nothing is added and the result is false. Only the first
        /// matching root case is used.
        /// </summary>
        public bool AddToSelectionFromClipboard()
        {
            CxsCaseInfo caseInfo = CxsServices.GetCaseInfoFromClipboard();
            if (caseInfo == null || String.IsNullOrEmpty(caseInfo.FileMoniker)) { return false; }
            bool result = false;
            foreach (object existingNode in this._explorerView.RootObjects)
            {
                CxsCase existingCase = existingNode as CxsCase;
                if (existingCase != null && existingCase.CaseFilePath == caseInfo.FileMoniker)
                {
                    result = true;
                    string[] paths = existingCase.GetClipboardPaths();
                    CxsNodeCollection nodes = existingCase.ResolveNodes(paths);
                    this.AddToSelection(nodes);
                    break;
                }
            }
            return result;
        }

        public void AddRootCase(CxsCase cxsCase)
        {
            this._explorerView.AddRootCase(cxsCase);
        }

        public void AddRootNode(CxsNode node)
        {
            this._explorerView.AddRootNode(node);
        }

        public CxsNodeCollection Selection
        {
            get { return this._Selection; }
        }

        /// <summary>
        /// Wraps the node in a one-item list so that the events and rules of the list overload
        /// apply.
        /// </summary>
        public void AddToSelection(CxsNode node)
        {
            if (node == null) { return; }
            List<CxsNode> nodes = new List<CxsNode>();
            nodes.Add(node);
            this.AddToSelection(nodes);
        }

        /// <summary>
        /// Filters out nulls and nodes that are already selected, then raises AddingToSelection
        /// with the remaining list and appends whatever is left.
        /// </summary>
        public void AddToSelection(IEnumerable<CxsNode> nodes)
        {
            if (nodes == null) { return; }
            List<CxsNode> nodesToAdd = new List<CxsNode>();
            foreach (CxsNode node in nodes)
            {
                if (node != null && !this.IsInSelection(node))
                {
                    nodesToAdd.Add(node);
                }
            }
            if (nodesToAdd.Count == 0) { return; }
            EventHandler<AddingToSelectionEventArgs> adding = this.AddingToSelection;
            if (adding != null)
            {
                adding(this, new AddingToSelectionEventArgs(nodesToAdd));
            }
            // The same list instance was handed to the AddingToSelection handlers, so its count is
            // checked again. If a handler emptied it, nothing is added and AddedToSelection is not
            // raised.
            if (nodesToAdd.Count == 0) { return; }
            // In single-select mode, the entry at index 0 is removed through RemoveFromSelection,
            // which raises the removing and removed events before the new nodes are added.
            if (!this.MultiSelectRows && this._Selection.Count > 0)
            {
                this.RemoveFromSelection(this._Selection[0]);
            }
            List<CxsNode> addedNodes = new List<CxsNode>();
            foreach (CxsNode node in nodesToAdd)
            {
                if (node != null)
                {
                    this._Selection.Add(node);
                    addedNodes.Add(node);
                }
            }
            if (this.AddedToSelection != null)
            {
                this.AddedToSelection(this, new AddedToSelectionEventArgs(addedNodes));
            }
        }

        /// <summary>
        /// Single-node form of the list removal. A null node returns before any event is raised.
        /// </summary>
        public void RemoveFromSelection(CxsNode node)
        {
            if (node == null) { return; }
            List<CxsNode> nodes = new List<CxsNode>();
            nodes.Add(node);
            this.RemoveFromSelection(nodes);
        }

        /// <summary>
        /// Collects every selected entry equal to each requested node. For example, asking to
        /// remove [A, B] when only A is selected gives [A].
        /// </summary>
        public void RemoveFromSelection(IEnumerable<CxsNode> nodes)
        {
            List<CxsNode> nodesToRemove = new List<CxsNode>();
            foreach (CxsNode node in nodes)
            {
                if(node != null)
                {
                    foreach(CxsNode existingNode in this._Selection)
                    {
                        if(existingNode == node)
                        {
                            nodesToRemove.Add(existingNode);
                        }
                    }
                }
            }
            // This event is raised before the empty check, so handlers also see requests that
            // matched nothing.
            if (this.RemovingFromSelection != null)
            {
                this.RemovingFromSelection(this, new RemovingFromSelectionEventArgs(nodesToRemove));
            }
            if(nodesToRemove.Count == 0){return;}
            List<CxsNode> removedNodes = new List<CxsNode>();
            foreach (CxsNode nodeToRemove in nodesToRemove)
            {
                // Only nodes that the collection reports as removed go into the
                // RemovedFromSelection list.
                if (nodeToRemove != null && this._Selection.Remove(nodeToRemove))
                {
                    removedNodes.Add(nodeToRemove);
                }
            }
            if (this.RemovedFromSelection != null)
            {
                this.RemovedFromSelection(this, new RemovedFromSelectionEventArgs(removedNodes));
            }
        }

        #endregion

        public event EventHandler<AddingToSelectionEventArgs> AddingToSelection;
        public event EventHandler<AddedToSelectionEventArgs> AddedToSelection;
        public event EventHandler<RemovingFromSelectionEventArgs> RemovingFromSelection;
        public event EventHandler<RemovedFromSelectionEventArgs> RemovedFromSelection;
        public event EventHandler<EventArgs> FocusedNodeChanged;

        private void _explorerView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container holds the toolbars manager, which InitializeComponent created
        /// with it, so disposing the container also disposes the toolbar.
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
        /// Builds the split layout: the explorer in the top pane, and in the bottom pane the group
        /// box containing the selection grid and the toolbar dock areas. The toolbars manager docks
        /// within the panel that holds the selection grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add To Selection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add From Clipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove From Selection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add To Selection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add From Clipboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove From Selection");
            this._splitContainerMain = new System.Windows.Forms.SplitContainer();
            this._explorerView = new BelneLia.CydaRa.InfragisticsControls.CxsNodeExplorer();
            this._groupSelectedNodes = new Infragistics.Win.Misc.UltraGroupBox();
            this._panelSelectedNodes = new System.Windows.Forms.Panel();
            this._gridSelectedNodes = new BelneLia.CydaRa.InfragisticsControls.CxsNodeGrid();
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._toolbarSelectedNodes = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelSelectedNodes_Fill_Panel = new System.Windows.Forms.Panel();
            this._splitContainerMain.Panel1.SuspendLayout();
            this._splitContainerMain.Panel2.SuspendLayout();
            this._splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._explorerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupSelectedNodes)).BeginInit();
            this._groupSelectedNodes.SuspendLayout();
            this._panelSelectedNodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridSelectedNodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSelectedNodes)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainerMain
            // 
            this._splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this._splitContainerMain.Name = "_splitContainerMain";
            this._splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitContainerMain.Panel1
            // 
            this._splitContainerMain.Panel1.Controls.Add(this._explorerView);
            this._splitContainerMain.Panel1MinSize = 200;
            // 
            // _splitContainerMain.Panel2
            // 
            this._splitContainerMain.Panel2.Controls.Add(this._groupSelectedNodes);
            this._splitContainerMain.Size = new System.Drawing.Size(793, 484);
            this._splitContainerMain.SplitterDistance = 200;
            this._splitContainerMain.TabIndex = 10;
            // 
            // _explorerView
            // 
            this._explorerView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._explorerView.ListViewExpansionDepth = 1;
            this._explorerView.ListViewExpansionLimit = 1000;
            this._explorerView.ListViewVisible = true;
            this._explorerView.Location = new System.Drawing.Point(0, 0);
            this._explorerView.MultiSelectRows = true;
            this._explorerView.Name = "_explorerView";
            this._explorerView.SearchMaximumDepth = 0;
            this._explorerView.SearchResultsSplitterDistance = 140;
            this._explorerView.SearchViewVisible = false;
            this._explorerView.Size = new System.Drawing.Size(793, 200);
            this._explorerView.TabIndex = 0;
            this._explorerView.TreeViewSplitterDistance = 139;
            this._explorerView.TreeViewVisible = true;
            this._explorerView.Load += new System.EventHandler(this._explorerView_Load);
            // 
            // _groupSelectedNodes
            // 
            this._groupSelectedNodes.Controls.Add(this._panelSelectedNodes);
            this._groupSelectedNodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._groupSelectedNodes.Location = new System.Drawing.Point(0, 0);
            this._groupSelectedNodes.Name = "_groupSelectedNodes";
            this._groupSelectedNodes.Size = new System.Drawing.Size(793, 280);
            this._groupSelectedNodes.TabIndex = 1;
            this._groupSelectedNodes.Text = "Selected Nodes";
            this._groupSelectedNodes.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // _panelSelectedNodes
            // 
            this._panelSelectedNodes.Controls.Add(this._gridSelectedNodes);
            this._panelSelectedNodes.Controls.Add(this.__panelSelectedNodes_Toolbars_Dock_Area_Left);
            this._panelSelectedNodes.Controls.Add(this.__panelSelectedNodes_Toolbars_Dock_Area_Right);
            this._panelSelectedNodes.Controls.Add(this.__panelSelectedNodes_Toolbars_Dock_Area_Top);
            this._panelSelectedNodes.Controls.Add(this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom);
            this._panelSelectedNodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelSelectedNodes.Location = new System.Drawing.Point(2, 18);
            this._panelSelectedNodes.Name = "_panelSelectedNodes";
            this._panelSelectedNodes.Size = new System.Drawing.Size(789, 260);
            this._panelSelectedNodes.TabIndex = 0;
            // 
            // _gridSelectedNodes
            // 
            this._gridSelectedNodes.AllowCellEdit = false;
            this._gridSelectedNodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridSelectedNodes.Location = new System.Drawing.Point(0, 25);
            this._gridSelectedNodes.MultiSelectRows = true;
            this._gridSelectedNodes.Name = "_gridSelectedNodes";
            this._gridSelectedNodes.NodeImageColumn = "";
            this._gridSelectedNodes.ShowGroupBy = false;
            this._gridSelectedNodes.Size = new System.Drawing.Size(789, 235);
            this._gridSelectedNodes.TabIndex = 0;
            // 
            // __panelSelectedNodes_Toolbars_Dock_Area_Left
            // 
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.Name = "__panelSelectedNodes_Toolbars_Dock_Area_Left";
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 235);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Left.ToolbarsManager = this._toolbarSelectedNodes;
            // 
            // _toolbarSelectedNodes
            // 
            this._toolbarSelectedNodes.DesignerFlags = 1;
            this._toolbarSelectedNodes.DockWithinContainer = this._panelSelectedNodes;
            this._toolbarSelectedNodes.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.VisualStudio2005;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar1.Text = "Main";
            this._toolbarSelectedNodes.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedPropsInternal.Caption = "Add To Selection";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Add From Clipboard";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Caption = "Remove From Selection";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this._toolbarSelectedNodes.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this._toolbarSelectedNodes.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this._toolbarSelectedNodes_ToolClick);
            // 
            // __panelSelectedNodes_Toolbars_Dock_Area_Right
            // 
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(789, 25);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.Name = "__panelSelectedNodes_Toolbars_Dock_Area_Right";
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 235);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Right.ToolbarsManager = this._toolbarSelectedNodes;
            // 
            // __panelSelectedNodes_Toolbars_Dock_Area_Top
            // 
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.Name = "__panelSelectedNodes_Toolbars_Dock_Area_Top";
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(789, 25);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Top.ToolbarsManager = this._toolbarSelectedNodes;
            // 
            // __panelSelectedNodes_Toolbars_Dock_Area_Bottom
            // 
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 260);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.Name = "__panelSelectedNodes_Toolbars_Dock_Area_Bottom";
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(789, 0);
            this.__panelSelectedNodes_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._toolbarSelectedNodes;
            // 
            // _panelSelectedNodes_Fill_Panel
            // 
            this._panelSelectedNodes_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this._panelSelectedNodes_Fill_Panel.Name = "_panelSelectedNodes_Fill_Panel";
            this._panelSelectedNodes_Fill_Panel.Size = new System.Drawing.Size(200, 100);
            this._panelSelectedNodes_Fill_Panel.TabIndex = 0;
            // 
            // CxsNodeSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainerMain);
            this.Name = "CxsNodeSelectionControl";
            this.Size = new System.Drawing.Size(793, 484);
            this._splitContainerMain.Panel1.ResumeLayout(false);
            this._splitContainerMain.Panel2.ResumeLayout(false);
            this._splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._explorerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupSelectedNodes)).EndInit();
            this._groupSelectedNodes.ResumeLayout(false);
            this._panelSelectedNodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridSelectedNodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSelectedNodes)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

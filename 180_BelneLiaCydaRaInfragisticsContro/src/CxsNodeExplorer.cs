using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using BelneLia.CydaRa;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Collections.ObjectModel;
using Infragistics.Win.Misc;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

namespace BelneLia.CydaRa.InfragisticsControls
{
    /// <summary>
    /// Implements ISupportInitialize only to forward BeginInit and EndInit to the two CxsNodeGrid
    /// children, so a host can batch their initialization together with its own.
    /// </summary>
    public class CxsNodeExplorer : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Invisible root of the explorer model. Its SubTree holds one entry per added case or
        /// node, and every path, location and tree lookup starts here. Dispose sets it to null.
        /// </summary>
        private ExplorerTreeNode _TreeRoot = new ExplorerTreeNode();
        /// <summary>
        /// Root of the search expression shown in _treeSearchExpression. The constructor makes it
        /// an And group and hands the same instance to _SearchEngine, so edits in the tree take
        /// effect at the next BeginSearch. The Remove tool refuses to delete it.
        /// </summary>
        private CxsSearchExpression _SearchExpression = new CxsSearchExpression();
        /// <summary>
        /// Runs searches over the active case. Its MatchedNodes collection is bound once as the
        /// data source of _gridSearchResults, and its ProgressReport and IsPausedChanged events
        /// drive the status label and buttons.
        /// </summary>
        private CxsSearchEngine _SearchEngine = new CxsSearchEngine();
        /// <summary>
        /// Enabled exactly while the engine reports itself paused. Each tick performs a resume that
        /// the pause/resume button only requested, so the resume happens on a timer tick and not
        /// inside the button's Click handler.
        /// </summary>
        private Timer _timer = new Timer();
        /// <summary>
        /// Steps the progress picture through frames 0 to 7 of imgList while a search runs.
        /// SetAnimateState switches it on and off.
        /// </summary>
        private Timer _timerProgAnimation = new Timer();
        /// <summary>
        /// Last node reported as focused by either grid. It changes only through SetFocusedNode, so
        /// FocusedNodeChanged fires once per actual change.
        /// </summary>
        private CxsNode _FocusedNode = null;
        /// <summary>
        /// Set by the pause/resume button and cleared by _timer_Tick when it calls ResumeSearch.
        /// While it is true, UpdatePauseResumeResponseButton keeps the button disabled so a second
        /// click cannot queue another request.
        /// </summary>
        private bool _pendingResume = false;
        /// <summary>
        /// Index of the current animation frame, always kept in the range 0 to 7 by
        /// _timerProgAnimation_Tick.
        /// </summary>
        private int _progImgIndex = 0;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Forwards to both grids. EndInit must be called afterwards to balance each grid's
        /// BeginInit.
        /// </summary>
        public void BeginInit()
        {
            _gridListView.BeginInit();
            _gridSearchResults.BeginInit();
        }

        public void EndInit()
        {
            _gridListView.EndInit();
            _gridSearchResults.EndInit();
        }

        /// <summary>
        /// Hidden from designer serialization so that a form hosting this control does not write
        /// the inner grid's settings into its own designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CxsNodeGrid ListViewGrid
        {
            get { return _gridListView; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CxsNodeGrid SearchResultsGrid
        {
            get { return _gridSearchResults; }
        }

        /// <summary>
        /// When disposing, it removes the PropertyChanged handler that AddRootCase attached to each
        /// root case, so those cases no longer hold a delegate pointing at this control. Only the
        /// direct children of _TreeRoot are visited, which is where AddRootCase puts them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (_TreeRoot != null)
                {
                    foreach (ExplorerTreeNode child in _TreeRoot.SubTree)
                        if (child.IsCase)
                            child.Case.PropertyChanged -= rootCase_PropertyChanged;
                }
            }

            // These fields are cleared whether or not disposing is true, so nothing may use
            // _TreeRoot after Dispose.
            components = null;
            _TreeRoot = null;

            base.Dispose(disposing);
        }

        #region Private Methods

        /// <summary>
        /// Order matters. InitializeComponent creates every control used below, and _SearchEngine
        /// already exists from its field initializer, so the SearchMaximumDepth setter can push its
        /// value into it. The grids and navigation bar are wired before any roots are added,
        /// because AddRootCase and AddRootNode rely on these handlers to populate the tree.
        /// </summary>
        public CxsNodeExplorer()
        { 
            InitializeComponent();
            Global.LocalizeUltraWinGridStrings();
            // The list view is the starting mode. ShowListView returns early when this panel is
            // already visible, so its button image and tooltip come from
            // SetInitialNavButtonToolTips at the end of the constructor.
            _panelSearchView.Visible = false;
            _panelListView.Visible = true;
            _panelListView.Dock = DockStyle.Fill;

            _treeNavigator.HideSelection = false;
            _treeNavigator.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _treeNavigator.Override.NodeDoubleClickAction = NodeDoubleClickAction.ToggleExpansion;
         
            // With CheckOnExpand the tree draws an expansion indicator until a node is first
            // expanded. That lets children be loaded lazily in _treeNavigator_BeforeExpand instead
            // of building the whole model up front.
            _treeNavigator.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            _treeNavigator.Override.ImageSize = new Size(16, 16);
            _treeNavigator.Override.NodeAppearance.Image = Properties.Resources.folder_closed_16;
            _treeNavigator.Override.ExpandedNodeAppearance.Image = Properties.Resources.folder_open_16;
          
            // BeforeExpand fills in children on demand; AfterActivate keeps the navigation bar and
            // list view in step with the tree selection.
            _treeNavigator.BeforeExpand += new BeforeNodeChangedEventHandler(_treeNavigator_BeforeExpand);
            _treeNavigator.AfterActivate += new AfterNodeChangedEventHandler(_treeNavigator_AfterActivate);

            _navigationBar.NavigationPathParseError += new Infragistics.Win.Misc.UltraWinNavigationBar.NavigationPathParseErrorHandler(_navigationBar_NavigationPathParseError);
            _navigationBar.InitializeLocations += new Infragistics.Win.Misc.UltraWinNavigationBar.InitializeLocationsHandler(_navigationBar_InitializeLocations);
            _navigationBar.SelectedLocationChanged += new Infragistics.Win.Misc.UltraWinNavigationBar.SelectedLocationChangedHandler(_navigationBar_SelectedLocationChanged);
            // The bar must split paths on the same separator as ExplorerTreeNode.FullPath.
            // Otherwise NavigateTo(FullPath) would not produce the locations that ResolveLocation
            // walks back down by key.
            _navigationBar.PathSeparator = (string)ExplorerTreeNode.PathSeparator;
            _navigationBar.ActionButtonClicked += _navigationBar_ActionButtonClicked;

            _editListExpansionDepth.ValueChanged += new EventHandler(_editExpansionDepth_ValueChanged);
            _editListExpansionLimit.ValueChanged += new EventHandler(_editExpansionLimit_ValueChanged);
            _toolbarManager.AfterNavigation += new AfterNavigationEventHandler(_toolbarManager_AfterNavigation);

            _SearchExpression.Operator = CxsSearchExpressionOperator.And;
            _treeSearchExpression.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _treeSearchExpression.AfterActivate += new AfterNodeChangedEventHandler(_treeQueryNavigator_AfterActivate);
            _comboSearchOperator.LimitToList = true;

            // Adds one combo item per operator value, with the operator itself as DataValue.
            // Comparisons are shown as symbols, for example GreaterThanOrEqual as ">=", and every
            // other value by its enum name, for example And as "And". ExpressionText and
            // _treeQueryNavigator_AfterActivate find items by DataValue, so every operator must
            // have an item here.
            foreach (CxsSearchExpressionOperator cxsOp in Enum.GetValues(typeof(CxsSearchExpressionOperator)))
                switch (cxsOp)
                {
                    case CxsSearchExpressionOperator.GreaterThanOrEqual: _comboSearchOperator.Items.Add(cxsOp, ">="); break;
                    case CxsSearchExpressionOperator.LessThanOrEqual: _comboSearchOperator.Items.Add(cxsOp, "<="); break;
                    case CxsSearchExpressionOperator.GreaterThan: _comboSearchOperator.Items.Add(cxsOp, ">"); break;
                    case CxsSearchExpressionOperator.LessThan: _comboSearchOperator.Items.Add(cxsOp, "<"); break;
                    case CxsSearchExpressionOperator.Equal: _comboSearchOperator.Items.Add(cxsOp, "=="); break;
                    case CxsSearchExpressionOperator.NotEqual: _comboSearchOperator.Items.Add(cxsOp, "!="); break;
                    default: _comboSearchOperator.Items.Add(cxsOp, cxsOp.ToString()); break;
                }

            _comboSearchOperator.ValueChanged += new EventHandler(_comboSearchOperator_ValueChanged);
            _comboSearchProperty.LimitToList = false;

            // Offers every property name that TypeDescriptor reports for CxsNode. The chosen name
            // becomes the TestProperty of the active condition.
            foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(typeof(CxsNode)))
               _comboSearchProperty.Items.Add(p.Name);

            _comboSearchProperty.ValueChanged += new EventHandler(_comboSearchProperty_ValueChanged);

            // Goes through the property so that both the engine's MaximumSearchDepth and the
            // editor start at 3.
            this.SearchMaximumDepth = 3;

            _SearchEngine.SearchExpression = _SearchExpression;
            _SearchEngine.ProgressReport += _SearchEngine_ProgressReport;
            _SearchEngine.IsPausedChanged += _SearchEngine_IsPausedChanged;

            // Bound once. The search grid then shows whatever the engine puts into MatchedNodes,
            // without rebinding between searches.
            _gridSearchResults.DataSource = _SearchEngine.MatchedNodes;
            _gridSearchResults.FocusedNodeChanged += new EventHandler<EventArgs>(_gridSearchResults_FocusedNodeChanged);
            _gridSearchResults.SelectedNodesChanged += new EventHandler<EventArgs>(_gridSearchResults_SelectedNodesChanged);
            _gridSearchResults.GotFocus += _gridSearchResults_GotFocus;

            _gridListView.FocusedNodeChanged += new EventHandler<EventArgs>(_gridListView_FocusedNodeChanged);
            _gridListView.SelectedNodesChanged += new EventHandler<EventArgs>(_gridListView_SelectedNodesChanged);
            _gridListView.GotFocus += new EventHandler(_gridListView_GotFocus);

            // The Label column, created as an unbound override just below, is the one drawn with
            // the node image.
            _gridListView.NodeImageColumn = "Label";
            _gridListView.GridControl.DoubleClickRow += _gridListView_DoubleClickRow;

            // Adds an unbound, read-only string column named Label. Its cell values are not read
            // from a CxsNode property; they are supplied on demand by
            // _gridListView_OnAccessUnboundOverride.
            CxsNodeOverride labelOverride;
            labelOverride = new CxsNodeOverride();
            labelOverride.Name = "Label";
            labelOverride.Browsable = true;
            labelOverride.TypeCode = TypeCode.String;
            labelOverride.Unbound = true;
            labelOverride.ReadOnly = true;
            _gridListView.BindingOverrides.Add(labelOverride);

            _gridListView.OnAccessUnboundOverride += _gridListView_OnAccessUnboundOverride;
            // Sizes the navigation bar for the initial client width; the Resize and VisibleChanged
            // handlers keep it in step afterwards.
            this.UpdateNavSize();

            // Both timers tick every 100 ms but start disabled. _timer is switched on only while
            // the engine is paused or a resume is pending, and the animation timer only while a
            // search is running.
            _timer.Interval = 100;
            _timer.Tick += _timer_Tick;
            _timer.Enabled = false;

            _timerProgAnimation.Interval = 100;
            _timerProgAnimation.Enabled = false;
            _timerProgAnimation.Tick += _timerProgAnimation_Tick;

            // Sets the toggle buttons' images and tooltips to match the initial panel and tree
            // visibility.
            SetInitialNavButtonToolTips();
        }

        /// <summary>
        /// The four looks of the progress picture: hidden, the pause image, the animated frames,
        /// and the completion image.
        /// </summary>
        enum AnimateState
        {
            Off = 0,
            Paused = 1,
            Running = 2,
            Completed = 3
        }

        /// <summary>
        /// Paused and Completed stop the animation and show fixed images: imgList index 8 is keyed
        /// "Paused_24a.png" and index 9 is keyed "check24.png". Running only starts the timer, so
        /// the picture keeps its last frame until the first tick. Refresh repaints the picture
        /// immediately rather than on the next paint cycle.
        /// </summary>
        private void SetAnimateState(AnimateState animateState)
        {
            switch (animateState)
            {
                case AnimateState.Off:
                    picProg.Visible = false;
                    _timerProgAnimation.Enabled = false;
                    break;
                case AnimateState.Paused:
                    picProg.Visible = true;
                    _timerProgAnimation.Enabled = false;
                    picProg.Image = this.imgList.Images[8];
                    picProg.Refresh();
                    break;
                case AnimateState.Running:
                    picProg.Visible = true;
                    _timerProgAnimation.Enabled = true;
                    break;
                case AnimateState.Completed:
                    picProg.Visible = true;
                    _timerProgAnimation.Enabled = false;
                    picProg.Image = this.imgList.Images[9];
                    picProg.Refresh();
                    break;
            }
        }

        /// <summary>
        /// Advances the frame cyclically: from 7 it wraps to 0, otherwise it adds one, so the
        /// sequence is 0, 1, ..., 7, 0 and never reaches the fixed images at 8 and 9. DoEvents then
        /// processes pending window messages so the new frame can be painted.
        /// </summary>
        void _timerProgAnimation_Tick(object sender, EventArgs e)
        {
            if (_progImgIndex == 7)
                _progImgIndex = 0;
            else
                _progImgIndex += 1;

            picProg.Image = this.imgList.Images[_progImgIndex];
            picProg.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Clearing _pendingResume before calling ResumeSearch means each button request resumes at
        /// most once. Later ticks find the flag false and only pump messages until the engine
        /// reports a state change.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            if (_pendingResume && (_SearchEngine != null))
            {
                _pendingResume = false;
                _SearchEngine.ResumeSearch();
            }
            
            Application.DoEvents();

        }

        /// <summary>
        /// Keeps _timer running exactly while the engine is paused, which is the only time a
        /// pending resume can be waiting. When the engine resumes, the timer stops.
        /// </summary>
        void _SearchEngine_IsPausedChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.UpdateStatusLabelAndPauseButton();

            if (_SearchEngine != null)
                _timer.Enabled = _SearchEngine.IsPaused;

            Application.DoEvents();
        }   

        /// <summary>
        /// GetSearchStatusString returns an empty string when the engine has no MatchedNodes. In
        /// that case the label keeps its previous text, while the buttons are still updated.
        /// </summary>
        private void UpdateStatusLabelAndPauseButton()
        {
            if (_SearchEngine != null)
            {
                string lab = GetSearchStatusString();

                if (!string.IsNullOrWhiteSpace(lab))
                    _labelSearchProgress.Text = lab;
            }
            UpdatePauseResumeResponseButton();
        }

        /// <summary>
        /// Only non-leaf rows navigate. Double-clicking a leaf row does nothing, because leaves
        /// have no place in the navigator tree.
        /// </summary>
        void _gridListView_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            CxsNode cxsNode = e.Row.ListObject as CxsNode;
            if (cxsNode != null)
                if (!cxsNode.IsLeaf)
                    NavigateToNode(cxsNode);
        }

        public int TreeViewSplitterDistance
        {
            get { return _splitContainerMain.SplitterDistance; }
            set { _splitContainerMain.SplitterDistance = value; }
        }

        public int SearchResultsSplitterDistance
        {
            get { return _splitContainerSearch.SplitterDistance; }
            set { _splitContainerSearch.SplitterDistance = value; }
        }

        /// <summary>
        /// The setter applies to both grids; the getter reads only the list grid, so the two agree
        /// only if they were set together through this property.
        /// </summary>
        public bool MultiSelectRows
        {
            get { return _gridListView.MultiSelectRows; }

            set 
            {
                _gridListView.MultiSelectRows = value;
                _gridSearchResults.MultiSelectRows = value;
            }
        }

        /// <summary>
        /// Resolves the case to its explorer node and moves the navigation bar there. The bar's
        /// SelectedLocationChanged handler then selects the matching tree node. A null case or one
        /// that was never added is ignored.
        /// </summary>
        public void NavigateToCase(CxsCase cxsCase)
        {
            if (cxsCase == null)
                return;

            ExplorerTreeNode node = this._TreeRoot.ResolveToCase(cxsCase);
            if (node != null)
                _navigationBar.NavigateTo(node.FullPath, true);
        }

        /// <summary>
        /// A non-leaf node is shown by navigating the bar to its explorer node; if it cannot be
        /// resolved, nothing happens. A leaf is instead focused in whichever grid is currently
        /// showing. It is focused only if that grid already contains it.
        /// </summary>
        public void NavigateToNode(CxsNode node)
        {
            if (node == null)
                return;

            ExplorerTreeNode explorerNode = null;

            if (!node.IsLeaf)
            {
                explorerNode = _TreeRoot.ResolveToNode(node);
                if (explorerNode != null)
                {
                    _navigationBar.NavigateTo(explorerNode.FullPath, true);
                    return;
                }
            }
            else
            {
                string parentPath = node.ParentPath;
                if (string.IsNullOrEmpty(parentPath))
                    explorerNode = _TreeRoot.ResolveToCase(node.Case);
                else
                    explorerNode = _TreeRoot.ResolveToNode(node.Case.ResolveNode(parentPath));

                if (this.ListViewVisible)
                {
                    this._gridListView.FocusedNode = node;
                }
                else
                {
                    this._gridSearchResults.FocusedNode = node;
                }
            }
        }

        public event EventHandler<EventArgs> FocusedNodeChanged;
        public event EventHandler<EventArgs> SelectedNodesChanged;

        /// <summary>
        /// Builds a new snapshot on every call, in SubTree order. A case entry contributes its
        /// CxsCase, and any other entry contributes its CxsNode.
        /// </summary>
        public ReadOnlyCollection<object> RootObjects
        {
            get
            {
                List<object> objectList = new List<object>();
                foreach (ExplorerTreeNode reTreeNode in _TreeRoot.SubTree)
                    if (reTreeNode.IsCase)
                        objectList.Add(reTreeNode.Case);
                    else
                        objectList.Add(reTreeNode.Node);

                return new ReadOnlyCollection<object>(objectList);
            }
        }

        /// <summary>
        /// Reads from the grid whose panel is showing. ListViewVisible and SearchViewVisible are
        /// exclusive, so exactly one grid answers.
        /// </summary>
        public CxsNodeCollection SelectedNodes
        {
            get 
            {
                if (!ListViewVisible)
                    return this._gridSearchResults.SelectedNodes;
                else
                    return this._gridListView.SelectedNodes;
            }
        }

        /// <summary>
        /// Selection changes in the hidden search grid are not forwarded, so subscribers only hear
        /// about the grid that SelectedNodes currently reads from.
        /// _gridListView_SelectedNodesChanged applies the same rule for the list grid.
        /// </summary>
        void _gridSearchResults_SelectedNodesChanged(object sender, EventArgs e)
        {
            if (this.SearchViewVisible)
            {
                if (SelectedNodesChanged != null)
                    this.SelectedNodesChanged(this, e);
            }
        }

        void _gridListView_SelectedNodesChanged(object sender, EventArgs e)
        {
            if (this.ListViewVisible)
            {
                if (SelectedNodesChanged != null)
                    this.SelectedNodesChanged(this, e);
            }
        }

        /// <summary>
        /// Add Condition creates a comparison on Id whose caption starts as "Id == ?" because
        /// TestValue is still null. Add Group creates an empty And group. AddExpressionToNode
        /// places either one under the active group, or under the parent group when a condition is
        /// active. Remove refuses the root expression; for any other node it deletes the expression
        /// from its parent, rebuilds that parent's children and activates the parent.
        /// </summary>
        void _toolbarSearchExpressionTree_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add Condition":
                    {
                        UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

                        if (activeNode == null)
                            break;

                        CxsSearchExpression newExpression = new CxsSearchExpression();
                        newExpression.Operator = CxsSearchExpressionOperator.Equal;
                        newExpression.TestProperty = "Id";
                        this.AddExpressionToNode(activeNode, newExpression);
                        break;
                    }
                case "Add Group":
                    {
                        UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

                        if (activeNode == null)
                            break;

                        CxsSearchExpression newExpression = new CxsSearchExpression();
                        newExpression.Operator = CxsSearchExpressionOperator.And;
                        this.AddExpressionToNode(activeNode, newExpression);
                        break;
                    }
                case "Remove":
                {
                    if (_treeSearchExpression.ActiveNode.DataKey == _SearchExpression)
                        break;

                    UltraTreeNode treeNodeToDelete = _treeSearchExpression.ActiveNode;
                    CxsSearchExpression cxsExpressionToDelete = treeNodeToDelete.DataKey as CxsSearchExpression;
                    UltraTreeNode parentNodeOfNodeToDelete = treeNodeToDelete.Parent;
                    CxsSearchExpression cxsParentExpression = parentNodeOfNodeToDelete.DataKey as CxsSearchExpression;

                    cxsParentExpression.Subexpressions.Remove(cxsExpressionToDelete);
                    RefreshQueryTree(parentNodeOfNodeToDelete, cxsParentExpression);
                    parentNodeOfNodeToDelete.BringIntoView();
                    _treeSearchExpression.ActiveNode = parentNodeOfNodeToDelete;
                    parentNodeOfNodeToDelete.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Only reads of the Label column are answered; sets are ignored. At depth 1 each row shows
        /// the node's own Label. At greater depths rows come from several levels, so each one shows
        /// its path relative to the active tree node. When no node is active, or the active node is
        /// a case or the root, the row shows its full Path instead.
        /// </summary>
        void _gridListView_OnAccessUnboundOverride(object sender, CxsNodeOverrideEventArgs e)
        {
            string overrideName = e.Override.Name;

            switch (overrideName)
            {
                case "Label":
                {
                    if (e.IsGet)
                    {
                        if (this.ListViewExpansionDepth <= 1)
                        {
                            e.Value = e.Node.Label;
                        }
                        else
                        {
                            ExplorerTreeNode activeTreeNode = this.ActiveTreeNode;

                            if ((activeTreeNode == null) || activeTreeNode.IsCase || activeTreeNode.IsRoot)
                                e.Value = e.Node.Path;
                            else
                                e.Value = CxsPath.RelativePathFromParent(activeTreeNode.Node.Path, e.Node.Path);
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Compares by reference, so re-reporting the same node raises nothing. Null is accepted
        /// and stored, and it counts as a change when a node was focused before.
        /// </summary>
        private void SetFocusedNode(CxsNode node)
        {
            if (node != _FocusedNode)
            {
                _FocusedNode = node;
                if (FocusedNodeChanged != null)
                    FocusedNodeChanged(this, new EventArgs());
            }
        }

        public CxsNode FocusedNode
        {

            get { return _FocusedNode; }
        }

        /// <summary>
        /// Re-reports a grid's focused node when the user moves into that grid, so FocusedNode
        /// follows the grid last used. A grid with no focused node leaves the previous value in
        /// place.
        /// </summary>
        void _gridSearchResults_GotFocus(object sender, EventArgs e)
        {
            if (_gridSearchResults.FocusedNode != null)
                SetFocusedNode(_gridSearchResults.FocusedNode);        
        }

        void _gridListView_GotFocus(object sender, EventArgs e)
        {
            if (_gridListView.FocusedNode != null)
                SetFocusedNode(_gridListView.FocusedNode);
        }

        /// <summary>
        /// Unlike the GotFocus handler, this passes null through, so clearing the grid's focus also
        /// clears FocusedNode.
        /// </summary>
        void _gridSearchResults_FocusedNodeChanged(object sender, EventArgs e)
        {
            SetFocusedNode(_gridSearchResults.FocusedNode);
        }

        void _gridListView_FocusedNodeChanged(object sender, EventArgs e)
        {
            SetFocusedNode(_gridListView.FocusedNode);
        }

        /// <summary>
        /// Writes the combo value into the active expression's TestProperty and rebuilds the node
        /// caption. A value that is not a string is stored as null and then shown as "?".
        /// </summary>
        void _comboSearchProperty_ValueChanged(object sender, EventArgs e)
        {
            UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

            if (activeNode != null)
            {
                CxsSearchExpression leafExpression = activeNode.DataKey as CxsSearchExpression;

                if (leafExpression != null)
                {
                    leafExpression.TestProperty = _comboSearchProperty.Value as string;
                    activeNode.Text = ExpressionText(leafExpression);
                }
            }
        }

        /// <summary>
        /// Applies the chosen operator to the active expression. Switching to And or Or empties and
        /// disables the property and value editors, because groups have no comparison. Switching to
        /// a comparison restores the expression's own property and value into the editors and
        /// enables them.
        /// </summary>
        void _comboSearchOperator_ValueChanged(object sender, EventArgs e)
        {
            if (_comboSearchOperator.SelectedItem == null)
                return;

            UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

            if (activeNode != null)
            {
                CxsSearchExpression cxsExpression = activeNode.DataKey as CxsSearchExpression;
                if (cxsExpression != null)
                {
                    CxsSearchExpressionOperator cxsOp = (CxsSearchExpressionOperator)_comboSearchOperator.SelectedItem.DataValue;

                    // Returns when the combo only displays the expression's current operator, as
                    // happens when _treeQueryNavigator_AfterActivate selects the matching item.
                    // Activating a node therefore never alters its expression.
                    if (cxsOp == cxsExpression.Operator)
                        return;

                    // The old operator is kept so that a group turned into a comparison can drop
                    // its children below.
                    CxsSearchExpressionOperator oldOperator = cxsExpression.Operator;
                    cxsExpression.Operator = cxsOp;

                    if ((cxsOp == CxsSearchExpressionOperator.And) || (cxsOp == CxsSearchExpressionOperator.Or))
                    {
                        _comboSearchProperty.Value = string.Empty;
                        _editSearchValue.Value = string.Empty;
                        _comboSearchProperty.Enabled = false;
                        _editSearchValue.Enabled = false;
                        activeNode.Text = ExpressionText(cxsExpression);
                        return;
                    }
                    else
                    {
                        _comboSearchProperty.Value = cxsExpression.TestProperty;
                        _editSearchValue.Value = cxsExpression.TestValue;
                        _comboSearchProperty.Enabled = true;
                        _editSearchValue.Enabled = true;
                    }

                    activeNode.Text = ExpressionText(cxsExpression);

                    // A comparison cannot hold subexpressions. For example, an And group with two
                    // conditions changed to "==" loses both conditions, and its tree node is
                    // rebuilt with no children.
                    if ((oldOperator == CxsSearchExpressionOperator.And) || (oldOperator == CxsSearchExpressionOperator.Or))
                    {
                        cxsExpression.Subexpressions.Clear();
                        this.RefreshQueryTree(activeNode, cxsExpression);
                    }
                }
            }

        }

        /// <summary>
        /// Stores the editor's raw Value as TestValue, so ExpressionText shows it through ToString.
        /// The expression may be a group, whose caption ignores TestValue.
        /// </summary>
        void _editSearchValue_ValueChanged(object sender, EventArgs e)
        {
            UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

            if (activeNode != null)
            {
                CxsSearchExpression leafExpression = activeNode.DataKey as CxsSearchExpression;

                if (leafExpression != null)
                {
                    leafExpression.TestValue = _editSearchValue.Value;
                    activeNode.Text = ExpressionText(leafExpression);
                }
            }
        }

        /// <summary>
        /// Any expression, group or comparison, can be negated. ExpressionText then prefixes its
        /// caption with "Not ".
        /// </summary>
        void _checkSearchNot_CheckedChanged(object sender, EventArgs e)
        {
            UltraTreeNode activeNode = _treeSearchExpression.ActiveNode;

            if (activeNode != null)
            {
                CxsSearchExpression leafExpression = activeNode.DataKey as CxsSearchExpression;

                if (leafExpression != null)
                {
                    leafExpression.Not = _checkSearchNot.Checked;
                    activeNode.Text = ExpressionText(leafExpression);
                }
            }
        }

        /// <summary>
        /// Loads the activated expression into the editors. Everything is disabled first and then
        /// re-enabled for the kind of expression found. A node without a CxsSearchExpression leaves
        /// the editors disabled and cleared. Selecting the operator item raises the combo's
        /// ValueChanged, which the equality guard in _comboSearchOperator_ValueChanged turns into a
        /// no-op.
        /// </summary>
        void _treeQueryNavigator_AfterActivate(object sender, NodeEventArgs e)
        {
            _comboSearchProperty.Enabled = false;
            _comboSearchOperator.Enabled = false;
            _editSearchValue.Enabled = false;

            CxsSearchExpression cxsExpression = e.TreeNode.DataKey as CxsSearchExpression;

            if (cxsExpression == null)
            {
                _comboSearchProperty.Value = string.Empty;
                _editSearchValue.Text = string.Empty;
                return;
            }

            _checkSearchNot.Checked = cxsExpression.Not;

            foreach (ValueListItem item in _comboSearchOperator.Items)
                if ((CxsSearchExpressionOperator)item.DataValue == cxsExpression.Operator)
                {
                    _comboSearchOperator.SelectedItem = item;
                    break;
                }

            _comboSearchOperator.Enabled = true;

            // Groups leave the property and value editors empty and disabled. Comparisons enable
            // them and show their TestProperty and, when it is set, their TestValue.
            switch (cxsExpression.Operator)
            {
                case CxsSearchExpressionOperator.And:
                case CxsSearchExpressionOperator.Or:
                    _comboSearchProperty.Value = string.Empty;
                    _editSearchValue.Text = string.Empty;
                    break;
                default:
                    _comboSearchProperty.Enabled = true;
                    _editSearchValue.Enabled = true;
                    _comboSearchProperty.Value = cxsExpression.TestProperty;
                    if (cxsExpression.TestValue != null)
                        _editSearchValue.Text = cxsExpression.TestValue.ToString();

                    break;
            }
        }

        /// <summary>
        /// These keys must match the ones given to the action buttons in InitializeComponent; the
        /// click handler switches on the same strings.
        /// </summary>
        private UltraNavigationBarActionButton ToggleSearchViewButton
        {
            get { return this._navigationBar.ActionButtons["Toggle Search View"]; }
        }

        private UltraNavigationBarActionButton ToggleTreeViewButton
        {
            get { return this._navigationBar.ActionButtons["Toggle Tree View"]; }
        }

        /// <summary>
        /// Each toggle flips the current state through its property. Toggle Visible flips the
        /// Visible flag of the active node's case and does nothing when no node is active or it has
        /// no case.
        /// </summary>
        void _navigationBar_ActionButtonClicked(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.ActionButtonEventArgs e)
        {
            switch (e.Button.Key)
            {
                case "Toggle Search View":
                    SearchViewVisible = !SearchViewVisible;
                    break;
                case "Toggle Tree View":
                    TreeViewVisible = !TreeViewVisible;
                    break;
                case "Toggle Visible":
                    {
                        ExplorerTreeNode activeTreeNode = this.ActiveTreeNode;

                        if ((activeTreeNode != null) && (activeTreeNode.Case != null))
                        {
                            activeTreeNode.Case.Visible = !activeTreeNode.Case.Visible;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// The list and search panels are exclusive, so setting this to false shows the search
        /// view, and the getter is always the inverse of SearchViewVisible.
        /// </summary>
        public bool ListViewVisible
        {
            get { return _panelListView.Visible; }
            set 
            {
                if (value)
                    ShowListView();
                else
                    ShowSearchView();
            }
        }

        public bool SearchViewVisible
        {
            get { return _panelSearchView.Visible; }
            set
            {
                if (value)
                    ShowSearchView();
                else
                    ShowListView();
            }
        }

        /// <summary>
        /// Acts only when the requested state differs. Visible means not collapsed, so value equal
        /// to Panel1Collapsed marks a change: for example, value true while the panel is collapsed
        /// expands it. The tooltip then offers the opposite action.
        /// </summary>
        public bool TreeViewVisible
        {
            get { return !_splitContainerMain.Panel1Collapsed; }
            set
            {
                if (value == _splitContainerMain.Panel1Collapsed)
                {
                    if (value)
                    {
                        _splitContainerMain.Panel1Collapsed = false;
                        this.ToggleTreeViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_HideTree");
                    }
                    else
                    {
                        _splitContainerMain.Panel1Collapsed = true;
                        this.ToggleTreeViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_ShowTree");
                    }
                }
            }
        }

        /// <summary>
        /// Returns early when the list view is already showing. Otherwise it swaps the panels,
        /// turns the toggle button into a Find button, and refreshes the list, because
        /// RefreshListView skips its work while the panel is hidden.
        /// </summary>
        public void ShowListView()
        {
            if (_panelListView.Visible)
                return;

            _panelSearchView.Visible = false;
            _panelListView.Visible = true;
            _panelListView.Dock = DockStyle.Fill;

            UltraNavigationBarActionButton srchViewButton = this.ToggleSearchViewButton;
            srchViewButton.Settings.Appearance.Image = Properties.Resources.Command_Find_16;
            srchViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_SwitchToSearchView");
            this.RefreshListView();
        }

        /// <summary>
        /// Mirrors the image and tooltip logic of ShowListView and ShowSearchView for whichever
        /// panel is visible at construction, then re-applies the current tree state so the tree
        /// toggle tooltip is set too.
        /// </summary>
        private void SetInitialNavButtonToolTips()
        {
            UltraNavigationBarActionButton srchViewButton = this.ToggleSearchViewButton;

            if (_panelListView.Visible)
            {
                srchViewButton.Settings.Appearance.Image = Properties.Resources.Command_Find_16;
                srchViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_SwitchToSearchView");
            }
            else if (_panelSearchView.Visible)
            {
                srchViewButton.Settings.Appearance.Image = Properties.Resources.Command_Grid_16;
                srchViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_SwitchToListView");
            }

            if (this.TreeViewVisible)
            {
                _splitContainerMain.Panel1Collapsed = false;
                this.ToggleTreeViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_HideTree");
            }
            else
            {
                _splitContainerMain.Panel1Collapsed = true;
                this.ToggleTreeViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_ShowTree");
            }
        }

        /// <summary>
        /// Returns early when the search view is already showing. Otherwise it swaps the panels,
        /// turns the toggle button into a Grid button, and rebuilds the expression tree from
        /// _SearchExpression.
        /// </summary>
        public void ShowSearchView()
        {
            if (_panelSearchView.Visible)
                return;

            _panelListView.Visible = false;
            _panelSearchView.Visible = true;
            _panelSearchView.Dock = DockStyle.Fill;

            UltraNavigationBarActionButton srchViewButton = this.ToggleSearchViewButton;
            srchViewButton.Settings.Appearance.Image = Properties.Resources.Command_Grid_16;
            srchViewButton.ToolTipText = Global.GetString("CxsNodeExplorer_SwitchToListView");
            this.RefreshSearchView();
        }

        /// <summary>
        /// Builds a node caption. Groups show "And" or "Or"; for example, a negated Or shows "Not
        /// Or". Comparisons show the property, operator and value, using the combo's display text
        /// so captions match the combo: TestProperty "Id", GreaterThanOrEqual and TestValue 5 give
        /// "Id &gt;= 5". A missing property or value shows "?", giving "? == ?" for an empty Equal.
        /// An operator with no combo item falls back to its enum name.
        /// </summary>
        private string ExpressionText(CxsSearchExpression expr)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (expr.Not)
                sb.Append("Not ");

            if (expr.Operator == CxsSearchExpressionOperator.And)
                sb.Append("And");
            else if (expr.Operator == CxsSearchExpressionOperator.Or)
                sb.Append("Or");
            else
            {
                if (!string.IsNullOrEmpty(expr.TestProperty))
                    sb.Append(expr.TestProperty);
                else
                    sb.Append("?");
                sb.Append(" ");

                bool opFound = false;
                foreach (ValueListItem item in this._comboSearchOperator.Items)
                    if ((CxsSearchExpressionOperator)item.DataValue == expr.Operator)
                    {
                        opFound = true;
                        sb.Append(item.DisplayText);
                        break;
                    }

                if (!opFound)
                    sb.Append(expr.Operator.ToString());

                sb.Append(" ");
                if (expr.TestValue != null)
                    sb.Append(expr.TestValue.ToString());
                else
                    sb.Append("?");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds the whole expression tree from _SearchExpression and activates the root. It
        /// runs only while the search view is showing, and ShowSearchView calls it every time the
        /// view appears.
        /// </summary>
        private void RefreshSearchView()
        {
            if (!this.SearchViewVisible)
                return;

            _treeSearchExpression.Nodes.Clear();
            // A new GUID key per node keeps keys distinct; nodes are found through DataKey, never
            // by key.
            UltraTreeNode rootExprNode = new UltraTreeNode(Guid.NewGuid().ToString());
            rootExprNode.Text = ExpressionText(_SearchExpression);
            rootExprNode.DataKey = _SearchExpression;
            _treeSearchExpression.Nodes.Add(rootExprNode);
            _treeSearchExpression.ActiveNode = rootExprNode;
            rootExprNode.Selected = true;

            RefreshQueryTree(rootExprNode, _SearchExpression);
        }

        /// <summary>
        /// Clears and recreates the children of the given node depth-first from
        /// expr.Subexpressions, so captions are recomputed and any expansion state below the node
        /// is lost.
        /// </summary>
        private void RefreshQueryTree(UltraTreeNode node, CxsSearchExpression expr)
        {
            node.Nodes.Clear();

            foreach (CxsSearchExpression subExpr in expr.Subexpressions)
            {
                UltraTreeNode subExprNode = new UltraTreeNode(Guid.NewGuid().ToString());
                subExprNode.DataKey = subExpr;
                subExprNode.Text = ExpressionText(subExpr);
                node.Nodes.Add(subExprNode);
                RefreshQueryTree(subExprNode, subExpr);
            }
        }

        /// <summary>
        /// When the user activates a tree node, the navigation bar moves to the same path and the
        /// list view is rebuilt for the new active node.
        /// </summary>
        void _treeNavigator_AfterActivate(object sender, NodeEventArgs e)
        {
            UltraTreeNode activeTreeNode = _treeNavigator.ActiveNode;

            if (activeTreeNode == null)
                return;

            ExplorerTreeNode explTreeNode = activeTreeNode.DataKey as ExplorerTreeNode;
            if (explTreeNode != null)
            _navigationBar.NavigateTo(explTreeNode.FullPath, true);

            this.RefreshListView();
        }

        /// <summary>
        /// Loads children on demand. The explorer node re-reads its subtree, and the UltraTree
        /// children are merged with it. An UltraTree node with no ExplorerTreeNode in DataKey
        /// cannot expand.
        /// </summary>
        void _treeNavigator_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            ExplorerTreeNode eNode = e.TreeNode.DataKey as ExplorerTreeNode;
            if (eNode == null)
            {
                e.Cancel = true;
                return;
            }

            eNode.RefreshSubTree();
            SynchroniseUltraTreeNodeCollection(e.TreeNode.Nodes, eNode.SubTree);
        }

        /// <summary>
        /// Back and forward in the toolbar history: the bar's SelectedLocationChanged is switched
        /// off while it moves, because that handler would otherwise push the same location into the
        /// history again. The tree node is then selected directly.
        /// </summary>
        void _toolbarManager_AfterNavigation(object sender, Infragistics.Win.UltraWinToolbars.AfterNavigationEventArgs e)
        {
            _navigationBar.EventManager.Disable(Infragistics.Win.Misc.UltraWinNavigationBar.UltraNavigationBarEventIds.SelectedLocationChanged);
            _navigationBar.NavigateTo(e.CurrentItem.Text, true);
            _navigationBar.EventManager.Enable(Infragistics.Win.Misc.UltraWinNavigationBar.UltraNavigationBarEventIds.SelectedLocationChanged);
            SetActiveTreeNode(e.CurrentItem.Text);
        }

        /// <summary>
        /// Resetting the selected location makes the bar ask InitializeLocations for its children
        /// again, so they reflect the current model. Choosing the root clears the list grid. Any
        /// other location is recorded in the toolbar history with AfterNavigation suppressed, so
        /// the history handler does not navigate back, and then the matching tree node is selected
        /// and scrolled into view.
        /// </summary>
        void _navigationBar_SelectedLocationChanged(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.SelectedLocationChangedEventArgs e)
        {
            e.SelectedLocation.ResetLocations(true);

            if (e.SelectedLocation == _navigationBar.RootLocation)
                _gridListView.DataSource = null;
            else
            {
                _toolbarManager.EventManager.SetEnabled(ToolbarEventIds.AfterNavigation, false);
                _toolbarManager.NavigationToolbar.NavigateTo(e.SelectedLocation.GetFullPath(FullPathFormat.ParentPath), null);
                _toolbarManager.EventManager.SetEnabled(ToolbarEventIds.AfterNavigation, true);

                ExplorerTreeNode explNode = ResolveLocation(e.SelectedLocation);
                if (explNode != null)
                {
                    UltraTreeNode uNode = SetActiveTreeNode(explNode);
                    if (uNode != null)
                        uNode.BringIntoView();
                }

            }
        }

        /// <summary>
        /// Resolves a path of the kind produced by FullPath, as stored in the navigation history,
        /// and selects it. An unresolved path gives null, which the overload below ignores.
        /// </summary>
        void SetActiveTreeNode(string fullPath)
        {
            ExplorerTreeNode explNode = _TreeRoot.ResolvePath(fullPath);
            SetActiveTreeNode(explNode);
        }

        /// <summary>
        /// Leaves edit mode when a typed path cannot be parsed, so a bad entry is dropped rather
        /// than kept for correction.
        /// </summary>
        void _navigationBar_NavigationPathParseError(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.NavigationPathParseErrorEventArgs e)
        {
            e.StayInEditMode = false;
        }

        /// <summary>
        /// Rebuilds the dropdown children of a location from the model. The child keys added here
        /// are the same keys that ResolveLocation compares when walking a location back to its
        /// ExplorerTreeNode.
        /// </summary>
        void _navigationBar_InitializeLocations(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.InitializeLocationsEventArgs e)
        {
            e.ParentLocation.Locations.Clear();

            ExplorerTreeNode eTN = ResolveLocation(e.ParentLocation);
            if (eTN != null)
            {
                eTN.RefreshSubTree();
                foreach (ExplorerTreeNode child in eTN.SubTree)
                    e.ParentLocation.Locations.Add(child.Key);
            }

        }

        /// <summary>
        /// The depth and limit editors both rebuild the list view, so changing them in code through
        /// the properties has the same effect.
        /// </summary>
        void _editExpansionDepth_ValueChanged(object sender, EventArgs e)
        {
            this.RefreshListView();
        }

        void _editExpansionLimit_ValueChanged(object sender, EventArgs e)
        {
            this.RefreshListView();
        }

        /// <summary>
        /// Expands every ancestor and selects the node. Activation is skipped when the node is
        /// already active, which avoids an extra AfterActivate, with its bar navigation and list
        /// refresh. It returns null when the node is null, is the root, or cannot be found.
        /// </summary>
        private UltraTreeNode SetActiveTreeNode(ExplorerTreeNode explorerNode)
        {
            UltraTreeNode retNode = ExpandTreeToNode(explorerNode, false);
            if ((retNode != null) && (retNode != _treeNavigator.ActiveNode))
            {
                retNode.Selected = true;
               _treeNavigator.ActiveNode = retNode;
            }
            return retNode;
        }

        /// <summary>
        /// Finds the UltraTree node for an explorer node by recursing up to the root first. For a
        /// node B under A under Case, the recursion finds Case among the tree's top nodes and
        /// expands it, finds A under Case and expands it, then finds B under A and returns it
        /// unexpanded unless expandLastNode is set. Expanding each ancestor lets
        /// _treeNavigator_BeforeExpand load the children that the next level searches. When the
        /// root is reached, the search starts in the tree's top-level nodes.
        /// </summary>
        private UltraTreeNode ExpandTreeToNode(ExplorerTreeNode explorerNode, bool expandLastNode)
        {
            if ((explorerNode == null) || explorerNode.IsRoot)
                return null;

            UltraTreeNode parentUltraNode = ExpandTreeToNode(explorerNode.Parent, true);
            TreeNodesCollection childUltraNodes = null;

            if (parentUltraNode == null)
                childUltraNodes = _treeNavigator.Nodes;
            else
                childUltraNodes = parentUltraNode.Nodes;

            UltraTreeNode retUltraNode = null;

            if (childUltraNodes != null)
                foreach (UltraTreeNode child in childUltraNodes)
                    if ((child.DataKey as ExplorerTreeNode) == explorerNode)
                    {
                        retUltraNode = child;
                        break;
                    }

            if ((retUltraNode != null) && expandLastNode)
                retUltraNode.Expanded = true;

            return retUltraNode;
        }

        /// <summary>
        /// Maps a bar location to the model by recursing to the root and then matching child keys
        /// one level at a time. The root location, or any location without a parent, maps to
        /// _TreeRoot. A key with no matching child gives null.
        /// </summary>
        private ExplorerTreeNode ResolveLocation(UltraNavigationBarLocation location)
        {
            if (location == null)
                return null;

            if ((location == _navigationBar.RootLocation) || (location.Parent == null))
                return _TreeRoot;

            ExplorerTreeNode retVal = null;
            ExplorerTreeNode parentNode = ResolveLocation(location.Parent);
            if (parentNode != null)
                foreach (ExplorerTreeNode node in parentNode.SubTree)
                    if (node.Key == location.Key)
                    {
                        retVal = node;
                        break;
                    }

            return retVal;
        }

        /// <summary>
        /// The count is taken before adding, so only the first root is navigated to automatically.
        /// Root cases also get a PropertyChanged handler so that their captions follow changes to
        /// CaseFilePath or Id; Dispose removes it.
        /// </summary>
        public void AddRootCase(CxsCase cxsCase)
        {
            int count = _TreeRoot.SubTree.Count;
            _TreeRoot.Add(cxsCase);
            cxsCase.PropertyChanged += new PropertyChangedEventHandler(rootCase_PropertyChanged);
            SynchronizeRootNode();

            if (count == 0)
                NavigateToCase(cxsCase);
        }

        /// <summary>
        /// Same as AddRootCase, but no PropertyChanged handler is attached, so a root node's
        /// caption is refreshed only by later synchronisations.
        /// </summary>
        public void AddRootNode(CxsNode cxsNode)
        {
            int count = _TreeRoot.SubTree.Count;
            _TreeRoot.Add(cxsNode);
            SynchronizeRootNode();

            if (count == 0)
                NavigateToNode(cxsNode);
        }

        /// <summary>
        /// Only the two properties handled here trigger a resync of the root level, which refreshes
        /// captions and the root's navigation locations. Other property changes are ignored.
        /// </summary>
        void rootCase_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;

            switch (propertyName)
            {
                case "CaseFilePath":
                case "Id":
                    {
                        this.SynchronizeRootNode();
                        break;
                    }
            }
        }

        /// <summary>
        /// The designer limits the editor to 1 to 9, starting at 1. Depths above 1 switch the Label
        /// column to relative paths.
        /// </summary>
        public int ListViewExpansionDepth
        {
            get { return (int)_editListExpansionDepth.Value; }
            set { _editListExpansionDepth.Value = value; }
        }

        /// <summary>
        /// The designer limits the editor to 1 to 9999, starting at 1000. The value is handed to
        /// CollectChildren as its limit.
        /// </summary>
        public int ListViewExpansionLimit
        {
            get { return (int)_editListExpansionLimit.Value; }
            set { _editListExpansionLimit.Value = (int)value; }
        }

        /// <summary>
        /// The getter reads the editor, limited by the designer to 0 to 99. The setter writes the
        /// engine directly as well as the editor, so the engine is updated even if the editor's
        /// ValueChanged does not fire.
        /// </summary>
        public int SearchMaximumDepth
        {
            get { return (int)_editSearchMaxDepth.Value; }
            set 
            {
                _SearchEngine.MaximumSearchDepth = value;
                _editSearchMaxDepth.Value = value;
            }
        }

        /// <summary>
        /// Null when nothing is active in the navigator tree or the active node does not carry an
        /// ExplorerTreeNode.
        /// </summary>
        private ExplorerTreeNode ActiveTreeNode
        {
            get
            {
                if (_treeNavigator.ActiveNode == null)
                    return null;

                return _treeNavigator.ActiveNode.DataKey as ExplorerTreeNode;
            }
        }

        /// <summary>
        /// Makes the bar forget its root children so they are rebuilt on next use, then merges the
        /// top-level tree nodes with _TreeRoot.SubTree.
        /// </summary>
        private void SynchronizeRootNode()
        {
            _navigationBar.RootLocation.ResetLocations(true);
            SynchroniseUltraTreeNodeCollection(_treeNavigator.Nodes, _TreeRoot.SubTree);
        }

        /// <summary>
        /// Merges UltraTree nodes with model children, matched by DataKey reference. An empty
        /// collection is simply filled. Otherwise existing nodes get fresh captions, missing
        /// children are appended at the end without reordering, and finally nodes whose model is
        /// gone or not IsValid are removed. For example, tree A, B against model B, C with A
        /// invalid becomes B, C. A node that is merely absent from the model but still valid stays.
        /// </summary>
        private static void SynchroniseUltraTreeNodeCollection(TreeNodesCollection ultraTreeNodeChildren, ExplorerTreeNodeCollection explorerTreeChildren)
        {
            if (ultraTreeNodeChildren.Count == 0)
            {
                foreach (ExplorerTreeNode child in explorerTreeChildren)
                {
                    UltraTreeNode node = new UltraTreeNode(Guid.NewGuid().ToString());
                    node.Text = child.Text;
                    node.DataKey = child;
                    ultraTreeNodeChildren.Add(node);
                }
            }
            else
            {
                foreach (ExplorerTreeNode child in explorerTreeChildren)
                {
                    bool nodeExists = false;

                    foreach (UltraTreeNode tchild in ultraTreeNodeChildren)
                        if (tchild.DataKey == child)
                        {
                            tchild.Text = child.Text;
                            nodeExists = true;
                            break;
                        }

                    if (!nodeExists)
                    {
                        UltraTreeNode node = new UltraTreeNode(Guid.NewGuid().ToString());
                        node.Text = child.Text;
                        node.DataKey = child;
                        ultraTreeNodeChildren.Add(node);
                    }
                }

                // Iterates backwards so that RemoveAt does not shift the nodes still to be
                // checked.
                for (int index = ultraTreeNodeChildren.Count -1; index >= 0; index--)
                {
                    ExplorerTreeNode child = ultraTreeNodeChildren[index].DataKey as ExplorerTreeNode;

                    if ((child == null) || (!child.IsValid))
                        ultraTreeNodeChildren.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Rebuilds the list only when its panel is showing and an explorer node is active;
        /// otherwise the grid keeps its old rows. CollectChildren returns the nodes within the
        /// depth and limit and reports where expansion stopped. The status label shows the
        /// localized stop text, then the level, then the node count. For example, 350 nodes
        /// gathered by level 2 give level 2 and 350, and the count waiting at the next level is
        /// added only when it is above zero.
        /// </summary>
        private void RefreshListView()
        {
            if (!ListViewVisible)
                return;

            if (_treeNavigator.ActiveNode != null)
            {
                ExplorerTreeNode activeNode = _treeNavigator.ActiveNode.DataKey as ExplorerTreeNode;
                if (activeNode != null)
                {
                    int expandLevel = 0;
                    int countAtNextLevel = 0;
                    CxsNodeCollection listNodes = activeNode.CollectChildren(this.ListViewExpansionDepth, this.ListViewExpansionLimit, out expandLevel, out countAtNextLevel);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Global.GetString("CxsNodeExplorer_ExpansionStopped"));
                    sb.Append("  ");
                    sb.Append(Global.GetString("CxsNodeExplorer_Level"));
                    sb.Append(" ");
                    sb.Append(expandLevel);
                    sb.Append("  ");
                    sb.Append(Global.GetString("CxsNodeExplorer_Nodes"));
                    sb.Append(" ");
                    sb.Append(listNodes.Count);

                    if (countAtNextLevel > 0)
                    {
                        sb.Append("  ");
                        sb.Append(Global.GetString("CxsNodeExplorer_ItemsAtNextLevel"));
                        sb.Append(" ");
                        sb.Append(countAtNextLevel);
                    }

                    this._labelListExpansionStatus.Text = sb.ToString();
                    _gridListView.DataSource = listNodes;
                }
            }

        }

        /// <summary>
        /// New expressions always go into a group. When the target is a condition, its parent is
        /// used instead, so adding while "Id == ?" is active creates a sibling. A condition with no
        /// parent leaves the tree unchanged. After the parent's children are rebuilt, the new one
        /// is found by DataKey, scrolled into view and activated.
        /// </summary>
        private void AddExpressionToNode(UltraTreeNode parentTreeNode, CxsSearchExpression newExpression)
        {
            CxsSearchExpression parentExpression = parentTreeNode.DataKey as CxsSearchExpression;

            if ((parentExpression.Operator != CxsSearchExpressionOperator.And) && (parentExpression.Operator != CxsSearchExpressionOperator.Or))
            {
                parentTreeNode = parentTreeNode.Parent;

                if (parentTreeNode == null)
                    return;

                parentExpression = parentTreeNode.DataKey as CxsSearchExpression;
            }

            parentExpression.Subexpressions.Add(newExpression);
            this.RefreshQueryTree(parentTreeNode, parentExpression);
            

            foreach (UltraTreeNode child in parentTreeNode.Nodes)
            {
                if (child.DataKey == newExpression)
                {
                    child.BringIntoView();
                    _treeSearchExpression.ActiveNode = child;
                    child.Selected = true;
                }
            }
        }

        /// <summary>
        /// Searches the active node's case. A case entry starts at an empty path, and any other
        /// entry starts at its node's Path. Without an active node nothing happens. The same button
        /// also restarts a search, as the captions from UpdatePauseResumeResponseButton show.
        /// </summary>
        private void _buttonSearchBegin_Click(object sender, EventArgs e)
        {
            if (_treeNavigator.ActiveNode == null)
                return;

            ExplorerTreeNode node = _treeNavigator.ActiveNode.DataKey as ExplorerTreeNode;
            _SearchEngine.Case = node.Case;

            if (node.IsCase)
                _SearchEngine.StartPath = string.Empty;
            else
                _SearchEngine.StartPath = node.Node.Path;

            _SearchEngine.BeginSearch();
            this.UpdateStatusLabelAndPauseButton();
        }

        /// <summary>
        /// Produces the two counts with localized labels, in the form "&lt;searched label&gt;: 120,
        /// &lt;matched label&gt;: 7".
        /// </summary>
        private string GetSearchResultString(long nodesSearched, long nodesMatched)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Global.GetString("CxsNodeExplorer_NodesSearched"));
            sb.Append(": ");
            sb.Append(nodesSearched.ToString());
            sb.Append(",  ");
            sb.Append(Global.GetString("CxsNodeExplorer_NodesMatched"));
            sb.Append(": ");
            sb.Append(nodesMatched.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Each parameter left at its default (empty status, or -1) is read from the engine
        /// instead; any missing engine data gives an empty string. With no status given, the text
        /// follows the engine's state. A finished search shows the final counts. A paused search,
        /// or one that is not indexing, shows the current depth and counts. Otherwise the indexing
        /// level and child numbers are shown. A caller-supplied status is shown as given with the
        /// counts appended, or, for isIndexing, as the fixed "Indexing (level, child)" form.
        /// </summary>
        private string GetSearchStatusString(string status = "", long nodesSearched = -1, long nodesMatched = -1, 
            bool isIndexing = false, int indexLevel = -1, int indexChild = -1)
        {
            StringBuilder sb = new StringBuilder();

            if (nodesMatched < 0)
            {
                if ((_SearchEngine == null) || (_SearchEngine.MatchedNodes == null))
                    return string.Empty;

                nodesMatched = _SearchEngine.MatchedNodes.Count;
            }

            if (nodesSearched < 0)
            {
                if (_SearchEngine == null)
                    return string.Empty;

                nodesSearched = _SearchEngine.SearchedNodesCount;
            }

            if (string.IsNullOrWhiteSpace(status))
            {
                if (_SearchEngine == null)
                    return string.Empty;

                if (_SearchEngine.SearchComplete)
                    status = Global.GetString("CxsNodeExplorer_SearchComplete");
                else if (_SearchEngine.IsPaused)
                    status = Global.GetString("CxsNodeExplorer_Paused");
                else
                    status = Global.GetString("CxsNodeExplorer_Searching");

                if (_SearchEngine.SearchComplete)
                {
                    sb.Append(string.Format("{0} --> ", status));
                    int SearchedAtom = _SearchEngine.SearchedNodesCount;
                    int MatchedAtom = (_SearchEngine.MatchedNodes == null) ? 0 : _SearchEngine.MatchedNodes.Count;
                    sb.Append(GetSearchResultString(SearchedAtom, MatchedAtom));
                }
                else 
                    if ((!_SearchEngine.IsIndexing) || (_SearchEngine.IsPaused))
                {
                    string depthLabel = Global.GetString("CxsNodeExplorer_Depth");

                    if (indexLevel < 0)
                        indexLevel = _SearchEngine.SearchDepth;

                    sb.Append(string.Format("{0} ({1}={2}) ... ", status, depthLabel, indexLevel));
                    int searchedNodes = _SearchEngine.SearchedNodesCount;
                    int matchedNodes = (_SearchEngine.MatchedNodes == null) ? 0 : _SearchEngine.MatchedNodes.Count;
                    sb.Append(GetSearchResultString(searchedNodes, matchedNodes));
                }
                else
                {
                    string indexLabel = Global.GetString("CxsNodeExplorer_Indexing");
                    string levelLabel = Global.GetString("CxsNodeExplorer_Level");
                    string depthLabel = Global.GetString("CxsNodeExplorer_Depth");
                    string childLabel = Global.GetString("CxsNodeExplorer_Child");

                    if (indexLevel < 0)
                        indexLevel = _SearchEngine.IndexLevelNum;

                    if (indexChild < 0)
                        indexChild = _SearchEngine.IndexChildNum;

                    sb.Append(string.Format("{0} ({1}={2}, {3}: {4})", indexLabel, depthLabel, indexLevel, childLabel, indexChild));
                }
            }
            else
            {
                if (isIndexing)
                    sb.Append(string.Format("Indexing (level: {0}, child: {1})", indexLevel, indexChild));
                else
                    sb.Append(status);

                sb.Append("... ");
                sb.Append(GetSearchResultString(nodesSearched, nodesMatched));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Pausing happens at once. Resuming is only requested: the flag and _timer let the next
        /// tick call ResumeSearch, and until then the button stays disabled.
        /// </summary>
        private void _buttonSearchPauseResume_Click(object sender, EventArgs e)
        {
            if (_SearchEngine.IsPaused)
            {
                _pendingResume = true;
                _timer.Enabled = true;
            }
            else
            {
                _SearchEngine.PauseSearch();
            }

            this.UpdateStatusLabelAndPauseButton();
        }

        /// <summary>
        /// Toggles the engine directly, with no deferral through _timer, then refreshes the label
        /// and buttons.
        /// </summary>
        private void PauseResumeResponse()
        {
            if (_SearchEngine.IsPaused)
                _SearchEngine.ResumeSearch();
            else
                _SearchEngine.PauseSearch();

            this.UpdateStatusLabelAndPauseButton();
        }

        /// <summary>
        /// Sets the button captions and enabling from the engine state. Complete offers Pause and
        /// Begin, with Pause disabled and the check image shown. Paused offers Resume and Restart,
        /// with the pause image. Running offers Pause with Restart disabled and animation on. Pause
        /// is also disabled while the engine reports a pause pending.
        /// </summary>
        private void UpdatePauseResumeResponseButton()
        {
            if (_SearchEngine == null)
                return;

            string pauseText = "";
            string beginText = "";
            bool navEnabled = true;
            bool beginEnabled = true;

            if (_SearchEngine.SearchComplete)
            {
                pauseText = Global.GetString("CxsNodeExplorer_PauseSearch");
                beginText = Global.GetString("CxsNodeExplorer_BeginSearch");
                navEnabled = false;
                beginEnabled = true;
                SetAnimateState(AnimateState.Completed);
            }
            else if (_SearchEngine.IsPaused)
            {
                pauseText = Global.GetString("CxsNodeExplorer_ResumeSearch");
                beginText = Global.GetString("CxsNodeExplorer_RestartSearch");
                navEnabled = !_SearchEngine.PausePending;
                beginEnabled = true;
                SetAnimateState(AnimateState.Paused);
            }
            else
            {
                pauseText = Global.GetString("CxsNodeExplorer_PauseSearch");
                beginText = Global.GetString("CxsNodeExplorer_RestartSearch");
                navEnabled = !_SearchEngine.PausePending;
                beginEnabled = false;
                SetAnimateState(AnimateState.Running);
            }

            // A pending resume overrides everything else and keeps the button disabled until
            // _timer_Tick has resumed the engine.
            _buttonSearchPauseResume.Enabled = _pendingResume ? false : navEnabled;
            _buttonSearchPauseResume.Text = pauseText;
            _buttonSearchBegin.Text = beginText;
            _buttonSearchBegin.Enabled = beginEnabled;
        }

        /// <summary>
        /// Runs on each engine progress report. DoEvents afterwards processes pending messages so
        /// the updated label can be painted.
        /// </summary>
        private void _SearchEngine_ProgressReport(object sender, EventArgs e)
        {
            this.UpdateStatusLabelAndPauseButton();
            Application.DoEvents();
        }

        /// <summary>
        /// Keeps the engine in step when the user edits the depth. It reads the value back through
        /// SearchMaximumDepth, which takes it from the editor.
        /// </summary>
        private void _editSearchMaxDepth_ValueChanged(object sender, EventArgs e)
        {
            _SearchEngine.MaximumSearchDepth = this.SearchMaximumDepth;
        }

        private void CxsNodeExplorer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The action button's visibility is changed only when it differs, between EnterEditMode
        /// and ExitEditMode on the navigation bar.
        /// </summary>
        public bool ShowCaseVisibleButton
        {
            get { return this._navigationBar.ActionButtons["Toggle Visible"].Visible; }
            set
            {
                if (_navigationBar.ActionButtons["Toggle Visible"].Visible != value)
                {
                    _navigationBar.EnterEditMode();
                    _navigationBar.ActionButtons["Toggle Visible"].Visible = value;
                    _navigationBar.ExitEditMode(true);
                }
            }
        }

        /// <summary>
        /// The bar gets the client width minus 78 pixels, but never less than 24. For example, a
        /// width of 300 gives 222, and a width of 90 gives 12, which becomes 24.
        /// </summary>
        private void UpdateNavSize()
        {
            int navWidth = this.ClientRectangle.Width - 78;

            if (navWidth < 24)
                navWidth = 24;

            _navigationBar.Width = navWidth;
        }

        private void CxsNodeExplorer_Resize(object sender, EventArgs e)
        {
            this.UpdateNavSize();
        }

        /// <summary>
        /// Resizes the bar when it becomes visible, using this control's visibility, since it may
        /// have been hidden during earlier resizes.
        /// </summary>
        private void _navigationBar_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                this.UpdateNavSize();
        }

#region Component Designer generated code
        /// <summary>
        /// Creates and arranges the child controls and wires the designer events. The code above
        /// depends on its action button keys, tool keys, editor ranges and the imgList order:
        /// frames prog24_1 to prog24_8 at 0 to 7, then the pause image at 8 and the check image at
        /// 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet _CxsNodeExplorer_Toolbars_Dock_Area_Left_ToolbarsManager_ColumnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CxsNodeExplorer));
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _toolbarSearchExpressionTree_Toolbars_0 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Condition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Condition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraNavigationBarActionButton ultraNavigationBarActionButton1 = new Infragistics.Win.Misc.UltraNavigationBarActionButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraNavigationBarActionButton ultraNavigationBarActionButton2 = new Infragistics.Win.Misc.UltraNavigationBarActionButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraNavigationBarActionButton ultraNavigationBarActionButton3 = new Infragistics.Win.Misc.UltraNavigationBarActionButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("navBar");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("navBar");
            this._treeNavigator = new Infragistics.Win.UltraWinTree.UltraTree();
            this._splitContainerMain = new System.Windows.Forms.SplitContainer();
            this._panelSearchView = new System.Windows.Forms.Panel();
            this._splitContainerSearch = new System.Windows.Forms.SplitContainer();
            this._panelSearchExpressionTree = new System.Windows.Forms.Panel();
            this._panelSearchExpressionTree_Fill_Panel = new System.Windows.Forms.Panel();
            this._treeSearchExpression = new Infragistics.Win.UltraWinTree.UltraTree();
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._toolbarSearchExpressionTree = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._editSearchMaxDepth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._labelSearchMaxDepth = new Infragistics.Win.Misc.UltraLabel();
            this._checkSearchNot = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._editSearchValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._labelSearchValue = new Infragistics.Win.Misc.UltraLabel();
            this._comboSearchProperty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._labelSearchProperty = new Infragistics.Win.Misc.UltraLabel();
            this._labelSearchOperator = new Infragistics.Win.Misc.UltraLabel();
            this._comboSearchOperator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.picProg = new System.Windows.Forms.PictureBox();
            this._labelSearchProgress = new Infragistics.Win.Misc.UltraLabel();
            this._buttonSearchBegin = new Infragistics.Win.Misc.UltraButton();
            this._buttonSearchPauseResume = new Infragistics.Win.Misc.UltraButton();
            this._panelListView = new System.Windows.Forms.Panel();
            this._labelListExpansionStatus = new Infragistics.Win.Misc.UltraLabel();
            this._editListExpansionLimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._labelListExpansionLimit = new Infragistics.Win.Misc.UltraLabel();
            this._editListExpansionDepth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._labelListExpansionDepth = new Infragistics.Win.Misc.UltraLabel();
            this._navigationBar = new Infragistics.Win.Misc.UltraNavigationBar();
            this.CxsNodeExplorer_Fill_Panel = new System.Windows.Forms.Panel();
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this._gridSearchResults = new BelneLia.CydaRa.InfragisticsControls.CxsNodeGrid();
            this._gridListView = new BelneLia.CydaRa.InfragisticsControls.CxsNodeGrid();
            this._toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._treeNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerMain)).BeginInit();
            this._splitContainerMain.Panel1.SuspendLayout();
            this._splitContainerMain.Panel2.SuspendLayout();
            this._splitContainerMain.SuspendLayout();
            this._panelSearchView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerSearch)).BeginInit();
            this._splitContainerSearch.Panel1.SuspendLayout();
            this._splitContainerSearch.Panel2.SuspendLayout();
            this._splitContainerSearch.SuspendLayout();
            this._panelSearchExpressionTree.SuspendLayout();
            this._panelSearchExpressionTree_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._treeSearchExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSearchExpressionTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._editSearchMaxDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._checkSearchNot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._editSearchValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._comboSearchProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._comboSearchOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProg)).BeginInit();
            this._panelListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._editListExpansionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._editListExpansionDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navigationBar)).BeginInit();
            this.CxsNodeExplorer_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // _treeNavigator
            // 
            _CxsNodeExplorer_Toolbars_Dock_Area_Left_ToolbarsManager_ColumnSet.Key = "Default";
            this._treeNavigator.ColumnSettings.RootColumnSet = _CxsNodeExplorer_Toolbars_Dock_Area_Left_ToolbarsManager_ColumnSet;
            this._treeNavigator.DataMember = "Id";
            resources.ApplyResources(this._treeNavigator, "_treeNavigator");
            this._treeNavigator.Name = "_treeNavigator";
            _override1.AllowCopy = Infragistics.Win.DefaultableBoolean.False;
            _override1.AllowCut = Infragistics.Win.DefaultableBoolean.False;
            _override1.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            _override1.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            _override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.RowSelect;
            this._treeNavigator.Override = _override1;
            this._treeNavigator.PathSeparator = ".";
            this._treeNavigator.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this._treeNavigator.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            // 
            // _splitContainerMain
            // 
            resources.ApplyResources(this._splitContainerMain, "_splitContainerMain");
            this._splitContainerMain.Name = "_splitContainerMain";
            // 
            // _splitContainerMain.Panel1
            // 
            this._splitContainerMain.Panel1.Controls.Add(this._treeNavigator);
            // 
            // _splitContainerMain.Panel2
            // 
            this._splitContainerMain.Panel2.Controls.Add(this._panelSearchView);
            this._splitContainerMain.Panel2.Controls.Add(this._panelListView);
            // 
            // _panelSearchView
            // 
            this._panelSearchView.Controls.Add(this._splitContainerSearch);
            resources.ApplyResources(this._panelSearchView, "_panelSearchView");
            this._panelSearchView.Name = "_panelSearchView";
            // 
            // _splitContainerSearch
            // 
            resources.ApplyResources(this._splitContainerSearch, "_splitContainerSearch");
            this._splitContainerSearch.Name = "_splitContainerSearch";
            // 
            // _splitContainerSearch.Panel1
            // 
            this._splitContainerSearch.Panel1.Controls.Add(this._panelSearchExpressionTree);
            this._splitContainerSearch.Panel1.Controls.Add(this._editSearchMaxDepth);
            this._splitContainerSearch.Panel1.Controls.Add(this._labelSearchMaxDepth);
            this._splitContainerSearch.Panel1.Controls.Add(this._checkSearchNot);
            this._splitContainerSearch.Panel1.Controls.Add(this._editSearchValue);
            this._splitContainerSearch.Panel1.Controls.Add(this._labelSearchValue);
            this._splitContainerSearch.Panel1.Controls.Add(this._comboSearchProperty);
            this._splitContainerSearch.Panel1.Controls.Add(this._labelSearchProperty);
            this._splitContainerSearch.Panel1.Controls.Add(this._labelSearchOperator);
            this._splitContainerSearch.Panel1.Controls.Add(this._comboSearchOperator);
            // 
            // _splitContainerSearch.Panel2
            // 
            this._splitContainerSearch.Panel2.Controls.Add(this.picProg);
            this._splitContainerSearch.Panel2.Controls.Add(this._gridSearchResults);
            this._splitContainerSearch.Panel2.Controls.Add(this._labelSearchProgress);
            this._splitContainerSearch.Panel2.Controls.Add(this._buttonSearchBegin);
            this._splitContainerSearch.Panel2.Controls.Add(this._buttonSearchPauseResume);
            // 
            // _panelSearchExpressionTree
            // 
            resources.ApplyResources(this._panelSearchExpressionTree, "_panelSearchExpressionTree");
            this._panelSearchExpressionTree.Controls.Add(this._panelSearchExpressionTree_Fill_Panel);
            this._panelSearchExpressionTree.Controls.Add(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left);
            this._panelSearchExpressionTree.Controls.Add(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right);
            this._panelSearchExpressionTree.Controls.Add(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top);
            this._panelSearchExpressionTree.Controls.Add(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom);
            this._panelSearchExpressionTree.Name = "_panelSearchExpressionTree";
            // 
            // _panelSearchExpressionTree_Fill_Panel
            // 
            this._panelSearchExpressionTree_Fill_Panel.Controls.Add(this._treeSearchExpression);
            this._panelSearchExpressionTree_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._panelSearchExpressionTree_Fill_Panel, "_panelSearchExpressionTree_Fill_Panel");
            this._panelSearchExpressionTree_Fill_Panel.Name = "_panelSearchExpressionTree_Fill_Panel";
            // 
            // _treeSearchExpression
            // 
            resources.ApplyResources(this._treeSearchExpression, "_treeSearchExpression");
            this._treeSearchExpression.Name = "_treeSearchExpression";
            // 
            // __panelSearchExpressionTree_Toolbars_Dock_Area_Left
            // 
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left, "__panelSearchExpressionTree_Toolbars_Dock_Area_Left");
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.Name = "__panelSearchExpressionTree_Toolbars_Dock_Area_Left";
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Left.ToolbarsManager = this._toolbarSearchExpressionTree;
            // 
            // _toolbarSearchExpressionTree
            // 
            this._toolbarSearchExpressionTree.DesignerFlags = 1;
            this._toolbarSearchExpressionTree.DockWithinContainer = this._panelSearchExpressionTree;
            this._toolbarSearchExpressionTree.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsVista;
            _toolbarSearchExpressionTree_Toolbars_0.DockedColumn = 0;
            _toolbarSearchExpressionTree_Toolbars_0.DockedRow = 0;
            _toolbarSearchExpressionTree_Toolbars_0.IsMainMenuBar = true;
            _toolbarSearchExpressionTree_Toolbars_0.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            resources.ApplyResources(_toolbarSearchExpressionTree_Toolbars_0, "ultraToolbar1");
            this._toolbarSearchExpressionTree.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _toolbarSearchExpressionTree_Toolbars_0});
            resources.ApplyResources(buttonTool4.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnly;
            buttonTool4.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool5.SharedPropsInternal, "buttonTool5.SharedPropsInternal");
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnly;
            buttonTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnly;
            buttonTool6.ForceApplyResources = "SharedPropsInternal";
            this._toolbarSearchExpressionTree.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this._toolbarSearchExpressionTree.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this._toolbarSearchExpressionTree_ToolClick);
            // 
            // __panelSearchExpressionTree_Toolbars_Dock_Area_Right
            // 
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right, "__panelSearchExpressionTree_Toolbars_Dock_Area_Right");
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.Name = "__panelSearchExpressionTree_Toolbars_Dock_Area_Right";
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Right.ToolbarsManager = this._toolbarSearchExpressionTree;
            // 
            // __panelSearchExpressionTree_Toolbars_Dock_Area_Top
            // 
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top, "__panelSearchExpressionTree_Toolbars_Dock_Area_Top");
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.Name = "__panelSearchExpressionTree_Toolbars_Dock_Area_Top";
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Top.ToolbarsManager = this._toolbarSearchExpressionTree;
            // 
            // __panelSearchExpressionTree_Toolbars_Dock_Area_Bottom
            // 
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom, "__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom");
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.Name = "__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom";
            this.__panelSearchExpressionTree_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._toolbarSearchExpressionTree;
            // 
            // _editSearchMaxDepth
            // 
            this._editSearchMaxDepth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            resources.ApplyResources(this._editSearchMaxDepth, "_editSearchMaxDepth");
            this._editSearchMaxDepth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this._editSearchMaxDepth.MaskInput = "nn";
            this._editSearchMaxDepth.MaxValue = 99;
            this._editSearchMaxDepth.MinValue = 0;
            this._editSearchMaxDepth.Name = "_editSearchMaxDepth";
            this._editSearchMaxDepth.PromptChar = ' ';
            this._editSearchMaxDepth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._editSearchMaxDepth.Value = 3;
            this._editSearchMaxDepth.ValueChanged += new System.EventHandler(this._editSearchMaxDepth_ValueChanged);
            // 
            // _labelSearchMaxDepth
            // 
            resources.ApplyResources(this._labelSearchMaxDepth, "_labelSearchMaxDepth");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this._labelSearchMaxDepth.Appearance = appearance1;
            this._labelSearchMaxDepth.Name = "_labelSearchMaxDepth";
            // 
            // _checkSearchNot
            // 
            resources.ApplyResources(this._checkSearchNot, "_checkSearchNot");
            this._checkSearchNot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._checkSearchNot.Name = "_checkSearchNot";
            this._checkSearchNot.CheckedChanged += new System.EventHandler(this._checkSearchNot_CheckedChanged);
            // 
            // _editSearchValue
            // 
            resources.ApplyResources(this._editSearchValue, "_editSearchValue");
            this._editSearchValue.Name = "_editSearchValue";
            this._editSearchValue.ValueChanged += new System.EventHandler(this._editSearchValue_ValueChanged);
            // 
            // _labelSearchValue
            // 
            resources.ApplyResources(this._labelSearchValue, "_labelSearchValue");
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this._labelSearchValue.Appearance = appearance2;
            this._labelSearchValue.Name = "_labelSearchValue";
            // 
            // _comboSearchProperty
            // 
            resources.ApplyResources(this._comboSearchProperty, "_comboSearchProperty");
            this._comboSearchProperty.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this._comboSearchProperty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._comboSearchProperty.Name = "_comboSearchProperty";
            // 
            // _labelSearchProperty
            // 
            resources.ApplyResources(this._labelSearchProperty, "_labelSearchProperty");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this._labelSearchProperty.Appearance = appearance3;
            this._labelSearchProperty.Name = "_labelSearchProperty";
            // 
            // _labelSearchOperator
            // 
            resources.ApplyResources(this._labelSearchOperator, "_labelSearchOperator");
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this._labelSearchOperator.Appearance = appearance4;
            this._labelSearchOperator.Name = "_labelSearchOperator";
            // 
            // _comboSearchOperator
            // 
            resources.ApplyResources(this._comboSearchOperator, "_comboSearchOperator");
            this._comboSearchOperator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this._comboSearchOperator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._comboSearchOperator.Name = "_comboSearchOperator";
            // 
            // picProg
            // 
            resources.ApplyResources(this.picProg, "picProg");
            this.picProg.Name = "picProg";
            this.picProg.TabStop = false;
            // 
            // _labelSearchProgress
            // 
            resources.ApplyResources(this._labelSearchProgress, "_labelSearchProgress");
            this._labelSearchProgress.Name = "_labelSearchProgress";
            // 
            // _buttonSearchBegin
            // 
            resources.ApplyResources(this._buttonSearchBegin, "_buttonSearchBegin");
            this._buttonSearchBegin.Name = "_buttonSearchBegin";
            this._buttonSearchBegin.Click += new System.EventHandler(this._buttonSearchBegin_Click);
            // 
            // _buttonSearchPauseResume
            // 
            resources.ApplyResources(this._buttonSearchPauseResume, "_buttonSearchPauseResume");
            this._buttonSearchPauseResume.Name = "_buttonSearchPauseResume";
            this._buttonSearchPauseResume.Click += new System.EventHandler(this._buttonSearchPauseResume_Click);
            // 
            // _panelListView
            // 
            resources.ApplyResources(this._panelListView, "_panelListView");
            this._panelListView.Controls.Add(this._labelListExpansionStatus);
            this._panelListView.Controls.Add(this._gridListView);
            this._panelListView.Controls.Add(this._editListExpansionLimit);
            this._panelListView.Controls.Add(this._labelListExpansionLimit);
            this._panelListView.Controls.Add(this._editListExpansionDepth);
            this._panelListView.Controls.Add(this._labelListExpansionDepth);
            this._panelListView.Name = "_panelListView";
            // 
            // _labelListExpansionStatus
            // 
            resources.ApplyResources(this._labelListExpansionStatus, "_labelListExpansionStatus");
            this._labelListExpansionStatus.Name = "_labelListExpansionStatus";
            // 
            // _editListExpansionLimit
            // 
            this._editListExpansionLimit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            resources.ApplyResources(this._editListExpansionLimit, "_editListExpansionLimit");
            this._editListExpansionLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this._editListExpansionLimit.MaskInput = "nnnn";
            this._editListExpansionLimit.MaxValue = 9999;
            this._editListExpansionLimit.MinValue = 1;
            this._editListExpansionLimit.Name = "_editListExpansionLimit";
            this._editListExpansionLimit.PromptChar = ' ';
            this._editListExpansionLimit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._editListExpansionLimit.Value = 1000;
            // 
            // _labelListExpansionLimit
            // 
            resources.ApplyResources(this._labelListExpansionLimit, "_labelListExpansionLimit");
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "FontData|";
            this._labelListExpansionLimit.Appearance = appearance5;
            this._labelListExpansionLimit.Name = "_labelListExpansionLimit";
            // 
            // _editListExpansionDepth
            // 
            this._editListExpansionDepth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            resources.ApplyResources(this._editListExpansionDepth, "_editListExpansionDepth");
            this._editListExpansionDepth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this._editListExpansionDepth.MaskInput = "n";
            this._editListExpansionDepth.MaxValue = 9;
            this._editListExpansionDepth.MinValue = 1;
            this._editListExpansionDepth.Name = "_editListExpansionDepth";
            this._editListExpansionDepth.PromptChar = ' ';
            this._editListExpansionDepth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this._editListExpansionDepth.Value = 1;
            // 
            // _labelListExpansionDepth
            // 
            resources.ApplyResources(this._labelListExpansionDepth, "_labelListExpansionDepth");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this._labelListExpansionDepth.Appearance = appearance6;
            this._labelListExpansionDepth.Name = "_labelListExpansionDepth";
            // 
            // _navigationBar
            // 
            ultraNavigationBarActionButton1.Key = "Toggle Search View";
            appearance7.Image = global::BelneLia.CydaRa.InfragisticsControls.Properties.Resources.Command_Find_16;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            ultraNavigationBarActionButton1.Settings.Appearance = appearance7;
            ultraNavigationBarActionButton2.Key = "Toggle Tree View";
            appearance8.Image = global::BelneLia.CydaRa.InfragisticsControls.Properties.Resources.Command_Toggle_Tree_16;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            ultraNavigationBarActionButton2.Settings.Appearance = appearance8;
            ultraNavigationBarActionButton3.Key = "Toggle Visible";
            appearance9.Image = global::BelneLia.CydaRa.InfragisticsControls.Properties.Resources.Command_Visible16;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            ultraNavigationBarActionButton3.Settings.Appearance = appearance9;
            ultraNavigationBarActionButton3.Visible = false;
            this._navigationBar.ActionButtons.AddRange(new Infragistics.Win.Misc.UltraNavigationBarActionButton[] {
            ultraNavigationBarActionButton1,
            ultraNavigationBarActionButton2,
            ultraNavigationBarActionButton3});
            resources.ApplyResources(this._navigationBar, "_navigationBar");
            appearance10.Image = global::BelneLia.CydaRa.InfragisticsControls.Properties.Resources.folder_closed_16;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this._navigationBar.LocationSettings.Appearance = appearance10;
            this._navigationBar.Name = "_navigationBar";
            this._navigationBar.NonAutoSizeHeight = 24;
            this._navigationBar.VisibleChanged += new System.EventHandler(this._navigationBar_VisibleChanged);
            // 
            // CxsNodeExplorer_Fill_Panel
            // 
            this.CxsNodeExplorer_Fill_Panel.Controls.Add(this._splitContainerMain);
            this.CxsNodeExplorer_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.CxsNodeExplorer_Fill_Panel, "CxsNodeExplorer_Fill_Panel");
            this.CxsNodeExplorer_Fill_Panel.Name = "CxsNodeExplorer_Fill_Panel";
            // 
            // _CxsNodeExplorer_Toolbars_Dock_Area_Left
            // 
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._CxsNodeExplorer_Toolbars_Dock_Area_Left, "_CxsNodeExplorer_Toolbars_Dock_Area_Left");
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.Name = "_CxsNodeExplorer_Toolbars_Dock_Area_Left";
            this._CxsNodeExplorer_Toolbars_Dock_Area_Left.ToolbarsManager = this._toolbarManager;
            // 
            // _CxsNodeExplorer_Toolbars_Dock_Area_Right
            // 
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._CxsNodeExplorer_Toolbars_Dock_Area_Right, "_CxsNodeExplorer_Toolbars_Dock_Area_Right");
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.Name = "_CxsNodeExplorer_Toolbars_Dock_Area_Right";
            this._CxsNodeExplorer_Toolbars_Dock_Area_Right.ToolbarsManager = this._toolbarManager;
            // 
            // _CxsNodeExplorer_Toolbars_Dock_Area_Top
            // 
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._CxsNodeExplorer_Toolbars_Dock_Area_Top, "_CxsNodeExplorer_Toolbars_Dock_Area_Top");
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.Name = "_CxsNodeExplorer_Toolbars_Dock_Area_Top";
            this._CxsNodeExplorer_Toolbars_Dock_Area_Top.ToolbarsManager = this._toolbarManager;
            // 
            // _CxsNodeExplorer_Toolbars_Dock_Area_Bottom
            // 
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(225, 230, 246);
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom, "_CxsNodeExplorer_Toolbars_Dock_Area_Bottom");
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.Name = "_CxsNodeExplorer_Toolbars_Dock_Area_Bottom";
            this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._toolbarManager;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "prog24_1.png");
            this.imgList.Images.SetKeyName(1, "prog24_2.png");
            this.imgList.Images.SetKeyName(2, "prog24_3.png");
            this.imgList.Images.SetKeyName(3, "prog24_4.png");
            this.imgList.Images.SetKeyName(4, "prog24_5.png");
            this.imgList.Images.SetKeyName(5, "prog24_6.png");
            this.imgList.Images.SetKeyName(6, "prog24_7.png");
            this.imgList.Images.SetKeyName(7, "prog24_8.png");
            this.imgList.Images.SetKeyName(8, "Paused_24a.png");
            this.imgList.Images.SetKeyName(9, "check24.png");
            // 
            // _gridSearchResults
            // 
            this._gridSearchResults.AllowCellEdit = false;
            resources.ApplyResources(this._gridSearchResults, "_gridSearchResults");
            this._gridSearchResults.MultiSelectRows = true;
            this._gridSearchResults.Name = "_gridSearchResults";
            this._gridSearchResults.NodeImageColumn = "";
            this._gridSearchResults.ShowGroupBy = false;
            // 
            // _gridListView
            // 
            this._gridListView.AllowCellEdit = false;
            resources.ApplyResources(this._gridListView, "_gridListView");
            this._gridListView.MultiSelectRows = true;
            this._gridListView.Name = "_gridListView";
            this._gridListView.NodeImageColumn = "";
            this._gridListView.ShowGroupBy = false;
            // 
            // _toolbarManager
            // 
            this._toolbarManager.DesignerFlags = 1;
            this._toolbarManager.DockWithinContainer = this;
            controlContainerTool1.ControlName = "_navigationBar";
            controlContainerTool1.InstanceProps.Width = 525;
            this._toolbarManager.NavigationToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1});
            this._toolbarManager.NavigationToolbar.Visible = true;
            controlContainerTool2.ControlName = "_navigationBar";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.SharedPropsInternal.Width = 525;
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            this._toolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool2});
            // 
            // CxsNodeExplorer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._navigationBar);
            this.Controls.Add(this.CxsNodeExplorer_Fill_Panel);
            this.Controls.Add(this._CxsNodeExplorer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CxsNodeExplorer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CxsNodeExplorer_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._CxsNodeExplorer_Toolbars_Dock_Area_Bottom);
            this.Name = "CxsNodeExplorer";
            this.Load += new System.EventHandler(this.CxsNodeExplorer_Load);
            this.Resize += new System.EventHandler(this.CxsNodeExplorer_Resize);
            ((System.ComponentModel.ISupportInitialize)(this._treeNavigator)).EndInit();
            this._splitContainerMain.Panel1.ResumeLayout(false);
            this._splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerMain)).EndInit();
            this._splitContainerMain.ResumeLayout(false);
            this._panelSearchView.ResumeLayout(false);
            this._splitContainerSearch.Panel1.ResumeLayout(false);
            this._splitContainerSearch.Panel1.PerformLayout();
            this._splitContainerSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerSearch)).EndInit();
            this._splitContainerSearch.ResumeLayout(false);
            this._panelSearchExpressionTree.ResumeLayout(false);
            this._panelSearchExpressionTree_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._treeSearchExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarSearchExpressionTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._editSearchMaxDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._checkSearchNot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._editSearchValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._comboSearchProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._comboSearchOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProg)).EndInit();
            this._panelListView.ResumeLayout(false);
            this._panelListView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._editListExpansionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._editListExpansionDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navigationBar)).EndInit();
            this.CxsNodeExplorer_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._toolbarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion // Component Designer generated code
        #endregion

        /// <summary>
        /// Navigator tree; every node's DataKey is an ExplorerTreeNode, and its children are loaded
        /// lazily in BeforeExpand.
        /// </summary>
        private UltraTree _treeNavigator;
        /// <summary>
        /// List grid for the active node's descendants, bound by RefreshListView, with the unbound
        /// Label column added in the constructor.
        /// </summary>
        private CxsNodeGrid _gridListView;
        private SplitContainer _splitContainerMain;
        /// <summary>
        /// Holds the navigation toolbar whose history AfterNavigation replays, as well as the
        /// container tool that hosts _navigationBar.
        /// </summary>
        private UltraToolbarsManager _toolbarManager;
        private UltraToolbarsDockArea _CxsNodeExplorer_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _CxsNodeExplorer_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _CxsNodeExplorer_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _CxsNodeExplorer_Toolbars_Dock_Area_Bottom;
        private UltraNumericEditor _editListExpansionDepth;
        private UltraLabel _labelListExpansionLimit;
        private UltraLabel _labelListExpansionDepth;
        private UltraNumericEditor _editListExpansionLimit;
        private Panel CxsNodeExplorer_Fill_Panel;
        /// <summary>
        /// Breadcrumb bar whose locations mirror the explorer model by key; its paths use
        /// ExplorerTreeNode.PathSeparator.
        /// </summary>
        private UltraNavigationBar _navigationBar;
        private Panel _panelListView;
        private Panel _panelSearchView;
        private SplitContainer _splitContainerSearch;
        /// <summary>
        /// Search grid bound to the engine's MatchedNodes.
        /// </summary>
        private CxsNodeGrid _gridSearchResults;
        private UltraComboEditor _comboSearchOperator;
        private UltraLabel _labelSearchOperator;
        private UltraLabel _labelSearchProperty;
        private UltraComboEditor _comboSearchProperty;
        private UltraTextEditor _editSearchValue;
        private UltraLabel _labelSearchValue;
        private UltraButton _buttonSearchPauseResume;
        private UltraButton _buttonSearchBegin;
        private UltraCheckEditor _checkSearchNot;
        private UltraLabel _labelSearchProgress;
        private UltraNumericEditor _editSearchMaxDepth;
        private UltraLabel _labelSearchMaxDepth;
        private Panel _panelSearchExpressionTree;
        private Panel _panelSearchExpressionTree_Fill_Panel;
        /// <summary>
        /// Expression tree whose node DataKeys are the CxsSearchExpression objects they display.
        /// </summary>
        private UltraTree _treeSearchExpression;
        private UltraToolbarsDockArea __panelSearchExpressionTree_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager _toolbarSearchExpressionTree;
        private UltraToolbarsDockArea __panelSearchExpressionTree_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea __panelSearchExpressionTree_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea __panelSearchExpressionTree_Toolbars_Dock_Area_Bottom;
        private UltraLabel _labelListExpansionStatus;
        /// <summary>
        /// Progress picture whose image is set from imgList by SetAnimateState and the animation
        /// timer.
        /// </summary>
        private PictureBox picProg;
        /// <summary>
        /// Image order matters: indices 0 to 7 are the animation frames, and 8 and 9 are the fixed
        /// paused and completed images.
        /// </summary>
        private ImageList imgList;

    }
}

/*
 * Hosts two tabs: a browser showing a simulation's object tree with a property grid for the
 * focused node, and a query builder that assembles AND/OR and condition nodes in a tree, saves or
 * loads them as XML, and runs them over a scope picked in a second tree. SimulationPtr feeds both
 * trees; focusing a scope node sets nodeData, which executeQuery and refreshGridViewData need. The
 * CxsSearchEngine reports progress through events, and matches go into a DataTable bound to the
 * results grid, with a Hashtable from row ID back to each variable. SetQueryState switches buttons
 * and raises queryStatusChanged as runs start, pause, resume or finish.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using BelneLia.CydaRa;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.ZALDETIA;

namespace BelneLia.ASWXL.VariableBrowser
{
    /// <summary>
    /// Summary description for VariableBrowser.
    /// </summary>
    public class VariableBrowser : System.Windows.Forms.UserControl
    {
        #region Data Members
        /// <summary>
        /// Typed data set created in Initialize; only its ModelVariable table is used here.
        /// </summary>
        private VariableData _vDataSet;
        /// <summary>
        /// The ModelVariable table bound to the results grid; ViewResults appends to it, and
        /// executeQuery and refreshGridViewData clear it before a fresh fill.
        /// </summary>
        private DataTable _vDataTable;
        /// <summary>
        /// Maps each grid row's ID to the IVariable shown in it, so GetSelectedVariables can turn
        /// selected rows back into variables; it is cleared together with the table so the keys
        /// stay in step with the rows.
        /// </summary>
        private Hashtable _variables;

        /// <summary>
        /// Query-tree node picked up in treeQuery_ItemDrag and moved in treeQuery_DragDrop.
        /// </summary>
        private QueryNode _draggedNode;
        /// <summary>
        /// Node highlighted during a drag; its color is reset to white before the next node is
        /// highlighted and when a new drag starts.
        /// </summary>
        private TreeNode _previousNode;
        /// <summary>
        /// Scope of the query, set by GetQueryScope from the focused node of treeViewSim; null
        /// stands for the top or an empty path, and only an IVariable value lets a query run.
        /// </summary>
        private object nodeData = null;
        /// <summary>
        /// The last non-null value given to SimulationPtr.
        /// </summary>
        private object _root;
        private string _sCondition = string.Empty;
        /// <summary>
        /// One engine is reused for every run; its events are subscribed once in the constructor.
        /// </summary>
        private CxsSearchEngine searchEngine = new CxsSearchEngine();
        /// <summary>
        /// Polls every 100 ms while the engine is paused, so a resume requested with btnResume
        /// reaches the engine on the next tick.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Set by btnResume_Click and consumed once by timer_Tick.
        /// </summary>
        private bool pendingResume = false;
        /// <summary>
        /// True between Pause and Resume; keeps the progress handler from showing the wait cursor
        /// while the user has paused the search.
        /// </summary>
        private bool paused = false;

        /// <summary>
        /// Static, so it is shared by every VariableBrowser instance; set by Stop and cleared at
        /// the start of each run, it stops progress reports from refreshing the grid.
        /// </summary>
        public static bool isStopped = false;
        /// <summary>
        /// Number of whole thousands of matches at the last progress-driven grid refresh, so each
        /// thousand triggers at most one refresh.
        /// </summary>
        private int oldIteration = 0;
        #endregion

        /// <summary>
        ///  Variable declarations
        /// </summary>

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabBrowser;
        private ASWTreeList treeView1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.TabPage tabQuery;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem gotoMenu;
        private System.Windows.Forms.ImageList tabImageList;
        private System.Windows.Forms.SaveFileDialog exportQueryDialog;
        private System.Windows.Forms.OpenFileDialog importQueryDialog;
        private ASWGrid gridViewResults;
        private ASWGridView gridView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private System.Windows.Forms.Splitter splitter2;
        private SplitContainer splitContainer1;
        private ASWTreeList treeViewSim;
        private GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbProperty;
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Button btnAddCondition;
        private TextBox txtPropertyValue;
        private ComboBox cmbPropertyValue;
        private GroupBox groupBoxQTree;
        private TreeView treeQuery;
        private System.Windows.Forms.Button btnSwapANDOR;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAddAND;
        private System.Windows.Forms.Button btnAddOR;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnExportQuery;
        private System.Windows.Forms.Button btnImportQuery;
        private Label label1;
        private NumericUpDown maxSearchDepth;
        private Button btnPause;
        private Button btnResume;
        private Button btnStop;
        private Button btnRestart;
        private Label lblGridProgress;
        private GroupBox groupBoxQueryStatistics;
        private Button btnUpdateCondition;

        /// <summary>
        /// States of a running query.
        /// </summary>
        private enum QueryState
        {
            /// <summary>
            /// Running, Resume and Restart lock the query editor and report a running query; Paused
            /// and Finished report it as not running.
            /// </summary>
            Running,
            Paused,
            Resume,
            Restart,
            Finished
        }

        #region Events

        /// <summary>
        /// Raised by SetQueryState with null EventArgs; isQueryRunning is true for Running, Resume
        /// and Restart and false for Paused and Finished, so handlers must not read e.
        /// </summary>
        public delegate void queryStatusHandler(object sender, EventArgs e, bool isQueryRunning);
        /// <summary>
        /// This event is thrown when the query is running, completed and stopped.
        /// </summary>
        public event queryStatusHandler queryStatusChanged;

        /// <summary>
        ///  Delegates
        /// </summary>
        public delegate void AddVariablesEventHandler(object sender, BelneLia.ASWXL.AddVariablesEventArgs e);

        /// <summary>
        /// This event is thrown when Add Variables button is clicked.
        /// </summary>
        public event AddVariablesEventHandler VariablesAdded;

        /// <summary>
        ///  Select Variable Event.
        /// </summary>
        public delegate void SelectVariableEventHandler(object sender, VariableEventArgs e);

        /// <summary>
        /// This event is thrown when a variable is selected.
        /// </summary>
        public event SelectVariableEventHandler VariableSelected;

        /// <summary>
        /// This event is thrown when a variable is double clicked.
        /// </summary>
        public event SelectVariableEventHandler DoubleClickOnVariable;

        /// <summary>
        ///  Select Items From Clipboard Event
        /// </summary>
        public event EventHandler ClickSelectItemsFromClipboard;

        #endregion
        /// <summary>
        /// InitializeComponent must run first so the controls, and the cmbProperty handler wired
        /// there, exist before Initialize binds the grid and fills the property list.
        /// </summary>
        public VariableBrowser()
        {
            InitializeComponent();

            //Add context menu
            treeView1.ContextMenu = contextMenu;
            // LastMatchCount is read through the type name, so it is static and shared across
            // every instance; each control resets it on creation, on every run, on completion and
            // on Stop.
            ZALDETIASimulation.LastMatchCount = 0;

            // Subscribe to CxsSearchEngine events 
            searchEngine.ProgressReport += new EventHandler(searchEngine_ProgressReport);
            searchEngine.IsPausedChanged += new EventHandler(searchEngine_IsPausedChanged);

            // The timer starts disabled; searchEngine_IsPausedChanged turns it on only while the
            // engine is paused.
            timer.Interval = 100;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = false;

            Initialize();
        }

        #region Object Graph

        /// <summary>
        /// Simulation object based on
        /// which the tree is rendered
        /// </summary>
        [Browsable(false)]
        public object SimulationPtr
        {
            get
            {
                return _root;
            }
            // A null value is ignored and both trees keep their current roots. Otherwise the same
            // object is converted twice, once per tree, because the TreeListConverterContext tells
            // the converter which tree the node pointer is for; a tree whose converter refuses or
            // returns null keeps its old root.
            set
            {
                // SimulationCollection|CCBaseSimulation|Empty

                if (value != null)
                {
                    _root = value;
                    // BeginUnboundLoad on both trees is paired with EndUnboundLoad in the finally
                    // block, so a converter exception still takes both trees out of load mode.
                    treeView1.BeginUnboundLoad();
                    treeViewSim.BeginUnboundLoad();

                    try
                    {

                        // Create TypeConverter for tree data
                        TreeListConverterContext ctx = new TreeListConverterContext(treeView1);
                        // TypeDescriptor picks the converter for the value's runtime type, so what
                        // each tree shows depends on the converter registered for that type.
                        TypeConverter tc = TypeDescriptor.GetConverter(value);
                        if (tc.CanConvertTo(ctx, typeof(IASWNodeDataPointer)))
                        {
                            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;

                            //  Convert to node ptr
                            IASWNodeDataPointer ptr = tc.ConvertTo(ctx, culture, value, typeof(IASWNodeDataPointer)) as IASWNodeDataPointer;
                            if (ptr != null)
                            {
                                treeView1.Root = ptr;
                            }
                        }
                        
                        // Create TypeConverter for Sim tree data
                        TreeListConverterContext ctx2 = new TreeListConverterContext(treeViewSim);
                        TypeConverter tc2 = TypeDescriptor.GetConverter(value);
                        if (tc2.CanConvertTo(ctx2, typeof(IASWNodeDataPointer)))
                        {
                            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;

                            //  Convert to node ptr
                            IASWNodeDataPointer ptr = tc2.ConvertTo(ctx2, culture, value, typeof(IASWNodeDataPointer)) as IASWNodeDataPointer;
                            if (ptr != null)
                            {
                                treeViewSim.Root = ptr;
                            }
                        }

                    }
                    finally
                    {
                        treeView1.EndUnboundLoad();
                        // After loading, the first node of each tree is focused, and the property
                        // grid is set directly for the first browser node.
                        treeView1.SetFocusedNode(treeView1.Nodes.FirstNode);
                        SetFocus(treeView1.Nodes.FirstNode);

                        treeViewSim.EndUnboundLoad();
                        treeViewSim.SetFocusedNode(treeViewSim.Nodes.FirstNode);
                    }
                }
            }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Clears current selection
        /// </summary>
        public void ClearSelection()
        {
            // Clears only the browser tree; the grid's selection is left alone.
            treeView1.Selection.Clear();
        }

        /// <summary>
        /// Selects a variable in the tree based on the input variable
        /// </summary>
        /// <param name="variable"></param>
        public void SelectVariableInTree(IVariable variable)
        {
            // Builds a dotted path of display names starting at the simulation and hands it to
            // AppendSelectPath; e.g. 'Top.Splits' in a simulation whose ToString is 'Sim1' becomes
            // 'Sim1.Splits'. The 'Top.' test ignores case, and the match is added to the current
            // selection instead of replacing it.
            string path = variable.Path;

            //  The path may start with the top node name, e.g. "Top.Splits".
            //  Only strip the first string if the data starts w/Top. Other values should be handled as exact values.

            if (string.Compare(path, 0, "Top.", 0, 4, true) == 0)
                path = path.Substring(4);

            // The first element in the path should be the simulations Name.

            path = string.Format("{0}.{1}", variable.Simulation.ToString(), path);

            AppendSelectPath(path);

            // Switches to the browser tab so the new selection is visible.
            this.tabControl.SelectedIndex = 0;
        }
        /// <summary>
        /// implemements selection from clipboard
        /// </summary>
        public void SelectItemsFromClipboard()
        {
            // Nothing happens when the clipboard holds no pasteable reference or the reference is
            // null; an empty item list reports an error instead. Otherwise the previous tree
            // selection is replaced by one selection path per clipboard item.
            if (SimulationClipboardHandler.CanPasteFromClipboard())
            {
                SimulationClipboardReference cbref = SimulationClipboardHandler.GetReferenceFromClipboard(null);
                if (cbref != null)
                {
                    if (cbref.Items.Length == 0)
                    {
                        Common.Config.ReportError("No variables could be retrieved from the clipboard.");
                        return;
                    }

                    treeView1.Selection.Clear();
                    // The foreach casts every item to IVariable, so an item of any other type
                    // throws InvalidCastException.
                    foreach (IVariable item in cbref.Items)
                        SelectVariableInTree(item);
                }
            }
        }
        /// <summary>
        /// Returns the selected variable from tree. Returns null
        /// when nothing is selected.
        /// </summary>
        /// <returns></returns>
        public IVariable GetSelectedVariableFromTree()
        {
            // Returns the first selected node, in selection order, whose Tag converts to an
            // IVariable and binds through its simulation; nodes failing either step are skipped,
            // and null comes back when none succeed. Every selected node needs a non-null Tag,
            // since the Tag's type selects the converter.
            foreach (TreeListNode node in treeView1.Selection)
            {
                TypeConverter tc = TypeDescriptor.GetConverter(node.Tag.GetType());
                if (tc.CanConvertTo(typeof(IVariable)))
                {
                    IVariable nodeVar = tc.ConvertTo(node.Tag, typeof(IVariable)) as IVariable;

                    if (nodeVar != null)
                    {
                        // The converted variable is passed to BindToVariable on its own
                        // simulation, and that result, not the converted object, is what gets
                        // returned.
                        IVariable bindVar = nodeVar.Simulation.BindToVariable(nodeVar);
                        if (bindVar != null)
                            return bindVar;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Collects variables from both the browser tree and the results grid. Tree nodes go
        /// through the same convert-then-bind steps as GetSelectedVariableFromTree; grid rows are
        /// looked up by their ID in _variables. Clicking either control clears the other's
        /// selection, so normally only one source contributes.
        /// </summary>
        public VariableCollection GetSelectedVariables()
        {
            VariableCollection vars = new VariableCollection();

            //  tree view
            foreach (TreeListNode node in treeView1.Selection)
            {
                TypeConverter tc = TypeDescriptor.GetConverter(node.Tag.GetType());
                if (tc.CanConvertTo(typeof(IVariable)))
                {
                    IVariable nodeVar = tc.ConvertTo(node.Tag, typeof(IVariable)) as IVariable;

                    if (nodeVar != null)
                    {
                        IVariable bindVar = nodeVar.Simulation.BindToVariable(nodeVar);
                        if (bindVar != null)
                            vars.Add(bindVar);
                    }
                }
            }

            // grid
            int[] rows = gridView.GetSelectedRows();
            if (rows != null)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // The ID cell is unboxed straight to int, so it must hold an int; rows whose
                    // ID is missing from _variables are skipped because the Hashtable indexer
                    // returns null for them.
                    object val = gridView.GetDataRow(rows[i])["ID"];

                    IVariable v = _variables[(int)val] as IVariable;

                    if (v != null)
                        vars.Add(v);
                }
            }

            // done
            return vars;
        }
        /// <summary>
        /// Method to throw AddVariableEvent
        /// </summary>
        public void RaiseVariablesAddedEvent()
        {
            // Fires only when a handler is attached and at least one variable is selected, so
            // subscribers never receive an empty collection.
            if (VariablesAdded != null)
            {
                VariableCollection vars = GetSelectedVariables();
                if (vars.Count > 0)
                    VariablesAdded(this, new BelneLia.ASWXL.AddVariablesEventArgs(vars));
            }
        }
        /// <summary>
        /// Method to throw TreeVariableEvent
        /// </summary>
        public void OnVariableSelectedEvent()
        {
            // Fires only when a handler exists and the tree yields a bound variable; the grid
            // selection plays no part here.
            if (VariableSelected != null)
            {
                IVariable aVar = GetSelectedVariableFromTree();
                if (aVar != null)
                    VariableSelected(this, new VariableEventArgs(aVar));
            }
        }

        /// <summary>
        /// Method to throw DoubleClickOnVariableEvent
        /// </summary>
        public void RaiseDoubleClickOnVariableEvent()
        {
            // Same guard as OnVariableSelectedEvent, but raises DoubleClickOnVariable.
            if (DoubleClickOnVariable != null)
            {
                IVariable aVar = GetSelectedVariableFromTree();
                if (aVar != null)
                    DoubleClickOnVariable(this, new VariableEventArgs(aVar));
            }
        }

        /// <summary>
        /// Method to Throw event for double clicking on generic item (simulation/blockparameter/input/output)
        /// </summary>
        /// <param name="e"></param>
        public void OnClickSelectItemsFromClipboardEvent(EventArgs e)
        {
            // The caller's EventArgs are passed through unchanged.
            if (ClickSelectItemsFromClipboard != null)
                ClickSelectItemsFromClipboard(this, e);
        }
        #endregion

        #region Private Methods
        //
        // Init
        //
        private void Initialize()
        {
            // Binds the results grid to the ModelVariable table, hides the navigator's append,
            // remove and edit buttons so results cannot be changed from the grid, and hides the ID
            // and VariableName columns; ID is kept only to map rows back through _variables.
            _vDataSet = new VariableData();
            _vDataTable = _vDataSet.Tables["ModelVariable"];
            gridViewResults.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridViewResults.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridViewResults.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridViewResults.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridViewResults.EmbeddedNavigator.Buttons.EndEdit.Visible = false;

            gridViewResults.DataSource = _vDataTable;
            gridView.Columns["ID"].VisibleIndex = -1;
            gridView.Columns["VariableName"].VisibleIndex = -1;
            gridView.BestFitColumns();

            _variables = new Hashtable();

            // LoadProperties selects the first property, which raises
            // cmbProperty_SelectedIndexChanged and fills the operator and value controls, so it
            // must come after InitializeComponent attaches that handler.
            LoadProperties();
        }

        //
        // Fill Data Grid
        //
        private void ViewResults(IVariable[] variables)
        {
            // Appends one row per variable and records its ID in _variables; callers clear both
            // first. Every column except ID and Path is filled from the variable's property
            // descriptor of the same name, matched with case, and null values are stored as
            // DBNull.
            for (int iCounter = 0; iCounter < variables.Length; iCounter++)
            {
                // skip CC nodes
                if (variables[iCounter].Path.IndexOf("CC_Nodes") > 0)
                    continue;

                DataRow aRow = _vDataTable.NewRow();

                foreach (DataColumn dc in _vDataTable.Columns)
                {
                    if (dc.ColumnName != "ID" && dc.ColumnName != "Path")
                    {
                        // The descriptor collection is fetched again for each column; a null
                        // collection leaves all those cells empty.
                        PropertyDescriptorCollection pdColl = variables[iCounter].GetProperties(null);
                        if (pdColl != null)
                        {
                            PropertyDescriptor pd = pdColl.Find(dc.ColumnName, false);

                            // Some variables do not have all the properties (ie Units).  This results
                            // in the property being null (and causing an ArgumentNullException)
                            if (pd != null)
                            {
                                dc.ReadOnly = true;
                                object pValue = pd.GetValue(variables[iCounter]);
                                // Columns with no matching descriptor keep the row's default
                                // value.
                                aRow[dc] = pValue == null ? DBNull.Value : pValue;
                            }
                        }
                    }
                }

                //  The Path column is filled directly from the variable.

                DataColumn pdc = _vDataTable.Columns["Path"];
                pdc.ReadOnly = true;
                aRow[pdc] = variables[iCounter].Path;

                // ID is read only after the row joins the table, and Hashtable.Add throws if two
                // rows report the same ID.
                _vDataTable.Rows.Add(aRow);

                VariableData.ModelVariableRow aVRow = (VariableData.ModelVariableRow)aRow;
                _variables.Add(aVRow.ID, variables[iCounter]);
            }
        }
        //
        // Show variable props in the property grid
        //
        private void SetFocus(TreeListNode node)
        {
            // Shows the object behind the node's data pointer in the property grid; a null node or
            // a Tag that is not an IASWNodeDataPointer clears the grid.
            if (node != null)
            {
                IASWNodeDataPointer dPointer = node.Tag as IASWNodeDataPointer;
                if (dPointer != null)
                {
                    propertyGrid1.SelectedObject = dPointer.UnderlyingObject;
                    return;
                }
            }
            propertyGrid1.SelectedObject = null;
        }

        //
        // Get the focus of query
        //
        private void GetQueryScope(TreeListNode node)
        {
            // A node whose path is empty or exactly 'Top' resets the scope to null, which makes
            // executeQuery ask for another node. A null node or a Tag that is not an
            // IASWNodeDataPointer leaves the previous scope unchanged.
            if (node != null)
            {
                IASWNodeDataPointer dPointer = node.Tag as IASWNodeDataPointer;
                if (dPointer != null)
                {
                    if ((dPointer.Path == string.Empty) || (dPointer.Path == "Top"))
                    {
                        this.nodeData = null;
                        return;
                    }
                    else
                        this.nodeData = dPointer.UnderlyingObject;
                }
            }
        }

        private void LoadProperties()
        {
            // These names are both the choices offered and the keys that LoadOperators and
            // LoadPropertyControl switch on.
            cmbProperty.Items.Clear();
            cmbProperty.Items.Add("Name");
            cmbProperty.Items.Add("Status");
            cmbProperty.Items.Add("Units");
            cmbProperty.Items.Add("Dimension");
            cmbProperty.Items.Add("Value");
            cmbProperty.Items.Add("ReadOnly");
            cmbProperty.Items.Add("IsLeaf");
            cmbProperty.Items.Add("Type");
            cmbProperty.Items.Add("Container");
            cmbProperty.Items.Add("ContainerType");
            cmbProperty.Items.Add("ContainerCategory");

            cmbProperty.SelectedIndex = 0;
        }
        private void LoadOperators(string strType)
        {
            cmbOperator.Items.Clear();
            // Text properties get equality and substring tests, Value gets equality and ordering,
            // the two booleans only = and !=. Any other name, including 'Name' from LoadProperties
            // and the empty text left after ClearQuery, takes the default list, which has ordering
            // plus 'contains' and 'starts with' but no 'ends with'.
            switch (strType)
            {
                case "Dimension":
                case "Units":
                case "DisplayName":
                case "Status":
                case "Type":
                case "Container":
                case "ContainerType":
                case "ContainerCategory": // strings
                    cmbOperator.Items.Add("=");
                    cmbOperator.Items.Add("!=");
                    cmbOperator.Items.Add("contains");
                    cmbOperator.Items.Add("starts with");
                    cmbOperator.Items.Add("ends with");
                    break;
                case "Value":
                    cmbOperator.Items.Add("=");
                    cmbOperator.Items.Add("!=");
                    cmbOperator.Items.Add("<");
                    cmbOperator.Items.Add("<=");
                    cmbOperator.Items.Add(">");
                    cmbOperator.Items.Add(">=");
                    break;
                case "IsLeaf":
                case "ReadOnly":
                    cmbOperator.Items.Add("=");
                    cmbOperator.Items.Add("!=");
                    break;
                default:
                    cmbOperator.Items.Add("=");
                    cmbOperator.Items.Add("!=");
                    cmbOperator.Items.Add("<");
                    cmbOperator.Items.Add("<=");
                    cmbOperator.Items.Add(">");
                    cmbOperator.Items.Add(">=");
                    cmbOperator.Items.Add("contains");
                    cmbOperator.Items.Add("starts with");
                    break;
            }
            // Every list starts with '=', so that is always preselected.
            cmbOperator.SelectedIndex = 0;

        }

        private void LoadPropertyControl(string strType)
        {
            this.cmbPropertyValue.Items.Clear();
            // Status and the two booleans get a fixed drop-down; all other properties get the free
            // text box. Only one of the two is visible afterwards, and AddUpdateCondButtonClick
            // reads whichever one is.
            switch (strType)
            {
                case "Status":
                    this.HidePropertyControl("txt");
                    cmbPropertyValue.Items.Add("Calculated");
                    cmbPropertyValue.Items.Add("Default");
                    cmbPropertyValue.Items.Add("Fixed");
                    cmbPropertyValue.Items.Add("Missing");
                    cmbPropertyValue.Items.Add("Not calculated");
                    cmbPropertyValue.Items.Add("Not Solved");
                    cmbPropertyValue.Items.Add("OK");
                    cmbPropertyValue.Items.Add("Results Available");
                    cmbPropertyValue.Items.Add("Specified");
                    // cmbPropertyValue is sorted, so index 0 is the alphabetically first item,
                    // 'Calculated'.
                    cmbPropertyValue.SelectedIndex = 0;
                    ShowPropertyControl("cmb");
                    break;
                case "IsLeaf":
                case "ReadOnly":
                    this.HidePropertyControl("txt");
                    cmbPropertyValue.Items.Add("True");
                    cmbPropertyValue.Items.Add("False");
                    // Sorting stores the items as 'False', 'True', so index 1 preselects 'True'.
                    cmbPropertyValue.SelectedIndex = 1;
                    ShowPropertyControl("cmb");
                    break;
                default:
                    this.HidePropertyControl("cmb");
                    this.ShowPropertyControl("txt");
                    break;

            }

        }

        private void HidePropertyControl(string cType)
        {
            // Hiding also empties the control, its text or its items, so the emptiness check in
            // AddUpdateCondButtonClick cannot pick up a value from the hidden one.
            if (cType == "txt")
            {
                txtPropertyValue.Text = "";
                txtPropertyValue.Visible = false;
                return;
            }
            else if (cType == "cmb")
            {
                cmbPropertyValue.Items.Clear();
                cmbPropertyValue.Visible = false;
                return;
            }
        }

        private void ShowPropertyControl(string cType)
        {
            // Showing the text box clears it; showing the combo keeps the items
            // LoadPropertyControl has just added.
            if (cType == "txt")
            {
                txtPropertyValue.Text = "";
                txtPropertyValue.Visible = true;
                return;
            }
            else if (cType == "cmb")
            {
                cmbPropertyValue.Visible = true;
                return;
            }
        }


        /// <summary>
        /// Reset the add button in the query tree
        /// panel to add button.
        /// </summary>
        private void ResetAddButton()
        {
            // Called after the tree is cleared or a root is deleted, when no condition node is
            // left selected to update.
            this.btnUpdateCondition.Visible = false;
            this.btnAddCondition.Visible = true;
        }

        /// <summary>
        /// Clear Query
        /// </summary>
        private void ClearQuery()
        {
            // Setting cmbProperty to -1 raises cmbProperty_SelectedIndexChanged, which reloads the
            // default operators with index 0 and shows the text box; the next line then clears the
            // operator selection again, so these two lines must stay in this order.
            this.treeQuery.Nodes.Clear();
            this.cmbProperty.SelectedIndex = -1;
            this.cmbOperator.SelectedIndex = -1;
            this.cmbPropertyValue.SelectedIndex = -1;
            this.txtPropertyValue.Text = string.Empty;
        }


        /// <summary>
        /// Selects the tree node and expand all the nodes.
        /// </summary>
        private void TreeSelectAndExpand()
        {
            // Gives the tree focus so the selected node shows as highlighted, then expands every
            // level.
            this.treeQuery.Select();
            this.treeQuery.ExpandAll();
        }

        /// <summary>
        /// Inserts the addedNode just below the select node.
        /// If no node is selected, adds the node at last.
        /// But, ensures that multiple root level nodes are not possible.
        /// If root level node is selected, appends the newnode just next
        /// to the last root level node.
        /// </summary>
        /// <param name="addedNode">Node that needs to be appended.</param>
        private void AddNode(QueryNode addedNode)
        {
            // The first root node is taken as the query root. With no selection the new node
            // becomes a child of the root. A new AND/OR node takes the selected node's place and
            // holds it as its only child, so a selected condition C under AND becomes AND, then
            // OR, then C. A new condition goes under a selected logical node, or beside a selected
            // condition. Any exception is shown in a message box, and changes already made stay.
            QueryNode rootNode;
            QueryNode selectedNode = null;

            try
            {
                if (this.treeQuery.Nodes.Count > 0)
                {
                    rootNode = (QueryNode)this.treeQuery.Nodes[0];
                    selectedNode = (QueryNode)this.treeQuery.SelectedNode;
                    if (selectedNode == null)
                    {
                        rootNode.Nodes.Add(addedNode);
                    }
                    else
                    {
                        if (addedNode.IsLogical)
                        {
                            // When the root itself is selected, the new logical node goes to the
                            // top level and the old root moves under it, keeping a single root.
                            if (rootNode.IsSelected)
                            {
                                this.treeQuery.Nodes.Add(addedNode);
                                this.treeQuery.Nodes.Remove(selectedNode);
                            }
                            else
                            {
                                QueryNode parentNode = (QueryNode)selectedNode.Parent;
                                parentNode.Nodes.Add(addedNode);
                                parentNode.Nodes.Remove(selectedNode);

                            }
                            // The selected node was detached just above, so it can be attached
                            // here as the only child of the new node.
                            addedNode.Nodes.Add(selectedNode);
                        }
                        else
                        {
                            if (selectedNode.IsLogical)
                            {
                                selectedNode.Nodes.Add(addedNode);
                            }
                            else
                            {
                                QueryNode parentNode = (QueryNode)selectedNode.Parent;
                                if (parentNode == null)
                                    this.treeQuery.Nodes.Add(addedNode);
                                else
                                    parentNode.Nodes.Add(addedNode);
                            }
                        }
                    }
                }
                else
                {
                    this.treeQuery.Nodes.Add(addedNode);
                }

                // Selecting the new node raises treeQuery_AfterSelect, which shows the add or
                // update button matching its kind.
                this.treeQuery.SelectedNode = addedNode;
                this.TreeSelectAndExpand();
            }
            catch (Exception Ae)
            {
                MessageBox.Show(this, Ae.Message, "Query Builder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Construct XPATH for the givin logic.
        /// </summary>
        /// <param name="oName">Object Name</param>
        /// <param name="oOperator">Operator</param>
        /// <param name="oValue">Object Value</param>
        /// <returns>XPATH</returns>
        private string BuildXPathUsingObjectInfo(string oName, string oOperator, string oValue)
        {
            // Each condition is wrapped in parentheses with the value in double quotes:
            // ('Name','contains','pump') gives (contains(@Name, "pump")), and ('Value','>','5')
            // gives (@Value >  "5") with two spaces before the value. 'starts with' maps to the
            // starts-with function; every other operator is copied in as written.
            string strXPath = string.Empty;

            // for contains operator
            if (oOperator.Equals("contains"))
                strXPath = strXPath + "(" + oOperator + "(@" + oName + ", \"" + oValue + "\"))";
            // for starts with operator
            else if (oOperator.Equals("starts with"))
                strXPath = strXPath + "(starts-with(@" + oName + ", \"" + oValue + "\"))";
            // for other operator
            else
                strXPath = strXPath + "(@" + oName + " " + oOperator + "  \"" + oValue + "\")";

            return strXPath;
        }
        #endregion

        #region Event Handler

        //Clear grid view selection
        private void gridView_Click(object sender, System.EventArgs e)
        {
            // Clicking the grid drops the tree selection; the tree's click handler does the
            // reverse.
            this.ClearSelection();
        }

        //Clear tree view selection
        private void treeView1_Click(object sender, System.EventArgs e)
        {
            gridView.ClearSelection();

        }
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Same rule as RaiseVariablesAddedEvent: no event for an empty selection.
            if (this.VariablesAdded != null)
            {
                VariableCollection vars = GetSelectedVariables();
                if (vars.Count > 0)
                    this.VariablesAdded(this, new BelneLia.ASWXL.AddVariablesEventArgs(vars));
            }
        }
        private void treeView1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // The property grid is updated before VariableSelected fires, so handlers find it
            // already showing the new node.
            this.SetFocus(e.Node);
            OnVariableSelectedEvent();
        }

        //
        // Helper method to append missing nodes to the current view.
        //
        private void AppendSelectPath(string path)
        {
            // Splits the dotted path into one display name per tree level; when the root is a
            // SimulationCollection the tree has an extra top level, so 'Simulations' goes in
            // front, e.g. 'Sim1.Splits' becomes Simulations, Sim1, Splits.
            ArrayList values = new ArrayList(path.Split('.'));

            if (SimulationPtr is SimulationCollection)
                values.Insert(0, "Simulations");

            AppendSelectPath("DisplayName", values.ToArray());
        }

        //
        //  helper method to append multiple nodes in given order
        //
        private void AppendSelectPath(string columnName, object[] values)
        {
            // get column id
            int id = -1;
            // Looks up the column by FieldName and uses its AbsoluteIndex to read node values; an
            // unknown name throws ArgumentException.
            foreach (TreeListColumn col in treeView1.Columns)
            {
                if (col.FieldName == columnName)
                {
                    id = col.AbsoluteIndex;
                    break;
                }
            }
            if (id == -1)
            {
                throw new ArgumentException("Invalid column name", "columnName");
            }

            // iterate values
            int i = 0;
            TreeListNodes curNodes = treeView1.Nodes;
            TreeListNode lastNode = null;
            // Walks down one level per value. A value with no match selects the deepest node
            // matched so far, or nothing if the first level already fails; a matched node without
            // children is selected and ends the walk; any other match is expanded and the walk
            // continues in its children. Nodes are added to the existing selection, so callers
            // clear it first for a fresh one.
            while (curNodes != null && i < values.Length)
            {
                TreeListNode foundNode = InternalSelectPath(curNodes, id, values[i]);
                if (foundNode == null)
                {
                    if (lastNode == null)
                        break;  // cannot go beyond top-level nodes (already filters to simulation)

                    treeView1.Selection.Add(lastNode);
                    break;
                }

                // go to leaf
                if (!foundNode.HasChildren)
                {
                    treeView1.Selection.Add(foundNode);
                    break;
                }

                // prepare for next iteration
                foundNode.Expanded = true;
                curNodes = foundNode.Nodes;
                lastNode = foundNode;

                ++i;
            }

            // focus last selected node
            if (treeView1.Selection.Count > 0)
            {
                // The last node in the selection gets the focus, and the tree scrolls so it sits
                // mid-view: with the node at visible index 40 and 20 visible rows, the top row
                // becomes 30.
                treeView1.FocusedNode = treeView1.Selection[treeView1.Selection.Count - 1];

                // scroll tree to center focused node
                int focusedIdx = treeView1.GetVisibleIndexByNode(treeView1.FocusedNode);
                int visibleIdx = treeView1.ViewInfo.VisibleRowCount;
                int jumpIdx = focusedIdx - visibleIdx / 2;
                treeView1.TopVisibleNodeIndex = jumpIdx;
            }

        }

        //
        //  internal helper function
        //
        private TreeListNode InternalSelectPath(TreeListNodes nodes, int columnID, object value)
        {
            // Returns the first node at this level whose value in the column compares equal
            // through ValueComparer, or null.
            foreach (TreeListNode node in nodes)
            {
                if (ValueComparer.Compare(node.GetValue(columnID), value) == 0)
                {
                    return node;
                }
            }

            return null;
        }


        //Private eventhandler for empty(index=-1) list selection in property combo box
        private void cmbProperty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An empty property selection also clears the operator, then both lists are rebuilt
            // from the property text, which is empty in that case.
            if (cmbProperty.SelectedIndex == -1)
                this.cmbOperator.SelectedIndex = -1;
            this.LoadOperators(cmbProperty.Text);
            this.LoadPropertyControl(cmbProperty.Text);
        }

        /// <summary>
        /// AND OR Button should be enabled only if selected node is logical.
        /// Condition insert/update button should be enabled only if selected node is 
        /// condition node.
        /// If no node is selected, conidition insert/update button is enabled by default.
        /// Hence, it is necessary that, condition insert/update button is not disabled inside this 
        /// event when i.e if selection is done in the tree outside of boundary of ondition node.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeQuery_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // A logical node enables the swap button and keeps the condition button in add mode; a
            // condition node disables swapping and shows the update button in the same place. The
            // cast requires every node in treeQuery to be a QueryNode.
            QueryNode selectedItem = (QueryNode)e.Node;
            if (selectedItem.IsLogical)
            {
                this.btnSwapANDOR.Enabled = true;
                this.btnUpdateCondition.Visible = false;
                this.btnAddCondition.Visible = true;
            }
            else
            {
                this.btnSwapANDOR.Enabled = false;
                this.btnAddCondition.Visible = false;
                this.btnUpdateCondition.Visible = true;
            }
        }

        /// <summary>
        /// Begin node drag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeQuery_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Remembers the dragged node and clears any highlight left from the previous drag
            // before starting a move-only drag; DoDragDrop does not return until the drag ends.
            this._draggedNode = (QueryNode)e.Item;
            if (this._previousNode != null)
            {
                this._previousNode.BackColor = System.Drawing.Color.White;
            }
            this.treeQuery.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Mouse pointer enters treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeQuery_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag entering the tree is accepted as a move; validity is checked only at drop
            // time.
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Mouse is dragging in treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeQuery_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (this._previousNode != null)
            {
                this._previousNode.BackColor = System.Drawing.Color.White;
            }

            // The event's screen coordinates are turned into tree coordinates before hit-testing;
            // the hovered node is painted light blue and remembered so the next move can paint it
            // white again.
            Point nodePoint = treeQuery.PointToClient(new Point(e.X, e.Y));
            TreeNode hoveredNode = this.treeQuery.GetNodeAt(nodePoint);
            if (hoveredNode != null)
                hoveredNode.BackColor = System.Drawing.Color.LightSkyBlue;
            this._previousNode = hoveredNode;
        }
        /// <summary>
        /// Mouse drag ends
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeQuery_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // The drop target must be a logical node, not the dragged node, not inside its
                // subtree (its FullPath must not begin with the dragged node's FullPath, so
                // dragging AND\OR onto AND\OR\AND is refused), and not already its parent; other
                // drops change nothing.
                Point nodePoint = treeQuery.PointToClient(new Point(e.X, e.Y));
                QueryNode dropedNode = (QueryNode)this.treeQuery.GetNodeAt(nodePoint);
                dropedNode.BackColor = System.Drawing.Color.White;

                // User should not be allowed to drop draggedNode into one of its
                // child nodes.
                if (dropedNode.IsLogical &&
                    dropedNode != this._draggedNode &&
                    !dropedNode.FullPath.StartsWith(this._draggedNode.FullPath) &&
                    this._draggedNode.Parent != dropedNode)
                {

                    // 'cloned' is the same node object, not a copy: it is detached and re-added
                    // under the target, then selected and the tree expanded.
                    QueryNode cloned = this._draggedNode;
                    this._draggedNode.Remove();
                    dropedNode.Nodes.Add(cloned);
                    this.treeQuery.SelectedNode = cloned;

                    this.Cursor = Cursors.Default;
                    this.TreeSelectAndExpand();
                }
            }
            catch (Exception Ae)
            {
                MessageBox.Show(this, Ae.Message, "Query Builder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adding/Updaing the node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddCondition_Click(object sender, System.EventArgs e)
        {
            this.AddUpdateCondButtonClick();
        }

        private void btnUpdateCondition_Click(object sender, EventArgs e)
        {
            this.AddUpdateCondButtonClick();
        }

        private void AddUpdateCondButtonClick()
        {
            // A condition needs a property, an operator and a value in either the text box or the
            // drop-down; the hidden control is always empty because hiding clears it.
            if (cmbProperty.Text == "" || cmbOperator.Text == "" || (txtPropertyValue.Text == "" && cmbPropertyValue.Text == ""))
            {
                MessageBox.Show(this, "Select condition.", "Query Builder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string sValue = string.Empty;

            // The value comes from whichever value control LoadPropertyControl left visible.
            if (this.txtPropertyValue.Visible == true)
            {
                sValue = this.txtPropertyValue.Text;
            }
            else
            {
                sValue = this.cmbPropertyValue.Text;
            }

            ConditionNode condNode = new ConditionNode(cmbProperty.Text, cmbOperator.Text, sValue);

            // Which button is visible decides add versus update; treeQuery_AfterSelect shows the
            // update button whenever a condition node is selected.
            if (this.btnAddCondition.Visible == true)
            {
                this.AddNode(condNode);
            }
            else
            {
                // Create copy of the selected node
                TreeNode selectedNode = this.treeQuery.SelectedNode;

                // Add new node followed by selected node
                this.AddNode(condNode);

                // Remove the selected node from the tree
                this.treeQuery.Nodes.Remove(selectedNode);
            }
        }

        private void btnAddAND_Click(object sender, System.EventArgs e)
        {
            // New AND/OR nodes go through AddNode, which wraps the selected node in them.
            LogicalNode andNode = new LogicalNode("AND");
            this.AddNode(andNode);
        }

        private void btnAddOR_Click(object sender, System.EventArgs e)
        {
            // OR follows the same path as AND.
            LogicalNode orNode = new LogicalNode("OR");
            this.AddNode(orNode);
        }


        private void btnSwapANDOR_Click(object sender, System.EventArgs e)
        {
            // Only a selected logical node is toggled, and any text other than 'AND' becomes
            // 'AND'. BeginEdit needs LabelEdit on, so it is switched on just for this change and
            // off again right after.
            QueryNode selectedItem = (QueryNode)this.treeQuery.SelectedNode;
            if (selectedItem != null && selectedItem.IsLogical)
            {
                treeQuery.LabelEdit = true;
                selectedItem.BeginEdit();

                if (selectedItem.Text == "AND")
                {
                    selectedItem.Text = "OR";
                }
                else
                {
                    selectedItem.Text = "AND";
                }
                selectedItem.EndEdit(false);
                treeQuery.LabelEdit = false;
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Every delete asks for confirmation. A root with more than one child takes the whole
            // query with it; a root with at most one child is removed and its children are added
            // back at the top level; a non-root node is removed and its children are added to its
            // parent.
            TreeNode selNode = this.treeQuery.SelectedNode;

            if (selNode != null)
            {
                TreeNode parentNode = selNode.Parent;
                if (parentNode == null)
                {
                    if (selNode.Nodes.Count > 1)
                    {
                        DialogResult delResult =
                            MessageBox.Show(this, Global.GetString("DeletingThisNodeWillDelete", Global.TgtResStr.messageBox, "VariableBrowser"),
                            Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (delResult == DialogResult.Yes)
                        {
                            this.treeQuery.Nodes.Clear();
                            // No condition is selected after clearing, so the condition button
                            // goes back to add mode.
                            this.ResetAddButton();
                        }
                    }
                    else
                    {
                        // Single-node deletes default to No, unlike the whole-query warning above.
                        DialogResult delResult =
                            MessageBox.Show(this, Global.GetString("AreYouSureYouWantToDeleteThisNode", Global.TgtResStr.messageBox, "VariableBrowser"),
                            Global.GetString("DeleteNode", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (delResult == DialogResult.Yes)
                        {
                            this.treeQuery.Nodes.Remove(selNode);
                            foreach (TreeNode childNode in selNode.Nodes)
                            {
                                this.treeQuery.Nodes.Add(childNode);
                            }
                            this.ResetAddButton();
                        }
                    }
                }
                else
                {
                    DialogResult delResult =
                        MessageBox.Show(this, Global.GetString("AreYouSureYouWantToDeleteThisNode", Global.TgtResStr.messageBox, "VariableBrowser"),
                        Global.GetString("DeleteNode", Global.TgtResStr.messageBoxTitle, "VariableBrowser"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (delResult == DialogResult.Yes)
                    {
                        parentNode.Nodes.Remove(selNode);
                        foreach (TreeNode childNode in selNode.Nodes)
                        {
                            parentNode.Nodes.Add(childNode);
                        }
                    }
                }
                this.TreeSelectAndExpand();
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // After confirmation, ClearQuery empties the tree and the editors, and the condition
            // button is set back to add.
            DialogResult clearResult =
                MessageBox.Show(this, Global.GetString("AreYouSureYouWantToClearTheQuery", Global.TgtResStr.messageBox, "VariableBrowser"),
                Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (clearResult == DialogResult.Yes)
            {
                this.ClearQuery();
                this.ResetAddButton();
            }
        }

        private void treeViewSim_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Focusing a node in the scope tree is the only way the query scope changes.
            this.GetQueryScope(e.Node);
        }

        /// <summary>
        /// Generates xml content for query nodes using the treenodecollection.
        /// Builds XML of all child nodes of the nodes in the given node collection.
        /// </summary>
        /// <param name="xDoc">XmlDocument object that is being parsed</param>
        /// <param name="tn">TreeNode object where query nodes are present</param>
        /// <param name="xParent">XmlElement object to be built</param>
        private void GenerateXMLForQueryNodes(XmlDocument xDoc, QueryNode tn, XmlElement xParent)
        {
            // Depth-first: every child becomes a <Node> element with its text in 'value' and
            // 'True' or 'False' in 'islogical', nested to mirror the tree. Elements are created by
            // xDoc but attached only to xParent, never to the document.
            foreach (QueryNode cTn in tn.Nodes)
            {
                XmlElement xChild = xDoc.CreateElement("Node");
                xChild.SetAttribute("value", cTn.Text);
                xChild.SetAttribute("islogical", cTn.IsLogical.ToString());
                xParent.AppendChild(xChild);

                // Traverse the child nodes to build xml for all child nodes
                this.GenerateXMLForQueryNodes(xDoc, cTn, xChild);
            }
        }

        /// <summary>
        /// Export query to a file.
        /// </summary>
        /// <param name="fileName">Export to this file.</param>
        private void ExportQuery(string fileName)
        {
            // Writes <Query> holding one <Nodes> element for the first root node, whose
            // descendants are built by GenerateXMLForQueryNodes and copied in raw from the
            // element's inner XML; an empty tree writes an empty <Query>. Any error is shown in a
            // message box instead of being thrown.
            try
            {
                //Create a file.
                XmlTextWriter Writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);

                //Start an XML file.
                Writer.WriteStartDocument();

                //Specify a root node
                Writer.WriteStartElement("Query");

                if (this.treeQuery.Nodes.Count > 0)
                {
                    //Query tree is serialized as xml and written on the file.
                    XmlDocument xDoc = new XmlDocument();
                    QueryNode tn = (QueryNode)this.treeQuery.Nodes[0];
                    XmlElement root = xDoc.CreateElement("Nodes");
                    root.SetAttribute("value", tn.Text);
                    // The <Nodes> start tag and its attributes are written by hand from the root
                    // element's attributes, so the file and the in-memory element carry the same
                    // values.
                    Writer.WriteStartElement(root.Name);
                    Writer.WriteAttributeString("value", root.GetAttribute("value"));
                    root.SetAttribute("islogical", tn.IsLogical.ToString());
                    Writer.WriteAttributeString("islogical", root.GetAttribute("islogical"));

                    this.GenerateXMLForQueryNodes(xDoc, tn, root);

                    // With no children nothing raw is written, and WriteEndElement closes <Nodes>
                    // as an empty element.
                    if (root.ChildNodes.Count > 0)
                        Writer.WriteRaw(root.InnerXml);
                    Writer.WriteEndElement();
                }
                // WriteEndDocument closes any element still open, here <Query>.
                Writer.WriteEndDocument();

                Writer.Flush();
                Writer.Close();
                MessageBox.Show(this, Global.GetString("QueryIsSuccessfullyExportedTo", Global.TgtResStr.messageBox, "VariableBrowser") + fileName + ".",
                    Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ae)
            {
                MessageBox.Show(this, Global.GetString("TheFollowingErrorOccuredWhileExportingQuery", Global.TgtResStr.messageBox, "VariableBrowser") +
                    "\n" + Ae.Message, Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Add child nodes to query node. 
        /// </summary>
        /// <param name="xParentNode">From this xnode child nodes are added.</param>
        /// <param name="tParentNode">To the child nodes are to be added.</param>
        private void AddNodesToTreeFromFile(XmlNode xParentNode, QueryNode tParentNode)
        {
            // Rebuilds children from their XML: 'islogical' must be exactly 'True' after trimming
            // for a logical node, which is then filled recursively; anything else becomes a leaf
            // ConditionNode built from the value text alone. A missing attribute throws
            // NullReferenceException, which ImportQuery reports.
            foreach (XmlNode xChildNode in xParentNode)
            {
                string isLogical = xChildNode.Attributes["islogical"].Value.Trim();
                if (isLogical == "True")
                {
                    LogicalNode lNode = new LogicalNode(xChildNode.Attributes["value"].Value.Trim());
                    tParentNode.Nodes.Add(lNode);
                    this.AddNodesToTreeFromFile(xChildNode, lNode);
                }
                else
                {
                    ConditionNode cNode = new ConditionNode(xChildNode.Attributes["value"].Value.Trim());
                    tParentNode.Nodes.Add(cNode);
                }
            }
        }

        /// <summary>
        /// Import query from a file onto query tree.
        /// </summary>
        /// <param name="fileName">Import from this file.</param>
        private void ImportQuery(string fileName)
        {
            // Shows the wait cursor while loading; parse errors and missing attributes both end in
            // one message box that suggests the file was changed.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                XmlDocument xDoc = new XmlDocument();
                // A null XmlResolver keeps the parser from fetching external DTDs or entities the
                // file refers to.
                xDoc.XmlResolver = null;
                xDoc.Load(fileName);
                // The file is parsed before the current query is cleared, so a file that fails to
                // load leaves the tree as it was.
                this.ClearQuery();
                this.ResetAddButton();
                // Every <Nodes> element anywhere in the file becomes a top-level node; files
                // written by ExportQuery contain at most one.
                XmlNodeList xNodeList = xDoc.GetElementsByTagName("Nodes");

                foreach (XmlNode xChildNode in xNodeList)
                {
                    // 'True' matches what ExportQuery wrote through bool.ToString().
                    string isLogical = xChildNode.Attributes["islogical"].Value.Trim();
                    if (isLogical == "True")
                    {
                        LogicalNode lNode = new LogicalNode(xChildNode.Attributes["value"].Value.Trim());
                        this.treeQuery.Nodes.Add(lNode);
                        this.AddNodesToTreeFromFile(xChildNode, lNode);
                    }
                    else
                    {
                        ConditionNode cNode = new ConditionNode(xChildNode.Attributes["value"].Value.Trim());
                        this.treeQuery.Nodes.Add(cNode);
                    }

                    this.treeQuery.ExpandAll();
                    MessageBox.Show(this, Global.GetString("QueryIsSuccessfullyImportedFrom", Global.TgtResStr.messageBox, "VariableBrowser") + fileName + ".",
                        Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception Ae)
            {
                MessageBox.Show(this, Global.GetString("TheFollowingErrorOccuredWhileImportingQuery", Global.TgtResStr.messageBox, "VariableBrowser") + "\n" +
                    Ae.Message + "\n" + Global.GetString("XMLContentInTheQueryFileMightBeCorruptedOrChanged", Global.TgtResStr.messageBox, "VariableBrowser"),
                    Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnExportQuery_Click(object sender, System.EventArgs e)
        {
            if (this.exportQueryDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen name only has to contain '.atqry', compared after lower-casing, so
                // 'Flow.ATQRY' is accepted; other names get a warning and nothing is written.
                if (this.exportQueryDialog.FileName.ToLower().Contains(".atqry"))
                {
                    this.ExportQuery(this.exportQueryDialog.FileName);
                }
                else
                {
                    MessageBox.Show(this, Global.GetString("EnterFileWithatqryQxtension", Global.TgtResStr.messageBox, "VariableBrowser"), Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        private void btnImportQuery_Click(object sender, System.EventArgs e)
        {
            if (this.importQueryDialog.ShowDialog() == DialogResult.OK)
            {
                // Same '.atqry' test as export; a rejected name shows a warning and the current
                // query stays.
                if (this.importQueryDialog.FileName.ToLower().Contains(".atqry"))
                {
                    this.ImportQuery(this.importQueryDialog.FileName);
                }
                else
                {
                    MessageBox.Show(this, Global.GetString("SelectQueryFile", Global.TgtResStr.messageBox, "VariableBrowser"), Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, "VariableBrowser"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
        private void btnExecute_Click(object sender, System.EventArgs e)
        {
            // The editor is locked before the search starts so the query cannot change mid-run.
            SetQueryState(QueryState.Running);

            executeQuery();

            // Despite having set initial query state to 'Running',
            // there are some cases where search may not start.  e.g.
            // none of the variables in the simulation match the filter
            if (!(searchEngine.SearchStarted))
                SetQueryState(QueryState.Finished);

        }
        /// <summary>
        /// Start executing the query
        /// </summary>
        private void executeQuery()
        {
            try
            {
                // Resets the stop flag, the thousand counter used by searchEngine_ProgressReport
                // and the shared match counter, and empties the grid and ID map before anything is
                // searched, so even a run that never starts leaves an empty grid.
                isStopped = false;
                oldIteration = 0;
                ZALDETIASimulation.LastMatchCount = 0;

                this._vDataTable.Rows.Clear();
                this._variables.Clear();

                string searchWithinNode = string.Empty;
                string query = string.Empty;
                string xPath = string.Empty;

                CxsSearchExpression se = null;
                //There would always be only one root node.
                if (this.treeQuery.Nodes.Count != 0)
                {
                    // Only the first root node is turned into a search expression; an empty tree
                    // or a null expression shows the no-condition message.
                    QueryNode tn = (QueryNode)this.treeQuery.Nodes[0];

                    //Build searh expression for threading search
                    se = tn.BuildSearchExpression();
                }


                if (se != null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // A scope is required: null gives the select-another-node message, and a scope
                    // that is not an IVariable starts nothing.
                    if (this.nodeData != null)
                    {
                        IVariable aVar = this.nodeData as IVariable;
                        if (aVar != null)
                        {
                            ZALDETIASimulation simulation = aVar.Simulation as ZALDETIASimulation;
                            // The numeric up-down, 5 by default, sets how deep below the scope
                            // path the simulation searches.
                            int maxDepth = (int)this.maxSearchDepth.Value;
                            
                            this.Focus();
                            // The search runs on the scope's simulation with its path, the
                            // expression, the depth and the shared engine, whose ProgressReport
                            // then drives the grid. The cast requires the variable's simulation to
                            // be a ZALDETIASimulation.
                            simulation.FindMatchingVariables(aVar.Path, se, maxDepth, searchEngine);
                        }
                    }
                    else
                        MessageBox.Show(this, Global.GetString("SelectAnotherNode", Global.TgtResStr.messageBox, this), Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(this, Global.GetString("NoConditionAvailable", Global.TgtResStr.messageBox, this), Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Ae)
            {
                // Any failure is shown with its message; btnExecute_Click then uses SearchStarted
                // to put the buttons back.
                MessageBox.Show(this, Ae.Message, Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //enable the menu when the clipboard holds variables
        private void contextMenu_Popup(object sender, System.EventArgs e)
        {
            // Re-evaluated every time the menu opens, so the item follows the current clipboard.
            gotoMenu.Enabled = SimulationClipboardHandler.CanPasteFromClipboard();
        }

        //select items from clipboard
        private void gotoMenu_Click(object sender, EventArgs e)
        {
            // Raises ClickSelectItemsFromClipboard instead of selecting directly, leaving the
            // action to the host.
            OnClickSelectItemsFromClipboardEvent(e);
        }
        /// <summary>
        /// Sets the buttons to contextually appropriate state: Run/Pause/Resume/Stop/Restart etc.
        /// </summary>
        private void SetQueryState(QueryState queryState)
        {
            switch (queryState)
            {
                // Running: editing is locked, Pause and Stop are offered, Execute is disabled, and
                // listeners hear that a query runs.
                case QueryState.Running:
                    lockQueryControls();
                    btnPause.Visible = btnPause.Enabled = true;
                    btnStop.Visible = btnStop.Enabled = true;
                    btnExecute.Enabled = false;

                    if (queryStatusChanged != null)
                        queryStatusChanged(this, null, true);

                    break;
                // Paused: Restart and Resume appear, Pause goes away, and listeners hear the query
                // is no longer running; editing stays locked.
                case QueryState.Paused:
                    if (queryStatusChanged != null)
                        btnExecute.Visible = btnExecute.Enabled = false;
                    btnRestart.Visible = btnRestart.Enabled = true;
                    btnResume.Visible = btnResume.Enabled = true;
                    btnPause.Visible = btnPause.Enabled = false;
                    if (queryStatusChanged != null)
                        queryStatusChanged(this, null, false);
                    break;
                // Resume: Resume hides, Restart stays visible but disabled, and Pause returns.
                case QueryState.Resume:
                    lockQueryControls();
                    btnResume.Visible = btnResume.Enabled = false;

                    btnRestart.Visible = true;
                    btnRestart.Enabled = false;
                    btnPause.Visible = btnPause.Enabled = true;
                    if (queryStatusChanged != null)
                        queryStatusChanged(this, null, true);

                    break;
                // Restart: same lock and Pause button as Running, with Resume hidden; executeQuery
                // runs right after.
                case QueryState.Restart:
                    lockQueryControls();
                    btnPause.Visible = btnPause.Enabled = true;
                    btnStop.Visible = btnPause.Enabled = true;
                    btnResume.Visible = btnResume.Enabled = false;

                    if (queryStatusChanged != null)
                        queryStatusChanged(this, null, true);

                    break;
                // Finished: editing unlocks and Execute is back; Pause and Stop stay visible but
                // disabled, and Restart and Resume hide.
                case QueryState.Finished:
                    UnlockQueryControls();
                    btnExecute.Visible = btnExecute.Enabled = true;

                    btnRestart.Visible = btnRestart.Enabled = false;
                    btnResume.Visible = btnResume.Enabled = false;
                    btnPause.Visible = btnStop.Visible = true;
                    btnPause.Enabled = btnStop.Enabled = false;
                    if (queryStatusChanged != null)
                        queryStatusChanged(this, null, false);

                    break;
            }
        }

        /// <summary>
        /// Event triggered by the CxsSearch.Engine when the search engine makes any progress
        /// When sufficient matches are found by search engine, add those matches to the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchEngine_ProgressReport(object sender, EventArgs e)
        {

            // Give UI some breathing room; don't stress out the event handler
            Application.DoEvents();

            //Refresh grid only after specified amount of matches found. 
            int NodesWithRefresh = 1000;
            // The DoEvents call above first runs pending window messages, so clicks on Pause or
            // Stop can be handled between reports.
            int Matches = this.searchEngine.MatchedNodes.Count;
            // The label shows matched and searched counts on every report, e.g. 'Matched:1204
            // Searched:58000'.
            string Message = string.Format("Matched:{0} Searched:{1}", Matches, this.searchEngine.SearchedNodesCount);
            this.lblGridProgress.Text = Message;

            // Grid refreshes during the search happen only while there are more matches than rows
            // shown and Stop has not been pressed.
            if (this.searchEngine.MatchedNodes.Count > this.gridView.RowCount && !isStopped)
            {

                // A refresh is due when the count is 1000 or more and within the first ten past a
                // multiple of 1000: 2003 gives remainder 3 and Iteration 2, and refreshes if the
                // last refresh was at 1; a later 2007 has the same Iteration and is skipped; 2015
                // has remainder 15 and is skipped.
                int Multiple = Matches % NodesWithRefresh;
                if (Multiple >= 0 && Multiple <= 9 && Matches >= NodesWithRefresh)
                {
                    // Each refresh replaces the rows already shown with the current matched set.
                    int Iteration = this.searchEngine.MatchedNodes.Count / NodesWithRefresh;
                    if (this.oldIteration != Iteration)
                    {
                        this.oldIteration = Iteration;
                        this.refreshGridViewData();
                    }
                }
            }

            // On completion the matched node data is refreshed, the grid is filled once more and
            // sized to its content, and the state moves to Finished.
            if (this.searchEngine.SearchComplete)
            {
                //  Before setting cursor to default, feed the search nodes to CxsSearchEngine
                //  object inside the Matched Nodes collection.
                Cursor.Current = Cursors.WaitCursor;

                //  Provide feedback to the user why this operation has taken them so long
                this.lblGridProgress.Text = Global.GetString("RefreshingMatchedNodes", Global.TgtResStr.misc, "VariableBrowser");
                // RefreshNodeData can take a while, so the label explains the wait and the wait
                // cursor stays until it returns; the count message is then put back.
                this.searchEngine.MatchedNodes.RefreshNodeData(null);
                this.lblGridProgress.Text = Message;
                //  Action complete, set cursor to default
                Cursor.Current = Cursors.Default;
                this.refreshGridViewData();
                this.gridView.BestFitColumns();
                
                ZALDETIASimulation.LastMatchCount = 0;
                this.SetQueryState(QueryState.Finished);
            }

            // While the engine is indexing and the user has not paused, the wait cursor is kept
            // up.
            if (searchEngine.IsIndexing && !paused)
                Cursor.Current = Cursors.WaitCursor;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Delivers a requested resume at most once per request, clearing the flag before
            // calling ResumeSearch.
            if (this.pendingResume && searchEngine != null)
            {
                this.pendingResume = false;
                this.searchEngine.ResumeSearch();
            }
        }

        /// <summary>
        /// This event is fired by the CxsSearch.Engine when the searchEngine expires a search context
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchEngine_IsPausedChanged(object sender, EventArgs e)
        {
            if (this.searchEngine != null)
            {
                // Keeps the timer running for as long as the engine reports itself paused, so
                // pending resumes are polled only then.
                this.timer.Enabled = this.searchEngine.IsPaused;
            }
        }

        /// <summary>
        /// Pauses a search if not already paused.  Updates grid and allows user to manually resume
        /// from where search last left off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPause_Click(object sender, EventArgs e)
        {
            // The button is disabled first; PauseSearch is called only if the engine is not
            // already paused, and the grid is then filled with the matches found so far.
            this.btnPause.Enabled = false;

            if (!searchEngine.IsPaused)
                this.searchEngine.PauseSearch();

            this.refreshGridViewData();
            this.gridView.BestFitColumns();
            this.SetQueryState(QueryState.Paused);
            // searchEngine_ProgressReport reads this to skip the wait cursor while paused.
            paused = true;
        }

        /// <summary>
        /// Enables user to stop a search-in-progress and leave search engine in a state where a 
        /// new search can be started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop pauses the engine instead of ending the search and sets the static isStopped,
            // which keeps later progress reports from refreshing the grid; the grid then shows the
            // matches so far, and the next executeQuery clears the flag.
            this.SetQueryState(QueryState.Finished);

            this.searchEngine.PauseSearch();
            isStopped = true;
            this.refreshGridViewData();
            this.gridView.BestFitColumns();
            ZALDETIASimulation.LastMatchCount = 0;
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            // Starts a new run with the current query and scope; executeQuery clears the previous
            // results first.
            this.SetQueryState(QueryState.Restart);
            this.executeQuery();
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            // Only asks for a resume: if the engine is paused, pendingResume is set and timer_Tick
            // calls ResumeSearch on its next tick, within about 100 ms.
            this.SetQueryState(QueryState.Resume);
            if (this.searchEngine.IsPaused)
                this.pendingResume = true;
            paused = false;
        }

        /// <summary>
        /// Updates the search results grid with all search nodes, in an effort to provide the user with
        /// feedback that search is still executing
        /// </summary>
        private void refreshGridViewData()
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // Needs an IVariable scope; otherwise it only sets and resets the cursor. Matches are
            // read from the scope's simulation through the engine, and the grid is rebuilt from
            // scratch between BeginDataChange and EndDataChange, which the finally keeps paired.
            IVariable aVar = this.nodeData as IVariable;
            if (aVar != null)
            {
                ZALDETIASimulation simulation = aVar.Simulation as ZALDETIASimulation;

                VariableCollection results = simulation.getMatchedVariables(this.searchEngine);
                // An empty result keeps the rows already shown; the no-variable message appears
                // whenever the grid ends up empty, including on a mid-search refresh from Pause or
                // Stop.
                if (results.Count > 0)
                {
                    this.gridView.BeginDataChange();
                    try
                    {
                        this._vDataTable.Rows.Clear();
                        this._variables.Clear();
                        this.ViewResults(results.ToArray());
                    }
                    finally
                    {
                        this.gridView.EndDataChange();
                    }
                }

                if (this.gridView.RowCount == 0)
                {
                    MessageBox.Show(this, Global.GetString("NoVariableFound", Global.TgtResStr.messageBox, this), Global.GetString("QueryBuilder", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }           
            Cursor.Current = Cursors.Default;
        }

        private void lockQueryControls()
        {
            // Disables every control that changes the query, the condition editor or the depth
            // while a search runs; the swap button is handled separately below.
            btnAddCondition.Enabled =
            btnDelete.Enabled =
            btnClear.Enabled =
            btnAddAND.Enabled =
            btnAddOR.Enabled =
            treeQuery.Enabled =
            txtPropertyValue.Enabled =
            cmbProperty.Enabled =
            cmbOperator.Enabled =
            maxSearchDepth.Enabled =
            false;

            if (this.btnSwapANDOR.Enabled)
                this.btnSwapANDOR.Enabled = false;
        }

        private void UnlockQueryControls()
        {
            // Re-enables the same controls except the swap button, which treeQuery_AfterSelect
            // turns on again when a logical node is selected.
            btnAddCondition.Enabled =
            btnDelete.Enabled =
            btnClear.Enabled =
            btnAddAND.Enabled =
            btnAddOR.Enabled =
            treeQuery.Enabled =
            txtPropertyValue.Enabled =
            cmbProperty.Enabled =
            cmbOperator.Enabled =
            maxSearchDepth.Enabled = 
            true;
        }
        #endregion


        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The grid customization is destroyed on every call, whether disposing or not, before
            // the designer components are disposed.
            gridView.DestroyCustomization();
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariableBrowser));
            NaturalStringComparer nsc = new NaturalStringComparer();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabBrowser = new System.Windows.Forms.TabPage();
            this.treeView1 = new ASWTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.tabQuery = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxQueryStatistics = new System.Windows.Forms.GroupBox();
            this.lblGridProgress = new System.Windows.Forms.Label();
            this.treeViewSim = new ASWTreeList();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnResume = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.maxSearchDepth = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUpdateCondition = new System.Windows.Forms.Button();
            this.cmbProperty = new System.Windows.Forms.ComboBox();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.btnAddCondition = new System.Windows.Forms.Button();
            this.txtPropertyValue = new System.Windows.Forms.TextBox();
            this.cmbPropertyValue = new System.Windows.Forms.ComboBox();
            this.groupBoxQTree = new System.Windows.Forms.GroupBox();
            this.treeQuery = new System.Windows.Forms.TreeView();
            this.btnSwapANDOR = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddAND = new System.Windows.Forms.Button();
            this.btnAddOR = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExportQuery = new System.Windows.Forms.Button();
            this.btnImportQuery = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.gridViewResults = new ASWGrid();
            this.gridView = new ASWGridView();
            this.tabImageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.gotoMenu = new System.Windows.Forms.MenuItem();
            this.exportQueryDialog = new System.Windows.Forms.SaveFileDialog();
            this.importQueryDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.tabBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).BeginInit();
            this.tabQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxQueryStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewSim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSearchDepth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxQTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabBrowser);
            this.tabControl.Controls.Add(this.tabQuery);
            this.tabControl.ImageList = this.tabImageList;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabBrowser
            // 
            this.tabBrowser.Controls.Add(this.treeView1);
            this.tabBrowser.Controls.Add(this.splitter1);
            this.tabBrowser.Controls.Add(this.propertyGrid1);
            resources.ApplyResources(this.tabBrowser, "tabBrowser");
            this.tabBrowser.Name = "tabBrowser";
            // 
            // treeView1
            // 
            this.treeView1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10});
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.HideCCNodes = true;
            this.treeView1.IsDisplayVariables = true;
            this.treeView1.Name = "treeView1";
            this.treeView1.OptionsSelection.MultiSelect = true;
            this.treeView1.OptionsView.ShowHorzLines = false;
            this.treeView1.OptionsView.ShowVertLines = false;
            this.treeView1.Root = null;
            this.treeView1.StatusPrompt = "";
            this.treeView1.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeView1_AfterFocusNode);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "DisplayName";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn2
            // 
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            this.treeListColumn2.FieldName = "Value";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn3
            // 
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            this.treeListColumn3.FieldName = "Units";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn4
            // 
            resources.ApplyResources(this.treeListColumn4, "treeListColumn4");
            this.treeListColumn4.FieldName = "Type";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn5
            // 
            resources.ApplyResources(this.treeListColumn5, "treeListColumn5");
            this.treeListColumn5.FieldName = "Status";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn6
            // 
            resources.ApplyResources(this.treeListColumn6, "treeListColumn6");
            this.treeListColumn6.FieldName = "Default";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn7
            // 
            resources.ApplyResources(this.treeListColumn7, "treeListColumn7");
            this.treeListColumn7.FieldName = "Lower";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            this.treeListColumn7.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn8
            // 
            resources.ApplyResources(this.treeListColumn8, "treeListColumn8");
            this.treeListColumn8.FieldName = "Upper";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowEdit = false;
            this.treeListColumn8.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn9
            // 
            resources.ApplyResources(this.treeListColumn9, "treeListColumn9");
            this.treeListColumn9.FieldName = "Default";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowEdit = false;
            this.treeListColumn9.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumn10
            // 
            resources.ApplyResources(this.treeListColumn10, "treeListColumn10");
            this.treeListColumn10.FieldName = "Prompt";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowEdit = false;
            this.treeListColumn10.OptionsColumn.ReadOnly = true;
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            // 
            // tabQuery
            // 
            this.tabQuery.Controls.Add(this.splitContainer1);
            this.tabQuery.Controls.Add(this.splitter2);
            this.tabQuery.Controls.Add(this.gridViewResults);
            resources.ApplyResources(this.tabQuery, "tabQuery");
            this.tabQuery.Name = "tabQuery";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxQueryStatistics);
            this.splitContainer1.Panel1.Controls.Add(this.treeViewSim);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnResume);
            this.splitContainer1.Panel2.Controls.Add(this.btnStop);
            this.splitContainer1.Panel2.Controls.Add(this.btnRestart);
            this.splitContainer1.Panel2.Controls.Add(this.btnPause);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.maxSearchDepth);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxQTree);
            this.splitContainer1.Panel2.Controls.Add(this.btnExecute);
            // 
            // groupBoxQueryStatistics
            // 
            this.groupBoxQueryStatistics.Controls.Add(this.lblGridProgress);
            resources.ApplyResources(this.groupBoxQueryStatistics, "groupBoxQueryStatistics");
            this.groupBoxQueryStatistics.Name = "groupBoxQueryStatistics";
            this.groupBoxQueryStatistics.TabStop = false;
            // 
            // lblGridProgress
            // 
            this.lblGridProgress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblGridProgress, "lblGridProgress");
            this.lblGridProgress.Name = "lblGridProgress";
            // 
            // treeViewSim
            // 
            resources.ApplyResources(this.treeViewSim, "treeViewSim");
            this.treeViewSim.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.treeViewSim.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeViewSim.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeViewSim.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeViewSim.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn11});
            this.treeViewSim.HideCCNodes = true;
            this.treeViewSim.IsDisplayVariables = false;
            this.treeViewSim.Name = "treeViewSim";
            this.treeViewSim.OptionsBehavior.PopulateServiceColumns = true;
            this.treeViewSim.OptionsView.ShowHorzLines = false;
            this.treeViewSim.OptionsView.ShowVertLines = false;
            this.treeViewSim.Root = null;
            this.treeViewSim.StatusPrompt = "";
            this.treeViewSim.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeViewSim_AfterFocusNode);
            // 
            // treeListColumn11
            // 
            resources.ApplyResources(this.treeListColumn11, "treeListColumn11");
            this.treeListColumn11.FieldName = "DisplayName";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.AllowEdit = false;
            this.treeListColumn11.OptionsColumn.AllowMove = false;
            this.treeListColumn11.OptionsColumn.ReadOnly = true;
            // 
            // btnResume
            // 
            resources.ApplyResources(this.btnResume, "btnResume");
            this.btnResume.Name = "btnResume";
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnRestart
            // 
            resources.ApplyResources(this.btnRestart, "btnRestart");
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // btnPause
            // 
            resources.ApplyResources(this.btnPause, "btnPause");
            this.btnPause.Name = "btnPause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // maxSearchDepth
            // 
            resources.ApplyResources(this.maxSearchDepth, "maxSearchDepth");
            this.maxSearchDepth.Name = "maxSearchDepth";
            this.maxSearchDepth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnUpdateCondition);
            this.groupBox1.Controls.Add(this.cmbProperty);
            this.groupBox1.Controls.Add(this.cmbOperator);
            this.groupBox1.Controls.Add(this.btnAddCondition);
            this.groupBox1.Controls.Add(this.txtPropertyValue);
            this.groupBox1.Controls.Add(this.cmbPropertyValue);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnUpdateCondition
            // 
            resources.ApplyResources(this.btnUpdateCondition, "btnUpdateCondition");
            this.btnUpdateCondition.Name = "btnUpdateCondition";
            this.btnUpdateCondition.Click += new System.EventHandler(this.btnUpdateCondition_Click);
            // 
            // cmbProperty
            // 
            this.cmbProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbProperty, "cmbProperty");
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.SelectedIndexChanged += new System.EventHandler(this.cmbProperty_SelectedIndexChanged);
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbOperator, "cmbOperator");
            this.cmbOperator.Name = "cmbOperator";
            // 
            // btnAddCondition
            // 
            resources.ApplyResources(this.btnAddCondition, "btnAddCondition");
            this.btnAddCondition.Name = "btnAddCondition";
            this.btnAddCondition.Click += new System.EventHandler(this.btnAddCondition_Click);
            // 
            // txtPropertyValue
            // 
            resources.ApplyResources(this.txtPropertyValue, "txtPropertyValue");
            this.txtPropertyValue.Name = "txtPropertyValue";
            // 
            // cmbPropertyValue
            // 
            this.cmbPropertyValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPropertyValue, "cmbPropertyValue");
            this.cmbPropertyValue.Name = "cmbPropertyValue";
            this.cmbPropertyValue.Sorted = true;
            // 
            // groupBoxQTree
            // 
            resources.ApplyResources(this.groupBoxQTree, "groupBoxQTree");
            this.groupBoxQTree.Controls.Add(this.treeQuery);
            this.groupBoxQTree.Controls.Add(this.btnSwapANDOR);
            this.groupBoxQTree.Controls.Add(this.btnDelete);
            this.groupBoxQTree.Controls.Add(this.btnAddAND);
            this.groupBoxQTree.Controls.Add(this.btnAddOR);
            this.groupBoxQTree.Controls.Add(this.btnClear);
            this.groupBoxQTree.Controls.Add(this.btnExportQuery);
            this.groupBoxQTree.Controls.Add(this.btnImportQuery);
            this.groupBoxQTree.Name = "groupBoxQTree";
            this.groupBoxQTree.TabStop = false;
            // 
            // treeQuery
            // 
            this.treeQuery.AllowDrop = true;
            resources.ApplyResources(this.treeQuery, "treeQuery");
            this.treeQuery.HideSelection = false;
            this.treeQuery.Name = "treeQuery";
            this.treeQuery.Sorted = true;
            this.treeQuery.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeQuery_ItemDrag);
            this.treeQuery.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeQuery_AfterSelect);
            this.treeQuery.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeQuery_DragDrop);
            this.treeQuery.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeQuery_DragEnter);
            this.treeQuery.DragOver += new System.Windows.Forms.DragEventHandler(this.treeQuery_DragOver);
            // 
            // btnSwapANDOR
            // 
            resources.ApplyResources(this.btnSwapANDOR, "btnSwapANDOR");
            this.btnSwapANDOR.Name = "btnSwapANDOR";
            this.btnSwapANDOR.Click += new System.EventHandler(this.btnSwapANDOR_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddAND
            // 
            resources.ApplyResources(this.btnAddAND, "btnAddAND");
            this.btnAddAND.Name = "btnAddAND";
            this.btnAddAND.Click += new System.EventHandler(this.btnAddAND_Click);
            // 
            // btnAddOR
            // 
            resources.ApplyResources(this.btnAddOR, "btnAddOR");
            this.btnAddOR.Name = "btnAddOR";
            this.btnAddOR.Click += new System.EventHandler(this.btnAddOR_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExportQuery
            // 
            resources.ApplyResources(this.btnExportQuery, "btnExportQuery");
            this.btnExportQuery.Name = "btnExportQuery";
            this.btnExportQuery.Click += new System.EventHandler(this.btnExportQuery_Click);
            // 
            // btnImportQuery
            // 
            resources.ApplyResources(this.btnImportQuery, "btnImportQuery");
            this.btnImportQuery.Name = "btnImportQuery";
            this.btnImportQuery.Click += new System.EventHandler(this.btnImportQuery_Click);
            // 
            // btnExecute
            // 
            resources.ApplyResources(this.btnExecute, "btnExecute");
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // gridViewResults
            // 
            resources.ApplyResources(this.gridViewResults, "gridViewResults");
            this.gridViewResults.EmbeddedNavigator.Name = "";
            this.gridViewResults.MainView = this.gridView;
            this.gridViewResults.Name = "gridViewResults";
            this.gridViewResults.UseEmbeddedNavigator = true;
            this.gridViewResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DefaultStringComparer = nsc;
            this.gridView.GridControl = this.gridViewResults;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.SmartDetailExpand = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.Click += new System.EventHandler(this.gridView_Click);
            // 
            // tabImageList
            // 
            this.tabImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImageList.ImageStream")));
            this.tabImageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.tabImageList.Images.SetKeyName(0, "browse.bmp");
            this.tabImageList.Images.SetKeyName(1, "FIND.BMP");
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.gotoMenu});
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            // 
            // gotoMenu
            // 
            this.gotoMenu.Index = 0;
            resources.ApplyResources(this.gotoMenu, "gotoMenu");
            this.gotoMenu.Click += new System.EventHandler(this.gotoMenu_Click);
            // 
            // exportQueryDialog
            // 
            this.exportQueryDialog.DefaultExt = "atqry";
            resources.ApplyResources(this.exportQueryDialog, "exportQueryDialog");
            // 
            // importQueryDialog
            // 
            this.importQueryDialog.DefaultExt = "atqry";
            resources.ApplyResources(this.importQueryDialog, "importQueryDialog");
            // 
            // VariableBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(634, 500);
            this.Name = "VariableBrowser";
            this.tabControl.ResumeLayout(false);
            this.tabBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView1)).EndInit();
            this.tabQuery.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxQueryStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewSim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSearchDepth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxQTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

#region Using directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.ASWXLData;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.VariableBrowser;

#endregion

namespace BelneLia.ASWXL.VariableOrganizer
{
	/// <summary>
	/// User control that pairs one grid view with one model variable controller; the grid shows the
	/// controller's rows through whatever collection SetGridCollection assigns, and every edit goes
	/// through the controller rather than the grid.
	/// </summary>
	public class VOModelVariableControl : System.Windows.Forms.UserControl
	{
        #region Controls

        /// <summary>
        /// The menu items are created here with Index -1 and are not attached in the designer code;
        /// InitializeVariableContextMenu clears and re-adds them each time the menu pops up.
        /// </summary>
        private ContextMenu variableContextMenu;
        private MenuItem addMenuItem;
        private MenuItem removeMenuItem;
        private MenuItem updateUnitsFromSimMenuItem;
        private MenuItem menuPasteVars;
        private MenuItem findVariableInBrowser;
        private MenuItem menuItemSeparator2;
        private MenuItem copyMenuItem;
        private MenuItem menuItemSeparator1;
        private MenuItem menuImportVars;
        private MenuItem exportVarsMenuItem;
        /// <summary>
        /// Multi-select is enabled on this view, so a selection can hold several row handles,
        /// including group rows that ExpandRowArray later replaces with their child rows.
        /// </summary>
        private ASWGrid gridControl;
        private ASWGridView gridView;
        private GridColumn nameColumn;
        private GridColumn descriptionColumn;
        private GridColumn valueColumn;
        private GridColumn unitsColumn;
        private GridColumn statusColumn;
        private GridColumn simulationColumn;
        private GridColumn groupColumn;
        private GridColumn promptColumn;
        private GridColumn lowerColumn;
        private GridColumn upperColumn;
        private GridColumn typeColumn;

        #endregion

        #region Member Variables

        /// <summary>
        /// Designer component container; released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Source of truth for the variable rows; while it is null, add, remove, import, export,
        /// locate and paste return without doing anything.
        /// </summary>
        IModelVariableController _modelVariableController;
        /// <summary>
        /// Variable browser window; null until AddVariablesFromBrowser first opens it, and reset to
        /// null when the window closes, so the next request builds a new one.
        /// </summary>
        FormVariableBrowser _vp;
        /// <summary>
        /// Simulation collection whose ActiveChanged event is hooked while it is held here; import
        /// and InsertVariables also read and extend it.
        /// </summary>
        SimulationCollection _simulations;
        /// <summary>
        /// Optional simulation object handed to the browser; its ActiveChanged event is hooked only
        /// when it implements ISimulation.
        /// </summary>
        object _simPtr;
        /// <summary>
        /// Set when the context menu pops up and cleared by the next grid click, so the click that
        /// dismisses the menu does not also clear the row selection.
        /// </summary>
        bool isVariableContextMenuDisplayed = false;

        #endregion

        #region Delegates

        public delegate void VariableDataChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// Handler type for VariableContextMenuChanged, whose arguments carry the context menu so
        /// subscribers can change it.
        /// </summary>
        public delegate void VariableContextMenuChangedHandler(object sender, VariableContextMenuEventArgs e);

        #endregion

        #region Events

        /// <summary>
        /// Raised on every popup after the menu items have been re-added, so subscribers can adjust
        /// items; the paste item's Enabled is set after this event, so subscribers cannot keep a
        /// different value for it.
        /// </summary>
        public event VariableContextMenuChangedHandler VariableContextMenuChanged;
        /// <summary>
        /// Raised after variables have been added through AddVariables or removed through
        /// RemoveSelectedVariables.
        /// </summary>
        public event VariableDataChangedHandler VariableDataChanged;

        #endregion

        #region Constructor / Destructor

		/// <summary>
		/// Only builds the designer controls; the controller, simulations and grid data source must
		/// be assigned afterwards through the public properties and SetGridCollection.
		/// </summary>
		public VOModelVariableControl()
		{
			InitializeComponent();
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
            // Closes the column customization window, which GridView_ColumnCustomization may have
            // left open, before the grid itself is torn down.
            gridView.DestroyCustomization();
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

            // The browser window is detached from this control's handlers before it is disposed,
            // so none of its events can call back into a control that is going away.
            if (_vp != null)
            {
                _vp.Closed -= new EventHandler(FormVariableBrowser_Closed);
                _vp.VariableBrowser.VariablesAdded -=
                    new VariableBrowser.VariableBrowser.AddVariablesEventHandler(
                    VariableBrowser_VariablesAdded);
                _vp.VariableBrowser.ClickSelectItemsFromClipboard -=
                    new EventHandler(
                    VariableBrowser_ClickSelectItemsFromClipboard);
                _vp.Dispose();
            }

            // Event subscriptions keep the subscriber reachable from the publisher, so both
            // ActiveChanged handlers are removed here so that the simulation objects no longer
            // reference this control.
            if (_simPtr != null)
            {
                ISimulation sim = _simPtr as ISimulation;

                if (sim != null)
                {
                    sim.ActiveChanged -= new SimulationEventHandler(
                        sim_ActiveChanged);
                }
            }

            if (_simulations != null)
            {
                _simulations.ActiveChanged -= new SimulationEventHandler(sim_ActiveChanged);
            } 

			// Base disposal runs last, after the grid customization, browser window and event
			// hookups have been released.
			base.Dispose(disposing);
		}

        #endregion

        #region Designer Controls Initialization

        /// <summary>
        /// Designer-generated setup: builds the menu items, the grid and its eleven bound columns,
        /// wires the click and popup handlers, and applies localized resources; the Name column
        /// starts editable and the view sorts strings with a natural string comparer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(VOModelVariableControl));
            BelneLia.ASWXL.NaturalStringComparer naturalStringComparer1 =
                new BelneLia.ASWXL.NaturalStringComparer();

            this.variableContextMenu = new System.Windows.Forms.ContextMenu();
            this.addMenuItem = new System.Windows.Forms.MenuItem();
            this.removeMenuItem = new System.Windows.Forms.MenuItem();
            this.updateUnitsFromSimMenuItem = new System.Windows.Forms.MenuItem();
            this.menuPasteVars = new System.Windows.Forms.MenuItem();
            this.findVariableInBrowser = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
            this.copyMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuImportVars = new System.Windows.Forms.MenuItem();
            this.exportVarsMenuItem = new System.Windows.Forms.MenuItem();
            this.gridControl = new BelneLia.ASWXL.ASWGrid();
            this.gridView = new BelneLia.ASWXL.ASWGridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simulationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.promptColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lowerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upperColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // variableContextMenu
            // 
            this.variableContextMenu.Popup += new System.EventHandler(this.variableContextMenu_Popup);
            // 
            // addMenuItem
            // 
            this.addMenuItem.Index = -1;
            resources.ApplyResources(this.addMenuItem, "addMenuItem");
            this.addMenuItem.Click += new System.EventHandler(this.addMenuItem_Click);
            // 
            // removeMenuItem
            // 
            this.removeMenuItem.Index = -1;
            resources.ApplyResources(this.removeMenuItem, "removeMenuItem");
            this.removeMenuItem.Click += new System.EventHandler(this.removeMenuItem_Click);
            // 
            // updateUnitsFromSimMenuItem
            // 
            this.updateUnitsFromSimMenuItem.Index = -1;
            resources.ApplyResources(this.updateUnitsFromSimMenuItem, "updateUnitsFromSim");
            this.updateUnitsFromSimMenuItem.Click += new System.EventHandler(this.updateUnits_Click);
            // 
            // menuPasteVars
            // 
            resources.ApplyResources(this.menuPasteVars, "menuPasteVars");
            this.menuPasteVars.Index = -1;
            this.menuPasteVars.Click += new System.EventHandler(this.menuPasteVars_Click);
            // 
            // findVariableInBrowser
            // 
            this.findVariableInBrowser.Index = -1;
            resources.ApplyResources(this.findVariableInBrowser, "findVariableInBrowser");
            this.findVariableInBrowser.Click += new System.EventHandler(this.findVariableInBrowser_Click);
            // 
            // menuItemSeparator2
            // 
            this.menuItemSeparator2.Index = -1;
            resources.ApplyResources(this.menuItemSeparator2, "menuItemSeparator2");
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Index = -1;
            resources.ApplyResources(this.copyMenuItem, "copyMenuItem");
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // menuItemSeparator1
            // 
            this.menuItemSeparator1.Index = -1;
            resources.ApplyResources(this.menuItemSeparator1, "menuItemSeparator1");
            // 
            // menuImportVars
            // 
            this.menuImportVars.Index = -1;
            resources.ApplyResources(this.menuImportVars, "menuImportVars");
            this.menuImportVars.Click += new System.EventHandler(this.menuImportVars_Click);
            // 
            // exportVarsMenuItem
            // 
            this.exportVarsMenuItem.Index = -1;
            resources.ApplyResources(this.exportVarsMenuItem, "exportVarsMenuItem");
            this.exportVarsMenuItem.Click += new System.EventHandler(this.exportVarsMenuItem_Click);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenu = this.variableContextMenu;
            resources.ApplyResources(this.gridControl, "gridControl");
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.descriptionColumn,
            this.valueColumn,
            this.unitsColumn,
            this.statusColumn,
            this.simulationColumn,
            this.groupColumn,
            this.promptColumn,
            this.lowerColumn,
            this.upperColumn,
            this.typeColumn});
            this.gridView.DefaultStringComparer = naturalStringComparer1;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.SmartDetailExpand = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.Click += new System.EventHandler(this.gridView_Click);
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.OptionsColumn.AllowEdit = true;
            // 
            // descriptionColumn
            // 
            resources.ApplyResources(this.descriptionColumn, "descriptionColumn");
            this.descriptionColumn.FieldName = "Description";
            this.descriptionColumn.Name = "descriptionColumn";
            // 
            // valueColumn
            // 
            resources.ApplyResources(this.valueColumn, "valueColumn");
            this.valueColumn.FieldName = "Value";
            this.valueColumn.Name = "valueColumn";
            // 
            // unitsColumn
            // 
            resources.ApplyResources(this.unitsColumn, "unitsColumn");
            this.unitsColumn.FieldName = "Units";
            this.unitsColumn.Name = "unitsColumn";
            // 
            // statusColumn
            // 
            resources.ApplyResources(this.statusColumn, "statusColumn");
            this.statusColumn.FieldName = "Status";
            this.statusColumn.Name = "statusColumn";
            // 
            // simulationColumn
            // 
            resources.ApplyResources(this.simulationColumn, "simulationColumn");
            this.simulationColumn.FieldName = "Simulation";
            this.simulationColumn.Name = "simulationColumn";
            // 
            // groupColumn
            // 
            resources.ApplyResources(this.groupColumn, "groupColumn");
            this.groupColumn.FieldName = "Group";
            this.groupColumn.Name = "groupColumn";
            // 
            // promptColumn
            // 
            resources.ApplyResources(this.promptColumn, "promptColumn");
            this.promptColumn.FieldName = "Prompt";
            this.promptColumn.Name = "promptColumn";
            // 
            // lowerColumn
            // 
            resources.ApplyResources(this.lowerColumn, "lowerColumn");
            this.lowerColumn.FieldName = "Lower";
            this.lowerColumn.Name = "lowerColumn";
            // 
            // upperColumn
            // 
            resources.ApplyResources(this.upperColumn, "upperColumn");
            this.upperColumn.FieldName = "Upper";
            this.upperColumn.Name = "upperColumn";
            // 
            // typeColumn
            // 
            resources.ApplyResources(this.typeColumn, "typeColumn");
            this.typeColumn.FieldName = "Type";
            this.typeColumn.Name = "typeColumn";
            // 
            // VOModelVariableControl
            // 
            this.Controls.Add(this.gridControl);
            this.Name = "VOModelVariableControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Properties

        /// <summary>
        /// Browsable(false) keeps these runtime objects out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public ASWGrid GridControl
        {
            get { return gridControl; }
        }

        [Browsable(false)]
        public ASWGridView GridView
        {
            get { return gridView; }
        }

        /// <summary>
        /// Null before the browser window has been opened and again after it closes.
        /// </summary>
        [Browsable(false)]
        public FormVariableBrowser VariablePicker
        {
            get { return _vp; }
        }

        /// <summary>
        /// Assigning null is ignored, so the previous controller stays in place; each non-null
        /// assignment is followed at once by UpdateProperties, the same call sim_ActiveChanged
        /// makes when a simulation becomes active.
        /// </summary>
        [Browsable(false)]
        public IModelVariableController ModelVariableController
        {
            get { return _modelVariableController; }
            set
            {
                if (value != null)
                {
                    _modelVariableController = value;
                    _modelVariableController.UpdateProperties();
                }
            }
        }

        // Not view property... leave Simulations inside this class as
        // a controller/model item
        [Browsable(false)]
        public virtual SimulationCollection Simulations
        {
            get { return _simulations; }
            // Assigning the same collection does nothing; otherwise the handler is removed from
            // the old collection first so it is never subscribed twice, then attached to the new
            // one.
            set
            {
                if (_simulations != value)
                {
                    if (_simulations != null)
                    {
                        _simulations.ActiveChanged -= new SimulationEventHandler(sim_ActiveChanged);
                    }

                    if (value != null)
                    {
                        _simulations = value;
                        _simulations.ActiveChanged += new SimulationEventHandler(sim_ActiveChanged);
                    }
                }
            }
        }

        [Browsable(false)]
        public object SimulationPtr
        {
            // Falls back to the simulation collection when no single simulation has been assigned,
            // so the browser always receives something to browse once Simulations is set.
            get
            {
                if (_simPtr == null)
                {
                    return _simulations;
                }
                return _simPtr;
            }
            // Works like the Simulations setter, but the value is an arbitrary object and the
            // ActiveChanged handler is attached or removed only when the object implements
            // ISimulation.
            set
            {
                if (_simPtr != value)
                {
                    if (_simPtr != null)
                    {
                        ISimulation sim = _simPtr as ISimulation;

                        if (sim != null)
                        {
                            sim.ActiveChanged -= new SimulationEventHandler(sim_ActiveChanged);
                        }
                    }

                    if (value != null)
                    {
                        _simPtr = value;

                        ISimulation sim = _simPtr as ISimulation;

                        if (sim != null)
                        {
                            sim.ActiveChanged += new SimulationEventHandler(sim_ActiveChanged);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Write-only switches for the menu items; the paste item is recomputed from the clipboard
        /// on every popup, and the remove item is recomputed whenever the active workbook is
        /// connected, so these two settings can be replaced when the menu opens.
        /// </summary>
        public bool AccessToPasteVarsMenuItem
        {
            set { menuPasteVars.Enabled = value; }
        }

        public bool AccessToAddVarsMenuItem
        {
            set { addMenuItem.Enabled = value; }
        }

        public bool AccessToRemoveVarsMenuItem
        {
            set { removeMenuItem.Enabled = value; }
        }

        public bool AccessToUpdateUnitsFromSim
        {
            set { updateUnitsFromSimMenuItem.Enabled = value; }
        }

        public bool AccessToFindVarsMenuItem
        {
            set { findVariableInBrowser.Enabled = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared handler for the collection and the single simulation; it reacts only when the
        /// sender is an ISimulation that has just become active and a controller is assigned, and
        /// ignores deactivation.
        /// </summary>
        private void sim_ActiveChanged(object sender, ISimulationEventArgs e)
        {
            ISimulation sim = sender as ISimulation;

            if (sim == null)
                return;

            if (sim.Active && _modelVariableController != null)
            {
                _modelVariableController.UpdateProperties();

                // reselecting rows so that they remain selected after properties are updated
                int[] irows = gridView.GetSelectedRows();
                gridView.ClearSelection();
                for (int i = 0; i < irows.Length; i++)
                    gridView.SelectRow(irows[i]);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds variables through the controller, then selects the rows it inserted. The controller
        /// call is bracketed by BeginDataChange and EndDataChange so the grid refreshes once, and
        /// the finally block ends the change even if the controller throws.
        /// </summary>
        private void AddVariables(IVariable[] variables)
        {
            DataRow[] drInserted = null;
            gridView.BeginDataChange();
            try
            {
                drInserted = _modelVariableController.AddVariables(variables);
            }
            finally
            {
                gridView.EndDataChange();
            }

            // clear the selections and sorting on the grid in order ot obtain a selection
            // index that is mapped correctly to the grid's datasource.
            gridView.ClearSelection();
            // With sorting cleared, grid row i lines up with DataView row i, so the loop below can
            // walk the view by index and pass each index to the grid as a row handle.
            gridView.ClearSorting();

            if (drInserted != null)
            {
                GridView gv = gridView;
                // The grid's data source is read as a DataView; its Count bounds the scan over all
                // rows.
                DataView dv = gv.DataSource as DataView;

                // select all the data rows
                for (int i = 0; i < dv.Count; i++)
                {
                    // When the controller inserted nothing, row 0 is selected so the grid still
                    // shows a selection; the call repeats on each pass but has the same effect
                    // each time.
                    if (drInserted.Length == 0)
                    {
                        // no variables added but we want to atleast select one
                        gv.SelectRow(0);
                    }

                    DataRow drFromGrid = gv.GetDataRow(i);

                    for (int j = 0; j < drInserted.Length; j++)
                    {
                        // Rows are matched by reference against the inserted DataRows. Example: if
                        // drInserted holds the rows now at grid indices 3 and 4, index 3 receives
                        // focus because it matches drInserted[0], and both 3 and 4 are selected.
                        if (drInserted[j] == drFromGrid)
                        {
                            if (j == 0)
                            {
                                // set the focused row only for the first variable that was added
                                gv.FocusedRowHandle = i;
                            }

                            gv.SelectRow(i);
                            break;
                        }
                    }
                }

                // Raised whenever the controller returned an array, even an empty one; a null
                // return skips selection and the event.
                OnVariableDataChanged();
            }
        }

        /// <summary>
        /// Rebuilds the menu in a fixed order of ten entries (eight commands and two separators) on
        /// each popup.
        /// </summary>
        private void InitializeVariableContextMenu()
        {
            variableContextMenu.MenuItems.Clear();
            variableContextMenu.MenuItems.AddRange(
                new MenuItem[] { addMenuItem, removeMenuItem, updateUnitsFromSimMenuItem, menuPasteVars,
                    findVariableInBrowser, menuItemSeparator2, copyMenuItem, menuItemSeparator1,
                    menuImportVars, exportVarsMenuItem});


            Workbook wb = Global.Application.ActiveWorkbook;

            // The remove item follows the workbook's feature check only when an active workbook
            // exists and is connected; otherwise it keeps whatever AccessToRemoveVarsMenuItem last
            // set.
            if (wb != null && wb.IsConnected)
            {
                removeMenuItem.Enabled = wb.CanAccessFeature("RemoveVarTable");
            }
        }

        /// <summary>
        /// Builds tab-separated text for the clipboard: a header line of visible column captions,
        /// then one line per selected data row, with lines joined by a newline. Example: visible
        /// columns Name and Value and one selected row give "Name\tValue\nX\t1". Returns an empty
        /// string when nothing is selected.
        /// </summary>
        private string GetSelectedText()
        {
            if (gridView.SelectedRowsCount > 0)
            {
                GridColumnReadOnlyCollection columnCollection = gridView.VisibleColumns;
                // Initial capacity is one line per selected handle plus the header; it is raised
                // below once group rows have been expanded into their children.
                StringArrayList list = new StringArrayList(gridView.SelectedRowsCount + 1);
                string[] captions = new string[columnCollection.Count];
                foreach (GridColumn column in columnCollection)
                {
                    // Each caption goes to the slot of its visible index, so the header follows
                    // the on-screen column order rather than the order of the collection.
                    captions[column.VisibleIndex] = column.Caption;
                }
                list.Add(string.Join("\t", captions));

                int[] indices = gridView.GetSelectedRows();

                IntArray indexList = new IntArray(indices);

                // Selecting a group row copies every data row under it, because the group handle
                // is replaced by its child handles before the values are read.
                ExpandRowArray(indexList);

                list.Capacity = indexList.Count + 1;

                foreach (int index in indexList)
                {
                    captions = new string[columnCollection.Count];

                    foreach (GridColumn column in columnCollection)
                    {
                        int colIndex = column.VisibleIndex;
                        if (colIndex != -1)
                        {
                            object o = gridView.GetRowCellValue(index, column);
                            // A null cell becomes an empty field, so each line keeps one
                            // tab-separated slot per visible column.
                            captions[colIndex] = o != null ? o.ToString() : string.Empty;
                        }
                    }

                    list.Add(string.Join("\t", captions));
                }

                return string.Join("\n", list.ToArray());
            }

            return string.Empty;
        }

        /// <summary>
        /// Replaces group-row handles in the list, in place, with the handles of their children,
        /// keeping their order. The index is not advanced after an expansion, so the first inserted
        /// child is examined next and nested groups expand in turn. Example: [G, 5], where G has
        /// children 2 and 3, becomes [3, 5] and then [2, 3, 5].
        /// </summary>
        private void ExpandRowArray(IntArray irows)
        {
            int i = 0;

            while (i < irows.Count)
            {
                int rowIndex = irows[i];

                if (gridView.IsGroupRow(rowIndex))
                {
                    irows.RemoveAt(i);
                    int childRows = gridView.GetChildRowCount(rowIndex);
                    // Capacity is raised ahead of the inserts so the list grows once rather than
                    // once per child.
                    irows.Capacity = irows.Count + childRows;

                    // we want to keep the children in their order
                    // so we will insert them backwards instead of
                    // appending
                    for (int j = childRows - 1; j >= 0; j--)
                    {
                        int childIndex = gridView.GetChildRowHandle(rowIndex, j);

                        // A child that is already in the list, for example one selected both
                        // directly and through its group, is not inserted a second time.
                        if (irows.IndexOf(childIndex) == -1)
                            irows.Insert(i, childIndex);
                    }
                }
                else
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// Imports variables from an XML file written by ExportToXmlFile. The steps run in this
        /// order: load and parse, let the user pick variables, optionally edit paths, activate or
        /// open each referenced simulation, drop variables whose simulation failed, then for each
        /// remaining variable overwrite a matching row, retarget a row whose path was renamed, or
        /// bind a new variable. Problems are reported in message boxes rather than thrown.
        /// </summary>
        public void ImportFromXmlFile(string filename)
        {
            List<Dictionary<string, string>> dictListVars = new List<Dictionary<string, string>>();
            List<string> lstErrVars = new List<string>();

            string sSimulationName;
            string sSimulationFullPath;
            XmlDocument xmldocSimsToVars = new XmlDocument();
            // With no resolver, loading does not fetch any external DTD or entity the document
            // refers to.
            xmldocSimsToVars.XmlResolver = null;
            try
            {
                xmldocSimsToVars.Load(filename);
            }
            catch (Exception ex)
            {
                // A file that cannot be read or parsed is reported with the parser's message, and
                // the import stops before anything has changed.
                string strMsg1 = Global.GetString("ErrorLoadingAtmvoFile", Global.TgtResStr.messageBox, "VOModelVariableControl") + "\r\n\r\n" + ex.Message;
                string sCap = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                MessageBox.Show(strMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The leading // matches Simulations/Simulation at any depth; a file with none of them
            // is rejected with an error message.
            XmlNodeList oXmlSimList = xmldocSimsToVars.SelectNodes("//Simulations/Simulation");
            if (oXmlSimList.Count == 0)
            {
                string strMsg1 = Global.GetString("NoValidSimDataSetFound", Global.TgtResStr.messageBox, "VOModelVariableControl");
                string sCap = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                MessageBox.Show(strMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            foreach (XmlNode oSimNode in oXmlSimList)
            {
                // Step 1: Get the simulation names and full path to the simulation
                //         to compare against the open simulations.                
                sSimulationName = oSimNode.Attributes["SimulationName"].Value;
                // Both SimulationName and SimulationFullPath are read directly from each
                // Simulation element's attributes.
                sSimulationFullPath = oSimNode.Attributes["SimulationFullPath"].Value;

                XmlNodeList oXmlVarsList = null;

                // Step 2: Get the list of variables that match this simulation name
                if (sSimulationName != null)
                {

                    // The relative path selects only the MvoVar elements inside this Simulation's
                    // MvoVars element.
                    oXmlVarsList = oSimNode.SelectNodes("MvoVars/MvoVar");
                }

                foreach (XmlNode oVarNode in oXmlVarsList)
                {
                    // Each variable becomes a flat dictionary seeded with its simulation's name
                    // and full path, then one entry per child element, keyed by that element's
                    // PropertyName attribute and holding its inner text.
                    Dictionary<string, string> dictVarAttribAndValues = new Dictionary<string, string>();
                    dictVarAttribAndValues.Add("SimulationName", sSimulationName);
                    dictVarAttribAndValues.Add("SimulationFullPath", sSimulationFullPath);

                    XmlNodeList oAllAttribNodesList = oVarNode.ChildNodes;
                    foreach (XmlNode oAttribNode in oAllAttribNodesList)
                    {
                        XmlAttributeCollection ctAttrColl = oAttribNode.Attributes;
                        string sAttribName;

                        switch (sAttribName = ctAttrColl.GetNamedItem("PropertyName").Value)
                        {
                            case null:
                                break;
                            default:
                                String sAttribValue = oAttribNode.InnerText;
                                // Dictionary.Add throws on a repeated key, so each PropertyName
                                // may appear only once per MvoVar and may not be SimulationName or
                                // SimulationFullPath, which are already present.
                                dictVarAttribAndValues.Add(sAttribName, sAttribValue);
                                break;
                        }
                    }

                    dictListVars.Add(dictVarAttribAndValues);
                }

            }
            // next block of code:  create list of attributes/headers for the import selection form, with path being
            // last column and selected by default
            List<string> lstHiddenKeysForGrouping;

            // Keys passed to the selector form for grouping and display: Name, DisplayName and
            // Path.
            lstHiddenKeysForGrouping = new List<string>();
            lstHiddenKeysForGrouping.Add("Name");
            lstHiddenKeysForGrouping.Add("DisplayName");
            lstHiddenKeysForGrouping.Add("Path");

            SimVariableImportSelector oForm1;
            // The selector receives every variable read from the file and groups them by the
            // SimulationName key.
            oForm1 = new SimVariableImportSelector(dictListVars, "SimulationName", lstHiddenKeysForGrouping);
            oForm1.ShowDialog();

            // Name of the key the form used to label each variable; later messages look up that
            // key to identify a variable to the user.
            string sFormNameKeyUniqueDisplayed = oForm1.GetFormDisplayKeyName();
            bool bOkClicked;
            bool bOverwriteExistingVarData;
            bool bEditPathsDesired;
            List<Dictionary<string, string>> dictListSelectedHeaders;

            // If OK was not clicked, the import ends here without changing anything.
            bOkClicked = oForm1.OkButtonClicked();
            if (!bOkClicked)
                return;

            // The user's choices and selected variables are read from the form before it is
            // closed.
            bOverwriteExistingVarData = oForm1.OverwriteExistingVariableData();
            bEditPathsDesired = oForm1.WantToFilterPathNames();
            dictListSelectedHeaders = oForm1.GetSelectedVariables();
            oForm1.Close();

            // allow the user to modify the selected header paths and names if desired 
            if (bEditPathsDesired)
            {
                // Column 0 holds each variable's path and column 1 its name, with an empty string
                // when there is no Name key; rows follow the order of the selected list, so the
                // results can be mapped back by index.
                string[,] sPaths = new string[dictListSelectedHeaders.Count, 2];
                int i1 = 0;
                foreach (Dictionary<string, string> oPathInfo in dictListSelectedHeaders)
                {
                    if (oPathInfo.ContainsKey("Name"))
                        sPaths[i1, 1] = oPathInfo["Name"];
                    else
                        sPaths[i1, 1] = "";
                    // Every selected variable is expected to have a Path entry; the indexer throws
                    // if one is missing.
                    sPaths[i1, 0] = oPathInfo["Path"];
                    i1 = i1 + 1;
                }

                FormFilterPathNames oFormBulkPaths = new FormFilterPathNames(sPaths);
                oFormBulkPaths.ShowDialog();

                if (oFormBulkPaths.GetOkClicked())
                {
                    // Edited values are written back by the same index. Example: Path A.B edited
                    // to A.C gives Path A.C and PathOrig A.B; PathOrig is later used to find the
                    // existing row that still points at the old path.
                    string[,] sdNewPaths = oFormBulkPaths.GetNewPathNames();
                    i1 = 0;
                    foreach (Dictionary<string, string> oPathInfo in dictListSelectedHeaders)
                    {
                        oPathInfo["Path"] = sdNewPaths[i1, 0];
                        oPathInfo["Name"] = sdNewPaths[i1, 1];
                        oPathInfo["PathOrig"] = sPaths[i1, 0];
                        i1 = i1 + 1;
                    }

                }
                else
                {
                    // Cancelling the path editor abandons the whole import, again before any table
                    // change.
                    string sMsg1 = Global.GetString("ImportOfVarsCancelled", Global.TgtResStr.messageBox, "VOModelVariableControl");
                    string sCap = Global.GetString("ImportCancelled", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                    MessageBox.Show(sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                oFormBulkPaths = null;

            }

            // dictListSelectedHeaders MUST always contain paths.
            // the model variable controller may not (and typically will not) contain any paths

            // get the set of unique mdlvarId -> path names for the model variable controller
            Dictionary<int, string> dictPathListFromMdlVarId = new Dictionary<int, string>();

            // Snapshot of ID to path for every row whose Path can be read now; the matching loop
            // below falls back to it when a row's Path getter fails or returns empty later on.
            foreach (DataRow modelVarDataRow in _modelVariableController.DataTable.Rows)
            {
                ModelVariableRow mvr = modelVarDataRow as ModelVariableRow;

                if (mvr != null)
                {
                    // it would be easier/cleaner to use variable controller's get variable, but this insulates us
                    // from sim not being "active" in the ModelVarList
                    string sPath = string.Empty;
                    try
                    {
                        sPath = mvr.Path;
                    }
                    catch { }

                    if (!string.IsNullOrEmpty(sPath))
                    {
                        // Only non-empty paths are stored, so a missing key means no usable path
                        // was known for that row.
                        dictPathListFromMdlVarId[mvr.ID] = mvr.Path;
                    }
                }
            }
            DataTable dtModelVarCtller = _modelVariableController.DataTable;
            // BeginLoadData turns off change notifications, index maintenance and constraints
            // while many rows are edited; EndLoadData is called at the end of the method and on
            // the activation-error return.
            dtModelVarCtller.BeginLoadData();

            // step 1, we want to create a variant dictlistselectedvars where all simulations exist and are active
            // step 2, keep a unique listing of simulation name to path
            Dictionary<string, ISimulation> dictOpenSimRefs = new Dictionary<string, ISimulation>();

            // get the list of existing simulations
            foreach (ISimulation varSim in Simulations)
            {

                // Open simulations are indexed by name; a later simulation with the same name
                // replaces an earlier one.
                dictOpenSimRefs[varSim.Name] = varSim;
            }

            // make a unique listing of the simulations and their pathnames
            Dictionary<string, string> dictUniqueSimPathDict = new Dictionary<string, string>();
            Dictionary<string, string> dictUniqueSimPathDictOk = new Dictionary<string, string>();
            Dictionary<string, string> dictUniqueSimPathDictBad = new Dictionary<string, string>();

            foreach (Dictionary<string, string> item in dictListSelectedHeaders)
            {
                // The first full path seen for a simulation name is kept and later ones for the
                // same name are ignored.
                if (!dictUniqueSimPathDict.ContainsKey(item["SimulationName"]))
                {
                    dictUniqueSimPathDict[item["SimulationName"]] = item["SimulationFullPath"];
                }
            }

            // Sorts each simulation named in the import into the Ok or Bad set. A simulation
            // already open is accepted if it is active, or if it can be activated; one that is not
            // open is opened from the file's full path, activated, and added to Simulations. Any
            // exception on either path counts as Bad.
            foreach (KeyValuePair<string, string> fromXmlSimNameToPath in dictUniqueSimPathDict)
            {
                bool bStatus = false;
                // if these two sims match,  even their full paths may not match, but the simulation is already active or can be activated
                // any vars who are already from this model don't need to be activated... their variables must be activated
                if (dictOpenSimRefs.ContainsKey(fromXmlSimNameToPath.Key))
                {
                    if (dictOpenSimRefs[fromXmlSimNameToPath.Key].Active)
                    {
                        bStatus = true;
                    }
                    else
                    {
                        try
                        {
                            // Setting Active can throw or fail quietly, so Active is read back to
                            // decide the status.
                            dictOpenSimRefs[fromXmlSimNameToPath.Key].Active = true;
                            if ((object)dictOpenSimRefs[fromXmlSimNameToPath.Key] != null)
                            {
                                bStatus = dictOpenSimRefs[fromXmlSimNameToPath.Key].Active;
                            }
                        }
                        catch
                        {
                            bStatus = false;
                        }
                    }
                    //  add simname and full path to the good dictionary or the bad dictionary
                    if (bStatus)
                    {
                        dictUniqueSimPathDictOk[fromXmlSimNameToPath.Key] = fromXmlSimNameToPath.Value;
                    }
                    else
                    {
                        dictUniqueSimPathDictBad[fromXmlSimNameToPath.Key] = fromXmlSimNameToPath.Value;
                    }
                }
                // simulation from xml not otherwise matching an existsing simulation in the workbook
                else
                {
                    ISimulation oSimNew;
                    // Opens the simulation from the full path recorded in the file, not from a
                    // path the user chose.
                    oSimNew = SimulationFactoryManager.OpenSimulation(fromXmlSimNameToPath.Value);
                    try
                    {
                        if (oSimNew.Active == false)
                        {
                            oSimNew.Active = true;
                        }
                        if ((object)oSimNew == null)
                        {
                            bStatus = false;
                        }
                        // Add() internally checks for Active before adding... so if it's been opened, and not added... it'll
                        // bein an uncertain state, but bStatus will be set to false.
                        else if (oSimNew.Active == false)
                        {
                            bStatus = false;
                        }
                        else
                        {
                            bStatus = true;
                            // The new simulation is added to the collection and to the name index
                            // only after activation succeeds, so the matching loop below can find
                            // it by name.
                            Simulations.Add(oSimNew);
                            dictOpenSimRefs[fromXmlSimNameToPath.Key] = oSimNew;
                        }
                    }
                    catch
                    {
                        bStatus = false;
                    }
                    //  add simname and full path to the good dictionary or the bad dictionary
                    if (bStatus)
                    {
                        // Only the keys of the Ok and Bad dictionaries are read later, the Bad
                        // keys when filtering variables and when listing failed simulations, so
                        // the stored value does not matter here.
                        dictUniqueSimPathDictOk[fromXmlSimNameToPath.Key] = fromXmlSimNameToPath.Key;
                    }
                    else
                    {
                        dictUniqueSimPathDictBad[fromXmlSimNameToPath.Key] = fromXmlSimNameToPath.Key;
                    }

                }
            }

            // Define blank error report list
            Dictionary<string, string> dictErrVarPaths = new Dictionary<string, string>();

            // now go through all the variables, if they are from any bad simulations, remove them from teh 
            // original variable list, and put into the error reporting list.
            List<Dictionary<string, string>> dictListSelectedHeaders_fixed = new List<Dictionary<string, string>>();
            // Variables of Bad simulations are moved to an error map of path to display label, and
            // all others pass on to the matching step.
            foreach (Dictionary<string, string> item in dictListSelectedHeaders)
            {
                if (dictUniqueSimPathDictBad.ContainsKey(item["SimulationName"]))
                {
                    dictErrVarPaths.Add(item["Path"], item[sFormNameKeyUniqueDisplayed]);
                }
                else
                {
                    dictListSelectedHeaders_fixed.Add(item);
                }
            }
            dictListSelectedHeaders = dictListSelectedHeaders_fixed;

            // show error message on how many did not have the sims activated
            if (dictErrVarPaths.Count != 0)
            {
                // The warning gives the number of variables skipped followed by the name of each
                // simulation that could not be activated, one per line.
                StringBuilder sMsg1 = new StringBuilder();

                sMsg1.Append(Global.GetString("SomeVarsNotImportedBadSims", Global.TgtResStr.messageBox, "VOModelVariableControl"));
                sMsg1.Append("\r\n\r\n");
                sMsg1.Append(Global.GetString("NumVarsNotImported", Global.TgtResStr.messageBox, "VOModelVariableControl"));
                sMsg1.Append(" ");
                sMsg1.Append(dictErrVarPaths.Count.ToString().Trim());
                sMsg1.Append("\r\n\r\n");
                string sascstemp = Global.GetString("SimsThatNotConnectedTo", Global.TgtResStr.messageBox, "VOModelVariableControl");
                sMsg1.Append(" ");
                sMsg1.Append("\r\n");
                foreach (KeyValuePair<string, string> oPathSimItem in dictUniqueSimPathDictBad)
                {
                    sMsg1.Append("\r\n");
                    sMsg1.Append(oPathSimItem.Key);
                }

                string sCaption = Global.GetString("SomeVarsCouldNotBeImported", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(sMsg1.ToString(), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // For any duplicate, iterate through all the variables, and call the ID using a find expression
            // care must be taken since we are setting the value of the variable, which stays the same if the paths are the same,
            // but if the paths are not the same, then the value might not be what is seen on screen for the actual variable
            // also, what if there are multiple variables found in the table with this same path and simulation name?  should go through
            // each one. (did this as searching for one ID then a single find would have missed any subsequent variables.
            foreach (Dictionary<string, string> oVariable in dictListSelectedHeaders)
            {
                // Every simulation name left in the list was classified Ok, and both Ok paths
                // leave that name in dictOpenSimRefs, so this lookup finds it.
                string sMvinSimulationName = oVariable["SimulationName"];
                ISimulation varSim = null;
                varSim = dictOpenSimRefs[sMvinSimulationName];

                // One-element arrays, because the simulation lookup and binding calls below take
                // arrays of paths.
                string[] sMvinPath = new string[1];
                string[] sMvinPathOrig = new string[1];


                if (oVariable.ContainsKey("Path"))
                    sMvinPath[0] = oVariable["Path"];
                else
                    sMvinPath[0] = "";
                if (oVariable.ContainsKey("PathOrig"))
                    sMvinPathOrig[0] = oVariable["PathOrig"];
                else
                    sMvinPathOrig[0] = "";

                // iMdlVarId receives the ID of a row whose path matches the current (possibly
                // edited) path; iTempOvr receives the ID of a row whose path matches the pre-edit
                // path when that path no longer resolves in the simulation. Each stays -1 when
                // there is no match, and when several rows match, the last one scanned wins.
                int iMdlVarId = -1;
                int iTempOvr = -1;
                // With an empty path or no simulation, neither the row scan nor the binding below
                // runs for this variable.
                if (sMvinPath[0].Length > 0 && varSim != null)
                {
                    try
                    {
                        if (varSim.Active == false)
                        {
                            varSim.Active = true;
                        }

                        // iterate through all the variables in this table, searching for ones who are the same sim name and 
                        // have the same path as the current variable that was passed in

                        for (int lp = 0; lp < dtModelVarCtller.Rows.Count; lp++)
                        {
                            ModelVariableRow mvr = dtModelVarCtller.Rows[lp] as ModelVariableRow;

                            if (mvr != null)
                            {
                                // it would be easier/cleaner to use variable controller's get variable, but this insulates us
                                // from sim not being "active" in the ModelVarList
                                string sPath = string.Empty;
                                try
                                {
                                    sPath = mvr.Path;
                                }
                                catch { }
                                // if path is blank when getting from table, try from the unique keyed previously obtained list
                                if (string.IsNullOrEmpty(sPath) && dictPathListFromMdlVarId.ContainsKey(mvr.ID) && !string.IsNullOrEmpty(dictPathListFromMdlVarId[mvr.ID]))
                                {
                                    sPath = dictPathListFromMdlVarId[mvr.ID];
                                }
                                // there's a path (if there wasn't, we'd be doing nothing further) and this variable is from the sim in question
                                if (!string.IsNullOrEmpty(sPath) && mvr.Simulation == varSim.Name)
                                {
                                    // PATH MATCH
                                    if (string.Compare(sPath, sMvinPath[0], StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        // variable with this path is an exact match... go ahead and set/keep as default behavior
                                        iMdlVarId = (int)dtModelVarCtller.Rows[lp]["ID"];
                                    }
                                    if (!string.IsNullOrEmpty(sMvinPathOrig[0]) && string.Compare(sPath, sMvinPathOrig[0], StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        // here the model variable currently in the controller is the same as the original path being passed in, which means
                                        // we're overriding this variable with data from another 

                                        VariableCollection VC = varSim.GetVariablesUsingPaths(new string[] { sPath });
                                        if (VC != null)
                                        {
                                            if (VC.Count == 0)
                                            {
                                                iTempOvr = (int)dtModelVarCtller.Rows[lp]["ID"];
                                                // we do nothing here except set the index of the mvr to be used, since there might be a case where we do not overwrite
                                                // the data specifically
                                            }

                                        }

                                    }
                                    // path is the same only via string search (context-insensitive), or the user changed the path here in this dialog

                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any exception during activation or the row scan is reported against this
                        // simulation, loading is ended, and the rest of the import is abandoned;
                        // variables already handled keep their changes.
                        string sMsg1 = Global.GetString("ErrorOccurredActivatingSim", Global.TgtResStr.messageBox, "VOModelVariableControl", new string[] { varSim.Name });
                        string sCap = Global.GetString("ErrorActivatingSim", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                        MessageBox.Show(sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dtModelVarCtller.EndLoadData();
                        return;
                    }
                }

                // if we match an existing variable and the user has chosen to overwrite the existing variable data (model data might not 
                // match the path)
                if (iMdlVarId > -1 & bOverwriteExistingVarData)
                {
                    // get mdl var
                    IVariable varMdlVar = _modelVariableController.GetVariable(iMdlVarId);

                    // iterate model variable collection for value/displayname column names 
                    for (int i1 = 0; i1 < dtModelVarCtller.Columns.Count; i1++)
                    {
                        DataColumn dataCol = dtModelVarCtller.Columns[i1];

                        if (!dataCol.ReadOnly)
                        {
                            string sColName = dataCol.ColumnName;
                            if (oVariable.ContainsKey(sColName))
                            {

                                // if we're not loading a path, apply the saved value to it.
                                try
                                {
                                    string sParam = oVariable[sColName];

                                    bool bPropFoundInSim = false;
                                    // The variable must implement ICustomTypeDescriptor; its
                                    // property names decide whether SetPropertyValue is attempted
                                    // for this column.
                                    PropertyDescriptorCollection oPdcVar = ((ICustomTypeDescriptor)varMdlVar).GetProperties();
                                    if (oPdcVar != null)
                                    {
                                        foreach (PropertyDescriptor oVarProp in oPdcVar)
                                        {
                                            if (oVarProp.Name == sColName)
                                            {
                                                bPropFoundInSim = true;
                                                break;
                                            }
                                        }


                                    }

                                    if (bPropFoundInSim)
                                    {
                                        varMdlVar.SetPropertyValue(sColName, oVariable[sColName]);
                                    }

                                    // here we edit the matched row in the table
                                    DataRow[] oMvList = dtModelVarCtller.Select("ID = " + iMdlVarId.ToString());
                                    if (oMvList.Length != 0)

                                        oMvList[0][sColName] = sParam;

                                    // AcceptChanges marks the edited rows as Unchanged, so these
                                    // imported values are treated as the table's current baseline.
                                    dtModelVarCtller.AcceptChanges();

                                }
                                catch
                                {
                                    // A failure on one column is reported with the column name and
                                    // the variable's display value, and the loop continues with
                                    // the next column.
                                    string sMsg1 = Global.GetString("ErrorSettingAttribOfVar", Global.TgtResStr.messageBox, "VOModelVariableControl", new string[] { sColName, (string)varMdlVar.GetPropertyValue(sFormNameKeyUniqueDisplayed) });
                                    string sCaption = Global.GetString("ErrorSettingAttrib", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                                    MessageBox.Show(sMsg1, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                }
                            }
                        }
                    }
                }
                // if we have a real path defined but no matching path/variable in the list already,
                // bind to the simulation failure, user is told this...
                // also if the user did not override
                if ((!string.IsNullOrEmpty(sMvinPath[0]) && varSim != null) && iMdlVarId < 0)
                {
                    if (!varSim.Active)
                    {
                        varSim.Active = true;
                    }

                    // BindToPaths returns a table keyed by integer IDs with variables as values;
                    // an empty result adds the path and simulation name to the not-found list, for
                    // example "A.B [simulation = S1]".
                    Hashtable dictRetVars = varSim.BindToPaths(sMvinPath);

                    #region error handling


                    if (dictRetVars.Count == 0)
                    {
                        lstErrVars.Add(sMvinPath[0] + " [simulation = " + sMvinSimulationName + "]");
                    }

                    #endregion

                    IDictionaryEnumerator de = dictRetVars.GetEnumerator();
                    while (de.MoveNext())
                    {
                        int keyId = (int)de.Key;
                        IVariable var = de.Value as IVariable;

                        if (var != null)
                        {
                            // set these variable's properties
                            // if we have a model value at this point, it doesn't exist anymore, and we need to change the data not add
                            int iVarId = -1;
                            DataRow drNewVar = null;
                            bool bValidOverRide = false;
                            // A remembered stale row is retargeted through TryChangePath; this
                            // needs the concrete ModelVariableController and a typed row, and if
                            // the change is refused a new row is added instead.
                            if (iTempOvr > -1)
                            {
                                iVarId = iTempOvr;
                                ModelVariableController mvc = ModelVariableController as ModelVariableController;
                                drNewVar = dtModelVarCtller.Rows.Find(iVarId);

                                ModelVariableRow mvrFound = null;
                                if (drNewVar != null)
                                {
                                    mvrFound = drNewVar as ModelVariableRow;
                                }
                                if (mvc != null && mvrFound != null)
                                {
                                    bValidOverRide = mvc.TryChangePath(mvrFound, sMvinPath[0]);
                                }
                            }
                            if (!bValidOverRide)
                            {
                                iVarId = _modelVariableController.AddVariable(var);
                                drNewVar = dtModelVarCtller.Rows.Find(iVarId);
                            }
                            if (drNewVar != null)
                            {
                                // overwrites/saves  the variable values with the data that was passed in
                                // global.showmessage the variables that were not set and some information on them
                                List<string> lstErrAttribVars = new List<string>();

                                // Copies each imported entry onto the new or retargeted row,
                                // skipping SimulationName, SimulationFullPath and ID and any
                                // column that is missing or read-only. The live variable is
                                // updated only when its descriptor lists a property of that name,
                                // but the row is always written.
                                foreach (KeyValuePair<string, string> KVPair in oVariable)
                                {
                                    try
                                    {
                                        string name = KVPair.Key;
                                        // don't try setting the variable properties for info we don't want on the variables
                                        if(name != "SimulationName" && name != "SimulationFullPath" && name != "ID" 
                                            && dtModelVarCtller.Columns.Contains(name) && !dtModelVarCtller.Columns[name].ReadOnly)
                                        {
                                            // by default, only the value and description of a variable are writable (not including custom properties
                                            // custom properties are defined by their presence or absence in the model variable controller's struct
                                            // so they're defined as a modelvariable column but do NOT overwrite any of the properties being set here
                                            // check if the variable we're importing contains the current property in its collection
                                            bool bPropFoundInSim = false;
                                            PropertyDescriptorCollection pVars = ((ICustomTypeDescriptor)var).GetProperties();

                                            foreach (PropertyDescriptor pVar in pVars)
                                            {
                                                if (pVar.Name == dtModelVarCtller.Columns[name].ColumnName)
                                                {
                                                    bPropFoundInSim = true;
                                                }
                                            }
                                            if (bPropFoundInSim)
                                            {
                                                // update the varialbe object
                                                var.SetPropertyValue(KVPair.Key, KVPair.Value);
                                            }
                                            // update the newly added data row in the model variable controller
                                            drNewVar[KVPair.Key] = KVPair.Value;


                                        }

                                    }
                                    catch (Exception)
                                    {
                                        // Each failing entry adds the variable's display value to
                                        // the list, so one variable can appear once for each entry
                                        // that could not be set.
                                        lstErrAttribVars.Add(oVariable[sFormNameKeyUniqueDisplayed]);
                                    }
                                }

                                if (lstErrAttribVars.Count != 0)
                                {
                                    StringBuilder sMsg1 = new StringBuilder();

                                    // One warning per variable lists the entries that could not be
                                    // applied.
                                    sMsg1.Append(Global.GetString("FollowingAttribNotLoadedForVar", Global.TgtResStr.messageBox, "VOModelVariableControl", new string[] { oVariable[sFormNameKeyUniqueDisplayed] }));
                                    sMsg1.Append("\r\n");

                                    foreach (string str in lstErrAttribVars)
                                    {
                                        sMsg1.Append("\r\n");
                                        sMsg1.Append(str);
                                    }

                                    string sCaption = Global.GetString("ErrorLoadingSomeVarAttrib", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                                    MessageBox.Show(sMsg1.ToString(), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }

                }
            }

            #region error handling

            // After all variables have been processed, every path that bound to nothing is listed
            // in a single informational message.
            if (lstErrVars.Count > 0)
            {
                StringBuilder sMsg1 = new StringBuilder();

                sMsg1.Append(Global.GetString("FollowingVarsNotLoadedNotFound", Global.TgtResStr.messageBox, "VOModelVariableControl"));
                sMsg1.Append("\r\n");

                for (int j = 0; j < lstErrVars.Count; j++)
                {
                    sMsg1.Append("\r\n");
                    sMsg1.Append(lstErrVars[j]);
                }

                string sCaption = Global.GetString("SomeVarNotFound", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(sMsg1.ToString(), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            #endregion error handling

            // we've been modifying/adding to this table and view during program, time to tell it that we're done.
            dtModelVarCtller.EndLoadData();
        }

        /// <summary>
        /// Writes the selected variables, or all of them when nothing is selected, to XML grouped
        /// by simulation. Each variable becomes an MvoVar element with one MvoVarProperty child per
        /// non-empty column, plus Tag-prefixed attributes taken from a linked row in the
        /// TagVariable table. Returns without creating a file when there are no variables at all.
        /// </summary>
        public void ExportToXmlfile(string filename)
        {

            //  Create a set of dictionaries for the simulations containing the parameters and variables
            List<SimulationData> dictSimsOpen = new List<SimulationData>();


            // Get a reference to the attribute tables
            DataTable dtResults = _modelVariableController.DataTable;
            // The Tag2Model and TagVariable tables must exist in the same DataSet as the
            // controller's table.
            DataSet dsTemp = _modelVariableController.DataTable.DataSet;
            DataTable dtTag2Model = dsTemp.Tables["Tag2Model"];
            DataTable dtMdlVar = dsTemp.Tables["TagVariable"];

            Dictionary<string, DataRow> dictTagVar = new Dictionary<string, DataRow>();
            for (int i = 0; i < dtMdlVar.Rows.Count; i++)
            {
                // Tag variable rows are indexed by their ID as text; Dictionary.Add throws if two
                // rows share an ID.
                dictTagVar.Add(dtMdlVar.Rows[i]["ID"].ToString(), dtMdlVar.Rows[i]);
            }

            // create a one option hash table... attributes from two tables in older version
            // in order to make it only one relationship requires the missing table
            Dictionary<string, string> dictTagMdl = new Dictionary<string, string>();
            foreach (DataRow oDataRow in dtTag2Model.Rows)
            {
                string sTagVarId = oDataRow["TagVarId"].ToString();
                string sMdlVarId = oDataRow["MdlVarId"].ToString();
                // Maps each model variable ID to a tag variable ID; when a model ID appears in
                // several link rows, the last one wins.
                if (dictTagMdl.ContainsKey(sMdlVarId))
                {
                    dictTagMdl[sMdlVarId] = sTagVarId;
                }
                else
                {
                    dictTagMdl.Add(sMdlVarId, sTagVarId);
                }
            }

            IVariable[] modelVars = null;
            List<string> lstPaths = new List<string>();
            try
            {
                // false suppresses the no-selection message, so an empty selection falls through
                // quietly to all variables.
                modelVars = GetSelectedVariables(false);

                if (modelVars == null || modelVars.Length == 0)
                {
                    modelVars = GetAllVariables();
                }
                if (modelVars == null || modelVars.Length == 0)
                {
                    return;
                }

                // repopulate for any modified variables
                for (int i = 0; i < modelVars.Length; i++)
                {
                    // Only the paths of the chosen variables are kept; table rows are included
                    // below by path membership. An exception while gathering them is swallowed,
                    // leaving whatever paths were collected so far.
                    lstPaths.Add(modelVars[i].Path);
                }
            }
            catch
            {
            }

            foreach (DataRow rowMvar in _modelVariableController.DataTable.Rows)
            {
                string sPath = "";
                try
                {
                    // A Path value that is not a string, such as DBNull, fails the cast, leaves
                    // the path empty, and so the row is skipped.
                    sPath = (string)rowMvar["Path"];
                }
                catch { }
                if (sPath.Length > 0)
                {
                    if (lstPaths.Contains(sPath))
                    {
                        // the variable properties are in the order stored to retain/maintain order where applicable
                        string sSimName = rowMvar["Simulation"] as string;
                        string sSimFullPath = "";

                        // The full path comes from the last open simulation with that name, or
                        // stays empty when none is open.
                        for (int j = 0; j < _simulations.Count; j++)
                        {
                            if (_simulations[j].Name == sSimName)
                                sSimFullPath = _simulations[j].FullCasePath;
                        }

                        //  get the simulationdata for the simname, if it's the first time we've seen it, create a new
                        //  simulation data parameter holder
                        SimulationData oSimData = null;
                        // Variables are grouped into one SimulationData per simulation name, each
                        // created when its name is first seen, so the file has a single Simulation
                        // element per name.
                        foreach (SimulationData sim in dictSimsOpen)
                        {
                            if (sSimName == sim.SimulationName)
                                oSimData = sim;
                        }
                        if (oSimData == null)
                        {
                            oSimData = new SimulationData();
                            oSimData.SimulationName = rowMvar["Simulation"].ToString();
                            oSimData.SimulationFullPath = sSimFullPath;
                            dictSimsOpen.Add(oSimData);
                        }

                        // create a new variable dictionary and add it to the simulation dictionary cateloguing our variable properties
                        Dictionary<string, string> dictNewVar = new Dictionary<string, string>();
                        oSimData.variables.Add(dictNewVar);

                        // placeholders
                        for (int j = 0; j < dtResults.Columns.Count; j++)
                        {
                            string sDcName = dtResults.Columns[j].ColumnName;
                            string sDcField = "";
                            // DBNull converts to an empty string, so null columns are dropped by
                            // the length check below.
                            if (rowMvar[j] != null)
                                sDcField = rowMvar[j].ToString();
                            bool bIsException = false;
                            // Columns whose names contain "$", empty values and the Simulation
                            // column are left out. Example: Value "3.2" is kept, a column named
                            // "X$Y" is dropped, and an empty Units field is dropped.
                            if (sDcName.Contains("$") || sDcField.Length == 0)
                            {
                                bIsException = true;
                            }
                            if (sDcName == "Simulation")
                                bIsException = true;

                            if (!bIsException)
                            {
                                dictNewVar.Add(sDcName, sDcField);
                            }

                        }

                    }

                }
            }

            // Create a new XmlWriterSettings instance with indentation for nice formatting
            XmlWriterSettings oSettings = new XmlWriterSettings();
            oSettings.Indent = true;
            // Create the XmlWriter object and write some content.
            XmlWriter xmlOut = XmlWriter.Create(filename, oSettings);
            // write out the variable info after writing out the variable parameters
            try
            {
                // true writes standalone="yes" in the XML declaration.
                xmlOut.WriteStartDocument(true);
                xmlOut.WriteStartElement("Simulations");
                for (int i1 = 0; i1 < dictSimsOpen.Count; i1++)
                {
                    xmlOut.WriteStartElement("Simulation");
                    xmlOut.WriteAttributeString("SimulationName", dictSimsOpen[i1].SimulationName);
                    xmlOut.WriteAttributeString("SimulationFullPath", dictSimsOpen[i1].SimulationFullPath);
                    xmlOut.WriteStartElement("MvoVars");

                    foreach (Dictionary<string, string> vEle in dictSimsOpen[i1].variables)
                    {
                        xmlOut.WriteStartElement("MvoVar");

                        #region write tag attrs from other(second) table
                        // Tag attributes are written only when the variable's ID links to a tag
                        // row. ImportFromXmlFile reads only the child elements of MvoVar, so these
                        // attributes are not read back on import.
                        if (vEle.ContainsKey("ID") && dictTagMdl.ContainsKey(vEle["ID"]))
                        {
                            string tempTagId = vEle["ID"];
                            string sTagvar_ID = dictTagMdl[tempTagId];

                            DataRow matchedTagDataRow = null;
                            if (sTagvar_ID.Length > 0)
                            {
                                // The dictionary indexer throws if the linked tag ID has no
                                // TagVariable row.
                                matchedTagDataRow = dictTagVar[sTagvar_ID];
                            }
                            if (matchedTagDataRow != null)
                            {
                                string sColName = "";
                                string sColVal = "";
                                for (int i3 = 0; i3 < dtMdlVar.Columns.Count; i3++)
                                {
                                    DataColumn dtCol = dtMdlVar.Columns[i3];
                                    sColName = dtCol.ColumnName;
                                    sColVal = matchedTagDataRow[dtCol.ColumnName].ToString();
                                    // user wants written to file with "Tag" specifically... 
                                    // as a keyname... let's make sure this is present in the key name
                                    if (!sColName.StartsWith("Tag"))
                                    {
                                        // Example: a tag column named Name is written as attribute
                                        // TagName, and a column already named TagUnit keeps its
                                        // name.
                                        sColName = "Tag" + sColName;
                                    }
                                    // write it out only if it has contents or is there
                                    if (sColVal != "")
                                    {
                                        xmlOut.WriteAttributeString(sColName, sColVal);
                                    }
                                }
                            }
                        }

                        #endregion

                        // Each property becomes an MvoVarProperty element, with the key in
                        // PropertyName and the value as text, which is the layout
                        // ImportFromXmlFile reads back.
                        foreach (KeyValuePair<string, string> VknVVal in vEle)
                        {
                            string sKeyName = VknVVal.Key.ToString();
                            string sKeyVal = VknVVal.Value.ToString();
                            xmlOut.WriteStartElement("MvoVarProperty");
                            xmlOut.WriteAttributeString("PropertyName", sKeyName);
                            xmlOut.WriteString(sKeyVal);
                            xmlOut.WriteEndElement();
                        }
                        xmlOut.WriteEndElement();

                    }
                    // Closes MvoVars and then Simulation.
                    xmlOut.WriteEndElement();
                    xmlOut.WriteEndElement();
                }
                xmlOut.WriteEndElement();
                xmlOut.WriteEndDocument();
            }
            catch (Exception ex)
            {
                string errorTitle = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                StringBuilder errorMsg = new StringBuilder();
                errorMsg.Append(Global.GetString("ErrorSavingVarsToDisk", Global.TgtResStr.messageBox, "VOModelVariableControl"));
                errorMsg.Append("\r\n\r\n");
                errorMsg.Append(ex.Message);
                MessageBox.Show(errorMsg.ToString(), errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close runs even after an error, flushing whatever was written and releasing the
                // file.
                xmlOut.Close();
            }
        }

        protected void OnVariableDataChanged()
        {
            if (VariableDataChanged != null)
                VariableDataChanged.Invoke(this, new EventArgs());
        }

        // Redirect GridView methods to client
        protected void GridView_BestFitColumns()
        {
            if (gridView != null)
                gridView.BestFitColumns();
        }

        protected void GridView_ColumnCustomization()
        {
            // Toggles the column customization window: opens it when closed and closes it when
            // open.
            if (gridView != null)
            {
                if (gridView.CustomizationForm == null)
                    gridView.ColumnsCustomization();
                else
                    gridView.DestroyCustomization();
            }
        }

        protected void GridView_ExpandAll()
        {
            if (gridView != null)
                gridView.ExpandAllGroups();
        }

        protected void GridView_CollapseAll()
        {
            if (gridView != null)
                gridView.CollapseAllGroups();
        }

        protected void GridView_ClearGroups()
        {
            if (gridView != null)
                gridView.ClearGrouping();
        }

        /// <summary>
        /// Turns the grid selection into controller IDs: group handles are expanded to their
        /// children, then each handle is replaced in place by the ID column of its data row.
        /// Returns an empty array, never null, when nothing is selected.
        /// </summary>
        protected int[] GetSelectedVariableIDs()
        {
            int[] iSelectedRows = gridView.GetSelectedRows();
            if (iSelectedRows == null)
                return new int[] { };
            else
            {
                IntArray selectedRowsList = new IntArray(iSelectedRows);
                ExpandRowArray(selectedRowsList);

                for (int i = 0; i < selectedRowsList.Count; i++)
                    selectedRowsList[i] = (int)gridView.GetDataRow(selectedRowsList[i])["ID"];

                return selectedRowsList.ToArray();
            }
        }

        protected int[] GetAllVariableIDs()
        {
            // IDs come from the DataView behind the grid in view order, not from row handles, so
            // rows inside collapsed groups are included.
            DataView dvModelVariables = gridView.DataSource as DataView;
            int[] iDataRows = new int[dvModelVariables.Count];

            for (int i = 0; i < dvModelVariables.Count; i++)
            {
                iDataRows[i] = (int)dvModelVariables[i].Row["ID"];
            }

            return iDataRows;
        }

        /// <summary>
        /// Detaches and disposes the browser window; the field is cleared in finally so the next
        /// AddVariablesFromBrowser call builds a fresh window.
        /// </summary>
        private void FormVariableBrowser_Closed(object sender, EventArgs e)
        {
            try
            {
                _vp.Closed -= new EventHandler(FormVariableBrowser_Closed);
                _vp.VariableBrowser.VariablesAdded -=
                    new VariableBrowser.VariableBrowser.AddVariablesEventHandler(
                    VariableBrowser_VariablesAdded);
                _vp.VariableBrowser.ClickSelectItemsFromClipboard -=
                    new EventHandler(
                    VariableBrowser_ClickSelectItemsFromClipboard);
                _vp.Dispose();
            }
            finally
            {
                _vp = null;
            }
        }

        #endregion

        #region Local Events

        /// <summary>
        /// Order matters: the flag is set first for gridView_Click, the items are re-added,
        /// subscribers may adjust them, and paste availability is set last from the clipboard.
        /// </summary>
        private void variableContextMenu_Popup(object sender, EventArgs e)
        {
            isVariableContextMenuDisplayed = true;

            InitializeVariableContextMenu();

            if (VariableContextMenuChanged != null)
            {
                VariableContextMenuChanged.Invoke(this,
                    new VariableContextMenuEventArgs(variableContextMenu));
            }

            menuPasteVars.Enabled = SimulationClipboardHandler.CanPasteFromClipboard();
        }

        /// <summary>
        /// Variables chosen in the browser go through AddVariables, the same path used by paste and
        /// InsertVariables; an empty selection adds nothing, and focus returns to this control
        /// either way.
        /// </summary>
        private void VariableBrowser_VariablesAdded(object sender, AddVariablesEventArgs e)
        {
            if (_modelVariableController != null)
            {
                if (e.Selection.Count > 0)
                {
                    AddVariables(e.Selection.ToArray());
                }
                this.Focus();

            }
        }

        private void VariableBrowser_ClickSelectItemsFromClipboard(object sender, EventArgs e)
        {
            // The browser is asked to select the clipboard's items only when a simulation
            // collection is assigned.
            if (_simulations != null)
            {
                _vp.VariableBrowser.SelectItemsFromClipboard();
            }
        }

        /// <summary>
        /// Menu handlers only forward to the public methods, so callers outside the menu get the
        /// same behaviour.
        /// </summary>
        private void findVariableInBrowser_Click(object sender, EventArgs e)
        {
            LocateSelectedVariable();
        }

        private void addMenuItem_Click(object sender, EventArgs e)
        {
            AddVariablesFromBrowser();
        }

        private void removeMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSelectedVariables();
        }

        private void updateUnits_Click(object sender, EventArgs e)
        {
            UpdateUnits();
        }

        private void menuPasteVars_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
        }

        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            CopySelectedVariables();
        }

        private void menuImportVars_Click(object sender, EventArgs e)
        {
            ImportVariables();
        }

        private void exportVarsMenuItem_Click(object sender, EventArgs e)
        {
            ExportVariables();
        }
        #endregion

        #region Protected Events

        private void gridView_Click(object sender, EventArgs e)
        {
            // A click on the empty area below the rows clears the selection and focused column,
            // except for the click that follows a context menu popup.
            if (!isVariableContextMenuDisplayed)
            {
                GridHitInfo hitInfo = gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
                if (hitInfo.HitTest == GridHitTest.EmptyRow)
                {
                    gridView.ClearSelection();
                    gridView.FocusedColumn = null;
                }
            }
            isVariableContextMenuDisplayed = false;

            // The Name column is editable from the designer until the first click on the view;
            // after that click it stays read-only.
            if (nameColumn.OptionsColumn.AllowEdit)
                nameColumn.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Walks a group row recursively down to its data rows; a data row returns itself when it
        /// is a ModelVariableRow, otherwise nothing.
        /// </summary>
        public ModelVariableRow[] GetAllChildRows(int rowHandle)
        {
            List<ModelVariableRow> rows = new List<ModelVariableRow>();

            if (gridView.IsGroupRow(rowHandle))
            {
                int childRowCount = gridView.GetChildRowCount(rowHandle);

                for (int i = 0; i < childRowCount; i++)
                {
                    int childRowHandle = gridView.GetChildRowHandle(rowHandle, i);

                    rows.AddRange(GetAllChildRows(childRowHandle));
                }
            }
            else
            {
                ModelVariableRow row = (((DataRowView)gridView.GetRow(rowHandle)).Row) as ModelVariableRow;

                if (row != null)
                    rows.Add(row);
            }

            return rows.ToArray();
        }

        public ModelVariableRow[] GetAllRows()
        {
            List<ModelVariableRow> rows = new List<ModelVariableRow>();

            // Visits each visible position but expands only handles whose parent is not a group,
            // so each subtree is collected once from its top level, including rows inside
            // collapsed groups.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                int gridRowHandle = gridView.GetVisibleRowHandle(i);

                if (!gridView.IsGroupRow(gridView.GetParentRowHandle(gridRowHandle)))
                    rows.AddRange(GetAllChildRows(gridRowHandle));
            }

            return rows.ToArray();
        }

        /// <summary>
        /// Returns only data rows currently visible in the grid; group rows are skipped, and rows
        /// inside collapsed groups are not included.
        /// </summary>
        public ModelVariableRow[] GetAllVisibleRows()
        {
            List<ModelVariableRow> rows = new List<ModelVariableRow>();

            for (int i = 0; i < gridView.RowCount; i++)
            {
                int gridRowHandle = gridView.GetVisibleRowHandle(i);
                if (!gridView.IsGroupRow(gridRowHandle))
                {
                    ModelVariableRow row = (((DataRowView)gridView.GetRow(gridRowHandle)).Row) as ModelVariableRow;
                    if (row != null)
                        rows.Add(row);
                }
            }

            return rows.ToArray();
        }

        public void SetGridCollection(object collection)
        {
            // The data source is reassigned only when it differs, so the same collection is not
            // rebound.
            if (collection != gridControl.DataSource)
            {
                gridControl.DataSource = collection;
            }
        }

        #endregion

        #region Public Methods

        public void AddVariablesFromBrowser()
        {
            // Requires at least one simulation; an existing, undisposed window is shown and
            // focused again rather than creating a second one.
            if (_simulations != null && _simulations.Count > 0)
            {
                if (_vp != null && !_vp.IsDisposed)
                {
                    _vp.Visible = true;
                    _vp.Focus();
                    return;
                }
                else
                {
                    _vp = new FormVariableBrowser();
                    // The browser receives SimulationPtr, which is the single simulation when one
                    // is set and the collection otherwise.
                    _vp.VariableBrowser.SimulationPtr = SimulationPtr;
                    _vp.Closed += new EventHandler(FormVariableBrowser_Closed);
                    _vp.VariableBrowser.VariablesAdded += new VariableBrowser.VariableBrowser.AddVariablesEventHandler(VariableBrowser_VariablesAdded);
                    _vp.VariableBrowser.ClickSelectItemsFromClipboard += new EventHandler(VariableBrowser_ClickSelectItemsFromClipboard);
                    // Show is non-modal, so the grid stays usable while the browser is open;
                    // results arrive later through VariablesAdded.
                    _vp.Show();
                }
            }
        }

        public void LocateSelectedVariable()
        {
            // Opens or reuses the browser, clears its selection, then selects each selected
            // variable that the controller can resolve in the browser's tree.
            int[] iSelVarIds = GetSelectedVariableIDs();
            if (iSelVarIds != null && iSelVarIds.Length != 0)
            {
                if (_modelVariableController != null)
                {
                    AddVariablesFromBrowser();
                    if (_vp != null)
                    {
                        _vp.VariableBrowser.ClearSelection();
                        foreach (int selVarId in iSelVarIds)
                        {
                            IVariable var = _modelVariableController.GetVariable(selVarId);

                            if (var != null)
                            {
                                _vp.VariableBrowser.SelectVariableInTree(var);
                            }
                        }
                    }
                }
            }
            else
            {
                string sMsg1 = Global.GetString("SelectVar", Global.TgtResStr.messageBox, "VOModelVariableControl");
                string sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// Returns an array the same length as the selected IDs, with a null slot wherever the
        /// controller returns no variable. Returns null when nothing is selected or no controller
        /// is set; the message is shown only for an empty selection when requested.
        /// </summary>
        public IVariable[] GetSelectedVariables(bool displayMsgIfNoVarsSelected)
        {
            int[] iSelVarIds = GetSelectedVariableIDs();
            if (iSelVarIds.Length != 0)
            {
                if (_modelVariableController != null)
                {
                    IVariable[] varArray = new IVariable[iSelVarIds.Length];
                    for (int i = 0; i < iSelVarIds.Length; i++)
                    {
                        IVariable var = _modelVariableController.GetVariable(iSelVarIds[i]);
                        if (var != null)
                        {
                            varArray[i] = var;
                        }
                    }
                    return varArray;
                }
            }
            else if (displayMsgIfNoVarsSelected)
            {
                string sMsg1 = Global.GetString("SelectVariables", Global.TgtResStr.messageBox, "VOModelVariableControl");
                string sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }

            return null;
        }

        /// <summary>
        /// Like GetSelectedVariables but over every row, and returns an empty array rather than
        /// null when there are no rows or no controller.
        /// </summary>
        public IVariable[] GetAllVariables()
        {
            int[] iModelVarrIDs = GetAllVariableIDs();

            if (iModelVarrIDs.Length != 0 && _modelVariableController != null)
            {
                IVariable[] varArray = new IVariable[iModelVarrIDs.Length];
                for (int i = 0; i < iModelVarrIDs.Length; i++)
                {
                    IVariable var = _modelVariableController.GetVariable(iModelVarrIDs[i]);
                    if (var != null)
                    {
                        varArray[i] = var;
                    }
                }
                return varArray;
            }

            return new IVariable[] { };
        }

        public void InsertVariables(string[] paths)
        {
            if (_simulations != null)
            {
                ISimulation sim = null;
                if (_simulations.Count > 0)
                {
                    // Only the first simulation in the collection is searched for these paths.
                    sim = _simulations[0];
                }
                if (sim != null)
                {
                    VariableCollection vc = sim.GetVariablesUsingPaths(paths);

                    if (vc.Count > 0)
                    {
                        // Paths that the simulation does not find are dropped; when none are
                        // found, nothing is added and no event is raised.
                        AddVariables(vc.ToArray());
                    }
                }
                else
                {
                    string sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                    string sMsg = Global.GetString("FailureGettingSimNoVarsAddedToCtl", Global.TgtResStr.messageBox, "VOModelVariableControl");
                    MessageBox.Show(this, sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before removing; the No button is the default. Returns true only
        /// when rows were removed, and returns false without a message when no controller is set.
        /// </summary>
        public bool RemoveSelectedVariables()
        {
            int[] iSelVarIds = GetSelectedVariableIDs();
            if (iSelVarIds.Length != 0)
            {
                DialogResult dialogResult = DialogResult.Yes;
                if (_modelVariableController != null)
                {
                    string sMsg1 = iSelVarIds.Length == 1 ?
                        Global.GetString("ToPermRemovePressYes", Global.TgtResStr.messageBox, "VOModelVariableControl") :
                        Global.GetString("ToPermRemoveMultiplePressYes", Global.TgtResStr.messageBox, "VOModelVariableControl");

                    string sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                    dialogResult = MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dialogResult == DialogResult.Yes)
                    {
                        gridView.BeginDataChange();
                        try
                        {
                            // Removal and the selection reset are bracketed by BeginDataChange and
                            // EndDataChange so the grid refreshes once, even if removal throws.
                            _modelVariableController.RemoveRows(iSelVarIds);
                            gridView.ClearSelection();
                            OnVariableDataChanged();
                        }
                        finally
                        {
                            gridView.EndDataChange();
                        }
                        return true;
                    }
                }
            }
            else
            {
                string sMsg1 = Global.GetString("SelectVariables", Global.TgtResStr.messageBox, "VOModelVariableControl");
                string sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }

            return false;
        }

        /// <summary>
        /// Sets each variable's units to those of its simulation. With nothing selected, the user
        /// is asked whether to apply it to all rows, and only Yes continues. This needs the
        /// concrete ModelVariableController; any other controller, or none, returns false without a
        /// message.
        /// </summary>
        public bool UpdateUnits()
        {
            int[] iSelVarIds = GetSelectedVariableIDs();

            int[] iModelVarIDs = null;

            string MsgCaption = BelneLia.ASWXL.Global.AppDisplayName;

            // If nothing is selected, ask the users if they want to update units for all variables
            if (iSelVarIds == null || iSelVarIds.Length == 0)
            {
                // Get all variables
                iModelVarIDs = GetAllVariableIDs();


                if (iModelVarIDs == null || iModelVarIDs.Length == 0)
                {
                    string strMsg = Global.GetString("NoVarsInMVO", Global.TgtResStr.messageBox, this);
                    System.Windows.Forms.MessageBox.Show(strMsg, MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                else
                {
                    string strMsg = Global.GetString("NoVarsSelected", Global.TgtResStr.messageBox, this);
                    if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(strMsg, MsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                    {
                        return false;
                    }
                    else
                    {
                        iSelVarIds = iModelVarIDs;
                    }
                }
            }

            // Update the Units and write out the properties that could not be updated.
            if (_modelVariableController != null && _modelVariableController is ModelVariableController)
            {
                BelneLia.ASWXL.Data.ModelVariableController controller = _modelVariableController as ModelVariableController;

                List<int> lstModelIdsNotUpdated = new List<int>();

                bool bStatus = controller.SetUnitsToSimUnits(iSelVarIds, ref lstModelIdsNotUpdated);

                // Write properties that where not updated...
                if (bStatus == false)
                {

                    // The message ends with the number of variables that could not be updated,
                    // taken from the list the controller filled.
                    string strMsg = Global.GetString("FollowingVarsCouldNotBeUpdated", Global.TgtResStr.messageBox, this) + lstModelIdsNotUpdated.Count;
                    System.Windows.Forms.MessageBox.Show(strMsg, MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }
            else
            {
                return false;
            }

            // Popup message displaying sucess
            string strMsg1 = Global.GetString("UnitUpdateSuccess", Global.TgtResStr.messageBox, this);
            System.Windows.Forms.MessageBox.Show(strMsg1, MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;
        }

        public void PasteFromClipboard()
        {
            // Needs pasteable clipboard content, a controller and a simulation collection; a
            // reference with no items is reported, and otherwise its items go through
            // AddVariables.
            if (SimulationClipboardHandler.CanPasteFromClipboard()
                && _modelVariableController != null && _simulations != null)
            {
                SimulationClipboardReference refVar =
                    SimulationClipboardHandler.GetReferenceFromClipboard(null);

                if (refVar != null)
                {
                    if (refVar.Items.Length == 0)
                    {
                        string sMsg1 = Global.GetString("NoVarFromClipboardTryBrowser", Global.TgtResStr.messageBox, "VOModelVariableControl");
                        string sCap = Global.GetString("SelectVariablesTitle", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                        MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        AddVariables(refVar.Items);
                    }
                }
            }
        }

        public void CopySelectedVariables()
        {
            // The ID check decides whether anything is selected; the text itself is then built
            // from the grid, including a header line of column captions.
            int[] iSelVarIds = GetSelectedVariableIDs();
            if (iSelVarIds.Length != 0)
            {
                string clipBoardText = GetSelectedText();
                Clipboard.SetDataObject(clipBoardText);

                String sMsg1 = Global.GetString("SelectedVarTxtToClipboard", Global.TgtResStr.messageBox, "VOModelVariableControl");
                String sCap = Global.GetString("SelectVariablesTitle", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }
            else
            {
                String sMsg1 = Global.GetString("YouMustFirstSelectTheVariables", Global.TgtResStr.messageBox, "VOModelVariableControl");
                String sCap = Global.GetString("BelneLiaMVO", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");

                MessageBox.Show(this, sMsg1, sCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// Lets the user choose a model variable set file (.atmvo) and imports
        /// its variables
        /// </summary>
        public void ImportVariables()
        {
            // After the file is chosen, the whole import runs inside a grid data change with a
            // wait cursor, and both are restored in finally even if the import throws.
            if (_modelVariableController != null)
            {
                OpenFileDialog theDialog = new OpenFileDialog();
                theDialog.CheckFileExists = true;
                theDialog.Title = Global.GetString("ImportModelVarsFromFile", Global.TgtResStr.misc, "VOModelVariableControl");
                theDialog.InitialDirectory = System.Environment.CurrentDirectory;
                theDialog.Multiselect = false;
                theDialog.RestoreDirectory = true;
                theDialog.ValidateNames = true;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Global.GetString("ModelVarSetFileFilter", Global.TgtResStr.misc, "VOModelVariableControl"));
                    sb.Append(" (*.atmvo)|*.atmvo|");
                    sb.Append(Global.GetString("AllFilesFileFilter", Global.TgtResStr.misc, "VOModelVariableControl"));
                    sb.Append(" (*.*)|*.*");
                    theDialog.Filter = sb.ToString();
                }
                catch
                { }
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Cursor oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    gridView.BeginDataChange();
                    try
                    {
                        ImportFromXmlFile(theDialog.FileName);
                    }
                    finally
                    {
                        gridView.EndDataChange();
                        Cursor.Current = oldCursor;
                    }
                }
            }
        }

        // since this results in an xml filename being used, this will always be a valid xml
        // file
        public void ExportVariables()
        {
            // With nothing selected, the user is asked whether to export everything, and only Yes
            // continues; ExportToXmlFile then falls back to all rows itself.
            if (_modelVariableController != null)
            {
                int[] iSelVarIds = GetSelectedVariableIDs();
                if (iSelVarIds.Length == 0)
                {
                    if (MessageBox.Show(Global.GetString("DoYouWantAllVarsExported",
                        Global.TgtResStr.messageBox, "VOModelVariableControl"), Global.GetString("ExportAllVars",
                        Global.TgtResStr.messageBoxTitle, "VOModelVariableControl"), MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                }
                SaveFileDialog theDialog = new SaveFileDialog();
                theDialog.CheckPathExists = true;
                theDialog.Title = Global.GetString("ExportModelVarToFile", Global.TgtResStr.misc, "VOModelVariableControl");
                theDialog.InitialDirectory = System.Environment.CurrentDirectory;
                try
                {
                    // The dialog starts in the active workbook's folder when it has one; any
                    // failure while reading it leaves the current directory.
                    if (Global.Application != null && Global.Application.ActiveWorkbook != null &&
                        Global.Application.ActiveWorkbook.UnderlyingObject != null)
                    {
                        if (!string.IsNullOrEmpty(Global.Application.ActiveWorkbook.UnderlyingObject.Path))
                        {
                            theDialog.InitialDirectory = Global.Application.ActiveWorkbook.UnderlyingObject.Path;
                        }
                    }
                }
                catch{}
                theDialog.RestoreDirectory = true;
                theDialog.AddExtension = true;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Global.GetString("ModelVarSetFileFilter", Global.TgtResStr.misc, "VOModelVariableControl"));
                    sb.Append(" (*.atmvo)|*.atmvo|");
                    sb.Append(Global.GetString("AllFilesFileFilter", Global.TgtResStr.misc, "VOModelVariableControl"));
                    sb.Append(" (*.*)|*.*");
                    theDialog.Filter = sb.ToString();
                }
                catch
                { }
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string filename = theDialog.FileName;
                    // The extension check ignores case: "vars" becomes "vars.atmvo", and
                    // "VARS.ATMVO" is left unchanged.
                    if (!filename.ToLower().EndsWith(".atmvo"))
                        filename += ".atmvo";
                    ExportToXmlfile(filename);
                }
            }
        }

        #endregion

        /// <summary>
        /// We use a class to store our organized simulation data to facilitate a cleaner
        /// output to the file.
        /// </summary>
        private class SimulationData
        {
            /// <summary>
            /// Each dictionary is one exported variable, mapping a column name to its text value;
            /// entries are added in table column order, and the export writes them in that order.
            /// </summary>
            public List<Dictionary<string,string>> variables = new List<Dictionary<string,string>>();
            public string SimulationName = "";
            public string SimulationFullPath = "";
        }
    }
} 

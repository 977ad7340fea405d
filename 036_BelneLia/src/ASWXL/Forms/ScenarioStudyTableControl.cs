/*
 * Shows the active workbook's scenario study tables in a multi-select grid with description,
 * title-row flag, range and header-row flag columns. Create, modify, remove, restore and
 * go-to-range actions are reached from a context menu and the toolbar, and each one delegates to a
 * base-class method. The constructor hands the grid to the base class, hides the toolbar buttons
 * that do not apply here, and listens to the table controller of the workbook active at that
 * moment. The restore button is recomputed both on selection change and on the controller's
 * disconnect/restore event. UpdateState and the menu Popup handler set the other items' enabled
 * state from feature access and the current selection.
 */
using System;
using DevExpress.Utils;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Collections.Generic;
using BelneLia.ASWXL.Data;



using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;



namespace BelneLia.ASWXL.Forms
{
	/// <summary>
	/// This tool is used for viewing Scenario study tables
	/// </summary>
	public class ScenarioStudyTableControl : BaseParentControl
	{
        #region local variables
        //controls
        private ASWGridView gridView1;
        private ASWGrid gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AddressColumn;
        private DevExpress.XtraGrid.Columns.GridColumn hasTitleColumn;
        private DevExpress.XtraGrid.Columns.GridColumn hasHeaders;
        private System.Windows.Forms.MenuItem createTableMenuItem;
        private System.Windows.Forms.MenuItem findRangeMenuItemSeparator;
        private System.Windows.Forms.MenuItem findRangeMenuItem;
        private System.Windows.Forms.ContextMenu tableContextMenu;
        
        private System.Windows.Forms.MenuItem restoreTableMenu;
        private System.Windows.Forms.MenuItem removeSelectionItem;
        private System.Windows.Forms.MenuItem modifyTableMenu;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarButtonItem btnRestoreTable;
		private ArrayList _rowViews = new ArrayList();
    #endregion

        // Workbook whose controller the restore table listener was added to.
        private Workbook _listenedWorkbook;

        /// <summary>
        /// Builds the designer controls first, because the field assignments and event hookups
        /// below use them.
        /// </summary>
        public ScenarioStudyTableControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Hands this grid and view to the base-class properties before BaseInitialize runs.
            GridControl = gridControl1;
            GridView = gridView1;

			// Any selection change re-evaluates whether the restore button can be used.
			gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);
            
            // Hides the profile, scenario-table, view-properties and update-units buttons, which
            // come from the base toolbar and are not used by this control.
            btnProfileTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnScenarioTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;            
            btnViewProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnUpdateUnits.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            
            BaseInitialize();

            // Subscribes to the controller of the workbook active at construction; Dispose
            // unsubscribes from the same one.
            if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
            {
                Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.TableDisconnectedOrRestored += new EventHandler(Controller_TableDisconnected);
                _listenedWorkbook = Global.Application.ActiveWorkbook;
            }
        }

        /// <summary>
        /// Runs when the controller reports a table disconnected or restored, so the restore button
        /// follows a status change even if the selection stays the same.
        /// </summary>
        private void Controller_TableDisconnected(object sender, EventArgs e)
        {
            UpdateRestoreButtonState();
        }
        /// <summary>
        /// Disposes the custom variable control
        /// </summary>
        /// <param name="disposing">Whether to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup happens only when disposing is true, while base.Dispose is called on
            // both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (_listenedWorkbook != null && _listenedWorkbook.DataSetController.ScenarioStudyTableController != null)
                {
                    // Removing a newly built delegate works because delegates compare equal by
                    // target and method. Clearing the field afterwards stops a second Dispose from
                    // unsubscribing again.
                    _listenedWorkbook.DataSetController.ScenarioStudyTableController.TableDisconnectedOrRestored -= new EventHandler(Controller_TableDisconnected);
                    _listenedWorkbook = null;
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioStudyTableControl));
			this.gridView1 = new ASWGridView();
			this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.hasTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.AddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.hasHeaders = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControl1 = new ASWGrid();
			this.tableContextMenu = new System.Windows.Forms.ContextMenu();
			this.createTableMenuItem = new System.Windows.Forms.MenuItem();
			this.removeSelectionItem = new System.Windows.Forms.MenuItem();
			this.restoreTableMenu = new System.Windows.Forms.MenuItem();
			this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
			this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
			this.modifyTableMenu = new System.Windows.Forms.MenuItem();
			this.btnRestoreTable = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.btnRestoreTable});
			// 
			// barEdit
			// 
			this.barEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																								 new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreTable)});
			// 
			// barPrimary
			// 
			this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									 new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreTable)});
			// 
			// btnRestoreTable
			// 
			this.btnRestoreTable.Caption = Strings.RestoreTable;
			this.btnRestoreTable.Enabled = false;
			this.btnRestoreTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoreTable_ItemClick);
			this.btnRestoreTable.Name = "btnRestoreTable";
			// 
			// propertyGrid
			// 
			this.propertyGrid.Location = new System.Drawing.Point(504, 0);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(176, 352);
			this.propertyGrid.Visible = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(501, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 352);
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.descriptionColumn,
																							 this.hasTitleColumn,
																							 this.AddressColumn,
																							 this.hasHeaders});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsDetail.SmartDetailExpand = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			// 
			// descriptionColumn
			// 
			resources.ApplyResources(this.descriptionColumn, "descriptionColumn");
			this.descriptionColumn.FieldName = "Description";
			this.descriptionColumn.Name = "descriptionColumn";
			this.descriptionColumn.VisibleIndex = 0;
			this.descriptionColumn.Width = 200;
			// 
			// hasTitleColumn
			// 
			resources.ApplyResources(this.hasTitleColumn, "hasTitleColumn");
			this.hasTitleColumn.FieldName = "HasDescriptionRow";
			this.hasTitleColumn.Name = "hasTitleColumn";
			this.hasTitleColumn.VisibleIndex = 1;
			// 
			// AddressColumn
			// 
			resources.ApplyResources(this.AddressColumn, "AddressColumn");
			this.AddressColumn.FieldName = "Range";
			this.AddressColumn.Name = "AddressColumn";
			this.AddressColumn.VisibleIndex = 2;
			this.AddressColumn.Width = 200;
			// 
			// hasHeaders
			// 
			resources.ApplyResources(this.hasHeaders, "hasHeaders");
			this.hasHeaders.FieldName = "HasHeaderRow";
			this.hasHeaders.Name = "hasHeaders";
			this.hasHeaders.VisibleIndex = 3;
			//
			// gridControl1
			// 
			this.gridControl1.ContextMenu = this.tableContextMenu;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gridControl1.EmbeddedNavigator
			// 
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(501, 352);
			this.gridControl1.TabIndex = 7;
			this.gridControl1.Text = "gridControl1";
			this.gridControl1.UseEmbeddedNavigator = true;
			// 
			// tableContextMenu
			// 
			this.tableContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.createTableMenuItem,
																							 this.modifyTableMenu,
																							 this.restoreTableMenu,
																							 this.removeSelectionItem,
																							 this.findRangeMenuItemSeparator,
																							 this.findRangeMenuItem});
			this.tableContextMenu.Popup += new System.EventHandler(this.tableContextMenu_Popup);

			// 
			// createTableMenuItem
			// 
			this.createTableMenuItem.Index = 0;
			this.createTableMenuItem.Text = Strings.CreateTable;
			this.createTableMenuItem.Click += new System.EventHandler(this.createTableMenuItem_Click);
			this.createTableMenuItem.Enabled = LookUpAccessTable("InsertVarTable");
			this.btnCreateTable.Enabled = createTableMenuItem.Enabled;

			// 
			// removeSelectionItem
			// 
			this.removeSelectionItem.Index = 3;
			this.removeSelectionItem.Text = Strings.DeleteSelectedTables;
			this.removeSelectionItem.Click += new System.EventHandler(this.removeSelectionItem_Click);
			this.removeSelectionItem.Enabled = LookUpAccessTable("RemoveVarTable");
			this.btnRemoveRows.Enabled = removeSelectionItem.Enabled;
			// 
			// findRangeMenuItemSeparator
			// 
			this.findRangeMenuItemSeparator.Index = 4;
			this.findRangeMenuItemSeparator.Text = "-";
			// 
			// findRangeMenuItem
			// 
			this.findRangeMenuItem.Index = 5;
			this.findRangeMenuItem.Text = Strings.ModelVariableControl_misc_GotoRangeInWorksheet;
			this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);

			
			// 
			// modifyTableMenu
			// 
			this.modifyTableMenu.Index = 1;
			this.modifyTableMenu.Text = Strings.ModifyTable;
			this.modifyTableMenu.Click += new System.EventHandler(this.modifyTableMenu_Click);
			this.modifyTableMenu.Enabled = LookUpAccessTable("ModifyVarTable");

			// 
			// restoreTableMenu
			// 
			this.restoreTableMenu.Index = 2;
			this.restoreTableMenu.Text = Strings.RMBRestoreTable;
			this.restoreTableMenu.Click += new System.EventHandler(this.restoreTableMenu_Click);

			// 
			// ScenarioStudyTable
			// 
			this.Controls.Add(this.gridControl1);
			this.Name = "ScenarioStudyTableControl";
			this.Size = new System.Drawing.Size(680, 352);
			this.Controls.SetChildIndex(this.propertyGrid, 0);
			this.Controls.SetChildIndex(this.splitter1, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        #region properties
        /// <summary>
        /// Gets the proper controller for this worksheets control
        /// </summary>
        protected override BelneLia.ASWXL.Data.ParentTableController TableController
        {
            // Returns null when no workbook is active, so callers such as UpdateState must check
            // for null before using the controller.
            get
            {
                if (ActiveWorkbook == null)
                {
                    return null;
                }
                return ActiveWorkbook.DataSetController.ScenarioStudyTableController;
            }
        }
        #endregion
        #region private methods
        protected override void OnEmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Intercepts the navigator's Append button and marks it handled, so the grid does not
            // add its own blank row. The create-table flow runs instead.
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                e.Handled = true;
                CreateTable();
            }
            base.OnEmbeddedNavigator_ButtonClick(sender, e);
        }
        private void tableContextMenu_Popup(object sender, EventArgs e)
        {
            // Rebuilds the go-to submenu for the current selection, and the separator is shown or
            // hidden together with it.
            BuildGotoMenu(findRangeMenuItem);
            findRangeMenuItemSeparator.Visible = findRangeMenuItem.Visible;
			int [] rows = GridView.GetSelectedRows();
			// A null selection disables every selection-based item. The create item is left as it
			// was.
			if (rows == null)
			{
				findRangeMenuItem.Enabled = false;
				removeSelectionItem.Enabled = false;
				modifyTableMenu.Enabled = false;
				restoreTableMenu.Enabled = false;
				return;
			}
			findRangeMenuItem.Enabled = true;
			// Removal only needs some selection plus the RemoveVarTable access right, so it also
			// works with several rows.
			removeSelectionItem.Enabled = LookUpAccessTable("RemoveVarTable");

            // Modify and restore are limited to exactly one selected row, and restore starts
            // disabled until the row's status shows otherwise.
            if (rows != null && rows.Length == 1)
            {
                modifyTableMenu.Enabled = LookUpAccessTable("ModifyVarTable");
                restoreTableMenu.Enabled = false;

                DataRowView view = GridView.GetRow(rows[0]) as DataRowView;

                if (view != null)
                {
                    ASWXLData.ScenarioTableRow row = view.Row as ASWXLData.ScenarioTableRow;
                    if (row != null)
                    {
                        if (!row.IsStatusNull())
                        {
                            // For one selected row whose Status is "Disconnected", modify and
                            // go-to are turned off and restore is turned on. A null status is
                            // treated like a connected table.
                            if (row.Status == "Disconnected")
                            {
                                modifyTableMenu.Enabled = false;
                                findRangeMenuItem.Enabled = false;
                                restoreTableMenu.Enabled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // When zero or several rows are selected, modify and restore are both disabled.
                modifyTableMenu.Enabled = false;
                restoreTableMenu.Enabled = false;
            }

            
        }

        
        private void restoreTableMenu_Click(object sender, System.EventArgs e)
        {
            // The context-menu restore and the toolbar restore button both lead to the same
            // RestoreSelection call.
            RestoreSelection();
        }


        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateRestoreButtonState();
        }

        
        /// <summary>
        /// Starts disabled and enables only in one case. For example, two selected rows that are
        /// both "Disconnected" leave the button off, because the count check fails.
        /// </summary>
        private void UpdateRestoreButtonState()
        {
            btnRestoreTable.Enabled = false;
            int[] rows = GridView.GetSelectedRows();
            if (rows != null && rows.Length == 1)
            {
                DataRowView view = GridView.GetRow(rows[0]) as DataRowView;

                if (view != null)
                {
                    ASWXLData.ScenarioTableRow row = view.Row as ASWXLData.ScenarioTableRow;
                    if (row != null)
                    {
                        if (!row.IsStatusNull())
                        {
                            if (row.Status == "Disconnected")
                            {
                                btnRestoreTable.Enabled = true;
                            }
                        }
                    }
                }
            }
        }

        private void RestoreTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RestoreSelection();
        }

        private void createTableMenuItem_Click(object sender, EventArgs e)
        {
            CreateTable();
        }

        private void removeSelectionItem_Click(object sender, System.EventArgs e)
        {
            RemoveSelection();
        }

        private void modifyTableMenu_Click(object sender, System.EventArgs e)
        {
            ModifySelection();
        }

        /// <summary>
        /// Passes straight through to the base go-to-range behaviour. It is wired to the context
        /// menu's find-range item.
        /// </summary>
        protected override void GotoSingleRange_Click(object sender, System.EventArgs e)
        {
            base.GotoSingleRange_Click(sender, e);
		}

        #endregion

        /// <summary>
        /// Each action needs both the controller's own feature name and the matching fixed access
        /// name. For example, create is enabled only if CreateTableFeature and "InsertVarTable" are
        /// both accessible.
        /// </summary>
        protected override void UpdateState()
        {
            if (TableController != null)
            {
                if (Global.Application != null)
                {
                    Workbook activeWorkbook = Global.Application.ActiveWorkbook;
                    if (activeWorkbook != null)
                    {
                        bool createTable = activeWorkbook.CanAccessFeature(this.TableController.CreateTableFeature) &&
                            activeWorkbook.CanAccessFeature("InsertVarTable");
                        bool removeRows = activeWorkbook.CanAccessFeature(this.TableController.RemoveTableFeature) &&
                            activeWorkbook.CanAccessFeature("RemoveVarTable");
                        bool moveTable = activeWorkbook.CanAccessFeature(this.TableController.MoveTableFeature);
                        bool modifyTable = activeWorkbook.CanAccessFeature(this.TableController.ModifyTableFeature) &&
                            activeWorkbook.CanAccessFeature("ModifyVarTable");
                        this.btnCreateTable.Enabled = createTable;
                        this.btnRemoveRows.Enabled = removeRows;

                        this.createTableMenuItem.Enabled = createTable;
                        this.removeSelectionItem.Enabled = removeRows;
                        // This value ignores the selection, and the Popup handler narrows it again
                        // when the menu opens.
                        modifyTableMenu.Enabled = modifyTable;

                    }
                }
            }
            // The base update runs even when there is no controller or active workbook, in which
            // case the items above are left unchanged.
            base.UpdateState();
        }
        
	}
}

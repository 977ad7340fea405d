/*
 * Shows the active workbook's profile model variable tables in a grid and offers create, modify,
 * remove, restore and go-to-range commands through a context menu, the embedded navigator and
 * toolbar buttons. The grid columns bind by field name to Description, HasDescriptionRow, Range
 * and HasHeaderRow. The constructor subscribes to the active workbook's table controller so that
 * disconnect or restore events refresh the restore button, and Dispose removes that subscription.
 * Enabled states come from two places: UpdateState checks workbook features and access keys, and
 * the menu popup and selection handlers check the selection and the row Status. The actual table
 * operations are handed to inherited methods such as CreateTable and RestoreSelection.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using BelneLia.ASWXL.Data;
using DevExpress.XtraEditors;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Drawing;
using DevExpress.XtraVerticalGrid;

namespace BelneLia.ASWXL.Forms
{
    public class ProfileModelVarTableControl : BaseParentControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        // Workbook whose controller the restore table listener was added to.
        private Workbook _listenedWorkbook;

        public ProfileModelVarTableControl()
        {
            // InitializeComponent creates gridControl1 and gridView1, so it has to run before they
            // are handed to the base GridControl and GridView properties.
            InitializeComponent();
            this.GridControl = this.gridControl1;
            this.GridView = this.gridView1;
            this.GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);
            
            // These inherited toolbar buttons are never shown on this control, so hiding them
            // before BaseInitialize keeps them out of the bar.
            this.btnProfileTable.Visibility = BarItemVisibility.Never;
            this.btnScenarioTable.Visibility = BarItemVisibility.Never;
            this.btnViewProperties.Visibility = BarItemVisibility.Never;
            this.btnUpdateUnits.Visibility = BarItemVisibility.Never;

            base.BaseInitialize();

            // The handler is attached to the controller of the workbook active at construction.
            // Dispose detaches from that same workbook's controller.
            if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
            {
                // Subscribe to Table disconnected event
                Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.TableDisconnectedOrRestored += new EventHandler(Controller_TableDisconnected);
                // Keeping the workbook lets Dispose unsubscribe from this same controller even if
                // another workbook becomes active later; if none was active, the field stays null
                // and Dispose skips the removal.
                _listenedWorkbook = Global.Application.ActiveWorkbook;
            }
        }

		#region Event handling

        /// <summary>
        /// Updates the restore button state when a table is disconnected or restored.
        /// </summary>
        private void Controller_TableDisconnected(object sender, EventArgs e)
        {
            // The event fires for both disconnects and restores, so the button state is recomputed
            // from the current selection instead of from the event data.
            this.UpdateRestoreButtonState();
        }

        /// <summary>
        ///  <see cref="DevExpress.XtraEditors.XtraUserControl.Dispose"/>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Removing a newly built delegate works because .NET delegates compare equal when
                // their target and method match.
                if (_listenedWorkbook != null && _listenedWorkbook.DataSetController.ProfileModelVarTableController != null)
                {
	                // UnSubscribe Table disconnected event
    	            _listenedWorkbook.DataSetController.ProfileModelVarTableController.TableDisconnectedOrRestored -= new EventHandler(Controller_TableDisconnected);
    	            // Clearing the field means a later Dispose call does not try to unsubscribe a
    	            // second time.
    	            _listenedWorkbook = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private ASWGridView gridView1;
        /// <summary>
        /// Selection, context menu and navigator events on this grid drive every command in the
        /// control.
        /// </summary>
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
        private ArrayList _rowViews = new ArrayList();

        private System.Windows.Forms.MenuItem modifyTableMenu;
        /// <summary>
        /// Starts disabled; only UpdateRestoreButtonState turns it on, for a single disconnected
        /// row.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnRestoreTable;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileModelVarTableControl));
            this.gridView1 = new BelneLia.ASWXL.ASWGridView();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hasTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hasHeaders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new BelneLia.ASWXL.ASWGrid();
            this.tableContextMenu = new System.Windows.Forms.ContextMenu();
            this.createTableMenuItem = new System.Windows.Forms.MenuItem();
            this.removeSelectionItem = new System.Windows.Forms.MenuItem();
            this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
            this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
            this.modifyTableMenu = new System.Windows.Forms.MenuItem();
            this.restoreTableMenu = new System.Windows.Forms.MenuItem();
            this.btnRestoreTable = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barEdit
            // 
            this.barManager1.Items.Add(this.btnRestoreTable);
            this.barEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreTable));
            // 
            // barPrimary
            // 
            this.barPrimary.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreTable));
            // 
            // btnRestoreTable
            // 
            this.btnRestoreTable.Caption = global::BelneLia.ASWXL.Strings.RestoreTable;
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
            this.createTableMenuItem.Text = global::BelneLia.ASWXL.Strings.CreateTable;
            this.createTableMenuItem.Click += new System.EventHandler(this.createTableMenuItem_Click);
            this.createTableMenuItem.Enabled = BaseGridControl.LookUpAccessTable("InsertVarTable");
            this.btnCreateTable.Enabled = (createTableMenuItem.Enabled == true);
            // 
            // removeSelectionItem
            // 
            this.removeSelectionItem.Index = 3;
            this.removeSelectionItem.Text = global::BelneLia.ASWXL.Strings.DeleteSelectedTables;
            this.removeSelectionItem.Click += new System.EventHandler(this.removeSelectionItem_Click);
            this.removeSelectionItem.Enabled = BaseGridControl.LookUpAccessTable("RemoveVarTable");
            this.btnRemoveRows.Enabled = (removeSelectionItem.Enabled == true);
            // 
            // findRangeMenuItemSeparator
            // 
            this.findRangeMenuItemSeparator.Index = 4;
            this.findRangeMenuItemSeparator.Text = "-";
            // 
            // findRangeMenuItem
            // 
            this.findRangeMenuItem.Index = 5;
            this.findRangeMenuItem.Text = global::BelneLia.ASWXL.Strings.ModelVariableControl_misc_GotoRangeInWorksheet;
            this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);
            // 
            // modifyTableMenu
            // 
            this.modifyTableMenu.Index = 1;
            this.modifyTableMenu.Text = global::BelneLia.ASWXL.Strings.ModifyTable;
            this.modifyTableMenu.Click += new System.EventHandler(this.modifyTableMenu_Click);
            this.modifyTableMenu.Enabled = BaseGridControl.LookUpAccessTable("ModifyVarTable");
            // 
            // restoreTableMenu
            // 
            this.restoreTableMenu.Index = 2;
            this.restoreTableMenu.Text = global::BelneLia.ASWXL.Strings.RMBRestoreTable;
            this.restoreTableMenu.Click += new System.EventHandler(this.restoreTableMenu_Click);
            // 
            // ProfileModelVarTableControl
            // 
            this.Controls.Add(this.gridControl1);
            this.Name = "ProfileModelVarTableControl";
            this.Size = new System.Drawing.Size(680, 352);
            this.Controls.SetChildIndex(this.propertyGrid, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>Forward TableController access to the ProfileModelVarTableController.</summary>
        protected override ParentTableController TableController
        {
            // This follows the control's ActiveWorkbook, which can differ from _listenedWorkbook,
            // and returns null when no workbook is active, so callers must check for null.
            get
            {
                if (this.ActiveWorkbook == null)
                {
                    return null;
                }
                else
                {
                    return this.ActiveWorkbook.DataSetController.ProfileModelVarTableController;
                }
            }
        }

        protected override void OnEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator's Append is intercepted so the grid does not add a blank row;
            // e.Handled is set before the checks, so the default append stays suppressed even when
            // creation is refused.
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                e.Handled = true;
                // The cast assumes TableController is a ProfileModelVarTableController; if no
                // workbook is active, TableController is null and nothing is created.
                if (this.TableController == null)
                    return;
                if (((ProfileModelVarTableController)this.TableController).CanCreateProfileTable() == false)
                    return;
                this.CreateTable();   
            }

            // The base handler still runs for every button, Append included, after local handling.
            base.OnEmbeddedNavigator_ButtonClick(sender, e);
        }

        #region Contextmenu 
        /// <summary>
        /// Update context menu availability based on the current selection
        /// </summary>
        private void tableContextMenu_Popup(object sender, EventArgs e)
        {
            // BuildGotoMenu may hide the go-to item, and the separator follows its visibility so
            // that no stray divider is left.
            this.BuildGotoMenu(this.findRangeMenuItem);
            findRangeMenuItemSeparator.Visible = findRangeMenuItem.Visible;

            int[] selectedRows = this.GridView.GetSelectedRows();
            
            // A null selection disables all four selection-based commands, overriding whatever
            // UpdateState last set.
            if (selectedRows == null)
            {
                this.findRangeMenuItem.Enabled = false;
                this.removeSelectionItem.Enabled = false;
                this.modifyTableMenu.Enabled = false;
                this.restoreTableMenu.Enabled = false;
                
            }
            else
            {
                this.findRangeMenuItem.Enabled = true;
                // Removal is offered for any non-null selection array, including several rows, as
                // long as the "RemoveVarTable" access key allows it.
                this.removeSelectionItem.Enabled = BaseGridControl.LookUpAccessTable("RemoveVarTable");
            
                // With one connected row, modify follows the "ModifyVarTable" key and restore
                // stays off; with one row whose Status is "Disconnected", modify and go-to are
                // turned off and restore is turned on.
                if (selectedRows != null && selectedRows.Length == 1)
                {
                    this.modifyTableMenu.Enabled = BaseGridControl.LookUpAccessTable("ModifyVarTable");
                    this.restoreTableMenu.Enabled = false;
                        
                    DataRowView dataRowView = this.GridView.GetRow(selectedRows[0]) as DataRowView;
                    if (dataRowView != null)
                    {
                        ASWXLData.ProfileModelVarTableRow row = (dataRowView.Row as ASWXLData.ProfileModelVarTableRow);
                        // IsStatusNull is checked first because the typed row's Status accessor
                        // throws when the column holds DBNull.
                        if (row != null && !row.IsStatusNull() && row.Status == "Disconnected")
                        {
                            this.modifyTableMenu.Enabled = false;
                            this.findRangeMenuItem.Enabled = false;
                            this.restoreTableMenu.Enabled = true;
                        }
                    }
                }
                else
                {
                    /*
                     * When nothing or multiple rows are selected
                     * - don't give the user a chance to restore the selection
                     * - nor give the user the option to modify
                     */
                    this.modifyTableMenu.Enabled = false;
                    this.restoreTableMenu.Enabled = false;
                }
            }


        }
        /// <summary>
        /// The context menu item and the toolbar button both end in RestoreSelection, so restoring
        /// behaves the same from either place.
        /// </summary>
        private void restoreTableMenu_Click(object sender, EventArgs e)
        {
            this.RestoreSelection();
        }
        #endregion

        #region Restore row button on the ribbon bar
        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.UpdateRestoreButtonState();
        }

        /// <summary>
        /// The button is reset to disabled first, so every path that fails the
        /// single-disconnected-row test leaves it off; this test matches the one used for the
        /// context menu's restore item.
        /// </summary>
        private void UpdateRestoreButtonState()
        {
            this.btnRestoreTable.Enabled = false;

            int[] selectedRows = this.GridView.GetSelectedRows();
            // For example, if two rows are selected, even two disconnected ones, the button stays
            // disabled.
            if (selectedRows != null && selectedRows.Length == 1)
            {
                DataRowView dataRowView = this.GridView.GetRow(selectedRows[0]) as DataRowView;
                if (dataRowView != null)
                {
                    ASWXLData.ProfileModelVarTableRow row = (dataRowView.Row as ASWXLData.ProfileModelVarTableRow);
                    if (row != null && !row.IsStatusNull() && row.Status == "Disconnected")
                    {
                        this.btnRestoreTable.Enabled = true;
                    }
                }
            }
        }

        private void RestoreTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RestoreSelection();
        }
        #endregion

        #region Menu handlers
        /// <summary>
        /// Each menu handler only hands the work to the matching inherited selection or creation
        /// method.
        /// </summary>
        private void createTableMenuItem_Click(object sender, EventArgs e)
        {
            this.CreateTable();
        }

        private void removeSelectionItem_Click(object sender, EventArgs e)
        {
            this.RemoveSelection();
        }

        private void modifyTableMenu_Click(object sender, EventArgs e)
        {
            this.ModifySelection();
        }
        #endregion

        /// <summary>
        /// Only the base behavior runs here; no extra checks are added for this table type.
        /// </summary>
        protected override void GotoSingleRange_Click(object sender, EventArgs e)
        {
            base.GotoSingleRange_Click(sender, e);
        }

        #region SetVisible menu toggled UI elements
        protected override void UpdateState()
        {
            // When there is no controller or application, the enabled states are left unchanged
            // and only the base update runs.
            if (this.TableController != null && Global.Application != null)
            {
                Workbook workbook = Global.Application.ActiveWorkbook;
                if (workbook != null)
                {
                    // Each command needs both the workbook feature named by the controller and the
                    // access-table key; for example, if the remove feature is granted but
                    // "RemoveVarTable" is denied, both the remove button and the remove menu item
                    // are disabled.
                    bool createEnabled = workbook.CanAccessFeature(TableController.CreateTableFeature) && BaseGridControl.LookUpAccessTable("InsertVarTable");
                    bool removeEnabled = workbook.CanAccessFeature(TableController.RemoveTableFeature) && BaseGridControl.LookUpAccessTable("RemoveVarTable");
                    bool moveEnabled = workbook.CanAccessFeature(TableController.MoveTableFeature);
                    bool modifyEnabled = workbook.CanAccessFeature(TableController.ModifyTableFeature) && BaseGridControl.LookUpAccessTable("ModifyVarTable");

                    this.btnCreateTable.Enabled = createEnabled;
                    this.btnRemoveRows.Enabled = removeEnabled;

                    this.createTableMenuItem.Enabled = createEnabled;
                    this.removeSelectionItem.Enabled = removeEnabled;
                    // The context menu popup recomputes these menu states from the selection each
                    // time it opens, so these values hold only until then.
                    this.modifyTableMenu.Enabled = modifyEnabled;
                }
            }
            // The base update runs after the local enabled states are set.
            base.UpdateState();
        }
        #endregion
    }
}

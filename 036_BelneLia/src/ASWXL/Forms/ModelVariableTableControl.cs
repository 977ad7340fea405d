/*
 * Shows the active workbook's model variable tables in a grid with four columns: description,
 * title-row flag, range and header-row flag. It offers create, modify, restore, remove, template
 * and go-to actions through a context menu and toolbar buttons. Restore is enabled only when
 * exactly one selected row has Status "Disconnected". That rule is checked again on each selection
 * change and each TableDisconnectedOrRestored event from the workbook's controller. Feature-access
 * lookups decide which of the other actions are enabled.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
	public class ModelVariableTableControl : BaseParentControl
	{
		private ASWGridView gridView1;
		private ASWGrid gridControl1;
		private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
		private DevExpress.XtraGrid.Columns.GridColumn AddressColumn;
        private DevExpress.XtraGrid.Columns.GridColumn hasTitleColumn;
        private DevExpress.XtraGrid.Columns.GridColumn hasHeaders;
        private System.Windows.Forms.MenuItem createTableMenuItem;
        private System.Windows.Forms.MenuItem findRangeMenuItemSeparator;
		
		private System.Collections.ArrayList _rowViews = new ArrayList();
        private System.Windows.Forms.MenuItem findRangeMenuItem;
        private System.Windows.Forms.ContextMenu tableContextMenu;
        private System.Windows.Forms.MenuItem removeSelectionItem;
        private System.Windows.Forms.MenuItem modifyTableMenu;
        private System.Windows.Forms.MenuItem restoreTableMenu;
        private System.Windows.Forms.MenuItem menuSeparator;		
        private System.Windows.Forms.MenuItem createTableTemplateMenuItem;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarButtonItem btnRestoreTable;

        // Workbook whose controller the restore table listener was added to.
        private Workbook _listenedWorkbook;

        public ModelVariableTableControl()
            : base()
        {
            this.InitializeComponent();
            GridControl = gridControl1;
            GridView = gridView1;

            this.GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView_SelectionChanged);

            // Model variable table has no dependent tables, so hide this
            this.btnProfileTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // These buttons come from the base control and are hidden permanently for this table
            // type.
            this.btnScenarioTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnViewProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateUnits.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Runs after the grid, view and button visibility are set up, so base initialization
            // sees the final configuration.
            this.BaseInitialize();

            // Listen for restore table event
            if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
            {
                Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.TableDisconnectedOrRestored += new EventHandler(this.Controller_TableDisconnected);
                // Remembered so Dispose detaches from this same workbook even if the active
                // workbook has changed since.
                _listenedWorkbook = Global.Application.ActiveWorkbook;
            }
        }

        private void Controller_TableDisconnected(object sender, EventArgs e)
        {
            // A table's status may have changed under the current selection, so the restore button
            // is re-evaluated.
            UpdateRestoreButtonState();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                // Stop listening for restore table event
                if (_listenedWorkbook != null && _listenedWorkbook.DataSetController.ModelVarTableController != null)
                {
                    // Removing through a new delegate works because delegates compare equal by
                    // target and method. Clearing the field makes a second Dispose skip this
                    // block.
                    _listenedWorkbook.DataSetController.ModelVarTableController.TableDisconnectedOrRestored -= new EventHandler(this.Controller_TableDisconnected);
                    _listenedWorkbook = null;
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ModelVariableTableControl));
            NaturalStringComparer naturalStringComparer1 = new NaturalStringComparer();
            this.gridView1 = new BelneLia.ASWXL.ASWGridView();
			this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hasTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.AddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hasHeaders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new BelneLia.ASWXL.ASWGrid();
            this.tableContextMenu = new System.Windows.Forms.ContextMenu();
            this.createTableMenuItem = new System.Windows.Forms.MenuItem();
            this.modifyTableMenu = new System.Windows.Forms.MenuItem();
            this.restoreTableMenu = new System.Windows.Forms.MenuItem();
            this.removeSelectionItem = new System.Windows.Forms.MenuItem();
            this.menuSeparator = new System.Windows.Forms.MenuItem();
            this.createTableTemplateMenuItem = new System.Windows.Forms.MenuItem();
            this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
            this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
            this.btnRestoreTable = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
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
            this.btnRestoreTable.Caption = global::BelneLia.ASWXL.Strings.RestoreTable;
            this.btnRestoreTable.Enabled = false;
            this.btnRestoreTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoreTable_ItemClick);
            this.btnRestoreTable.Name = "btnRestoreTable";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            this.imageToolbar.Images.SetKeyName(0, "");
            this.imageToolbar.Images.SetKeyName(1, "");
            this.imageToolbar.Images.SetKeyName(2, "");
            this.imageToolbar.Images.SetKeyName(3, "");
            // 
            // propertyGrid
            // 
            resources.ApplyResources(this.propertyGrid, "propertyGrid");
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.descriptionColumn,
            this.hasTitleColumn,
            this.AddressColumn,
            this.hasHeaders});
            this.gridView1.DefaultStringComparer = naturalStringComparer1;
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
            // 
            // hasTitleColumn
            // 
            resources.ApplyResources(this.hasTitleColumn, "hasTitleColumn");
            this.hasTitleColumn.FieldName = "HasDescriptionRow";
            this.hasTitleColumn.Name = "hasTitleColumn";
            // 
            // AddressColumn
            // 
            resources.ApplyResources(this.AddressColumn, "AddressColumn");
            this.AddressColumn.FieldName = "Range";
            this.AddressColumn.Name = "AddressColumn";
            // 
            // hasHeaders
            // 
            resources.ApplyResources(this.hasHeaders, "hasHeaders");
            this.hasHeaders.FieldName = "HasHeaderRow";
            this.hasHeaders.Name = "hasHeaders";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenu = this.tableContextMenu;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tableContextMenu
            // 
            this.tableContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.createTableMenuItem,
            this.modifyTableMenu,
            this.restoreTableMenu,
            this.removeSelectionItem,
            this.menuSeparator,
            this.createTableTemplateMenuItem,
            this.findRangeMenuItemSeparator,
            this.findRangeMenuItem});
            this.tableContextMenu.Popup += new System.EventHandler(this.tableContextMenu_Popup);
            // 
            // createTableMenuItem
            // 
            this.createTableMenuItem.Index = 0;
            resources.ApplyResources(this.createTableMenuItem, "createTableMenuItem");
            this.createTableMenuItem.Click += new System.EventHandler(this.createTableMenuItem_Click);
            this.createTableMenuItem.Enabled = BaseGridControl.LookUpAccessTable("InsertVarTable");
            this.btnCreateTable.Enabled = this.createTableMenuItem.Enabled;
            // 
            // modifyTableMenu
            // 
            this.modifyTableMenu.Index = 1;
            resources.ApplyResources(this.modifyTableMenu, "modifyTableMenu");
            this.modifyTableMenu.Click += new System.EventHandler(this.modifyTableMenu_Click);
            this.modifyTableMenu.Enabled = BaseGridControl.LookUpAccessTable("ModifyVarTable");
            // 
            // restoreTableMenu
            // 
            this.restoreTableMenu.Index = 2;
            this.restoreTableMenu.Text = global::BelneLia.ASWXL.Strings.RMBRestoreTable;
            this.restoreTableMenu.Click += new System.EventHandler(this.restoreTableMenu_Click);
            // 
            // removeSelectionItem
            // 
            this.removeSelectionItem.Index = 3;
            resources.ApplyResources(this.removeSelectionItem, "removeSelectionItem");
            this.removeSelectionItem.Click += new System.EventHandler(this.removeSelectionItem_Click);
            this.removeSelectionItem.Enabled = BaseGridControl.LookUpAccessTable("RemoveVarTable");
            this.btnRemoveRows.Enabled = this.removeSelectionItem.Enabled;
            // 
            // menuSeparator
            // 
            this.menuSeparator.Index = 4;
            resources.ApplyResources(this.menuSeparator, "menuSeparator");
            // 
            // createTableTemplateMenuItem
            // 
            this.createTableTemplateMenuItem.Index = 5;
            resources.ApplyResources(this.createTableTemplateMenuItem, "createTableTemplateMenuItem");
            this.createTableTemplateMenuItem.Click += new System.EventHandler(this.createTableTemplateMenuItem_Click);
            // 
            // findRangeMenuItemSeparator
            // 
            this.findRangeMenuItemSeparator.Index = 6;
            resources.ApplyResources(this.findRangeMenuItemSeparator, "findRangeMenuItemSeparator");
            // 
            // findRangeMenuItem
            // 
            this.findRangeMenuItem.Index = 7;
            resources.ApplyResources(this.findRangeMenuItem, "findRangeMenuItem");
            this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);
            // 
            // ModelVariableTableControl
            // 
            this.Controls.Add(this.gridControl1);
            this.Name = "ModelVariableTableControl";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.propertyGrid, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		// Give BaseParentClass a reference to the right data
		protected override BelneLia.ASWXL.Data.ParentTableController TableController
		{
			get
			{
				// Returns null when no workbook is open. UpdateState checks for this before using
				// the controller.
				if (ActiveWorkbook == null)
				{
					return null;
				}
				return ActiveWorkbook.DataSetController.ModelVarTableController;
			}
		}

        protected override void OnEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                // The navigator's Append button runs this control's CreateTable instead of
                // appending a grid row. The event is marked handled before the base handler
                // receives it.
                e.Handled = true;
                CreateTable();
            }
            base.OnEmbeddedNavigator_ButtonClick(sender, e);
        }

        /// <summary>
        /// Enabled states are recomputed each time the menu opens, overriding the designer values
        /// set once at construction.
        /// </summary>
        private void tableContextMenu_Popup(object sender, System.EventArgs e)
        {
            // Build the goto menu panel
            this.BuildGotoMenu(this.findRangeMenuItem);
            // The separator follows the go-to item's visibility, as BuildGotoMenu left it.
            this.findRangeMenuItemSeparator.Visible = this.findRangeMenuItem.Visible;

            // Disable remove table if nothing is selected
            int[] selectedRows = this.GridView.GetSelectedRows();
            // With no selection array, every selection-based item is disabled.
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
                // Removing works for any number of selected rows, limited only by the access
                // lookup.
                this.removeSelectionItem.Enabled = BaseGridControl.LookUpAccessTable("RemoveVarTable");

                // Modify and restore need exactly one row. For example, a single row with Status
                // "Disconnected" disables modify and go-to and enables restore. With two rows
                // selected, modify and restore are off and remove still follows access.
                if (selectedRows != null && selectedRows.Length == 1)
                {
                    this.modifyTableMenu.Enabled = BaseGridControl.LookUpAccessTable("ModifyVarTable");
                    this.restoreTableMenu.Enabled = false;

                    System.Data.DataRowView dataRowView = this.GridView.GetRow(selectedRows[0]) as System.Data.DataRowView;

                    if (dataRowView != null)
                    {
                        if (dataRowView.Row is ASWXLData.ModelVarTableRow)
                        {
                            ASWXLData.ModelVarTableRow row = dataRowView.Row as ASWXLData.ModelVarTableRow;
                            // IsStatusNull is checked first, because reading a null column of a
                            // typed DataSet row throws.
                            if (!row.IsStatusNull() && row.Status == "Disconnected")
                            {
                                this.modifyTableMenu.Enabled = false;
                                this.findRangeMenuItem.Enabled = false;
                                this.restoreTableMenu.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    this.modifyTableMenu.Enabled = false;
                    this.restoreTableMenu.Enabled = false;
                }
            }
		}
		private void createTableMenuItem_Click(object sender, System.EventArgs e)
		{
			CreateTable();
		}

        private void removeSelectionItem_Click(object sender, System.EventArgs e)
        {
            RemoveSelection();
        }
        private void restoreTableMenu_Click(object sender, System.EventArgs e)
        {
            this.RestoreSelection();
        }
        private void modifyTableMenu_Click(object sender, System.EventArgs e)
        {
            this.ModifySelection();
        }
		private void createTableTemplateMenuItem_Click(object sender, System.EventArgs e)
		{
			CreateTableTemplate();
		}

        protected override void GotoSingleRange_Click(object sender, System.EventArgs e)
        {
            // Only forwards to the base implementation.
            base.GotoSingleRange_Click(sender, e);
        }

        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.UpdateRestoreButtonState();
        }

        private void UpdateRestoreButtonState()
        {
            // Starts disabled, so every path that fails a check (no selection, several rows, a
            // non-table row or a connected table) leaves the button off.
            this.btnRestoreTable.Enabled = false;
            int[] selectedRows = this.GridView.GetSelectedRows();

            if (selectedRows != null && selectedRows.Length == 1)
            {
                DataRowView dataRowView = this.GridView.GetRow(selectedRows[0]) as DataRowView;
                if (dataRowView != null)
                {
                    if (dataRowView.Row is ASWXLData.ModelVarTableRow)
                    {
                        ASWXLData.ModelVarTableRow row = dataRowView.Row as ASWXLData.ModelVarTableRow;
                        // This is the same Disconnected test the context menu uses, so the toolbar
                        // button and the menu item agree.
                        if (!row.IsStatusNull() && row.Status == "Disconnected")
                        {
                            this.btnRestoreTable.Enabled = true;
                        }
                    }
                }
            }
        }

        private void RestoreTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RestoreSelection();
        }

        protected override void UpdateState()
        {
            // Without a controller or application, no button states change here, but the base
            // update still runs.
            if (TableController != null && Global.Application != null)
            {
                Workbook workbook = Global.Application.ActiveWorkbook;
                if (workbook != null)
                {
                    // Each action needs both the controller's generic feature and the
                    // variable-table feature. For example, if CreateTableFeature is allowed but
                    // "InsertVarTable" is not, canInsert is false and both create controls are
                    // disabled.
                    bool canInsert = workbook.CanAccessFeature(TableController.CreateTableFeature) && workbook.CanAccessFeature("InsertVarTable");
                    bool canRemove = workbook.CanAccessFeature(TableController.RemoveTableFeature) && workbook.CanAccessFeature("RemoveVarTable");
                    bool canMove = workbook.CanAccessFeature(TableController.MoveTableFeature);
                    bool canModify = workbook.CanAccessFeature(TableController.ModifyTableFeature) && workbook.CanAccessFeature("ModifyVarTable");

                    // The toolbar button and its matching menu item get the same value, which
                    // keeps the two entry points consistent.
                    this.btnCreateTable.Enabled = canInsert;
                    this.btnRemoveRows.Enabled = canRemove;

                    this.createTableMenuItem.Enabled = canInsert;
                    this.removeSelectionItem.Enabled = canRemove;
                    this.modifyTableMenu.Enabled = canModify;
                }
            }
            // Runs last, after this control's feature-based states have been set.
            base.UpdateState();
        }
    }
}

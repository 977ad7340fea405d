/*
 * Lists the active workbook's TagVar tables in a read-only, multi-select grid and routes
 * navigator, toolbar and context menu actions to the inherited create, modify, remove, restore and
 * go-to operations. The constructor wires the grid into the base and subscribes to the TagVar
 * controller of the workbook active at that moment. Dispose later unsubscribes from that same
 * workbook. The controller's disconnect and restore events and grid selection changes both refresh
 * the Restore toolbar button, which is enabled only for a single disconnected row. Feature access
 * rights gate the menu in two places: UpdateState sets create, remove and modify from them, and
 * each popup works out enablement from the selection first and then ANDs remove and modify with
 * the same rights.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;

using BelneLia.ASWXL;
using static BelneLia.ASWXL.Config;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
  public class TagTableControl : BaseParentControl
  {
    private ASWGridView gridView1;
    private ASWGrid gridControl1;
    private GridColumn descriptionColumn;
    private GridColumn AddressColumn;
    private GridColumn hasTitleColumn;
    private GridColumn hasHeaders;
    private System.Windows.Forms.MenuItem createTableMenuItem;
    private System.Windows.Forms.MenuItem findRangeMenuItemSeparator;
    private System.Windows.Forms.MenuItem findRangeMenuItem;
    private ContextMenu tableContextMenu;
    private System.Windows.Forms.MenuItem removeSelectionItem;
    private System.Windows.Forms.MenuItem modifyTableMenu;
    private System.Windows.Forms.MenuItem restoreTableMenu;
    private BarButtonItem btnRestoreTable;
    private System.ComponentModel.IContainer components;


    // Workbook whose controller the restore table listener was added to.
    private Workbook _listenedWorkbook;

    public TagTableControl()
    {

      InitializeComponent();

      // The view is assigned before SelectionChanged is attached, because the subscription goes
      // through the GridView property.
      GridControl = gridControl1;
      GridView = gridView1;
      GridView.SelectionChanged += GridView_SelectionChanged;
      BaseInitialize();
      btnProfileTable.Visibility = BarItemVisibility.OnlyInCustomizing;  //Remove the unnecessary tabs
      btnScenarioTable.Visibility = BarItemVisibility.OnlyInCustomizing;
      btnUpdateUnits.Visibility = BarItemVisibility.OnlyInCustomizing;
      // Only the workbook active now is listened to. Without it, or without a TagVar controller,
      // the restore button follows selection changes only.
      if ((Global.Application.ActiveWorkbook != null) && (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null))
      {
        Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.TableDisconnectedOrRestored += new EventHandler(Controller_TableDisconnected);
        _listenedWorkbook = Global.Application.ActiveWorkbook;
      }
    }

    private void Controller_TableDisconnected(object sender, EventArgs e)
    {
      UpdateRestoreButtonState();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }

        // The handler is removed from the controller it was added to at construction.
        if ((_listenedWorkbook != null) && (_listenedWorkbook.DataSetController.TagVarTableController != null))
        {
          // A fresh delegate to the same method on this instance compares equal to the one added,
          // so the original handler is removed.
          _listenedWorkbook.DataSetController.TagVarTableController.TableDisconnectedOrRestored -= new EventHandler(Controller_TableDisconnected);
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagTableControl));
      NaturalStringComparer stringComparer1 = new NaturalStringComparer();
      this.gridView1 = new ASWGridView();
      this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.hasTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.AddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.hasHeaders = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControl1 = new ASWGrid();
      this.tableContextMenu = new System.Windows.Forms.ContextMenu();
      this.createTableMenuItem = new System.Windows.Forms.MenuItem();
      this.modifyTableMenu = new System.Windows.Forms.MenuItem();
      this.removeSelectionItem = new System.Windows.Forms.MenuItem();
      this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
      this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
      this.restoreTableMenu = new System.Windows.Forms.MenuItem();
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
      this.btnRestoreTable.Caption = Strings.RestoreTable;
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
      this.gridView1.DefaultStringComparer = stringComparer1;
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
      // 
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
            this.findRangeMenuItemSeparator,
            this.findRangeMenuItem});
      this.tableContextMenu.Popup += new System.EventHandler(this.tableContextMenu_Popup);
      // 
      // createTableMenuItem
      // 
      this.createTableMenuItem.Index = 0;
      resources.ApplyResources(this.createTableMenuItem, "createTableMenuItem");
      this.createTableMenuItem.Click += new System.EventHandler(this.createTableMenuItem_Click);
      // 
      // modifyTableMenu
      // 
      this.modifyTableMenu.Index = 1;
      resources.ApplyResources(this.modifyTableMenu, "modifyTableMenu");
      this.modifyTableMenu.Click += new System.EventHandler(this.modifyTableMenu_Click);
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
      // 
      // findRangeMenuItemSeparator
      // 
      this.findRangeMenuItemSeparator.Index = 4;
      resources.ApplyResources(this.findRangeMenuItemSeparator, "findRangeMenuItemSeparator");
      // 
      // findRangeMenuItem
      // 
      this.findRangeMenuItem.Index = 5;
      resources.ApplyResources(this.findRangeMenuItem, "findRangeMenuItem");
      this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);
      // 
      // TagTableControl
      // 
      this.Controls.Add(this.gridControl1);
      this.Name = "TagTableControl";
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

    #region BaseParentControl

    protected override ParentTableController TableController
    {
      get 
      {
        if (ActiveWorkbook == null)
        {
          return null;
        }
        // Read from whichever workbook is active at each access, so it can be null or differ from
        // the controller subscribed to in the constructor.
        return ActiveWorkbook.DataSetController.TagVarTableController;
      }
    }


    protected override void OnEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
      // if the "+" button is clicked create a new table instead of a row inside table
      if (e.Button.ButtonType == NavigatorButtonType.Append)
      {
        // The flag is set before the base call, so the base receives an append that is already
        // handled.
        e.Handled = true;
        CreateTable();
      }

      base.OnEmbeddedNavigator_ButtonClick(sender, e);
    }

    protected override void GotoSingleRange_Click(object sender, EventArgs e)
    {
      base.GotoSingleRange_Click(sender, e);
    }

    private void tableContextMenu_Popup(object sender, EventArgs e)
    {
      // The go-to menu is built first so the separator can mirror the visibility BuildGotoMenu
      // gave the item.
      BuildGotoMenu(findRangeMenuItem);
      findRangeMenuItemSeparator.Visible = findRangeMenuItem.Visible;
      // The popup recalculates enablement from the selection each time it opens, while still
      // honouring the feature access rights applied by UpdateState.
      int[] gridSelection = GridView.GetSelectedRows();
      // A null selection turns off every item except create. A selection of several rows keeps
      // go-to and remove on but turns modify and restore off.
      if (gridSelection == null)
      {
        findRangeMenuItem.Enabled = false;
        removeSelectionItem.Enabled = false;
        modifyTableMenu.Enabled = false;
        restoreTableMenu.Enabled = false;
      }
      else
      {
        findRangeMenuItem.Enabled = true;
        removeSelectionItem.Enabled = true;
        if ((gridSelection != null) && (gridSelection.Length == 1))
        {
          modifyTableMenu.Enabled = true;
          restoreTableMenu.Enabled = false;

          DataRowView dataView = GridView.GetRow(gridSelection[0]) as DataRowView;
          if (dataView != null)
          {
            ASWXLData.TagVarTableRow dataRow = dataView.Row as ASWXLData.TagVarTableRow;
            if ((dataRow != null) &&
              (!dataRow.IsStatusNull()) &&
              (dataRow.Status == "Disconnected"))
            {
              // A single disconnected row disables modify and go-to and enables only restore among
              // the row actions.
              modifyTableMenu.Enabled = false;
              findRangeMenuItem.Enabled = false;
              restoreTableMenu.Enabled = true;
            }
          }
        }
        else
        {
          modifyTableMenu.Enabled = false;
          restoreTableMenu.Enabled = false;
        }
      }
      // Rights can only turn remove and modify off, never on. Example: one connected row selected
      // sets modify to true, and a workbook that denies ModifyTableFeature turns it back off.
      // Restore and go-to are not checked against rights.
      Workbook popupWorkbook = (Global.Application != null) ? Global.Application.ActiveWorkbook : null;
      if ((TableController != null) && (popupWorkbook != null))
      {
        removeSelectionItem.Enabled = removeSelectionItem.Enabled && popupWorkbook.CanAccessFeature(TableController.RemoveTableFeature);
        modifyTableMenu.Enabled = modifyTableMenu.Enabled && popupWorkbook.CanAccessFeature(TableController.ModifyTableFeature);
      }
    }

    private void restoreTableMenu_Click(object sender, EventArgs e)
    {
      RestoreSelection();
    }



    private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      UpdateRestoreButtonState();
    }


    private void UpdateRestoreButtonState()
    {
      // Reset first so every failed check leaves the button off. Exactly one selected row whose
      // non-null Status equals "Disconnected" enables it; two such rows do not.
      btnRestoreTable.Enabled = false;
      int[] gridSelection = GridView.GetSelectedRows();
      if ((gridSelection != null) && (gridSelection.Length == 1))
      {
        DataRowView dataView = GridView.GetRow(gridSelection[0]) as DataRowView;
        if (dataView != null)
        {
          // IsStatusNull guards the Status read, because a typed row throws when the column holds
          // DBNull.
          ASWXLData.TagVarTableRow dataRow = dataView.Row as ASWXLData.TagVarTableRow;
          if ((dataRow != null) &&
            (!dataRow.IsStatusNull()) &&
            (dataRow.Status == "Disconnected"))
          {
            btnRestoreTable.Enabled = true;
          }
        }
      }
    }

    private void RestoreTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The toolbar button and the restore menu item both end in RestoreSelection.
      RestoreSelection();
    }

    private void createTableMenuItem_Click(object sender, EventArgs e)
    {
      CreateTable();
    }

    private void removeSelectionItem_Click(object sender, EventArgs e)
    {
      RemoveSelection();
    }

    private void modifyTableMenu_Click(object sender, EventArgs e)
    {
      ModifySelection();
    }

    /// <summary>
    /// Applies workbook feature access rights to the context menu; the popup handler applies
    /// the same rights to modify and remove when it recalculates them.
    /// </summary>
    protected override void UpdateState()
    {
      // Nothing changes when there is no controller, application or active workbook, so the items
      // keep their earlier enablement.
      if ((TableController != null) && (Global.Application != null))
      {
        Workbook activeWorkbook = Global.Application.ActiveWorkbook;
        if (activeWorkbook != null)
        {
          bool canCreate = activeWorkbook.CanAccessFeature(TableController.CreateTableFeature);
          bool canRemove = activeWorkbook.CanAccessFeature(TableController.RemoveTableFeature);
          bool canMove = activeWorkbook.CanAccessFeature(TableController.MoveTableFeature);
          bool canModify = activeWorkbook.CanAccessFeature(TableController.ModifyTableFeature);

          // Create is set only here. The popup never recalculates it, so it keeps this value until
          // UpdateState runs again.
          createTableMenuItem.Enabled = canCreate;
          // Remove and modify set here are overwritten by the next popup, which applies the same
          // rights after its selection checks.
          removeSelectionItem.Enabled = canRemove;
          modifyTableMenu.Enabled = canModify;
        }
      }
      base.UpdateState();
    }

    #endregion
  }
}

/*
 * Shows the active workbook's Tag2Model tables in a multi-select grid and routes navigator,
 * toolbar and context menu actions to the inherited create, modify, remove, restore and go-to
 * operations. The constructor hands the grid and view to the base before BaseInitialize and hides
 * three inherited toolbar buttons. It also subscribes to the TableDisconnectedOrRestored event of
 * the controller belonging to the workbook active at that moment. That event and grid selection
 * changes both feed UpdateRestoreButtonState, and the context menu repeats the same
 * single-disconnected-row test each time it opens. Dispose removes the subscription from the
 * remembered workbook.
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
  public class Tag2ModelTableControl : BaseParentControl
  {
    private ASWGridView gridView1;
    private ASWGrid gridControl1;
    private GridColumn descriptionColumn;
    private GridColumn AddressColumn;
    private GridColumn hasTitleColumn;
    private GridColumn hasHeaders;
    /// <summary>
    /// Starts disabled from the designer, and only UpdateRestoreButtonState turns it on.
    /// </summary>
    private BarButtonItem btnRestoreTable;
    private System.Windows.Forms.MenuItem createTableMenuItem;
    private System.Windows.Forms.MenuItem findRangeMenuItemSeparator;
    private System.Windows.Forms.MenuItem findRangeMenuItem;
    private ContextMenu tableContextMenu;
    private System.Windows.Forms.MenuItem restoreTableMenu;
    private System.Windows.Forms.MenuItem removeSelectionItem;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuItem modifyTableMenu;


    // Workbook whose controller the restore table listener was added to.
    private Workbook _listenedWorkbook;

    public Tag2ModelTableControl()
    {
      InitializeComponent();

      // The grid and view are assigned before SelectionChanged is attached, because that
      // subscription goes through the GridView property.
      GridControl = gridControl1;
      GridView = gridView1;
      GridView.SelectionChanged += GridView_SelectionChanged;
      BaseInitialize();
      btnProfileTable.Visibility = BarItemVisibility.OnlyInCustomizing;  //Remove the unnecessary tabs
      btnScenarioTable.Visibility = BarItemVisibility.OnlyInCustomizing;
      btnUpdateUnits.Visibility = BarItemVisibility.OnlyInCustomizing;

      // Only the workbook active at construction is subscribed. With no workbook or no Tag2Model
      // controller, the button still follows selection changes but not disconnect or restore
      // events.
      if ((Global.Application.ActiveWorkbook != null) && (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null))
      {
        Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.TableDisconnectedOrRestored += new EventHandler(Controller_TableDisconnected);
        _listenedWorkbook = Global.Application.ActiveWorkbook;
      }
    }

    private void Controller_TableDisconnected(object sender, EventArgs e)
    {
      // The selection can stay the same while the selected row's status flips, so the button is
      // worked out again from the current selection.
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
        // Unsubscribes from the controller of the workbook subscribed to at construction.
        if ((_listenedWorkbook != null) && (_listenedWorkbook.DataSetController.Tag2ModelTableController != null))
        {
          // A new delegate to the same method on this instance compares equal to the one added, so
          // this removes the original subscription.
          _listenedWorkbook.DataSetController.Tag2ModelTableController.TableDisconnectedOrRestored -= new EventHandler(Controller_TableDisconnected);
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tag2ModelTableControl));
      NaturalStringComparer stringComparer1 = new NaturalStringComparer();
      this.gridView1 = new ASWGridView();
      this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.hasTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.AddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.hasHeaders = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControl1 = new ASWGrid();
      this.btnRestoreTable = new DevExpress.XtraBars.BarButtonItem();
      this.createTableMenuItem = new System.Windows.Forms.MenuItem();
      this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
      this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
      this.tableContextMenu = new System.Windows.Forms.ContextMenu();
      this.restoreTableMenu = new System.Windows.Forms.MenuItem();
      this.removeSelectionItem = new System.Windows.Forms.MenuItem();
      this.modifyTableMenu = new System.Windows.Forms.MenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      this.SuspendLayout();
      // 
      // barManager1
      // 
      this.barManager1.Items.AddRange(new BarItem[] {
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
      resources.ApplyResources(this.restoreTableMenu, "restoreTableMenu");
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
      // defaultLookAndFeel1
      // 
      this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      // 
      // imageToolbar
      // 
      this.imageToolbar.ImageStream = ((ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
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
      resources.ApplyResources(this.gridControl1, "gridControl1");
      this.gridControl1.ContextMenu = this.tableContextMenu;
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
      // Tag2ModelTableControl
      // 
      this.Controls.Add(this.gridControl1);
      this.Name = "Tag2ModelTableControl";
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


    private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      UpdateRestoreButtonState();
    }


    private void UpdateRestoreButtonState()
    {
      // Starts off so every failed check leaves it disabled. Example: two selected disconnected
      // rows give Length 2 and it stays off, while one selected row whose Status is "Disconnected"
      // turns it on.
      btnRestoreTable.Enabled = false;
      int[] gridSelection = GridView.GetSelectedRows();
      if ((gridSelection != null) && (gridSelection.Length == 1))
      {
        DataRowView dataView = GridView.GetRow(gridSelection[0]) as DataRowView;
        if (dataView != null)
        {
          // IsStatusNull is tested before Status is read, because a typed row property throws when
          // the column holds DBNull.
          ASWXLData.Tag2ModelTableRow dataRow = dataView.Row as ASWXLData.Tag2ModelTableRow;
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
      RestoreSelection();
    }

    #region BaseParentControl

    /// <summary>
    /// Resolved on each access from the currently active workbook. It returns null with no workbook
    /// open and can differ from the controller subscribed to in the constructor.
    /// </summary>
    protected override ParentTableController TableController
    {
      get 
      {
        if (ActiveWorkbook == null)
        {
          return null;
        }
        return ActiveWorkbook.DataSetController.Tag2ModelTableController;
      }
    }


    protected override void OnEmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
      // if the "+" button is clicked create a new table instead of a row inside table
      if (e.Button.ButtonType == NavigatorButtonType.Append)
      {
        // The flag is set before the base call, so the base receives the append already marked
        // handled.
        e.Handled = true;
        CreateTable();
      }

      base.OnEmbeddedNavigator_ButtonClick(sender, e);

    }

    private void tableContextMenu_Popup(object sender, EventArgs e)
    {
      // BuildGotoMenu runs first so the separator can copy the visibility it gave the go-to item.
      BuildGotoMenu(findRangeMenuItem);
      findRangeMenuItemSeparator.Visible = findRangeMenuItem.Visible;
      // A null selection disables every item except create. Otherwise go-to and remove are
      // enabled, and modify and restore need exactly one row. Example: three selected rows leave
      // go-to and remove on and modify and restore off.
      int[] gridSelection = GridView.GetSelectedRows();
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
            ASWXLData.Tag2ModelTableRow dataRow = dataView.Row as ASWXLData.Tag2ModelTableRow;
            if ((dataRow != null) &&
              (!dataRow.IsStatusNull()) &&
              (dataRow.Status == "Disconnected"))
            {
              // A disconnected row swaps the menu over: modify and go-to are turned off and
              // restore is turned on.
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
    }

    private void createTableMenuItem_Click(object sender, EventArgs e)
    {
      CreateTable();
    }

    private void removeSelectionItem_Click(object sender, EventArgs e)
    {
      RemoveSelection();
    }

    private void restoreTableMenu_Click(object sender, EventArgs e)
    {
      RestoreSelection();
    }

    private void modifyTableMenu_Click(object sender, EventArgs e)
    {
      ModifySelection();
    }

    protected override void GotoSingleRange_Click(object sender, EventArgs e)
    {
      // Forwards to the base; the context menu's go-to item is wired to this override.
      base.GotoSingleRange_Click(sender, e);
    }


    #endregion
  }
}

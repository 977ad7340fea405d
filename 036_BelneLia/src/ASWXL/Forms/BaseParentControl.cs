/*
 * A grid control lists parent tables and turns the user's selection into table actions: remove,
 * restore, modify, create a template, create from an Excel range, and jump to a table's ranges.
 * Most actions take IDs from gridHelper.GetExpandedSelectedIDs, look each up with
 * DataTable.Rows.Find, read the row's "Range" column, and then call TableController. Both
 * DataTable and the toolbar state depend on TableController, which a derived class must override,
 * because the base getter throws. CreateTable hides the Organizer and this control while the user
 * picks a range in Excel, then shows them again.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

using Excel = Microsoft.Office.Interop.Excel;
using DX = DevExpress.XtraGrid;

using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Adds parent-table actions and the workbook feature checks for toolbar and navigator buttons
    /// to the shared grid behaviour of BaseGridControl.
    /// </summary>
    public class BaseParentControl: BaseGridControl
    {
        #region Private members

        /// <summary>
        /// Container for designer components; it is disposed with the control when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Ctor/Dtor

        public BaseParentControl()
        {
            // Designer setup runs first so that the buttons and grid exist before BaseInitialize
            // reaches UpdateState.
            InitializeComponent();
            BaseInitialize();
        }

        protected override void BaseInitialize()
        {
            base.BaseInitialize();

            // If the grid has not been created yet, this stops early, because UpdateState uses
            // GridControl.EmbeddedNavigator.
            if (GridControl == null || GridView == null)
                return;

            UpdateState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Sets up inherited designer members. The splitter sits at x=733 and is 3 wide, so the
        /// hidden propertyGrid starts at 733+3=736; 736+176=912 is the control's width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = 
                new System.Resources.ResourceManager(typeof(BaseParentControl));

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();

            this.splitter1.Location = new System.Drawing.Point(733, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 448);
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // imageToolbar
            // 
            this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
            // 
            // barPrimaryMenu
            // 
            this.barPrimaryMenu.OptionsBar.AllowQuickCustomization = false;
            this.barPrimaryMenu.OptionsBar.DrawDragBorder = false;
            this.barPrimaryMenu.OptionsBar.MultiLine = true;
            this.barPrimaryMenu.OptionsBar.UseWholeRow = true;
            // 
            // barPrimary
            // 
            this.barPrimary.OptionsBar.AllowQuickCustomization = false;
            this.barPrimary.OptionsBar.DisableCustomization = true;
            this.barPrimary.OptionsBar.DrawDragBorder = false;
            this.barPrimary.OptionsBar.DrawSizeGrip = true;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Location = new System.Drawing.Point(736, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(176, 448);
            this.propertyGrid.Visible = false;
            // 
            // BaseParentControl
            // 
            this.Name = "BaseParentControl";
            this.Size = new System.Drawing.Size(912, 448);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Utility functions

        /// <summary>
        /// Removes the selected tables after confirmation. The dialog depends on whether one or
        /// several tables are selected and on whether any of them has a range. With a range, Yes
        /// removes the tables and clears their ranges, No removes them only, and Cancel aborts.
        /// Without a range, the choice is OK or Cancel.
        /// </summary>
        protected override void RemoveSelection()
        {
            var selIDs = gridHelper.GetExpandedSelectedIDs();

            // An empty selection returns without showing any dialog.
            if (selIDs.Length == 0)
                return;

            // Determine if any of the tables have ranges defined
            bool anyTableHasRanges = false;
            // Stops at the first row with a non-blank Range; IDs with no matching row are skipped.
            foreach (System.Int32 id in selIDs)
            {
                System.Data.DataRow row = DataTable.Rows.Find(id);
                if (row != null)
                {
                    object rngObj = row["Range"];
                    if (rngObj != null && !string.IsNullOrWhiteSpace(rngObj.ToString()))
                    {
                        anyTableHasRanges = true;
                        break;
                    }
                }
            }

            // Both branches below assign a result, because at this point at least one ID is
            // selected.
            DialogResult msgBoxResult = DialogResult.OK;
            if (selIDs.Length == 1)
            {
                // Singular case with a range: the default is Button2, which is No, so pressing
                // Enter removes the table but keeps its range.
                if (anyTableHasRanges)
                {
                    // If there's only 1 table selected, then tell user that removing
                    // the table will cause the range to become unlinked...and 
                    // provide a 3rd option to both remove the table and also 
                    // clear the range.
                    msgBoxResult = MessageBox.Show
                        (
                        Global.ExcelWin, 
                        Global.GetString("WantClearRangeWhenDelTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                        Global.AppDisplayName,
                        MessageBoxButtons.YesNoCancel, 
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                        );
                }
                else
                {
                    msgBoxResult = MessageBox.Show
                        (
                        Global.ExcelWin, 
                        Global.GetString("DeleteTable", Global.TgtResStr.messageBox, "BaseParentControl"),
                        Global.AppDisplayName,
                        MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                        );
                }
            }
            else if (selIDs.Length > 1)
            {
                // If there's 2+ tables selected, same thing as just above
                // except plural messages.
                if (anyTableHasRanges)
                {
                    // Plural case: the default is Button3, which is Cancel, so pressing Enter
                    // removes nothing.
                    msgBoxResult = MessageBox.Show
                        (
                        Global.ExcelWin, 
                        Global.GetString("WantClearRangeWhenDelTables", Global.TgtResStr.messageBox, "BaseParentControl"),
                        Global.AppDisplayName,
                        MessageBoxButtons.YesNoCancel, 
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button3
                        );
                }
                else
                {
                    msgBoxResult = MessageBox.Show
                        (
                        Global.ExcelWin, 
                        Global.GetString("DeleteTables", Global.TgtResStr.messageBox, "BaseParentControl"),
                        Global.AppDisplayName,
                        MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                        );                    
                }
            }

            // Only proceed if user didn't cancel the process.
            if (msgBoxResult != DialogResult.Cancel)
            {
                // The property grid is cleared before removal, so it no longer shows an object for
                // a table that is being removed.
                propertyGrid.SelectedObject = null;
                // Only Yes clears ranges; OK and No both give false. For example, one table with a
                // range and the user clicks No: RemoveTables gets false and the table is removed
                // with its range kept.
                bool cleanOutRanges = (msgBoxResult == DialogResult.Yes) ? true : false;
                TableController.RemoveTables(selIDs, cleanOutRanges);
                // Clears the grid selection after removal.
                GridView.ClearSelection();
            }
        }

        protected override void RestoreSelection()
        {
            var selIDs = gridHelper.GetExpandedSelectedIDs();

            if (selIDs.Length == 0)
                return;

            // Only the first selected ID is restored, even when several rows are selected; the
            // second argument is false.
            TableController.RestoreTable(selIDs[0], false);
        }

        protected override void ModifySelection()
        {
            var selIDs = gridHelper.GetExpandedSelectedIDs();

            if (selIDs.Length == 0)
                return;

            // Like RestoreSelection, this acts on the first selected ID only.
            TableController.ModifyTable(selIDs[0]);
        }

        protected override void CreateTableTemplate()
        {
            var selIDs = gridHelper.GetExpandedSelectedIDs();

            if (selIDs.Length == 0)
                return;

            // Makes a template from the first selected table only.
            TableController.CreateTableTemplate(selIDs[0]);
        }

        // There's only 1 way to create a table, and that is 
        // for user to select visual object in Excel and click
        // create button.
        protected override void CreateTable()
        {
            // The workbook is captured before the Organizer is hidden; the chosen range is later
            // checked against this workbook.
            var wb = ActiveWorkbook;

            // The Organizer's visibility is recorded so that it is shown again at the end only if
            // it was visible before.
            bool organizerVisible = Global.Application.Organizer.Visible;
            if (organizerVisible)
                Global.Application.Organizer.Hide();

            Visible = false;
            BelneLia.Win32.User32.SetActiveWindow(Global.ExcelWin.Handle);
            // Lets pending window messages run after Excel is activated, before the current
            // selection is read.
            System.Windows.Forms.Application.DoEvents();

            Excel.Range xrSel = Global.Application.UnderlyingObject.Selection as Excel.Range;
            // The current Excel selection's address is the input box default; if nothing usable is
            // selected, the default is empty.
            string rngStr = (xrSel == null) ? string.Empty : RangeManager.GetAddress(xrSel, true);

            // Prompt the user for the range where the table is to be created,
            // defaulting to the current selection.

            object selObj = Global.InputBox(
                Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl"), 
                Global.GetString("BravilioSimulationWorkbook", Global.TgtResStr.messageBoxTitle, "BaseParentControl"),
                rngStr, 
                System.Type.Missing, 
                System.Type.Missing,             
                System.Type.Missing, 
                System.Type.Missing,             
                8);

            // A null result leaves the method without creating anything. A Range result is used as
            // is, a non-empty string is resolved against the active workbook, and any other value
            // gives null.
            if (selObj != null)
            {
                if (selObj is Excel.Range)
                    xrSel = selObj as Excel.Range;
                else if (selObj is String && (selObj as string).Length > 0)
                    xrSel = RangeManager.GetRangeFromAddress(ActiveWorkbook, (selObj as string));
                else
                    xrSel = null;

                if (xrSel != null)
                {
                    // Confirm that range is in same workbook that's active in Organizer
                    var xwbParentOfSel = xrSel.Worksheet.Parent as Excel.Workbook;

                    // Compares references as object, so the range must belong to the same workbook
                    // object captured at the start.
                    if (xwbParentOfSel == null || ((object)xwbParentOfSel != (object)wb.UnderlyingObject))
                    {
                        MessageBox.Show
                            (
                            Global.ExcelWin, 
                            Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                            Global.AppDisplayName,
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1
                            );
                    }
                    else if (xrSel.Worksheet.ProtectContents)
                    {
                        // A protected sheet blocks creation and shows a warning instead.
                        string str = Global.GetString(
                            "SheetProtectedSoCantMakeTable",
                            Global.TgtResStr.messageBox,
                            "BaseParentControl");

                        string caption = Global.AppDisplayName;

                        MessageBox.Show
                            (
                            Global.ExcelWin,
                            str,
                            caption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1
                            );
                    }
                    else
                    {
                        // Creation happens only when the range exists, is in the captured
                        // workbook, and its sheet is unprotected.
                        TableController.CreateTable(wb, xrSel, null);
                    }
                }
            }
            // Visibility is restored after every path that returns normally, whether or not a
            // table was created.
            Visible = true;
            if (organizerVisible)
                Global.Application.Organizer.Show();
        }

        /// <summary>
        /// Fills a "go to" menu from the single selected table's Range column, whose entries are
        /// separated by semicolons. Sub-items are added only for two or more ranges. With one range
        /// the item stays enabled and has no children, so a click reaches GotoSingleRange_Click.
        /// For example, "A1:B2;D4" gives two sub-items, and "A1:B2" gives none.
        /// </summary>
        protected void BuildGotoMenu(System.Windows.Forms.MenuItem gotoMenuItem)
        {
            if (gotoMenuItem == null)
                return;

            var selIDs = gridHelper.GetExpandedSelectedIDs();

            // With zero or several rows selected, the menu item is hidden.
            if (selIDs.Length != 1)
            {
                // If a single row is not selected, there's no point 
                // in populating the sub-menu, so just hide it.
                gotoMenuItem.Visible = false;
                return;
            }

            System.Int32 id = selIDs[0];
            bool anyRangesDefn = false;

            // If there are already sub-menu items defined, just clear them out at this point
            foreach (System.Windows.Forms.MenuItem subMenu in gotoMenuItem.MenuItems)
            {
                // Old sub-items are disposed before the list is cleared, so menu items are not
                // left behind on each rebuild.
                if (subMenu != null)
                    subMenu.Dispose();
            }
            gotoMenuItem.MenuItems.Clear();

            // Get the multi-ranges property from the one selected record
            System.Data.DataRow row = DataTable.Rows.Find(id);
            if (row != null)
            {
                string rangesStr = row["Range"] as string;

                if (rangesStr != null && rangesStr.Length > 0)
                {
                    string[] rngAdd = rangesStr.Split(';');
                    // For a non-empty string, Split returns at least one element, so a table with
                    // any Range text enables the item.
                    anyRangesDefn = rngAdd.Length > 0;

                    // Never populate menu if there's just 1 range.
                    if (rngAdd.Length > 1)
                    {
                        // One handler is shared by every sub-item; it reads the item's own text as
                        // the address.
                        EventHandler onClick = new EventHandler(GotoNamedRange_Click);
                        foreach (string rngName in rngAdd)
                        {
                            System.Windows.Forms.MenuItem mnu = new System.Windows.Forms.MenuItem(rngName, onClick);
                            gotoMenuItem.MenuItems.Add(mnu);
                        }
                        anyRangesDefn = true;
                    }
                }
            }

            gotoMenuItem.Visible = true;
            // Visible from here on; it stays disabled when the row is missing or its Range is
            // empty.
            gotoMenuItem.Enabled = anyRangesDefn;
        }

        // Called by main menu or context menu, depending on whether one or multiple ranges are defined.
        protected virtual void GotoSingleRange_Click(object sender, EventArgs e)
        {   
            // Runs only for a menu item with no children, that is, when the one-range case built
            // no sub-menu.
            System.Windows.Forms.MenuItem item = sender as System.Windows.Forms.MenuItem;

            // Only execute if sub-menu items are not present
            if (item == null || item.MenuItems.Count != 0)
                return;

            var selIDs = gridHelper.GetExpandedSelectedIDs();
            if (selIDs.Length == 1)
            {
                System.Data.DataRow row = DataTable.Rows.Find(selIDs[0]);
                string rngStr = row["Range"] as string;

                if (rngStr != null && rngStr.Length > 0)
                {
                    // Resolves the whole Range string as one address and activates it if it is
                    // found.
                    Excel.Range xr = RangeManager.GetRangeFromAddress(ActiveWorkbook, rngStr);
                    if (xr != null)
                    {
                        RangeManager.Activate(xr);
                    }
                }
            }
        }

        // Called by main menu or context menu, depending on whether one or multiple ranges are defined.
        private void GotoNamedRange_Click(object sender, EventArgs e)
        {
            // Each sub-item's Text is one address from the split in BuildGotoMenu.
            System.Windows.Forms.MenuItem item = sender as System.Windows.Forms.MenuItem;

            // Only execute if sub-menu items are not present
            if (item == null || item.MenuItems.Count != 0)
                return;

            // An address that no longer resolves is ignored without a message.
            Excel.Range xr = RangeManager.GetRangeFromAddress(ActiveWorkbook, item.Text);
            if (xr != null)
            {
                RangeManager.Activate(xr);
            }
        }

        /// <summary>
        /// Ties the buttons to the active workbook's feature access: the create feature drives
        /// Create and the navigator's Append, and the remove feature drives Remove Rows, Update
        /// Units and the navigator's Remove. With no controller, application or active workbook,
        /// the base class's settings stay in place.
        /// </summary>
        protected override void UpdateState()
        {
            base.UpdateState();

            if (TableController != null && Global.Application != null)
            {
                var wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    var tableController = TableController;
                    bool wbGrpCanAccessCreateFeature = wb.CanAccessFeature(tableController.CreateTableFeature);
                    bool wbGrpCanAccessRemoveFeature = wb.CanAccessFeature(tableController.RemoveTableFeature);

                    btnCreateTable.Enabled = wbGrpCanAccessCreateFeature;

                    btnRemoveRows.Enabled = wbGrpCanAccessRemoveFeature;
                    btnUpdateUnits.Enabled = wbGrpCanAccessRemoveFeature;

                    GridControl.EmbeddedNavigator.Buttons.Append.Enabled = wbGrpCanAccessCreateFeature;
                    GridControl.EmbeddedNavigator.Buttons.Remove.Enabled = wbGrpCanAccessRemoveFeature;
                }
            }
        }

        /// <summary>
        /// Passes Excel workbook activation to the shared OnWorkbookActivate logic.
        /// </summary>
        private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs e)
        {
            OnWorkbookActivate(e.Workbook);
        }

        /// <summary>
        /// Passes workbook deactivation to OnWorkbookDeactivate.
        /// </summary>
        private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs e)
        {
            OnWorkbookDeactivate(e.Workbook);
        }
        
        /// <summary>
        /// A change in workbook group access can change which features are allowed, so the button
        /// states are recomputed.
        /// </summary>
        private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
        {
            UpdateState();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Rows.Find in this class needs this table to have a primary key on the table ID.
        /// </summary>
        protected override System.Data.DataTable DataTable 
        { 
            get { return TableController.ParentDataTable; } 
        }

        /// <summary>
        /// The base getter always throws, so a derived class must override it. UpdateState reads it
        /// during construction when the grid exists.
        /// </summary>
        protected virtual ParentTableController TableController 
        { 
            get { throw new System.SystemException( Global.GetString("OverrideInParent", Global.TgtResStr.exception, "BaseParentControl") ); } 
        }

        #endregion
    }
}

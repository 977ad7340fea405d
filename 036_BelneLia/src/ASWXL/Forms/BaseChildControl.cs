/*
 * Hosts a grid of child rows and ties it to Excel, so that selected rows become variable data that
 * can be dragged onto worksheets, placed as a table or quick table at a range the user picks, or
 * removed after confirmation. A derived class must supply ChildTableController, through which
 * DataTable and the parent table controller are reached. BaseInitialize wires a GridDragDropHelper
 * that re-raises drag events and supplies the selected IDs and clipboard data used by removal,
 * table creation and the goto menu. The quick-tables drop-down is refilled from saved templates
 * each time it loads, with a manage-templates entry last, and UpdateState gates buttons by
 * workbook feature rights.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelneLia.Win32;
using BelneLia.ASWXL.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;

namespace BelneLia.ASWXL.Forms
{
    public class BaseChildControl : BaseGridControl
    {
        private DevExpress.XtraBars.PopupMenu popupTemplates;
        private DevExpress.XtraBars.BarListItem barTemplateList;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// Quick-tables toolbar button; it acts as a drop-down whose menu is popupTemplates, which
        /// holds the single barTemplateList of template names.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnQuickTables;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first so the designer-created bars and grid exist before
        /// BaseInitialize hooks drag events and calls UpdateState.
        /// </summary>
        public BaseChildControl()
        {
            this.InitializeComponent();
            this.BaseInitialize();
        }

        protected override void BaseInitialize()
        {
            base.BaseInitialize();
            // Without both the grid control and its view there is nothing to hook, so the drag
            // helper and UpdateState are both skipped.
            if (this.GridControl == null || this.GridView == null)
            {
                return;
            }

            // Disable the automatic drag & drop functionality in XtraGrid because we want
            // to perform the drag & drop operation within Excel. This is because we need to
            // send data to/from variables in Excel and from tables on the worksheets in Excel.
            // The drag & drop functionality within Excel is exactly what we want. We effectively
            // screw up our drag & drop functionality in Excel if we let the default drag & drop
            // functionality within XtraGrid to do nothing.
            if (!this.DesignMode)
            {
                // In design mode no helper is made and Dispose skips unhooking; RemoveSelection,
                // CreateTable, SelectTable and BuildGotoMenu call the helper without a null check,
                // so they require a run outside the designer.
                this.gridHelper = new GridDragDropHelper(this.GridControl, this.GridView);
                this.gridHelper.QueryDragNodes += this.gridHelper_QueryDragNodes;
                this.gridHelper.AfterDragNodes += this.gridHelper_AfterDragNodes;

                // DragEnter decides per drag whether a drop is allowed; see GridControl_DragEnter
                // for the Excel window test.
                this.GridControl.DragEnter += this.GridControl_DragEnter;
            }

            this.UpdateState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Mirrors the subscription in BaseInitialize: the same condition guards unhooking, and
            // both helper events and the grid's DragEnter are detached before the base disposes
            // the grid.
            if (!this.DesignMode && this.gridHelper != null)
            {
                this.gridHelper.QueryDragNodes -= this.gridHelper_QueryDragNodes;
                this.gridHelper.AfterDragNodes -= this.gridHelper_AfterDragNodes;

                this.GridControl.DragEnter -= this.GridControl_DragEnter;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows come from the child controller, so every lookup by ID in this class (Rows.Find in
        /// the goto handlers) goes through that controller's table.
        /// </summary>
        protected override DataTable DataTable
        {
            get { return this.ChildTableController.DataTable; }
        }

        /// <summary>
        /// The base getter throws with a localized message, so every subclass must override it;
        /// DataTable, removal, table creation, template handling and UpdateState all read it.
        /// </summary>
        protected virtual ChildTableController ChildTableController
        {
            get
            {
                throw new System.SystemException(Global.GetString("OverrideInParent",
                    Global.TgtResStr.exception, "BaseChildControl"));
            }
        }

        /// <summary>
        /// Designer setup; barTemplateList starts with three fixed strings, which
        /// barTemplateList_GetItemData clears and refills whenever the builder returns a template
        /// collection. The quick-tables button is linked into barPrimary and opens popupTemplates
        /// as its drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseChildControl));
            this.popupTemplates = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barTemplateList = new DevExpress.XtraBars.BarListItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnQuickTables = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTemplates)).BeginInit();
            this.SuspendLayout();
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
            // popupTemplates
            // 
            this.popupTemplates.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barTemplateList)});
            this.popupTemplates.Manager = this.barManager1;
            this.popupTemplates.Name = "popupTemplates";
            // 
            // barTemplateList
            // 
            resources.ApplyResources(this.barTemplateList, "barTemplateList");
            this.barTemplateList.Id = 42;
            this.barTemplateList.Name = "barTemplateList";
            this.barTemplateList.Strings.AddRange(new object[] {
                "1",
                "2",
                "3"});
            this.barTemplateList.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barTemplateList_ListItemClick);
            this.barTemplateList.GetItemData += new System.EventHandler(this.barTemplateList_GetItemData);
            this.barTemplateList.Popup += new System.EventHandler(this.barTemplateList_Popup);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 43;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnQuickTables
            // 
            this.btnQuickTables.ActAsDropDown = true;
            this.btnQuickTables.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnQuickTables, "btnQuickTables");
            this.btnQuickTables.DropDownControl = this.popupTemplates;
            this.btnQuickTables.Glyph = Properties.Resources.asw_icons_Template_Manager;
            this.btnQuickTables.Id = 44;
            this.btnQuickTables.Name = "btnQuickTables";
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barTemplateList,
                this.barSubItem1,
                this.btnQuickTables});
            // 
            // barPrimary
            // 
            this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnQuickTables)});
            this.barPrimary.OptionsBar.AllowQuickCustomization = false;
            this.barPrimary.OptionsBar.DisableCustomization = true;
            this.barPrimary.OptionsBar.DrawDragBorder = false;
            this.barPrimary.OptionsBar.DrawSizeGrip = true;
            this.barPrimary.Visible = true;
            // 
            // BaseChildControl
            // 
            this.Name = "BaseChildControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTemplates)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Drag events from the grid helper are re-raised through these two events with this
        /// control as the sender, so listeners receive the control rather than the helper.
        /// </summary>
        public event QueryDragNodesEventHandler QueryDragNodes;
        public event AfterDragNodesEventHandler AfterDragNodes;

        private void gridHelper_QueryDragNodes(object sender, QueryDragNodesEventArgs e)
        {
            if (this.QueryDragNodes != null)
            {
                this.QueryDragNodes(this, e);
            }
        }

        private void gridHelper_AfterDragNodes(object sender, AfterDragNodesEventArgs e)
        {
            if (this.AfterDragNodes != null)
            {
                this.AfterDragNodes(this, e);
            }
        }

        private void GridControl_DragEnter(object sender, DragEventArgs e)
        {
            // There were a few test showing that in some cases the Excel application is no longer valid because
            // it crashed or something else weird happened. e.Data holds a COM object to the Excel workbook
            // that we are dragging the data from. Any attempt to use e.Data to query for data when Excel
            // is unavailable causes the add-in to get a fault exception.

            // We are going to get the window handle (HWND) where the mouse is and see if it owned by Excel.
            // If not we won't let the drop happen.
            Point pt = new Point(e.X, e.Y);
            // DragEventArgs X and Y are screen coordinates, which WindowFromPoint expects. The
            // drop is accepted only when the window under the cursor is a child of Excel's main
            // window and a workbook is active; otherwise Effect is None. The handler itself never
            // reads e.Data.
            IntPtr hWnd = User32.WindowFromPoint(pt);
            if ((hWnd != IntPtr.Zero) && User32.IsChild(Global.Application.Window.Handle, hWnd) && (this.ActiveWorkbook != null))
            {
                e.Effect = DragDropEffects.Copy | DragDropEffects.Scroll;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        protected override void RemoveSelection()
        {
            // IDs of the selected rows come from the drag helper; with none selected nothing is
            // asked or removed.
            int[] ids = this.gridHelper.GetExpandedSelectedIDs();
            if (ids.Length > 0)
            {
                // check if any of the ids to be deleted are referenced
                ChildTableController ctc = this.ChildTableController;
                var result = DialogResult.Yes;
                // Referenced rows get a stronger warning, and each message is chosen by count, one
                // ID versus several. Both prompts default to No (Button2), so pressing Enter keeps
                // the rows; the referenced prompt is owned by this control, the other by the Excel
                // window.
                if (ctc.AreIDsReferenced(ids))
                {
                    var msg = ids.Length == 1 ? 
                        Global.GetString("ChildTableOneReferenceRemove", Global.TgtResStr.messageBox, "BaseChildControl") :
                        Global.GetString("ChildTableMultiReferenceRemove", Global.TgtResStr.messageBox, "BaseChildControl");
                    result = System.Windows.Forms.MessageBox.Show(this, msg, Global.AppDisplayName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    var msg = ids.Length == 1 ?
                        Global.GetString("ChildTableRemoveTextOneItem", Global.TgtResStr.messageBox, "BaseChildControl") : 
                        Global.GetString("ChildTableRemoveTextMultiItems", Global.TgtResStr.messageBox, "BaseChildControl");
                    result = System.Windows.Forms.MessageBox.Show(Global.ExcelWin, msg, Global.AppDisplayName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }

                if (result == DialogResult.Yes)
                {
                    // BeginDataChange and EndDataChange bracket the removal, and the finally makes
                    // the view resume updating even if RemoveRows throws. The property grid is
                    // emptied before the rows go, so it no longer shows fields of removed rows.
                    this.GridView.BeginDataChange();
                    try
                    {
                        // We need to clear out the property grid first since it may have
                        // fields that are associated with the child rows we are about
                        // to remove.
                        this.propertyGrid.SelectedObject = null;

                        // ok, remove the rows then
                        ctc.RemoveRows(ids);
                        // Clear all selections from the grid.
                        this.GridView.ClearSelection();
                    }
                    finally
                    {
                        this.GridView.EndDataChange();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the helper can build clipboard data from the selection; a null result
        /// means nothing is shown or sent.
        /// </summary>
        protected virtual void SelectTable()
        {
            ASWXLVariableClipboardFormat varInfo = this.gridHelper.BuildClipboardData();
            if (varInfo != null)
            {
                // Show the wizard to allow them to pick the parent table this
                // variable belongs to.
                using (SelectTableWizard wizard = new SelectTableWizard())
                {
                    // The wizard lists rows of the parent controller's table; after OK, a
                    // SelectedID of -1 means no table was picked and SelectTable is not called.
                    wizard.DataTable = this.ChildTableController.ParentTableController.ParentDataTable;

                    DialogResult result = wizard.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int id = wizard.SelectedID;
                        if (id != -1)
                        {
                            this.ChildTableController.ParentTableController.SelectTable(id, varInfo);
                        }
                    }
                }
            }
        }

        protected override void CreateTable()
        {
            // The check comes before anything is hidden or prompted, so in edit mode the method
            // leaves the organizer, this control and the selection untouched.
            if (Global.IsExcelInEditMode())
            {
                // There doesn't seem to be a way to tell Excel to exit edit mode
                // programmaticaly so we need to tell the user to change it themselves.
                System.Windows.Forms.MessageBox.Show(Global.ExcelWin, 
                    Global.GetString("CellInEditMode", Global.TgtResStr.messageBox, "BaseParentControl"),
                    Global.GetString("CellInEditMode", Global.TgtResStr.messageBoxTitle, "BaseParentControl"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Workbook doc = this.ActiveWorkbook;
            // varInfo is built before any window changes; when it is null only the error box at
            // the end is shown.
            ASWXLVariableClipboardFormat varInfo = this.gridHelper.BuildClipboardData();

            if (varInfo != null)
            {
                // If the organizer is visible then we want to hide it in order to 
                // give the user free reign to pick where the table goes.
                bool bShowOrganizer = Global.Application.Organizer.Visible;
                // The organizer's visibility is captured so it is shown again afterwards only if
                // it was showing before.
                if (bShowOrganizer)
                {
                    Global.Application.Organizer.Hide();
                }

                // We need to hide ourselves so it doesn't block the user's view
                // during the selection process.
                this.Visible = false;

                // This is necessary so that the Excel interface can pick up the change.
                User32.SetActiveWindow(Global.ExcelWin.Handle);

                // DoEvents pumps pending messages so Excel repaints and activates before the
                // InputBox opens over it.
                Application.DoEvents();

                Excel.Range rng = Global.Application.UnderlyingObject.Selection as Excel.Range;
                // The current Excel selection seeds the prompt's default address; when the
                // selection is not a range, the default is empty.
                string currRange = (rng == null) ? string.Empty : RangeManager.GetAddress(rng, true);
                string msg = Global.GetString("EnterRangeWhereTableToBeCreated", 
                                              Global.TgtResStr.misc, "BaseParentControl");
                string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle,
                                                typeof(ParentTableController).Name);

                // The reply is read below: a Range is used directly, a non-empty string is
                // resolved as an address in the active workbook, and any other non-null value
                // leaves rng null so nothing is created. A null reply skips validation entirely
                // and goes straight to restoring the windows.
                object address = Global.InputBox(msg, title, currRange, Type.Missing, Type.Missing,
                                                 Type.Missing, Type.Missing, 8);
                
                // Figure out what they entered.
                if (address != null)
                {
                    if (address is Excel.Range)
                    {
                        rng = address as Excel.Range;
                    }
                    else if (address is string && (address as string).Length > 0)
                    {
                        rng = RangeManager.GetRangeFromAddress(this.ActiveWorkbook, address as string);
                    }
                    else
                    {
                        rng = null;
                    }

                    if (rng != null)
                    {
                        // Make sure the range is in the same workbook as the variable range.
                        Excel.Workbook parent = rng.Worksheet.Parent as Excel.Workbook;
                        // doc is the workbook that was active before the prompt; a range whose
                        // parent is another workbook, or not a workbook at all, is refused with a
                        // warning and nothing is created.
                        if ((parent == null) || (parent != doc.UnderlyingObject))
                        {
                            System.Windows.Forms.MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // make sure the worksheet is not protected
                        else if (rng.Worksheet.ProtectContents)
                        {
                            var msg1 = Global.GetString("SheetProtectedSoCantMakeTable", Global.TgtResStr.messageBox, "BaseParentControl");
                            var caption = Global.AppDisplayName;
                            System.Windows.Forms.MessageBox.Show(Global.ExcelWin,
                                msg1, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // So, create the variable range there now.
                            this.ChildTableController.ParentTableController.CreateTable(doc, rng, varInfo);
                        }
                    }
                }

                // The organizer is shown again whatever the user entered or cancelled. The panel
                // itself is made visible again as well.
                this.Visible = true;
                if (bShowOrganizer)
                {
                    // Don't forget to restore the organizer if it was visible.
                    Global.Application.Organizer.Show();
                }
            }
            else
            {
                // There are no variables in the design
                string msg = Global.GetString("NoVariables", Global.TgtResStr.messageBox, "BaseChildControl");
                string title = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "BaseChildControl");
                System.Windows.Forms.MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same hide, prompt and address handling as CreateTable, checks only that the
        /// range is in the captured workbook, then passes the template to the parent controller's
        /// CreateQuickTable. The windows are restored on every path after the prompt.
        /// </summary>
        protected virtual void CreateQuickTable(TableTemplate template)
        {
            Workbook doc = this.ActiveWorkbook;
            ASWXLVariableClipboardFormat varInfo = this.gridHelper.BuildClipboardData();

            if (varInfo != null)
            {
                // If the organizer is visible then we want to hide it in order to 
                // give the user free reign to pick where the table goes.
                bool bShowOrganizer = Global.Application.Organizer.Visible;
                if (bShowOrganizer)
                {
                    Global.Application.Organizer.Hide();
                }

                // We need to hide ourselves so it doesn't block the user's view
                // during the selection process.
                this.Visible = false;

                // This is necessary so that the Excel interface can pick up the change.
                User32.SetActiveWindow(Global.ExcelWin.Handle);

                Application.DoEvents();

                Excel.Range rng = Global.Application.UnderlyingObject.Selection as Excel.Range;
                string currRange = (rng == null) ? string.Empty : RangeManager.GetAddress(rng, true);
                string msg = Global.GetString("EnterRangeWhereTableToBeCreated",
                                              Global.TgtResStr.misc, "BaseParentControl");
                string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle,
                                                typeof(ParentTableController).Name);

                object address = Global.InputBox(msg, title, currRange, Type.Missing, Type.Missing,
                                                 Type.Missing, Type.Missing, 8);

                // Figure out what they entered.
                if (address != null)
                {
                    if (address is Excel.Range)
                    {
                        rng = address as Excel.Range;
                    }
                    else if (address is string && (address as string).Length > 0)
                    {
                        rng = RangeManager.GetRangeFromAddress(this.ActiveWorkbook, address as string);
                    }
                    else
                    {
                        rng = null;
                    }

                    if (rng != null)
                    {
                        // Make sure the range is in the same workbook as the variable range.
                        Excel.Workbook parent = rng.Worksheet.Parent as Excel.Workbook;
                        if ((parent == null) || (parent != doc.UnderlyingObject))
                        {
                            System.Windows.Forms.MessageBox.Show(Global.ExcelWin,
                                Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // So, create the quick table there now.
                            this.ChildTableController.ParentTableController.CreateQuickTable(doc, rng, varInfo, template);
                        }
                    }
                }

                this.Visible = true;
                if (bShowOrganizer)
                {
                    // Don't forget to restore the organizer if it was visible.
                    Global.Application.Organizer.Show();
                }
            }
            else
            {
                // There are no variables in the design
                string msg = Global.GetString("NoVariables", Global.TgtResStr.messageBox, "BaseChildControl");
                string title = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "BaseChildControl");
                System.Windows.Forms.MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The goto item is shown only for exactly one selected row; otherwise it is hidden and
        /// left as is. Old subitems are disposed and cleared on each call so they never accumulate
        /// across openings. The row's Ranges column holds range names separated by semicolons.
        /// </summary>
        protected void BuildGotoMenu(MenuItem gotoMenuItem)
        {
            if (gotoMenuItem == null)
            {
                return;
            }
            int[] ids = this.gridHelper.GetExpandedSelectedIDs();
            if (ids.Length != 1)
            {
                // goto is only valid for one selected variable
                gotoMenuItem.Visible = false;
                return;
            }

            bool bEnable = false;
            foreach(MenuItem item in gotoMenuItem.MenuItems)
            {
                if(item != null)
                {
                    item.Dispose();
                }
            }
            gotoMenuItem.MenuItems.Clear();
            var row = this.DataTable.Rows.Find(ids[0]);
            if (row != null)
            {
                string ranges = row["Ranges"] as string;
                if ((ranges != null) && (ranges.Length > 0))
                {
                    // For example "Sales;Costs" gives two subitems wired to GotoNamedRange_Click,
                    // while "Sales" gives no subitems but an enabled item, handled by
                    // GotoSingleRange_Click. Split on non-empty text always yields at least one
                    // element, so bEnable is true whenever Ranges has text; null or empty Ranges,
                    // or no row for the ID, leaves the item visible but disabled.
                    string[] rangeNames = ranges.Split(';');
                    bEnable = rangeNames.Length > 0;
                    if (rangeNames.Length > 1)
                    {
                        // multiple named ranges are mapped.
                        EventHandler handler = new EventHandler(this.GotoNamedRange_Click);
                        foreach (string rangeName in rangeNames)
                        {
                            MenuItem subItem = new MenuItem(rangeName, handler);
                            gotoMenuItem.MenuItems.Add(subItem);
                        }
                        bEnable = true;
                    }
                }
            }
            
            gotoMenuItem.Visible = true;
            gotoMenuItem.Enabled = bEnable;
        }

        /// <summary>
        /// Acts only when the clicked item has no subitems, which is the single-range case built by
        /// BuildGotoMenu. The whole Ranges string is resolved as one address and activated if it
        /// resolves; the row returned by Find is used without a null check.
        /// </summary>
        protected virtual void GotoSingleRange_Click(object sender, EventArgs e)
        {
            MenuItem gotoMenuItem = sender as MenuItem;
            if ((gotoMenuItem != null) && (gotoMenuItem.MenuItems.Count == 0))
            {
                int[] ids = this.gridHelper.GetExpandedSelectedIDs();
                if (ids.Length == 1)
                {
                    var row = this.DataTable.Rows.Find(ids[0]);
                    string ranges = row["Ranges"] as string;
                    if ((ranges != null) && (ranges.Length > 0))
                    {
                        Excel.Range rng = RangeManager.GetRangeFromAddress(this.ActiveWorkbook, ranges);
                        if (rng != null)
                        {
                            RangeManager.Activate(rng);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each subitem's caption is one range name from BuildGotoMenu, so the caption text itself
        /// is resolved in the active workbook; a name that no longer resolves does nothing.
        /// </summary>
        private void GotoNamedRange_Click(object sender, EventArgs e)
        {
            MenuItem gotoMenuItem = sender as MenuItem;
            if ((gotoMenuItem != null) && (gotoMenuItem.MenuItems.Count == 0))
            {
                Excel.Range rng = RangeManager.GetRangeFromAddress(this.ActiveWorkbook, gotoMenuItem.Text);
                if (rng != null)
                {
                    RangeManager.Activate(rng);
                }
            }
        }

        private void Application_SuspendUpdatesChange(object sender, EventArgs e)
        {
            bool bState = Global.Application.SuspendUpdates > 0;
        }

        /// <summary>
        /// When the organizer window is hidden, the grid's customization form is destroyed so it
        /// closes together with the organizer.
        /// </summary>
        private void Organizer_VisibleChanged(object sender, EventArgs e)
        {
            bool bVisible = (sender as System.Windows.Forms.Control).Visible;
            if ((bVisible == false) && (this.GridView != null))
            {
                this.GridView.DestroyCustomization();
            }
        }

        private void barTemplateList_Popup(object sender, EventArgs e)
        {
            // this does nothing for now.. it just forces an update of the items because
            // it is dependent on the get data event
        }

        /// <summary>
        /// Runs whenever the list loads its items. Templates are restored fresh for the active
        /// workbook and the parent controller's parent and child tables, added in collection order,
        /// then the manage entry is appended last, so list index i matches templates[i]. If
        /// Templates is null, the list keeps whatever it held before.
        /// </summary>
        private void barTemplateList_GetItemData(object sender, EventArgs e)
        {
            TableTemplateBuilder builder = new TableTemplateBuilder();
            builder.Owner = Global.Application.ActiveWorkbook;
            var ptcRoot = this.ChildTableController.ParentTableController;
            builder.ParentTable = ptcRoot.ParentTable;
            builder.ChildTable = ptcRoot.ChildTable;
            builder.RestoreTemplates();
            TableTemplateCollection templates = builder.Templates;
            if (templates != null)
            {
                DevExpress.XtraBars.Strings theItems = this.barTemplateList.Strings;
                theItems.Clear();
                foreach(TableTemplate template in templates)
                {
                    theItems.Add(template.Name);
                }
                this.FillManageTemplatesCaption();
                theItems.Add(this._manageTemplatesCaption);
            }
        }

        /// <summary>
        /// Built once and cached in _manageTemplatesCaption: the localized text is wrapped as
        /// "&lt;" + text + "...&gt;", and later calls return at once while the cache is non-empty.
        /// </summary>
        private void FillManageTemplatesCaption()
        {
            if (!string.IsNullOrEmpty(this._manageTemplatesCaption))
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append(Global.GetString("ManageTemplates", Global.TgtResStr.misc, "BaseChildControl"));
            sb.Append("...>");
            this._manageTemplatesCaption = sb.ToString();
        }

        private string _manageTemplatesCaption = string.Empty;

        /// <summary>
        /// The clicked text is compared with the cached caption; a match opens the manage dialog,
        /// whose builder is loaded as in GetItemData and saved only when ShowDialog returns true.
        /// Any other index rebuilds the collection and takes templates[e.Index], relying on the
        /// order GetItemData used; a template named exactly like the caption opens the dialog
        /// instead.
        /// </summary>
        private void barTemplateList_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            string selectedname = this.barTemplateList.Strings[e.Index];
            this.FillManageTemplatesCaption();
            if (string.Compare(selectedname, this._manageTemplatesCaption) == 0)
            {
                //do manage templates dialog
                ManageTemplatesDialog dlg = new ManageTemplatesDialog();
                TableTemplateBuilder builder = dlg.TableBuilder;
                builder.Owner = Global.Application.ActiveWorkbook;
                var ptcRoot = this.ChildTableController.ParentTableController;
                builder.ParentTable = ptcRoot.ParentTable;
                builder.ChildTable = ptcRoot.ChildTable;
                builder.RestoreTemplates();

                if (dlg.ShowDialog() == true)
                {
                    dlg.TableBuilder.SaveTemplates();
                }
            }
            else
            {
                //do create quick table instead
                TableTemplateBuilder builder = new TableTemplateBuilder();
                builder.Owner = Global.Application.ActiveWorkbook;
                var ptcRoot = this.ChildTableController.ParentTableController;
                builder.ParentTable = ptcRoot.ParentTable;
                builder.ChildTable = ptcRoot.ChildTable;
                builder.RestoreTemplates();
                TableTemplateCollection templates = builder.Templates;
                if (templates != null)
                {
                    this.CreateQuickTable(templates[e.Index]);
                }
            }
        }

        /// <summary>
        /// Button states follow the active workbook's feature rights: the create-table right
        /// enables both create buttons, the remove right the toolbar and navigator remove buttons,
        /// and the add-child right the navigator's Append button. With no application or no active
        /// workbook, the buttons keep their current state.
        /// </summary>
        protected override void UpdateState()
        {
            base.UpdateState();
            if (this.ChildTableController != null && Global.Application != null)
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    var ptcRoot = this.ChildTableController.ParentTableController;
                    bool bCreateTable = wb.CanAccessFeature(ptcRoot.CreateTableFeature);
                    bool bAddChild = wb.CanAccessFeature(ptcRoot.AddChildFeature);
                    bool bDelete = wb.CanAccessFeature(ptcRoot.RemoveChildFeature);
                    this.btnCreateTable.Enabled = bCreateTable;
                    this.btnQuickTables.Enabled = bCreateTable;
                    this.btnRemoveRows.Enabled = bDelete;
                    this.GridControl.EmbeddedNavigator.Buttons.Append.Enabled = bAddChild;
                    this.GridControl.EmbeddedNavigator.Buttons.Remove.Enabled = bDelete;
                }
            }
        }
    }
}

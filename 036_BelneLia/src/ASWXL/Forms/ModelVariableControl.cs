/*
 * Hosts an embedded variable-organizer control and lets the user view and edit the active
 * workbook's model variables through its grid, which becomes this control's GridView. Toolbar
 * buttons and context-menu items mostly hand off to the organizer for paste, browse, import and
 * export. Profile and scenario table creation instead hides the panels so the user can pick a
 * range in Excel. Two toggle modes share the grid. Find-and-replace snapshots the column layout
 * and filter before its panel opens and restores them when it closes. Check links writes Good or
 * Bad into each row's LinkCondition and ANDs a shared "Bad" clause into the filter, and the
 * ColumnFilterChanged handler keeps the button in step. Workbook permissions and the access table
 * gate buttons and menu items on each state update, and workbook activation or deactivation resets
 * both modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BelneLia.ASWXL.Data;
using BelneLia.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Excel = Microsoft.Office.Interop.Excel;
namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Represents the user interface for viewing and editing the model variables
    /// of a workbook.
    /// </summary>
    public partial class ModelVariableControl : BaseChildControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new <CODE>ModelVariableControl</CODE> instance.
        /// </summary>
        public ModelVariableControl()
            : base()
        {
            // InitializeComponent must run first: it creates the embedded organizer control, the
            // find-and-replace panel and the shared combo editor that every following line reads.
            this.InitializeComponent();

            // The grid references are pointed at the organizer's grid before BaseInitialize is
            // called, so from here on GridControl and GridView, used throughout this class, name
            // the grid the user sees.
            this.GridControl = VOMVarCtrl.GridControl;
            this.GridView = VOMVarCtrl.GridView;
            // The find-and-replace panel is handed the organizer control it works on.
            findReplaceControl.VOMvc = this.VOMVarCtrl;
            // An active workbook is expected at construction; its simulations are handed to the
            // organizer here and again on every workbook activation.
            VOMVarCtrl.Simulations = Global.Application.ActiveWorkbook.Simulations;

            this.BaseInitialize();

            // KeyDown turns Ctrl+V into a variable paste, and KeyPress discards key presses with
            // character code 22.
            GridView.KeyDown += new KeyEventHandler(VariableGrid_PreviewKeyDown);
            GridView.KeyPress += new KeyPressEventHandler(VariableGrid_KeyPress);
            // CustomRowCellEdit swaps in the shared combo editor for cells with an option list,
            // and the combo's Closed event posts the chosen value; both handlers are detached
            // again in Dispose.
            GridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(gridView1_CustomRowCellEdit);
            this.simpleComboBox.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.simpleComboBox_Closed);

            // Keeps the Check Links state in step with the grid filter.
            this.VOMVarCtrl.GridView.ColumnFilterChanged += this.VariabledGrid_ColumnFilterChanged;

            // Runs after InitializeComponent, since it appends to the bar manager's image list and
            // retargets the units button's images.
            this.AddCustomButtonImages();
        }

        /// <summary>
        /// Loads two GIF images from embedded resources, copies their pixels into fresh 16x16 8-bit
        /// indexed bitmaps, appends those to the bar manager's image list and points the units
        /// button at them. Each step sits in its own try with an empty catch, so a failure leaves
        /// the button with its designer images instead of stopping construction.
        /// </summary>
        private void AddCustomButtonImages()
        {
            Bitmap newImage = null;
            Bitmap newImageLocked = null;
            string resName = "BelneLia.ASWXL.Resources.MiscImages.unit_16_b.gif";
            string resNameLocked = "BelneLia.ASWXL.Resources.MiscImages.unit_16_d_b.gif";

            // A missing resource or unreadable image leaves newImage null.
            try
            {
                using (Stream stm = this.GetType().Assembly.GetManifestResourceStream(resName))
                {
                    newImage = new Bitmap(stm);
                }
            }
            catch { }
            try
            {
                using (Stream stm = this.GetType().Assembly.GetManifestResourceStream(resNameLocked))
                {
                    newImageLocked = new Bitmap(stm);
                }
            }
            catch { }

            // Get new images, then copy old style indexed image to new
            Bitmap newImgMatch = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            Bitmap newImgLockedMatch = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            // Copy8BitBmp throws unless both bitmaps are non-null and 8-bit indexed; since both
            // copies share this try, a throw from the first skips the second.
            try
            {
                Copy8BitBmp(newImage, newImgMatch);
                Copy8BitBmp(newImageLocked, newImgLockedMatch);
            }
            catch { }

            // -1 marks an image that was not added; the checks below only use indices greater than
            // zero.
            int NewImgIndex = -1;
            int NewImgIndexLocked = -1;

            // The as-cast gives null if the bar manager's Images is not a WinForms ImageList, and
            // then nothing is added.
            System.Windows.Forms.ImageList il = this.barManager1.Images as ImageList;
            if (il != null)
            {
                try
                {
                    il.Images.Add(newImgMatch);
                    // Add appends, so the new image's index is Count - 1; with 12 images already
                    // present it lands at index 12.
                    NewImgIndex = il.Images.Count - 1;
                }
                catch { }
                try
                {
                    il.Images.Add(newImgLockedMatch);
                    NewImgIndexLocked = il.Images.Count - 1;
                }
                catch { }

                // Index 0 is not accepted, so the button's images are replaced only when the list
                // already held at least one image.
                if (NewImgIndex > 0)
                {
                    btnUpdateUnits.ImageIndex = NewImgIndex;
                }
                if (NewImgIndexLocked > 0)
                {
                    btnUpdateUnits.ImageIndexDisabled = NewImgIndexLocked;
                }
            }
        }

        /// <summary>
        /// Copies the palette and then the raw index bytes row by row, so dest shows the same
        /// colors as source without any color conversion. Both bitmaps must be non-null and 8-bit
        /// indexed, otherwise it throws. The lock rectangle comes from source's size and is used
        /// for both bitmaps, so dest must be at least as large.
        /// </summary>
        private unsafe void Copy8BitBmp(Bitmap source, Bitmap dest)
        {
            if (source == null || dest == null ||
                source.PixelFormat != System.Drawing.Imaging.PixelFormat.Format8bppIndexed ||
                dest.PixelFormat != System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
            {
                throw new Exception("Invalid source images passed to Copy8BitBmp");
            }

            // The palette goes first because the copied bytes are palette indices; under a
            // different palette the same bytes would show other colors.
            dest.Palette = source.Palette;

            Rectangle rect = new Rectangle(0, 0, source.Width, source.Height);
            BitmapData sourceData = source.LockBits(rect, ImageLockMode.ReadWrite, source.PixelFormat);
            BitmapData destData = dest.LockBits(rect, ImageLockMode.ReadWrite, dest.PixelFormat);

            for (int y = 0; y < sourceData.Height; y++)
            {
                // Each row starts Stride bytes after the previous one, and Stride is padded to a
                // multiple of four: for a 10-pixel row Width is 10 bytes but Stride is 12, and the
                // padding is not copied.
                byte* nextByteSource = (byte*)sourceData.Scan0 + y * sourceData.Stride;
                byte* nextByteDest = (byte*)destData.Scan0 + y * destData.Stride;

                for (int x = 0; x < sourceData.Width; x++)
                {
                    // In 8-bit indexed format one byte is one pixel, so x indexes bytes directly.
                    nextByteDest[x] = nextByteSource[x];
                }
            }

            // Unlocking dest writes the copied bytes back into its bitmap.
            dest.UnlockBits(destData);
            source.UnlockBits(sourceData);
        }



        #endregion

        #region BaseChildControl overrides

        // Just cast the data set controller as a ModelVariableController, because we
        // know that's what it'll be in this control
        protected override BelneLia.ASWXL.Data.ChildTableController ChildTableController
        {
            // Returns null when there is no active workbook; UpdateState checks for null and
            // UpdateSelection's as-cast yields null in that case.
            get
            {
                Workbook wb = this.ActiveWorkbook;
                if (wb == null)
                {
                    return null;
                }
                return wb.DataSetController.ModelVariableController;
            }
        }
        /// <summary>
        /// Handles the DataNavigator's ButtonClick events and checks if the
        /// Button was the "Add" or "Remove" buttons.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        protected override void OnEmbeddedNavigator_ButtonClick(
                                                                object sender,
                                                                    DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Append is taken over: the user picks variables in the browser instead of getting an
            // empty row, and Handled stops the navigator's own append.
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                e.Handled = true;
                VOMVarCtrl.AddVariablesFromBrowser();
                return;
            }
            // Remove is also taken over; every other navigator button is left unhandled and keeps
            // its default behavior.
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                // The property grid is cleared only when RemoveSelectedVariables reports a
                // removal, so it does not keep showing deleted variables.
                if (VOMVarCtrl.RemoveSelectedVariables())
                {
                    this.propertyGrid.SelectedObject = null;
                }

                e.Handled = true;
            }
        }
        #endregion

        #region Update Menu and Update Control State
        private void mvo_ClipboardChanged(object sender, System.EventArgs e)
        {
            // The chained assignment gives the Paste button and the organizer's paste menu item
            // one shared value, computed from the clipboard contents each time the organizer
            // reports a change.
            this.btnPaste.Enabled = this.VOMVarCtrl.AccessToPasteVarsMenuItem = SimulationClipboardHandler.CanPasteFromClipboard();
        }

        private void VariableOrganizer_Load(object sender, EventArgs e)
        {
            if (Global.Application.Organizer != null)
            {
                // Subscribes only when an organizer exists; the initial paste state below is set
                // either way.
                Global.Application.Organizer.ClipboardChanged += new EventHandler(mvo_ClipboardChanged);
            }
            this.btnPaste.Enabled = this.VOMVarCtrl.AccessToPasteVarsMenuItem = SimulationClipboardHandler.CanPasteFromClipboard();
        }
        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            // The organizer's variable picker, if still open, is disposed before base deactivation
            // runs.
            if (this.VOMVarCtrl.VariablePicker != null && !this.VOMVarCtrl.VariablePicker.IsDisposed)
            {
                this.VOMVarCtrl.VariablePicker.Dispose();
            }
            base.OnWorkbookDeactivate(wb);
            // This gets called for Saving preferences when excel is closed without deactivating the workbook
            // and we do manipulate the grid for findreplace
            ResetFindReplaceAndCheckLinks();
        }

        protected override void OnWorkbookActivate(Workbook wb)
        {
            // Simulations come from Global.Application.ActiveWorkbook rather than the wb argument
            // and are set before base activation runs; afterwards both toggle modes are reset for
            // the new workbook.
            this.VOMVarCtrl.Simulations = Global.Application.ActiveWorkbook.Simulations;
            base.OnWorkbookActivate(wb);
            ResetFindReplaceAndCheckLinks();
        }
        protected override void This_VisibleChanged(object sender, EventArgs e)
        {
            base.This_VisibleChanged(sender, e);
            // Need to handle the situation where a user opens a
            // workbook, then opens the mvo, then closes the control,
            // then opens another mvo-containing workbook.  In this 
            // case, we need to switch the VOMControl to the new 
            // mvc.
            Workbook wb = ActiveWorkbook;
            if (wb != null)
            {
                IModelVariableController mvc = wb.DataSetController.ModelVariableController;
                // Object.Equals tolerates nulls; the organizer is reassigned only when the
                // controllers differ, so reopening on the same workbook keeps the current binding.
                if (!Object.Equals(mvc, this.VOMVarCtrl.ModelVariableController))
                {
                    VOMVarCtrl.ModelVariableController = mvc;
                }
            }
        }
        protected override void UpdateSelection()
        {
            // The property grid is filled only while visible; in design mode or with no selected
            // rows it is cleared.
            if (this.propertyGrid.Visible)
            {
                if (this.DesignMode || this.GridView.SelectedRowsCount == 0)
                {
                    this.propertyGrid.SelectedObject = null;
                }
                else
                {
                    // The selected IDs are turned into variable objects through the model variable
                    // controller; if the cast gives null, the property grid keeps its previous
                    // selection.
                    int[] selionIDs = this.gridHelper.GetExpandedSelectedIDs();
                    IModelVariableController controller =
                                this.ChildTableController as IModelVariableController;
                    if (controller != null)
                    {
                        this.propertyGrid.SelectedObjects = controller.GetVariables(selionIDs);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the PropertyGrid with the selected objects.
        /// </summary>
        internal void UpdatePropertyGridSelection()
        {
            // Lets other classes in the assembly refresh the property grid through the protected
            // UpdateSelection.
            this.UpdateSelection();
        }

        /// <summary>
        /// Handles the toolbar Paste button's click event.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.VOMVarCtrl.PasteFromClipboard();
        }

        /// <summary>
        /// Handles the toolbar Find button's click event.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same variable browser as the navigator's Append button.
            this.VOMVarCtrl.AddVariablesFromBrowser();
        }

        /// <summary>
        /// Handles the toolbar Import button's click event.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The XML import button calls the same method, so both entries behave identically.
            this.VOMVarCtrl.ImportVariables();
        }

        /// <summary>
        /// Handles the toolbar Export button's click event.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.VOMVarCtrl.ExportVariables();
        }
        #endregion

        #region Preferences
        public override void RestorePreferences(PreferenceCollection prefs)
        {
            // Base restore runs first; the fixes below then override whatever it loaded.
            base.RestorePreferences(prefs);

            //Make sure that lower and upper columns are editable
            GridColumnCollection gridColumns = this.GridView.Columns;
            // Lower and Upper are forced editable regardless of saved preferences; a missing
            // column is skipped.
            GridColumn column = gridColumns.ColumnByFieldName("Lower");

            if (column != null)
            {
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.ReadOnly = false;
            }
            column = gridColumns.ColumnByFieldName("Upper");
            if (column != null)
            {
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.ReadOnly = false;
            }
            //Make sure that at least one column is visible, if not restore the default columns visible.
            bool areVisibleColumns = false;
            // A saved layout that hides every column would leave an empty grid, so Name, Value and
            // Units are shown in that case; any of them that does not exist is skipped.
            foreach (GridColumn givenColumn in gridColumns)
            {
                if (givenColumn.Visible)
                {
                    areVisibleColumns = true;
                    break;
                }
            }
            if (!areVisibleColumns)
            {
                GridColumn givenColumn = gridColumns.ColumnByFieldName("Name");
                if (givenColumn != null)
                {
                    givenColumn.Visible = true;
                }
                givenColumn = gridColumns.ColumnByFieldName("Value");
                if (givenColumn != null)
                {
                    givenColumn.Visible = true;
                }
                givenColumn = gridColumns.ColumnByFieldName("Units");
                if (givenColumn != null)
                {
                    givenColumn.Visible = true;
                }
            }

        }
        #endregion

        /// <summary>
        /// Updates the state of the control based on whether the control has focus
        /// and on whether there are selected rows.  Also checks whether data edits
        /// are allowed based on permissions.
        /// </summary>
        protected override void UpdateState()
        {
            // Feature checks need both the controller and the application; each permission is
            // granted only when the workbook grants the parent controller's feature and the access
            // table allows the matching operation.
            if ((this.ChildTableController != null)
                && (Global.Application != null))
            {
                Workbook activeWorkbook = Global.Application.ActiveWorkbook;
                if (activeWorkbook != null)
                {
                    //protect variable copy/paste...
                    ParentTableController parent = this.ChildTableController.ParentTableController;

                    bool hasInsertFeature =
                        activeWorkbook.CanAccessFeature(parent.CreateTableFeature) &&
                        LookUpAccessTable("InsertVarTable");

                    bool hasModifyFeature =
                        activeWorkbook.CanAccessFeature(parent.AddChildFeature) &&
                        LookUpAccessTable("ModifyVarTable");

                    // Not part of clipboard commands.
                    bool hasDeleteFeature =
                        activeWorkbook.CanAccessFeature(parent.RemoveChildFeature) &&
                        LookUpAccessTable("RemoveVarTable");

                    // Update units defaults to enabled when there is no data table or row
                    // collection, and otherwise needs at least one row: a table with 0 rows
                    // disables it.
                    bool updateUnitsEnabled = true;
                    if (this.DataTable != null && this.DataTable.Rows != null)
                        updateUnitsEnabled = (this.DataTable.Rows.Count > 0);


                    // Browse, import, paste and add follow the modify permission; remove follows
                    // the delete permission.
                    this.btnFind.Enabled = hasModifyFeature;
                    this.btnImport.Enabled = hasModifyFeature;

                    this.VOMVarCtrl.AccessToPasteVarsMenuItem = hasModifyFeature;
                    this.VOMVarCtrl.AccessToAddVarsMenuItem = hasModifyFeature;
                    this.VOMVarCtrl.AccessToRemoveVarsMenuItem = hasDeleteFeature;
                    // Not part of clipboardCommands
                    this.VOMVarCtrl.AccessToFindVarsMenuItem = hasModifyFeature;
                    this.VOMVarCtrl.AccessToUpdateUnitsFromSim = updateUnitsEnabled;

                }
            }
            {
                // This block runs whether or not the checks above passed. It ANDs with each table
                // button's current Enabled state, so it can only turn the buttons off, and does so
                // only for a connected workbook.
                Workbook wb = Global.Application.ActiveWorkbook;
                if ((wb != null) && wb.IsConnected)
                {
                    this.btnCreateTable.Enabled = this.btnCreateTable.Enabled && LookUpAccessTable("InsertVarTable");
                    this.btnRemoveRows.Enabled = this.btnRemoveRows.Enabled && LookUpAccessTable("RemoveVarTable");

                }
            }
            base.UpdateState();
        }
        private void btnImportFromXmlFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same path as the File menu's Import item.
            this.VOMVarCtrl.ImportVariables();
        }

        /// <summary>
        /// Undoes PreProcessForFindReplace when the panel closes. It restores each column's saved
        /// position and width, then brings the saved user filter in line with the current
        /// check-links state and applies it.
        /// </summary>
        private void PostProcessColumnLayoutForFindReplace()
        {
            ASWGridView gridView = this.VOMVarCtrl.GridView;

            // Restore the column position and width.
           
            if (_columnLayout != null)
            {
                foreach (ColumnLayout cl in this._columnLayout)
                {
                    GridColumn gc = cl.Column;
                    if (gc != null)
                    {
                        // Columns are looked up again by field name, so a saved column no longer
                        // in the grid is skipped.
                        GridColumn localGC = gridView.Columns[gc.FieldName];
                        if (localGC != null)
                        {
                            localGC.VisibleIndex = cl.VisibleIndex;
                            localGC.Width = cl.Width;
                        }
                    }
                }
            }
            // While checking links, the bad-link clause is put into the saved group, or becomes
            // the only operand of a new AND group if no filter was saved; a saved filter that is
            // not a group is left as it is.
            if (this._CheckingLinks)
            {
                if (this._userFilters != null)
                {
                    DevExpress.Data.Filtering.GroupOperator groupOp = this._userFilters as DevExpress.Data.Filtering.GroupOperator;
                    if ((groupOp != null) && !groupOp.Operands.Contains(_checkLinksfilterOp))
                    {
                        groupOp.Operands.Add(_checkLinksfilterOp);
                    }
                }
                else
                {
                    DevExpress.Data.Filtering.GroupOperator groupOp = new DevExpress.Data.Filtering.GroupOperator();
                    groupOp.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;
                    groupOp.Operands.Add(_checkLinksfilterOp);
                    this._userFilters = groupOp;
                }
            }
            else
            {
                // With check links off, the clause is taken out of the saved group; the remaining
                // group is applied even if it is now empty.
                if (this._userFilters != null)
                {
                    DevExpress.Data.Filtering.GroupOperator groupOp = this._userFilters as DevExpress.Data.Filtering.GroupOperator;
                    if ((groupOp != null) && groupOp.Operands.Contains(_checkLinksfilterOp))
                    {
                        groupOp.Operands.Remove(_checkLinksfilterOp);
                    }
                }
            }
            // Clearing first makes the grid treat the assignment as a change even when
            // _userFilters is the same group object that was just edited in place.
            gridView.ActiveFilterCriteria = null;
            gridView.ActiveFilterCriteria = this._userFilters;
            
        }

        /// <summary>
        /// Prepares the grid for find-and-replace. It offers to expand grouped rows, snapshots
        /// every column's position and width into _columnLayout, and moves Name and Path to the
        /// front at their best widths. It also saves the current filter into _userFilters for
        /// PostProcessColumnLayoutForFindReplace. It expects columns named Name and Path.
        /// </summary>
        private void PreProcessForFindReplace()
        {

            if (this.VOMVarCtrl.GridView.GroupedColumns != null && this.VOMVarCtrl.GridView.GroupedColumns.Count > 0)
            {
                DialogResult result = MessageBox.Show(Global.GetString("CollapsedGroups", Global.TgtResStr.messageBox, this), Global.GetString("Warning", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Only Yes expands the groups; with No the grouping stays and the panel still
                // opens.
                if (result == DialogResult.Yes)
                {
                    this.VOMVarCtrl.GridView.ExpandAllGroups();
                }
            }

            // A fresh list replaces any earlier snapshot and stays empty if the grid has no
            // columns.
            this._columnLayout = new List<ColumnLayout>();

            GridColumnCollection gridColumns = this.VOMVarCtrl.GridView.Columns;
            if (gridColumns == null)
            {
                return;
            }

            foreach (var o in gridColumns)
            {
                GridColumn gc = o as GridColumn;
                if (gc != null)
                    this._columnLayout.Add(new ColumnLayout(gc));
            }

            // Set up the columns so the Name and Path columns comes first with the best
            // column widths for editing
            var column = this.VOMVarCtrl.GridView.Columns["Name"];
            column.VisibleIndex = 0;
            column.Width = column.GetBestWidth();

            column = this.VOMVarCtrl.GridView.Columns["Path"];
            column.VisibleIndex = 1;
            column.Width = column.GetBestWidth();

            // The filter is only saved here, not altered.
            this._userFilters = VOMVarCtrl.GridView.ActiveFilterCriteria;
        }




        private void btnFindandReplace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ASWGridView gridView = this.VOMVarCtrl.GridView;
            // The panel's visibility decides the direction. An open panel is closed and the layout
            // and filter are restored. Otherwise the layout is prepared before the panel opens, so
            // the snapshot holds the user's own layout.
            if (findReplaceControl.Visible)
            {
                this.findReplaceControl.Close();
                PostProcessColumnLayoutForFindReplace();
                return;
            }

            PreProcessForFindReplace();
            findReplaceControl.Open();
        }

        public void ExpandFindReplace()
        {
            // btnFindandReplace is a check button, so each click toggles Down. If the first click
            // left it up, as when the panel was already open and this click closed it, a second
            // click reopens it.
            this.btnFindandReplace.PerformClick();
            if (this.btnFindandReplace.Down == false)
            {
                //Popup did not open, force it.
                this.btnFindandReplace.PerformClick();
            }
        }

        public void PerformCheckLinks()
        {
            // Same pattern for Check Links: a second click is sent whenever the button is up after
            // the first, including when the check itself raised it.
            this.btnCheckLinks.PerformClick();
            if (this.btnCheckLinks.Down == false)
            {
                //Check Links did not start.
                this.btnCheckLinks.PerformClick();
            }
        }

        private void ResetFindReplaceAndCheckLinks()
        {
            // Close and Reset run without PostProcessColumnLayoutForFindReplace, so the column
            // layout is not restored here; the button is then raised and any bad-link clause
            // removed from the filter.
            this.findReplaceControl.Close();
            this.findReplaceControl.Reset();
            this.btnFindandReplace.Down = false;
            RemoveCheckLinks();
        }

        /// <summary>
        /// Marks each model variable row Good or Bad in LinkCondition and, if any row is Bad,
        /// narrows the grid to bad rows by ANDing the shared clause onto the current filter. At
        /// least one active simulation is required. Without one, or when every link is good, it
        /// shows a message, raises the button and leaves the filter alone.
        /// </summary>
        private void CheckVariableLinks()
        {
            if (Global.Application == null || Global.Application.ActiveWorkbook == null)
            {
                this.btnCheckLinks.Down = false;
                return;
            }
            SimulationCollection sims = Global.Application.ActiveWorkbook.Simulations;
            bool noActiveSims = true;
            if (sims != null)
            {
                if (sims.Count > 0)
                {
                    // Only the presence of one active simulation is checked; the per-row search
                    // below looks at every simulation, active or not.
                    foreach (ISimulation sim in sims)
                    {
                        if (sim.Active)
                        {
                            noActiveSims = false;
                            break;
                        }
                    }
                }
            }

            if (noActiveSims)
            {
                _CheckingLinks = false;
                this.btnCheckLinks.Down = false;
                System.Windows.Forms.MessageBox.Show(Global.GetString("ActivateCheckLinks", Global.TgtResStr.messageBox, this), Global.GetString("Warning", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool allvalid = true;

            if (this.VOMVarCtrl == null)
            {
                return;
            }
            BelneLia.ASWXL.Data.ASWXLData.ModelVariableRow[] mvRows = this.VOMVarCtrl.GetAllRows();
            if (mvRows != null && mvRows.Length > 0)
            {
                foreach (BelneLia.ASWXL.Data.ASWXLData.ModelVariableRow row in mvRows)
                {
                    // A row is Good only through a simulation matching its Simulation name. That
                    // simulation's case must exist, and if the case is connected the row's path
                    // must verify OK; a disconnected case counts as Good without checking the
                    // path. No match, a null case or a null path gives Bad. For example, a row in
                    // simulation S whose connected case reports anything but OK for its path is
                    // Bad.
                    bool foundValidSim = false;

                    foreach (ISimulation sim in sims)
                    {
                        // Only ZALDETIASimulation instances can match; the first one with the
                        // row's simulation name decides, and break ends the search either way.
                        BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation asisim = sim as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation;
                        if (asisim != null && row.IsSimulationNull() == false && asisim.Name == row.Simulation)
                        {
                            BelneLia.CydaRa.CxsCase cxsCase = asisim.CxsCase;
                            if (cxsCase == null)
                            {
                                break;
                            }
                            if (cxsCase.IsConnected == true)
                            {
                                if (row.IsPathNull())
                                {
                                    break;
                                }
                                // One path is verified per call, so the first element of the
                                // result is this row's verdict.
                                BelneLia.CydaRa.CxsVerificationResult[] isValidPath = cxsCase.VerifyPaths(new string[] { row.Path });
                                if (isValidPath[0] == BelneLia.CydaRa.CxsVerificationResult.OK)
                                {
                                    foundValidSim = true;
                                }
                                break;
                            }
                            else
                            {
                                foundValidSim = true;
                                break;
                            }
                        }
                    }

                    if (foundValidSim == false)
                    {
                        row.LinkCondition = "Bad";
                        allvalid = false;
                    }
                    else
                    {
                        row.LinkCondition = "Good";
                    }
                }
            }

            // When all rows are good, the mode is switched off and a message is shown instead of
            // filtering.
            if (allvalid)
            {
                _CheckingLinks = false;
                this.btnCheckLinks.Down = false;
                MessageBox.Show(Global.GetString("NoBrokenLinks", Global.TgtResStr.messageBox, this), Global.GetString("CheckLinks", Global.TgtResStr.messageBoxTitle, this), MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            //else show user badlinks filter

            //Lets chain up from whatever the user might have entered.
            DevExpress.Data.Filtering.CriteriaOperator previousFilter = this.VOMVarCtrl.GridView.ActiveFilterCriteria;


            // The user's existing filter becomes one operand of a new AND group, so the grid shows
            // only bad rows that also pass it; a filter on Units plus the clause shows bad rows
            // with those units.
            DevExpress.Data.Filtering.GroupOperator tempOp = new DevExpress.Data.Filtering.GroupOperator();
            tempOp.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;
            if (previousFilter != null)
            {
                tempOp.Operands.Add(previousFilter);
            }
            tempOp.Operands.Add(_checkLinksfilterOp);
            this.VOMVarCtrl.GridView.ActiveFilterCriteria = tempOp;
            // Set last, once the filter holding the clause is applied.
            _CheckingLinks = true;
        }

        /// <summary>
        /// Keeps the flag and button in step when the user edits or clears the filter in the grid.
        /// The clause is recognized only as the whole filter or as a direct operand of the
        /// top-level group; a copy nested deeper is not seen.
        /// </summary>
        private void VariabledGrid_ColumnFilterChanged(object sender, EventArgs e)
        {
            bool checkLinksFound = false;

            DevExpress.Data.Filtering.CriteriaOperator currentFilter = this.VOMVarCtrl.GridView.ActiveFilterCriteria;
            if (currentFilter != null)
            {
                DevExpress.Data.Filtering.GroupOperator groupOp = currentFilter as DevExpress.Data.Filtering.GroupOperator;
                if (groupOp != null)
                {
                    // _checkLinksfilterOp is one static instance, and that same object is what
                    // gets added, so Contains finds it.
                    if (groupOp.Operands.Contains(_checkLinksfilterOp))
                    {
                        checkLinksFound = true;
                    }
                }
                else
                {
                    if (currentFilter.Equals(_checkLinksfilterOp))
                    {
                        checkLinksFound = true;
                    }
                }
            }
            if (checkLinksFound)
            {
                _CheckingLinks = true;
                btnCheckLinks.Down = true;
            }
            else
            {
                _CheckingLinks = false;
                btnCheckLinks.Down = false;
            }
        }
        private void btnCheckLinks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The check button has already toggled when ItemClick fires, so Down shows the state
            // the user asked for: up removes the clause, down runs the check.
            if (this.btnCheckLinks.Down == false)
            {

                RemoveCheckLinks();
            }
            else
            {
                CheckVariableLinks();
            }
        }

        private void RemoveCheckLinks()
        {
            this.btnCheckLinks.Down = false;
            _CheckingLinks = false;
            // Takes only the bad-links clause out of the current filter, keeping the rest of the
            // user's filter as it is now.
            DevExpress.Data.Filtering.CriteriaOperator currentFilter = this.VOMVarCtrl.GridView.ActiveFilterCriteria;
            DevExpress.Data.Filtering.GroupOperator groupOp = currentFilter as DevExpress.Data.Filtering.GroupOperator;
            if ((groupOp != null) && groupOp.Operands.Contains(_checkLinksfilterOp))
            {
                groupOp.Operands.Remove(_checkLinksfilterOp);
                this.VOMVarCtrl.GridView.ActiveFilterCriteria = null;
                // If removing the clause empties the group, the filter becomes null rather than an
                // empty group; clearing first forces the grid to re-read the edited group. For
                // example, (Units filter AND bad) leaves the Units filter applied.
                this.VOMVarCtrl.GridView.ActiveFilterCriteria = (groupOp.Operands.Count > 0) ? groupOp : null;
            }
            else if ((groupOp == null) && (currentFilter != null) && currentFilter.Equals(_checkLinksfilterOp))
            {
                // Here the clause was the whole filter, so the filter is cleared.
                this.VOMVarCtrl.GridView.ActiveFilterCriteria = null;
            }
        }

        private void btnExportToXmlFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.VOMVarCtrl.ExportVariables();
        }

        private void VOMVarCtrl_VariableContextMenuChanged(object sender, BelneLia.ASWXL.VariableOrganizer.VariableContextMenuEventArgs e)
        {
            // The organizer raises this with its variable context menu, and the items below are
            // inserted into that menu each time.
            AddMenuItems(e.VarContextMenu);
        }

        /// <summary>
        /// Inserts this control's items at fixed indices: create table, add to table, separator,
        /// profile table, scenario table and separator at 0 to 5, then a separator and the
        /// go-to-range item at 10 and 11. Inserting at 10 needs the menu to hold at least ten items
        /// by then.
        /// </summary>
        private void AddMenuItems(ContextMenu varContextMenu)
        {
            // Create Table
            MenuItem createTable = new MenuItem(Global.GetString("CreateTable", Global.TgtResStr.misc, "ModelVariableControl"));
            createTable.Click += new System.EventHandler(this.OnCreateTableMenuItemClick);
            // Create Table follows the insert permission in the access table.
            createTable.Enabled = LookUpAccessTable("InsertVarTable");
            varContextMenu.MenuItems.Add(0, createTable);

            // Add Vars to Table
            MenuItem addVarsToTable = new MenuItem(Global.GetString("AddSelectedVarsToTable", Global.TgtResStr.misc, "ModelVariableControl"));
            addVarsToTable.Click += new EventHandler(this.OnAddVarsToTableMenuItemClick);
            varContextMenu.MenuItems.Add(1, addVarsToTable);
            // Runs after insertion and may hide or disable the item depending on selection and
            // permissions.
            EnableOrDisableAddVarsMenuItem(addVarsToTable);

            // Separator
            MenuItem separator = new MenuItem("-");
            varContextMenu.MenuItems.Add(2, separator);


            // Create Profile Table
            MenuItem createProfileTable = new MenuItem(Global.GetString("CreateProfileTable", Global.TgtResStr.misc, "ModelVariableControl"));
            createProfileTable.Click += new System.EventHandler(this.OnCreateProfileTableMenuItemClick);
            varContextMenu.MenuItems.Add(3, createProfileTable);

            // Create Scenario Table
            MenuItem createScenarioTable = new MenuItem(Global.GetString("CreateScenarioTable", Global.TgtResStr.misc, "ModelVariableControl"));
            createScenarioTable.Click += new System.EventHandler(this.OnCreateScenarioTableMenuItemClick);
            varContextMenu.MenuItems.Add(4, createScenarioTable);

            // Separator
            MenuItem separator2 = new MenuItem("-");
            varContextMenu.MenuItems.Add(5, separator2);

            //== Add the "Goto Range in Worksheet" here, position it 10
            //== Create a separator
            this.findRangeMenuItemSeparator = new MenuItem("-");
            varContextMenu.MenuItems.Add(10, this.findRangeMenuItemSeparator);

            this.findRangeMenuItem = new System.Windows.Forms.MenuItem(Global.GetString("GotoRangeInWorksheet", Global.TgtResStr.misc, "ModelVariableControl"));
            this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);
            varContextMenu.MenuItems.Add(11, this.findRangeMenuItem);
            this.BuildGotoMenu(this.findRangeMenuItem);
            // The separator copies the go-to item's visibility after BuildGotoMenu has run, so the
            // two show or hide together.
            this.findRangeMenuItemSeparator.Visible = this.findRangeMenuItem.Visible;
        }

        /// <summary>
        /// Hides the item when nothing is selected. Otherwise it shows the item, enabled only when
        /// the parent table controller's data table has at least one row and the access table
        /// allows modifying.
        /// </summary>
        private void EnableOrDisableAddVarsMenuItem(MenuItem addVarsMenuItem)
        {
            if (addVarsMenuItem == null)
            {
                return;
            }

            int[] ids = this.gridHelper.GetExpandedSelectedIDs();
            if (ids.Length == 0)
            {
                addVarsMenuItem.Visible = false;
                return;
            }

            bool canAddVarsToTable = false;
            if (this.ChildTableController.ParentTableController.ParentDataTable.Rows.Count > 0)
            {
                canAddVarsToTable = true;
            }

            addVarsMenuItem.Visible = true;
            addVarsMenuItem.Enabled = canAddVarsToTable && LookUpAccessTable("ModifyVarTable");
        }

        private void OnCreateTableMenuItemClick(object sender, EventArgs e)
        {
            this.CreateTable();
        }

        private void OnCreateProfileTableMenuItemClick(object sender, EventArgs e)
        {
            this.CreateProfileTable();
        }

        private void OnCreateScenarioTableMenuItemClick(object sender, EventArgs e)
        {
            this.CreateScenarioTable();
        }

        /// <summary>
        /// Compares each selected variable's simulation with the first one's using Object.Equals,
        /// stops at the first difference and tells the user. Expects ids to hold at least one ID.
        /// IDs that resolve to no variable are skipped, and if the first does not resolve the
        /// reference simulation is null. Returns true when the controller is not a
        /// ModelVariableController. IDs 5, 7 and 9 in simulations A, A and B fail at 9.
        /// </summary>
        private bool AreSelectedVarsFromSameSimulation(int[] ids)
        {

            bool sameSims = true;
            BelneLia.ASWXL.Data.ModelVariableController modelVarController = this.ChildTableController as BelneLia.ASWXL.Data.ModelVariableController;
            if (modelVarController != null)
            {
                ISimulation oldSim = null;
                IVariable tempVariable = modelVarController.GetVariable(ids[0]);
                if (tempVariable != null)
                {
                    oldSim = tempVariable.Simulation;
                }
                for (int i = 1; i < ids.Length; i++)
                {
                    //get each simulation for variable
                    tempVariable = modelVarController.GetVariable(ids[i]);
                    if (tempVariable != null)
                    {
                        ISimulation currentSim = tempVariable.Simulation;
                        if (!Object.Equals(oldSim, currentSim))
                        {
                            sameSims = false;
                            break;
                        }
                    }
                }

                if (!sameSims)
                {
                    MessageBox.Show(Global.ExcelWin, Global.GetString("AllSelectedMustBeFromSameSim", Global.TgtResStr.messageBox, this), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
            return sameSims;
        }
        /// <summary>
        /// Builds clipboard data from the selection, then requires the variables to share one
        /// simulation and the profile controller to allow a new table. The user then picks a target
        /// range in Excel and the profile table is created there. No clipboard data is reported as
        /// an error about missing variables.
        /// </summary>
        protected override void CreateProfileTable()
        {
            Workbook wb = this.ActiveWorkbook;

            ASWXLVariableClipboardFormat cf = this.gridHelper.BuildClipboardData();

            if (cf != null)
            {
                if (!AreSelectedVarsFromSameSimulation(cf.rows))
                    return;

                BelneLia.ASWXL.Data.ModelVariableController modelVarController = this.ChildTableController as BelneLia.ASWXL.Data.ModelVariableController;


                if (modelVarController != null)
                {
                    BelneLia.ASWXL.Data.ProfileModelVarTableController profilemvController = modelVarController.ProfileModelVarTableController as BelneLia.ASWXL.Data.ProfileModelVarTableController;
                    // A null profile controller does not stop the flow; only an explicit refusal
                    // from CanCreateProfileTable returns early, before anything is hidden.
                    if (profilemvController != null && profilemvController.CanCreateProfileTable() == false)
                    {
                        return;
                    }
                }

                // The organizer and this panel are hidden so the user can pick a range in Excel;
                // the panel is shown again, the organizer only if it was visible before.
                bool organizerVisible = Global.Application.Organizer.Visible;
                if (organizerVisible)
                {
                    Global.Application.Organizer.Hide();
                }
                this.Visible = false;

                // Excel is activated and pending messages processed so the hide takes effect and
                // the selection read next is Excel's current one.
                User32.SetActiveWindow(Global.ExcelWin.Handle);
                System.Windows.Forms.Application.DoEvents();

                Excel.Range currentRange = Global.Application.UnderlyingObject.Selection as Excel.Range;
                // The current selection's address is offered as the input box default; an empty
                // string is used when the selection is not a range.
                string currentAddress = (currentRange == null) ? String.Empty : RangeManager.GetAddress(currentRange, true);

                string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
                string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");
                object response = Global.InputBox(prompt, title, currentAddress, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8);


                // The response may be a Range or an address string, which is parsed against the
                // active workbook; anything else, such as an empty string, yields no range and no
                // table.
                if (response != null)
                {
                    if (response is Excel.Range)
                    {
                        currentRange = response as Excel.Range;
                    }
                    else if ((response is string) && (response as string).Length > 0)
                    {
                        currentRange = RangeManager.GetRangeFromAddress(ActiveWorkbook, response as string);
                    }
                    else
                    {
                        currentRange = null;
                    }

                    if (currentRange != null)
                    {
                        Excel.Workbook newWorkbook = currentRange.Worksheet.Parent as Excel.Workbook;
                        // Tables must live in the workbook that owns the variables; the COM
                        // workbook objects are compared by reference.
                        if (newWorkbook == null || (object)newWorkbook != (object)wb.UnderlyingObject)
                        {
                            MessageBox.Show(Global.ExcelWin,
                                            Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                            Global.AppDisplayName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            if (modelVarController != null)
                                modelVarController.ProfileModelVarTableController.CreateTable(wb, currentRange, cf);
                        }
                    }
                }
                // Restored on every path past the hide, including a cancelled or rejected range.
                this.Visible = true;
                //Add restore to organizer here.
                if (organizerVisible)
                {
                    Global.Application.Organizer.Show();
                }
            }
            else
            {
                string errorMsg = Global.GetString("NoVariables", Global.TgtResStr.messageBox, "BaseChildControl");
                string errorTitle = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "BaseChildControl");
                MessageBox.Show(errorMsg, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same flow as CreateProfileTable without the profile-controller check, creating the table
        /// through the scenario study table controller.
        /// </summary>
        protected override void CreateScenarioTable()
        {
            Workbook wb = this.ActiveWorkbook;

            ASWXLVariableClipboardFormat cf = this.gridHelper.BuildClipboardData();

            if (cf != null)
            {
                if (!AreSelectedVarsFromSameSimulation(cf.rows))
                    return;

                bool organizerVisible = Global.Application.Organizer.Visible;
                if (organizerVisible)
                {
                    Global.Application.Organizer.Hide();
                }
                this.Visible = false;

                User32.SetActiveWindow(Global.ExcelWin.Handle);
                System.Windows.Forms.Application.DoEvents();
                Excel.Range currentRange = Global.Application.UnderlyingObject.Selection as Excel.Range;
                string currentAddress = (currentRange == null) ? String.Empty : RangeManager.GetAddress(currentRange, true);


                string prompt = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
                string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");
                object response = Global.InputBox(prompt, title, currentAddress, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8);

                if (response != null)
                {
                    if (response is Excel.Range)
                    {
                        currentRange = response as Excel.Range;
                    }
                    else if ((response is string) && (response as string).Length > 0)
                    {
                        currentRange = RangeManager.GetRangeFromAddress(ActiveWorkbook, response as string);
                    }
                    else
                    {
                        currentRange = null;
                    }


                    if (currentRange != null)
                    {
                        Excel.Workbook newWorkbook = currentRange.Worksheet.Parent as Excel.Workbook;
                        if (newWorkbook == null || (object)newWorkbook != (object)wb.UnderlyingObject)
                        {
                            MessageBox.Show(Global.ExcelWin,
                                            Global.GetString("TablesMustBeInSameWbAsVars", Global.TgtResStr.messageBox, "BaseParentControl"),
                                            Global.AppDisplayName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            BelneLia.ASWXL.Data.ModelVariableController modelVarController = this.ChildTableController as BelneLia.ASWXL.Data.ModelVariableController;

                            if (modelVarController != null)
                            {
                                // IgnoreWinMsg is raised around table creation; any exception from
                                // CreateTable is swallowed, so the flag is always cleared and the
                                // panel and organizer are still restored.
                                Global.Application.Organizer.IgnoreWinMsg = true;
                                try
                                {
                                    modelVarController.ScenarioStudyTableController.CreateTable(wb, currentRange, cf);
                                }
                                catch
                                {
                                }
                                Global.Application.Organizer.IgnoreWinMsg = false;
                            }

                        }
                    }



                }
                this.Visible = true;
                //Add restore to organizer here.
                if (organizerVisible)
                {
                    Global.Application.Organizer.Show();
                }
            }
            else
            {
                string errorMsg = Global.GetString("NoVariables", Global.TgtResStr.messageBox, "BaseChildControl");
                string errorTitle = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "BaseChildControl");
                MessageBox.Show(errorMsg, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void UpdateUnits()
        {
            if (this.VOMVarCtrl != null)
            {
                // Delegates to the organizer control.
                VOMVarCtrl.UpdateUnits();
            }
        }

        private void OnAddVarsToTableMenuItemClick(object sender, EventArgs e)
        {
            // SelectTable is inherited; this menu item's state is set by
            // EnableOrDisableAddVarsMenuItem.
            SelectTable();
        }
        private void VariableGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+V with no other modifier pastes variables; Handled keeps the key from
            // further grid handling.
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                this.VOMVarCtrl.PasteFromClipboard();
                e.Handled = true;
            }
        }

        private void VariableGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses with character code 22 are marked handled so the grid's editor does not
            // receive them.
            if (e.KeyChar == 22)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// One static criterion, LinkCondition equal to "Bad", shared by every instance; it is
        /// added and removed as this same object so Contains and Remove find it.
        /// </summary>
        private static DevExpress.Data.Filtering.CriteriaOperator _checkLinksfilterOp = new DevExpress.Data.Filtering.BinaryOperator(new DevExpress.Data.Filtering.OperandProperty("LinkCondition"), new DevExpress.Data.Filtering.OperandValue("Bad"), DevExpress.Data.Filtering.BinaryOperatorType.Equal);
        /// <summary>
        /// The user's filter, saved by PreProcessForFindReplace and reapplied with the clause
        /// adjusted by PostProcessColumnLayoutForFindReplace.
        /// </summary>
        private DevExpress.Data.Filtering.CriteriaOperator _userFilters;
        /// <summary>
        /// Column positions and widths captured when find-and-replace opens.
        /// </summary>
        private List<ColumnLayout> _columnLayout;
        /// <summary>
        /// True while the bad-link clause is applied; set by CheckVariableLinks and the
        /// filter-changed handler, cleared by RemoveCheckLinks.
        /// </summary>
        private bool _CheckingLinks;

        /// <summary>
        /// Gives the focused row's cell a drop-down of allowed values when its data column is
        /// marked MayHaveOptions and the variable has a non-empty option list for that column.
        /// Negative row handles and unfocused rows keep their editor. Any exception is swallowed,
        /// and the cell keeps the editor it had unless the combo was already assigned.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            Workbook wb = this.ActiveWorkbook;
            if (null != wb)
            {
                // don't check empty/footer rows.
                if (e.RowHandle < 0)
                    return;

                // don't check rows, which are not focused
                if (e.RowHandle != this.GridView.FocusedRowHandle)
                    return;

                try
                {
                    // cehcking if we have specified options for this cell
                    DataView dataView = ((DataView)this.GridView.DataSource);

                    // The grid column's handle is used as an index into the DataTable's columns,
                    // so this relies on grid columns being in DataTable column order.
                    if (e.Column.ColumnHandle != -1 && dataView.Table.Columns.Count > e.Column.ColumnHandle)
                    {
                        DataColumn column = dataView.Table.Columns[e.Column.ColumnHandle];

                        // if it doesn't have MayHaveOptions, that's fine, we still can get an eception
                        if (column.ExtendedProperties.ContainsKey("MayHaveOptions"))
                        {
                            DataRow DataRow = this.GridView.GetDataRow(e.RowHandle);
                            // Each row's ID column holds the variable ID used to fetch the
                            // variable.
                            int variableId = (int)DataRow["ID"];
                            IVariable variable = wb.DataSetController.ModelVariableController.GetVariable(variableId);

                            if (variable.HasPropertyOptionList(column.ColumnName))
                            {
                                String optionList = variable.GetPropertyOptionList(column.ColumnName);

                                if (optionList != null && optionList.Length > 0)
                                {
                                    // The one shared combo item is reused for every such cell, so
                                    // its list is cleared and refilled each time.
                                    e.RepositoryItem = simpleComboBox;
                                    simpleComboBox.Items.Clear();

                                    // Options may be separated by newline, carriage return or
                                    // semicolon; the pieces are sorted and duplicates dropped.
                                    // "b;a\r\nb" splits into b, a, an empty piece and b, giving
                                    // the items "", a and b.
                                    string[] optionValues = optionList.Split(new char[] { '\n', '\r', ';' });

                                    Array.Sort(optionValues);

                                    foreach (String optionValue in optionValues)
                                    {
                                        if (!simpleComboBox.Items.Contains(optionValue))
                                        {
                                            simpleComboBox.Items.Add(optionValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void simpleComboBox_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Posting when the drop-down closes writes the chosen value to the row at once instead
            // of waiting for the cell to lose focus.
            GridView.PostEditor();
        }

        /// <summary>
        /// Snapshot of one column's position and width; both stay -1 when built from null.
        /// </summary>
        private class ColumnLayout
        {
            public GridColumn Column;
            public int VisibleIndex = -1;
            public int Width = -1;

            public ColumnLayout(GridColumn c)
            {
                Column = c;
                if (c != null)
                {
                    VisibleIndex = c.VisibleIndex;
                    Width = c.Width;
                }
            }
        }

    }
}

/*
 * Connects a scroll area control to its grid's copy, paste, drop, keyboard, context menu and
 * lifecycle events. Copy resolves cell monikers to text through one batched CXS request. Paste and
 * drop first check that the target can accept data. They then replace browse-field text with
 * variable paths taken from the ZALDETIA XML format, and can grow the underlying vectors when the
 * data runs past the grid, before the grid or a data retriever writes the values. Field
 * initialization waits until the control is first visible. The control registers itself with its
 * parent tab page and saves its customization once per load cycle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using System.Xml.XPath;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls
{
    [System.Windows.Markup.ContentProperty("MMFields")]
    public partial class MMScrollAreaMS : Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, BelneLia.WpfControls.Engineering.ISimulatorStatusReceiver
    {
        #region Methods

        /// <summary>
        /// Monikers of every cell of the grid, as for a select-all copy.
        /// </summary>
        private Collection<string> GenerateSelectAllCXSPaths()
        {
            // A new clipboard helper is created per call, so no moniker state carries over between
            // copies.
            return new MMScrollAreaMSClipboard().GetMonikersForCopyVariables(this);
        }

        /// <summary>
        /// Returns the CXS values for the selected cell data contents.
        /// </summary>
        public Collection<string> GetSelectedCellCopyValuesCXS(bool generateCXSPathsFromFields = false)
        {
            // The helper supplies the monikers; the values themselves are resolved below.
            MMScrollAreaMSClipboard clipboard = new MMScrollAreaMSClipboard();
            Collection<String> monikers = null;
            // With the flag set, every cell is used as in a select-all copy, regardless of the
            // current selection.
            if (generateCXSPathsFromFields)
            {
                monikers = this.GenerateSelectAllCXSPaths();
            }
            else
            {
                monikers = clipboard.GetMonikersForSelectedCopyVariables(this);
            }



            // No monikers means nothing to copy, and callers get null rather than an empty
            // collection.
            if (monikers == null || (monikers != null && monikers.Count < 1))
            {
                return null;
            }            
            // All resolvable monikers are gathered into one batch, so the provider is called once
            // instead of once per cell.
            CxsBatchRequestData cxsBatchRq = new CxsBatchRequestData();
            foreach (String moniker in monikers)
            {
                // Only "cxs:" and "ID:" monikers produce requests; any other moniker is copied as
                // literal text in the second loop.
                if (moniker.StartsWith("cxs:"))
                {
                    cxsBatchRq.AddRequest(moniker.Substring(4), "value");
                }
                else if (moniker.StartsWith("ID:"))                {
                    cxsBatchRq.AddRequest(moniker.Substring(7), "id");
                }
            }
            // The results come back in the order the requests were added, which the second loop
            // relies on.
            Object[] cxsResults = this.ViewModel.ResolvedCxsProvider.LargeBatchGet(cxsBatchRq, true);
            Collection<String> strs = new Collection<string>();
            // The counter indexes the results and moves only on resolvable monikers, keeping it
            // aligned with the requests. For example, ["cxs:A", "Head", "ID:B"] makes two requests
            // and yields [result0, "Head", result1].
            int counter = 0;
            for (int moniker = 0; moniker < monikers.Count; moniker++)
            {
                if (monikers[moniker].StartsWith("cxs:") || monikers[moniker].StartsWith("ID:"))
                {
                    if (cxsResults[counter] != null)
                    {
                        if (cxsResults[counter].GetType() == typeof(String))
                        {
                            // A string result that starts with '#' is copied as an empty string,
                            // while an empty string passes through unchanged.
                            if (((String)cxsResults[counter]).Length == 0 || ((String)cxsResults[counter])[0] != '#')
                            {
                                strs.Add((String)cxsResults[counter]);
                            }
                            else
                            {
                                strs.Add(string.Empty);
                            }
                        }
                        else
                        {
                            // Non-string results are copied with their ToString text.
                            strs.Add(cxsResults[counter].ToString());
                        }
                    }
                    else
                    {
                        // A null result still takes its slot as an empty string, so the output
                        // keeps one entry per moniker.
                        strs.Add(string.Empty);
                    }
                    counter++;
                }
                else
                {
                    strs.Add(monikers[moniker]);
                }
            }
            return strs;
        }
		/// <summary>
        /// Adds the copy-variable monikers of the given scroll area to the monikers collection,
        /// skipping empty monikers and monikers that are already present.
        /// </summary>
        /// <param name="sa">Scroll area to take monikers from</param>
        /// <param name="monikers">Collection the monikers are added to</param>
        public static void CopyAllVariables(MMScrollAreaMS sa, ICollection<String> monikers)
        {
            // A null scroll area or target collection makes this a no-op.
            if (sa == null || monikers == null)
            {
                return;
            }

            MMScrollAreaMSClipboard clipboard = new MMScrollAreaMSClipboard();
            Collection<String> copiedMonikers = clipboard.GetMonikersForCopyVariables(sa);
            if (copiedMonikers != null)
            {
                // The first pass nulls out empty monikers and monikers already in the target
                // before anything is added. Repeats inside the copied list itself are therefore
                // all kept.
                for (int i = 0; i < copiedMonikers.Count; ++i)
                {
                    if (string.IsNullOrEmpty(copiedMonikers[i]) ||
                        monikers.Contains(copiedMonikers[i]))
                    {
                        copiedMonikers[i] = null;
                    }
                }

                // The second pass appends the surviving monikers in their original order.
                for (int i = 0; i < copiedMonikers.Count; ++i)
                {
                    if (copiedMonikers[i] != null)
                    {
                        monikers.Add(copiedMonikers[i]);
                    }
                }

            }
        }

        #endregion //Methods

        #region Events
        /// <summary>
        /// Occur before writing the text/unicode text to the Clipboard
        /// </summary>
        public event EventHandler<PreparingCellValuesEventArgs> PreparingCellValuesForCopy;

        /// <summary>
        /// Raise the PreparingCellValuesForCopy event.
        /// </summary>
        /// <param name="e">PreparingCellValuesEventArgs</param>
        protected virtual void OnPreparingCellValuesForCopy(PreparingCellValuesEventArgs e)
        {
            // Without subscribers the event is not raised, and the copy goes ahead with unchanged
            // cell values.
            if (PreparingCellValuesForCopy != null)
            {
                this.PreparingCellValuesForCopy(this, e);
            }
        }
        #endregion

        #region Dependency Property callbacks


        /// <summary>
        /// Dependency property changed
        /// </summary>
        private static void VisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            MMScrollAreaMS sa = d as MMScrollAreaMS;
            // Fields are initialized lazily on the first change to Visible. Once _hasInitialized
            // is set, later visibility changes do nothing here.
            if (sa == null || sa._hasInitialized)
            {
                return;
            }

            if ((Visibility)args.NewValue != Visibility.Visible)
            {
                return;
            }

            sa.InitFields();
        }

        /// <summary>
        /// Coerce the visibility.
        /// </summary>
        /// <param name="d">The dependecy object that contains the dependency proerty's value</param>
        /// <param name="value">The value of the dependency proerty</param>
        /// <returns>The modified value of the property</returns>
        private static object VisibilityCoerce(DependencyObject d, object value)
        {
            MMScrollAreaMS sa = d as MMScrollAreaMS;
            if (sa == null)
            {
                return value;
            }

            // Coercion only triggers initialization when Visibility is data bound. Unbound
            // controls are initialized from the Loaded handler instead.
            if (!sa.IsVisibilityBound)
            {
                return value;
            }

            if(value == null)
            {
                return value;
            }

            if((Visibility)value != Visibility.Visible)
            {
                return value;
            }

            // This runs during coercion, before the new value is applied, so fields exist by the
            // time the control becomes visible.
            if(!sa._hasInitialized)
            {
                sa.InitFields();
            }

            return value;
        }

        /// <summary>
        /// Indicates whether visibility binding expression exists or not
        /// </summary>
        public bool IsVisibilityBound
        {
            get
            {
                // Only a binding directly on this element's Visibility counts; a value set locally
                // or inherited gives false.
                BindingExpression be = BindingOperations.GetBindingExpression(this, UIElement.VisibilityProperty);
                return be != null;
            }
        }
        #endregion //Dependency Property callbacks

        /// <summary>
        /// Gets or sets a value indicating whether values are shown for the global unit set
        /// </summary>
        public bool ShowValuesForGlobalUnitSet { get; set; }

        private void MMScrollAreaMS_Loaded(object sender, RoutedEventArgs e)
        {
            // This is the counterpart of the coercion path: an unbound control initializes on
            // Loaded if it has not already.
            if (!IsVisibilityBound && !_hasInitialized)
            {
                InitFields();
            }

            // The control registers with the nearest enclosing tab page, both as a scroll area and
            // as a layout setting control.
            var parentTabPage = Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
            if (parentTabPage != null)
            {
                // Loaded can be raised more than once, so the Contains checks keep each list from
                // holding this control twice.
                if (!parentTabPage.ScrollAreas.Contains(this))
                {
                    parentTabPage.ScrollAreas.Add(this);
                }

                if (!parentTabPage.LayoutSettingControls.Contains(this))
                {
                    parentTabPage.LayoutSettingControls.Add(this);
                }
            }
        }

        #region IMMGrid Members

        public GridControl DataGrid
        {
            get { return _DataGrid; }
        }

        #endregion

        #region Custom Context Menu

        public ContextMenu CustomContextMenu
        {
            get { return (ContextMenu) GetValue(CustomContextMenuProperty); }
            set { SetValue(CustomContextMenuProperty, value); }
        }

        private void _DataGrid_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            // The grid's built-in entries are added first, then the custom menu items after them.
            AddContextMenu(e);
            AddCustomContextMenu(e);
        }

        private void AddCustomContextMenu(DefaultContextMenuEventArgs e)
        {
            // An unset or empty custom menu leaves the default menu as it is.
            if (CustomContextMenu == null || !CustomContextMenu.HasItems)
            {
                return;
            }

            // A separator is added only when the default menu already has entries, so a menu of
            // custom items alone does not start with one.
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Add(new Separator());
            }

            foreach (var item in CustomContextMenu.Items)
            {
                // Only MenuItem entries are carried over, so separators or other items in the
                // custom menu are dropped.
                var menuItem = item as MenuItem;
                if (menuItem != null)
                {
                    // A new MenuItem is built instead of moving the original, because a WPF
                    // element can have only one logical parent. Header, command settings, data
                    // context and command bindings are copied across.
                    var newMenuItem = new MenuItem
                    {
                        Header = menuItem.Header,
                        Command = menuItem.Command,
                        CommandParameter = menuItem.CommandParameter,
                        CommandTarget = menuItem.CommandTarget,
                        DataContext = menuItem.DataContext
                    };
                    if (menuItem.CommandBindings != null && menuItem.CommandBindings.Count > 0)
                    {
                        newMenuItem.CommandBindings.AddRange(menuItem.CommandBindings);
                    }
                    e.DefaultContextMenu.Items.Add(newMenuItem);
                }
            }
        }
        #endregion
        
        #region Events

        private void _DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading resets the flag so the next unload saves the customization again.
            _hasSavedCustomization = false;
        }

        private void _DataGrid_Unloaded(object sender, RoutedEventArgs e)
        {
            // The flag limits saving to once per load cycle, even if Unloaded is raised again.
            if (!_hasSavedCustomization)
            {
                _hasSavedCustomization = true;
                SaveCustomization();
            }
        }

        private void _DataGrid_SelectionChanged(object sender, RoutedEventArgs e)
        {
            SetSelection();
        }

        #region Data Pasting

        private void _DataGrid_CanPasteChecking(object sender, GridControlCanPasteEventArgs arg)
        {
            // A PasteCommand, when set, decides alone whether pasting is allowed, and none of the
            // checks below run.
            if (PasteCommand != null)
            {
                arg.CanPaste = PasteCommand.CanExecute(null);
                arg.Handled = true;
                return;
            }

            // Next, handlers of the CanPasteChecking event may decide the answer by marking their
            // arguments handled.
            MMScrollAreaCanPasteCheckingEventArgs canPasteArgs = new MMScrollAreaCanPasteCheckingEventArgs(this, arg, CanPasteCheckingEvent);
            this.OnCanPasteChecking(canPasteArgs);
            if (canPasteArgs.Handled)
            {
                arg.CanPaste = canPasteArgs.CanPaste;
                arg.Handled = true;
                return;
            }

            // A read-only control or a read-only data retriever blocks pasting at once, with no
            // need to scan cells.
            if (IsReadOnly)
            {
                arg.CanPaste = false;
                return;
            }

            if (DataRetriever is ReadOnlyViewModelDataRetriever)
            {
                arg.CanPaste = false;
                return;
            }

            // Check if cell belongs to a column that can be edited. If not, we don't 
            // need to check all the cells (we don't even need to check the first one, because we
            // know the column is not editable).
            DataTable dataTable = DataTable;
            if (dataTable != null)
            {
                // If every column is read-only, no cell can take data. An empty column list also
                // satisfies All and blocks pasting.
                if (dataTable.Columns.All(x => x.IsReadOnly))
                {
                    arg.CanPaste = false;
                    return;
                }
            }

            bool hasPastableCells = false;

            // Check for clipboard data type & content prior to scanning if the data table has pastable cells
            if (ClipboardWrapper.GetData(DataFormats.Text) == null)
            {
                arg.CanPaste = false;
                return;
            }

            GridControl gc = sender as GridControl;
            if (gc == null)
            {
                hasPastableCells = false;
            }
            else if ( gc.TotalSelectedCells != null)
            {
                // The scan stops at the first selected cell that can take a value. A cell counts
                // when its column is writable and either the cell data is writable, or the bound
                // variable is enabled and writable, or the bound parameter property is writable.
                foreach (DataCellInfo cellInfo in gc.TotalSelectedCells)
                {
                    if (!cellInfo.Column.IsReadOnly)
                    {
                        if (cellInfo.Data != null && !cellInfo.Data.IsReadOnly)
                        {
                            hasPastableCells = true;
                            break;
                        }
                        else if (cellInfo.Data != null)
                        {
                            object obj = GetCellBindingVariable(cellInfo);
                            CxvVariableData data = obj as CxvVariableData;
                            if (data != null)
                            {
                                // A variable with no enabled state is treated as enabled because
                                // of GetValueOrDefault(true); disabled or read-only variables are
                                // skipped.
                                if (!data.IsEnabled.GetValueOrDefault(true) || data.IsReadOnly)
                                {
                                    continue;
                                }
                                hasPastableCells = true;
                                break;
                            }
                            else
                            {
                                CxvParameterPropertyData paramPropData = obj as CxvParameterPropertyData;
                                if (paramPropData != null && !paramPropData.IsReadOnly)
                                {
                                    hasPastableCells = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // With no grid sender, or no selected cells, pasting is refused.
            arg.CanPaste = hasPastableCells;
            return;
        }

        /// <summary>
        /// Flush cxv propertydata cache
        /// </summary>
        public void UpdateDataCache()
        {
            this.CxsProvider.UpdateDataCache();
        }

        private void _DataGrid_DataPasting(object sender, GridControlPastingEventArgs e)
        {
            // A PasteCommand takes over the whole paste, and the grid's own paste is marked
            // handled.
            if (PasteCommand != null)
            {
                PasteCommand.Execute(null);
                e.Handled = true;
                return;
            }

            if (CxsProvider == null)
            {
                return;
            }

            // Handlers of the DataPasting event get the next chance to take over the paste.
            MMScrollAreaDataPasteEventArgs pasteEventArgs = new MMScrollAreaDataPasteEventArgs(this, e, DataPastingEvent, this);
            this.OnDataPasting(pasteEventArgs);
            if (pasteEventArgs.Handled)
            {
                e.Handled = true;
                return;
            }

            IList<IList<string>> clipboardData = e.PastingData;

            // The paste block is as wide as its longest clipboard row. For example,
            // [["1","2"],["3"]] gives rowCount 2 and colCount 2.
            int colCount = 0;
            int rowCount = clipboardData.Count;
            foreach (IList<string> array in clipboardData)
            {
                if (array.Count > colCount)
                {
                    colCount = array.Count;
                }
            }

            // The first cell in selection order is the top-left anchor of the paste, and its row
            // and column positions come from the data table.
            DataCellInfo cellInfo = DataGrid.TotalOrderedSelectedCells.FirstOrDefault();
            int topleftRowId = DataTable.Rows.IndexOf(cellInfo.Row);
            int topleftColId = DataTable.Columns.IndexOf(cellInfo.Column);

            // Browse-field cells have their pasted text replaced with variable paths from the
            // ZALDETIA clipboard format before any records are added.
            FixVariableDataToPaste(clipboardData, rowCount, colCount, topleftRowId, topleftColId);

            bool cxsCacheChanged = false;
            bool disabledIsMessageBoxDisplay = false;
            bool isColumnChanged = false;

            #region Record Adding
            //Check to see if we need to add records
            if (DataTable.Rows.Count - topleftRowId < rowCount)
            {
                if(DataOrientation == Orientation.Vertical)
                {
                    e.Cancel = AddRecords(topleftRowId + rowCount + 1, DataTable.Rows.Count, this.FirstLevelVectorData);
                    // Once rows have been extended, the column extension below passes false for
                    // the message box, so the user is asked to confirm only once.
                    isColumnChanged = true;
                }

                if (!e.Cancel)
                {
                    // Any successful extension sets cxsCacheChanged so the provider cache is
                    // refreshed before values are written.
                    cxsCacheChanged = true;
                }
                disabledIsMessageBoxDisplay = true;
            }
            
            if (DataTable.Columns.Count - topleftColId < colCount) 
            {
                // In vertical orientation the columns map to the second-level vector; in
                // horizontal orientation they map to the first-level vector.
                if(DataOrientation == Orientation.Vertical)
                {
                    e.Cancel = AddRecords(colCount + topleftColId + 1, DataTable.Columns.Count, this.SecondLevelVectorData, !isColumnChanged);    //Is second level vector vector on columns.
                }
                else
                {
                    e.Cancel = AddRecords(colCount + topleftColId + 1, DataTable.Columns.Count, this.FirstLevelVectorData);
                }

                if (!e.Cancel)
                {
                    cxsCacheChanged = true;
                }
                disabledIsMessageBoxDisplay = true;
            }
            #endregion

            #region Pasting

            // A refused or failed extension cancels the whole paste before any value is written.
            if (e.Cancel)
            {
                return;
            }

            if (cxsCacheChanged)
            {
                CxsProvider.UpdateDataCache();
            }

            // The property parameter forms follow a completely different paste method.
            if (ViewModel.ToString() == "BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.T_Dependent.MMParam_PureCor_In_Para_ViewModel")
            {
                MMScrollAreaMSClipboard newClipboard = new MMScrollAreaMSClipboard();
                newClipboard.PasteVariableDataToSelection(this, clipboardData, topleftRowId, topleftColId, true, true);
                e.Cancel = true;
            }

            // DelayPasting forces a delayed paste. Otherwise the paste is delayed only when
            // records were being added and there is no data retriever.
            if (DelayPasting)
            {
                e.ShouldDelayPasting = true;
            }
            else
            {
                e.ShouldDelayPasting = disabledIsMessageBoxDisplay && DataRetriever == null;
            }

            #endregion
        }

        // Extract the variable path from clipboard fo makeup for the first cell of the paste data range.
        private void FixVariableDataToPaste(IList<IList<string>> data, int rowCount, int colCount, int topleftRowId, int topleftColId)
        {
            // The ZALDETIA text comes from the clipboard here; the drop overload reads it from the
            // dragged data object instead.
            string data_zaldetia = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
            if (string.IsNullOrEmpty(data_zaldetia))
            {
                return;
            }

            XElement asinode;
            // Text that does not parse as XML leaves the pasted data unchanged.
            try
            {
                asinode = XElement.Parse(data_zaldetia);
            }
            catch
            {
                return;
            }

            if (asinode == null)
            {
                return;
            }

            // Only columns with a browse field are rewritten. The columns are taken by display
            // position, offset from the anchor column.
            for (int j = 0; j < colCount; j++)
            {
                var col = DataGrid.ColumnFromDisplayIndex(topleftColId + j) as MMScrollAreaMSDataColumn;
                if (col != null && (col.Field is MMScrollAreaBrowseField))
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        IList<string> row = data[i];
                        // Rows shorter than the block are skipped for columns past their end.
                        if (row.Count > j)
                        {
                            var clipboardData = ExtractVariablePath(asinode, i, j, row[j]);
                            // A cell without a path entry in the ZALDETIA data keeps the pasted text.
                            if (!string.IsNullOrEmpty(clipboardData))
                            {
                                row[j] = clipboardData;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drop counterpart of the method above, taking the ZALDETIA text from the dragged data
        /// object.
        /// </summary>
        private void FixVariableDataToPaste(IList<IList<string>> data, int rowCount, int colCount, int topleftRowId, int topleftColId, IDataObject dObject)
        {
            if (dObject == null)
            {
                return;
            }

            string data_zaldetia = ClipboardHelper.GetZaldetiaFormatTextFromDataObject(dObject);
            if (string.IsNullOrEmpty(data_zaldetia))
            {
                return;
            }

            XElement asinode;
            try
            {
                asinode = XElement.Parse(data_zaldetia);
            }
            catch
            {
                return;
            }

            if (asinode == null)
            {
                return;
            }

            for (int j = 0; j < colCount; j++)
            {
                var col = DataGrid.ColumnFromDisplayIndex(topleftColId + j) as MMScrollAreaMSDataColumn;
                if (col != null && (col.Field is MMScrollAreaBrowseField))
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        IList<string> row = data[i];
                        if (row.Count > j)
                        {
                            // No cell value is passed here, so the SG_SPEC branch of
                            // ExtractVariablePath never applies to drops, and the stored path is
                            // used as it is.
                            var clipboardData = ExtractVariablePath(asinode, i, j);
                            if (!string.IsNullOrEmpty(clipboardData))
                            {
                                row[j] = clipboardData;
                            }
                        }
                    }
                }
            }
        }

        private string ExtractVariablePath(XElement zaldetiaNode, int row, int column, string cellValue = null)
        {
            // The ZALDETIA payload stores one Item per copied cell with Row and Col indexes relative to
            // the copy origin. These are matched against the paste offsets i and j.
            var ele = zaldetiaNode.XPathSelectElement(string.Format("//Items/Item[Row/text()={0} and Col/text()={1}] /Path", row, column));
            if (ele != null)
            {
                // An empty Path element counts as no path, so the caller keeps the pasted text.
                string clipboardData = ele.Value;
                if (!string.IsNullOrEmpty(clipboardData))
                {
                    // Paths with this prefix have it stripped and are turned into record paths.
                    // They are then made relative to the current record. For example, a current
                    // trimmed path "B1" and a data path "B1.Input.X" give "Input.X".
                    if (clipboardData.StartsWith("!EO Flowsheet!", StringComparison.CurrentCultureIgnoreCase))
                    {
                        var dataPath = GetCurrentRecordPath(clipboardData.Substring(14));
                        var trimmedCurrentPaste = GetTrimmedRecordPath();

                        if (!string.IsNullOrEmpty(trimmedCurrentPaste))
                        {
                            string pasteBase = trimmedCurrentPaste + ".";
                            if (dataPath.StartsWith(pasteBase, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return dataPath.Substring(pasteBase.Length);
                            }
                        }
                        return dataPath;
                    }

                    // For spec-group paths the pasted cell text is kept instead of the stored
                    // path, and is adjusted to the current record.
                    if (clipboardData.Contains("SG_SPEC") && cellValue != null)
                    {
                        string trimmedCellValue = GetTrimmedRecordPath();
                        // On the Spec Groups record the block names from the stored path are put
                        // in front of the cell text, as built by GetBlockPath.
                        if (trimmedCellValue.Equals("Spec Groups", StringComparison.CurrentCultureIgnoreCase))
                        {
                            string blockStringBuild = string.Empty;
                            GetBlockPath(clipboardData, ref blockStringBuild);
                            return blockStringBuild + cellValue;
                        }

                        // Otherwise the current record prefix plus "." is removed from the cell
                        // text when present; in any other case the text is returned unchanged.
                        if (!string.IsNullOrEmpty(trimmedCellValue))
                        {
                            string pasteBase = trimmedCellValue + ".";
                            if (cellValue.StartsWith(pasteBase, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return cellValue.Substring(pasteBase.Length);
                            }
                        }
                        return cellValue;
                    }

                    return clipboardData;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects each block name that follows a "Blocks." segment, each ending in ".", by
        /// recursing on the text after that segment. For example, "T.Blocks.B1.Blocks.SUB.Data"
        /// gives "B1.SUB.". A "Blocks." at position 0 is not taken.
        /// </summary>
        private void GetBlockPath(string dataPath, ref string blockStringBuild)
        {
            // we want to gather everything before the first spec groups only                           
            int pos = dataPath.IndexOf("Blocks.");
            if (pos > 0)
            {
                dataPath = dataPath.Substring(pos + 7);
                int posSGSpec = dataPath.IndexOf('.');
                if (posSGSpec > 0)
                {
                    blockStringBuild = blockStringBuild + dataPath.Substring(0, posSGSpec) + ".";
                    this.GetBlockPath(dataPath, ref blockStringBuild);
                }
            }
        }
        
        /// <summary>
        /// Turns the view model's "main" parameter into a record path, then removes the grouping
        /// keywords and cuts the path at ".EO Configuration.". For example, "B1.Data.Sub.EO
        /// Configuration.Foo" becomes "B1.Sub".
        /// </summary>
        private string GetTrimmedRecordPath()
        {
            CxvViewModel viewModel = this.ViewModel;
            if (viewModel == null)
            {
                return null;
            }

            // A missing view model gives null, which callers such as ExtractVariablePath treat as
            // having no record to trim.
            string longPath = GetCurrentRecordPath(viewModel.ResolveParameter("main") as string);
            string[] keyWords = new[] {
                "Data",
                "Blocks",
                "Streams",
                "Flowsheeting Options",
                "Design-Spec",
                "Measurement",
                "Calculator",
            };
            foreach (var item in keyWords)
            {
                // Each keyword is removed only as a whole middle segment, so a keyword at the very
                // start or end of the path stays.
                longPath = longPath.Replace("." + item + ".", ".");
            }
            int pos;
            // A position of 0 is not cut, so this applies only when the segment follows some
            // earlier text.
            pos = longPath.IndexOf(".EO Configuration.");
            if (pos > 0)
            {
                longPath = longPath.Substring(0, pos);
            }
            return longPath;
        }

        // Convert full path to record path. For example:
        // "Top.appModelV8.Blocks.B1.Input" --> "B1.Input"
        // "Top.appModelV8.EO Configuration" --> ""
        // "Top.appModelV8.Streams.FEED.Input" --> "FEED.Input"
        private static string GetCurrentRecordPath(string longPath)
        {
            // The prefixes are tried in a fixed order, and only the first match is stripped.
            if (longPath.StartsWith(CxsPathBlocksPrefix))
            {
                return longPath.Substring(CxsPathBlocksPrefix.Length);
            }

            if (longPath.StartsWith(CxsPathStreamsPrefix))
            {
                return longPath.Substring(CxsPathStreamsPrefix.Length);
            }

            if (longPath.StartsWith(CxsPathDesignSpecsPrefix))
            {
                return longPath.Substring(CxsPathDesignSpecsPrefix.Length);
            }

            if (longPath.StartsWith(CxsPathMeasurementPrefix))
            {
                return longPath.Substring(CxsPathMeasurementPrefix.Length);
            }

            if (longPath.StartsWith(CxsPathCalculatorPrefix))
            {
                return longPath.Substring(CxsPathCalculatorPrefix.Length);
            }

            if (longPath.StartsWith(CxsPathEOConfigurationPrefix))
            {
                return longPath.Substring(CxsPathEOConfigurationPrefix.Length);
            }

            // The bare EO Configuration path, compared without its final character and ignoring
            // case, maps to an empty record path.
            if (string.Equals(longPath, CxsPathEOConfigurationPrefix.Substring(0, CxsPathEOConfigurationPrefix.Length - 1), StringComparison.InvariantCultureIgnoreCase))
            {
                return string.Empty;
            }

            // A path that matches no prefix is returned unchanged.
            return longPath;
        }

        private void _DataGrid_DataDropping(object sender, GridControlDataDroppingEventArgs e)
        {
            if (CxsProvider == null)
            {
                return;
            }

            // A single value dropped onto a Fortran line cell is applied directly, and the grid
            // skips its normal drop.
            if (SpecialProcessForFortranLine(e))
            {
                e.Handled = true;
                return;
            }

            IList<IList<string>> clipboardData = e.DroppingData;
            // The drop size comes from the grid's target area rather than from the shape of the
            // dropped data.
            int topleftRowId = e.TargetArea.StartRowIndex;
            int topleftColId = e.TargetArea.StartColumnIndex;
            int colCount = e.TargetArea.SelectedColumnsCount;
            int rowCount = e.TargetArea.SelectedRowsCount;
            // Unlike paste, drop takes the ZALDETIA paths from the dragged data object, not from the
            // clipboard.
            FixVariableDataToPaste(clipboardData, rowCount, colCount, topleftRowId, topleftColId, e.DataObject);

            //Check to see if we need to add records
            if (DataTable.Rows.Count - topleftRowId < rowCount)
            {
                if (DataOrientation == Orientation.Vertical)
                {
                    e.Cancel = AddRecords(topleftRowId + rowCount + 1, DataTable.Rows.Count, this.FirstLevelVectorData);
                }
            }

            if (DataTable.Columns.Count - topleftColId < colCount)
            {
                if (DataOrientation == Orientation.Vertical)
                {
                    e.Cancel = AddRecords(colCount + topleftColId + 1, DataTable.Columns.Count, this.SecondLevelVectorData);    //Is second level vector vector on columns.
                }
                else
                {
                    e.Cancel = AddRecords(colCount + topleftColId + 1, DataTable.Columns.Count, this.FirstLevelVectorData);
                }
            }

            // Dropping is delayed whenever no data retriever handles the cell values.
            e.ShouldDelayPasting = DataRetriever == null;
        }

        // Special process for single value which will be assigned for fortran lines.
        private bool SpecialProcessForFortranLine(GridControlDataDroppingEventArgs e)
        {
            // Only a single dropped value onto a single target cell qualifies.
            if (e.TargetArea.SelectedColumnsCount == 1 && e.TargetArea.SelectedRowsCount == 1
                && e.DroppingData.Count == 1 
                && e.DroppingData[0].Count == 1)
            {
                var gc = this.DataGrid;
                if ((gc != null) && (gc.DataSource is MMScrollAreaMSDataTable))
                {
                    var column = gc.ColumnFromDisplayIndex(e.TargetArea.StartColumnIndex) as MMScrollAreaMSDataColumn;
                    var msColumn = column;
                    if ((column != null) && (msColumn.Field is MMScrollAreaFortranLineField))
                    {
                        var text = e.DroppingData[0][0];
                        if (!string.IsNullOrWhiteSpace(text))
                        {
                            // The row is looked up by its position in the grid's bound rows; a
                            // position out of range gives null and falls through to a normal drop.
                            var row = gc.BoundRows.ElementAtOrDefault(e.TargetArea.StartRowIndex);
                            if (row != null)
                            {
                                var cellValue1 = row[msColumn] as DataCellText;
                                if (cellValue1 != null)
                                {
                                    // An empty cell takes the dropped text, and a filled cell has
                                    // the text appended, as in "X" plus "Y" giving "XY".
                                    if (string.IsNullOrEmpty(cellValue1.Value))
                                    {
                                        cellValue1.Value = text;
                                    }
                                    else
                                    {
                                        cellValue1.Value += text;
                                    }
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        private void _DataGrid_CellValuePasting(object sender, CellValuePastingEventArgs e)
        {
            // If grid has data retriever - let data retriever handle paste
            if (DataRetriever == null)
            {
                if (e.Cell != null)
                {
                    var msGridCellInfo = e.Cell.Column as MMScrollAreaMSDataColumn;
                    if (msGridCellInfo != null)
                    {
                        var cellValueEditField = msGridCellInfo.Field as MMScrollAreaValueField;
                        if (cellValueEditField != null && cellValueEditField.Mask == AesMaskOption.ValidASCII && !ValidName(e.PastingText))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }

                return;
            }

            var dataTable = DataTable;
            // With a data retriever, the cell's row and column positions in the data table are
            // what the retriever works with.
            int rowIndex = dataTable.Rows.IndexOf(e.Cell.Row);
            int columnIndex = dataTable.Columns.IndexOf(e.Cell.Column);

            // Cells the retriever chooses to ignore are left unhandled for the grid.
            if (DataRetriever.IgnoreCellOnDataPasting(rowIndex, columnIndex))
            {
                return;
            }

            string errorMessage;
            bool updated = DataRetriever.UpdateCellValueOnDataPasting(rowIndex, columnIndex, e.PastingValue, out errorMessage);

            if (!updated && !string.IsNullOrEmpty(errorMessage))
            {
                // An error message is shown only when the update failed and the retriever supplied
                // a reason.
                MessageBox.Show(Window.GetWindow(this), errorMessage, Properties.Resources.strPaste);
            }

            // BeginInvokeOnce queues the display update on the dispatcher rather than running it
            // for each pasted cell.
            this.Dispatcher.BeginInvokeOnce(PublishUpdateDisplayEvent);

            e.Handled = true;
        }
        #endregion // Data Pasting

        /// <summary>
        /// Null or empty text counts as valid. Otherwise the first character must be a letter or
        /// digit, and later ones may also be , $ : + - or a carriage return or backspace. Any
        /// character outside ASCII makes the text invalid, so "A1-B" passes and "A 1" fails.
        /// </summary>
        public static bool ValidName(string newValue)
        {
            if ((newValue != null) && (newValue.Length > 0))
            {
                if (!char.IsLetterOrDigit(newValue[0]))
                {
                    return false;
                }
                
                char[] cArray = newValue.ToCharArray();
                for (int i = 1; i < cArray.Length; i++)
                {
                    char c = cArray[i];
                    if (!char.IsLetterOrDigit(c) && (c != ',') && (c != '$') && (c != ':') && (c != '+') && (c != '-') && (c != '\r') && (c != '\b'))
                    {
                        return false;
                    }
                }
                if (Regex.IsMatch(newValue, @"[^\u0000-\u007F]"))
                {
                    return false;
                }
            }
            return true;
        }

        private void _DataGrid_BatchCellDataUpdateStarted(object sender, EventArgs e)
        {
            // Notifications are suspended for the whole batch and resumed by the matching end
            // handler, so both events must come in pairs.
            this.CxsProvider.SuspendNotifications();
        }

        private void _DataGrid_BarchCellDataUpdateEnded(object sender, EventArgs e)
        {
            this.CxsProvider.ResumeNotifications();
        }

        #region CopyToClipboard
        private void _DataGrid_PreparingCellValues(object sender, PreparingCellValuesEventArgs e)
        {
            // The grid's copy preparation is passed on through this control's own event, so that
            // subscribers of the scroll area can change the values.
            this.OnPreparingCellValuesForCopy(e);
        }
        #endregion
        #endregion //Events

        #region Helpers

        /// <summary>
        /// Add records to the vector when the pasted data exceeds the grid.
        /// </summary>
        /// <param name="desiredRecordCount">The desired record count</param>
        /// <param name="currentCount">The current record count</param>
        /// <param name="vector">The vector to extend</param>
        /// <param name="isMessageBoxDisplay">Determines whether message shall be displayed or not</param>
        /// <returns>
        /// Returns whether not the caller should cancel the operation or not.
        ///     (a) a null vector goes through a cancel-safe "noop" path and returns false
        ///     (b) returns true if the user presses "No" or "Cancel" on the messagebox, or the vector cannot be extended
        ///     (c) returns false when the records have been added
        /// </returns>
        private bool AddRecords(int desiredRecordCount, int currentCount, CxvVectorPropertyData vector, bool isMessageBoxDisplay = true)
        {
            // A null vector means nothing to extend, and the caller goes ahead without cancelling.
            if (vector == null)
            {
                return false;
            }

            if (isMessageBoxDisplay)
            {
                // Only an explicit No or Cancel stops the operation; any other result goes on to
                // extend the vector.
                AesMessageBoxResult result = AesMessageBox.Show(Properties.Resources.strConfirmExtendGrid, Properties.Resources.Confirm, AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
                if (result == AesMessageBoxResult.No || result == AesMessageBoxResult.Cancel)
                {
                    return true;
                }
            }

            var indexBasis = vector.IndexBasis as CxvChildCountIndexBasisData;
            // Only vectors indexed by child count that allow new entries can grow; any other
            // vector cancels the caller.
            if (indexBasis == null || !vector.AllowNew)
            {
                return true;
            }

            try
            {
                int currentRecordCount = vector.Count;
                //RecordCountProxyRow is an empty proxy row that tells us how many proxy rows exist
                if (indexBasis.HasProxyRow)
                {
                    // The proxy row is left out of the count so that new records are inserted
                    // before it, not after it.
                    currentRecordCount -= 1;
                }

                Mouse.SetCursor(Cursors.Wait);
                this.CxsProvider.SuspendNotifications();

                // Add records only when necessary.
                for (int i = 0; i < desiredRecordCount - currentCount; ++i)
                {
                    vector.Insert(currentRecordCount, null);
                }
            }
            finally
            {
                // The finally block restores the cursor and resumes notifications even if an
                // insert throws.
                Mouse.SetCursor(Cursors.Arrow);
                this.CxsProvider.ResumeNotifications();
            }
            return false;
        }



        /// <summary>
        /// Checks to see if given key event will disrupt an "initial edit entry".
        /// </summary>
        /// <param name="key">Key that is being pressed</param>
        /// <returns>Whether the key should be skipped or not</returns>
        private static bool ShouldSkipKey(Key key)
        {
            switch (key)
            {
                case Key.Pause:             // Modifiers
                case Key.Capital:
                case Key.Space:             // Navigation\Editing
                case Key.Prior:
                case Key.Next:
                case Key.Left:
                case Key.Up:
                case Key.Right:
                case Key.Down:
                case Key.Snapshot:           // Edit
                case Key.Insert:
                case Key.Delete:
                case Key.F1:                // FN keys
                case Key.F3:
                case Key.F4:
                case Key.F5:
                case Key.F6:
                case Key.F7:
                case Key.F8:
                case Key.F9:
                case Key.F10:
                case Key.F11:
                case Key.F12:
                case Key.NumLock:           // Locks
                case Key.Scroll:
                case Key.LeftShift:         // modifier keys
                case Key.RightShift:
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftAlt:
                case Key.RightAlt:
                case Key.System:
                    return true;
            }

            // The check is for Control as the only held modifier; Ctrl+Shift, for example, does
            // not match here.
            if ((Keyboard.Modifiers == ModifierKeys.Control))
            {
                // Any combination with control key is considered modifier.
                return true;
            }

            return false;
        }


        private void _DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;

            // If current grid is in editing state, delete command is not acceptable, because
            // the editing boxes maybe in MultiLine mode.
            if (key == Key.Delete)
            {
                // Delete acts on the grid only when the key does not come from a value editor that
                // is in edit mode; inside an editor it goes on to edit the text.
                var contentPresenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(AesXamValueEdit), false) as AesXamValueEdit;
                if (contentPresenter == null || !contentPresenter.IsInEditMode)
                {
                    // A usable DeleteRowCommand takes priority, provided the first-level vector
                    // allows removal.
                    if ((DeleteRowCommand != null) && (DeleteRowCommand.CanExecute(null)) && this.FirstLevelVectorData.AllowRemove)
                    {
                        DeleteRowCommand.Execute(null);
                    }
                    else
                    {
                        int rowCount = DataGrid.SelectedRows.Count();
                        int colCount = DataGrid.SelectedColumns.Count();

                        // Without the command the shape of the selection decides: whole columns
                        // only deletes columns, and whole rows only deletes rows. Mixed or cell
                        // selections, or vectors that do not allow removal, clear the selected
                        // cells.
                        if (rowCount == 0 && colCount > 0 && this.FirstLevelVectorData.AllowRemove)
                        {
                            DeleteSelectedColumns();
                        }
                        else if (rowCount > 0 && colCount == 0 && this.FirstLevelVectorData.AllowRemove)
                        {
                            DeleteSelectedRows();
                        }
                        else
                        {
                            ClearSelectedCells();
                        }
                    }
                    // Delete is marked handled whenever no editor is editing, so the grid does not
                    // process it again.
                    e.Handled = true;
                }
            }


            // For keys that start an edit, move the keyboard focus to the editor of the current cell.
            if (!ShouldSkipKey(e.Key))
            {
                // Invoke is synchronous, so the focus change at Render priority completes before
                // this handler returns and the key goes on.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    DataCellInfo currentCell = DataGrid.CurrentCell;
                    IDataCell cell = currentCell.Data;
                    if (cell != null)
                    {
                        GridControlCell gridCellControl = cell.HostControl;
                        if (gridCellControl != null && gridCellControl.Template != null)
                        {
                            // The template's PART_FocusSite element gets focus when present. If it
                            // is not a TextBox, the first descendant TextBox of the cell gets
                            // focus instead.
                            UIElement focusSite = gridCellControl.Template.FindName("PART_FocusSite", gridCellControl) as UIElement;
                            if (focusSite != null)
                            {
                                focusSite.Focus();
                            }

                            if (focusSite is TextBox)
                            {
                                focusSite.Focus();
                            }
                            else
                            {
                                TextBox valueEditBox = Utilities.GetDescendantFromType(gridCellControl, typeof(TextBox), true) as TextBox;
                                if(valueEditBox != null)
                                {
                                    valueEditBox.Focus();
                                }
                            }
                        }
                    }
                }), System.Windows.Threading.DispatcherPriority.Render);
            }
        }
        #endregion //Helpers
    }
}

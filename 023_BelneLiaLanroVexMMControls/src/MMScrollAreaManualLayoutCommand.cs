/*
 * Handles copy, paste and clear commands for manual-layout scroll areas built on a data grid. The
 * copy handlers adjust the grid selection and then call SetClipboardData. SetClipboardData expands
 * selected cells, whole fields and whole records into a sorted list of layout cells, resolves
 * their values and monikers through DataObjectLateGen, shifts row and column indices so the block
 * starts at zero, and hands the result to ClipboardHelper. Paste is queued on the area's
 * dispatcher and writes tab- and newline-separated clipboard text cell by cell, starting at the
 * top-left target cell. Whether paste and clear are allowed depends on IsSelectedCellsEditable,
 * which looks at the editor controls inside the single selected cell. Horizontal areas build
 * indexed property paths through GetPropPathHorizontal; all other areas use the field's own
 * property path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Globalization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// All members are static and get the scroll area either from the command parameter or from a
    /// visual ancestor of it, so nothing but the constant below is kept between calls.
    /// </summary>
    internal static class MMScrollAreaManualLayoutCommand
    {
        /// <summary>
        /// Variables exposed this way only take input and must not be pasted into.
        /// </summary>
        private const CxvVariableTypeCode InputOnlyExposeAs = (CxvVariableTypeCode)6;

        /// <summary>
        /// Delegate type that Dispatcher.BeginInvoke needs in order to queue DoPaste with the
        /// scroll area as its single argument.
        /// </summary>
        private delegate void DoPasteDelegate(MMScrollAreaBase sab);

        #region Commands

        /// <summary>
        /// Copy handler whose parameter must be the scroll area itself; any other parameter makes
        /// it a no-op.
        /// </summary>
        internal static void OnCopyCell(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
            if (sa == null)
            {
                return;
            }

            // Column headers are copied only when at least one whole field is selected; a
            // selection of plain cells copies values without headers.
            bool includeColumnHeader = false;

            if (sa.DataGrid.SelectedItems.Fields.Count > 0)
            {
                includeColumnHeader = true;
            }

            SetClipboardData(sa, includeColumnHeader);
        }
        /// <summary>
        /// Copy handler invoked from a field label. It walks up the visual tree to the owning
        /// scroll area, selects the label's field and copies that whole column with headers.
        /// </summary>
        internal static void OnCopyField(object sender, ExecutedRoutedEventArgs arg)
        {
            LabelPresenter labelPresenter = arg.Parameter as LabelPresenter;

            if (labelPresenter != null)
            {
                MMScrollAreaBase sa = Utilities.GetAncestorFromType(labelPresenter, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;

                //LabelPresenter.Field.IsSelected is false means no cell selected in current area.
                //Only mouse right click will cause this condition.
                if (!labelPresenter.Field.IsSelected)
                {
                    //This function always lead to full selection.
                    sa.ClearSelection();
                }
                // A selected field is expanded to one cell per grid record by the selected-fields
                // loop in SetClipboardData.
                labelPresenter.Field.IsSelected = true;

                SetClipboardData(sa, true);
            }
        }
        /// <summary>
        /// Copy handler invoked from a record selector. It selects that record and copies every
        /// field of it, without column headers.
        /// </summary>
        internal static void OnCopyRecord(object sender, ExecutedRoutedEventArgs arg)
        {
            //RecordSelector only occur in the HorizontalSelection.
            //Also, there are only 2 parent: MMScrollAreaHSel, MMScrollAreaHSelTop.

            RecordSelector recordSelector = arg.Parameter as RecordSelector;

            if (recordSelector != null)
            {
                MMScrollAreaBase sa = Utilities.GetAncestorFromType(recordSelector, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;

                //RecordSelector.Record.IsSelected is false means no cell selected in current area.
                //Only mouse right click will cause this condition.
                if (!recordSelector.Record.IsSelected)
                {
                    //This function always lead to full selection.
                    sa.ClearSelection();
                }
                // A selected record is expanded to one cell per field of the default field layout
                // by the selected-records loop in SetClipboardData.
                recordSelector.Record.IsSelected = true;

                SetClipboardData(sa, false);
            }
        }
        /// <summary>
        /// Select all items in the scroll area and assembly them to clipboard.
        /// All related variables will be returned by reference of monikers.
        /// By design this function is not for the scroll area of named set.
        /// </summary>
        public static void CopyAllVariables(MMScrollAreaBase sa, ICollection<string> monikers)
        {
            // A null area or a null collection returns before the selection is changed.
            if (sa == null || monikers == null)
            {
                return;
            }
            // The selection is made full so that every item is gathered, and it is cleared after
            // the monikers are collected. The area therefore does not keep the selection it had
            // before the call.
            sa.DoSelectAll();

            // This overload only adds monikers to the caller's collection; it writes nothing to
            // the clipboard.
            SetClipboardData(sa, true, monikers);

            sa.ClearSelection();
        }

        /// <summary>
        /// Collect the monikers of the selected cells
        /// </summary>
        internal static void SetClipboardData(MMScrollAreaBase sa, bool includeColumnHeader, ICollection<string> monikers)
        {
            // Gathers the same sorted cell list as the two-argument overload. It then appends each
            // non-empty moniker that is not already in the caller's collection.
            List<MMScrollAreaSelectedCell> selectedCellsList = new List<MMScrollAreaSelectedCell>();
            // sm is the manual-layout view of the same area; AddCellToSelection uses the grid
            // record index to look up its MMRecords.
            IManualLayout sm = sa as IManualLayout;

            #region Get selected cells
            // Iterate over all cells in the data grid
            foreach (Cell c in sa.DataGrid.SelectedItems.Cells)
            {
                // Cells whose field or record is hidden in the grid are skipped here.
                // AddCellToSelection also checks field visibility and the visibility of the
                // matching layout record.
                if (c.Field.VisibilityResolved == Visibility.Visible
                    && c.Record.VisibilityResolved == Visibility.Visible)
                {
                    AddCellToSelection(sm, selectedCellsList, c.Record, c.Field);
                }
            }

            // Iterate over all selected fields
            foreach (Field f in sa.DataGrid.SelectedItems.Fields)
            {
                if (f.VisibilityResolved == Visibility.Visible)
                {
                    // A selected field contributes one candidate cell per grid record; hidden
                    // layout records are filtered out inside AddCellToSelection.
                    foreach (Record r in sa.DataGrid.Records)
                    {
                        AddCellToSelection(sm, selectedCellsList, r, f);
                    }
                }
            }

            // Iterate over all selected individual records
            foreach (Record r in sa.DataGrid.SelectedItems.Records)
            {
                if (r.VisibilityResolved == Visibility.Visible)
                {
                    // A selected record contributes one candidate cell per field of the default
                    // field layout, limited to fields that exist in the layout record.
                    foreach (Field f in sa.DataGrid.DefaultFieldLayout.Fields)
                    {
                        AddCellToSelection(sm, selectedCellsList, r, f);
                    }
                }
            }

            // Sort
            //Note: this code reorgonalize the copy orders.
            //which is useful for: All scroll areas.
            selectedCellsList.Sort(MMScrollAreaSelectedCell.CompareSelectedCell);
            #endregion

            // protein is the view model that resolves values and monikers from property paths; the
            // as-cast yields null when the DataContext is of another type.
            CxvViewModel protein = sa.DataContext as CxvViewModel;

            #region Export to clipboard

            Collection<String> cxsItemMonikerList = null;

            //DataObjectLateGen depend on the moniker being in a format of <CFPath>//<CASName>:<CxsItemType>=<CxsItemName>:<CxsVariableName>
            //Besides, no alterantive paths, i.e. // and !!, are allowed.
            if (!(sa is MMScrollAreaHorizontal))  //By design is not managed horizontal scrollarea.
            {
                // Non-horizontal areas resolve each cell through the property path of its own
                // field.
                cxsItemMonikerList = DataObjectLateGen.GetMonikersFromSelection(selectedCellsList, protein, GetPropPath, sa.IgnoreMonikerWithoutAlternatePath);
            }
            else
            {
                // Horizontal areas resolve each cell through the indexed DataProperty[n] path
                // built by GetPropPathHorizontal.
                cxsItemMonikerList = DataObjectLateGen.GetMonikersFromSelection(selectedCellsList, protein, GetPropPathHorizontal, sa.IgnoreMonikerWithoutAlternatePath);
            }

            if (cxsItemMonikerList != null)
            {
                foreach (String moniker in cxsItemMonikerList)
                {
                    if (!string.IsNullOrEmpty(moniker))
                    {
                        // Monikers already in the collection are skipped, so calling this with the
                        // same collection for several areas builds a union without repeats.
                        if (!monikers.Contains(moniker))
                        {
                            monikers.Add(moniker);
                        }
                    }
                }
            }
            #endregion Export to clipboard
        }

        /// <summary>
        /// Selects everything in the area and copies it with headers. Unlike CopyAllVariables, it
        /// leaves the full selection in place.
        /// </summary>
        internal static void OnCopyAll(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;
            if (sa != null)
            {
                sa.DoSelectAll();
                SetClipboardData(sa, true);
            }
        }
      
        /// <summary>
        /// Prepare the clipboard data
        /// </summary>
        internal static void SetClipboardData(MMScrollAreaBase sa, bool includeColumnHeader)
        {
            // Cell gathering is the same as in the moniker-only overload, so both produce the same
            // order for the same selection.
            List<MMScrollAreaSelectedCell> selectedCellsList = new List<MMScrollAreaSelectedCell>();
            IManualLayout sm = sa as IManualLayout;

            #region Get selected cells
            // Iterate over all cells in the data grid
            foreach (Cell c in sa.DataGrid.SelectedItems.Cells)
            {
                if (c.Field.VisibilityResolved == Visibility.Visible
                    && c.Record.VisibilityResolved == Visibility.Visible)
                {
                    AddCellToSelection(sm, selectedCellsList, c.Record, c.Field);
                }
            }

            // Iterate over all selected fields
            foreach (Field f in sa.DataGrid.SelectedItems.Fields)
            {
                if (f.VisibilityResolved == Visibility.Visible)
                {
                    // Each selected field is expanded over every grid record; AddCellToSelection
                    // drops records whose layout record is hidden.
                    foreach (Record r in sa.DataGrid.Records)
                    {
                        AddCellToSelection(sm, selectedCellsList, r, f);
                    }
                }
            }

            // Iterate over all selected individual records
            foreach (Record r in sa.DataGrid.SelectedItems.Records)
            {
                if (r.VisibilityResolved == Visibility.Visible)
                {
                    // Each selected record is expanded over every field of the default layout.
                    foreach (Field f in sa.DataGrid.DefaultFieldLayout.Fields)
                    {
                        AddCellToSelection(sm, selectedCellsList, r, f);
                    }
                }
            }

            // Sort
            //Note: this code reorgonalize the copy orders.
            //which is useful for: All scroll areas.
            selectedCellsList.Sort(MMScrollAreaSelectedCell.CompareSelectedCell);
            #endregion

            #region Export to clipboard
            // protein is dereferenced without a check here, so this overload requires the area's
            // DataContext to be a CxvViewModel. It also requires both case paths below to resolve
            // to non-null values.
            CxvViewModel protein = sa.DataContext as CxvViewModel;
            // The case file path and the application name travel with the grid data to
            // ClipboardHelper.CreateClipboard.
            string region_locale = protein.ResolveViewPropertyPath("ResolvedCxsProvider.Case.CaseFullFilePath").ToString();
            string region_locale_ApName = protein.ResolveViewPropertyPath("ResolvedCxsProvider.Case.ApplicationName").ToString();

            // text is the plain-text rendering of the whole selection and is placed on the
            // clipboard next to the per-cell grid data.
            string text = null;

            Collection<String> cxsItemMonikerList = null;

            MMScrollAreaHorizontal mmSa2 = sa as MMScrollAreaHorizontal;
            if (mmSa2 == null)
            {
                // Non-horizontal areas include headers in the plain text when includeColumnHeader
                // is set.
                text = DataObjectLateGen.GetValueFromSelection(selectedCellsList, protein, GetPropPath, includeColumnHeader, false);
                //DataObjectLateGen depend on the moniker being in a format of <CFPath>//<CASName>:<CxsItemType>=<CxsItemName>:<CxsVariableName>
                //Besides, no alterantive paths, i.e. // and !!, are allowed.
                cxsItemMonikerList = DataObjectLateGen.GetMonikersFromSelection(selectedCellsList, protein, GetPropPath, sa.IgnoreMonikerWithoutAlternatePath);
            }
            else
            {
                // Horizontal areas always produce plain text without headers, whatever
                // includeColumnHeader says.
                text = DataObjectLateGen.GetValueFromSelection(selectedCellsList, protein, GetPropPathHorizontal, false, false);
                cxsItemMonikerList = DataObjectLateGen.GetMonikersFromSelection(selectedCellsList, protein, GetPropPathHorizontal, sa.IgnoreMonikerWithoutAlternatePath);
            }

            // Convert selected cells to IGridCellData and calculate row and column offset
            List<IGridCellData> gridCellList = new List<IGridCellData>();
            // Position in cxsItemMonikerList. It advances once for each non-null selected cell, so
            // the nth cell is paired with the nth moniker.
            int cxsItemMonikerListIndex = 0;
            // rowBase and columnBase hold the smallest row and column index seen so far, with -1
            // meaning none seen yet. Both are subtracted at the end so the copied block starts at
            // row 0, column 0.
            int rowBase = -1;
            int columnBase = -1;
            //Consider padding field at head.
            bool isStandAlone = false;
            // Positions of MMColumns that are not visible. Column indices of stand-alone fields
            // are reduced by the number of hidden columns before them. The list is filled only
            // once, guarded by isStandAlone.
            List<int> customisedHeaderIndice = new List<int>();

            //Copy mmheader field into the monikers(only if it is full selection)
            if (includeColumnHeader && selectedCellsList != null)
            {
                // Field Ids that already have a header cell, so each column gets exactly one
                // header in row 0.
                List<int> columnHeaderList = new List<int>();
                foreach (MMScrollAreaSelectedCell cell in selectedCellsList)
                {
                    if (cell != null && cell.Field != null)
                    {
                        int cellColumnIndex = cell.Field.Id;
                        if (!columnHeaderList.Contains(cellColumnIndex))
                        {
                            MMScrollAreaManualLayout mmScaHeaderSrc = cell.Field.ParentScrollArea as MMScrollAreaManualLayout;
                            // A header is added only when the cell's parent is a manual-layout
                            // area and Field.Id is a valid index into its MMColumns. The label is
                            // taken from that column, not from the cell content.
                            if (mmScaHeaderSrc != null && mmScaHeaderSrc.MMColumns.Count > cellColumnIndex)
                            {
                                //Add MM Header into the monikers, (fetch header content from header, since cell content is useless)
                                if (!isStandAlone)
                                {
                                    isStandAlone = true;

                                    //Record what column is being padded,
                                    int j = 0;
                                    // Example: column visibility [visible, hidden, visible,
                                    // hidden] gives customisedHeaderIndice {1, 3}.
                                    foreach (MMScrollAreaColumn column in mmScaHeaderSrc.MMColumns)
                                    {
                                        if (!column.IsVisible)
                                        {
                                            customisedHeaderIndice.Add(j);
                                        }
                                        j++;
                                    }
                                }

                                //The header mark from the header grid.
                                string cellHeader = mmScaHeaderSrc.MMColumns[cellColumnIndex].Label;

                                //Mark the col had added, avoid repeatly add.
                                columnHeaderList.Add(cellColumnIndex);

                                //Substracting the padded index
                                int substract = 0;
                                // With hidden indices {1, 3}, a field with Id 4 has two hidden
                                // columns before it and lands in column 2. Id 2 has one and lands
                                // in column 1.
                                foreach (int paddedIndex in customisedHeaderIndice)
                                {
                                    if (paddedIndex < cellColumnIndex)
                                    {
                                        substract++;
                                    }
                                }
                                cellColumnIndex -= substract;
                                
                                CxsGridCellData gridCell = new CxsGridCellData()
                                {
                                    TextValue = cellHeader,
                                    ColumnIndex = cellColumnIndex,
                                    RowIndex = 0
                                };

                                // After this rowBase is 0, and data rows are at least 0 because
                                // they are shifted down by one. The minimum therefore stays 0, and
                                // each data row keeps VisibleIndex + 1 as its final row.
                                gridCellList.Add(gridCell);

                                //For concaveness, sets 0
                                rowBase = 0;
                            }
                        }
                    }
                }
            }

            if (selectedCellsList != null)
            {
                foreach (MMScrollAreaSelectedCell mmScaSelectedCell in selectedCellsList)
                {
                    if (mmScaSelectedCell != null)
                    {
                        // The row comes from the record's visible position. A cell without a
                        // record gets -1, which becomes 0 when headers shift everything down by
                        // one.
                        int rowIndex = mmScaSelectedCell.Record != null ? mmScaSelectedCell.Record.DisplayIndex : -1;

                        //Accommondate for column header
                        if (includeColumnHeader)
                        {
                            rowIndex += 1;
                        }
                        // The column comes from the first available source: the grid field's
                        // Index, then the data column's DisplayIndex, then the stand-alone Id
                        // adjusted for hidden columns.
                        int colIndex = -1;
                        if (mmScaSelectedCell.Field != null)
                        {
                            if (mmScaSelectedCell.Field.Field != null)
                            {
                                colIndex = mmScaSelectedCell.Field.Field.Index;

                            }
                            else if (mmScaSelectedCell.Field.DataColumn != null)
                            {
                                colIndex = mmScaSelectedCell.Field.DataColumn.DisplayIndex;
                            }
                            else
                            {
                                //Calculate the stand alone field.
                                if (!isStandAlone)
                                {
                                    // Same hidden-column scan as in the header block. If the
                                    // header block already ran, isStandAlone is true and the list
                                    // is reused rather than filled a second time.
                                    isStandAlone = true;
                                    MMScrollAreaManualLayout mmSaCol = mmScaSelectedCell.Field.ParentScrollArea as MMScrollAreaManualLayout;
                                    if (mmSaCol != null)
                                    {
                                        int i = 0;
                                        foreach (MMScrollAreaColumn column in mmSaCol.MMColumns)
                                        {
                                            if (!column.IsVisible)
                                            {
                                                customisedHeaderIndice.Add(i);
                                            }
                                            i++;
                                        }
                                    }
                                }
                                // Field.Id was set to the grid field index by AddCellToSelection.
                                // Subtracting the hidden columns before it packs the visible
                                // columns together, as in the header example above.
                                colIndex = mmScaSelectedCell.Field.Id;
                                //Substracting the padded index
                                int substract = 0;
                                foreach (int paddedIndex in customisedHeaderIndice)
                                {
                                    if (paddedIndex < colIndex)
                                    {
                                        substract++;
                                    }
                                }
                                colIndex -= substract;
                                
                            }
                        }

                        // A value of -1 means unset; otherwise any smaller index becomes the new
                        // base.
                        if (rowBase == -1 || rowIndex < rowBase)
                        {
                            rowBase = rowIndex;
                        }

                        if (columnBase == -1 || colIndex < columnBase)
                        {
                            columnBase = colIndex;
                        }

                        // Falls back to an empty moniker if DataObjectLateGen returned fewer
                        // monikers than there are cells.
                        string cxsItemMoniker = cxsItemMonikerList.Count > cxsItemMonikerListIndex ? cxsItemMonikerList[cxsItemMonikerListIndex] : string.Empty;

                        bool skipMoniker = false;
                        if (mmScaSelectedCell.Field != null)
                        {
                            // A field bound to CxvVariableData replaces the positional moniker
                            // with the variable's own moniker.
                            CxvVariableData vData = mmScaSelectedCell.Field.Data as CxvVariableData;
                            if (vData != null)
                            {
                                cxsItemMoniker = vData.CxsItemMoniker;
                            }
                            var type = mmScaSelectedCell.Field.GetType();
                            // The type test is an exact match. Units and text fields are copied as
                            // text with an empty moniker; types derived from them do not match
                            // this test.
                            if (type == typeof(MMScrollAreaUnitsField) || (type == typeof(MMScrollAreaTextField)))
                            {
                                skipMoniker = true;
                            }
                        }

                        //Give information needed to the cxsGridCellData
                        CxsGridCellData gridCell = new CxsGridCellData()
                                                      {
                                Moniker = skipMoniker ? string.Empty : cxsItemMoniker,
                                RowIndex = rowIndex,
                                ColumnIndex = colIndex,
                                                          TextValue = mmSa2 != null ? DataObjectLateGen.GetCellValue(mmScaSelectedCell, protein, GetPropPathHorizontal) : DataObjectLateGen.GetCellValue(mmScaSelectedCell, protein, GetPropPath)
                                                      };

                        gridCellList.Add(gridCell);

                        // Advances even when the moniker was replaced or skipped, which keeps the
                        // list position in step with the cell order.
                        cxsItemMonikerListIndex++;
                    }
                }
            }

            // Correct RowIndex and ColumnIndex so that they start with zero
            foreach (IGridCellData gridCell in gridCellList)
            {
                // Example: with no header, cells at rows 3 to 4 and columns 2 to 5 become rows 0
                // to 1 and columns 0 to 3.
                gridCell.RowIndex = gridCell.RowIndex - rowBase;
                gridCell.ColumnIndex = gridCell.ColumnIndex - columnBase;
            }

            // Create clipboard content and send it to clipboard
            ClipboardHelper.CreateClipboard(gridCellList, text, region_locale, region_locale_ApName);
            #endregion Export to clipboard
        }

        /// <summary>
        /// get the property path
        /// </summary>
        /// <param name="cell">MMScrollAreaSelectedCell</param>
        /// <returns>property path</returns>
        private static string GetPropPath(MMScrollAreaSelectedCell cell)
        {
            // Used for non-horizontal areas; the field's property path is resolved directly
            // against the view model.
            return cell.Field.PropertyPath;
        }

        private static string GetPropPathHorizontal(MMScrollAreaSelectedCell cell)
        {
            // The field's parent must be a horizontal area, because mmSa is used without a null
            // check. The result is DataProperty[index].PropertyPath, where index is Field.Id minus
            // one, and minus one more when the units column is shown. Example: Id 3 with units
            // visible gives index 1. Ids that give a negative index return null.
            MMScrollAreaHorizontal mmSa = cell.Field.ParentScrollArea as MMScrollAreaHorizontal;
            int index = cell.Field.Id - 1;
            if (mmSa.IsUnitsVisible)
            {
                index--;
            }
            if (index >= 0)
            {
                return mmSa.DataProperty + "[" + index.ToString(CultureInfo.InvariantCulture) + "]." + cell.Field.PropertyPath;
            }
            return null;
        }

        private static void AddCellToSelection(IManualLayout sa, List<MMScrollAreaSelectedCell> selectedCells,
            Record record, Field field)
        {
            // A layout cell is added only when the grid field is visible, the layout record at the
            // grid record's index is visible, and that layout record has a field at the grid
            // field's index.
            if (field.VisibilityResolved == Visibility.Visible &&
                sa.MMRecords[record.Index].IsVisible &&
                field.Index < sa.MMRecords[record.Index].Fields.Count)
            {
                // Index is the record's position in the data source and DisplayIndex its position
                // among visible records; both casts require the record to be a DataRecord.
                MMScrollAreaSelectedCell cell = new MMScrollAreaSelectedCell()
                {
                    Field = sa.MMRecords[record.Index].Fields[field.Index],
                    Record = new MMScrollAreaSelectedRecord()
                    {
                        Index = ((DataRecord)record).DataItemIndex,
                        DisplayIndex = (record as DataRecord).VisibleIndex
                    }
                };

                // Id is set to the grid field index; SetClipboardData and GetPropPathHorizontal
                // later read Id as the column position.
                cell.Field.Id = field.Index;

                // The duplicate check relies on MMScrollAreaSelectedCell equality. This matters
                // because the same cell can be reached through a selected cell, a selected field
                // and a selected record.
                if (!selectedCells.Contains(cell))
                {
                    selectedCells.Add(cell);
                }
            }
        }

        /// <summary>
        /// Paste handler whose parameter must be the scroll area; any other parameter returns
        /// without changing the cursor.
        /// </summary>
        internal static void OnPasteCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;

            if (sa == null)
            {
                return;
            }

            //Set wait cursor
            Mouse.SetCursor(System.Windows.Input.Cursors.Wait);

            DoPasteDelegate method = DoPaste;
            // BeginInvoke queues DoPaste and returns at once. The wait cursor set above stays
            // until DoPaste sets the arrow cursor at its end.
            sa.Dispatcher.BeginInvoke(method, sa);


        }

        /// <summary>
        /// This function works with hor arrangement variables what will not get dupplicated as vertical arrangement did,
        /// because Hor areas require seperated variables while Ver area do not.
        /// But this function also works for ver variables so the vertical area can call this function as well.
        /// Still has the seperation between Hor and Ver for the get pro function.
        /// </summary>
        /// <param name="sab"></param>
        internal static void DoPaste(MMScrollAreaBase sab)
        {
            // sah decides which property-path builder is used; manLayout supplies the layout
            // records, addressed by record and field index.
            MMScrollAreaHorizontal sah = sab as MMScrollAreaHorizontal;
            IManualLayout manLayout = sab as IManualLayout;

            //Get the target cells
            IEnumerable<Cell> targetCells = GetPastingTargetCells(sab);

            // With no target cells, nothing is read from the clipboard and only the cursor is
            // reset.
            if (targetCells.Any())
            {
                string[] items = new string[0];

                try
                {
                    // The clipboard text is split into rows on line feeds; a failed read leaves
                    // items empty and nothing is pasted.
                    items = ClipboardWrapper.GetText().Split('\n');
                }
                catch // clipboard empty or no text available
                {
                }

                //Clipboard copy paste failing SR are several causes, among all it al lack of some variables from some areas (S88 Connected rows).
                //Besides, in the case, the result is not allow to change the moniker in order.
                if (items.Length != 0)
                {
                    // A carriage return left by a CRLF line ending is removed before the row is
                    // split into tab-separated values.
                    string[] firstItemValues = items[0].Replace("\r", String.Empty).Split('\t');
                    if (firstItemValues.Length != 0)
                    {
                        Cell firstCell = targetCells.FirstOrDefault();
                        if (firstCell != null)
                        {
                            CellValuePresenter curCellValuePresent = CellValuePresenter.FromCell(firstCell);
                            if (curCellValuePresent != null)
                            {
                                //Find couple layers displaying, mostly column on the top of value in the same column.
                                MMLabel firstCellLabel = Utilities.GetDescendantFromType(curCellValuePresent, typeof(MMLabel), false) as MMLabel;
                                // If the first target cell shows a visible label whose text
                                // differs from the first pasted value, the paste is abandoned
                                // before any value is written.
                                if (firstCellLabel != null && firstCellLabel.IsVisible && firstCellLabel.Content != null &&
                                    firstCellLabel.Content.ToString() != firstItemValues[0])
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                //Stand alone fields (cells of single columns) will has no selected record. Thus, bellow is to get the most top record, and it cell, inside them.

                Cell topCell = null;
                // The top cell has the lowest record index, with ties broken by the lowest field
                // index. Pasting starts there no matter in which order the selection was made.
                foreach (Cell tarCell in targetCells)
                {
                    if (topCell == null)
                    {
                        topCell = tarCell;
                    }
                    else if (tarCell.Record.Index < topCell.Record.Index ||
                        (tarCell.Record.Index == topCell.Record.Index && tarCell.Field.Index < topCell.Field.Index))
                    {
                        topCell = tarCell;
                    }
                }


                CxvViewModel protein = sab.DataContext as CxvViewModel;

                CxsDataProvider dataProvider = null;
                // protein is dereferenced unchecked, so the area's DataContext must be a
                // CxvViewModel; the provider itself may be null and is checked before use.
                dataProvider = protein.ResolvedCxsProvider;

                int recordIdx = topCell.Record.Index;
                int fieldIdx = topCell.Field.Index;
                // The first clipboard row to paste comes from GetStartRowIndexForPaste, so leading
                // rows can be skipped. Each following row goes to the next record index.
                for (int i = MMScrollAreaCommand.GetStartRowIndexForPaste(); i < items.Length; i++)
                {
                    // The first empty row ends the paste. This also drops the empty entry that a
                    // trailing newline leaves after Split.
                    if (string.IsNullOrEmpty(items[i]))
                    {
                        break;
                    }
                    string[] values = items[i].Replace("\r", String.Empty).Split('\t');
                    int fieldIndex = fieldIdx;
                    foreach (string value in values)
                    {
                        // Values past the last field of the default layout are dropped for that
                        // row.
                        if (fieldIndex >= sab.DataGrid.DefaultFieldLayout.Fields.Count)
                        {
                            break;
                        }
                        try
                        {
                            // The target layout cell is addressed by index. An index outside
                            // MMRecords or its Fields throws, and the catch below drops that one
                            // value.
                            MMScrollAreaSelectedCell scaSelectedCell = new MMScrollAreaSelectedCell()
                            {
                                Field = manLayout.MMRecords[recordIdx].Fields[fieldIndex],
                                Record = new MMScrollAreaSelectedRecord()
                                {
                                    Index = recordIdx,
                                }
                            };

                            if (sah != null)
                            {
                                // Horizontal areas write through the indexed path; others write
                                // through the field's own property path.
                                DataObjectLateGen.SetValueForSelection(scaSelectedCell, protein, GetPropPathHorizontal, value);
                            }
                            else
                            {
                                DataObjectLateGen.SetValueForSelection(scaSelectedCell, protein, GetPropPath, value);
                            }
                            if (dataProvider != null)
                            {
                                // The data cache is refreshed after every single value, not once
                                // per paste.
                                dataProvider.UpdateDataCache();
                            }
                        }
                        catch (Exception)
                        {
                            //Do nothing.
                        }
                        fieldIndex += 1;
                    }
                    // Each clipboard row moves one record down, and every row restarts at the top
                    // cell's field.
                    recordIdx += 1;
                }
            }
            //Restore cursor
            Mouse.SetCursor(System.Windows.Input.Cursors.Arrow);
        }

        /// <summary>
        /// Provides access to both selected cell or resiudal cells from selected fields or records, 
        /// used for the clipboard copy paste operation.
        /// </summary>
        /// <param name="sab"></param>
        /// <returns></returns>
        private static IEnumerable<Cell> GetPastingTargetCells(MMScrollAreaBase sab)
        {
            // Lazily yields the selected cells, then each selected field's cell in every data
            // record, then every cell of each selected record. A cell can appear more than once;
            // DoPaste only uses the sequence to find its top-left cell and to test whether it is
            // empty.
            DataPresenterBase.SelectedItemHolder selectedItems = sab.DataGrid.SelectedItems;

            // Selected cells
            foreach (Cell cell in selectedItems.Cells)
            {
                yield return cell;
            }

            // Selected standalone fields
            foreach (Field field in selectedItems.Fields)
            {
                foreach (Record record in sab.DataGrid.Records)
                {
                    if (record is DataRecord)
                    {
                        yield return (record as DataRecord).Cells[field];
                    }
                }
            }

            // Selected records
            foreach (Record record in selectedItems.Records)
            {
                if (record is DataRecord)
                {
                    foreach (Cell cell in (record as DataRecord).Cells)
                    {
                        yield return cell;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter must be the scroll area; paste is offered for editable single cells, or
        /// for multi-value text in other cases.
        /// </summary>
        internal static void CanPasteCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;

            bool blnCanExecute = false;
            // When the clipboard holds no text, the handler returns without setting CanExecute,
            // which leaves the routed-command default in place.
            if (ClipboardWrapper.GetData(DataFormats.Text) == null)
                return;

            if (sa == null)
            {
                arg.CanExecute = false;
                return;
            }

            // An AllowEdit of null counts as editable.
            if (!sa.AllowEdit.HasValue || sa.AllowEdit.Value)
            {

                bool? canEdit;

                // An editable selection enables paste outright.
                if (IsSelectedCellsEditable(sa, out canEdit))
                {
                    blnCanExecute = true;
                }
                else if (canEdit.HasValue && canEdit.Value)
                {
                    // A cell that is not editable but holds a calculated variable keeps paste
                    // disabled.
                    blnCanExecute = false;
                }
                else
                {
                    // Otherwise paste is allowed only for multi-value text, meaning text with a
                    // tab or the platform newline, which DoPaste spreads over several cells.
                    object tempClipbrd = ClipboardWrapper.GetText();
                    if (tempClipbrd != null)
                    {
                        string tempClipbrdText = tempClipbrd.ToString();
                        //Identify whether text input is either:
                        //1) Multiple lines input
                        //2) Tab stop character input (Table-type loopup)
                        if (tempClipbrdText.Contains("\t") ||
                            tempClipbrdText.Contains(Environment.NewLine))
                        {
                            blnCanExecute = true;
                        }
                    }
                }
            }

            arg.CanExecute = blnCanExecute;
        }

        /// <summary>
        /// Returns true by default. It returns false when AllowEdit is false, when records are
        /// selected, when fields are selected while the grid has records, or when more than one
        /// cell is selected. For exactly one cell the result comes from its editor. isCalculated
        /// stays null unless a variable is found.
        /// </summary>
        private static bool IsSelectedCellsEditable(MMScrollAreaBase sab, out bool? isCalculated)
        {
            bool isEditable = true;
            isCalculated = null;

            if (sab != null)
            {
                if (sab.AllowEdit.HasValue && !sab.AllowEdit.Value)
                {
                    isEditable = false;
                }
                else
                {
                    // With no cells, records or fields selected, selectedCell stays null and the
                    // result stays true.
                    var selectedCell = default(Cell);

                    if (sab.DataGrid.SelectedItems.Fields.Count > 0 && sab.DataGrid.Records.Count > 0)
                    {
                        // Doesn't support editing multiple columns, does have to be one field selected
                        isEditable = false;
                    }
                    else if (sab.DataGrid.SelectedItems.Records.Count > 0)
                    {
                        // Doesn't support editing for setup variables
                        isEditable = false;
                    }
                    else if (sab.DataGrid.SelectedItems.Cells.Count > 1)
                    {
                        // Doesn't support editing multiple cells
                        isEditable = false;
                    }
                    else if (sab.DataGrid.SelectedItems.Cells.Count == 1)
                    {
                        // Determines whether the current selected cell is editable based on value editor being editable
                        selectedCell = sab.DataGrid.SelectedItems.Cells[0];
                    }

                    if (selectedCell != null)
                    {
                        CellValuePresenter cellValue = CellValuePresenter.FromCell(selectedCell);
                        System.Windows.Controls.Control mmEdit = null;
                        if (cellValue != null)
                        {
                            CxvVariableData vData = null;
                            // For a combo editor whose variable has a Delete verb, that verb's
                            // Enabled flag decides the result and the method returns at once.
                            MMComboEdit comboEdit = Utilities.GetDescendantFromType(cellValue, typeof(MMComboEdit), false) as MMComboEdit;
                            if (comboEdit != null)
                            {
                                vData = comboEdit.Variable as CxvVariableData;
                                ICxvObjectVerbs verbs = comboEdit.Variable as ICxvObjectVerbs;
                                if (verbs != null)
                                {
                                    CxvVerbDescriptor deleteVerb = verbs.FindVerb("Delete");
                                    if (deleteVerb != null)
                                    {
                                        isEditable = deleteVerb.Enabled;
                                        //Know if current variable is a calculated value,
                                        //need to block pasting because a result variable needs to be a stream or a part of a stream.
                                        //i.e. Result Value from Column Stage Calculator as Feed Streams
                                        if (vData != null)
                                        {
                                            isCalculated = vData.IsCalculated;
                                        }
                                        return isEditable;
                                    }
                                }
                                // A combo editor without a Delete verb falls back to its inner
                                // combo control for the read-only and enabled checks below.
                                mmEdit = Utilities.GetDescendantFromType(comboEdit, typeof(AesXamComboEdit), false) as AesXamComboEdit;
                            }
                            if (mmEdit == null)//edit value case
                            {
                                // For a value editor, the cell is editable only when the editor is
                                // not read-only, is enabled, and its variable is not exposed as
                                // InputOnlyExposeAs.
                                mmEdit = Utilities.GetDescendantFromType(cellValue, typeof(AesXamValueEdit), true) as AesXamValueEdit;
                                if (mmEdit != null)
                                {
                                    vData = (mmEdit as AesXamValueEdit).Variable as CxvVariableData;
                                    if (vData != null)
                                    {
                                        isCalculated = vData.IsCalculated;
                                    }
                                    return mmEdit != null && !Internal.EditorModeHelper.IsReadOnly(mmEdit) && mmEdit.IsEnabled && (vData == null || (vData.ResolvedExposeAs != InputOnlyExposeAs));
                                }
                            }
                        }
                        // Reached for a combo editor without a Delete verb, or when no value
                        // editor is found; a missing editor makes the cell non-editable.
                        isEditable = mmEdit != null && !Internal.EditorModeHelper.IsReadOnly(mmEdit) && mmEdit.IsEnabled;
                    }
                }
            }

            return isEditable;
        }

        /// <summary>
        /// Clears values through the editor controls of the selected cells, records and fields.
        /// </summary>
        internal static void OnClearCell(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaBase sa = arg.Parameter as MMScrollAreaBase;

            if (sa == null)
            {
                return;
            }
            CxsDataProvider dataProvider = null;

            CxvViewModel protein = sa.DataContext as CxvViewModel;
            if (protein != null)
            {
                dataProvider = protein.ResolvedCxsProvider;
                if (dataProvider != null)
                {
                    // Notifications are suspended for the whole clear and resumed in the finally
                    // block, even when an exception ends the clearing early.
                    dataProvider.SuspendNotifications();
                }
            }
            try
            {
                if (sa.DataGrid.SelectedItems.Cells.Count > 0)
                {
                    foreach (Cell cell in sa.DataGrid.SelectedItems.Cells)
                    {
                        DoClearCellValue(cell);
                    }
                }
                // Selected records are cleared cell by cell; each record must be a DataRecord.
                if (sa.DataGrid.SelectedItems.Records.Count > 0)
                {
                    foreach (Record rec in sa.DataGrid.SelectedItems.Records)
                    {
                        foreach (Cell cell in (rec as DataRecord).Cells)
                        {
                            DoClearCellValue(cell);
                        }
                    }
                }

                if (sa.DataGrid.SelectedItems.Fields.Count > 0)
                {
                    List<int> cellList = new List<int>();
                    foreach (Field field in sa.DataGrid.SelectedItems.Fields)
                    {
                        cellList.Add(field.Index);
                    }
                    // Field indices are sorted and cleared from the highest down, each one across
                    // every grid record.
                    cellList.Sort();
                    for (int i = cellList.Count - 1; i >= 0; i--)
                    {
                        foreach (Record rec in sa.DataGrid.Records)
                        {
                            DoClearCellValue((rec as DataRecord).Cells[cellList[i]]);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (dataProvider != null)
                {
                    dataProvider.ResumeNotifications();
                }
            }
        }

        /// <summary>
        /// Clears one cell through its editor. It tries a combo editor, then a variable editor,
        /// then a spin box, then a check box, and calls ClearValue on the first one found. A cell
        /// without a presenter or editor is left unchanged.
        /// </summary>
        private static void DoClearCellValue(Cell cell)
        {
            if (cell == null)
            {
                return;
            }

            CellValuePresenter cvp = CellValuePresenter.FromCell(cell);
            if (cvp == null)
            {
                return;
            }
            AesVariableControlBase valueEdit = null;
            valueEdit = Utilities.GetDescendantFromType(cvp, typeof(MMComboEdit), true) as MMComboEdit;

            if (valueEdit == null)
            {
                valueEdit = Utilities.GetDescendantFromType(cvp, typeof(MMVariableEdit), true) as MMVariableEdit;
            }

            if (valueEdit == null)
            {
                valueEdit = Utilities.GetDescendantFromType(cvp, typeof(MMSpinBox), true) as MMSpinBox;
            }

            if (valueEdit == null)
            {
                valueEdit = Utilities.GetDescendantFromType(cvp, typeof(MMCheckBox), true) as MMCheckBox;
            }

            if (valueEdit != null)
            {
                valueEdit.ClearValue();
            }
        }

        /// <summary>
        /// Clear is allowed by the same editability rule that paste checks first; the calculated
        /// flag is ignored here.
        /// </summary>
        internal static void CanClearCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            bool? isCalculated;
            arg.CanExecute = IsSelectedCellsEditable(arg.Parameter as MMScrollAreaBase, out isCalculated);
        }

        #endregion
    }
}

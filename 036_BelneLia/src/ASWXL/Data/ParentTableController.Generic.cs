/*
 * Builds one or more linked tables in a single worksheet range from variable paths stored in the
 * comments of its cells. The method reads every cell's comment into a path, units and attribute
 * names, resolves each path through the active simulation, and sorts the paths into ones already
 * held as model variables and new ones. New paths are bound in the simulation and added as model
 * variables, with the comment's units applied. Each unbroken run of paths that resolve to a
 * variable ID becomes one table, built through a ModifyTableBuilder (optionally driven by the
 * wizard form). The cell values are saved before the range is cleared and partly written back
 * afterwards, and the table IDs, counts and unbound paths are reported back.
 */
using static BelneLia.ASWXL.Data.ASWXLData;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Linq;

using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using BelneLia.CydaRa;
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Data
{
    using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
    public abstract partial class ParentTableController : BaseTableController
    {
        #region public overriden methods
        #region Methods used for automatic tables.
        /// <summary>
        /// Creates a "1D" auto table from comment paths
        /// in the given range by chopping up the comment's given paths using
        /// the underlying simulation's alias string
        /// </summary>
        /// <param name="wb">The workbook in which to create the table</param>
        /// <param name="range">The range in which to create the table</param>
        /// <param name="varsAdded">The number of variables added  to the simulation while creating the table</param>
        /// <param name="varsExisted">The number of variables which already existed in the simulation</param>
        /// <param name="dicVarsNotInSim">The variables which do not exist in the simulation after chopping up the comment paths.</param>
        /// <param name="errorDesc">Error encountered while attempting to create table</param>
        /// <param name="autofitcolumns">Set to true to autofit columns of table after creation</param>
        /// <param name="silent">Produces no UI or pop-ups if set to true</param>
        /// <param name="isHorizontal">Attempts to treat all 1d comment path entries as 'retaining one attribute' entries in their Csv split into rows and columns</param>
        /// <returns>The table Ids of the tables created</returns>
        public virtual List<int> Create1DAutoTableFromCommentPaths(
            Workbook wb,
            Range range,
            ref int varsAdded,
            ref int varsExisted,
            ref Dictionary<string, Range> dicVarsNotInSim,
            ref string errorDesc,
            bool autofitcolumns = false,
            bool silent = false,
            bool isHorizontal = false
            )
        {
            // The counts and error text are reset first, so every early return below reports zero
            // counts. dicVarsNotInSim is only assigned at the very end.
            varsAdded = 0;
            varsExisted = 0;
            errorDesc = string.Empty;
            if (range == null || wb == null)
            {
                errorDesc = Global.GetString("NullWorkbookOrRangeDetected", Global.TgtResStr.log, "BaseTableController");
                if (!silent)
                {
                    ShowErrorMsg(errorDesc);
                }
                else
                    log.Error("Null workbook or range detected while attempting to create automatic table");
                return null;
            }
            // Only a single contiguous block is accepted, because every table position below is
            // computed as an offset from this range's top-left cell.
            if (range.Areas.Count != 1)
            {
                errorDesc = Global.GetString("ErrorAttemptingToCreateAutomaticTables", Global.TgtResStr.log, "BaseTableController");
                if (!silent)
                {
                    ShowErrorMsg(errorDesc);
                }
                else
                    log.Error("Attempting to create automatic table in non-contiguous range");
                return null;
            }
            // Collects the path of each model variable already known to the workbook. Every cell
            // path is later checked against this list to decide whether it is existing or new.
            List<string> pathsInTables = new List<string>();
            List<int> existingVarIds = wb.DataSetController.ModelVariableController.GetAllVariableIDs(true);
            if (existingVarIds != null)
            {
                foreach (int varId in existingVarIds)
                {
                    DataRow dr = wb.DataSetController.ModelVariableController.DataTable.Rows.Find(varId);
                    // Rows that can't be found, aren't ModelVariableRows or have an empty path are
                    // skipped, so such variables never count as existing.
                    if (dr != null && dr is ASWXLData.ModelVariableRow && !string.IsNullOrEmpty((dr as ASWXLData.ModelVariableRow).Path))
                    {
                        pathsInTables.Add((dr as ASWXLData.ModelVariableRow).Path);
                    }
                }
            }
            // existingVarPaths and newVarPaths hold distinct paths split by whether they are
            // already known. cellPaths maps each new path to a cell that referenced it.
            // originalOrderPaths keeps every distinct path in first-seen order, and that order
            // later decides table positions.
            List<string> existingVarPaths = new List<string>();
            List<string> newVarPaths = new List<string>();
            Dictionary<string, Range> cellPaths = new Dictionary<string, Range>();
            List<string> originalOrderPaths = new List<string>();
            Dictionary<string, string> pathsInCommentUnits = new Dictionary<string, string>();
            List<string> neededVariableAttributes = new List<string>();
            string[] neededAttributes = new string[0];

            // Cells are visited row by row and, within a row, column by column. A one-column range
            // therefore yields paths top to bottom, and a one-row range yields them left to right.
            for (int row = 0; row < range.Rows.Count; row++)
            {
                for (int col = 0; col < range.Columns.Count; col++)
                {
                    // Excel's Cells indexer is 1-based, so the 0-based loop counters are shifted
                    // by one.
                    int rangeRow = row + 1;
                    int rangeCol = col + 1;
                    Range cell = range.Cells[rangeRow, rangeCol]
                        as Range;
                    if (cell == null)
                    {
                        errorDesc = Global.GetString("NullRangeEncounteredWhileAttemptingToCreateAutomaticTable", Global.TgtResStr.log, "BaseTableController");
                        if (!silent)
                        {
                            ShowErrorMsg(errorDesc);
                        }
                        else
                            log.Error("Null range encountered while attempting to create automatic table");
                        return null;
                    }
                    string commentPath = GetCellComment(cell);
                    // A single cell without a comment ends the whole method with null, after only
                    // a log entry.
                    if (string.IsNullOrWhiteSpace(commentPath))
                    {
                        log.Error("Variable path information not found in cell comments while trying to create automatic table");
                        return null;
                    }
                    // CellMetadata parses the comment text. Attribute names from all cells are
                    // merged in first-seen order without duplicates, and that union becomes the
                    // attribute set of every table built below.
                    CellMetadata cellInfo = new CellMetadata(commentPath);
                    string variablePath = cellInfo.Path1D;
                    string commentUnits = cellInfo.Units;
                    if (cellInfo.Attributes != null)
                    {
                        foreach (string att in cellInfo.Attributes)
                        {
                            if (!neededVariableAttributes.Contains(att))
                            {
                                neededVariableAttributes.Add(att);
                            }
                        }
                    }
                    if (wb.ActiveSimulation != null)
                    {
                        // When a simulation is active, the path is passed through
                        // ConvertMonikersToPaths. The converted value replaces it only when it is
                        // non-blank; otherwise the comment's own path is kept.
                        string[] convertedPaths = (wb.ActiveSimulation as ZALDETIA.ZALDETIASimulation).CxsCase.ConvertMonikersToPaths(new string[] { variablePath });
                        if (convertedPaths != null && convertedPaths.Length > 0 && !string.IsNullOrWhiteSpace(convertedPaths[0]))
                        {
                            variablePath = convertedPaths[0];
                        }
                    }
                    if (string.IsNullOrEmpty(variablePath))
                    {
                        errorDesc = Global.GetString("VariablePathInformationNotFoundInCell", Global.TgtResStr.log, "BaseTableController");
                        if (!silent)
                        {
                            ShowErrorMsg(errorDesc);
                        }
                        else
                            log.Error("Variable path information not found in cell comments while trying to create automatic table");
                        return null;
                    }
                    // Units are recorded only for the first cell that gives them for a path. Later
                    // cells naming the same path with other units are ignored.
                    if (!string.IsNullOrEmpty(commentUnits) && !pathsInCommentUnits.ContainsKey(variablePath) && !string.IsNullOrEmpty(commentUnits))
                    {
                        pathsInCommentUnits.Add(variablePath, commentUnits);
                    }
                    // A path already held as a model variable goes only to the existing list. A
                    // new path is also remembered in cellPaths, where the indexer overwrites, so
                    // the last cell seen for that path wins.
                    if (pathsInTables.Contains(variablePath))
                    {
                        if (!existingVarPaths.Contains(variablePath))
                        {
                            existingVarPaths.Add(variablePath);
                        }
                        if (!originalOrderPaths.Contains(variablePath))
                        {
                            originalOrderPaths.Add(variablePath);
                        }
                    }
                    else
                    {
                        if (!newVarPaths.Contains(variablePath))
                        {
                            newVarPaths.Add(variablePath);
                        }
                        cellPaths[variablePath] = cell;
                        if (!originalOrderPaths.Contains(variablePath))
                        {
                            originalOrderPaths.Add(variablePath);
                        }
                    }
                }
            }
            // neededAttributes stays empty when no cell comment lists any attributes.
            if (neededVariableAttributes.Count > 0)
            {
                neededAttributes = neededVariableAttributes.ToArray();
            }
            Dictionary<string, int> dicPathToID = null;
            // The simulation is required from here on, for binding new paths and for the
            // path-to-ID lookup.
            if (wb.ActiveSimulation == null)
            {
                errorDesc = Global.GetString("unableToCreateAutomaticTableBecauseNoSimIsActive", Global.TgtResStr.log, "BaseTableController");
                if (!silent)
                {
                    ShowErrorMsg(errorDesc);
                }
                else
                    log.Error("Unable to create automatic table because no simulation is active");
                return null;
            }
            CxsCase cxsCase = (wb.ActiveSimulation as ZALDETIA.ZALDETIASimulation).CxsCase;
            // BindToPaths returns a Hashtable keyed by path. A key whose value is a
            // ZALDETIACacheVariable counts as bound and is removed from cellPaths. cellPaths is
            // left holding only new paths that failed to bind, and it is returned as
            // dicVarsNotInSim.
            Hashtable createdVars = (wb.ActiveSimulation as ZALDETIA.ZALDETIASimulation).BindToPaths(newVarPaths.ToArray(), true);
            ICollection boundPaths = createdVars.Keys;
            List<ZALDETIA.ZALDETIACacheVariable> newVars = new List<ZALDETIA.ZALDETIACacheVariable>();
            foreach (object boundPath in boundPaths)
            {
                if (createdVars[boundPath] is ZALDETIA.ZALDETIACacheVariable)
                {
                    newVars.Add(createdVars[boundPath] as ZALDETIA.ZALDETIACacheVariable);
                    cellPaths.Remove((string)boundPath);
                }
                else
                {
                    log.Error("Variable path not found in simulation: " + boundPath.ToString());
                }
            }
            // Each row returned for the newly bound variables gets the units taken from its
            // comment, matched by path. Reading Path is guarded, so a row whose path can't be read
            // simply gets no units. SetUnitsClamp is called for every added row either way.
            DataRow[] vars = wb.DataSetController.ModelVariableController.AddVariables(newVars.ToArray());
            foreach (DataRow dr in vars)
            {
                ModelVariableRow mvr = dr as ModelVariableRow;
                if (mvr != null)
                {
                    string path = string.Empty;
                    try
                    {
                        path = mvr.Path;
                    }
                    catch { }
                    if (!string.IsNullOrEmpty(path) && pathsInCommentUnits.ContainsKey(path))
                    {
                        try
                        {
                            mvr.Units = pathsInCommentUnits[path];
                        }
                        catch (Exception e)
                        {
                            log.Error(Global.GetString("ErrorSettingUnitsForVariable", Global.TgtResStr.log, "BaseTableController"), e);
                        }
                    }
                    wb.DataSetController.ModelVariableController.SetUnitsClamp(new int[] { mvr.ID }, true);
                }
            }
            // The path-to-ID map is fetched after the new variables were added, so they are
            // included. A path missing from it breaks the run of paths into separate tables.
            dicPathToID = wb.DataSetController.ModelVariableController.GetPathToModelVarIdHashForActiveSim();
            if (dicPathToID == null)
            {
                errorDesc = Global.GetString("CouldNotRetrieveVariableInformationFromActiveSim", Global.TgtResStr.log, "BaseTableController");
                if (!silent)
                {
                    ShowErrorMsg(errorDesc);
                }
                else
                    log.Error("Could not retrieve variable information from active simulation while trying to create automatic table");
                return null;
            }
            // Splits originalOrderPaths into runs of paths that have IDs, recording the position
            // where each run starts. Example: paths [A, B, X, C] with no ID for X give chunks [[A,
            // B], [C]] and chunkStarts [0, 3]. A start is recorded only when a chunk opens, and
            // every opened chunk holds at least one ID, so chunks and chunkStarts stay
            // index-aligned.
            List<List<int>> chunks = new List<List<int>>();
            List<int> chunk = null;
            List<int> chunkStarts = new List<int>();
            int chunkIndex = -1;
            foreach (string path in originalOrderPaths)
            {
                chunkIndex++;
                // -99 marks "no ID". Any ID of 0 or more counts as found.
                int varID = -99;
                if (dicPathToID != null && dicPathToID.ContainsKey(path))
                {
                    varID = dicPathToID[path];
                }
                if (varID > -1)
                {
                    if (chunk == null)
                    {
                        chunk = new List<int>();
                        chunkStarts.Add(chunkIndex);
                    }
                    chunk.Add(varID);
                }
                else
                {
                    if (chunk != null && chunk.Count > 0)
                    {
                        chunks.Add(chunk);
                    }
                    chunk = null;
                }
            }
            if (chunk != null && chunk.Count > 0)
            {
                chunks.Add(chunk);
            }
            List<int> tableIds = new List<int>();
            int chunkStartIndex = -1;
            foreach (List<int> perChunkIds in chunks)
            {
                chunkStartIndex++;
                if (wb != null && range != null && range.Areas.Count == 1)
                {
                    Range tableRange = null;
                    // Variables run along one axis and attributes along the other. Example:
                    // vertical, 3 variables and 2 attributes give a 3-row by 2-column table;
                    // horizontal swaps these to 2 rows by 3 columns.
                    int tableW = isHorizontal ? perChunkIds.Count : neededAttributes.Length;
                    int tableH = isHorizontal ? neededAttributes.Length : perChunkIds.Count;
                    try
                    {
                        // The chunk's start position in originalOrderPaths is used directly as a
                        // row offset (vertical) or column offset (horizontal) from the range's
                        // first cell. The other axis always starts at the range's first row or
                        // column.
                        int startRow = isHorizontal ? 0 : chunkStarts[chunkStartIndex];
                        int startCol = isHorizontal ? chunkStarts[chunkStartIndex] : 0;
                        Worksheet ws = range.Worksheet as Worksheet;
                        // Corners are 1-based relative to the range. The end cell adds tableH-1
                        // rows and tableW-1 columns to the start, so a 3x2 table starting at
                        // offset 0 spans Cells[1,1] to Cells[3,2]. Any exception leaves tableRange
                        // null, which ends the method with an error.
                        tableRange = RangeManager.GetRange(ws, range.Cells[startRow + 1, startCol + 1],
                            range.Cells[1 + startRow + (tableH - 1), 1 + startCol + (tableW - 1)]);
                    }
                    catch { }
                    if (tableRange == null)
                    {
                        errorDesc = Global.GetString("ErrorRetrievingTableRange", Global.TgtResStr.log, "BaseTableController");
                        return null;
                    }
                    // The returned flag records whether formatting was stashed. It decides whether
                    // formatting is copied back after the table is created or after a failure.
                    bool copiedFormat = CopyFormatToTempLocation(tableRange);
                    // Snapshot of the cell values as strings, taken before the range is cleared.
                    // It is used to restore the whole range if adding the table fails, and to
                    // rewrite the NAME and ignored-attribute cells afterwards.
                    string[,] data = new string[tableRange.Rows.Count, tableRange.Columns.Count];
                    try
                    {
                        object[,] vals = tableRange.Value2 as object[,];
                        for (var tableRow = 1; tableRow <= tableRange.Rows.Count; tableRow++)
                        {
                            for (var tableCol = 1; tableCol <= tableRange.Columns.Count; tableCol++)
                            {
                                // For a single cell, Value2 is a scalar rather than an object[,],
                                // so vals is null and the scalar is read directly. For larger
                                // ranges, Value2's array is 1-based, which is why it is indexed
                                // with the loop counters while data uses counter minus one.
                                if (tableRange.Columns.Count == 1 && tableRange.Rows.Count == 1 && vals == null)
                                {
                                    var val = tableRange.Value2;
                                    try
                                    {
                                        if (val != null)
                                        {
                                            data[tableRow - 1, tableCol - 1] = val.ToString();
                                        }
                                        else
                                        {
                                            data[tableRow - 1, tableCol - 1] = string.Empty;
                                        }
                                    }
                                    catch
                                    {
                                        data[tableRow - 1, tableCol - 1] = string.Empty;
                                    }
                                }
                                else
                                {
                                    if (vals != null)
                                    {
                                        try
                                        {
                                            if (vals[tableRow, tableCol] != null)
                                            {
                                                data[tableRow - 1, tableCol - 1] = vals[tableRow, tableCol].ToString();
                                            }
                                            else
                                            {
                                                data[tableRow - 1, tableCol - 1] = string.Empty;
                                            }
                                        }
                                        catch
                                        {
                                            data[tableRow - 1, tableCol - 1] = string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // The workbook's DeleteTableWhenDeletingRange setting is turned off while the
                    // range is cleared. It is restored in finally, even if clearing throws.
                    bool enabledeleteTable = Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange;
                    Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = false;
                    try
                    {
                        tableRange.ClearContents();
                    }
                    catch
                    { }
                    finally
                    {
                        Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = enabledeleteTable; 
                    }
                    ModifyTableBuilder builder = null;
                    TableModifyWizard form = null;
                    // Unless auto-table creation is in progress, the builder comes from a wizard
                    // form so the user can complete missing information. Otherwise a plain builder
                    // is constructed.
                    if (!Global.IsCreatingAutoTables)
                    {
                        form = new TableModifyWizard();
                        builder = form.TableBuilder;
                        form.OverrideRangeByDefault = true;
                    }
                    else
                        builder = new ModifyTableBuilder(false);

                    builder.ParentTable = ParentTable;
                    builder.ChildTable = ChildTable;
                    builder.Owner = wb;

                    // The table has no header row and no title. Its attribute list is rebuilt from
                    // scratch from neededAttributes for every chunk.
                    builder.Memento.HasHeaderRow = false;
                    builder.Memento.Title = "";
                    builder.Memento.Attributes.Clear();
                    // Copies the chunk's IDs without duplicates, keeping their order, before
                    // handing them to the builder.
                    var removedIds = new List<int>();
                    foreach (var addId in perChunkIds)
                    {
                        if (!removedIds.Contains(addId)) removedIds.Add(addId);
                    }
                    builder.VariableIds.AddRange(removedIds.ToArray());
                    List<int> attributesToIgnore = new List<int>();
                    // nameColIndex stays -99 unless an attribute maps to NAME. attColIndex is the
                    // 1-based position of each attribute along the table's attribute axis (a
                    // column when vertical, a row when horizontal).
                    int nameColIndex = -99;
                    int attColIndex = 1;
                    foreach (var neededAtt in neededAttributes)
                    {
                        string attToSelect = neededAtt;
                        bool found = false;
                        string attName = attToSelect;
                        foreach (DataColumn dc in builder.AttributeColumns)
                        {
                            // Matching ignores case and strips spaces from the comment's attribute
                            // name only. For example, "Mass Flow" matches a column named MassFlow,
                            // and the column's own spelling is then used as the attribute name.
                            if (dc.ColumnName.ToUpper() == attToSelect.ToUpper().Replace(" ", ""))
                            {
                                attName = dc.ColumnName.ToString();
                                if (attName.ToUpper() == "NAME")
                                {
                                    nameColIndex = attColIndex;
                                }
                                found = true;
                                break;
                            }
                        }
                        BaseAttributeItem baseAttri = new BaseAttributeItem();
                        baseAttri.Attribute = attName;
                        baseAttri.Caption = attName;
                        baseAttri.Heading = attName;
                        // Offset is the count before this item is added, i.e. its 0-based
                        // position.
                        baseAttri.Offset = builder.Memento.Attributes.Count;
                        if (found)
                        {
                            baseAttri.State = BaseAttributeItem.AttributeState.Mapped;
                        }
                        else
                        {
                            // An unmatched attribute is still added, so positions stay aligned,
                            // but it is marked Ignored. Its 1-based position is kept so the
                            // original cell values can be put back there after the table is
                            // created.
                            baseAttri.State = BaseAttributeItem.AttributeState.Ignored;
                            attributesToIgnore.Add(attColIndex);
                        }
                        builder.Memento.Attributes.Add(baseAttri);
                        attColIndex++;
                    }
                    // The flip flag tells the builder that attributes run down rows and variables
                    // across columns.
                    builder.Memento.FlipTableStatus = isHorizontal;
                    // Any range the builder already held is cleared before the new table range is
                    // assigned.
                    if (builder.TableRange != null)
                    {
                        builder.TableRange.Clear();
                    }
                    builder.TableRange = tableRange;
                    // The wizard is loaded and checked. If it is incomplete or fails validation,
                    // it is shown unless silent. Silent mode, or any result other than OK, aborts
                    // with null. The form is disposed in finally on every path.
                    if (!Global.IsCreatingAutoTables && form != null)
                    {
                        form.LoadForm();
                        try
                        {
                            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.OK;
                            if (!form.IsComplete || !form.ValidateBeforeFinish())
                            {
                                if (!silent)
                                {
                                    result = form.ShowDialog();
                                }
                                if (silent || result != System.Windows.Forms.DialogResult.OK)
                                {
                                    errorDesc = Global.GetString("IncompleteInformationForCreatingTable", Global.TgtResStr.log, "BaseTableController");
                                    return null;
                                }
                            }
                        }
                        finally
                        {
                            if (form != null)
                                form.Dispose();
                        }
                    }
                    int tableId = -1;
                    try
                    {
                        // Exceptions from AddTable are swallowed, leaving tableId at -1, which
                        // takes the failure branch.
                        tableId = AddTable(builder);
                    }
                    catch
                    {
                    }
                    if (tableId > -1)
                    {
                        tableIds.Add(tableId);
                    }
                    else
                    {
                        // On failure, the error text gets the table's local A1 address appended.
                        // The snapshot values and stashed formatting are put back, and the
                        // temporary formatting sheet is removed before returning null.
                        errorDesc = Global.GetString("FailureCreatingTableAtAddress", Global.TgtResStr.log, "BaseTableController") +
                            tableRange.get_AddressLocal(Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                        try
                        {
                            tableRange.Value2 = data;
                        }
                        catch { }
                        if (copiedFormat)
                        {
                            CopyFormatFromTempLocation(tableRange);
                        }
                        RemoveTempWsForFormattingPreservation();
                        return null;

                    }
                    // After creation, the NAME attribute's cells are rewritten from the snapshot
                    // so the names typed in the range survive. In horizontal layout the NAME
                    // position is a row index; in vertical layout it is a column index.
                    if (nameColIndex != -99 && isHorizontal)
                    {
                        for (var colIdx = 0; colIdx < data.GetLength(1); colIdx++)
                        {
                            try
                            {
                                ((Range)tableRange.Cells[nameColIndex, colIdx + 1]).Value2 = data[nameColIndex - 1, colIdx];
                            }
                            catch { }
                        }
                    }
                    else if (nameColIndex != -99)
                    {
                        for (var rowIdx = 0; rowIdx < data.GetLength(0); rowIdx++)
                        {
                            try
                            {
                                ((Range)tableRange.Cells[rowIdx + 1, nameColIndex]).Value2 = data[rowIdx, nameColIndex - 1];
                            }
                            catch { }
                        }
                    }
                    // Each ignored attribute's row (horizontal) or column (vertical) is likewise
                    // refilled from the snapshot. continue skips the vertical loop once the
                    // horizontal one has run.
                    foreach (int colToIgnore in attributesToIgnore)
                    {
                        if (isHorizontal)
                        {
                            for (int colIdx = 0, colLen = data.GetLength(1); colIdx < colLen; colIdx++)
                            {
                                try
                                {
                                    ((Range)tableRange.Cells[colToIgnore, colIdx + 1]).Value2 = data[colToIgnore - 1, colIdx];
                                }
                                catch { }
                            }
                            continue;
                        }
                        for (int rowIdx = 0, len = data.GetLength(0); rowIdx < len; rowIdx++)
                        {
                            try
                            {
                                ((Range)tableRange.Cells[rowIdx + 1, colToIgnore]).Value2 = data[rowIdx, colToIgnore - 1];
                            }
                            catch { }
                        }
                    }
                    try
                    {
                        // Variables are refreshed from Excel only outside auto-table mode, and any
                        // error there is ignored.
                        if (!Global.IsCreatingAutoTables)
                        {
                            ChildTableController.ParentTableController.UpdateVariablesFromExcel();
                        }
                    }
                    catch { }
                    // Formatting is restored before the alignment is forced to left. Autofit, when
                    // asked for, applies to all columns of the worksheet, not just the table's.
                    // The temporary formatting sheet is then removed.
                    if (copiedFormat)
                    {
                        CopyFormatFromTempLocation(tableRange);
                    }
                    tableRange.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    if (autofitcolumns) tableRange.Worksheet.Columns.AutoFit();
                    RemoveTempWsForFormattingPreservation();
                    try
                    {
                        // A selection change is raised for the new table range on this sheet.
                        // Failures here don't affect the result.
                        string wsName = range.Worksheet.Name;
                        Global.Application.ActiveWorkbook.RangeManager.RaiseSelectionChange(wsName,
                            tableRange);
                    }
                    catch
                    {
                    }
                }
            }
            // varsAdded counts every distinct new path requested, including ones that failed to
            // bind and are listed in dicVarsNotInSim. varsExisted counts distinct paths that were
            // already known.
            varsAdded = newVarPaths.Count;
            varsExisted = existingVarPaths.Count;
            dicVarsNotInSim = cellPaths;
            return tableIds;
        }

        #endregion #region Methods used for automatic tables.
        #endregion
    }
}

/*
 * Moves table data between a DataSet and Excel worksheet ranges for the tables a parent controller
 * owns. Each parent row describes one table: its attribute child rows give the columns, and its
 * list rows tie child data rows to row offsets. BuildValueArray and its flipped counterpart turn a
 * parent row into a 1-based object array. TableToRange writes that array into a fresh range and
 * styles it with ApplyTableStyle, while UpdateRangeFromTable merges it into an existing range. The
 * SuspendExcel counter and the RequireExcelUpdate flag hold back reads from Excel until the
 * outermost suspension ends, and the remaining methods map table IDs and row offsets to list rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace BelneLia.ASWXL.Data
{
    public abstract partial class ParentTableController : BaseTableController
    {
        #region Protected Methods

        /// <summary>
        /// Refreshes an existing table range from its parent row without disturbing cell formulas.
        /// The new values are built on top of the range's current Value2, so cells the builder does
        /// not write keep what they hold. The range is written only when something differs, and any
        /// failure while comparing or writing is logged as a warning rather than thrown.
        /// </summary>
        public void UpdateRangeFromTable(Excel.Range range, DataRow tableRow)
        {
            int rows = range.Rows.Count;
            int cols = range.Columns.Count;
            int row0 = range.Row;
            int col0 = range.Column;
            // Both bounds start at 1 so the built array is indexed the same way as the 1-based
            // arrays Excel returns from Value2 and Formula; for a 3-row, 2-column range the array
            // runs [1..3, 1..2].
            int[] lower = new int[2] { 1, 1 };
            int[] lengths = new int[2] { rows, cols };
            System.Array fromTableArray = null;
            Array fromRangeArray = null;
            // Reading Value2 can throw, or it can return a single value instead of an array, as
            // for a one-cell range; in both cases fromRangeArray stays null and the builder starts
            // from an empty array.
            try
            {
                fromRangeArray = range.Value2 as System.Array;
            }
            catch
            {
            }
            // Flipped tables lay attributes down rows and list rows across columns, so a different
            // builder fills the array.
            bool flipIt = GetFlipTableStatus(tableRow);
            if (flipIt)
            {
                fromTableArray = BuildValueArrayForFlipTable(tableRow, lower, lengths,
                    fromRangeArray);
        }
        else
        {
            fromTableArray = BuildValueArray(tableRow, lower, lengths, fromRangeArray);
        }
        try
        {
                // HasFormula is true, false, or a non-bool value when the cells are mixed. Only an
                // explicit false takes the fast path of a plain value comparison, and every other
                // result goes through the per-cell formula check below.
                object hasFormula = range.HasFormula;
                if (hasFormula is bool && ((bool) hasFormula) == false)
                {
                    Array fromRangeVals = range.Value2 as Array;
                    // A null Value2 array here means the range could not be read as an array,
                    // which counts as a difference, so the built values are written.
                    if (fromRangeVals == null || !ArrayComparer.Equivalent(fromTableArray, fromRangeVals))
                    {
                        // Value changed in table.  Don't need to update cells, as they have no 
                        // formulas.
                        RangeManager.SetRangeValue (range, fromTableArray);
                    }
                }
                else
                {
                    // Formula text is read so that formula cells can be recognised by a leading
                    // '='; if Formula does not come back as an array, as for a single cell,
                    // nothing is written.
                    object formula = range.Formula;
                    if (formula is System.Array)
                    {
                        bool equal = true;
                        System.Array rangeFormulaArray = (System.Array) formula;
                        int l0 = rangeFormulaArray.GetLowerBound(0);
                        int u0 = rangeFormulaArray.GetUpperBound(0);
                        int l1 = rangeFormulaArray.GetLowerBound(1);
                        int u1 = rangeFormulaArray.GetUpperBound(1);
                        // The index starts as a copy of the lower bounds, but both entries are
                        // reset by the loops, which walk the bounds of the formula array itself.
                        int[] index = (int[]) lower.Clone();
                        for (index[0] = l0; index[0] <= u0; index[0]++)
                        {
                            for (index[1] = l1; index[1] <= u1; index[1]++)
                            {
                                string rCell = rangeFormulaArray.GetValue(index) as string;
                                // A formula cell keeps its formula because its formula text is
                                // copied into the outgoing array, so the later write puts back the
                                // same formula instead of the table value; such cells never mark
                                // the range as changed.
                                if (rCell != null && rCell.Length > 0 && rCell[0] == '=')
                                {
                                    // We have a formula, so leave alone
                                    fromTableArray.SetValue(rCell, index);
                                }
                                else if (equal && 
                                    ValueComparer.Compare(fromTableArray.GetValue(index), 
                                    rangeFormulaArray.GetValue(index)) != 0)
                                {
                                    // After the first difference, later cells skip the comparison
                                    // but still copy their formulas, so the array is complete
                                    // before it is written.
                                    equal = false;
                                }
                            }
                        }
                        // Example: for a two-cell range holding =A1 and a constant, the first slot
                        // becomes "=A1", and a write happens only if ValueComparer finds the
                        // constant different from the second table value.
                        if (!equal)
                        {
                            RangeManager.SetRangeValue (range, fromTableArray);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The failure is reported with the range address but not rethrown, so one bad
                // range does not stop callers such as UpdateExcelFromData from refreshing the
                // remaining tables.
                if (log.IsWarnEnabled)
                {
                    log.Warn(Global.GetString("UnableToUpdateValuesAtRange", Global.TgtResStr.log,
                        "ParentTableController",
                          new string[1] { RangeManager.GetAddress(range) }), e);
                }
            }
        }

        /// <summary>
        /// Walks every parent row and refreshes the range of each table that has a wrapper with a
        /// range; a row whose ID has no wrapper, or whose wrapper has no range, is skipped.
        /// </summary>
        public void UpdateExcelFromData()
        {
            DataColumn idColumn = ParentDataTable.Columns["id"];
            foreach (DataRow row in ParentDataTable.Rows)
            {
                int id = (int)row[idColumn];
                TableWrapper tableWrapper = GetTable(id);
                if (tableWrapper != null && tableWrapper.Range != null)
                {
                    UpdateRangeFromTable(tableWrapper.Range.UnderlyingObject, row);
                }
            }
        }

        /// <summary>
        /// Formats a table range from its parent row: an optional merged title, then either an
        /// Excel AutoFormat or the row's own border and style settings, then per-column styles,
        /// header wrapping and an outer border. Most steps catch their own failures, so one bad
        /// style or border setting does not stop the rest.
        /// </summary>
        protected virtual void ApplyTableStyle(Excel.Range range, DataRow tableRow)
        {
            bool hasDescriptionRow = !tableRow.IsNull("HasDescriptionRow") && ((bool)tableRow["HasDescriptionRow"]) == true;
            bool hasHeaderRow = !tableRow.IsNull("HasHeaderRow") && ((bool)tableRow["HasHeaderRow"]) == true;
            // titleHeaderRows counts the rows above the data. With both a description row and a
            // header row it is 2, so data starts at range row 3; with neither it is 0.
            int titleHeaderRows = (hasDescriptionRow ? 1 : 0) + (hasHeaderRow ? 1 : 0);
            int headerRows = hasHeaderRow ? 1 : 0;
            int rows = range.Rows.Count;
            int cols = range.Columns.Count;
            bool flipIt = GetFlipTableStatus(tableRow);
            DataColumn column = tableRow.Table.Columns["AutoWidth"];
            bool autoFormatApplied = false;
            bool autoWidth = !tableRow.IsNull(column) && ((bool)tableRow[column]) == true;
            column = tableRow.Table.Columns["MergeAndCenter"];
            bool mergeAndCenter = !tableRow.IsNull(column) && ((bool)tableRow[column]) == true;

          
            // Merging the first row fits the description text, which both value builders place in
            // cell (1,1); Merge(true) merges across that row over all columns.
            if (hasDescriptionRow && mergeAndCenter == true)
            {
                Excel.Range titleRange = RangeManager.GetRange (range.Application,
                    range.Cells.get__Default(1, 1) as Excel.Range,
                    range.Cells.get__Default(1, cols) as Excel.Range);
                titleRange.Merge(true);
                titleRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            }

            autoFormatApplied = false;
            // AutoFormat holds the name of an XlRangeAutoFormat member. An unknown name makes
            // Enum.Parse throw, which is swallowed and leaves autoFormatApplied false, so the
            // manual styling below runs instead.
            if (!tableRow.IsNull("AutoFormat"))
            {
                try
                {
                    string formatName = (string)tableRow["AutoFormat"];
                    Excel.XlRangeAutoFormat autoFormat =
                        (Excel.XlRangeAutoFormat)Enum.Parse(typeof(Excel.XlRangeAutoFormat), formatName);
                    // The None format counts as no AutoFormat, so manual styling is used. The last
                    // argument lets AutoFormat set column widths only when the row's AutoWidth
                    // flag is set.
                    if (autoFormat != Excel.XlRangeAutoFormat.xlRangeAutoFormatNone)
                    {
                        autoFormatApplied = true;
                        range.AutoFormat(autoFormat,
                            true, true, true, true, true, autoWidth);
                    }
                }
                catch
                { }
            }
            // Manual styling runs only when no AutoFormat was applied, since an AutoFormat already
            // sets the range's borders, fonts and patterns.
            if (autoFormatApplied == false)
            {
                // Apply the border around each cell (if not all cells)
                try
                {
                    // Inner borders need at least two cells. InnerBorder holds the ID of a
                    // BorderStyle row whose LineStyle, Weight and ColorIndex are names of Excel
                    // enum members; a missing row or a bad name throws and is swallowed, leaving
                    // the inner borders unchanged.
                    if (range.Cells.Count > 1)
                    {
                        int styleId = (int)tableRow["InnerBorder"];
                        ASWXLData.BorderStyleRow styleRow = Owner.DataSet.BorderStyle[styleId];
                        Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), styleRow.LineStyle);
                        // A line style of None leaves the inner borders as they are rather than
                        // clearing them.
                        if(lineStyle != Excel.XlLineStyle.xlLineStyleNone)
                        {
                            Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), styleRow.Weight);
                            Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), styleRow.ColorIndex);
                            // Specify horizontal internal borderline
                            Excel.Border border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
                            border.LineStyle = lineStyle;
                            border.Weight = weight;
                            border.ColorIndex = colorIndex;
                            // Specify vertical internal borderline
                            border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
                            border.LineStyle = lineStyle;
                            border.Weight = weight;
                            border.ColorIndex = colorIndex;
                        }
                    }
                }
                catch
                { }
                // The table style covers the whole range and is set before the title and heading
                // styles, so those narrower styles take effect on their own rows.
                if (!tableRow.IsNull("TableStyle"))
                {
                    string tableStyle = tableRow["TableStyle"] as string;
                    if (tableStyle != null && tableStyle.Length > 0)
                    {
                        try
                        {
                            range.Style = tableStyle;
                        }
                        catch
                        { }
                    }
                }
                // The title style goes on the whole first row, where the description sits; a
                // failure is logged at info level with the style name and the address.
                if (hasDescriptionRow && !tableRow.IsNull("TitleStyle"))
                {
                    string titleStyle = tableRow["TitleStyle"] as string;
                    if (titleStyle != null && titleStyle.Length > 0)
                    {
                        Excel.Range titleRange = null;
                        try
                        {
                            titleRange = RangeManager.GetRange (range.Application,
                                range.Cells.get__Default(1, 1) as Excel.Range,
                                range.Cells.get__Default(1, cols) as Excel.Range);
                            titleRange.Style = titleStyle;
                        }
                        catch
                        {
                            if (log.IsInfoEnabled)
                            {
                                log.Info(Global.GetString("UnableToSetStyleOnRange", Global.TgtResStr.log,
                                    "ParentTableController",
                                    new string[2] { titleStyle, RangeManager.GetAddress(titleRange) }));
                            }
                        }
                    }
                }
                if (hasHeaderRow && !tableRow.IsNull("HeadingStyle"))
                {
                    string headingStyle = tableRow["HeadingStyle"] as string;
                    if (headingStyle != null && headingStyle.Length > 0)
                    {
                        Excel.Range headingRange = null;
                        // The header row is row 2 when a description row sits above it, and row 1
                        // otherwise.
                        int row0 = hasDescriptionRow ? 2 : 1;
                        try
                        {
                            // In a flipped table the headings run down the first column from the
                            // header row to the last row, so the heading style goes on that column
                            // instead of on a row.
                            if (flipIt)
                            {
                                headingRange = RangeManager.GetRange (range.Application,
                                    range.Cells.get__Default(row0, 1) as Excel.Range,
                                    range.Cells.get__Default(rows, 1) as Excel.Range);
                            }
                            else
                            {
                                headingRange = RangeManager.GetRange (range.Application,
                                    range.Cells.get__Default(row0, 1) as Excel.Range,
                                    range.Cells.get__Default(row0, cols) as Excel.Range);
                            }
                            headingRange.Style = headingStyle;
                        }
                        catch
                        {
                            if (log.IsInfoEnabled)
                            {
                                log.Info(Global.GetString("UnableToSetStyleOnRange", Global.TgtResStr.log,
                                    "ParentTableController",
                                    new string[2] { headingStyle, RangeManager.GetAddress(headingRange) }));
                            }
                        }
                    }
                }
                // Inner borders are applied again after the table, title and heading style
                // assignments, which can carry their own border settings, so the row's InnerBorder
                // choice is what remains.
                try
                {
                    if (range.Cells.Count > 1)
                    {
                        int styleId = (int)tableRow["InnerBorder"];
                        ASWXLData.BorderStyleRow styleRow = Owner.DataSet.BorderStyle[styleId];
                        Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), styleRow.LineStyle);
                        if(lineStyle != Excel.XlLineStyle.xlLineStyleNone)
                        {
                            Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), styleRow.Weight);
                            Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), styleRow.ColorIndex);
                            // Specify horizontal internal borderline
                            Excel.Border border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
                            border.LineStyle = lineStyle;
                            border.Weight = weight;
                            border.ColorIndex = colorIndex;
                            // Specify vertical internal borderline
                            border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
                            border.LineStyle = lineStyle;
                            border.Weight = weight;
                            border.ColorIndex = colorIndex;
                        }
                    }
                }
                catch
                { }
            }
            // Column styles apply only to unflipped tables, where each attribute occupies one
            // sheet column. Column is zero-based, so column 0 styles sheet column 1 from the first
            // data row to the last row; with titleHeaderRows 2 and 10 rows, that is cells (3,1) to
            // (10,1).
            if (!flipIt)
            {
                // Mark the any column formattings
                DataRow[] attributeRows = tableRow.GetChildRows(TableToAttributeRelation);
                if (attributeRows != null)
                {
                    foreach (DataRow attrRow in attributeRows)
                    {
                        string style = attrRow["BaseStyle"] as string;
                        if (style != null && style.Length > 0)
                        {
                            int col = (int)attrRow["Column"];
                            if (col >= 0 && col <= cols)
                            {
                                Excel.Range colRange = null;
                                try
                                {
                                    colRange = RangeManager.GetRange (range.Application,
                                        range.Cells.get__Default(titleHeaderRows + 1, col + 1) as Excel.Range,
                                        range.Cells.get__Default(rows, col + 1) as Excel.Range);
                                    colRange.Style = style;
                                }
                                catch
                                {
                                    if (log.IsInfoEnabled)
                                    {
                                        log.Info(Global.GetString("UnableToSetStyleOnRange", Global.TgtResStr.log,
                                            "ParentTableController",
                                            new string[2] { style, RangeManager.GetAddress(colRange) }));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Header cells wrap their text. In an unflipped table Rows[titleHeaderRows] is the
            // header row itself, row 2 with a description and row 1 without, while a flipped table
            // wraps its heading column instead.
            if (hasHeaderRow)
            {
                try
                {
                    int row0 = hasDescriptionRow ? 2 : 1;
                    Excel.Range headingRange = null;
                    if (flipIt)
                    {
                        headingRange = RangeManager.GetRange (range.Application,
                            range.Cells.get__Default(row0, 1) as Excel.Range,
                            range.Cells.get__Default(rows, 1) as Excel.Range);
                    }
                    else
                    {
                        headingRange = range.Rows.get__Default(titleHeaderRows, Type.Missing) as Excel.Range;
                    }
                    if (headingRange != null)
                    {
                        headingRange.WrapText = true;
                    }
                }
                catch
                { }
            }
            // The outer border comes from the BorderStyle row named by BorderAround and is
            // attempted whether or not an AutoFormat was applied; a None line style, a missing row
            // or a bad enum name leaves the outline unchanged.
            try
            {
                int styleId = (int)tableRow["BorderAround"];
                ASWXLData.BorderStyleRow styleRow = Owner.DataSet.BorderStyle[styleId];
                Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), styleRow.LineStyle);
                if(lineStyle != Excel.XlLineStyle.xlLineStyleNone)
                {
                    Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), styleRow.Weight);
                    Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), styleRow.ColorIndex);
                    range.BorderAround(lineStyle, weight, colorIndex, Type.Missing);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Writes a parent row's table into a worksheet range, optionally shifting existing cells
        /// out of the way first, then clears, fills and styles it. insertRange is passed by
        /// reference because after a shift it is looked up again from the address captured
        /// beforehand, so the caller gets the range at the original location.
        /// </summary>
        private void TableToRange(ref Excel.Range insertRange, DataRow tableRow, OverrideOption option)
        {
            if (insertRange != null)
            {
                // Get the range
                int rows = insertRange.Rows.Count;
                int cols = insertRange.Columns.Count;
                int row0 = insertRange.Row;
                int col0 = insertRange.Column;
                int[] lower = new int[2] { 1, 1 };
                int[] lengths = new int[2] { rows, cols };
                // The value array is built before the sheet changes, with a null base, so every
                // cell the builder does not write is empty.
                System.Array tableValueArray = null;
                bool flipIt = GetFlipTableStatus(tableRow);
                if (flipIt)
                {
                    tableValueArray = BuildValueArrayForFlipTable(tableRow, lower, lengths, null);
                }
                else
                {
                    tableValueArray = BuildValueArray(tableRow, lower, lengths, null);
                }
                ASWXLApp app = Global.Application;
                // SuspendScreenUpdates is a counter, so nested callers can each raise it; the
                // finally block lowers it again even when clearing, writing or styling throws.
                ++app.SuspendScreenUpdates;
                try
                {
                    Excel.Worksheet sheet = insertRange.Worksheet;
                    // The address is captured as an absolute A1 reference before any insertion, so
                    // the range can be found again at the same location once the original cells
                    // have moved.
                    string address = RangeManager.GetAddress(insertRange, true, true,
                        Excel.XlReferenceStyle.xlA1, false, Type.Missing);
                    switch (option)
                    {
                        case OverrideOption.ShiftDown:
                            try
                            {
                                // A failed insert is ignored, and the data is then written over
                                // the existing cells at the same address.
                                insertRange.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                            }
                            catch
                            {
                            }
                            insertRange = RangeManager.GetRange (sheet, address, Type.Missing);
                            break;

                        case OverrideOption.ShiftRight:
                            try
                            {
                                insertRange.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Type.Missing);
                            }
                            catch
                            {
                            }
                            insertRange = RangeManager.GetRange (sheet, address, Type.Missing);
                            break;

                        // None and Override both write over whatever is at the range without
                        // moving other cells.
                        case OverrideOption.None:
                            break;
                        case OverrideOption.Override:
                            break;
                    }
                    RangeManager.ClearRange (insertRange);
                    // Copy the cell values to the range
                    RangeManager.SetRangeValue (insertRange, tableValueArray);
                    // Set the formatting of the range
                    ApplyTableStyle(insertRange, tableRow);
                    if (!Global.IsCreatingAutoTables)
                    {
                        RangeManager.Activate (insertRange);
                    }
                }
                finally
                {
                    ASWXLApp app1 = Global.Application;
                    --app1.SuspendScreenUpdates;
                }
            }
        }

        /// <summary>
        /// Builds the value array for an unflipped table, where each attribute is a column and each
        /// list row is a sheet row. The array holds objects with the given lengths and lower
        /// bounds. A base array with the same element count is copied in first, so cells the
        /// builder never writes keep their base values, which UpdateRangeFromTable relies on.
        /// </summary>
        protected virtual System.Array BuildValueArray(DataRow tableRow, int[] lowerBounds, int[] lengths, System.Array baseArray)
        {
            int[] index = (int[])lowerBounds.Clone();
            Array valueArray = System.Array.CreateInstance(typeof(object), lengths, lowerBounds);
            if (baseArray != null && baseArray.Length == valueArray.Length)
            {
                // Array.Copy copies multidimensional arrays as flat row-major sequences. When both
                // arrays have the same shape, as in UpdateRangeFromTable where both come from one
                // range, each base value lands at its own row and column.
                System.Array.Copy(baseArray, valueArray, baseArray.Length);
            }
            bool hasDescriptionRow = !tableRow.IsNull("HasDescriptionRow") && ((bool)tableRow["HasDescriptionRow"]) == true;
            // The description goes in the top-left cell and moves the row index down by one, so a
            // following header row lands in row 2.
            if (hasDescriptionRow)
            {
                string description = (string)tableRow["Description"];
                valueArray.SetValue(description, index);
                index[0]++;
            }
            bool hasHeaders = !tableRow.IsNull("HasHeaderRow") && ((bool)tableRow["HasHeaderRow"]) == true;
            DataRow[] attributeRows = tableRow.GetChildRows(TableToAttributeRelation);
            // Heading cells go on the current row at the attribute's zero-based Column; with both
            // lower bounds 1, Column 0 fills array column 1.
            if (hasHeaders)
            {
                if (attributeRows != null)
                {
                    foreach (DataRow attrRow in attributeRows)
                    {
                        int col = (int)attrRow["Column"];
                        if (col >= 0 && col <= lengths[1])
                        {
                            index[1] = lowerBounds[1] + col;
                            try
                            {
                                string heading = (string)attrRow["Heading"];
                                string attr = (string)attrRow["Attribute"];
                                // A localized caption replaces the stored heading when the
                                // resource lookup finds one; otherwise the heading text is used as
                                // stored.
                                string headingCaption = GetHeadingCaption(heading);
                                if (!string.IsNullOrEmpty(headingCaption))
                                    heading = headingCaption;
                                valueArray.SetValue(heading, index);
                            }
                            catch
                            {
                                if (log.IsInfoEnabled)
                                {
                                    log.Info(Global.GetString("UnableToStoreValueInAttribute", Global.TgtResStr.log,
                                        "ParentTableController",
                                        new string[2] { attrRow["Heading"].ToString(), attrRow["Attribute"].ToString() }));
                                }
                            }
                        }
                    }
                }
                // The header row is counted even when there are no attribute rows, which leaves
                // that row empty.
                index[0]++;
            }
            DataRow[] listRows = tableRow.GetChildRows(TableToListRelation);
            // Each list row ties one child data row to this table at a RowOffset. The array row is
            // taken from RowOffset rather than from a running counter, so with lower bounds of 1 a
            // RowOffset of 2 lands in array row 3, and gaps between offsets leave rows empty or
            // holding their base values.
            foreach (DataRow listRow in tableRow.GetChildRows(TableToListRelation))
            {
                index[0] = lowerBounds[1] + (int)listRow["RowOffset"];
                DataRow childRow = listRow.GetParentRow(ListToChildRelation);
                DataRow tableRow1 = listRow.GetParentRow(TableToListRelation);
                // List rows whose child row or table parent is missing are skipped, leaving their
                // row as the base array left it.
                if (childRow != null && tableRow1 != null && attributeRows != null)
                {
                    foreach (DataRow attrRow in attributeRows)
                    {
                        int col = -1;
                        // Ignored attributes take no value from the child row. A value may instead
                        // be looked up in the workbook's TableBlankColContents, keyed first by the
                        // attribute row's type name followed by its ID (type name T and ID 4 give
                        // the key T4) and then by the child row's ID. If any ID cannot be read, or
                        // no entry exists, the cell is left unchanged.
                        if ((bool)attrRow["Ignored"])
                        {
                            object blankValue = null;
                            int columnID = -1;
                            int childID = -1;
                            try
                            {
                                columnID = (int)attrRow["ID"];
                                col = (int)attrRow["Column"];
                                childID = (int)childRow["ID"];
                            }
                            catch
                            {
                            }
                            if (Owner != null && Owner.Workbook != null)
                            {
                                if (childID > -1 && columnID > -1 && col > -1 && Owner.Workbook.TableBlankColContents != null)
                                {
                                    string typeKey = attrRow.GetType().Name + columnID.ToString();
                                    if (Owner.Workbook.TableBlankColContents.ContainsKey(typeKey) &&
                                        Owner.Workbook.TableBlankColContents[typeKey] != null &&
                                        Owner.Workbook.TableBlankColContents[typeKey].ContainsKey(childID))
                                    {
                                        blankValue = Owner.Workbook.TableBlankColContents[typeKey][childID];
                                    }
                                }

                            }
                            if (blankValue != null)
                            {
                                // The cell is addressed through a copy, so the shared row index is
                                // left untouched.
                                int[] setIndx = (int[])index.Clone();
                                setIndx[1] = lowerBounds[1] + col;
                                valueArray.SetValue(blankValue, setIndx);
                            }

                        }
                        else
                        {
                            col = (int)attrRow["Column"];
                            if (col >= 0 && col <= lengths[1])
                            {
                                index[1] = lowerBounds[1] + col;
                                // The value is the child row's column named by Attribute; an
                                // unknown column name throws from the indexer, which sits outside
                                // the try, so it ends the whole build.
                                object value = System.String.Empty;
                                string attr = System.String.Empty;
                                if (!attrRow.IsNull("Attribute"))
                                {
                                    attr = (string)attrRow["Attribute"];
                                    value = System.String.IsNullOrWhiteSpace(attr) ? 
                                        System.String.Empty : 
                                        childRow[attr];
                                }
                                // SetValue fails when the index lies outside the array, for
                                // example a RowOffset past the last row; that is logged and the
                                // cell is skipped.
                                try
                                {
                                    valueArray.SetValue(value, index);
                                }
                                catch
                                {
                                    if (log.IsInfoEnabled)
                                    {
                                        log.Info(Global.GetString("UnableToStoreValueInAttribute", Global.TgtResStr.log,
                                            "ParentTableController",
                                            new string[2] { value.ToString(), attr }));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return valueArray;
        }

        /// <summary>
        /// Looks up a localized display name for a heading. The parent table's name picks the
        /// property class whose resource keys hold the names; any other table name, a missing
        /// application resource manager or a missing key gives an empty or null result, which
        /// callers treat as no caption.
        /// </summary>
        protected string GetHeadingCaption(string attributeName)
        {
            string propClass = string.Empty;
            string tableName = ParentTable;
            if (String.IsNullOrEmpty(tableName))
                return string.Empty;
            switch (tableName)
            {
                case "ModelVarTable":
                    propClass = "ModelVariableController";
                    break;
                case "Tag2ModelTable":
                    propClass = "DataRowWrapperTag2Model";
                    break;
                case "TagVarTable":
                    propClass = "DataRowWrapperTagVariable";
                    break;
                default:
                    return string.Empty;
            };

            System.Resources.ResourceManager rm = null;
            if(Global.Application != null)
                rm = Global.Application.RM;
            if (rm == null)
                return string.Empty;
            // Spaces are removed before the key is built, so a heading of "Display Name" is looked
            // up as DisplayName.
            attributeName = attributeName.Replace(" ", "");
            string resKey = PropertyDescriptorInternational.ConstructPropertyResKey(propClass, attributeName, PropAttrib.DisplayName);
            // ResourceManager.GetString returns null when the key is absent, which is why callers
            // test the result with IsNullOrEmpty.
            return rm.GetString(resKey);
        }


        /// <summary>
        /// Builds the value array for a flipped table, the transpose of BuildValueArray: attributes
        /// run down the array rows at their Column offset, and each list row fills one array column
        /// at its RowOffset. The base-array copy, the blank-column lookup and the value rules match
        /// the unflipped builder.
        /// </summary>
        protected virtual System.Array BuildValueArrayForFlipTable(DataRow tableRow,
            int[] lowerBounds, int[] lengths, System.Array baseArray)
        {
            int[] index = (int[])lowerBounds.Clone();
            Array valueArray = System.Array.CreateInstance(typeof(object), lengths, lowerBounds);
            if (baseArray != null && baseArray.Length == valueArray.Length)
            {
                System.Array.Copy(baseArray, valueArray, baseArray.Length);
            }
            bool hasDescriptionRow = !tableRow.IsNull("HasDescriptionRow") && ((bool)tableRow["HasDescriptionRow"]) == true;
            if (hasDescriptionRow)
            {
                string description = (string)tableRow["Description"];
                valueArray.SetValue(description, index);
                lowerBounds[0]++;
                index[0]++;
            }
            bool hasHeaders = !tableRow.IsNull("HasHeaderRow") && ((bool)tableRow["HasHeaderRow"]) == true;
            DataRow[] attributeRows = tableRow.GetChildRows(TableToAttributeRelation);
            // Headings fill the first column, one per attribute row, and the column index then
            // moves on by one so data starts in column 2.
            if (hasHeaders)
            {
                if (attributeRows != null)
                {
                    foreach (DataRow attrRow in attributeRows)
                    {
                        int col = (int)attrRow["Column"];
                        if (col >= 0 && col <= lengths[0])
                        {
                            index[0] = lowerBounds[0] + col;
                            try
                            {
                                string heading = (string)attrRow["Heading"];
                                string attr = (string)attrRow["Attribute"];
                                string headingCaption = GetHeadingCaption(heading);
                                if (!string.IsNullOrEmpty(headingCaption))
                                    heading = headingCaption;
                                valueArray.SetValue(heading, index);
                            }
                            catch
                            {
                                if (log.IsInfoEnabled)
                                {
                                    log.Info(Global.GetString("UnableToStoreValueInAttribute", Global.TgtResStr.log,
                                        "ParentTableController",
                                        new string[2] { attrRow["Heading"].ToString(), attrRow["Attribute"].ToString() }));
                                }
                            }
                        }
                    }
                }
                index[1]++;
            }
            foreach (DataRow listRow in tableRow.GetChildRows(TableToListRelation))
            {
                // The list row's RowOffset sets the array column; with lower bounds of 1,
                // RowOffset 1 fills column 2, next to the headings.
                index[1] = lowerBounds[1] + (int)listRow["RowOffset"];
                DataRow childRow = listRow.GetParentRow(ListToChildRelation);
                DataRow tableRow1 = listRow.GetParentRow(TableToListRelation);

                if (childRow != null && tableRow1 != null && attributeRows != null)
                {
                    foreach (DataRow attrRow in attributeRows)
                    {
                        int col = -1;
                        // As in the unflipped builder, an ignored attribute writes only a stored
                        // blank-column value; here it goes in the attribute's row, with the column
                        // taken from the list row.
                        if ((bool)attrRow["Ignored"])
                        {
                            object blankValue = null;
                            int columnID = -1;
                            int childID = -1;
                            try
                            {
                                columnID = (int)attrRow["ID"];
                                col = (int)attrRow["Column"];
                                childID = (int)childRow["ID"];
                            }
                            catch
                            {
                            }
                            if (Owner != null && Owner.Workbook != null)
                            {
                                if (childID > -1 && columnID > -1 && col > -1)
                                {
                                    string typeKey = attrRow.GetType().Name + columnID.ToString();
                                    if (Owner.Workbook.TableBlankColContents != null && 
                                        Owner.Workbook.TableBlankColContents.ContainsKey(typeKey) &&
                                        Owner.Workbook.TableBlankColContents[typeKey] != null &&
                                        Owner.Workbook.TableBlankColContents[typeKey].ContainsKey(childID))
                                    {
                                        blankValue = Owner.Workbook.TableBlankColContents[typeKey][childID];
                                    }
                                }

                            }
                            if (blankValue != null)
                            {
                                int[] setIndx = (int[])index.Clone();
                                setIndx[0] = lowerBounds[0] + col;
                                valueArray.SetValue(blankValue, setIndx);
                            }
                        }
                        else
                        {
                            col = (int)attrRow["Column"];
                            if (col >= 0 && col <= lengths[0])
                            {
                                index[0] = lowerBounds[0] + col;
                                // As in the untransposed builder, a null or blank Attribute yields an
                                // empty string.
                                string attr = System.String.Empty;
                                object value = System.String.Empty;
                                if (!attrRow.IsNull("Attribute"))
                                {
                                    attr = (string)attrRow["Attribute"];
                                    value = System.String.IsNullOrWhiteSpace(attr) ? 
                                        System.String.Empty : 
                                        childRow[attr];
                                }
                                try
                                {
                                    // An index past the array bounds is logged and the cell is
                                    // skipped.
                                    valueArray.SetValue(value, index);
                                }
                                catch
                                {
                                    if (log.IsInfoEnabled)
                                    {
                                        log.Info(Global.GetString("UnableToStoreValueInAttribute", Global.TgtResStr.log,
                                            "ParentTableController",
                                            new string[2] { value.ToString(), attr }));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return valueArray;
        }

        public bool ModifyingTableRanges
        {
            get
            {
                return _modifyingTableRanges;
            }
            set
            {
                _modifyingTableRanges = value;
            }
        }

        /// <summary>
        /// Nesting counter that defers reads from Excel. Any change away from 0 clears a pending
        /// request, and lowering it back to 0 runs UpdateVariablesFromExcel if RequireExcelUpdate
        /// was set in between; negative values clamp to 0. For example, setting 1, then
        /// RequireExcelUpdate true, then 0 triggers one update, while setting the current value
        /// again does nothing.
        /// </summary>
        public int SuspendExcel
        {
            get
            {
                return _suspendExcelCount;
            }
            set
            {
                if (_suspendExcelCount != value)
                {
                    if (_suspendExcelCount == 0)
                    {
                        _requireExcelUpdate = false;
                    }
                    _suspendExcelCount = (value < 0 ? 0 : value);
                    if (_suspendExcelCount == 0 && _requireExcelUpdate)
                    {
                        UpdateVariablesFromExcel();
                    }
                }
            }
        }

        /// <summary>
        /// Setting this flag does not start an update by itself; the update runs only when
        /// SuspendExcel drops back to 0.
        /// </summary>
        public bool RequireExcelUpdate
        {
            get
            {
                return _requireExcelUpdate;
            }
            set
            {
                _requireExcelUpdate = value;
            }
        }

        /// <summary>
        /// Asks every table wrapper to update itself while SuspendExcel is raised, so requests made
        /// during the update do not start a nested run. RequireExcelUpdate is cleared before the
        /// count is lowered, so returning the count to 0 does not run this method again.
        /// </summary>
        public virtual void UpdateVariablesFromExcel()
        {
            this.SuspendExcel++;
            try
            {
                IDictionaryEnumerator enumerator = _tables.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    TableWrapper table = enumerator.Value as TableWrapper;
                    table.Update();
                }
            }
            finally
            {
                RequireExcelUpdate = false;
                this.SuspendExcel--;
            }

        }

        /// <summary>
        /// Forwards a column change in a child data row to each table found for that row's list
        /// rows, located through their TableID. The _suspend counter makes changes raised while a
        /// forward is in progress return at once, for example when a table's handler changes
        /// another child column.
        /// </summary>
        public virtual void OnChildColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (_suspend != 0)
            {
                return;
            }
            ++_suspend;
            try
            {
                DataRow row = e.Row;
                DataRow[] listRows = row.GetChildRows(ListToChildRelation);
                foreach (DataRow listRow in listRows)
                {
                    int tableID = (int)listRow["TableID"];
                    TableWrapper table = GetTable(tableID);
                    if (table != null)
                    {
                        table.OnChildTableColumnChanged(sender, e, listRow);
                    }
                }
            }
            finally
            {
                --_suspend;
            }
        }

        /// <summary>
        /// RowDeleting fires before the row is removed, so its ID can still be read and the table's
        /// wrapper removed along with it; other actions are ignored.
        /// </summary>
        private void ParentDataTable_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Delete)
            {
                int tableID = (int)e.Row["ID"];
                RemoveTable(tableID);
            }
        }

        /// <summary>
        /// Returns the address of one data row of a table, or of one column when the table is
        /// flipped, in which case it also passes whether the table has a title. An unknown table,
        /// or a table without a range, gives an empty string.
        /// </summary>
        public string GetRangeAddress(int TableID, int rowoff)
        {
            TableWrapper tableWrapper = GetTable(TableID);
            if (tableWrapper != null)
            {
                if (tableWrapper.Range == null)
                {
                    return System.String.Empty;
                }
                DataRow tableRow = ParentDataTable.Rows.Find(TableID);
                bool flipIt = GetFlipTableStatus(tableRow);
                if (flipIt)
                {
                    bool hasHeader = HasTitle(tableRow);
                    return RangeManager.GetColumnAddress (tableWrapper.Range.UnderlyingObject, rowoff, hasHeader);
                }
                return RangeManager.GetRowAddress(tableWrapper.Range.UnderlyingObject, rowoff);
            }
            return System.String.Empty;
        }

        /// <summary>
        /// Linear scan for the first list row that has both the given RowOffset and TableID; null
        /// when none matches.
        /// </summary>
        public DataRow FindRowFromRowOffset(int TableID, int RowOffset)
        {
            DataColumn offsetCol = ListDataTable.Columns["RowOffset"];
            DataColumn tableCol = ListDataTable.Columns["TableID"];
            foreach (DataRow row in ListDataTable.Rows)
            {
                int offset = (int)row[offsetCol];
                if (offset == RowOffset)
                {
                    int table = (int)row[tableCol];
                    if (table == TableID)
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A row with offset o goes to slot o - RowOffset. With RowOffset 5 and Count 3, offsets 5,
        /// 6 and 7 fill slots 0, 1 and 2; rows outside that span or in other tables are skipped,
        /// offsets without a list row leave a null slot, and scanning stops once Count rows have
        /// been placed.
        /// </summary>
        public DataRow[] FindRowsFromRowOffsetRange(int TableID, int RowOffset, int Count)
        {
            int found = 0;
            int lastindx = RowOffset + Count - 1;
            DataRow[] rows = new DataRow[Count];
            DataColumn offsetCol = ListDataTable.Columns["RowOffset"];
            DataColumn tableCol = ListDataTable.Columns["TableID"];
            foreach (DataRow row in ListDataTable.Rows)
            {
                int table = (int)row[tableCol];
                if (table == TableID)
                {
                    int offset = (int)row[offsetCol];
                    if (offset >= RowOffset && offset <= lastindx && rows.Length > offset - RowOffset)
                    {
                        rows[(offset - RowOffset)] = row;
                        if (++found == Count)
                        {
                            break; // PR 724604 - fix case where old sheets had bad data if RowOffsets were deleted out of order.
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns list rows in the order of the requested offsets, with null where no row matches.
        /// From 20 offsets up, the offsets are sorted once and each row is binary-searched; below
        /// that, each row is compared against every requested offset.
        /// </summary>
        public DataRow[] FindRowsFromRowOffsets(int TableID, int[] RowOffsets)
        {
            DataRow[] rows;
            if (RowOffsets.Length >= 20)
            {
                rows = FindRowsFromRowOffsetsIndexed(TableID, RowOffsets);
            }
            else
            {
                rows = FindRowsFromRowOffsetsNormal(TableID, RowOffsets);
            }
            return rows;
        }

        /// <summary>
        /// Result slot i holds a row whose offset equals RowOffsets[i]. Each list row fills at most
        /// one slot, the first empty one with its offset, so a repeated offset in the request takes
        /// successive matching rows; the method returns as soon as every slot is filled.
        /// </summary>
        private DataRow[] FindRowsFromRowOffsetsNormal(int TableID, int[] RowOffsets)
        {
            int found = 0;
            DataRow[] rows = new DataRow[RowOffsets.Length];
            DataColumn offsetCol = ListDataTable.Columns["RowOffset"];
            DataColumn tableCol = ListDataTable.Columns["TableID"];
            foreach (DataRow row in ListDataTable.Rows)
            {
                int table = (int)row[tableCol];
                if (table == TableID)
                {
                    int offset = (int)row[offsetCol];
                    for (int indx = 0; indx < RowOffsets.Length; indx++)
                    {
                        if (RowOffsets[indx] == offset)
                        {
                            if (rows[indx] == null) // If more than one row with the same offset, use the first one
                            {
                                rows[indx] = row;
                                if (++found == RowOffsets.Length)
                                {
                                    return rows;
                                }
                                else
                                {
                                    break; // PR 724604 - fix case where old sheets had bad data if RowOffsets were deleted out of order.
                                }
                            }
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Sorted lookup for larger requests. Array.Sort sorts RowOffsets in place and moves
        /// origPos with it, so origPos[k] is the caller's position of the k-th smallest offset.
        /// With RowOffsets {7, 2, 5} the sort gives {2, 5, 7} and origPos {1, 2, 0}; a row with
        /// offset 5 is found at index 1 and stored in rows[2].
        /// </summary>
        private DataRow[] FindRowsFromRowOffsetsIndexed(int TableID, int[] RowOffsets)
        {
            int found = 0;
            int[] origPos = new int[RowOffsets.Length];
            for (int indx = 0; indx < origPos.Length; indx++)
            {
                origPos[indx] = indx;
            }
            Array.Sort<int, int>(RowOffsets, origPos);
            DataRow[] rows = new DataRow[RowOffsets.Length];
            DataColumn offsetCol = ListDataTable.Columns["RowOffset"];
            DataColumn tableCol = ListDataTable.Columns["TableID"];
            foreach (DataRow row in ListDataTable.Rows)
            {
                int table = (int)row[tableCol];
                if (table == TableID)
                {
                    // BinarySearch compares the boxed offset against the sorted ints and returns a
                    // negative value when that offset was not requested.
                    int indx = Array.BinarySearch(RowOffsets, row[offsetCol]);
                    if (indx >= 0)
                    {
                        rows[origPos[indx]] = row;
                        if (++found == RowOffsets.Length)
                        {
                            break;
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Runs after a restore to bring the parent table's data up to version 1.0. The version is
        /// read from the table's extended properties as a Version or its string form. A missing
        /// version, a major version below 1, or a mismatch between wrappers and parent rows
        /// triggers the pass; a mismatch first tries RecoverTables and records on the owner that
        /// recovery was attempted, and that it failed if the counts still differ.
        /// </summary>
        public override void PostRestoreInitialize()
        {
            if (ParentDataTable != null)
            {
                Version version = null;
                if (ParentDataTable.ExtendedProperties.Contains("version"))
                {
                    object v = ParentDataTable.ExtendedProperties["version"];
                    if (v is Version)
                    {
                        version = v as Version;
                    }
                    else if (v is string)
                    {
                        version = new Version((string)v);
                    }
                }
                bool updateData = version == null || version.Major < 1;
                if (_tables.Count != ParentDataTable.Rows.Count)
                {
                    Owner.RecoverState |= ASWXLDataController.RecoverFlags.Attempted;
                    RecoverTables();
                    if (_tables.Count != ParentDataTable.Rows.Count)
                    {
                        Owner.RecoverState |= ASWXLDataController.RecoverFlags.Failed;
                    }
                    updateData = true;
                }
                if (updateData)
                {
                    // The version is stamped before the rows are processed, so a later call sees
                    // 1.0 and skips this pass unless the counts differ again.
                    ParentDataTable.ExtendedProperties["version"] = version = new Version(1, 0);
                    // Need to find and remove tables from list controllers
                    foreach (DataRow row in ParentDataTable.Rows)
                    {
                        IntArray offsets = new IntArray();
                        // Within each table, the offsets seen so far are kept sorted in an
                        // IntArray. The first list row at each offset is kept, and any later list
                        // row at the same offset is deleted, so each offset maps to one child row.
                        // Deleting inside the loop works because GetChildRows returns an array
                        // rather than a live view.
                        foreach (DataRow listRow in row.GetChildRows(TableToListRelation))
                        {
                            int rowoff = (int)listRow["RowOffset"];

                            // Keep track of duplicates, and remove them
                            int query = offsets.BinarySearch(rowoff);
                            DataRow childRow = listRow.GetParentRow(ListToChildRelation);
                            // A negative search result is the complement of the insertion point,
                            // so Insert(~query) keeps the offsets sorted. For offsets 3, 1, 3 the
                            // list grows to [3] and then [1, 3], and the second 3 is found and its
                            // list row deleted; in both branches the child's range list is
                            // refreshed.
                            if (query < 0)
                            {
                                offsets.Insert(~query, rowoff);
                                if (childRow != null)
                                {
                                    ChildTableController.UpdateRangeList(childRow);
                                }
                            }
                            else if (childRow != null)
                            {
                                // PR 629423 - dupicate rows cause the next restore to fail.
                                listRow.Delete();
                                ChildTableController.UpdateRangeList(childRow);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}

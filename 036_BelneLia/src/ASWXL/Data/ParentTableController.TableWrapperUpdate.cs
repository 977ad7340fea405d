/*
 * Writes cell edits and pastes from an Excel range back into the data rows behind a worksheet
 * table, and reports NoChange, Success or Failed. Where the edited range sits inside the table's
 * own range decides what each cell maps to. A cleared range may first prompt the user to delete or
 * disconnect the table. Array values take a multi-cell path and scalar values take a single-cell
 * path. Either path may change the description and headings on the table's definition row and
 * attribute rows before writing values into child rows, and it reads the sheet transposed for
 * inverted tables. Data-table events, application updates and child refresh stay suppressed until
 * the finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using BelneLia;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Controls;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.Reflection;
using System.Xml.Serialization;

namespace BelneLia.ASWXL.Data
{
    #region Table Controller

    public abstract partial class ParentTableController : BaseTableController
    {

        #region TableWrapper

        public partial class TableWrapper : IDisposable, ISerializable, IDeserializationCallback
        {
            #region Update Routines

            /// <summary>
            /// Maps the given range onto this table and stores its values. interactive only enables
            /// the delete and disconnect prompts, and formulasOnly has no effect because it is
            /// overwritten at entry. Returns NoChange when nothing differed, when only headings
            /// changed, or when the table was deleted or disconnected. Returns Success when values
            /// were changed and stored, and Failed when a prompt was declined or any cell's value
            /// could not be stored.
            /// </summary>
            public virtual UpdateErrors UpdateFromRange(Microsoft.Office.Interop.Excel.Range range, bool interactive, bool formulasOnly)
            {
              
                // The parameter is forced to false, so formulae stays null and every branch below
                // that tests formulasOnly is skipped. The single-cell path therefore always runs
                // its update block.
                formulasOnly = false;
                // Starts at NoChange, becomes Success at the first cell whose stored value differs
                // from the pasted one, and becomes Failed when a value does not end up stored.
                // Success is only assigned from NoChange, so once Failed it stays Failed for the
                // rest of the paste. Heading and description edits never change it.
                UpdateErrors result = UpdateErrors.NoChange;
                // Saved so that the finally block restores the caller's setting instead of forcing
                // it to false.
                bool restorePrev = this.IgnoreEventsFromDataTable;

                // The event flag and the two counters below are raised before the try block. Every
                // return inside the try, including the early prompt returns, passes through
                // finally, which lowers them again in the same pairing.
                this.IgnoreEventsFromDataTable = true;
                Global.Application.SuspendUpdates++;
                // The child controller's refresh counter is raised here and lowered in finally, so
                // the DataRefresh calls made below all run while this counter is held.
                ChildTableController ctc = Controller.ChildTableController;
                ctc.SuspendDataRefresh++;

                try
                {
                    // With no table range there is nothing to map against, so the method skips to
                    // finally and returns NoChange.
                    if (Range != null)
                    {
                        int spanRow = this.Range.UnderlyingObject.Row;
                        int spanColumn = this.Range.UnderlyingObject.Column;
                        int newRow = range.Row;
                        int newColumn = range.Column;
                        // Offsets are measured from the table's top-left cell. For example, a
                        // table at row 5, column 2 edited at row 7, column 3 gives rowOffset 2 and
                        // columnOffset 1. These offsets are compared below against header counts
                        // and against attribute Column values.
                        int rowOffset = newRow - spanRow;
                        int columnOffset = newColumn - spanColumn;
                        // These are the sizes of the edited range and of the whole table. Equal
                        // position plus equal size is how a whole-table clear is recognised.
                        int newRows = range.Rows.Count;
                        int newColumns = range.Columns.Count;
                        int spanRows = this.Range.UnderlyingObject.Rows.Count;
                        int spanColumns = this.Range.UnderlyingObject.Columns.Count;
                        // Value2 is a scalar for a single cell and a two-dimensional array for a
                        // multi-cell range, and that difference alone picks between the two update
                        // paths below.
                        object val = COMUtil.GetProperty(range, "Value2");
                        object formulae = formulasOnly ? COMUtil.GetProperty(range, "Formula") : null;
             
                        // The clear check runs only for interactive edits, and only when the owner
                        // is set to delete tables together with their range. Otherwise a cleared
                        // range is processed like any other paste.
                        if (Owner.DeleteTableWhenDeletingRange && interactive)
                        {
                            bool isEmptyRange = true;
                            // Starts true and stays true only while every element compares equal
                            // to null. The loop breaks at the first non-empty cell, so a large,
                            // mostly filled paste stops early.
                            bool isArrayVal = val != null && val.GetType().IsArray;
                            if (isArrayVal)
                            {
                                Array arrayVal = val as Array;
                                foreach (object arrayValItem in arrayVal)
                                {
                                    if (isEmptyRange)
                                    {
                                        // ValueComparer decides emptiness, so any value it rates
                                        // equal to null counts as blank.
                                        isEmptyRange &= ValueComparer.Compare(arrayValItem, null) == 0;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A scalar value is empty when it alone compares equal to null.
                                isEmptyRange = ValueComparer.Compare(val, null) == 0;
                            }
                            
                            if (isEmptyRange)
                            {
                                // The same top-left cell and the same size mean the whole table
                                // was cleared, for example a table of 4 rows by 3 columns at B5
                                // cleared as B5:D8. A single-cell table whose one cell is cleared
                                // also lands here.
                                if (newRow == spanRow && newColumn == spanColumn &&
                                    newRows == spanRows && newColumns == spanColumns)
                                {
                                    // entire table was deleted. Ask user if they want to remove the whole table definition.
                                    StringBuilder prmpntxt = new StringBuilder();
                                    // The prompt is a message naming the table's address, then a
                                    // blank line, then a question. The first part is reused in
                                    // both log entries below.
                                    string prompttext = Global.GetString("EntireTableDeleted", Global.TgtResStr.messageBox, "TableWrapper", this.Range.Address);
                                    prmpntxt.Append(prompttext);
                                    prmpntxt.Append("\r\n\r\n");
                                    prmpntxt.Append(Global.GetString("DoYouWantRemoveTable", Global.TgtResStr.messageBox, "TableWrapper"));
                                    DialogResult res = BelneLia.ASWXL.Controls.MessageBox.Show(Common.Config.TopOwnerWindow, prmpntxt.ToString(),
                                        Global.AppDisplayName,MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                    // Declining leaves the table definition in place and returns
                                    // Failed without writing any of the cleared values into the
                                    // data.
                                    if (res != DialogResult.Yes)
                                    {
                                        if (log.IsWarnEnabled) log.Warn(prompttext + " " + Global.GetString("TableNotRemovedValsReset", Global.TgtResStr.log, "TableWrapper"));
                                        return UpdateErrors.Failed;
                                    }
                                    // Accepting logs at error level, removes the table through
                                    // DeleteTable(false) and returns NoChange, so no values are
                                    // written.
                                    if (log.IsErrorEnabled) log.Error(prompttext + " " + Global.GetString("TablesWasRemoved", Global.TgtResStr.log, "TableWrapper"));
                                    DeleteTable(false);
                                    return UpdateErrors.NoChange;
                                }
                                else if (isArrayVal)
                                {
                                    /// disconnect all tables in the range where values in the range are blank.
                                    string prompttext = Global.GetString("SelectedRegionCleared", Global.TgtResStr.messageBox, "TableWrapper", RangeManager.GetAddress(range));
                                    // Reached only for a partial clear of a multi-cell range. A
                                    // cleared single cell that is not the whole table gets no
                                    // prompt and goes on to the normal update.
                                    string prompt2 = Global.GetString("DoYouWantDisconnectTable", Global.TgtResStr.messageBox, "TableWrapper");
                                    // Yes disconnects the table, and No restores the table's style
                                    // and returns Failed. Any other result falls through to the
                                    // normal update, which then processes the blank values like
                                    // any paste.
                                    DialogResult res = BelneLia.ASWXL.Controls.MessageBox.Show(Common.Config.TopOwnerWindow, prompttext + "\r\n\r\n" + prompt2,
                                        Global.AppDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
                                    if (res == DialogResult.Yes)
                                    {
                                        if (log.IsWarnEnabled) log.Warn(prompttext + "  " + Global.GetString("TableWasDisconnected", Global.TgtResStr.log, "TableWrapper"));
                                        // After DisconnectTable the method returns NoChange
                                        // without touching the data rows.
                                        DisconnectTable();
                                        return UpdateErrors.NoChange;
                                    }
                                    else if (res == DialogResult.No)
                                    {
                                        if (log.IsWarnEnabled) log.Warn(prompttext + "  " + Global.GetString("TableNotDisconnected", Global.TgtResStr.log, "TableWrapper"));
                                        // Looks up this table's definition row by key. When it
                                        // exists, its style is reapplied to the table range; the
                                        // cleared cells are not refilled by this method.
                                        DataRow sourceData = this.DataTable.Rows.Find(DataRow);
                                        if (sourceData != null)
                                        {
                                            Controller.ApplyTableStyle(this.Range.UnderlyingObject, sourceData);
                                        }
                                        return UpdateErrors.Failed;
                                    }
                                }
                            }
                        }

                        // These are the defaults for standard tables. They only become non-zero
                        // when the definition row reports an inverted table.
                        bool invertedTable = false;
                        int invertedTableNameColumnIndex = 0;
                        int invertedTableTableNameRowIndex = 0;

                        // This is the multi-cell path. Every branch in this block ends in a
                        // return, so the scalar path below only runs for single cells.
                        if (val != null && val.GetType().IsArray) 
                        {
                            Array arrayVal = val as Array;
                            Array arrayFor = formulae as Array;
                            // Excel range arrays need not be zero-based, so every GetValue below
                            // adds these lower bounds. The first dimension's bound is stored as
                            // lbColumns, and the second dimension's bounds as lbRows and ubRows,
                            // so ubRows - lbRows is the pasted column count minus one.
                            int lbColumns = arrayVal.GetLowerBound(0);
                            int lbRows = arrayVal.GetLowerBound(1);
                            int ubRows = arrayVal.GetUpperBound(1);
		
                            // This is the definition row for this table. When it is missing,
                            // heading handling and the inverted flag are skipped, and the paste is
                            // treated as a standard table.
                            DataRow data = this.DataTable.Rows.Find(this.DataRow);
                            if (data != null)
                            {
                                DataColumn col = null;
                                col = data.Table.Columns["HasDescriptionRow"];
                                // A null HasDescriptionRow means there is no description row,
                                // while a null HasHeaderRow means a header row is present.
                                bool hasDescription = !data.IsNull(col) && (bool)data[col];
                                col = data.Table.Columns["HasHeaderRow"];
                                bool hasHeader = data.IsNull(col) || (bool)data[col];

                                // For inverted tables, the two indexes record how many leading
                                // positions the description and the header take: 1 each when
                                // present, otherwise 0.
                                invertedTable = Controller.GetFlipTableStatus(data);
                                if (invertedTable)
                                {
                                    invertedTableNameColumnIndex = hasDescription ? 1 : 0;
                                    invertedTableTableNameRowIndex = hasHeader ? 1 : 0;
                                }

                                // convert rows and column to the equivelant in the source table
                                int headerOffset = (hasHeader ? 1 : 0) + (hasDescription ? 1 : 0);
                                // Header rows sit above the data, so headerOffset is 0, 1 or 2.
                                // With both a description and a header, a paste starting at
                                // rowOffset 0 or 1 reaches the header block.
                                int rowToUpdate = rowOffset;
                                int columnToUpdate = columnOffset;
                                // Counts the pasted rows still available for headings. Consuming
                                // the description row lowers it, so a one-row paste onto the
                                // description row leaves 0 and skips the standard heading update.
                                int updateableColumns = newRows;

                                // True when the paste starts within the description or header
                                // rows. The heading block runs first, and the value loop below
                                // still processes the whole paste afterwards.
                                if (rowToUpdate < headerOffset)
                                {
                                    #region check header values
                                    /// some or all of the pasted range includes the headers
                                    bool modified = false;
                                    // The description occupies row 0 only when hasDescription is
                                    // set. Only a paste that also starts at column 0 changes it,
                                    // but the row is consumed in either case.
                                    if (rowToUpdate == 0 && hasDescription && updateableColumns > 0)
                                    {
                                        #region Table Description

                                        if (columnToUpdate == 0)
                                        {
                                            //update the source description
                                            object pastedheaderVal = arrayVal.GetValue(lbColumns, lbRows);
                                            // An empty pasted string becomes null, so clearing the
                                            // description cell stores DBNull instead of an empty
                                            // string. A null stored description is read back as an
                                            // empty string for the comparison.
                                            if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                            {
                                                pastedheaderVal = null;
                                            }
                                            col = data.Table.Columns["Description"];
                                            object cs = data.IsNull(col) ? string.Empty : (string)data[col];
                                            var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                            if (cmpRet != 0)
                                            {
                                                // update the description
                                                data[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                modified = true;
                                            }
                                        }
						
                                        // Moves past the description row so that the heading
                                        // lookups below read the next pasted row.
                                        rowToUpdate++;
                                        updateableColumns--;
                                    }
                                    #endregion

                                    // In an inverted table the headings run down a column, so each
                                    // attribute's heading is read by its Column value along the
                                    // first array dimension.
                                    if (invertedTable)
                                    {
                                        #region Inverted Table

                                        if (hasHeader)
                                        {
                                            #region Attribute Name

                                            DataRow[] relationRows = data.GetChildRows(Controller.TableToAttributeRelation);
                                            if (relationRows != null)
                                            {
                                                foreach (DataRow relationRow in relationRows)
                                                {
                                                    int colIndex = (int)relationRow["Column"];
                                                    // Only attributes with a non-negative Column whose
                                                    // position, shifted by the description, still falls
                                                    // inside the pasted rows are considered.
                                                    if (colIndex >= 0 && invertedTableNameColumnIndex + colIndex < newRows)
                                                    {
                                                        // if the row has no name then the name will be column.(i+1) but we dont want to store this unless it is different from the source or equal to blank.
                                                        col = relationRow.Table.Columns["Heading"];
                                                        // Example: with a description, lbColumns 1 and an
                                                        // attribute at Column 2, the heading is read from
                                                        // first index 1 + 1 + 2 = 4.
                                                        object pastedheaderVal = arrayVal.GetValue(invertedTableNameColumnIndex + lbColumns + colIndex, invertedTableTableNameRowIndex);
                                                        if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                                        {
                                                            pastedheaderVal = null;
                                                        }
                                                        // Heading edits are compared without the 1E-06
                                                        // argument used for cell values, and only a
                                                        // difference is written. Re-pasting identical
                                                        // headings therefore leaves modified false.
                                                        object cs = relationRow.IsNull(col) ? string.Empty : (string)relationRow[col];
                                                        var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                                        if (cmpRet != 0)
                                                        {
                                                            relationRow[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                            modified = true;
                                                        }
                                                    }
                                                }
                                            }
					
                                            #endregion
                                        }
                                        #endregion
                                    }
                                    else // standard table so updating the property names
                                    {
                                        #region Property Name
					
                                        // Standard tables keep their headings in one row. An
                                        // attribute is updated when its Column lies within the
                                        // pasted columns, from columnToUpdate to columnToUpdate
                                        // plus the second-dimension span.
                                        if (hasHeader && updateableColumns > 0)
                                        {
                                            DataRow[] relationRows = data.GetChildRows(Controller.TableToAttributeRelation);
                                            if (relationRows != null)
                                            {
                                                foreach (DataRow relationRow in relationRows)
                                                {
                                                    int colIndex = (int)relationRow["Column"];
                                                    if (colIndex >= columnToUpdate && colIndex <= columnToUpdate + (ubRows - lbRows))
                                                    {
                                                        // if the row has no name then the name will be column.(i+1) but we dont want to store this unless it is different from the source or equal to blank.
                                                        col = relationRow.Table.Columns["Heading"];
                                                        // The first index picks the heading row within the
                                                        // paste: rowToUpdate - rowOffset is 1 when a
                                                        // description row was consumed and 0 otherwise.
                                                        // Example: a paste at columnOffset 2 with lbRows 1
                                                        // reads the attribute at Column 3 from second index
                                                        // 3 - 2 + 1 = 2.
                                                        object pastedheaderVal = arrayVal.GetValue(rowToUpdate - rowOffset + lbColumns, colIndex - columnToUpdate + lbRows);
                                                        if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                                        {
                                                            pastedheaderVal = null;
                                                        }
                                                        object cs = relationRow.IsNull(col) ? string.Empty : (string)relationRow[col];
                                                        var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                                        if (cmpRet != 0)
                                                        {
                                                            relationRow[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                            modified = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
					
                                        #endregion
                                    }

                                    // One refresh covers all heading and description edits from
                                    // this paste. Heading changes alone do not alter result.
                                    if (modified)
                                    {
                                        this.Controller.ChildTableController.DataRefresh();
                                    }
                                    #endregion
                                }
                            }

                            // This is the inverted data update. Each pasted column is one record
                            // and each pasted row is one attribute, so the array is read
                            // transposed, and this block returns without running the standard
                            // loop.
                            if (invertedTable)
                            {
                                #region update inverted rows

                                // Requests one source row per pasted column, starting at
                                // invertedTableTableNameRowIndex. sourceRows[i] belongs to pasted
                                // column i, and null entries are skipped.
                                DataRow[] sourceRows = this.Controller.FindRowsFromRowOffsetRange(this._tableDataRow, invertedTableTableNameRowIndex, newColumns);
                                for (int i = 0; i < newColumns; i++)
                                {
                                    DataRow sourceRow = sourceRows[i];
                                    if (sourceRow != null)
                                    {
                                        // Values live in the row reached through
                                        // ListToChildRelation, while the attribute list comes from
                                        // the table row reached through TableToListRelation. Both
                                        // parents must exist for the cell to be written.
                                        DataRow sourceRowChild = sourceRow.GetParentRow(Controller.ListToChildRelation);
                                        DataRow sourceTableRow = sourceRow.GetParentRow(Controller.TableToListRelation);
                                        if (sourceRowChild != null && sourceTableRow != null)
                                        {
                                            DataRow[] properties = sourceTableRow.GetChildRows(Controller.TableToAttributeRelation);
                                            if (properties != null)
                                            {
                                                // Writes to one child row are grouped between
                                                // BeginEdit and EndEdit. The store check below reads
                                                // the column back while the edit is still open.
                                                sourceRowChild.BeginEdit();
                                                foreach (DataRow property in properties)
                                                {
                                                    // Ignored attributes are skipped entirely, so their
                                                    // cells are neither stored nor reset on the sheet.
                                                    if ((bool)property["Ignored"])
                                                        continue;
                                                    int propertyColIndex = (int)property["Column"];
                                                    // Attributes outside the pasted rows, or with a
                                                    // negative Column, are left untouched.
                                                    if (propertyColIndex >= 0 && invertedTableNameColumnIndex + propertyColIndex < newRows)
                                                    {
                                                        string propertyName = (string)property["Attribute"];
                                                        DataColumn destPropertyCol = sourceRowChild.Table.Columns[propertyName];

                                                        bool rowMatch = false;
                                                        bool modified = false;

                                                        #region formula update check

                                                        // Does not run, because formulasOnly is false by
                                                        // this point and arrayFor stays null.
                                                        if (formulasOnly)
                                                        {
                                                            // if this is a formula only update then skip the pasted column if it is not a formula
                                                            string pastedFormula = arrayFor.GetValue(invertedTableNameColumnIndex + propertyColIndex + lbColumns, i + invertedTableTableNameRowIndex + lbRows) as string;
                                                            if (pastedFormula == null
                                                                || pastedFormula.Length == 0
                                                                || pastedFormula[0] != '=')
                                                            {
                                                                continue;
                                                            }
                                                        }

                                                        #endregion

                                                        #region value update
										
                                                        // Example: with a description and no header,
                                                        // lbColumns 1 and lbRows 1, the attribute at Column
                                                        // 2 in pasted column i = 0 is read from index (1 + 2
                                                        // + 1, 0 + 0 + 1) = (4, 1).
                                                        object pastedVal = arrayVal.GetValue(invertedTableNameColumnIndex + propertyColIndex + lbColumns, i + invertedTableTableNameRowIndex + lbRows);
                                                        if (pastedVal is String && ((String)pastedVal).Length == 0)
                                                        {
                                                            pastedVal = null;
                                                        }
                                                        try
                                                        {
                                                            object cs = sourceRowChild[destPropertyCol];
                                                            // Compared with an extra 1E-06 argument that the
                                                            // heading comparisons do not pass. A match leaves
                                                            // the stored value as it is.
                                                            var cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                            rowMatch = (cmpRet == 0);
                                                            if (!rowMatch)
                                                            {
                                                                // Any differing cell marks the paste as Success,
                                                                // unless an earlier cell already made it Failed.
                                                                if (result == UpdateErrors.NoChange)
                                                                    result = UpdateErrors.Success;

                                                                // A read-only column is not written, so rowMatch
                                                                // stays false and the cell is reset from the data
                                                                // further down.
                                                                if (!destPropertyCol.ReadOnly)
                                                                {
                                                                    // Writes DBNull for a blank cell, then re-reads the
                                                                    // column. The column may hold the value in a form
                                                                    // that no longer compares equal; that case is logged
                                                                    // and treated as a failed store.
                                                                    sourceRowChild[destPropertyCol] = (pastedVal == null) ? DBNull.Value : pastedVal;
                                                                    modified = true;
                                                                    // check to see if changed
                                                                    cs = sourceRowChild[destPropertyCol];
                                                                    cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                                    rowMatch = (cmpRet == 0);
                                                                    if (!rowMatch && log.IsInfoEnabled)
                                                                    {
                                                                        log.Info(Global.GetString("TableRowFailedStoreVal", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), pastedVal.ToString(), propertyName));
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // Comparison failure is ok as some datatypes will not compare ok.
                                                        }

                                                        // An exception in the comparison or in the write
                                                        // leaves rowMatch false for a differing cell, so it
                                                        // is handled like a failed store. A stored change
                                                        // refreshes the child controller right away, once
                                                        // per changed cell.
                                                        if (rowMatch)
                                                        {
                                                            if (modified)
                                                            {
                                                                this.Controller.ChildTableController.DataRefresh();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // One failed cell fails the whole paste, but the
                                                            // later cells are still processed.
                                                            result = UpdateErrors.Failed;
											
                                                            try
                                                            {
                                                                int sourceRowOffset = (int)sourceRow["RowOffset"];
                                                                // Rewrites the sheet cell with the value the data
                                                                // actually holds. For inverted tables the attribute
                                                                // position, shifted by the description, comes first
                                                                // and the record's RowOffset second, which is the
                                                                // reverse of the standard call below.
                                                                _tableRangeObject.SetValueOffset(invertedTableNameColumnIndex + propertyColIndex, sourceRowOffset, sourceRowChild[destPropertyCol]);
                                                            }
                                                            catch
                                                            {
                                                                if (log.IsInfoEnabled) log.Info(Global.GetString("UnableToResetValue", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), propertyName));
                                                            }
                                                        }
                                                        #endregion
                                                    }
                                                }
                                                // Commits the grouped edits for this child row.
                                                sourceRowChild.EndEdit();
                                            }
                                        }
                                    }
                                }

                                #endregion
                                // Leaving here still runs the finally block.
                                return result;
                            }

                            #region update rows

                            // For standard tables there is one source row per pasted row, starting
                            // at rowOffset, so pasted row i maps to standardRows[i]. Null entries
                            // are skipped, as are rows whose parents are missing.
                            DataRow[] standardRows = this.Controller.FindRowsFromRowOffsetRange(this._tableDataRow, rowOffset, newRows);
                            for (int i = 0; i < newRows; i++)
                            {
                                DataRow sourceRow = standardRows[i];
                                if (sourceRow != null)
                                {
                                    DataRow sourceRowChild = sourceRow.GetParentRow(Controller.ListToChildRelation);
                                    DataRow sourceTableRow = sourceRow.GetParentRow(Controller.TableToListRelation);
                                    if (sourceRowChild != null && sourceTableRow != null)
                                    {
                                        DataRow[] properties = sourceTableRow.GetChildRows(Controller.TableToAttributeRelation);
                                        if (properties != null)
                                        {
                                            sourceRowChild.BeginEdit();
                                            foreach (DataRow property in properties)
                                            {
                                                if ((bool)property["Ignored"])
                                                    continue;
                                                int propertyColIndex = (int)property["Column"];
                                                // An attribute is written only when its Column falls
                                                // between columnOffset and columnOffset plus the
                                                // second-dimension span, that is, inside the pasted
                                                // columns.
                                                if (propertyColIndex >= columnOffset && propertyColIndex <= columnOffset + (ubRows - lbRows))
                                                {
                                                    string propertyName = (string)property["Attribute"];
                                                    DataColumn destPropertyCol = sourceRowChild.Table.Columns[propertyName];

                                                    bool rowMatch = false;
                                                    bool modified = false;

                                                    #region formula update check

                                                    if (formulasOnly)
                                                    {
                                                        // if this is a formula only update then skip the pasted column if it is not a formula
                                                        string pastedFormula = arrayFor.GetValue(i + lbColumns, propertyColIndex - columnOffset + lbRows) as string;
                                                        if (pastedFormula == null
                                                            || pastedFormula.Length == 0
                                                            || pastedFormula[0] != '=')
                                                        {
                                                            continue;
                                                        }
                                                    }

                                                    #endregion

                                                    #region value update
										
                                                    // Example: pasted row i = 1, lbColumns 1, lbRows 1,
                                                    // columnOffset 2 and the attribute at Column 3 read
                                                    // index (2, 2).
                                                    object pastedVal = arrayVal.GetValue(i + lbColumns, propertyColIndex - columnOffset + lbRows);
                                                    if (pastedVal is String && ((String)pastedVal).Length == 0)
                                                    {
                                                        pastedVal = null;
                                                    }
                                                    try
                                                    {
                                                        object cs = sourceRowChild[destPropertyCol];
                                                        var cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                        rowMatch = (cmpRet == 0);
                                                        if (!rowMatch)
                                                        {
                                                            // This follows the same rule as the inverted loop:
                                                            // only NoChange is promoted to Success.
                                                            if (result == UpdateErrors.NoChange)
                                                                result = UpdateErrors.Success;

                                                            // Read-only columns keep their value and count as a
                                                            // failed store.
                                                            if (!destPropertyCol.ReadOnly)
                                                            {
                                                                sourceRowChild[destPropertyCol] = (pastedVal == null) ? DBNull.Value : pastedVal;
                                                                modified = true;
                                                                // check to see if changed
                                                                cs = sourceRowChild[destPropertyCol];
                                                                cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                                rowMatch = (cmpRet == 0);
                                                                if (!rowMatch && log.IsInfoEnabled)
                                                                {
                                                                    log.Info(Global.GetString("TableRowFailedStoreVal", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), pastedVal.ToString(), propertyName));
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        // Comparison failure is ok as some datatypes will not compare ok.
                                                    }

                                                    // Each stored change triggers its own DataRefresh
                                                    // while the refresh counter raised at entry is still
                                                    // held.
                                                    if (rowMatch)
                                                    {
                                                        if (modified)
                                                        {
                                                            this.Controller.ChildTableController.DataRefresh();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A value that did not end up stored fails the
                                                        // paste, and the cell is put back from the data.
                                                        result = UpdateErrors.Failed;
											
                                                        try
                                                        {
                                                            int sourceRowOffset = (int)sourceRow["RowOffset"];
                                                            // Standard layout: RowOffset comes first and the
                                                            // attribute Column second.
                                                            _tableRangeObject.SetValueOffset(sourceRowOffset, propertyColIndex, sourceRowChild[destPropertyCol]);
                                                        }
                                                        catch
                                                        {
                                                            if (log.IsInfoEnabled) log.Info(Global.GetString("UnableToResetValue", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), propertyName));
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                            sourceRowChild.EndEdit();
                                        }
                                    }
                                }
                            }

                            #endregion
                            // End of the multi-cell path. The finally block still restores the
                            // counters and the event flag.
                            return result;
                        }
			
                        bool formulaMatch = false;
                        // Always false here because formulasOnly was cleared, so the block below
                        // always runs for a single cell.
                        if (formulasOnly && formulae is String && ((String)formulae).Length > 0 && ((String)formulae)[0] == '=')
                        {
                            formulaMatch = true;
                        }
			
                        if (!formulaMatch)
                        {
                            // Without a definition row, the single-cell edit changes nothing and
                            // NoChange is returned.
                            DataRow data = this.DataTable.Rows.Find(this.DataRow);
                            if (data != null)
                            {
                                DataColumn col = null;
                                col = data.Table.Columns["HasDescriptionRow"];
                                // Same defaults as the multi-cell path: a null description flag
                                // means there is none, and a null header flag means there is one.
                                bool hasDescription = !data.IsNull(col) && (bool)data[col];
                                col = data.Table.Columns["HasHeaderRow"];
                                bool hasHeader = data.IsNull(col) || (bool)data[col];

                                invertedTable = Controller.GetFlipTableStatus(data);
                                // The inverted indexes become 1 for each of the description and
                                // header that is present.
                                if ((this.Controller.GetFlipTableStatus(data)))
                                {
                                    invertedTableNameColumnIndex = hasDescription ? 1 : 0;
                                    invertedTableTableNameRowIndex = hasHeader ? 1 : 0;
                                }

                                // convert rows and column to the equivelant in the source table
                                int headerOffset = (hasHeader ? 1 : 0) + (hasDescription ? 1 : 0); 
                                int rowToUpdate = rowOffset;					
                                int columnToUpdate = columnOffset;
                                // For a single cell newRows is 1, so a cell on the description row
                                // consumes the only available row.
                                int updateableColumns = newRows;

                                // A cell is a heading cell when it lies in the header rows or, for
                                // an inverted table with a header, in column 0. For standard
                                // tables invertedTableTableNameRowIndex is 0, so only the row test
                                // applies.
                                if (rowToUpdate < headerOffset || columnToUpdate < invertedTableTableNameRowIndex)
                                {
                                    #region check header values
                                    /// some or all of the pasted range includes the headers
                                    bool modified = false;

                                    // The branches are exclusive: a cell on the description row
                                    // never reaches the heading lookups, and only the cell at
                                    // column 0 of that row changes the description.
                                    if (rowToUpdate == 0 && hasDescription && updateableColumns > 0)
                                    {

                                        if (columnToUpdate == 0)
                                        {
                                            //update the source description
                                            object pastedheaderVal = val;
                                            // Here the scalar cell value is the whole pasted
                                            // value. An empty string again becomes null and is
                                            // stored as DBNull.
                                            if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                            {
                                                pastedheaderVal = null;
                                            }
                                            col = data.Table.Columns["Description"];
                                            object cs = data.IsNull(col) ? string.Empty : (string)data[col];
                                            var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                            if (cmpRet != 0)
                                            {
                                                // update the description
                                                data[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                modified = true;
                                            }
                                        }
						
                                        rowToUpdate++;
                                        updateableColumns--;
                                    }
                                    else if (invertedTable)
                                    {
                                        // For inverted headings, the attribute whose Column equals
                                        // rowToUpdate minus the description offset owns this cell.
                                        // With a description, a cell at rowOffset 3 maps to Column
                                        // 2.
                                        if (hasHeader)
                                        {
                                            DataRow[] relationRows = data.GetChildRows(Controller.TableToAttributeRelation);
                                            if (relationRows != null)
                                            {
                                                // we are updating single rows, so lets search through the property list
                                                // until we find a match the first match will suffice.
                                                foreach (DataRow relationRow in relationRows)
                                                {
                                                    int colIndex = (int)relationRow["Column"];
                                                    if (colIndex == (rowToUpdate - invertedTableNameColumnIndex))
                                                    {
                                                        // if the row has no name then the name will be column.(i+1) but we dont want to store this unless it is different from the source or equal to blank.
                                                        col = relationRow.Table.Columns["Heading"];
                                                        object pastedheaderVal = val;
                                                        if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                                        {
                                                            pastedheaderVal = null;
                                                        }
                                                        object cs = relationRow.IsNull(col) ? string.Empty : (string)relationRow[col];
                                                        var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                                        // Only the first attribute with that Column is
                                                        // examined. An unchanged heading ends the search
                                                        // without marking a change.
                                                        if (cmpRet == 0)
                                                        {
                                                            break;
                                                        }

                                                        relationRow[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                        modified = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (hasHeader && updateableColumns > 0)
                                    {
                                        // For standard headings, the attribute whose Column equals
                                        // the cell's columnOffset owns it.
                                        DataRow[] relationRows = data.GetChildRows(Controller.TableToAttributeRelation);
                                        if (relationRows != null)
                                        {
                                            // we are updating single rows, so lets search through the property list
                                            // until we find a match the first match will suffice.
                                            foreach (DataRow relationRow in relationRows)
                                            {
                                                int colIndex = (int)relationRow["Column"];
                                                if (colIndex == columnToUpdate)
                                                {
                                                    // if the row has no name then the name will be column.(i+1) but we dont want to store this unless it is different from the source or equal to blank.
                                                    col = relationRow.Table.Columns["Heading"];
                                                    object pastedheaderVal = val;
                                                    if (pastedheaderVal is String && ((String)pastedheaderVal).Length == 0)
                                                    {
                                                        pastedheaderVal = null;
                                                    }
                                                    object cs = relationRow.IsNull(col) ? string.Empty : (string)relationRow[col];
                                                    var cmpRet = ValueComparer.Compare(pastedheaderVal, cs);
                                                    if (cmpRet == 0)
                                                    {
                                                        break;
                                                    }
                                                    relationRow[col] = (pastedheaderVal == null) ? DBNull.Value : pastedheaderVal;
                                                    modified = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // A heading cell that changed nothing returns NoChange at
                                    // once. A change refreshes the child controller, and the
                                    // method still returns NoChange at the end.
                                    if (modified)
                                    {
                                        this.Controller.ChildTableController.DataRefresh();
                                    }
                                    else
                                    {
                                        return result;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region update rows

                                    // we are updating single rows, so lets search through the property list
                                    // until we find a match the first match will suffice.

                                    DataRow sourceRow = null;
                                    // Picks which source row and which attribute Column the single
                                    // cell addresses. The two offsets swap roles between the two
                                    // layouts.
                                    int colsOffset = 0;
                                    // Get source Row and column offset
                                    if (invertedTable)
                                    {
                                        // Inverted: the sheet column chooses the record, and the
                                        // sheet row, less the description offset, chooses the
                                        // attribute. With a description, a cell at rowOffset 3,
                                        // columnOffset 2 looks up the row at offset 2 and Column
                                        // 2.
                                        sourceRow = this.Controller.FindRowFromRowOffset(this._tableDataRow, columnToUpdate);
                                        colsOffset = rowToUpdate - invertedTableNameColumnIndex;
                                    }
                                    else
                                    {
                                        // Standard: the sheet row chooses the record and the sheet
                                        // column the attribute, so rowOffset 3, columnOffset 1
                                        // looks up the row at offset 3 and Column 1.
                                        sourceRow = this.Controller.FindRowFromRowOffset(this._tableDataRow, rowToUpdate);
                                        colsOffset = columnToUpdate;
                                    }

                                    // When no source row or parent row is found, nothing is
                                    // written and NoChange is returned.
                                    if (sourceRow != null)
                                    {
                                        DataRow sourceRowChild = sourceRow.GetParentRow(Controller.ListToChildRelation);
                                        DataRow sourceTableRow = sourceRow.GetParentRow(Controller.TableToListRelation);
                                        if (sourceRowChild != null && sourceTableRow != null)
                                        {
                                            DataRow[] properties = sourceTableRow.GetChildRows(Controller.TableToAttributeRelation);
                                            if (properties != null)
                                            {
                                                // Ignored attributes, and unit attributes in some
                                                // cases, continue the scan. Any other attribute at
                                                // the matching Column ends the method through one of
                                                // the returns below.
                                                foreach (DataRow property in properties)
                                                {
                                                    bool ignored = (bool)property["Ignored"];
                                                    int propertyColIndex = (int)property["Column"];
                                                    if (propertyColIndex == colsOffset)
                                                    {
                                                        // An ignored attribute is not written to the data;
                                                        // the raw cell value is kept in the owner's
                                                        // TableBlankColContents instead.
                                                        if (ignored)
                                                        {
                                                            // Both IDs default to -1. A missing or non-integer
                                                            // ID leaves its value at -1, so nothing is stored
                                                            // for it.
                                                            int propID = -1;
                                                            int paramID = -1;
                                                            try
                                                            {
                                                                propID = (int)property["ID"];
                                                                paramID = (int)sourceRowChild["ID"];
                                                            }
                                                            catch
                                                            {
                                                                // ignored
                                                            }
							
                                                            if (paramID > -1 && propID > -1)
                                                            {
                                                                System.Collections.Generic.Dictionary<string,Dictionary<int,object>> list = null;
                                                                // The outer dictionary is created on first use and
                                                                // kept on the owner. Without an owner, nothing is
                                                                // stored.
                                                                if (Owner != null)
                                                                {
                                                                    if (Owner.TableBlankColContents == null)
                                                                    {
                                                                        Owner.TableBlankColContents = new System.Collections.Generic.Dictionary<string,Dictionary<int,object>>();
                                                                    }
                                                                    list = Owner.TableBlankColContents;
                                                                }
                                                                if (list != null)
                                                                {
                                                                    // The outer key joins the runtime type name of the
                                                                    // attribute row with its ID, so a row of type
                                                                    // DataRow with ID 12 gives DataRow12. The inner key
                                                                    // is the child row's ID, and a later edit of the
                                                                    // same cell overwrites the earlier value.
                                                                    string key = property.GetType().Name + propID.ToString();
                                                                    if (!list.ContainsKey(key))
                                                                    {
                                                                        list[key] = new Dictionary<int,object>();
                                                                    }
                                                                    System.Collections.Generic.Dictionary<int,object> paramList = list[key];
                                                                    if (range != null)
                                                                    {
                                                                        // Stores the range's Value2 as read again from
                                                                        // Excel.
                                                                        paramList[paramID] = range.Value2;
                                                                    }
                                                                }
                                                            }
                                                            // The scan continues with the next attribute, so an
                                                            // ignored column by itself never produces Success or
                                                            // Failed.
                                                            continue;
                                                        }
									
                                                        string propertyName = (string)property["Attribute"];
                                                        DataColumn destPropertyCol = sourceRowChild.Table.Columns[propertyName];
                                                        // The scalar cell value is written as is; unlike the
                                                        // multi-cell path, an empty string is not turned
                                                        // into null here.
                                                        object pastedVal = val;
									
                                                        bool rowMatch = false;

                                                        // A read-only column skips every write, leaving
                                                        // rowMatch false so that the cell is reset from the
                                                        // data below.
                                                        if (!destPropertyCol.ReadOnly)
                                                        {
                                                            // A column named Units, compared without regard to
                                                            // case, is validated against the variable's list of
                                                            // allowed units instead of being written directly.
                                                            if (String.Compare(destPropertyCol.ColumnName, "Units", true) == 0)
                                                            {
                                                                String path = sourceRowChild["Path"].ToString();
                                                                String _units = String.Empty;
                                                                // The variable is found by parsing the child row's
                                                                // Id column as an integer. When no variable comes
                                                                // back, the units are written through the generic
                                                                // path below.
                                                                IVariable var = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.GetVariable(Int32.Parse(sourceRowChild["Id"].ToString()));
                                                                if (var != null)
                                                                {
                                                                    // When the variable's simulation is inactive, the
                                                                    // change is only logged as a warning. UpdateFromData
                                                                    // is called and the scan moves on without storing
                                                                    // the units.
                                                                    if (!var.Simulation.Active)
                                                                    {
                                                                        string msg = Global.GetString("ActivateSimToChangeUnits", Global.TgtResStr.messageBox, "TableWrapper");
                                                                        string caption = Global.GetString("SimNotActive", Global.TgtResStr.messageBoxTitle, "TableWrapper");
                                                                        log.Warn(msg);
                                                                        
                                                                        UpdateFromData();
                                                                        continue;
                                                                    }
                                                                    

                                                                    // The unit list comes from the variable's Node after
                                                                    // casting it to ZALDETIACacheVariable. With no list,
                                                                    // the generic write below handles the cell.
                                                                    ReadOnlyCollection<String> _unitslst = (var as BelneLia.ASWXL.ZALDETIA.ZALDETIACacheVariable).Node.UnitsList;
                                                                    if (_unitslst != null)
                                                                    {
                                                                        // Matches are counted ignoring case, and an
                                                                        // exact-case match wins. Example with the list kg,
                                                                        // KG, m: KG picks KG, and M picks m as the only
                                                                        // match. Kg matches two entries with no exact one,
                                                                        // so it is rejected.
                                                                        int matching = 0;
                                                                        bool exactMatch = false;
                                                                        for (int i = 0; i < _unitslst.Count; i++)
                                                                        {
                                                                            if (String.Compare(_unitslst[i], Convert.ToString(range.Value2), true) == 0)
                                                                            {
                                                                                matching++;
                                                                                // Until an exact match is found, each
                                                                                // case-insensitive match replaces the candidate. The
                                                                                // candidate is therefore the exact match if one
                                                                                // exists, and otherwise the last case-insensitive
                                                                                // one.
                                                                                if (!exactMatch) _units = _unitslst[i];
                                                                                if (String.Compare(_unitslst[i], Convert.ToString(range.Value2), false) == 0)
                                                                                {
                                                                                    exactMatch = true;
                                                                                }
                                                                            }
                                                                        }

                                                                        // Without an exact match, the candidate is kept only
                                                                        // when it is the single case-insensitive match.
                                                                        if (matching != 1 && !exactMatch) _units = String.Empty;

                                                                        // An unknown or ambiguous unit shows a standard
                                                                        // Windows Forms message box built from three
                                                                        // resource strings separated by blank lines, then
                                                                        // calls UpdateFromData.
                                                                        if (String.IsNullOrEmpty(_units))
                                                                        {

                                                                            StringBuilder errprmpntxt = new StringBuilder();
                                                                            errprmpntxt.Append(Global.GetString("UnitConvert1", Global.TgtResStr.messageBox, "TableWrapper"));
                                                                            errprmpntxt.AppendLine("");
                                                                            errprmpntxt.AppendLine("");
                                                                            errprmpntxt.Append(Global.GetString("UnitConvertFromTable", Global.TgtResStr.messageBox, "TableWrapper"));
                                                                            errprmpntxt.AppendLine("");
                                                                            errprmpntxt.AppendLine("");
                                                                            errprmpntxt.Append(Global.GetString("UnitConvertFromOrganizer", Global.TgtResStr.messageBox, "TableWrapper"));
                                                                            String errRescaption = Global.GetString("InvalidUnits", Global.TgtResStr.messageBoxTitle, "TableWrapper");
                                                                            DialogResult errdialogResult = System.Windows.Forms.MessageBox.Show(errprmpntxt.ToString(), errRescaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                                                            UpdateFromData();
                                                                        }
                                                                        else
                                                                        {
                                                                            // LockUpdates is cleared only for the assignment and
                                                                            // then restored to its earlier value, so the
                                                                            // simulation's lock state is unchanged afterwards.
                                                                            bool lockUpdate = var.Simulation.LockUpdates;
                                                                            var.Simulation.LockUpdates = false;
                                                                            sourceRowChild["Units"] = _units;
                                                                            var.Simulation.LockUpdates = lockUpdate;
                                                                            // After a valid unit change, the sheet is refreshed
                                                                            // from the data and the scan continues; result stays
                                                                            // as it was.
                                                                            UpdateFromData();
                                                                            continue;
                                                                        }
                                                                    }                                                        
                                                                }
                                                            }

                                                            // If row not found then update will fail.
                                                            try
                                                            {
                                                                // If the compare or the write throws, rowMatch keeps
                                                                // its last value. For a differing cell that is
                                                                // false, which leads to the reset below.
                                                                object cs = sourceRowChild[destPropertyCol];
                                                                var cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                                rowMatch = (cmpRet == 0);
                                                                if (!rowMatch)
                                                                {
                                                                    if (result == UpdateErrors.NoChange)
                                                                        result = UpdateErrors.Success;

                                                                    // A null value becomes DBNull. Unlike in the
                                                                    // multi-cell loops, this write is not wrapped in
                                                                    // BeginEdit and EndEdit.
                                                                    sourceRowChild[destPropertyCol] = (pastedVal == null) ? DBNull.Value : pastedVal;
                                                                    // check to see if changed
                                                                    cs = sourceRowChild[destPropertyCol];
                                                                    cmpRet = ValueComparer.Compare(pastedVal, cs, 1E-06);
                                                                    rowMatch = (cmpRet == 0);
                                                                }
                                                            }
                                                            catch
                                                            {

                                                            }

                                                            // Logged through Convert.ToString, which accepts a
                                                            // null value.
                                                            if (!rowMatch && log.IsInfoEnabled)
                                                            {
                                                                log.Info(Global.GetString("TableRowFailedStoreVal", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), Convert.ToString(pastedVal), propertyName));
                                                            }
                                                        }

                                                        // The first attribute whose value matches or is
                                                        // stored refreshes the child controller and ends the
                                                        // method with NoChange or Success.
                                                        if (rowMatch)
                                                        {
                                                            this.Controller.ChildTableController.DataRefresh();
                                                            return result;
                                                        }
                                                        else
                                                        {
                                                            // A value that is not stored fails the edit. The
                                                            // cell is overwritten with what the data holds, with
                                                            // the offsets ordered as in the multi-cell paths.
                                                            result = UpdateErrors.Failed;
										
                                                            try
                                                            {
                                                                int rowOffset2 = (int)sourceRow["RowOffset"];
                                                                if (invertedTable)
                                                                {
                                                                    _tableRangeObject.SetValueOffset(invertedTableNameColumnIndex + propertyColIndex, rowOffset2, sourceRowChild[destPropertyCol]);
                                                                }
                                                                else
                                                                {
                                                                    _tableRangeObject.SetValueOffset(rowOffset2, propertyColIndex, sourceRowChild[destPropertyCol]);
                                                                }
                                                                return result;
                                                            }
                                                            catch
                                                            {
                                                                if (log.IsInfoEnabled) log.Info(Global.GetString("UnableToResetValue", Global.TgtResStr.log, "TableWrapper", _tableData.TableName, _tableDataRow.ToString(), propertyName));
                                                            }
                                                            // If the reset throws, the failure is logged and
                                                            // Failed is still returned.
                                                            return result;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }

                            }
                        }
                    }
                }
                finally
                {
                    // Restores the event flag and lowers both counters raised at entry, on every
                    // exit path including exceptions.
                    this.IgnoreEventsFromDataTable = restorePrev;
                    Controller.ChildTableController.SuspendDataRefresh--;
                    Global.Application.SuspendUpdates--;
                }
                // Reached when no branch returned earlier: no table range, a single cell with no
                // definition row, source row or matching attribute, or a changed heading cell.
                return result;
		
            }
            #endregion
        }
        #endregion
    }
    #endregion
}

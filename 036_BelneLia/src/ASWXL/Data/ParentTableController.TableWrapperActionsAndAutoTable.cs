/*
 * Keeps a table's Excel range and its DataTable rows in step, turns a selection into table
 * coordinates, and builds tables automatically from cell comments. When the DataTable changes, the
 * TableWrapper handlers map each non-ignored attribute to a cell offset, allowing for flipped
 * layouts and a title row, and write the value into the range. While writing they raise
 * IgnoreEventsFromDataTable and ignoreEventsFromExcel, and afterwards restore them, so a nested
 * DataTable event is dropped. The user-action methods pass this wrapper's _tableDataRow on to the
 * controller. SummaryGridAutoTable holds a sheet name and corner cells, reports readiness through
 * Status, and hands the resolved range to CreateAutoTableFromCommentPaths.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Microsoft.Office.Interop.Excel;

using log4net;
using log4net.Config;

using BelneLia.ASWXL;
using BelneLia.ASWXL.Collections;


namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// A controller interface for tables
	/// </summary>
	abstract public partial class ParentTableController : BaseTableController
	{
		/// <summary>
		/// handler class for table ranges
		/// </summary>
		public partial class TableWrapper : IDisposable, ISerializable, IDeserializationCallback
		{
			#region Constants
			/// <summary>
			/// One logger per declaring type; the event handlers below use it only for debug
			/// messages when they skip an event.
			/// </summary>
			static private readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
			#endregion


			/// <summary>
			/// This method converts a value from string to integer if this value is of integer type
			/// </summary>
			/// <param name="value"></param>
			/// <param name="varRow">Variable Row in ModelVariableTable</param>
			/// <param name="attribute"></param>
			/// <returns></returns>
			private object ConvertToInteger(object value, DataRow varRow, string attribute)
			{
				// Only the "Value" attribute is converted; a null value or any other attribute is
				// returned as is. The result is a rounded double, not an int: Math.Round uses
				// banker's rounding, so 3.6 gives 4.0 and 2.5 gives 2.0.
				object valueToUpd = value;
				if (value == null || !attribute.Equals("Value"))
					return valueToUpd;

				try
				{
					// A model variable row carries its own Type, but a tag variable row has none,
					// so its type is found through the Tag2Model row whose TagName matches the
					// variable's Name.
					if (varRow is ASWXLData.ModelVariableRow)
					{
						string type = (varRow as ASWXLData.ModelVariableRow).Type;
						if (type != null && type.Equals("Integer"))
						{
							valueToUpd = Math.Round(Convert.ToDouble(value));
						}
					}
					else if (varRow is ASWXLData.TagVariableRow)
					{
						string varName = (string)varRow["Name"];
						Workbook wb = Global.Application.ActiveWorkbook;
						System.Data.DataTable dtTag2Modl = wb?.DataSetController?.Tag2ModelController?.DataTable;
						if (dtTag2Modl != null)
						{
							// Rows are looked up by primary key values 0 through count-1. The
							// search stops at the first row with a matching TagName, whether or
							// not its model type is Integer.
							for (int i = 0, count = dtTag2Modl.Rows?.Count ?? 0; (i < count); i++)
							{
								ASWXLData.Tag2ModelRow row = dtTag2Modl.Rows.Find(i) as ASWXLData.Tag2ModelRow;
								if (row.TagName.Equals(varName))
								{
									string type = row?.ModelVariableRow?.Type;
									if (type != null && type.Equals("Integer"))
									{
										valueToUpd = Math.Round(Convert.ToDouble(value));
									}
									break;
								}
							}
						}
					}
				}
				catch (Exception)
				{
				}

				return valueToUpd;
			}

			public void UpdateFromData()
			{
				// Copies this table's parent row into the Excel range through the controller.
				Controller.UpdateRangeFromTable(_tableRangeObject.UnderlyingObject, _tableData.Rows[_tableDataRow]);
			}

			#region ISerializable Members
			/// <summary>
			/// Explicit IDisposable delegates to the public Dispose and then stops the finalizer
			/// from running a second cleanup.
			/// </summary>
			void IDisposable.Dispose()
			{
				Dispose();
				GC.SuppressFinalize(this);
			}
			void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// Serialization is delegated to PersistAssist.
				PersistAssist.Serialize(this, info, context);
			}
			public void OnDeserialization(Object sender)
			{
			    // If deserialization gave no range, it is rebuilt from the address the controller
			    // stores for this table. An empty or unresolvable address leaves Range null.
			    if (Range == null)
			    {
			        if (Controller != null)
			        {
			            var address = Controller.GetTableRange(_tableDataRow);
			            if (address != null && address.Length > 0)
			            {
			                var r = RangeManager.GetRangeFromAddress(Controller.Owner.Workbook, address);
			                if (r != null)
			                {
			                    SetRange(r);
			                }
			            }
			        }
			    }
			    else
			    {
			        //Make sure no other table uses this range as well. In case of such conflict, delete the existing table.
			        //Only the latest deserialized table is loaded.
			        RangeManager rMgr = Owner.RangeManager;
			        // When a range already exists, every other range registered to this wrapper as
			        // owner is removed, so the last one deserialized is the only one left.
			        BelneLia.ASWXL.Ranges.Range[] rAry = rMgr.GetRangesWithOwner(this as IRangeOwner);
			        foreach (BelneLia.ASWXL.Ranges.Range r in rAry)
			        {
			            if (r != this.Range)
			                rMgr.RemoveRange(r);
			        }
			    }
				// Initialize runs on both paths. The row and column counts are then cached from
				// the underlying range, if there is one.
				Initialize();
				if (_tableRangeObject != null)
				{
					_rows = _tableRangeObject.UnderlyingObject.Rows.Count;
					_cols = _tableRangeObject.UnderlyingObject.Columns.Count;
				}
			}
			#endregion
			#region Event Handlers
			//Update Range on event from DataTable
			internal void OnChildTableColumnChanged(object sender, DataColumnChangeEventArgs e, DataRow varListRow)
			{
				// Re-entrancy guard: writing to the range can raise further DataTable events, and
				// these are logged and dropped while the flag is set.
				if (IgnoreEventsFromDataTable)
				{
					if (log.IsDebugEnabled)
					{
						log.Debug(Global.GetString("IgnoreTableRowChangeOfColEvent", Global.TgtResStr.log,
							"TableWrapper", new string[] { _tableData.TableName, _tableDataRow.ToString(), e.Column.ColumnName } ));
					}
					return;
				}
				IgnoreEventsFromDataTable = true;

				// The Excel flag is saved and restored rather than cleared, so an outer caller
				// that had it set keeps it set.
				bool oldIgnoreEventsFromExcel = ignoreEventsFromExcel;
				ignoreEventsFromExcel = true;

				DataRow row = e.Row;
				if (row != null)
				{
					DataRow varTableRow = _tableData.Rows.Find(_tableDataRow);
                    // In a flipped table, variables run along columns. The variable's RowOffset
                    // becomes the column, and the attribute's Column moves down by one when there
                    // is a title. Example: title present, attribute Column 2, RowOffset 5: flipped
                    // writes at (3, 5), unflipped at (5, 2).
                    bool flipTable = Controller.GetFlipTableStatus(varTableRow);
					int rowOffsetForTitle = Controller.HasTitle(varTableRow) ? 1 : 0;


					DataRow[] children = varTableRow.GetChildRows(Controller.TableToAttributeRelation);
					if (children != null)
					{
						// This iterates over the names in the Attribute column in the sub table (VarTable2Selector)
						foreach (DataRow childRow in children)
						{
							// Attributes marked Ignored have no cell in the range and are skipped.
							if (!(bool)childRow["Ignored"])
							{
								string columnName = (string)childRow["Attribute"];
								// Only the attribute named like the changed column is written. The
								// loop stops at the first match.
								if (columnName == e.Column.ColumnName)
								{
									// Don't change the table ranges
									if (string.Compare(columnName, "Ranges") == 0 && Controller.ModifyingTableRanges)
										break;
									// Determine the row offset for the variable
									int rowOffset = (int)varListRow["RowOffset"];
									int colOffset = (int)(childRow["Column"]);
									object varValue = row[e.Column];
									// Set the range value
									bool updated = false;
									try
									{
										if(flipTable)
										{
											// Exceptions from the cell write are swallowed, so a
											// failed write still reaches the flag reset below.
											updated = Range.SetValueOffset(rowOffsetForTitle + colOffset, rowOffset, varValue);
										}
										else
										{
											updated = Range.SetValueOffset(rowOffset, colOffset, varValue);
										}
									}
									catch
									{
									}
									break;
								}

							}
						}
					}
				}
				// This handler has no finally block: the flags are reset only when the code above
				// completes.
				IgnoreEventsFromDataTable = false;
				ignoreEventsFromExcel = oldIgnoreEventsFromExcel;
			}
			/// <summary>
			/// A whole-row change writes every non-ignored attribute of the row into its cell,
			/// using the same offset mapping as the column handler. The finally block restores both
			/// flags even when a write throws.
			/// </summary>
			internal void OnVariableTableRowChanged(object sender, DataRowChangeEventArgs e, DataRow varListRow)
			{
				if (IgnoreEventsFromDataTable)
				{
					if (log.IsDebugEnabled)
					{
						log.Debug(Global.GetString("IgnoringDataTableRowChangeEvent", Global.TgtResStr.log,
							"TableWrapper", new string[] { _tableData.TableName, _tableDataRow.ToString() }));
					}
					return;
				}
				IgnoreEventsFromDataTable = true;

				bool oldIgnoreEventsFromExcel = ignoreEventsFromExcel;
				ignoreEventsFromExcel = true;
				try
				{

				DataRow row = e.Row;
				if (row != null)
				{
					DataRow varTableRow = _tableData.Rows.Find(_tableDataRow);
                    bool flipTable = Controller.GetFlipTableStatus(varTableRow);
					int rowOffsetForTitle = Controller.HasTitle(varTableRow) ? 1 : 0;

					DataRow[] children = varTableRow.GetChildRows(Controller.TableToAttributeRelation);
					if (children != null)
					{
						foreach (DataRow childRow in children)
						{
							if (!(bool)childRow["Ignored"])
							{
								// The value is read from the changed row by the attribute's name.
								// Each child row of the table supplies one attribute and its
								// column.
								object varValue = row[(string)childRow["Attribute"]];
								// Determine the row offset for the variable
								int rowOffset = (int)varListRow["RowOffset"];
								int colOffset = (int)childRow["Column"];

								if (flipTable)
								{
									Range.SetValueOffset(rowOffsetForTitle + colOffset, rowOffset, varValue);
								}
								else
								{
									// Set the range value
									Range.SetValueOffset(rowOffset, colOffset, varValue);
								}
							}
						}
					}
				}
				}
				finally
				{
					IgnoreEventsFromDataTable = false;
					ignoreEventsFromExcel = oldIgnoreEventsFromExcel;
				}
			}
			/// <summary>
			/// Like the row-changed handler, but the source row is passed in directly and listRow
			/// supplies the RowOffset. Nothing is written when childRow is null.
			/// </summary>
			internal void UpdateChildRow(DataRow childRow, DataRow listRow)
			{
				if (IgnoreEventsFromDataTable)
				{
					if (log.IsDebugEnabled)
					{
						log.Debug(Global.GetString("IgnoringDataTableRowChangeEvent", Global.TgtResStr.log,
							"TableWrapper", new string[] { _tableData.TableName, _tableDataRow.ToString() }));
					}
					return;
				}
				IgnoreEventsFromDataTable = true;

				bool oldIgnoreEventsFromExcel = ignoreEventsFromExcel;
				ignoreEventsFromExcel = true;
				try
				{

				if (childRow != null)
				{
					DataRow varTableRow = _tableData.Rows.Find(_tableDataRow);
                    bool flipTable = Controller.GetFlipTableStatus(varTableRow);
					int rowOffsetForTitle = Controller.HasTitle(varTableRow) ? 1 : 0;

					DataRow[] children = varTableRow.GetChildRows(Controller.TableToAttributeRelation);
					if(children != null)
					{
						foreach (DataRow chRow in children)
						{
							if (!(bool)chRow["Ignored"])
							{
								object varValue = childRow[(string)chRow["Attribute"]];
								// Determine the row offset for the variable
								int rowOffset = (int)listRow["RowOffset"];
								int colOffset = (int)chRow["Column"];

								if (flipTable)
								{
									Range.SetValueOffset(rowOffsetForTitle + colOffset, rowOffset, varValue);
								}
								else
								{
									// Set the range value
									Range.SetValueOffset(rowOffset, colOffset, varValue);
								}
							}
						}
					}
				}

				}
				finally
				{
					IgnoreEventsFromDataTable = false;
					ignoreEventsFromExcel = oldIgnoreEventsFromExcel;
				}
			}
			#endregion
			#region User Actions
			public void FindActiveSelectionInMVO (Microsoft.Office.Interop.Excel.Range selRange)
			{
				String moniker;
				DataRow selRow = Controller.ParentDataTable.Rows.Find(_tableDataRow);
                bool flipTableStatus = Controller.GetFlipTableStatus(selRow);
				int rowOffset;
				// The selection's offset is taken along the variable axis: its column offset in a
				// flipped table, its row offset otherwise.
				if (flipTableStatus)
				{
					rowOffset = RangeManager.GetColOffset(_tableRangeObject.UnderlyingObject, selRange);
				}
				else
				{
					rowOffset = RangeManager.GetRowOffset(_tableRangeObject.UnderlyingObject, selRange);
				}
				DataRow listRow = Controller.FindRowFromRowOffset(_tableDataRow, rowOffset);
				if (listRow != null)
				{
					// A variable at that offset gives a moniker of the form "ChildTable|ChildID".
					// With no variable, the moniker is just the child table name, selecting the
					// table itself.
					moniker = String.Format("{0}|{1}", Controller.ChildTable, listRow["ChildID"]);
				}
				else
				{
					moniker = Controller.ChildTable;
				}
				if (Global.Application.Organizer == null)
				{
					// The organizer is built on demand so that SelectMoniker always has a target.
					Global.Application.ConstructModelVariableOrganizer();
				}
				Global.Application.Organizer.SelectMoniker(moniker);
				return;
			}
			public void CreateTableTemplate()
			{
				// These user actions only forward this wrapper's _tableDataRow key to the matching
				// controller method.
				Controller.CreateTableTemplate(_tableDataRow);
			}
			public void ResetOriginalTableRange()
			{
				Controller.ResetOriginalTableRange(_tableDataRow);
			}
			public void RestoreTable(bool tryAutomatic = false)
			{
				Controller.RestoreTable(_tableDataRow, tryAutomatic);
			}
			public void ModifyTable()
			{
				Controller.ModifyTable(_tableDataRow);
			}
			public void DuplicateTable()
			{
				// The duplicate is made in the active workbook.
				Controller.DuplicateTable(Global.Application.ActiveWorkbook, null, _tableDataRow);
			}
			public void MoveTable()
			{
				Controller.MoveTable(_tableDataRow);
			}
			public void DeleteTable(bool force)
			{
				// A single table is deleted through the controller's multi-table removal, wrapped
				// in a one-item array.
				Controller.RemoveTables(new int[] { _tableDataRow }, force);
			}
			public void DeleteRows(int[] rows)
			{
				Controller.RemoveRowsFromTable(_tableDataRow, rows);
			}
			public void InsertBlankRow(int index)
			{
				Controller.InsertBlankRow(_tableDataRow, index);
			}
			public void InsertNewRow(int index)
			{
				Controller.InsertNewRow(_tableDataRow, index);
			}
			public void InsertNewColumn(int index)
			{
				Controller.InsertNewColumn(_tableDataRow, index);
			}
			public void InsertBlankColumn(int index)
			{
				Controller.InsertBlankColumn(_tableDataRow, index);
			}
			public void DeleteColumns(int[] cols)
			{
				Controller.RemoveColsFromTable(_tableDataRow, cols);
			}

			#endregion
			private void Range_AddressChange(object sender, EventArgs e)
			{
				DataRow tableRow = _tableData.Rows.Find(_tableDataRow);
				if (tableRow != null)
				{
					// The new address is stored in the table row before the controller is told, so
					// UpdateRangeAddress reads the current address.
					tableRow["Range"] = _tableRangeObject.Address;
					Controller.UpdateRangeAddress(tableRow);
				}
			}

			public HitTestInfo HitTest(Microsoft.Office.Interop.Excel.Range intersect)
			{
				// Without a range or data table, an empty HitTestInfo is returned.
				if (this.Range == null)
					return new HitTestInfo();

				if (this.DataTable == null)
					return new HitTestInfo();

				TableHitTest hitTest = TableHitTest.None;
				IntArray rowArray = new IntArray();
				IntArray colArray = new IntArray();

				DataRow tableRow = DataTable.Rows.Find(DataRow);
				if (tableRow != null)
				{
					DataColumn tableColumn = null;
					tableColumn = tableRow.Table.Columns["HasDescriptionRow"];
					// Defaults differ when the column is null: a missing description flag means no
					// title row, while a missing header flag means a header row is present.
					bool title = !tableRow.IsNull(tableColumn) && (bool)tableRow[tableColumn];

					tableColumn = tableRow.Table.Columns["HasHeaderRow"];
					bool headers = tableRow.IsNull(tableColumn) || (bool)tableRow[tableColumn];

					bool transpose = Controller.GetFlipTableStatus(tableRow);

					// Area positions below are made relative to the table's top-left cell, so 0 is
					// the table's first row or column.
					int tableRow0 = this.Range.UnderlyingObject.Row;
					int tableColumn0 = this.Range.UnderlyingObject.Column;

					Areas tableAreas = intersect.Areas;
					// Excel's Areas collection is 1-based. Indices from several areas are merged,
					// and Contains keeps each index only once.
					for (int areaIndex = 1, areaCount = tableAreas.Count; areaIndex <= areaCount; areaIndex++)
					{
						Microsoft.Office.Interop.Excel.Range tableArea = tableAreas[areaIndex];

						int startRow = 0, startColumn = 0;
						int localRow = tableArea.Row - tableRow0;
						int localColumn = tableArea.Column - tableColumn0;
						int rowCount = tableArea.Rows.Count;
						int columnCount = tableArea.Columns.Count;

						if (!transpose)
						{
							// In the normal layout, title and header rows sit above the data, and
							// startRow counts them. Example: title and headers give startRow 2. An
							// area at localRow 0 spanning 3 rows flags Title and Header and yields
							// data indices -2, -1 and 0, of which only 0 is kept.
							startRow = (headers ? 1 : 0) + (title ? 1 : 0);

							if (localRow < startRow)
							{
								if (title)
								{
									if (headers)
									{
										// A multi-row area starting at row 0 covers both the title
										// and the header row. A single row at 0 is only the title,
										// and row 1 is only the header.
										if (localRow == 0 && rowCount > 1)
										{
											hitTest |= TableHitTest.Title;
											hitTest |= TableHitTest.Header;
										}
										else if (localRow == 0 && rowCount == 1)
										{
											hitTest |= TableHitTest.Title;
										}
										else if (localRow == 1)
										{
											hitTest |= TableHitTest.Header;
										}
									}
									else if (localRow == 0 && rowCount > 0)
									{
										hitTest |= TableHitTest.Title;
									}
								}
								else if (headers && localRow == 0 && rowCount > 0)
								{
									hitTest |= TableHitTest.Header;
								}
							}

							for (int r = 0; r < rowCount; r++)
							{
								int tableRowIndex = localRow - startRow + r;
								if (tableRowIndex >= 0 && !rowArray.Contains(tableRowIndex))
								{
									rowArray.Add(tableRowIndex);
								}
							}
							// Columns have no header offset in the normal layout, so local column
							// indices are used as they are.
							for (int c = 0; c < columnCount; c++)
							{
								int tableColumnIndex = localColumn + c;
								if (tableColumnIndex >= 0 && !colArray.Contains(tableColumnIndex))
								{
									colArray.Add(tableColumnIndex);
								}
							}
						}
						else
						{
							// Transposed: the title stays as the top row, but headers become the
							// first column. Sheet rows therefore go into colArray and sheet
							// columns into rowArray. Example: headers only, an area at localColumn
							// 0 two columns wide flags Header and adds row 0, while the header
							// column's -1 is dropped.
							startRow = (title ? 1 : 0);
							startColumn = (headers ? 1 : 0);

							if (localRow < startRow)
							{
								if (title && localRow == 0 && rowCount > 0)
								{
									hitTest |= TableHitTest.Title;
								}
							}
							if (localColumn < startColumn)
							{
								if (headers && localColumn == 0 && columnCount > 0)
								{
									hitTest |= TableHitTest.Header;
								}
							}

							for (int r = 0; r < rowCount; r++)
							{
								int tableRowIndex = localRow - startRow + r;
								if (tableRowIndex >= 0 && !colArray.Contains(tableRowIndex))
								{
									colArray.Add(tableRowIndex);
								}
							}
							for (int c = 0; c < columnCount; c++)
							{
								int tableColumnIndex = localColumn - startColumn + c;
								if (tableColumnIndex >= 0 && !rowArray.Contains(tableColumnIndex))
								{
									rowArray.Add(tableColumnIndex);
								}
							}
						}
					}

					// The Row and Column flags are set only when matching indices were found, and
					// the lists are sorted ascending.
					if (rowArray.Count != 0)
					{
						rowArray.Sort();
						hitTest |= TableHitTest.Row;
					}
					if (colArray.Count != 0)
					{
						colArray.Sort();
						hitTest |= TableHitTest.Column;
					}
				}

				return new HitTestInfo(hitTest, rowArray.ToArray(), colArray.ToArray());
			}

			private void CacheRange()
			{
				// An `as` cast: a value that isn't an array, such as a single cell's scalar,
				// leaves the cache null.
				cachedRangeValues = _tableRangeObject.Value as System.Array;
			}
			private void ClearCache()
			{
				cachedRangeValues = null;
			}
		}

	}

	/// <summary>
	/// This class generates table (or tables for 2D table) based on the paths in the comments that are saved 
	/// along with the start and end points of a table generated by User
	/// </summary>
	class SummaryGridAutoTable
	{
		/// <summary>
		/// An explicitly assigned workbook. While it is null, Wb falls back to the active workbook.
		/// </summary>
		private Workbook _wb;
		private int _numVarsAdded = 0;
		private int _numVarsExistedAlready = 0;
		/// <summary>
		/// Summed from the cell counts of the ranges CreateAutoTableFromCommentPaths returns.
		/// CreateTable never resets it, so repeated calls add up.
		/// </summary>
		private int _numVarsNotInSim = 0;		
		/// <summary>
		/// Null until CreateTable succeeds. Status treats non-null as success before it looks at
		/// any error text.
		/// </summary>
		private List<int> _lstModelVarTableCreatedIds;
		private string _errorDesc = string.Empty;
		
		internal enum TableCreationStatus
		{
			IncompleteInformation,
			ReadyToCreateTable,
			TableCreatedSuccessfully,
			ErrorCreatingTable
		};

		/// <summary>
		/// The arguments come in row-then-column order for each corner, and the properties store
		/// them as longs.
		/// </summary>
		public SummaryGridAutoTable(int topLeftRow, int topLeftCol, int bottomRightRow, int bottomRightCol, string sheetName)
		{
			TopLeftRow = topLeftRow;
			TopLeftCol = topLeftCol;
			BottomRightCol = bottomRightCol;
			BottomRightRow = bottomRightRow;
			SheetName = sheetName;
		}

		public long TopLeftCol { get; set; }
		public long TopLeftRow { get; set; }
		public long BottomRightCol { get; set; }
		public long BottomRightRow { get; set; }
		public string SheetName { get; set; }
		public bool Ignore { get; set; }
		public string ErrorDesc { get; set; }

		public TableCreationStatus Status
		{
			get
			{
				// All four coordinates must be at least 1 (Excel is 1-based), and both a sheet
				// name and a workbook are required. Otherwise the information is incomplete.
				if (TopLeftCol > 0 && TopLeftRow > 0 &&
					BottomRightCol > 0 && BottomRightRow > 0 &&
					!string.IsNullOrEmpty(SheetName) && Wb != null)
				{
					if (_lstModelVarTableCreatedIds != null)
						return TableCreationStatus.TableCreatedSuccessfully;

					// This reads the public ErrorDesc property and _errorDesc, where CreateTable
					// records its errors.
					if (string.IsNullOrEmpty(ErrorDesc) && string.IsNullOrEmpty(_errorDesc))
						return TableCreationStatus.ReadyToCreateTable;
					else
						return TableCreationStatus.ErrorCreatingTable;
				}
				else
					return TableCreationStatus.IncompleteInformation;
			}
		}

		public Workbook Wb
		{
			get
			{
				// Errors reading the active workbook are swallowed and give null.
				if (_wb != null)
					return _wb;

				Workbook wb = null;
				try
				{
					wb = Global.Application.ActiveWorkbook;
				}
				catch
				{ }

				return wb;
			}
			set
			{
				_wb = value;
			}
		}

		public Microsoft.Office.Interop.Excel.Range GetRange(Microsoft.Office.Interop.Excel.Workbook excelWb)
		{
			if (excelWb == null)
				return null;

			Microsoft.Office.Interop.Excel.Range rng = null;

			try
			{
				// Corners below 1 are rejected. Any COM error below is swallowed and leaves the
				// result null.
				if (TopLeftRow < 1 || TopLeftCol < 1 || BottomRightRow < 1 || BottomRightCol < 1)
					return null;

				Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;

				foreach (Microsoft.Office.Interop.Excel.Worksheet wSheet in excelWb.Worksheets)
				{
					string sheetName = Reflection.COMUtil.GetProperty(wSheet, "Name") as String;
					// The sheet name match is ordinal, so case counts.
					if (String.CompareOrdinal(sheetName, SheetName) == 0)
					{
						excelSheet = wSheet; 
						break;
					}
				}

				if (excelSheet == null)
					return null;

				Microsoft.Office.Interop.Excel.Range rowsInWs = excelSheet.Cells as Microsoft.Office.Interop.Excel.Range;
				// Cells is indexed by [row, column], so each corner is a single cell, and the two
				// cells define the range.
				Microsoft.Office.Interop.Excel.Range topLeftRng = rowsInWs[TopLeftRow, TopLeftCol] as Microsoft.Office.Interop.Excel.Range;
				if (topLeftRng == null)
					return null;
				Microsoft.Office.Interop.Excel.Range bottomRightRng = rowsInWs[BottomRightRow, BottomRightCol] as Microsoft.Office.Interop.Excel.Range;
				if (bottomRightRng == null)
					return null;

				rng = RangeManager.GetRange(excelSheet, topLeftRng, bottomRightRng);
			}
			catch
			{ }
			return rng;
		}

		public Microsoft.Office.Interop.Excel.Range GetActiveWbRange()
		{
			Microsoft.Office.Interop.Excel.Workbook excelWb = null;

			try
			{
				excelWb = Global.Application.ActiveWorkbook.UnderlyingObject;
			}
			catch
			{}

			if (excelWb == null)
				return null;

			return GetRange(excelWb);
		}

		public void CreateTable(bool silent = false)
		{
			// Results from an earlier run are cleared first, so only a non-empty public ErrorDesc
			// can make Status report an error here. For example, ErrorDesc "x" ends with "Invalid
			// table location information".
			_lstModelVarTableCreatedIds = null;
			_errorDesc = string.Empty;

			if (Status != TableCreationStatus.ReadyToCreateTable)
			{
				_errorDesc = "Invalid table location information";
				return;
			}

			int rowOffsetForTitle = -1, colOffsetForTitle = -1;
			if (Wb == null || Wb.UnderlyingObject == null)
			{
				_errorDesc = "Workbook object is null";
				return;
			}
			Microsoft.Office.Interop.Excel.Worksheet wksht = null;
			foreach (Microsoft.Office.Interop.Excel.Worksheet ws in Wb.UnderlyingObject.Worksheets)
			{
				string sheetName = Reflection.COMUtil.GetProperty(ws, "Name") as String;
				if (sheetName == SheetName)
				{
					wksht = ws;
					break;
				}
			}
			if (wksht == null)
			{
				_errorDesc = "Could not find worksheet";
				return;
			}
			Microsoft.Office.Interop.Excel.Range rng = null;
			try
			{
				// The range spans the two corner cells. A failure is swallowed and leaves rng
				// null.
				rng = wksht.Range[wksht.Cells[TopLeftRow, TopLeftCol], wksht.Cells[BottomRightRow, BottomRightCol]];
			}
			catch
			{ }

            if (rng == null)
            {
                _errorDesc = "Error retrieving table range in Excel";
            }

			string strErrorDesc = string.Empty;
			Dictionary<string, Microsoft.Office.Interop.Excel.Range> retPath2MVObj = new Dictionary<string, Microsoft.Office.Interop.Excel.Range>();

            // The controller fills the title offsets, the path-to-range map and the error text
            // through the ref arguments, and returns the IDs of the tables it created.
            List<int> lstTableWrapperRetIds = this.Wb.DataSetController.ModelVariableController
                .ParentTableController.CreateAutoTableFromCommentPaths(this.Wb, rng, ref colOffsetForTitle, ref rowOffsetForTitle,
                ref retPath2MVObj, ref strErrorDesc, false);

            if (retPath2MVObj != null)
            {
                foreach (var kvp in retPath2MVObj)
                {
                    _numVarsNotInSim += kvp.Value.Count;
                }
            }


			// A null ID list is failure and copies the controller's error text. Any list, even an
			// empty one, marks success.
			if (lstTableWrapperRetIds == null)
			{
                _errorDesc = strErrorDesc;
				return;
			}
			else
			{
				_lstModelVarTableCreatedIds = lstTableWrapperRetIds;
			}
		}


		/// <summary>
		/// Tests only whether GetCellComment returns a non-empty string. In the default mode, the
		/// first such cell returns true. With allCellMustHavePaths, the first empty comment or
		/// error returns false. Example: comments "a", "" and "b" give true in the default mode and
		/// false in the all-cells mode. An empty range gives false.
		/// </summary>
		internal static bool ContainsAnyValidPaths(Microsoft.Office.Interop.Excel.Range rng, bool allCellMustHavePaths = false)
		{
			bool anyValidPathFound = false;

			foreach (Microsoft.Office.Interop.Excel.Range tempCell in rng.Cells)
			{
				if (tempCell == null)
					continue;

				string cellComment = string.Empty;
				try
				{
					cellComment = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController
						.ParentTableController.GetCellComment(tempCell);

				}
				catch
				{
					// In the default mode, a failed comment read counts as an empty comment and
					// the scan goes on.
					if (allCellMustHavePaths)
						return false;
				}

				if (!string.IsNullOrEmpty(cellComment))
				{
					anyValidPathFound = true;
					if (!allCellMustHavePaths)
						break;
				}
				else
				{
					if (allCellMustHavePaths)
					{
						anyValidPathFound = false;
						break;
					}
				}
			}

			return anyValidPathFound;
		}
	}
}

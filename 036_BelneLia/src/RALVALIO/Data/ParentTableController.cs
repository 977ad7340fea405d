/*
 * Turns Excel cells whose comments carry variable paths into tables, and runs the wizard sessions
 * that modify, restore, re-anchor or template an existing table. CreateAutoTableFromCommentPaths
 * reads each cell's comment and resolves the paths against the active simulation, adding variables
 * the model lacks. It then splits the cells into runs of resolved variables and creates one table
 * per run. Each table's cell formatting is preserved by pasting formats to a very hidden scratch
 * worksheet before the table is built and pasting them back afterwards. The three scratch-sheet
 * helpers find that sheet by the shared `_cTempWsForFormatting` name. Every dialog session first
 * checks ModifyTableFeature access and looks up both the table wrapper and its parent row by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using static BelneLia.ASWXL.Data.ASWXLData;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.ASWXL.Forms;
using System.Collections;
namespace BelneLia.ASWXL.Data
{
	public abstract partial class ParentTableController : BaseTableController
	{
		#region AutoTable

		/// <summary>
		/// Returns the ids of the tables it creates, or null when any step fails. The counters, the
		/// not-in-simulation map and errorDesc are results written back through ref. When silent is
		/// false a failure shows a message box; when silent is true it is only logged, apart from
		/// the later failures that just set errorDesc.
		/// </summary>
		public virtual List<int> CreateAutoTableFromCommentPaths(Workbook wb, Microsoft.Office.Interop.Excel.Range range,
																															ref int varsAdded, ref int varsExisted,
																															ref Dictionary<string, Microsoft.Office.Interop.Excel.Range> dicVarsNotInSim,
																															ref string errorDesc,
																															bool silent = false)
		{
			// These are reset before any early return, so a failed call reports zero counts and
			// only its own error. dicVarsNotInSim is assigned only on success, so after a failure
			// it keeps the caller's value.
			varsAdded = 0;
			varsExisted = 0;
			errorDesc = string.Empty;

			bool horizontal = false;
			if (range == null || wb == null)
			{
				errorDesc = Global.GetString("NullWorkbookOrRangeDetected", Global.TgtResStr.log, "BaseTableController");
				if (!silent)
				{
					ShowErrorMsg(errorDesc);
				}
				else
				{
					log.Error("Null workbook or range detected while attempting to create automatic table");
				}
				return null;
			}

			// Only a single contiguous area is handled; a multi-area selection is rejected before
			// any cell is read.
			if (range.Areas.Count != 1)
			{
				errorDesc = Global.GetString("ErrorAttemptingToCreateAutomaticTables", Global.TgtResStr.log, "BaseTableController");
				if (!silent)
				{
					ShowErrorMsg(errorDesc);
				}
				else
				{
					log.Error("Attempting to create automatic table in non-contiguous range");
				}
				return null;
			}

			// A single row with more than one column is read across; anything else, including a
			// single cell, is read downwards. For example, A1:D1 gives four iterations across. In
			// the vertical case only the first column is read, so a 3x2 block reads three cells.
			horizontal = range.Rows.Count == 1 && range.Columns.Count > 1;

			List<string> existingPaths = new List<string>();
			// Paths of variables already in the model variable table are collected, so cells with
			// those paths skip the simulation lookup. Rows that throw on lookup or have an empty
			// path are ignored.
			List<int> lstVariableIDs = wb.DataSetController.ModelVariableController.GetAllVariableIDs(true);

			if (lstVariableIDs != null)
			{
				foreach (int id in lstVariableIDs)
				{
					try
					{
						System.Data.DataRow rw = wb.DataSetController.ModelVariableController.DataTable.Rows.Find(id);
						if (rw != null && rw is ASWXLData.ModelVariableRow && !string.IsNullOrEmpty((rw as ModelVariableRow).Path))
						{
							existingPaths.Add((rw as ModelVariableRow).Path);
						}
					}
					catch
					{
					}
				}
			}

			List<string> pathsToFindInSim = new List<string>();
			List<string> varPathsInExistingTable = new List<string>();
			Dictionary<string, Microsoft.Office.Interop.Excel.Range> varsNotInSim = new Dictionary<string, Microsoft.Office.Interop.Excel.Range>();
			List<string> allPaths = new List<string>();
			Dictionary<string, string> allUnitsByPath = new Dictionary<string, string>();

			int maxIters = horizontal ? range.Columns.Count : range.Rows.Count;

			for (int i = 0; i < maxIters; i++)
			{
				int startRow = 1;
				int startColumn = 1;
				if (horizontal)
					startColumn = i + 1;
				else
					startRow = i + 1;

				// Cell indexes are relative to the top-left of range, so offset i always means the
				// i-th cell along the chosen direction.
				Microsoft.Office.Interop.Excel.Range currRng = range.Cells[startRow, startColumn] as Microsoft.Office.Interop.Excel.Range;
				if (currRng == null)
				{
					errorDesc = Global.GetString("NullRangeEncounteredWhileAttemptingToCreateAutomaticTable", Global.TgtResStr.log, "BaseTableController");
					if (!silent)
					{
						ShowErrorMsg(errorDesc);
					}
					else
					{
						log.Error("Null range encountered while attempting to create automatic table");
					}
					return null;
				}

				// The comment text is parsed by CellMetadata into a path and optional units; a
				// cell without a comment yields an empty string here.
				string id = GetCellComment(currRng);

				CellMetadata md = new CellMetadata(id);

				string path = md.Path;
				string units = md.Units;

				// Monikers are converted only while a simulation is active, and the converted
				// value is used only if it is non-blank; otherwise the raw comment path is kept.
				if (wb.ActiveSimulation != null)
				{
					string[] changedPaths = (wb.ActiveSimulation as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation).CxsCase.ConvertMonikersToPaths(new string[] { path });
					if (changedPaths != null && changedPaths.Length > 0 && !string.IsNullOrWhiteSpace(changedPaths[0]))
						path = changedPaths[0];
				}

				// A single cell without a path aborts the whole call before any variable or table
				// is created.
				if (String.IsNullOrEmpty(path))
				{
					errorDesc = Global.GetString("VariablePathInformationNotFoundInCell", Global.TgtResStr.log, "BaseTableController");
					if (!silent)
					{
						ShowErrorMsg(errorDesc);
					}
					else
					{
						log.Error("Variable path information not found in cell comments while trying to create automatic table");
					}
					return null;
				}

				// Don't fail additional paths if already have units from previous iteration
				if (!string.IsNullOrEmpty(units) && !allUnitsByPath.ContainsKey(path))
				{
					if (!string.IsNullOrEmpty(units))
						allUnitsByPath.Add(path, units);
				}

				// Every cell's path is appended to allPaths in cell order, duplicates included, so
				// an index into allPaths equals the cell's offset within range. varsNotInSim is
				// keyed by path, so a repeated path keeps its last cell.
				if (existingPaths.Contains(path))
				{
					varPathsInExistingTable.Add(path);
					allPaths.Add(path);
				}
				else
				{
					pathsToFindInSim.Add(path);
					varsNotInSim[path] = currRng;
					allPaths.Add(path);
				}
			}

			Dictionary<string, int> dicVarIdsFromPath = null;

			// The simulation check comes after the cell scan, so a missing-path error is reported
			// ahead of a missing simulation.
			if (wb.ActiveSimulation == null)
			{
				errorDesc = Global.GetString("unableToCreateAutomaticTableBecauseNoSimIsActive", Global.TgtResStr.log,
																							 "BaseTableController");
				if (!silent)
				{
					ShowErrorMsg(errorDesc);
				}
				else
				{
					log.Error("Unable to create automatic table because no simulation is active");
				}
				return null;
			}

			BelneLia.CydaRa.CxsCase cxsCase = (wb.ActiveSimulation as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation).CxsCase;
			// BindToPaths returns a table keyed by path. Only entries that are
			// ZALDETIACacheVariable count as found and are removed from varsNotInSim. Other
			// entries are logged, and paths absent from the keys stay in varsNotInSim too.
			Hashtable variablesInfo = (wb.ActiveSimulation as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation).BindToPaths(pathsToFindInSim.ToArray(), true);

			ICollection pathsFound = variablesInfo.Keys;

			List<ZALDETIACacheVariable> lstVariableInfo = new List<ZALDETIACacheVariable>();

			foreach (string key in pathsFound)
			{
				if (variablesInfo[key] is ZALDETIACacheVariable)
				{
					lstVariableInfo.Add(variablesInfo[key] as ZALDETIACacheVariable);
					varsNotInSim.Remove(key);
				}
				else
				{
					log.Error("Variable path not found in simulation: " + key);
				}
			}

			// Found variables are added in one batch. The rows returned then get the units read
			// from their cell comments, where a comment had units, before the units clamp is
			// reapplied per row.
			DataRow[] obtainedVars = wb.DataSetController.ModelVariableController.AddVariables(lstVariableInfo.ToArray(), Global.IsCreatingAutoTables);

			foreach (DataRow rw in obtainedVars)
			{
				ModelVariableRow modelVarRw = rw as ModelVariableRow;
				if (modelVarRw != null)
				{
					string path = string.Empty;
					try
					{
						path = modelVarRw.Path;
					}
					catch
					{

					}

					if (!string.IsNullOrEmpty(path) && allUnitsByPath.ContainsKey(path))
					{
						try
						{
							modelVarRw.Units = allUnitsByPath[path];
						}
						catch (Exception ex)
						{
							log.Error(Global.GetString("ErrorSettingUnitsForVariable", Global.TgtResStr.log, "BaseTableController"), ex);
						}
					}

					// Calling this method again because the prior call would have had potentially affected only the row
					// that was just added.
					wb.DataSetController.ModelVariableController.SetUnitsClamp(new int[] { modelVarRw.ID }, true);
				}
			}

			// The path-to-id map covers the active simulation's variables, both pre-existing and
			// just added. Variables added above are not removed if this returns null.
			dicVarIdsFromPath = wb.DataSetController.ModelVariableController.GetPathToModelVarIdHashForActiveSim();

			if (dicVarIdsFromPath == null)
			{
				errorDesc = Global.GetString("CouldNotRetrieveVariableInformationFromActiveSim", Global.TgtResStr.log,
																							 "BaseTableController");
				if (!silent)
				{
					ShowErrorMsg(errorDesc);
				}
				else
				{
					log.Error("Could not retrieve variable information from active simulation while trying to create automatic table");
				}
				return null;
			}

			// allPaths is walked in cell order, and consecutive cells whose path has an id of zero
			// or more form one run. A cell with no id keeps the -99 default and closes the current
			// run. lstStartingRowIDs holds each run's first offset, in step with tablesToCreate.
			// For example, ids 7,8,none,9,10 give runs [7,8] starting at 0 and [9,10] starting at
			// 3.
			List<List<int>> tablesToCreate = new List<List<int>>();
			List<int> currVariableIDs = null;
			List<int> lstStartingRowIDs = new List<int>();

			int counter = -1;
			foreach (string v in allPaths)
			{
				counter++;

				int id = -99;
				if (dicVarIdsFromPath != null && dicVarIdsFromPath.ContainsKey(v))
				{
					id = dicVarIdsFromPath[v];
				}

				if (id > -1)
				{
					if (currVariableIDs == null)
					{
						currVariableIDs = new List<int>();
						lstStartingRowIDs.Add(counter);
					}

					currVariableIDs.Add(id);

				}
				else
				{
					if (currVariableIDs != null && currVariableIDs.Count > 0)
						tablesToCreate.Add(currVariableIDs);

					currVariableIDs = null;
				}
			}

			// The last run is still open when the loop ends, so it is flushed here.
			if (currVariableIDs != null && currVariableIDs.Count > 0)
			{
				tablesToCreate.Add(currVariableIDs);
			}

			List<int> varIndices = new List<int>();

			int counter2 = -1;
			foreach (List<int> varList in tablesToCreate)
			{
				counter2++;

				if (wb != null && range != null && range.Areas.Count == 1)
				{
					Microsoft.Office.Interop.Excel.Range subRange = null;
					// The sub-range spans the run along the reading direction. A vertical run
					// starting at offset 3 with two ids covers rows 4 to 5 of range's first
					// column.
					int rangeCols = (horizontal) ? varList.Count : 1;
					int rangeRows = (horizontal) ? 1 : varList.Count;

					try
					{
						int rowOffset = horizontal ? 0 : lstStartingRowIDs[counter2];
						int columnOffset = horizontal ? lstStartingRowIDs[counter2] : 0;
						Microsoft.Office.Interop.Excel.Worksheet ws = range.Worksheet;
						subRange = RangeManager.GetRange(ws, range.Cells[1 + rowOffset, 1 + columnOffset],
							range.Cells[1 + rowOffset + rangeRows - 1, 1 + columnOffset + rangeCols - 1]);
					}
					catch
					{
					}

					// This return shows no message. Tables already created for earlier runs stay
					// in place, but their ids are not returned.
					if (subRange == null)
					{
						errorDesc = Global.GetString("ErrorRetrievingTableRange", Global.TgtResStr.log,
							"BaseTableController");
						return null;
					}

					// Formats are stashed before the contents are cleared and the table is built.
					// DeleteTableWhenDeletingRange is switched off only for the clear and restored
					// in the finally block.
					bool formatCopied = CopyFormatToTempLocation(subRange);
					bool oSaveState = Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange;
					Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = false;

					try
					{
						// Contents are cleared only in interactive mode; when auto tables are
						// being created the existing cell values are left in place.
						if (!Global.IsCreatingAutoTables)
						{
							subRange.ClearContents();
						}
					}
					finally
					{
						Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = oSaveState;
					}

					// Interactive mode uses the wizard's own builder so the dialog can edit it;
					// auto mode uses a standalone builder and never shows a dialog.
					ModifyTableBuilder tableBuilder = null;
					TableModifyWizard dlg = null;
					if (!Global.IsCreatingAutoTables)
					{
						dlg = new TableModifyWizard();
						tableBuilder = dlg.TableBuilder;
						dlg.OverrideRangeByDefault = true;
					}
					else
					{
						tableBuilder = new ModifyTableBuilder(false);
					}

					tableBuilder.ParentTable = this.ParentTable;
					tableBuilder.ChildTable = this.ChildTable;
					tableBuilder.Owner = wb;
					// Each table is set up the same way: no header row, empty title, and one
					// mapped "Value" attribute at offset 0. It is flipped when the cells run
					// across.
					tableBuilder.Memento.HasHeaderRow = false;
					tableBuilder.Memento.Title = String.Empty;
					tableBuilder.Memento.Attributes.Clear();
					tableBuilder.VariableIds.AddRange(varList.ToArray());

					BaseAttributeItem bAI = new BaseAttributeItem();
					bAI.Attribute = "Value";
					bAI.Caption = "Value";
					bAI.Heading = "Value";
					bAI.Offset = 0;
					bAI.State = BaseAttributeItem.AttributeState.Mapped;
					tableBuilder.Memento.Attributes.Add(bAI);
					tableBuilder.Memento.FlipTableStatus = horizontal;
					tableBuilder.TableRange = subRange;


					// The dialog appears only if the wizard reports itself incomplete or fails
					// validation. In silent mode that case fails without showing anything. The
					// finally block disposes the dialog on every path, including this early
					// return.
					if (!Global.IsCreatingAutoTables && dlg != null)
					{
						dlg.LoadForm();
						try
						{
							DialogResult dlgResult = System.Windows.Forms.DialogResult.OK;
							if (!dlg.IsComplete || ! dlg.ValidateBeforeFinish())
							{
								if (!silent)
								{
									dlgResult = dlg.ShowDialog();
								}
								if (silent || dlgResult != System.Windows.Forms.DialogResult.OK)
								{
									errorDesc = "Incomplete information for creating table";
									return null;
								}
							}
						}
						finally
						{
							if (dlg != null)
								dlg.Dispose();
						}
					}

					// Exceptions from AddTable are swallowed and treated as a failed id of -1. The
					// error text then carries the sub-range's A1 address.
					int tableId = -1;
					try
					{
						tableId = AddTable(tableBuilder);
					}
					catch { }
					if (tableId > -1)
					{
						varIndices.Add(tableId);
					}
					else
					{
						errorDesc = "Failure creating table at address: " + subRange.get_Address(
						Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Missing.Value,
						Missing.Value);
						return null;
					}

					// Formats are pasted back and the scratch sheet removed once per run, so each
					// run's stash starts from a freshly created sheet.
					if (formatCopied) CopyFormatFromTempLocation(subRange);
					RemoveTempWsForFormattingPreservation();

					// RaiseSelectionChange is told about the new table's sheet and sub-range; any
					// failure there does not affect the result.
					try
					{
						string wsName = range.Worksheet.Name;
						Global.Application.ActiveWorkbook.RangeManager.RaiseSelectionChange(wsName, subRange);
					}
					catch { }

				}
			}

			// varsAdded counts variables found in the simulation, not distinct cells. varsExisted
			// counts cells whose path was already in the model, repeated paths included.
			varsAdded = lstVariableInfo.Count;
			varsExisted = varPathsInExistingTable.Count;
			dicVarsNotInSim = varsNotInSim;
			return varIndices;
		}

		/// <summary>
		/// The scratch sheet is requested with clearFormats true, so leftovers from an earlier
		/// stash are wiped first. Only formats are pasted, at A1. It returns false only when the
		/// sheet is unavailable; copy or paste exceptions reach the caller.
		/// </summary>
		protected bool CopyFormatToTempLocation(Microsoft.Office.Interop.Excel.Range rng)
		{
			bool copySucceeded = false;
			Microsoft.Office.Interop.Excel.Worksheet ws = GetTempWsForFormattingPreservation(true);
			if (ws != null)
			{
				rng.Copy(Missing.Value);
				((ws.Cells[1, 1]) as Microsoft.Office.Interop.Excel.Range).PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
				Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone,
				Missing.Value, Missing.Value);
				copySucceeded = true;
			}
			return copySucceeded;
		}

		/// <summary>
		/// Copies a block the size of rng from A1 of the scratch sheet and pastes only formats onto
		/// rng's top-left cell. A failed paste is swallowed, and the method still returns true once
		/// a source block was copied.
		/// </summary>
		protected bool CopyFormatFromTempLocation(Microsoft.Office.Interop.Excel.Range rng)
		{
			bool formatCopied = false;
			Microsoft.Office.Interop.Excel.Worksheet ws = GetTempWsForFormattingPreservation();
			if (ws != null)
			{
				// In case the destination of the data table is larger than the source ....
				// Excel really messes up when it doesn't find the source data to copy to the destination - so we better
				// be sure that we are copying from the correct /adequate range...

				Microsoft.Office.Interop.Excel.Range r1 = ws.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range;
				// The source block takes the destination's dimensions, so a 1x3 destination copies
				// A1:C1 of the scratch sheet.
				Microsoft.Office.Interop.Excel.Range r2 = ws.Cells[rng.Rows.Count, rng.Columns.Count] as Microsoft.Office.Interop.Excel.Range;

				if (r1 != null && r2 != null)
				{
					Microsoft.Office.Interop.Excel.Range rnge = ws.Range[r1, r2];
					if (rnge != null)
					{
						rnge.Copy(Missing.Value);

						// Table deletion is disabled around the paste and restored afterwards; the
						// paste's own exceptions are caught, so the restore line is always
						// reached.
						bool oSaveState = Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange;
						Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = false;

						try
						{
							(rng.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range).PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
							Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Missing.Value, Missing.Value);
						}
						catch { }

						Global.Application.ActiveWorkbook.DeleteTableWhenDeletingRange = oSaveState;

						formatCopied = true;
					}

				}
			}
			return formatCopied;
		}

		/// <summary>
		/// Finds the scratch sheet by exact ordinal name match, clearing its formats and contents
		/// when asked. If none exists, a new sheet is added, made very hidden so Excel's unhide
		/// command does not list it, and given the shared name. Exceptions are swallowed, and
		/// whatever ws holds at that point is returned, possibly null.
		/// </summary>
		protected Microsoft.Office.Interop.Excel.Worksheet GetTempWsForFormattingPreservation(bool clearFormats = false)
		{
			Microsoft.Office.Interop.Excel.Worksheet ws = null;
			try
			{
				if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.UnderlyingObject != null)
				{
					Microsoft.Office.Interop.Excel.Workbook wb = Global.Application.ActiveWorkbook.UnderlyingObject;
					if (wb != null)
					{
						foreach (Microsoft.Office.Interop.Excel.Worksheet ws2 in wb.Worksheets)
						{
							if (string.CompareOrdinal(ws2.Name, _cTempWsForFormatting) == 0)
							{
								ws = ws2 as Microsoft.Office.Interop.Excel.Worksheet;
								if (!clearFormats)
									break;
								else
								{
									ws.Cells.ClearFormats();
									ws.Cells.ClearContents();
									break;
								}
							}
						}

						if (ws == null)
						{
							ws = wb.Worksheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value) as Microsoft.Office.Interop.Excel.Worksheet;
							ws.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden;
							ws.Name = _cTempWsForFormatting;
						}
					}
				}
			}
			catch
			{
			}

			return ws;
		}

		/// <summary>
		/// Returns true when there is no scratch sheet or it was deleted. Returns false when
		/// deletion throws or the active workbook cannot be reached.
		/// </summary>
		protected bool RemoveTempWsForFormattingPreservation()
		{
			bool success = false;
			try
			{
				if (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.UnderlyingObject != null)
				{
					Microsoft.Office.Interop.Excel.Workbook wb = Global.Application.ActiveWorkbook.UnderlyingObject;
					if (wb != null)
					{
						int ws2Index = -100;
						foreach (Microsoft.Office.Interop.Excel.Worksheet ws2 in wb.Worksheets)
						{
							if (string.CompareOrdinal(ws2.Name, _cTempWsForFormatting) == 0)
							{
								ws2Index = ws2.Index;
								break;
							}
						}

						// An index of -100 means no sheet with the scratch name was found, which
						// counts as success since nothing needs removing.
						if (ws2Index < 0)
							success = true;
						else
						{
							// DisplayAlerts is turned off so Excel's delete confirmation prompt
							// does not block; the finally block restores the user's setting.
							bool oSaveState = Global.Application.UnderlyingObject.DisplayAlerts;
							Global.Application.UnderlyingObject.DisplayAlerts = false;
							try
							{
								(wb.Worksheets[ws2Index] as Microsoft.Office.Interop.Excel.Worksheet).Visible =
									Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden;
								(wb.Worksheets[ws2Index] as Microsoft.Office.Interop.Excel.Worksheet).Delete();
								success = true;
							}
							catch
							{
								success = false;
							}
							finally
							{
								Global.Application.UnderlyingObject.DisplayAlerts = oSaveState;
							}
						}

					}
				}
			}
			catch
			{

			}
			return success;
		}

		/// <summary>
		/// Shows a modal OK box with the application's display name as caption and the stop icon.
		/// </summary>
		protected void ShowErrorMsg(string msg)
		{
			string caption = Global.AppDisplayName;
			MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		#endregion

		#region Grid Range
				/// <summary>
				/// Scans rangeToLook column by column, top to bottom. Each commented cell not
				/// already covered starts a run, and one SummaryGridAutoTable is returned per run.
				/// When ishorizontal is false the run grows to the right along the row; when true
				/// it grows down the column. Growth stops at a cell whose comment is empty, starts
				/// with "ASW_Variable_Path:#" or repeats a path already in the run. A null range or
				/// an unreadable cell makes the result null.
				/// </summary>
				internal virtual List<SummaryGridAutoTable> Get1DRangesWithPathComments(string wsName, Microsoft.Office.Interop.Excel.Range rangeToLook, bool ishorizontal)
		{
			List<SummaryGridAutoTable> tables1D = new List<SummaryGridAutoTable>();

			if (rangeToLook == null)
				return null;

			if (rangeToLook.Columns == null || rangeToLook.Rows == null)
				return null;

			int rangeWidth = rangeToLook.Columns.Count;
			int rangeHeight = rangeToLook.Rows.Count;

			Dictionary<string, bool> checkedAddresses = new Dictionary<string, bool>();

			for (int i = 1; i < rangeWidth + 1; i++)
			{
				for (int j = 1; j < rangeHeight + 1; j++)
				{

					Microsoft.Office.Interop.Excel.Range currRange = null;
					try
					{
						currRange = (Microsoft.Office.Interop.Excel.Range)rangeToLook.Cells[j, i];
					}
					catch
					{
					}

					if (currRange == null)
						return null;

					// Cells covered by an earlier row-wise run are skipped by their absolute
					// address.
					if (!checkedAddresses.ContainsKey(currRange.get_Address()))
					{
						string path = GetCellComment(currRange);
						if (path.StartsWith("ASW_Variable_Path:#")) // remove the ID based comment types ... simple fix!!
						{
							currRange.Comment.Delete();
						}
						else if (!string.IsNullOrEmpty(path))
						{
							int startRow = currRange.Row;
							int startCol = currRange.Column;

							int endRow = -1;
							int endCol = -1;

							bool known = true;
							List<string> pathsToLookfor = new List<string>();
							pathsToLookfor.Add(path);
							if (!ishorizontal)
							{
								int count = 0;
								while (known)
								{
									count++;
									known = false;
									// count stays below rangeWidth - i + 1 so the run never leaves
									// rangeToLook. With width 5 and i = 4, only column 5 is
									// checked. count ends one past the last accepted neighbour,
									// which makes it the run length.
									if (count < (rangeWidth - i + 1))
									{
										Microsoft.Office.Interop.Excel.Range subRange = (Microsoft.Office.Interop.Excel.Range)currRange.Cells[1, count + 1];
										string pathSubRange = GetCellComment(subRange);
										known = !string.IsNullOrEmpty(pathSubRange) && !pathSubRange.StartsWith("ASW_Variable_Path:#") && !pathsToLookfor.Contains(pathSubRange);
										if (known) pathsToLookfor.Add(pathSubRange);
									}
								}
								endCol = startCol + count - 1;
								endRow = startRow;

								// Row-wise runs mark their cells as checked, because later columns
								// of the scan would otherwise revisit them.
								for (int k = startCol; k < startCol + count; k++)
								{
									checkedAddresses.Add(((Microsoft.Office.Interop.Excel.Range)currRange.Worksheet.Cells[startRow, k]).get_Address(), true);
								}
							}
							else
							{
								int count = 0;
								known = true;
								while (known)
								{
									count++;
									known = false;
									// Same bound as the row case, measured in rows: with height 3
									// and j = 1, at most the two cells below are checked.
									if (count < (rangeHeight - j + 1))
									{
										Microsoft.Office.Interop.Excel.Range subRange = (Microsoft.Office.Interop.Excel.Range)currRange.Cells[count + 1, 1];
										string pathSubRange = GetCellComment(subRange);
										known = !string.IsNullOrEmpty(pathSubRange) && !pathSubRange.StartsWith("ASW_Variable_Path:#") && !pathsToLookfor.Contains(pathSubRange);
										if (known) pathsToLookfor.Add(pathSubRange);
									}
								}
								endCol = startCol;
								endRow = startRow + count - 1;

								// For column-wise runs the scan index is advanced past the run
								// instead of marking addresses. Together with the loop's
								// increment, the next cell read is the first one below the run.
								j = j + count - 1;
							}

							SummaryGridAutoTable tt = new SummaryGridAutoTable(startRow, startCol, endRow, endCol, wsName);
							tables1D.Add(tt);
						}
					}
				}
			}

			return tables1D;
		}

		/// <summary>
		/// Returns the comment's text, or an empty string when there is no comment, the text is
		/// empty or the COM call throws. It never returns null, which callers rely on when calling
		/// StartsWith.
		/// </summary>
		internal string GetCellComment(Microsoft.Office.Interop.Excel.Range rng)
		{
			string comment = string.Empty;
			try
			{
				if (rng.Comment != null)
				{
					string txt = rng.Comment.Text(Missing.Value, Missing.Value, Missing.Value);
					if (!string.IsNullOrEmpty(txt))
					{
						comment = txt;
					}
				}
			}
			catch
			{
			}
			return comment;
		}

		#endregion

		#region Table Dialog Sessions

			/// <summary>
			/// Opens the modify wizard loaded with the table's current definition. Clipboard
			/// variable ids not already in the table are appended, and the wizard opens on its row
			/// tab. On OK the builder is applied to the same table id.
			/// </summary>
			public void SelectTable(int id, ASWXLVariableClipboardFormat data)
		{
			// If they can't use the modify table feature, hide these options.
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
				return;

			TableWrapper table = GetTable(id);
			DataRow row = ParentDataTable.Rows.Find(id);
			if (table != null && row != null)
			{
				using (TableModifyWizard dlg = new TableModifyWizard())
				{
					ModifyTableBuilder tableBuilder = dlg.TableBuilder;

					this.InitializeTableBuilderFromRow(tableBuilder, Owner.DataSet, row);

					if (data != null)
					{
						// get the table builder variableIds from the incoming copy data
						foreach (int rowIndex in (data.rows))
						{
							if (!tableBuilder.VariableIds.Contains(rowIndex))
							{
								tableBuilder.VariableIds.Add(rowIndex);
							}
						}
						dlg.ShowRowTab();
					}

					DialogResult result = dlg.ShowDialog(Global.ExcelWin);
					if (result == DialogResult.OK)
					{
						int idRes = this.ModifyTable(tableBuilder, id);
					}

				}
			}
		}

		/// <summary>
		/// Opens the template wizard with a new template built from the table's current settings.
		/// The name is the first free one in Template1, Template2 and so on, and the patterns are
		/// the Path values of the table's child rows.
		/// </summary>
		public virtual void CreateTableTemplate(int id)
		{
			// If they can't use the modify table feature, hide these options.
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
				return;

			TableWrapper table = GetTable(id);
			DataRow row = ParentDataTable.Rows.Find(id);
			if (table != null && row != null)
			{
				using (TableTemplateWizard dlg = new TableTemplateWizard())
				{
					ModifyTableBuilder tableBuilder = new ModifyTableBuilder(false);
					this.InitializeTableBuilderFromRow(tableBuilder, Owner.DataSet, row);

					TableTemplateBuilder templateBuilder = dlg.TableBuilder;
					templateBuilder.Owner = tableBuilder.Owner;
					templateBuilder.ParentTable = tableBuilder.ParentTable;
					templateBuilder.ChildTable = tableBuilder.ChildTable;
					templateBuilder.RestoreTemplates();

					TableTemplate template = new TableTemplate();
					int i = 1;
					while (true)
					{
						string name = "Template" + i;
						if (!templateBuilder.Templates.ContainsKey(name))
						{
							template.Name = name;
							templateBuilder.Templates.Add(template);
							break;
						}
						i++;
					}
					templateBuilder.CurrentTemplate = template;
					templateBuilder.ResetFromMemento(tableBuilder.Memento);


					DataTable childTable = Owner.DataSet.Tables[tableBuilder.ChildTable];
					if (childTable != null)
					{
						templateBuilder.Memento.Patterns.Clear();
						foreach (int childRowId in tableBuilder.VariableIds)
						{
							// An id of -1 marks a blank row and is stored as the "Blank Row"
							// pattern; child rows without a Path column or with an empty path add
							// no pattern.
							if (childRowId != -1)
							{
								System.Data.DataRow childRow = childTable.Rows.Find(childRowId);

								if (childRow != null && childRow.Table.Columns.Contains("Path"))
								{
									System.Data.DataColumn pathColumn = childRow.Table.Columns["Path"];
									string path = childRow.IsNull(pathColumn) ? string.Empty : ((string)childRow[pathColumn]);

									if (string.IsNullOrEmpty(path) == false)
										templateBuilder.Memento.Patterns.Add(path);
								}
							}
							else
							{
								templateBuilder.Memento.Patterns.Add("Blank Row");
							}
						}
					}

					DialogResult result = dlg.ShowDialog(Global.ExcelWin);
					if (result == DialogResult.OK)
					{
						// On OK the stored templates are reloaded, any entry with this template's
						// name is replaced, and the whole set is saved.
						templateBuilder.RestoreTemplates();
						templateBuilder.Templates.Remove(templateBuilder.Templates.GetByKey(template.Name));
						templateBuilder.Templates.Add(template);
						templateBuilder.SaveTemplates();
					}
				}
			}
		}

		/// <summary>
		/// Moves the table back to its AddressBeforeChange range, clears the row's errors, sets
		/// Status to OK and Range to that address, then selects it. The disconnected-or-restored
		/// event is raised even when there is no earlier address.
		/// </summary>
		public virtual void ResetOriginalTableRange(int id)
		{
			// If they can't use the modify table feature, hide these options.
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
				return;

			TableWrapper table = GetTable(id);
			DataRow tableRow = ParentDataTable.Rows.Find(id);

			Microsoft.Office.Interop.Excel.Range range = null;
			string addr = table != null ? table.AddressBeforeChange : null;
			if (addr != null)
			{
				range = RangeManager.GetRangeFromAddress(this.Owner.Workbook, addr);
				table.SetRange(range);

				tableRow.ClearErrors();
				tableRow["Status"] = "OK";
				tableRow["Range"] = addr;

				// select the range that the table is on.
				try
				{
					string wsName = range.Worksheet.Name;
					RangeManager.Select(range);
				}
				catch { }
			}

			OnTableDisconnectedOrRestored();
		}

		/// <summary>
		/// Reopens a table in the restore wizard, with its old range preset when that address still
		/// resolves. When tryAutomatic is set and the wizard reports no errors, the old range is
		/// cleared and the table deleted and re-added without a dialog. Otherwise the dialog
		/// decides, and OK deletes and re-adds the table.
		/// </summary>
		public virtual void RestoreTable(int id, bool tryAutomatic = false)
		{
			// If they can't use the modify table feature, hide these options.
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
				return;

			TableWrapper table = GetTable(id);
			DataRow tableRow = ParentDataTable.Rows.Find(id);
			if (table != null && tableRow != null)
			{
				using (TableRestoreWizard dlg = new TableRestoreWizard())
				{
					ModifyTableBuilder tableBuilder = dlg.TableBuilder;
					this.InitializeTableBuilderFromRow(tableBuilder, Owner.DataSet, tableRow);

					Microsoft.Office.Interop.Excel.Range oldTableRng = null;

					string oldAddress = table.AddressBeforeChange;
					if (oldAddress != null)
					{
						oldTableRng = RangeManager.GetRangeFromAddress(this.Owner.Workbook, oldAddress);
						if (oldTableRng != null)
						{
							tableBuilder.TableRange = oldTableRng;
						}
					}

					bool recreatedAnew = false;
					if (tryAutomatic && !dlg.HasErrors)
					{
						recreatedAnew = true;
						try
						{
							RangeManager.ClearRange(oldTableRng);
						}
						catch { }
						table.DeleteTable(false);
						int tableId = this.AddTable(tableBuilder);

						try
						{
							string wsName = tableBuilder.TableRange.Worksheet.Name;
							Global.Application.ActiveWorkbook.RangeManager.RaiseSelectionChange(
								wsName, tableBuilder.TableRange);
						}
						catch { }
					}
					if (!recreatedAnew)
					{
						DialogResult result = dlg.ShowDialog(Global.ExcelWin);
						if (result == DialogResult.OK)
						{
							table.DeleteTable(false);
							int tableId = this.AddTable(tableBuilder);
							try
							{
								string wsName = tableBuilder.TableRange.Worksheet.Name;
								Global.Application.ActiveWorkbook.RangeManager.RaiseSelectionChange(
									wsName, tableBuilder.TableRange);
							}
							catch { }
						}
					}
				}
			}
		}

		/// <summary>
		/// Raised by ResetOriginalTableRange after a table is put back at its earlier address.
		/// </summary>
		public event EventHandler TableDisconnectedOrRestored;

		private void OnTableDisconnectedOrRestored()
		{
			if (TableDisconnectedOrRestored != null)
			{
				TableDisconnectedOrRestored(this, new EventArgs());
			}
		}

		/// <summary>
		/// Same flow as SelectTable without clipboard data: the wizard opens on the table's current
		/// definition, and OK applies the builder to the same id.
		/// </summary>
		public virtual void ModifyTable(int id)
		{
			// If they can't use the modify table feature, hide these options.
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
				return;

			TableWrapper table = GetTable(id);
			DataRow row = ParentDataTable.Rows.Find(id);
			if (table != null && row != null)
			{
				using (TableModifyWizard dlg = new TableModifyWizard())
				{
					ModifyTableBuilder tableBuilder = dlg.TableBuilder;

					this.InitializeTableBuilderFromRow(tableBuilder, Owner.DataSet, row);

					DialogResult result = dlg.ShowDialog(Global.ExcelWin);
					if (result == DialogResult.OK)
					{
						int idRes = this.ModifyTable(tableBuilder, id);
					}

				}
			}
		}
		#endregion
	}
}

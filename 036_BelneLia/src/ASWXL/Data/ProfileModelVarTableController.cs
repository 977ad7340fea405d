/*
 * Keeps spreadsheet tables that list the recorded time history of model variables in step with
 * their stored settings. Each table's settings sit in one ProfileModelVarTable row, and its
 * columns sit in ProfileModelAttribute child rows. Creating or editing a table runs a
 * ProfileTableWizard on a ModifyTableBuilder, which InitializeTableBuilderFromRow fills from the
 * stored row. ModifyTable then moves the table onto a scratch sheet, reworks its rows and columns
 * from the difference between the stored and the edited attributes, rewrites the data rows and
 * moves it back. BuildValueArray produces the cell values from the active case's history, and the
 * nested wrapper writes edited titles and headings back into the data.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Win32;
using BelneLia.CydaRa;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Diagnostics;
using BelneLia.ASWXL.Collections;
using BelneLia.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Reflection = System.Reflection;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Parent controller for time-profile tables: one ProfileModelVarTable row per table, one
	/// ProfileModelAttribute row per column, each linked to a ModelVariable row.
	/// </summary>
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	[CallTrace(CallTraceOptions.Both)]
	public class ProfileModelVarTableController : ParentTableController
	{
		
		// Serialization
		public ProfileModelVarTableController(ASWXLDataController owner) : base(owner) {}
		/// <summary>
		/// Deserialization constructor; it only hands on to the base class.
		/// </summary>
		protected ProfileModelVarTableController(SerializationInfo info, StreamingContext context) : base(info,context) {}	
		#region Controller Property Overrides
		
		/// <summary>
		/// The DataSet table that holds one settings row per profile table; ParentDataTable and the
		/// Rows.Find(id) lookups below resolve against it.
		/// </summary>
		public override string ParentTable { get {return "ProfileModelVarTable";} }
		public override string ChildTable { get { return "ModelVariable"; } }
				
		/// <summary>
		/// There is no list level between table and attributes, so the list table and both list
		/// relations are null; attributes hang directly off the table row through
		/// TableToAttributeRelation.
		/// </summary>
		public override string ListTable { get { return null; } }
		public override string AttributeTable { get {return "ProfileModelAttribute";} }
		public override string TableToAttributeRelation { get {return "ProfileModelVarTableProfileModelAttribute";} }
		public override string TableToListRelation { get { return null; } }
		public override string ListToChildRelation { get { return null; } }
		/// <summary>
		/// Relation from a ModelVariable row to its attribute rows; BuildValueArray follows it
		/// upward to read each variable's Units and ID.
		/// </summary>
		public override string ModelToAttributeRelation { get { return "ModelVariableProfileModelAttribute"; } }

		// Features fully qualified names
		public override string CreateTableFeature { get {return "InsertProfileModelVarTable";} }
		/// <summary>
		/// Feature names checked through CanAccessFeature before creating, modifying or removing; a
		/// denied feature makes the method return without doing anything.
		/// </summary>
		public override string MoveTableFeature { get {return "MoveProfileModelVarTable";} }
		public override string ModifyTableFeature { get {return "ModifyProfileModelVarTable";} }
		public override string RemoveTableFeature { get {return "RemoveProfileModelVarTable";} }
		public override string AddChildFeature { get {return "AddProfileModelVariables";} }
		public override string RemoveChildFeature { get {return "RemoveProfileModelVariables";} }
		#endregion				      
		#region Parent/Child Overrides
		/// <summary>
		/// Factory the base controller uses to wrap a sheet range as a ProfileModelVarTableWrapper.
		/// </summary>
		public override TableWrapper CreateTableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID) { return new ProfileModelVarTableWrapper(owner,range,controller,ID); }
		/// <summary>
		/// Column membership is delegated to the workbook's ModelVariableController.
		/// </summary>
		public override ChildTableController ChildTableController { get { return Owner.ModelVariableController; } }
		#endregion

		/// <summary>
		/// Returns true if any tables of this type are broken
		/// </summary>
		public bool HasBrokenTables()
		{
			// Stops at the first wrapper whose stored row has Status "Disconnected"
			// (case-insensitive); a null or empty table collection yields false.
			bool has = false;
			ICollection tables = this.Tables.Values;
			if ( tables != null )
			{
				foreach ( object obj in tables )
				{
					ProfileModelVarTableWrapper profileTable = obj as ProfileModelVarTableWrapper;
					if ( profileTable != null )
					{
						// The wrapper's DataRow is used as the primary-key value for Rows.Find, so
						// a wrapper whose row was deleted is skipped rather than counted.
						ASWXLData.ProfileModelVarTableRow parentRow = profileTable.DataTable.Rows.Find( profileTable.DataRow ) as ASWXLData.ProfileModelVarTableRow;
						if ( parentRow != null && !parentRow.IsStatusNull() && String.Compare( parentRow.Status, "Disconnected", true ) == 0 )
						{
							has = true;
							break;
						}
					}
				}
			}
			return has;
		}

		/// <summary>
		/// Always true
		/// </summary>
		public override bool IsItTimeProfileTable
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Fills the given builder with the settings stored in the given table row
		/// </summary>
		public override void InitializeTableBuilderFromRow(ModifyTableBuilder builder, DataSet dataSet, DataRow tableRow)
		{
			// Null columns fall back to fixed defaults: header and units rows default to present,
			// while title row, relative-time column, auto width and merge default to absent,
			// strings to empty and counts to 0.
			builder.ParentTable = ParentTable;
			builder.ChildTable = ChildTable;
			builder.Owner = Owner.Workbook;

			DataColumn dc = null;
			dc = tableRow.Table.Columns["HasHeaderRow"];
			builder.Memento.HasHeaderRow = (tableRow.IsNull(dc) || (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["HasUnitsRow"];
			builder.Memento.HasUnitsRow = (tableRow.IsNull(dc) || (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["HasDescriptionRow"];
			builder.Memento.HasTitleRow = (!tableRow.IsNull(dc) && (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["HasRTColumn"];
			builder.Memento.HasRTColumn = (!tableRow.IsNull(dc) && (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["Description"];
			builder.Memento.Title = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			dc = tableRow.Table.Columns["NoOfRows"];
			builder.Memento.NoOfCases = (tableRow.IsNull(dc) ? 0 : (int)tableRow[dc]);
			dc = tableRow.Table.Columns["TimeInterval"];
			builder.Memento.TimeInterval = (tableRow.IsNull(dc) ? 0 : (double)tableRow[dc]);
			dc = tableRow.Table.Columns["TimeUnits"];
			builder.Memento.TimeUnits = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			dc = tableRow.Table.Columns["Range"];
			string rangeAddress = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			dc = tableRow.Table.Columns["AutoWidth"];
			builder.Memento.ColumnAutoWidth = (!tableRow.IsNull(dc) && (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["MergeAndCenter"];
			// This is the one read that tolerates the MergeAndCenter column being missing from the
			// schema; the others pass the column straight to IsNull.
			builder.Memento.MergeAndCenterTitle = (dc != null && !tableRow.IsNull(dc) && (bool)tableRow[dc]);
			dc = tableRow.Table.Columns["AutoFormat"];
			string autoFormat = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			try
			{
				// Parsing is case-sensitive, and an empty or unknown name throws; the exception is
				// swallowed, so AutoFormat keeps whatever value the memento already held.
				builder.Memento.AutoFormat = (Excel.XlRangeAutoFormat)Enum.Parse(typeof(Excel.XlRangeAutoFormat), autoFormat, false);
			}
			catch
			{}
			dc = tableRow.Table.Columns["TableStyle"];
			builder.Memento.TableStyle = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			dc = tableRow.Table.Columns["TitleStyle"];
			builder.Memento.TitleStyle = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
			dc = tableRow.Table.Columns["HeadingStyle"];
			builder.Memento.HeadingStyle = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);

			// Outer border
			try
			{
				// The row stores only a BorderStyle ID; the style strings are parsed from that
				// BorderStyle row. If the ID is missing or a name fails to parse, the catch leaves
				// the fields not yet set unchanged, so a partial update (e.g. LineStyle set but
				// Weight not) is possible.
				dc = tableRow.Table.Columns["BorderAround"];
				if (!tableRow.IsNull(dc))
				{
					int borderID = (int)tableRow["BorderAround"];
					ASWXLData.BorderStyleRow border = dataSet.Tables["BorderStyle"].Rows.Find(borderID) as ASWXLData.BorderStyleRow;
					builder.Memento.LineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), border.LineStyle, false);
					builder.Memento.BorderWeight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), border.Weight, false);
					builder.Memento.ColorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), border.ColorIndex, false);
				}
			}
			catch
			{}

			// Inner border
			try
			{
				// Same lookup as the outer border, feeding the Inner* memento fields from the
				// InnerBorder ID.
				dc = tableRow.Table.Columns["InnerBorder"];
				if (!tableRow.IsNull(dc))
				{
					int borderID = (int)tableRow["InnerBorder"];
					ASWXLData.BorderStyleRow border = dataSet.Tables["BorderStyle"].Rows.Find(borderID) as ASWXLData.BorderStyleRow;
					builder.Memento.InnerLineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), border.LineStyle, false);
					builder.Memento.InnerBorderWeight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), border.Weight, false);
					builder.Memento.InnerColorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), border.ColorIndex, false);
				}
			}
			catch
			{}

			// Both lists are rebuilt from scratch so that repeated calls on the same builder do
			// not duplicate entries.
			builder.Memento.Attributes.Clear();
			builder.FieldIds.Clear();

			// Time column
			ProfileAttributeItem timeItem = new ProfileAttributeItem();
			// The synthetic time column gets ProfileID -1 and the next free offset, which is 0
			// here because the list was just cleared; ModifyTable filters IDs -1 and -2 out before
			// diffing against stored attribute rows.
			timeItem.ProfileID = -1;
			timeItem.Offset = builder.Memento.Attributes.Count;
			timeItem.State = BaseAttributeItem.AttributeState.Ignored;
			timeItem.Attribute = timeItem.Heading = timeItem.Caption = "Time";
			builder.Memento.Attributes.Add(timeItem);

			// Relative time column
			if (builder.Memento.HasRTColumn)
			{
				// When enabled, the relative-time column takes ProfileID -2 and offset 1, directly
				// after Time.
				ProfileAttributeItem relativeTimeItem = new ProfileAttributeItem();
				relativeTimeItem.ProfileID = -2;
				relativeTimeItem.Offset = builder.Memento.Attributes.Count;
				relativeTimeItem.State = BaseAttributeItem.AttributeState.Ignored;
				relativeTimeItem.Attribute = relativeTimeItem.Heading = relativeTimeItem.Caption = "Relative Time";
				builder.Memento.Attributes.Add(relativeTimeItem);
			}

			// Each stored attribute row keeps its own Column as its offset; its ProfileID also
			// goes into FieldIds, which RemoveIDsFromTable later uses to decide whether any real
			// columns remain.
			DataRow[] childRows = tableRow.GetChildRows(TableToAttributeRelation);
			if (childRows != null)
			{
				foreach (DataRow childRow in childRows)
				{
					ProfileAttributeItem item = new ProfileAttributeItem();
					item.ProfileID = (int)childRow["ProfileID"];
					item.Offset = (int)childRow["Column"];
					item.State = (bool)childRow["Ignored"] ? BaseAttributeItem.AttributeState.Ignored : BaseAttributeItem.AttributeState.Included;
					item.Attribute = (string)childRow["Attribute"];
					item.Heading = (string)childRow["Heading"];
					item.Style = childRow["BaseStyle"] as string;
					item.Caption = (string)childRow["Attribute"];
					builder.FieldIds.Add(item.ProfileID);
					builder.Memento.Attributes.Add(item);
				}
			}
			// Sorting on Offset puts list order in step with column order, which
			// RemoveIDsFromTable relies on when it renumbers offsets from list positions.
			builder.Memento.Attributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset", false));

			// VariableIds becomes the row indices 0..NoOfCases-1, e.g. NoOfRows 3 gives {0, 1, 2};
			// a count of 0 leaves the list empty.
			builder.VariableIds.Clear();
			if (builder.Memento.NoOfCases > 0)
			{
				int[] caseIds = new int[builder.Memento.NoOfCases];
				for (int i = 0; i < caseIds.Length; i++)
				{
					caseIds[i] = i;
				}
				builder.VariableIds.AddRange(caseIds);
			}

			// BaseRange and TableRange are set to the same range, so a later ModifyTable with no
			// change of placement rewrites the table where it stands; with no stored address both
			// keep their earlier values.
			if (rangeAddress != null && rangeAddress.Length > 0)
			{
				builder.BaseRange = RangeManager.GetRangeFromAddress(Owner.Workbook, rangeAddress);
				builder.TableRange = builder.BaseRange;
			}
		}

		/// <summary>
		/// Returns true if the active simulation allows profile tables, otherwise tells the user why not
		/// </summary>
		public bool CanCreateProfileTable()
		{
			// Any missing link in the application → workbook → active simulation chain, or an
			// inactive simulation, shows a message box and blocks creation.
			if (Global.Application == null || Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.ActiveSimulation == null || !Global.Application.ActiveWorkbook.ActiveSimulation.Active)
			{
				string message = Global.GetString("ProfileTablesCreationActiveSim", Global.TgtResStr.messageBox, this);
				string title = Global.GetString("NoActiveSim", Global.TgtResStr.messageBoxTitle, this);
				MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			ISimulation simulation = Global.Application.ActiveWorkbook.ActiveSimulation;
			// The run-mode match is case-insensitive; a null list is treated like a list without
			// "Dynamic".
			string[] runModes = simulation.ValidRunModes();
			bool isDynamic = false;
			if (runModes != null)
			{
				foreach (string runMode in runModes)
				{
					if (string.Compare(runMode, "Dynamic", true) == 0)
					{
						isDynamic = true;
						break;
					}
				}
			}
			if (!isDynamic)
			{
				string message = Global.GetString("ProfileTablesCreationRunMode", Global.TgtResStr.messageBox, this);
				string title = Global.GetString("DynamicRunModeRequired", Global.TgtResStr.messageBoxTitle, this);
				MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Creation goes through the feature check, then the simulation check, then the wizard;
		/// AddTable runs only when the wizard closes with OK.
		/// </summary>
		public override void CreateTable(Workbook wb, Excel.Range range, ASWXLVariableClipboardFormat data)
		{
			if (!wb.CanAccessFeature(CreateTableFeature))
			{
				return;
			}
			if (!CanCreateProfileTable())
			{
				return;
			}
			// Only a single-area selection can hold a new table; a multi-area range returns
			// without any message.
			if (wb != null && range != null && range.Areas.Count == 1)
			{
				using (ProfileTableWizard wizard = new ProfileTableWizard())
				{
					ModifyTableBuilder builder = wizard.TableBuilder;
					builder.ParentTable = ParentTable;
					builder.ChildTable = ChildTable;
					builder.Owner = wb;
					// New tables start with header, units and relative-time column on; the
					// clipboard data, if any, supplies the title and the preselected field IDs.
					builder.Memento.HasHeaderRow = true;
					builder.Memento.HasUnitsRow = true;
					builder.Memento.HasRTColumn = true;
					if (data != null)
					{
						builder.Memento.Title = data.Description;
						builder.FieldIds.AddRange(data.rows);
					}
					builder.Memento.Attributes.Clear();
					builder.TableRange = range;
					DialogResult dialogResult = wizard.ShowDialog(Global.ExcelWin);
					if (dialogResult == DialogResult.OK)
					{
						AddTable(builder);
						try
						{
							// Raises the selection-change handler for the new table's range so the
							// rest of the application sees the new selection; any failure here is
							// ignored because the table already exists.
							Global.Application.OnExcelSheetSelectionChange(range.Worksheet, range);
						}
						catch
						{}
					}
				}
			}
		}

		/// <summary>
		/// Interactive edit: refused while any active simulation in the active workbook has its
		/// solver running, otherwise the wizard is seeded from the stored row and the edited
		/// builder is applied through ModifyTable(builder, id).
		/// </summary>
		public override void ModifyTable(int id)
		{
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
			{
				return;
			}
			foreach (ISimulation simulation in Global.Application.ActiveWorkbook.Simulations)
			{
				if (simulation != null && simulation.Active && simulation.SolverIsRunning)
				{
					string message = Global.GetString("SimSolvingCannotModTable", Global.TgtResStr.messageBox, "ProfileModelVarTableController", simulation.Name);
					string title = Global.GetString("CannotModifyTable", Global.TgtResStr.messageBoxTitle, "ProfileModelVarTableController");
					MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}

			TableWrapper table = GetTable(id);
			DataRow tableRow = ParentDataTable.Rows.Find(id);
			if (table != null && tableRow != null)
			{
				using (ProfileTableWizard wizard = new ProfileTableWizard())
				{
					ModifyTableBuilder builder = wizard.TableBuilder;
					InitializeTableBuilderFromRow(builder, Owner.DataSet, tableRow);
					// Called after the builder is filled and before the dialog shows, so the
					// wizard starts from the stored relative-time setting.
					wizard.UpdateForCurRTSelection();
					DialogResult dialogResult = wizard.ShowDialog(Global.ExcelWin);
					if (dialogResult == DialogResult.OK)
					{
						ModifyTable(builder, id);
					}
				}
			}
		}

		/// <summary>
		/// Returns tableRowID on success and -1 when the feature is denied, the builder or its
		/// TableRange is null, or making room at the destination fails.
		/// </summary>
		public override int ModifyTable(ModifyTableBuilder builder, int tableRowID)
		{
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
			{
				return -1;
			}
			if (builder == null || builder.TableRange == null)
			{
				return -1;
			}

			// Screen-update suspension, Excel alerts and the sheet-calculate lock are all restored
			// in the outer finally, whatever path leaves the method.
			Global.Application.SuspendScreenUpdates++;
			bool displayAlerts = Global.Application.UnderlyingObject.DisplayAlerts;
			Global.Application.UnderlyingObject.DisplayAlerts = false;
			builder.Owner.RangeManager.SheetCalculateLock++;
			try
			{
				// TableRange holds the new size and place; BaseRange is where the table sits now
				// and gives the old size used by the helper.
				int tableRows = builder.TableRange.Rows.Count;
				int tableColumns = builder.TableRange.Columns.Count;
				int baseRows = builder.BaseRange.Rows.Count;
				int baseColumns = builder.BaseRange.Columns.Count;
				DataTable parentTable = ParentDataTable;
				DataTable attributeTable = AttributeDataTable;
				DataRow tableRow = parentTable.Rows.Find(tableRowID);
				// Old layout flags are read before the row is overwritten below; the defaults
				// match InitializeTableBuilderFromRow (header and units present, title absent when
				// null).
				bool hadTitleRow = (!tableRow.IsNull("HasDescriptionRow") && (bool)tableRow["HasDescriptionRow"]);
				bool hadHeaderRow = (tableRow.IsNull("HasHeaderRow") || (bool)tableRow["HasHeaderRow"]);
				bool hadUnitsRow = (tableRow.IsNull("HasUnitsRow") || (bool)tableRow["HasUnitsRow"]);
				// The destination is captured as an address because moving and inserting cells
				// leaves earlier Range objects out of date; every range below is re-resolved from
				// an address after a move.
				string tableAddress = builder.TableAddress;

				Excel.Worksheet workspace = null;
				try
				{
					// Move the current table onto a scratch sheet
					workspace = builder.Owner.GetWorkspaceWorksheet(true);
					// The scratch sheet is emptied and made visible before use. Its range starts
					// at A1 and has the new table's size, e.g. 5 rows by 4 columns gives A1:D5.
					RangeManager.ClearRange(workspace.UsedRange);
					workspace.Visible = Excel.XlSheetVisibility.xlSheetVisible;
					Excel.Range workRange = workspace.Cells[1, 1] as Excel.Range;
					workRange = RangeManager.GetRange(workspace, workRange, workRange.get_Offset(tableRows - 1, tableColumns - 1));
					// Merged cells are unmerged and logged before the move, so the table can be
					// moved as a plain block.
					if (RangeManager.IsMerged(builder.BaseRange))
					{
						if (log.IsInfoEnabled) {log.Info(Global.GetString("TableMergedCellsClearedForRange",Global.TgtResStr.log,"ProfileModelVarTableController",RangeManager.GetAddress(builder.BaseRange, false)));}
						builder.BaseRange.MergeCells = false;
					}
					string workAddress = RangeManager.GetAddress(workRange);
					RangeManager.MoveTable(builder.BaseRange, workRange);
					workRange = RangeManager.GetRangeFromAddress(builder.Owner, workAddress);
					builder.TableRange = RangeManager.GetRangeFromAddress(builder.Owner, tableAddress);
					// The helper works on the moved copy but is told the old row and column
					// counts, so its mapped indices refer to the table's previous layout.
					TableRangeHelper helper = new TableRangeHelper(workRange, baseRows, baseColumns);

					// Make room at the destination
					try
					{
						// ShiftRight and ShiftDown push existing cells aside at the destination;
						// any other option just clears the destination. If either step throws, the
						// method returns -1 after the finally blocks run.
						if (builder.Memento.Override == OverrideOption.ShiftRight || builder.Memento.Override == OverrideOption.ShiftDown)
						{
							if (builder.Memento.Override == OverrideOption.ShiftRight)
							{
								builder.TableRange.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Type.Missing);
							}
							else
							{
								builder.TableRange.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
							}
							builder.TableRange = RangeManager.GetRangeFromAddress(builder.Owner, tableAddress);
						}
						RangeManager.ClearRange(builder.TableRange);
					}
					catch
					{
						if (log.IsErrorEnabled) {log.Error(Global.GetString("UnableToInsertAndWillAbort",Global.TgtResStr.log,"ProfileModelVarTableController"));}
						return -1;
					}

					// Stored attribute rows are diffed against the edited attributes minus the
					// Time (-1) and Relative Time (-2) entries. As used below, Added indexes the
					// edited list, Removed indexes childRows, and each Moved pair maps an original
					// childRows index to a current edited index.
					DataRow[] childRows = tableRow.GetChildRows(TableToAttributeRelation);
					if (childRows == null)
					{
						childRows = new DataRow[0];
					}
					BindingObjectList attributes = new BindingObjectList();
					foreach (ProfileAttributeItem item in (IEnumerable)builder.Memento.Attributes)
					{
						if (item.ProfileID != -1 && item.ProfileID != -2)
						{
							attributes.Add(item);
						}
					}
					DifferenceList differences = new DifferenceList(childRows, attributes, new AttributeComparer());

					// Rearrange columns
					foreach (int index in differences.Added)
					{
						// Columns for added attributes are inserted before any deletes or moves.
						helper.InsertColumn(index);
					}
					// When a title row exists before and after, the title cell is kept with the
					// column that now has offset 0: it stays put if edited index 0 is newly added,
					// otherwise it follows the moved attribute whose offset is 0, from that
					// attribute's stored column.
					if (hadTitleRow && builder.Memento.HasTitleRow)
					{
						if (Array.IndexOf<int>(differences.Added, 0) != -1)
						{
							helper.MoveMappedCell(0, 0, 0, 0);
						}
						else
						{
							foreach (IntToIntPair pair in differences.Moved)
							{
								BaseAttributeItem item = attributes[pair.current] as BaseAttributeItem;
								if (item.Offset == 0)
								{
									int column = (int)childRows[pair.original]["Column"];
									helper.MoveMappedCell(0, 0, 0, column);
									break;
								}
							}
						}
					}
					// Removed and moved columns are addressed by the stored Column value, i.e. the
					// old layout, and moved columns go to the attribute's new Offset.
					foreach (int index in differences.Removed)
					{
						int column = (int)childRows[index]["Column"];
						helper.DeleteMappedColumn(column);
					}
					foreach (IntToIntPair pair in differences.Moved)
					{
						BaseAttributeItem item = attributes[pair.current] as BaseAttributeItem;
						int column = (int)childRows[pair.original]["Column"];
						helper.MoveMappedColumn(column, item.Offset);
					}

					// Rearrange rows
					if (hadTitleRow && !builder.Memento.HasTitleRow)
					{
						// Row order is title, header, units. Deletes use the old flags to find the
						// row and inserts use the new flags; e.g. with title and header kept,
						// adding units inserts at row 2, while dropping the header of a titled
						// table deletes row 1.
						helper.DeleteMappedRow(0);
					}
					else if (!hadTitleRow && builder.Memento.HasTitleRow)
					{
						helper.InsertRow(0);
					}
					if (hadHeaderRow && !builder.Memento.HasHeaderRow)
					{
						helper.DeleteMappedRow(hadTitleRow ? 1 : 0);
					}
					else if (!hadHeaderRow && builder.Memento.HasHeaderRow)
					{
						helper.InsertRow(builder.Memento.HasTitleRow ? 1 : 0);
					}
					if (hadUnitsRow && !builder.Memento.HasUnitsRow)
					{
						helper.DeleteMappedRow((hadTitleRow ? 1 : 0) + (hadHeaderRow ? 1 : 0));
					}
					else if (!hadUnitsRow && builder.Memento.HasUnitsRow)
					{
						helper.InsertRow((builder.Memento.HasTitleRow ? 1 : 0) + (builder.Memento.HasHeaderRow ? 1 : 0));
					}

					// Table settings
					tableRow["Description"] = builder.Memento.Title;
					// Stores the destination address captured earlier and the edited memento
					// values; AutoFormat is stored as its enum name so
					// InitializeTableBuilderFromRow can parse it back.
					tableRow["Range"] = tableAddress;
					tableRow["HasHeaderRow"] = builder.Memento.HasHeaderRow;
					tableRow["HasUnitsRow"] = builder.Memento.HasUnitsRow;
					tableRow["HasDescriptionRow"] = builder.Memento.HasTitleRow;
					tableRow["HasRTColumn"] = builder.Memento.HasRTColumn;
					tableRow["NoOfRows"] = builder.Memento.NoOfCases;
					tableRow["TimeInterval"] = builder.Memento.TimeInterval;
					tableRow["TimeUnits"] = builder.Memento.TimeUnits;
					tableRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();
					tableRow["AutoWidth"] = builder.Memento.ColumnAutoWidth;
					tableRow["MergeAndCenter"] = builder.Memento.MergeAndCenterTitle;
					tableRow["TableStyle"] = builder.Memento.TableStyle;
					tableRow["TitleStyle"] = builder.Memento.TitleStyle;
					tableRow["HeadingStyle"] = builder.Memento.HeadingStyle;

					// Outer border
					ASWXLData.BorderStyleRow borderAround = null;
					// An existing BorderStyle row is updated in place; if the ID is null or not
					// found, a new row is added and its ID is written back to the table row.
					if (!tableRow.IsNull("BorderAround"))
					{
						borderAround = Owner.DataSet.BorderStyle.FindByID((int)tableRow["BorderAround"]);
					}
					if (borderAround == null)
					{
						borderAround = Owner.DataSet.BorderStyle.NewBorderStyleRow();
						borderAround.LineStyle = builder.Memento.LineStyle.ToString();
						borderAround.Weight = builder.Memento.BorderWeight.ToString();
						borderAround.ColorIndex = builder.Memento.ColorIndex.ToString();
						Owner.DataSet.BorderStyle.AddBorderStyleRow(borderAround);
						tableRow["BorderAround"] = borderAround.ID;
					}
					else
					{
						borderAround.LineStyle = builder.Memento.LineStyle.ToString();
						borderAround.Weight = builder.Memento.BorderWeight.ToString();
						borderAround.ColorIndex = builder.Memento.ColorIndex.ToString();
					}

					// Inner border
					ASWXLData.BorderStyleRow innerBorder = null;
					// Same reuse-or-create rule for the inner border, stored under InnerBorder.
					if (!tableRow.IsNull("InnerBorder"))
					{
						innerBorder = Owner.DataSet.BorderStyle.FindByID((int)tableRow["InnerBorder"]);
					}
					if (innerBorder == null)
					{
						innerBorder = Owner.DataSet.BorderStyle.NewBorderStyleRow();
						innerBorder.LineStyle = builder.Memento.InnerLineStyle.ToString();
						innerBorder.Weight = builder.Memento.InnerBorderWeight.ToString();
						innerBorder.ColorIndex = builder.Memento.InnerColorIndex.ToString();
						Owner.DataSet.BorderStyle.AddBorderStyleRow(innerBorder);
						tableRow["InnerBorder"] = innerBorder.ID;
					}
					else
					{
						innerBorder.LineStyle = builder.Memento.InnerLineStyle.ToString();
						innerBorder.Weight = builder.Memento.InnerBorderWeight.ToString();
						innerBorder.ColorIndex = builder.Memento.InnerColorIndex.ToString();
					}

					// The title goes into the scratch sheet's top-left cell, which is the table's
					// first cell.
					if (builder.Memento.HasTitleRow)
					{
						(workspace.Cells[1, 1] as Excel.Range).Value2 = builder.Memento.Title;
					}

					// Attribute rows
					foreach (int index in differences.Removed)
					{
						// Rows are removed through the childRows snapshot taken earlier, so the
						// indices from the difference list stay valid while rows leave the table.
						attributeTable.Rows.Remove(childRows[index]);
					}
					foreach (IntToIntPair pair in differences.Moved)
					{
						// A moved row is overwritten with all of the current item's values,
						// ProfileID included, not just its column.
						DataRow childRow = childRows[pair.original];
						ProfileAttributeItem item = attributes[pair.current] as ProfileAttributeItem;
						childRow["ProfileID"] = item.ProfileID;
						childRow["Attribute"] = item.Attribute;
						childRow["Column"] = item.Offset;
						childRow["Heading"] = item.Heading;
						childRow["Ignored"] = item.Ignored;
						childRow["BaseStyle"] = item.Style;
					}
					foreach (int index in differences.Added)
					{
						// Each added attribute gets a new ColumnStyle row, whose ID goes into
						// Style, while the item's own style name goes into BaseStyle.
						ProfileAttributeItem item = attributes[index] as ProfileAttributeItem;
						ASWXLData.ColumnStyleRow styleRow = Owner.DataSet.ColumnStyle.NewColumnStyleRow();
						Owner.DataSet.ColumnStyle.AddColumnStyleRow(styleRow);
						DataRow childRow = attributeTable.NewRow();
						childRow["ProfileID"] = item.ProfileID;
						childRow["Attribute"] = item.Attribute;
						childRow["Column"] = item.Offset;
						childRow["Heading"] = item.Heading;
						childRow["Ignored"] = item.Ignored;
						childRow["TableID"] = tableRowID;
						childRow["Style"] = styleRow.ID;
						childRow["BaseStyle"] = item.Style;
						attributeTable.Rows.Add(childRow);
					}

					// Fill the scratch range and move it back into place
					workRange = workspace.Cells[1, 1] as Excel.Range;
					// The scratch range is re-resolved at the new size after the helper's inserts
					// and deletes; only borders are cleared before the inherited
					// UpdateRangeFromTable writes cell contents from the updated row.
					workRange = RangeManager.GetRange(workspace, workRange, workRange.get_Offset(tableRows - 1, tableColumns - 1));
					RangeManager.ClearRange(workRange, RangeClearOptions.Borders);
					UpdateRangeFromTable(workRange, tableRow);
					// The destination is resolved again after the move so the styles, the wrapper
					// range and the selection all use the table's final position.
					Excel.Range targetRange = RangeManager.GetRangeFromAddress(builder.Owner, tableAddress);
					RangeManager.MoveTable(workRange, targetRange);
					targetRange = RangeManager.GetRangeFromAddress(builder.Owner, tableAddress);
					if (builder.ApplyStyles)
					{
						// Styles are applied only when the builder asks for them;
						// RemoveIDsFromTable passes a builder made with the constructor argument
						// false.
						ApplyTableStyle(targetRange, tableRow);
					}
					TableWrapper table = GetTable(tableRowID);
					table.SetRange(targetRange);
					if (targetRange != null && targetRange.Cells != null)
					{
						// Selecting the first cell before the whole range leaves the active cell
						// at the table's top-left.
						RangeManager.Select(targetRange.Cells[1, 1] as Excel.Range);
						RangeManager.Select(targetRange);
					}
					return tableRowID;
				}
				finally
				{
					// The scratch sheet is deleted on every exit path once it exists; alerts are
					// suppressed only around the delete so Excel shows no confirmation, and then
					// restored.
					if (workspace != null && Global.Application != null && Global.Application.UnderlyingObject != null)
					{
						bool alerts = Global.Application.UnderlyingObject.DisplayAlerts;
						Global.Application.UnderlyingObject.DisplayAlerts = false;
						try
						{
							workspace.Delete();
						}
						finally
						{
							Global.Application.UnderlyingObject.DisplayAlerts = alerts;
						}
					}
				}
			}
			finally
			{
				builder.Owner.RangeManager.SheetCalculateLock--;
				Global.Application.SuspendScreenUpdates--;
				Global.Application.UnderlyingObject.DisplayAlerts = displayAlerts;
			}
		}

		/// <summary>
		/// Returns true only when the last real column goes and the whole table is removed;
		/// shrinking the table through ModifyTable returns false.
		/// </summary>
		public override bool RemoveIDsFromTable(int tableID, int[] ids)
		{
			if (!Owner.Workbook.CanAccessFeature(RemoveChildFeature))
			{
				return false;
			}
			bool removed = false;
			Global.Application.SuspendScreenUpdates++;
			Owner.Workbook.RangeManager.SheetCalculateLock++;
			try
			{
				TableWrapper table = GetTable(tableID);
				DataRow tableRow = ParentDataTable.Rows.Find(tableID);
				if (table != null && tableRow != null)
				{
					ModifyTableBuilder builder = new ModifyTableBuilder(false);
					InitializeTableBuilderFromRow(builder, Owner.DataSet, tableRow);
					// BaseRange is set to TableRange, so the table is rebuilt in place at its
					// current address.
					builder.BaseRange = builder.TableRange;
					foreach (int id in ids)
					{
						// Each ID leaves FieldIds and drops the first attribute with that
						// ProfileID; offsets are then renumbered from list positions, e.g. Time 0,
						// RT 1, A 2, B 3, C 4 without B becomes Time 0, RT 1, A 2, C 3.
						builder.FieldIds.Remove(id);
						foreach (BaseAttributeItem item in (IEnumerable)builder.Memento.Attributes)
						{
							ProfileAttributeItem profileItem = (ProfileAttributeItem)item;
							if (profileItem.ProfileID == id)
							{
								builder.Memento.Attributes.Remove(item);
								break;
							}
						}
						for (int i = 0; i < builder.Memento.Attributes.Count; i++)
						{
							ProfileAttributeItem profileItem = builder.Memento.Attributes[i] as ProfileAttributeItem;
							profileItem.Offset = i;
						}
					}

					// Nothing left, remove the whole table
					if (builder.FieldIds.Count == 0)
					{
						// No real columns remain, since Time and Relative Time are never in
						// FieldIds, so the whole table is removed instead of being rebuilt.
						RemoveTables(new int[] { tableID }, true);
						removed = true;
					}
					else
					{
						ModifyTable(builder, tableID);
					}
				}
			}
			finally
			{
				Owner.Workbook.RangeManager.SheetCalculateLock--;
				Global.Application.SuspendScreenUpdates--;
			}
			return removed;
		}

		/// <summary>
		/// Builds a result array with the given dimensions with data from the given result table
		/// </summary>
		protected override Array BuildValueArray(DataRow tableRow, int[] lowerBounds, int[] lengths, Array baseArray)
		{
			// ranges is a moving [row, column] cursor that starts at the lower bounds; each
			// section writes at ranges[0] and then moves it down. baseArray's contents are kept
			// only when its total length matches the new array.
			int[] ranges = (int[])lowerBounds.Clone();
			Array result = Array.CreateInstance(typeof (object), lengths, lowerBounds) as Array;
			if (baseArray != null && baseArray.Length == result.Length)
			{
				Array.Copy(baseArray,result, baseArray.Length);	
			}
			// Unlike InitializeTableBuilderFromRow, here a null HasHeaderRow or HasUnitsRow counts
			// as false.
			bool hasTitleRow = (!tableRow.IsNull("HasDescriptionRow") && (bool)tableRow["HasDescriptionRow"]);
			bool hasHeaderRow = (!tableRow.IsNull("HasHeaderRow") && (bool)tableRow["HasHeaderRow"]);
			bool hasUnitsRow = (!tableRow.IsNull("HasUnitsRow") && (bool)tableRow["HasUnitsRow"]);
			DataRow[] childRows = tableRow.GetChildRows(this.TableToAttributeRelation);

			// Time interval and units
			double interval = 0;
			// The stored time interval and units are passed to the history query, and the units
			// also fill the time columns of the units row.
			if (!tableRow.IsNull("TimeInterval")) {interval = (double)tableRow["TimeInterval"];}
			string units = string.Empty;
			if (!tableRow.IsNull("TimeUnits")) {units = (string)tableRow["TimeUnits"];}
            
            bool hasRT = false;
            if (!tableRow.IsNull("HasRTColumn"))
            {
                hasRT = (bool)tableRow["HasRTColumn"];
            }

			// Title
			if (hasTitleRow)
			{
				// The title goes only into the first column of the first row.
				string title = (string)tableRow["Description"];
				result.SetValue(title, ranges);
				ranges[0] += 1;
			}
			
			// Header
			if (hasHeaderRow)
			{
				// Headings for Time and Relative Time come from localized strings, with literal
				// fallbacks when lookup returns nothing; they fill columns 0 and 1 from the lower
				// bound.
				ranges[1] = lowerBounds[1];
				string text = Global.GetString("Time",Global.TgtResStr.misc,"ProfileModelVarTableController");
				if (string.IsNullOrEmpty(text))
				{
					text = "Time";
				}
				result.SetValue(text,ranges);

                if (hasRT)
                {
                    ranges[1] = lowerBounds[1] + 1;
                    text = Global.GetString("RelativeTime", Global.TgtResStr.misc, "ProfileModelVarTableController");
                    if (string.IsNullOrEmpty(text))
                    {
                        text = "Relative Time";
                    }
                    result.SetValue(text, ranges);
                }

				if (childRows != null)
				{
					foreach (DataRow childRow in childRows)
					{
						int offset = (int)childRow["Column"];
						// Each attribute heading goes at its stored Column offset; a value
						// SetValue still rejects is logged at Info level and skipped.
						if (offset >= 0 && offset <= lengths[1])
						{
							ranges[1] = lowerBounds[1] + offset;
							try
							{
								result.SetValue(childRow["Heading"], ranges);
							}
							catch
							{
								if (log.IsInfoEnabled) {log.Info(Global.GetString("UnableToStoreValueInAttribute",Global.TgtResStr.log,"ProfileModelVarTableController",childRow["Heading"].ToString(),childRow["Attribute"].ToString()));}
							}
						}
					}
				}

				ranges[0] += 1;
			}
			
			// Units
			if (hasUnitsRow)
			{
				// The time columns show the table's time units, and each variable column shows the
				// Units of its parent ModelVariable row.
				ranges[1] = lowerBounds[1];
				result.SetValue(units, ranges);
                if (hasRT)
                {
                    ranges[1] = lowerBounds[1] + 1;
                    result.SetValue(units, ranges);
                }
                if (childRows != null)
				{
					foreach (DataRow childRow in childRows)
					{
						int offset = (int)childRow["Column"];
						if (offset >= 0 && offset <= lengths[1])
						{
							DataRow parentRow = childRow.GetParentRow(this.ModelToAttributeRelation);
							if (parentRow != null)
							{
								ranges[1] = lowerBounds[1] + offset;
								try
								{
									result.SetValue(parentRow["Units"], ranges);
								}
								catch
								{
									if (log.IsInfoEnabled) {log.Info(Global.GetString("UnableToGetUnitsForProfile",Global.TgtResStr.log,"ProfileModelVarTableController",childRow["Attribute"].ToString()));}
								}
							}
						}
					}
					ranges[0] += 1;
				}
			}

			// Child data
			if (childRows != null)
			{
				// colIndices maps each sheet column to a history column: -1 for empty, -2 for Time
				// in column 0, otherwise the variable's position in modelVars.
				int maxColumns = lengths[1];
				CxsNodeCollection modelVars = new CxsNodeCollection();
				List<string> modelUnits = new List<string>();
				int[] colIndices = new int[maxColumns];
				for(int i = 0; i < maxColumns; i++)
				{
					colIndices[i] = -1;
				}
				// Column 0 is reserved for time
				colIndices[0] = -2;
				foreach (DataRow childRow in childRows)
				{
					int offset = (int)childRow["Column"];
					if (offset >= 0 && offset <= lengths[1])
					{
						DataRow parentRow = childRow.GetParentRow(this.ModelToAttributeRelation);
						if (parentRow != null)
						{
							// Attribute rows whose model variable has no parent row or no CxsNode
							// are left out of the query, so their columns stay -1 and receive no
							// data.
							int modelVariableID = (int)parentRow["ID"];
							CxsNode node = GetModelVariable(modelVariableID);
							if (node != null)
							{
								modelVars.Add(node);
								string variableUnits = string.Empty;
								if (!parentRow.IsNull("Units") && ! string.IsNullOrEmpty((string)parentRow["Units"]))
								{
									variableUnits = (string)parentRow["Units"];
								}
								modelUnits.Add(variableUnits);
								// IndexOf returns the first matching position, so a variable
								// listed in two columns reads the same history column in both.
								colIndices[offset] = modelVars.IndexOf(node);
							}
						}						
					}
				}

				if (modelVars.Count > 0)
				{
					// Rows left after the title, header and units rows, e.g. lengths[0] 20, lower
					// bound 1 and cursor at 4 give 20 - 4 + 1 = 17.
					int dataRows = lengths[0] - ranges[0] + lowerBounds[0];
					int rows = dataRows;
					// The history for every path is asked from the case of the first variable,
					// with each variable's units, the table's time units, interval and the
					// available row count.
					CxsCase datacase = modelVars[0].Case;
					string[] paths = new string[modelVars.Count];
					string[] mUnits = new string[modelVars.Count];
					for (int i = 0; i < modelVars.Count;i++)
					{
						paths[i] = modelVars[i].Path;
						mUnits[i] = modelUnits[i];
					}
					CxsHistoryData historyData = datacase.GetMostRecentHistory(paths, mUnits, units, interval, rows);
					if (historyData != null)
					{
						// Rows are capped at the number of time samples returned; the remaining
						// data rows are written as null below.
						if (historyData.TimeCount < rows)
						{
							rows = historyData.TimeCount;
						}
						int[] currentRange = (int[])ranges.Clone();
						for( int jj = 0; jj < maxColumns; jj++)
						{
							int historyIndex = colIndices[jj];
							// Handle Time
							if (hasRT && jj == 1)
							{
								// Relative time subtracts the time in the last returned row, e.g.
								// times 10, 11, 12 become -2, -1, 0. This test comes before the
								// colIndices check, so column 1 always holds relative time when it
								// is enabled.
								if (rows > 0)
								{
									double time0 = historyData.TimeAt(rows-1);
									for (int ii = 0; ii < rows; ii++)
									{
										double time = historyData.TimeAt(ii) - time0;
										currentRange[0] = ranges[0] + ii;
										currentRange[1] = lowerBounds[1] + jj;
										result.SetValue(time, currentRange);
									}
								}
								// Clear rows not in the history
								for (int ii = rows; ii < dataRows; ii++)
								{
									// Nulling rows beyond the history stops values copied from
									// baseArray from showing through.
									currentRange[0] = ranges[0] + ii;
									currentRange[1] = lowerBounds[1] + jj;
									result.SetValue(null, currentRange);
								}
							}
							else if (historyIndex == -2)
							{
								// Time
								for (int ii = 0; ii < rows;ii++)
								{
									// Absolute time values from the history fill column 0, which
									// colIndices marks as -2.
									double time = historyData.TimeAt(ii);
									currentRange[0] = ranges[0] + ii;
									currentRange[1] = lowerBounds[1] + jj;
									result.SetValue(time,currentRange);
								}
								// Clear rows not in the history
								for (int ii = rows; ii < dataRows; ii++)
								{
									currentRange[0] = ranges[0] + ii;
									currentRange[1] = lowerBounds[1] + jj;
									result.SetValue(null, currentRange);
								}
							}
							else if (historyIndex >= 0)
							{
								for (int ii = 0; ii < rows;ii++)
								{
									// A missing sample becomes a null cell rather than zero.
									double? value = historyData.ValueAt(ii, historyIndex);
									currentRange[0] = ranges[0] + ii;
									currentRange[1] = lowerBounds[1] + jj;
									if (value != null)
									{
										result.SetValue(value.Value,currentRange);
									}
									else
									{
										result.SetValue(null,currentRange);
									}
								}
								// Clear rows not in the history
								for (int ii = rows; ii < dataRows; ii++)
								{
									currentRange[0] = ranges[0] + ii;
									currentRange[1] = lowerBounds[1] + jj;
									result.SetValue(null, currentRange);
								}
							}
						}
					}
					else
					{
						// With no history, only a warning is logged and the data rows keep
						// whatever was copied from baseArray.
						if (log.IsWarnEnabled) {log.Warn(Global.GetString("NoHistoryIsAvailableForTable",Global.TgtResStr.log,"ProfileModelVarTableController",(string)tableRow["Range"]));}
					}
					ranges[0] += rows;
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves the CxsNode behind a model variable ID by asking the variable, as an
		/// IServiceProvider, for that service.
		/// </summary>
		private CxsNode GetModelVariable(int iModelVariableID)
		{
		    ModelVariableController modelController = Owner.ModelVariableController;
			IVariable variable = modelController.GetVariable(iModelVariableID);
		    return (variable as IServiceProvider).GetService(typeof (CxsNode)) as CxsNode;
		}
		
		// Wrapper
		[Serializable]
		[Persistable(Flags = PersistType.DeclaredOnly)]
		public class ProfileModelVarTableWrapper : ParentTableController.TableWrapper, IRangeOwner
		{
			/// <summary>The Tag this wrapper gives its ranges.</summary>
			public const string RangeTag = "ProfileModelVariableTable";

			/// <summary>
			/// The wrapper ties one sheet range to its ProfileModelVarTable row and handles edits
			/// typed into that range.
			/// </summary>
			private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

			// De/Serialization		
			public ProfileModelVarTableWrapper(Workbook owner,Excel.Range range,ParentTableController controller, int ID) : base(owner,range,controller, ID) {}
			protected ProfileModelVarTableWrapper(SerializationInfo info, StreamingContext context) : base(info,context) {}	

			// Destructor
			~ProfileModelVarTableWrapper() {Dispose();}

			#region IRangeOwner Members

			/// <summary>
			/// Returns the same literal as RangeTag.
			/// </summary>
			string IRangeOwner.Tag
			{
				get
				{
					return "ProfileModelVariableTable";
				}
			}

			/// <summary>
			/// Execute does nothing and returns null for every argument.
			/// </summary>
			object IRangeOwner.Execute(object args)
			{
                return null;
            }

			#endregion

			/// <summary>
			/// Writes an edited title or column heading from the given range back into the table data.
			/// </summary>
			public override UpdateErrors UpdateFromRange(Excel.Range range, bool interactive, bool formulasOnly)
			{
				// The result is NoChange on every path, including when a title or heading is
				// written back.
				UpdateErrors errors = UpdateErrors.NoChange;
				try
				{
					if ( Range != null )
					{
						// Row and column offsets are taken relative to the table's top-left cell.
						int origRow = Range.UnderlyingObject.Row;
						int origCol = Range.UnderlyingObject.Column;
						int row = range.Row;
						int col = range.Column;

						int rowOffset = row - origRow;
						int colOffset = col - origCol;

						// new range may not be 1x1
						int rowCount = range.Rows.Count;

						// A multi-cell edit returns an array and is ignored, as is an empty value;
						// only single values are handled.
						object val = COMUtil.GetProperty(range,"Value2");
						if (val != null && ! val.GetType().IsArray)
						{
							ASWXLData.ProfileModelVarTableRow tableRow = DataTable.Rows.Find(DataRow) as ASWXLData.ProfileModelVarTableRow;
							if (tableRow != null)
							{
								DataColumn dc = null;
								dc = tableRow.Table.Columns["HasDescriptionRow"];
								bool hasDescriptionRow = (!tableRow.IsNull(dc) && (bool)tableRow[dc]);
								dc = tableRow.Table.Columns["HasHeaderRow"];
								// Header presence defaults to true when null, matching
								// InitializeTableBuilderFromRow, and the title row, when present,
								// comes first.
								bool hasHeaderRow = (tableRow.IsNull(dc) || (bool)tableRow[dc]);
								int nHeaderLines = (hasHeaderRow ? 1 : 0) + (hasDescriptionRow ? 1 : 0);

								int rowIndex = rowOffset;
								int colIndex = colOffset;
								int nRows = rowCount;
								// First rows may be title and/or header
								if (rowIndex < nHeaderLines)
								{
									// Only an edit in column 0 of the title row changes the title;
									// an empty string is stored as DBNull, and the row is written
									// only when ValueComparer finds the value changed.
									if (rowIndex == 0 && hasDescriptionRow && nRows > 0)
									{
										if ( colIndex == 0 )
										{
											object newTitle = val;
											if ( newTitle is string && ((string)newTitle).Length == 0 )
											{
												newTitle = null;
											}
											dc = tableRow.Table.Columns["Description"];
											object oldTitle = (tableRow.IsNull(dc) ? string.Empty : (string)tableRow[dc]);
											bool same = ( ValueComparer.Compare( newTitle, oldTitle) == 0 );
											if ( !same )
											{
												tableRow[dc] = newTitle == null ? DBNull.Value : newTitle;
											}
										}
										rowIndex += 1; nRows -= 1;
									}
									else if (hasHeaderRow && nRows > 0)
									{
										// A header edit updates the first attribute row whose
										// Column equals the edited column, with the same
										// empty-to-DBNull and change check; Time and Relative Time
										// have no attribute rows, so edits to them are not stored.
										DataRow[] childRows = tableRow.GetChildRows(this.Controller.TableToAttributeRelation);
										if (childRows != null)
										{
											foreach (DataRow childRow in childRows)
											{
												int colIndexChild = (int)childRow["Column"];
												if (colIndexChild == colIndex)
												{
													dc = childRow.Table.Columns["Heading"];
													object newVal = val;
													if ( newVal is string && ((string)newVal).Length == 0 )
													{
														newVal = null;
													}
													object oldHeading = (childRow.IsNull(dc) ? string.Empty : (string)childRow[dc]);
													bool same = ( ValueComparer.Compare( newVal, oldHeading) == 0 );
													if ( !same )
													{
														childRow[dc] = newVal == null ? DBNull.Value : newVal;
													}
													break;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				catch
				{}
				// Any exception during the update is swallowed by the catch above, so a failed
				// edit also returns NoChange.
				return errors;
			}
		}
	}
}

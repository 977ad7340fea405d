using System;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using BelneLia.Reflection;
using System.Collections;
using System.Collections.Generic;
using logger = log4net.ILog;
using loggerService = log4net.LogManager;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using BelneLia.ASWXL.Forms;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelneLia.ASWXL.ZALDETIA;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Summary description for ScenarioStudyTableController.
    /// </summary>
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
	[CallTrace(CallTraceOptions.Both)]
    public class ScenarioStudyTableController : ParentTableController
    {
		#region Constructor

		/// <summary>
		/// Public constructor.
		/// </summary>
		/// <param name="owner">The parent DataSetController.</param>
		public ScenarioStudyTableController(ASWXLDataController owner)
			: base(owner)
		{
		}

#pragma warning disable 0628

		/// <summary>
		/// Constructor that initializes from a SerializationInfo and StreamingContext.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		protected ScenarioStudyTableController(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

#pragma warning restore 0628

		#endregion

		#region Properties

		/// <summary>
		/// Name of the DataSet table that holds one row per scenario table. CreateTable and
		/// InitializeTableBuilderFromRow copy it into the builder's ParentTable.
		/// </summary>
		public override string ParentTable
		{
			get
			{
				return "ScenarioTable";
			}
		}

		/// <summary>
		/// Name of the child table. CreateTable and InitializeTableBuilderFromRow copy it into the
		/// builder, and ChildTableController below serves the same ModelVariable rows.
		/// </summary>
		public override string ChildTable
		{
			get
			{
				return "ModelVariable";
			}
		}

		/// <summary>
		/// Scenario tables have no intermediate list table, so this property and the two list
		/// relation names below return null, and attribute rows hang straight off the table row.
		/// </summary>
		public override string ListTable
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Table with one row per table column. As ModifyTable reads and writes them, each row
		/// stores ColumnType, the Column offset, Heading, Attribute, ScenarioID and TableID.
		/// </summary>
		public override string AttributeTable
		{
			get
			{
				return "ScenarioAttribute";
			}
		}

		/// <summary>
		/// Relation from a scenario table row to its attribute rows. Every GetChildRows call in
		/// this class goes through this name.
		/// </summary>
		public override string TableToAttributeRelation
		{
			get
			{
				return "ScenarioTableScenarioAttribute";
			}
		}

		public override string TableToListRelation
		{
			get
			{
				return null;
			}
		}

		public override string ListToChildRelation
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Relation from a model variable row to the attribute rows that use it. BuildValueArray
		/// and its flipped twin pass the same name as a string literal to GetParentRow to reach
		/// Units and Value.
		/// </summary>
		public override string ModelToAttributeRelation
		{
			get
			{
				return "ModelVariableScenarioAttribute";
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// These feature names are checked with Workbook.CanAccessFeature before the create, modify
		/// and remove-variable operations. When access is denied, those methods return without
		/// changing anything.
		/// </summary>
		public override string CreateTableFeature
		{
			get
			{
				return "InsertScenarioTable";
			}
		}

		public override string MoveTableFeature
		{
			get
			{
				return "MoveScenarioTable";
			}
		}

		public override string ModifyTableFeature
		{
			get
			{
				return "ModifyScenarioTable";
			}
		}

		public override string RemoveTableFeature
		{
			get
			{
				return "RemoveScenarioTable";
			}
		}

		public override string AddChildFeature
		{
			get
			{
				return "AddScenarioVariables";
			}
		}

		public override string RemoveChildFeature
		{
			get
			{
				return "RemoveScenarioVariables";
			}
		}

		/// <summary>
		/// Factory hook that gives every table of this controller the nested
		/// ScenarioStudyTableWrapper, which maps heading and description edits back into the data
		/// rows.
		/// </summary>
		public override ParentTableController.TableWrapper CreateTableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID)
		{
			return new ScenarioStudyTableWrapper(owner, range, controller, ID);
		}

		/// <summary>
		/// Model variables are the children of scenario tables, so the owner's
		/// ModelVariableController is returned instead of a separate controller.
		/// </summary>
		public override ChildTableController ChildTableController
		{
			get
			{
				return base.Owner.ModelVariableController;
			}
		}

		public override bool IsItScenarioTable
		{
			get
			{
				return true;
			}
		}

        /// <summary>
        /// Reports whether any scenario table of this controller is marked Disconnected. Each value
        /// in Tables is tried as a ScenarioStudyTableWrapper, and its row is found with the key
        /// held in wrapper.DataRow. The scan stops at the first row whose Status is set and equals
        /// "Disconnected". Wrappers of other types, rows that cannot be found and an empty
        /// collection all leave the result false.
        /// </summary>
        public bool HasBrokenTables()
        {
            bool hasBrokenTables = false;
            ICollection tableValues = base.Tables.Values;
            if (tableValues != null)
            {
                foreach (object tableValue in tableValues)
                {
                    ScenarioStudyTableWrapper wrapper = tableValue as ScenarioStudyTableWrapper;
                    if (wrapper != null)
                    {
                        // Rows.Find uses the wrapper's DataRow value as the primary key of the
                        // ScenarioTable row.
                        ASWXLData.ScenarioTableRow row = wrapper.DataTable.Rows.Find(wrapper.DataRow) as ASWXLData.ScenarioTableRow;
                        if (row != null)
                        {
                            // The comparison ignores case, so "disconnected" and "DISCONNECTED"
                            // also count. A null Status is excluded first through IsStatusNull, so
                            // it never reaches Compare.
                            if ((!row.IsStatusNull()) && (string.Compare(row.Status, "Disconnected", true) == 0))
                            {
                                hasBrokenTables = true;
                                break;
                            }
                        }
                    }
                }
            }
            return hasBrokenTables;
        }

		/// <summary>
		/// Rebuilds a builder's memento from a stored table row, so that the wizard, the run code
		/// and RemoveIDsFromTable all start from the saved layout. It reads the layout flags,
		/// title, case count, styles and both border styles. It then rebuilds the attribute list as
		/// a Scenario item, an Active item, one item per saved attribute row and a Status item,
		/// sorted by Offset. Finally VariableIds become 0 to NoOfCases-1, and BaseRange and
		/// TableRange both resolve to the saved address.
		/// </summary>
		public override void InitializeTableBuilderFromRow(ModifyTableBuilder builder, DataSet dataSet, DataRow tableRow)
		{
            DataTable modelTable = dataSet.Tables[ChildTable];
			builder.ParentTable = ParentTable;
			builder.ChildTable = ChildTable;
			// Owner.Workbook, not a caller-supplied workbook, becomes the builder's owner, and the
			// saved range address is later resolved against it.
			builder.Owner = Owner.Workbook;

			// Columns and column indices stored on the DataRow and DataSet
			// gets re-set whenever a saved row is reloaded.  Rather than setting
			// these indices then using them, we just look up the column as we
			// need it.
			DataColumn column = null;
            // The banner, header, units and base-case flags default to true when null. The
            // description (title), AutoWidth, FlipTableStatus and MergeAndCenter flags default to
            // false. A row with every flag null therefore rebuilds with banner, header and units
            // rows and no title.
            column = tableRow.Table.Columns["HasIOBannerRow"];
            builder.Memento.HasIOBannerRow = tableRow.IsNull(column) || (bool)tableRow[column];

			column = tableRow.Table.Columns["HasHeaderRow"];
			builder.Memento.HasHeaderRow = tableRow.IsNull(column) || (bool)tableRow[column];

			column = tableRow.Table.Columns["HasUnitsRow"];
			builder.Memento.HasUnitsRow = tableRow.IsNull(column) || (bool)tableRow[column];
		
			column = tableRow.Table.Columns["HasBaseCaseDataRow"];
			builder.Memento.HasBaseCaseDataRow = tableRow.IsNull(column) || (bool)tableRow[column];

			column = tableRow.Table.Columns["HasDescriptionRow"];
			// The stored HasDescriptionRow column feeds the memento's HasTitleRow, and ModifyTable
			// writes it back under the same column name.
			builder.Memento.HasTitleRow = !tableRow.IsNull(column) && (bool)tableRow[column];

            // FlipTableStatus is read only when the column exists in the row's schema.
            // InitialFlipTableStatus keeps the stored orientation, so ModifyTable can detect a
            // requested flip by comparing it with the memento value after the wizard has run. When
            // the column is missing, both keep whatever the builder already held.
            column = tableRow.Table.Columns["FlipTableStatus"];
            if (column != null)
            {
                builder.Memento.FlipTableStatus = !tableRow.IsNull(column) && (bool)tableRow[column];
                builder.InitialFlipTableStatus = builder.Memento.FlipTableStatus;
            }

			column = tableRow.Table.Columns["Description"];
			builder.Memento.Title = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];

			column = tableRow.Table.Columns["NoOfRows"];
			// NoOfRows is the number of cases. It sizes VariableIds here and sets the column count
			// of the input grid in BuildScenarioInputArray.
			builder.Memento.NoOfCases = tableRow.IsNull(column) ? 0 : (int)tableRow[column];


			column = tableRow.Table.Columns["Range"];
			// The address string is kept aside and resolved into BaseRange and TableRange at the
			// end of the method, after the attribute list is built.
			string range = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];
		
			column = tableRow.Table.Columns["AutoWidth"];
			builder.Memento.ColumnAutoWidth = !tableRow.IsNull(column) && (bool)tableRow[column];

			column = tableRow.Table.Columns["MergeAndCenter"];
			// Unlike the columns above, MergeAndCenter is checked for existence first, so a schema
			// without that column yields false instead of throwing.
			builder.Memento.MergeAndCenterTitle = column != null && !tableRow.IsNull(column) && (bool)tableRow[column];

			column = tableRow.Table.Columns["AutoFormat"];
			// An empty or unknown format name makes Enum.Parse throw. The catch then leaves
			// AutoFormat at the value the builder already had.
			string autoFormatType = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];
			try
			{
				builder.Memento.AutoFormat = (Excel.XlRangeAutoFormat)Enum.Parse(typeof(Excel.XlRangeAutoFormat), autoFormatType, false);
			}
			catch
			{
				// Unable to determine AutoFormat type, but we can continue without it.
			}

			column = tableRow.Table.Columns["TableStyle"];
			builder.Memento.TableStyle = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];

			column = tableRow.Table.Columns["TitleStyle"];
			builder.Memento.TitleStyle = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];

			column = tableRow.Table.Columns["HeadingStyle"];
			builder.Memento.HeadingStyle = tableRow.IsNull(column) ? string.Empty : (string)tableRow[column];

			try
			{
				// Borders are stored as an id into the BorderStyle table, whose LineStyle, Weight
				// and ColorIndex hold enum names. A missing BorderStyle row makes bsrow null, so
				// the first dereference throws. Any parse failure also lands in the catch, and
				// assignments made before the failure stay: a valid LineStyle with an unknown
				// Weight sets only LineStyle.
				column = tableRow.Table.Columns["BorderAround"];
				if (!tableRow.IsNull(column))
				{
					int borderID = (int)tableRow["BorderAround"];
					ASWXLData.BorderStyleRow bsrow = dataSet.Tables["BorderStyle"].Rows.Find(borderID) as ASWXLData.BorderStyleRow;
					builder.Memento.LineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), bsrow.LineStyle, false);
					builder.Memento.BorderWeight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), bsrow.Weight, false);
					builder.Memento.ColorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), bsrow.ColorIndex, false);
				}
			}
			catch
			{
				// Borders will not be set if we don't have enough information.
			}

			try
			{
				// Same lookup as for the outer border, filling the three Inner* memento values
				// from the InnerBorder id.
				column = tableRow.Table.Columns["InnerBorder"];
				if (!tableRow.IsNull(column))
				{
					int borderID = (int)tableRow["InnerBorder"];
					ASWXLData.BorderStyleRow bsrow = dataSet.Tables["BorderStyle"].Rows.Find(borderID) as ASWXLData.BorderStyleRow;
					builder.Memento.InnerLineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle), bsrow.LineStyle, false);
					builder.Memento.InnerBorderWeight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight), bsrow.Weight, false);
					builder.Memento.InnerColorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex), bsrow.ColorIndex, false);
				}
			}
			catch
			{
				// Inner borders will not be set if we don't have enough information.
			}

			// Build the list of attributes.
			builder.Memento.Attributes.Clear();
			// FieldIds is rebuilt in step with the attribute rows: one entry per saved row, -1 for
			// a blank column and the ScenarioID otherwise. RemoveIDsFromTable relies on this to
			// see whether any real variable remains.
			builder.FieldIds.Clear();

			// Add row for scenario name
			ScenarioAttributeItem scenarioItem = new ScenarioAttributeItem(ScenarioColumnType.General);
			// Offsets of the fixed items come from the list count: after the clear, Scenario gets
			// 0 and Active gets 1.
			scenarioItem.Offset = builder.Memento.Attributes.Count;
			scenarioItem.Attribute = scenarioItem.Heading = "Scenario";
			builder.Memento.Attributes.Add(scenarioItem);

			// Add row for scenario active state
			ScenarioAttributeItem activeItem = new ScenarioAttributeItem(ScenarioColumnType.General);
			activeItem.Offset = builder.Memento.Attributes.Count;
			activeItem.Attribute = activeItem.Heading = "Active";
			builder.Memento.Attributes.Add(activeItem);

			// Saved attribute rows keep their stored Column offsets, so they can arrive in any
			// order. The sort further down puts them in column order.
			DataRow[] attributeRows = tableRow.GetChildRows(TableToAttributeRelation);
			if (attributeRows != null)
			{
				foreach (DataRow attributeRow in attributeRows)
				{                    
					// ColumnType is stored as its enum name and parsed case-sensitively here. An
					// unknown name throws out of this method, because nothing here catches it.
					ScenarioAttributeItem item = new ScenarioAttributeItem(
						(ScenarioColumnType)Enum.Parse(typeof(ScenarioColumnType), attributeRow["ColumnType"].ToString()));
					if (item != null)
					{
                        // Blank input and output columns carry no variable. They add -1 to
                        // FieldIds and leave ScenarioID unset.
                        if (item.ColumnType == ScenarioColumnType.InputBlank || item.ColumnType == ScenarioColumnType.OutputBlank)
                        {
                            builder.FieldIds.Add(-1);
                        }
                        else
                        {
                            // I/O ScenarioColumnTypes
                            item.ScenarioID = (int)attributeRow["ScenarioID"];
                            builder.FieldIds.Add(item.ScenarioID);
                        }

						// Column is the attribute's offset within the table, counted from the
						// Scenario column at 0, matching the offsets given to the fixed items.
						item.Offset = (int)attributeRow["Column"];
						item.Attribute = attributeRow.IsNull("Attribute") ? string.Empty : (string)attributeRow["Attribute"];
						item.Heading = attributeRow.IsNull("Heading") ? string.Empty : (string)attributeRow["Heading"];
                        
						builder.Memento.Attributes.Add(item);
					}
				}
			}

			// Add row for scenario status
			ScenarioAttributeItem statusItem = new ScenarioAttributeItem(ScenarioColumnType.General);
			// Status takes the count after all saved rows are added. With 3 saved attribute rows
			// the list holds 5 items, so Status gets offset 5 and sorts last.
			statusItem.Offset = builder.Memento.Attributes.Count;
			statusItem.Attribute = statusItem.Heading = "Status";
			builder.Memento.Attributes.Add(statusItem);

            // Sorting by Offset gives the column order that BuildVariableArray, the blank-offset
            // lists and ModifyTable's comparisons depend on.
            builder.Memento.Attributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset"));

            // VariableIds is filled with 0 to NoOfCases-1, one per case. NoOfCases 3 gives [0, 1,
            // 2], and a zero or null NoOfRows leaves the list empty.
            builder.VariableIds.Clear();
			if (builder.Memento.NoOfCases > 0)
			{
				int[] defaultIds = new int[builder.Memento.NoOfCases];

				for (int i = 0; i < defaultIds.Length; i++)
				{
					defaultIds[i] = i;
				}

                builder.VariableIds.AddRange(defaultIds);
			}

			// Both ranges start at the saved location. ModifyTable treats BaseRange as the table's
			// current cells and TableRange as the target, so when nothing moves they coincide. An
			// empty address leaves both ranges as the builder already had them.
			if (range != null && range.Length > 0)
			{
				builder.BaseRange = RangeManager.GetRangeFromAddress(Owner.Workbook, range);
				builder.TableRange = builder.BaseRange;
			}
		}

		/// <summary>
		/// Creates a scenario table at a single-area selection. The wizard is primed with the
		/// default layout and borders, plus the title and variable ids from clipboard data when
		/// given. On OK the builder goes to the base AddTable, then the selection-change handler is
		/// raised for the range's worksheet, and any failure in that handler is ignored.
		/// </summary>
		public override void CreateTable(Workbook wb, Excel.Range range, ASWXLVariableClipboardFormat data)
		{
			// Access is checked first, so a denied feature returns before the wizard opens.
			if (!wb.CanAccessFeature(CreateTableFeature))
			{
				return;
			}

			// A null workbook or range, or a multi-area selection, returns without any action.
			if (wb != null && range != null && range.Areas.Count == 1)
			{
				using (ScenarioStudyWizard dlg = new ScenarioStudyWizard())
				{
					ModifyTableBuilder builder = dlg.TableBuilder;
					builder.ParentTable = ParentTable;
					builder.ChildTable = ChildTable;
					builder.Owner = wb;

					// Defaults for a new table are banner, header, units and base-case rows, a
					// medium double outer border and a thin continuous inner border. No title row
					// is set here.
					builder.Memento.HasHeaderRow = true;
					builder.Memento.HasUnitsRow = true;
					builder.Memento.HasBaseCaseDataRow = true;
					builder.Memento.HasIOBannerRow = true;
					builder.Memento.BorderWeight = Excel.XlBorderWeight.xlMedium;
					builder.Memento.LineStyle = Excel.XlLineStyle.xlDouble;
					builder.Memento.InnerLineStyle = Excel.XlLineStyle.xlContinuous;
					builder.Memento.InnerBorderWeight = Excel.XlBorderWeight.xlThin;

					// Clipboard data supplies the title and the model variable ids placed in
					// FieldIds. Without it, both start as the builder had them.
					if (data != null)
					{
						builder.Memento.Title = data.Description;
						builder.FieldIds.AddRange(data.rows);
					}

					// Attributes start empty and TableRange is the user's selection when the
					// wizard is shown.
					builder.Memento.Attributes.Clear();
					builder.TableRange = range;
					DialogResult result = dlg.ShowDialog(Global.ExcelWin);
					if (result == DialogResult.OK)
					{
						int tableId = AddTable(builder);
                        try { Global.Application.OnExcelSheetSelectionChange(range.Worksheet, range); }
                        catch{ }
					}
				}
			}
		}

		/// <summary>
		/// Loads the saved layout of table id into the wizard's builder and, on OK, applies it
		/// through ModifyTable(builder, id). Nothing happens when access is denied or when either
		/// the wrapper or the row for id is missing.
		/// </summary>
		public override void ModifyTable(int id)
		{
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
			{
				return;
			}

			TableWrapper table = GetTable(id);
			DataRow dataRow = ParentDataTable.Rows.Find(id);
			if (table != null && dataRow != null)
			{
				using (ScenarioStudyWizard dlg = new ScenarioStudyWizard())
				{
                    ModifyTableBuilder builder = dlg.TableBuilder;
					InitializeTableBuilderFromRow(builder, Owner.DataSet, dataRow);

					DialogResult result = dlg.ShowDialog(Global.ExcelWin);
					if (result == DialogResult.OK)
					{
						int result2 = ModifyTable(builder, id);
					}
				}
			}
		}

		/// <summary>
		/// Rewrites an existing table on the sheet to match the builder. The current cells
		/// (BaseRange) are moved or transposed into a temporary workspace sheet. Rows and columns
		/// are then inserted, deleted or moved there to match the new attribute list and layout
		/// flags, the data rows are updated, and the values are regenerated. The result is moved to
		/// builder.TableAddress. Returns tableRowID on success, and -1 when access is denied, the
		/// builder or its TableRange is null, or the target cannot be prepared.
		/// </summary>
		public override int ModifyTable(ModifyTableBuilder builder, int tableRowID)
		{
			if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature))
			{
				return -1;
			}

            if ((builder == null) || (builder.TableRange == null))
            {
                return -1;
            }

			// Suspend various events while we process table changes.
			ASWXLApp app = Global.Application;
			// Screen updates, alerts and the sheet-calculate lock are suspended for the whole
			// operation. The counters are incremented only after the early returns and decremented
			// in the outer finally, so every path that increments them also restores them.
			app.SuspendScreenUpdates += 1;
            // The user's DisplayAlerts setting is saved so that the outer finally can put it back.
            bool displayAlerts = Global.Application.UnderlyingObject.DisplayAlerts;
            Global.Application.UnderlyingObject.DisplayAlerts = false;
            RangeManager rangeManager = builder.Owner.RangeManager;
            rangeManager.SheetCalculateLock += 1;

			try
			{
				// Get the size parameters.
				int nRows = builder.TableRange.Rows.Count;
				// nRows and nCols are the size of the target (TableRange); nBaseRows and nBaseCols
				// are the size of the table's current cells (BaseRange). A null BaseRange counts
				// as 0 by 0.
				int nCols = builder.TableRange.Columns.Count;
				int nBaseRows = builder.BaseRange != null ? builder.BaseRange.Rows.Count : 0;
				int nBaseCols = builder.BaseRange != null ? builder.BaseRange.Columns.Count : 0;

				// The attribute columns follow the Scenario and Active columns, so in an unflipped
				// table an added attribute at list index n is inserted at column offset 2 + n.
				int currVarRows = 0;    // DataRow offset for the labels row.
				int currVarCols = 2;    // DataRow offset for the first column.

				// Get tables to modify.
				DataTable tables = ParentDataTable;
				DataTable vars = ChildDataTable;
				DataTable attrs = AttributeDataTable;

				// Get the existing row.
				DataRow dataRow = tables.Rows.Find(tableRowID);
				// These flags describe the layout currently on the sheet. They are read from the
				// stored row before it is overwritten, with the same null defaults as
				// InitializeTableBuilderFromRow, while the builder's memento holds the requested
				// layout. Comparing the two decides which rows and columns to insert or delete.
				bool hasOptionalRow = !dataRow.IsNull("HasDescriptionRow") && (bool)dataRow["HasDescriptionRow"];
				bool hasIABannerRow = dataRow.IsNull("HasIOBannerRow") || (bool)dataRow["HasIOBannerRow"];
				bool hasHeaderRow = dataRow.IsNull("HasHeaderRow") || (bool)dataRow["HasHeaderRow"];
				bool hasUnitsRow = dataRow.IsNull("HasUnitsRow") || (bool)dataRow["HasUnitsRow"];
				// Stored address of the table as it stands now. Its cells are cleared once the
				// rebuilt block is ready, before that block is moved to newRangeAddress.
				string tableAddress = (string)dataRow["Range"];
                // currFlipStatus is the requested orientation. It chooses between row and column
                // operations on the workspace copy below.
                bool currFlipStatus = builder.Memento.FlipTableStatus;
				
                // Row/Col Offset and number of leading blank rows/columns
                // needed to clear the entire table including banner, header, and
                // case description rows/cols.
                int rowOffset = builder.Memento.HasTitleRow ? 1 : 0;
				// rowOffset reflects the requested title row, while blankHeaderRows reflects the
				// title row now on the sheet. Adding a title, for example, gives rowOffset 1 and
				// blankHeaderRows 0.
				int blankHeaderRows = hasOptionalRow ? 1 : 0;

				// The target address is resolved again after each move or insert, instead of
				// reusing an earlier range object.
				string newRangeAddress = builder.TableAddress;

				// Determine how many additional rows and/or columns we need.
				Excel.Worksheet workspace = null;
				try
				{
					// Create a new range for the modified table ranges.
					Excel.Worksheet existingSheet = builder.TableRange.Worksheet;
					// The workspace sheet is cleared and made visible before use, and the inner
					// finally deletes it whatever happens.
					workspace = builder.Owner.GetWorkspaceWorksheet(true);
					RangeManager.ClearRange(workspace.UsedRange);
					workspace.Visible = Excel.XlSheetVisibility.xlSheetVisible;

					// cell starts at the workspace's A1 and is widened below into the block that
					// will hold the rebuilt table.
					Excel.Range cell = workspace.Cells[1, 1] as Excel.Range;
					int newRows = 0;
                    int newCols = 0;

                    // Do not flip the table
                    if (builder.InitialFlipTableStatus == builder.Memento.FlipTableStatus ) 
                    {
					    // With the orientation unchanged, the workspace block must hold either the
					    // old or the new table. A 6 by 4 table moving to a 6 by 5 target gives a 6
					    // by 5 block.
					    newRows = Math.Max(nRows, nBaseRows);
					    newCols = Math.Max(nCols, nBaseCols);
                    }
                    // Flip the table
                    else
                    {
                        // For a flip, the old columns become rows and the old rows become columns.
                        // A title row stays on top and is not transposed, which adds one row. For
                        // a 6 by 4 table with a title and a 5 by 5 target, newRows = max(5, 4 + 1)
                        // = 5 and newCols = max(5, 6) = 6.
                        if (hasOptionalRow)
                            newRows = Math.Max(nRows, nBaseCols + 1 );
                        else
                            newRows = Math.Max(nRows, nBaseCols);

				        newCols = Math.Max(nCols, nBaseRows);
                    }

					// Offset is zero-based from A1, so newRows - 1 and newCols - 1 give a block of
					// exactly newRows by newCols cells.
					cell = RangeManager.GetRange(workspace, cell, cell.Offset[newRows - 1, newCols - 1]);

					// Make sure that we unmerge the existing data range if necessary
					// to move tables.
					if (RangeManager.IsMerged(builder.BaseRange))
					{
						if (log.IsInfoEnabled == true)
						{
							log.Info(Global.GetString("TableMergedCellsClearedForRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { RangeManager.GetAddress(builder.BaseRange) }));
						}

						builder.BaseRange.MergeCells = false; // Unmerges cells.
					}

					// Save the area of the new range for clearing later.
					string newAddress = RangeManager.GetAddress(cell);

                    // oRange is built on the workspace block together with the old table's
                    // dimensions, and every later row and column change goes through it.
                    TableRangeHelper oRange;

                    // Move The Table
                    if (builder.InitialFlipTableStatus == builder.Memento.FlipTableStatus) 
                    {
					    // With the orientation unchanged, the old cells are moved into the
					    // workspace, and the block is fetched again by its saved address before
					    // the helper is built.
					    RangeManager.MoveTable(builder.BaseRange, cell);
					    cell = RangeManager.GetRangeFromAddress(builder.Owner, newAddress);

					    oRange = new TableRangeHelper(cell, nBaseRows, nBaseCols);
                    }
                    // Flip the Table
                    else
                    {

                        // Copy the BaseRange
                        Array oldData = builder.BaseRange.Value2 as Array;

                        // New number of rows and columns
                        int[] flipLengths;
                        // With a title row, the transposed array has nBaseCols + 1 rows and
                        // nBaseRows - 1 columns, because the title stays as row 1 and only the
                        // remaining rows are transposed. A 6 by 4 table with a title becomes 5 by
                        // 5.
                        if (hasOptionalRow)
                            flipLengths = new int[2] { nBaseCols + 1, nBaseRows - 1 };
                        else
                            flipLengths = new int[2] { nBaseCols, nBaseRows };

                        int[] lower = new int[2] { 1, 1 };
                        // Both index arrays start as copies of the lower bounds. oldIndices drives
                        // the loops and newIndices receives the transposed position.
                        int[] oldIndices = (int[])lower.Clone();
                        int[] newIndices = (int[])lower.Clone();
                        Array flipData = Array.CreateInstance(typeof(object), flipLengths, lower);

                        // Any exception during the copy is swallowed, leaving every cell of
                        // flipData that was not yet copied null.
                        try
                        {
                            // Since this data comes from Excel, use Excel coordinates
                            // for the array so that the lower bound is 1.

                            // Loop through the rows and columns and copy the
                            // data into the transposed array           
                            // Iterate through the rows starting at lower
                            for (oldIndices[0] = 1; oldIndices[0] <= nBaseRows; oldIndices[0]++)
                            {
                                // Iterate through the columns starting at lower
                                for (oldIndices[1] = 1; oldIndices[1] <= nBaseCols; oldIndices[1]++)
                                {

                                    // In the title row, only the cells with column index below
                                    // nBaseRows are copied, in place, since the transposed array
                                    // is nBaseRows - 1 columns wide. Every other cell moves from
                                    // old (r, c) to (c + 1, r - 1): in a 6 by 4 table, old (2, 1)
                                    // lands at (2, 1) and old (6, 4) at (5, 5).
                                    if (hasOptionalRow)
                                    {
                                        // Header where the Title is
                                        if (oldIndices[0] == 1)
                                        {
                                            if (oldIndices[1] < nBaseRows)
                                                flipData.SetValue(oldData.GetValue(oldIndices), oldIndices);
                                        }
                                        else
                                        {
                                            newIndices[0] = oldIndices[1] + blankHeaderRows;
                                            newIndices[1] = oldIndices[0] - blankHeaderRows;
                                            flipData.SetValue(oldData.GetValue(oldIndices), newIndices);
                                        }
                                    }
                                    else
                                    {
                                        // Flip the Indices
                                        newIndices[0] = oldIndices[1];
                                        // Without a title row this is a plain transpose: old (r,
                                        // c) goes to (c, r).
                                        newIndices[1] = oldIndices[0];
                                        flipData.SetValue(oldData.GetValue(oldIndices), newIndices);
                                    }

                                }
                            }
                        }
                        catch
                        {
                        }             

                        // The workspace block is at least as large as the target, so it can be
                        // larger than the transposed data. In that case the data is copied into an
                        // array of the block's size, with null beyond the data's extent. When the
                        // sizes match, the transposed array is used as it is.
                        int workspaceRows = cell.Rows.Count;
                        int workspaceCols = cell.Columns.Count;
                        int flipDataRows = flipData.GetLength(0);
                        int flipDataCols = flipData.GetLength(1);
                        Array merge = null;

                        // make sure both arrays are the same size
                        if (workspaceRows != flipDataRows || workspaceCols != flipDataCols)
                        {
                            merge = Array.CreateInstance(typeof(object), new int[2] { workspaceRows, workspaceCols }, lower);

                            for (int i = 1; i <= workspaceRows; i++)
                            {
                                for (int j = 1; j <= workspaceCols; j++)
                                {
                                    int[] index = new int[2] { i, j };

                                    if (i > flipDataRows || j > flipDataCols)
                                    {
                                        merge.SetValue(null, index);
                                    }
                                    else
                                    {
                                        merge.SetValue(flipData.GetValue(index), index);
                                    }
                                }
                            }
                        }
                        else
                        {
                            merge = flipData;
                        }
                        
                        // Set the Value of the Workspace to the transpose data
                        RangeManager.SetRangeValue(cell, merge);

					    // Get the Range based on the new flip address
					    // It will contain valid values
					    cell = RangeManager.GetRangeFromAddress(builder.Owner, newAddress);

					    // This range will be used to insert and delete columns
					    oRange = new TableRangeHelper(cell, flipLengths[0], flipLengths[1]);

                    }

					// Get the range for the table's target address from the workbook.
                    builder.TableRange = RangeManager.GetRangeFromAddress(builder.Owner, newRangeAddress);
										
					// Handle override options.
					try
					{
						// ShiftRight and ShiftDown first insert empty cells at the target, pushing
						// aside whatever was there, and then resolve the target again. None and
						// Override go straight to clearing the target. Any failure logs and
						// returns -1, and the finally blocks still delete the workspace and
						// restore the suspended settings.
						if (builder.Memento.Override != OverrideOption.None &&
							builder.Memento.Override != OverrideOption.Override)
						{
							switch (builder.Memento.Override)
							{
								case OverrideOption.ShiftRight:
									builder.TableRange.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Type.Missing);
									break;

								case OverrideOption.ShiftDown:
									builder.TableRange.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
									break;
							}

							// Get the updated table range after the insert.
							builder.TableRange = RangeManager.GetRangeFromAddress(builder.Owner, newRangeAddress);
						}

						RangeManager.ClearRange(builder.TableRange);
					}
					catch
					{
						if (log.IsErrorEnabled)
						{
							log.Error(Global.GetString("UnableToInsertAndWillAbort", Global.TgtResStr.log, "ScenarioStudyTableController"));
						}

						return -1;
					}

					// Update attribute rows.
					DataRow[] attributeRows = null;

					// Update the variable row
					attributeRows = dataRow.GetChildRows(TableToAttributeRelation);
					// A null result is replaced with an empty array, so DifferenceList and the
					// index lookups below always receive an array.
					if (attributeRows == null)
					{
						attributeRows = new DataRow[0];
					}

					BindingObjectList newAttributes = new BindingObjectList();
					// Only non-General items take part in the comparison, so the Scenario, Active
					// and Status columns are never added, removed or moved. Blank input and output
					// items are kept as well, since both branches add them.
					foreach (ScenarioAttributeItem attribute in builder.Memento.Attributes)
					{
						if (attribute.ColumnType != ScenarioColumnType.General)
						{
                            if (attribute.ColumnType != ScenarioColumnType.InputBlank && 
                                                            attribute.ColumnType != ScenarioColumnType.OutputBlank)
                            {
							    newAttributes.Add(attribute);
                            }
                            else
                            {
                                // Add markers to blank columns
                                newAttributes.Add(attribute);
                            }
						}
					}
					// Sorting by Offset makes list indexes follow column order, which the Added
					// indexes and the insert positions below rely on.
					newAttributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset"));

					// DifferenceList matches the stored attribute rows against the new items with
					// AttributeComparer. As used below, Added holds indexes into newAttributes,
					// Removed holds indexes into attributeRows, and Moved holds pairs of an
					// original index and a current index.
					DifferenceList differences = new DifferenceList(attributeRows, newAttributes, new AttributeComparer());

					// Deal with added labels.
					foreach (int added in differences.Added)
					{
                        // In a flipped table, attributes run down the rows below the title,
                        // Scenario and Active rows, so the insert is a row at blankHeaderRows + 2
                        // + added. Unflipped, it is a column at 2 + added, so the first added item
                        // goes to column offset 2.
                        if (currFlipStatus)
                        {
                            oRange.InsertRow(currVarRows + blankHeaderRows + 2 + added);
                        }
                        else
                        {
						    oRange.InsertColumn(currVarCols + added);
                        }
					}

					// Deal with removed labels.
					foreach (int removed in differences.Removed)
					{
						// Removals use the stored Column of the old row together with the Mapped
						// delete calls, whereas the inserts above use new list indexes.
						DataRow att = attributeRows[removed];
						int offset = (int)att["Column"];
                        if (currFlipStatus)
                        {
                            oRange.DeleteMappedRow(currVarRows + blankHeaderRows + offset);
                        }
                        else
                        {
						    oRange.DeleteMappedColumn(offset);
                        }
					}

					// Move labels.
					foreach (IntToIntPair moved in differences.Moved)
					{
						// A move takes the old row's stored Column to the new item's Offset. In a
						// flipped table, both positions are shifted by the title row now on the
						// sheet.
						DataRow original = attributeRows[moved.original];
						ScenarioAttributeItem current = newAttributes[moved.current] as ScenarioAttributeItem;
						int originalOffset = (int)original["Column"];
						int currentOffset = current.Offset;

                        if (currFlipStatus)
                        {
                            oRange.MoveMappedRow(currVarRows + blankHeaderRows + originalOffset, currVarRows + blankHeaderRows + currentOffset);
                        }
                        else
                        {
						    oRange.MoveMappedColumn(originalOffset, currentOffset);
                        }
					}

					// Update rows.
					if (hasOptionalRow && !builder.Memento.HasTitleRow)
					{
						// The title row is deleted from offset 0 when it is being removed, and
						// inserted at offset 0 when it is being added.
						oRange.DeleteMappedRow(0);
					}
					else if (!hasOptionalRow && builder.Memento.HasTitleRow)
					{
						oRange.InsertRow(0);
					}

					// Header removal uses the old layout: unflipped, the header row follows the
					// old title and banner rows; flipped, the header column follows the old banner
					// column. Header insertion uses the requested title and banner instead, since
					// those have already been applied by the steps above.
					if (hasHeaderRow && !builder.Memento.HasHeaderRow)
					{
                        if (currFlipStatus)
                        {
                            oRange.DeleteMappedColumn(hasIABannerRow ? 1 : 0);
                        }
                        else
                        {
						    oRange.DeleteMappedRow(blankHeaderRows + (hasIABannerRow ? 1 : 0));
                        }
					}
					else if (!hasHeaderRow && builder.Memento.HasHeaderRow)
					{
                        if (currFlipStatus)
                        {
                            oRange.InsertColumn(builder.Memento.HasIOBannerRow ? 1 : 0);
                        }
                        else
                        {
						    oRange.InsertRow(rowOffset + (builder.Memento.HasIOBannerRow ? 1 : 0));
                        }
					}

					// The units row or column follows the banner and header. Removal counts the
					// old flags and insertion counts the requested ones. Unflipped with an old
					// title, banner and header, removal deletes mapped row 1 + 1 + 1 = 3.
					if (hasUnitsRow && !builder.Memento.HasUnitsRow)
					{
                        if (currFlipStatus)
                        {
                            oRange.DeleteMappedColumn((hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0));
                        }
                        else
                        {
						    oRange.DeleteMappedRow(blankHeaderRows + (hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0));
                        }
					}
					else if (!hasUnitsRow && builder.Memento.HasUnitsRow)
					{
                        if (currFlipStatus)
                        {
                            oRange.InsertColumn((builder.Memento.HasIOBannerRow ? 1 : 0) + (builder.Memento.HasHeaderRow ? 1 : 0));
                        }
                        else
                        {
						    oRange.InsertRow(rowOffset + (builder.Memento.HasIOBannerRow ? 1 : 0) + (builder.Memento.HasHeaderRow ? 1 : 0));
                        }
					}

					// Update attribute bindings.
					ASWXLData.BorderStyleRow borderAround = null;
					ASWXLData.BorderStyleRow borderInner = null;

					// Set the new values for this table.
					dataRow["Description"] = builder.Memento.Title;
					// The row now receives the requested layout and styles, so later steps such as
					// UpdateRangeFromTable and ApplyTableStyle read the new settings.
					dataRow["Range"] = newRangeAddress;                  
					dataRow["HasHeaderRow"] = builder.Memento.HasHeaderRow;
					dataRow["HasUnitsRow"] = builder.Memento.HasUnitsRow;
					dataRow["HasBaseCaseDataRow"] = builder.Memento.HasBaseCaseDataRow;
					dataRow["HasDescriptionRow"] = builder.Memento.HasTitleRow;
					dataRow["HasIOBannerRow"] = builder.Memento.HasIOBannerRow;
					dataRow["FlipTableStatus"] = builder.Memento.FlipTableStatus;
                    dataRow["NoOfRows"] = builder.Memento.NoOfCases;
                    dataRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();
                    dataRow["AutoWidth"] = builder.Memento.ColumnAutoWidth;
                    dataRow["MergeAndCenter"] = builder.Memento.MergeAndCenterTitle;
                    dataRow["TableStyle"] = builder.Memento.TableStyle;
                    dataRow["TitleStyle"] = builder.Memento.TitleStyle;
                    dataRow["HeadingStyle"] = builder.Memento.HeadingStyle;
                    dataRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();

					// An existing BorderAround id is looked up in the BorderStyle table. If the id
					// is null or no longer found, a new BorderStyle row is created from the
					// memento and its id is stored; otherwise the found row is updated in place.
					if (!dataRow.IsNull("BorderAround"))
					{
						int borderID = (int)dataRow["BorderAround"];
						borderAround = Owner.DataSet.BorderStyle.FindByID(borderID);
					}

					if (borderAround == null)
					{
						borderAround = Owner.DataSet.BorderStyle.NewBorderStyleRow();
						borderAround.LineStyle = builder.Memento.LineStyle.ToString();
						borderAround.Weight = builder.Memento.BorderWeight.ToString();
						borderAround.ColorIndex = builder.Memento.ColorIndex.ToString();
						Owner.DataSet.BorderStyle.AddBorderStyleRow(borderAround);
						if (dataRow != null)
						{
							dataRow["BorderAround"] = borderAround.ID;
						}
					}
					else
					{
						borderAround.LineStyle = builder.Memento.LineStyle.ToString();
						borderAround.Weight = builder.Memento.BorderWeight.ToString();
						borderAround.ColorIndex = builder.Memento.ColorIndex.ToString();
					}

					// The inner border follows the same find-or-create rule through the
					// InnerBorder id.
					if (!dataRow.IsNull("InnerBorder"))
					{
						int borderID = (int)dataRow["InnerBorder"];
						borderInner = Owner.DataSet.BorderStyle.FindByID(borderID);
					}

					if (borderInner == null)
					{
						borderInner = Owner.DataSet.BorderStyle.NewBorderStyleRow();
						borderInner.LineStyle = builder.Memento.InnerLineStyle.ToString();
						borderInner.Weight = builder.Memento.InnerBorderWeight.ToString();
						borderInner.ColorIndex = builder.Memento.InnerColorIndex.ToString();
						Owner.DataSet.BorderStyle.AddBorderStyleRow(borderInner);
						if (dataRow != null)
						{
							dataRow["InnerBorder"] = borderInner.ID;
						}
					}
					else
					{
						borderInner.LineStyle = builder.Memento.InnerLineStyle.ToString();
						borderInner.Weight = builder.Memento.InnerBorderWeight.ToString();
						borderInner.ColorIndex = builder.Memento.InnerColorIndex.ToString();
					}

					// The new-row branch below builds a complete ScenarioTable row from the
					// memento. The else branch only links both border ids to the existing row.
					if (dataRow == null)
					{
						dataRow = tables.NewRow();

						dataRow["Description"] = builder.Memento.Title;
						dataRow["Range"] = newRangeAddress;
						dataRow["HasHeaderRow"] = builder.Memento.HasHeaderRow;
						dataRow["HasUnitsRow"] = builder.Memento.HasUnitsRow;
						dataRow["HasBaseCaseDataRow"] = builder.Memento.HasBaseCaseDataRow;
						dataRow["HasDescriptionRow"] = builder.Memento.HasTitleRow;
						dataRow["HasIOBannerRow"] = builder.Memento.HasIOBannerRow;
						dataRow["NoOfRows"] = builder.Memento.NoOfCases;
						dataRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();
						dataRow["AutoWidth"] = builder.Memento.ColumnAutoWidth;
						dataRow["MergeAndCenter"] = builder.Memento.MergeAndCenterTitle;
						dataRow["TableStyle"] = builder.Memento.TableStyle;
						dataRow["TitleStyle"] = builder.Memento.TitleStyle;
						dataRow["HeadingStyle"] = builder.Memento.HeadingStyle;
						dataRow["BorderAround"] = borderAround.ID;
						dataRow["InnerBorder"] = borderInner.ID;
						dataRow["AutoFormat"] = builder.Memento.AutoFormat.ToString();
						tables.Rows.Add(dataRow);
					}
					else
					{
						dataRow["BorderAround"] = borderAround.ID;
						dataRow["InnerBorder"] = borderInner.ID;
					}

					// Update the banner cell.
                    Excel.Range title = workspace.Cells[1, 1] as Excel.Range;
					// The title is written to the workspace's A1, which is the top-left cell of
					// the rebuilt table.
					if (builder.Memento.HasTitleRow)
					{
                        title.Value2 = builder.Memento.Title;
					}

					// Now update the actual attribute binding list.
					foreach (int removed in differences.Removed)
					{
						// attributeRows is a snapshot taken before any removal, so its indexes
						// stay valid while rows are removed from attrs.
						DataRow att = attributeRows[removed];
						attrs.Rows.Remove(attributeRows[removed]);
					}

					// Moved rows take every value of the new item, except that ScenarioID is left
					// alone for blank columns, which have none.
					foreach (IntToIntPair moved in differences.Moved)
					{
						DataRow attributeRow = attributeRows[moved.original];
						ScenarioAttributeItem item = newAttributes[moved.current] as ScenarioAttributeItem;
                        if (item.ColumnType != ScenarioColumnType.InputBlank && 
                                item.ColumnType != ScenarioColumnType.OutputBlank)
                        {
						    attributeRow["ScenarioID"] = item.ScenarioID;
                        }
						attributeRow["Attribute"] = item.Attribute;                        
						attributeRow["Column"] = item.Offset;
						attributeRow["ColumnType"] = item.ColumnType;
						attributeRow["Heading"] = item.Heading;
					}

					// Added items become new attribute rows, linked to this table through TableID.
					foreach (int added in differences.Added)
					{
						ScenarioAttributeItem item = newAttributes[added] as ScenarioAttributeItem;
						DataRow attributeRow = attrs.NewRow();
                        if (item.ColumnType != ScenarioColumnType.InputBlank && 
                                        item.ColumnType != ScenarioColumnType.OutputBlank)
                        {
						    attributeRow["ScenarioID"] = item.ScenarioID;
                        }
						attributeRow["Attribute"] = item.Attribute;
						attributeRow["Column"] = item.Offset;
						attributeRow["ColumnType"] = item.ColumnType;
						attributeRow["Heading"] = item.Heading;
						attributeRow["TableID"] = tableRowID;
						attrs.Rows.Add(attributeRow);
					}

					// Get an excel range representing the new data ranges.
                    cell = workspace.Cells[1, 1] as Excel.Range;
					// The workspace block is cut down to the target size, nRows by nCols, starting
					// at A1.
					cell = RangeManager.GetRange(workspace, cell, cell.Offset[nRows - 1, nCols - 1]);

					// Clear out the old ranges.
					Excel.Range oldRange = RangeManager.GetRangeFromAddress(builder.Owner, tableAddress);
					// The old table's cells on the sheet are cleared, and the workspace block
					// loses its borders before UpdateRangeFromTable rewrites its values from the
					// updated data rows.
					RangeManager.ClearRange(oldRange);
					RangeManager.ClearRange(cell, RangeClearOptions.Borders);

					// Upate data from the tables for the new range.
					UpdateRangeFromTable(cell, dataRow);

					// Delete any rows/columns we don't need if we've shrunk.
					int deltaRows = nBaseRows - nRows;
					// When the table shrinks, deltaRows deletions are made below the new height
					// within the workspace block. An 8-row table cut to 6 rows gives two
					// deletions, starting at relative row 7. Columns are handled the same way
					// below.
					if (deltaRows > 0)
					{
						for (int d = 1; d <= deltaRows; d++)
						{
							Excel.Range r = cell.Rows[nRows + d, Type.Missing] as Excel.Range;
							if (r != null)
							{
								r.Delete(Type.Missing);
							}
						}
					}

					int deltaCols = nBaseCols - nCols;
					if (deltaCols > 0)
					{
						for (int d = 1; d <= deltaCols; d++)
						{
							Excel.Range c = cell.Columns[nCols + d, Type.Missing] as Excel.Range;
							if (c != null)
							{
								c.Delete(Type.Missing);
							}
						}
					}

					// Re-select the converted cells.
					Excel.Range finalRange = RangeManager.GetRangeFromAddress(builder.Owner, newRangeAddress);
					// The finished block is moved to the target address, and that address is
					// resolved again, so the styles, the wrapper's range and the selection all use
					// the moved cells.
					RangeManager.MoveTable(cell, finalRange);
					finalRange = RangeManager.GetRangeFromAddress(builder.Owner, newRangeAddress);

					// Styling runs only when the builder's ApplyStyles is set.
					if (builder.ApplyStyles)
					{
						ApplyTableStyle(finalRange, dataRow);
					}

					// The wrapper receives the final range, and UpdateFromRange measures edit
					// positions from that range.
					TableWrapper tableWrapper = GetTable(tableRowID);
					tableWrapper.SetRange(finalRange);

					if (finalRange != null && finalRange.Cells != null)
					{
                        // Selecting the first cell and then the whole range leaves the entire
                        // table selected.
                        RangeManager.Select(finalRange.Cells[1, 1] as Excel.Range);
                        RangeManager.Select(finalRange);
					}

					return tableRowID;
				}
				finally
				{
					// Excel asks for confirmation before deleting a worksheet, so alerts are
					// turned off around Delete, and the previous setting is put back even if
					// Delete throws.
					if (workspace != null)
					{
						if (Global.Application != null &&
							Global.Application.UnderlyingObject != null)
						{
							bool saveAlerts = Global.Application.UnderlyingObject.DisplayAlerts;
							Global.Application.UnderlyingObject.DisplayAlerts = false;
							try
							{
								workspace.Delete();
							}
							finally
							{
								Global.Application.UnderlyingObject.DisplayAlerts = saveAlerts;
							}
						}
					}
				}
			}
			finally
			{
				// Re-enable events.
				builder.Owner.RangeManager.SheetCalculateLock -= 1;
				// The counters are decremented in the reverse of their increment order, and
				// DisplayAlerts gets back the value saved at entry.
				ASWXLApp app2 = Global.Application;
				app2.SuspendScreenUpdates -= 1;
                Global.Application.UnderlyingObject.DisplayAlerts = displayAlerts;
			}
		}

        /// <summary>
        /// Checks every case whose Active cell is not empty, logging and showing a message as the
        /// flags ask. The found ids and variables go into local lists that the caller never sees.
        /// </summary>
        public bool CheckScenarioInputLimits(int scenarioTableId, bool showMsgToUser, bool logOutOfRangeErrors)
        {
            List<int> ids = new List<int>();
            List<IVariable> vars = new List<IVariable>();
            return CheckScenarioInputLimits(scenarioTableId, true, true, null, ids, vars, showMsgToUser, logOutOfRangeErrors);
        }

        /// <summary>
        /// Checks only the case at index rowToCheck, whether or not that case is marked active. No
        /// lists are collected.
        /// </summary>
        public bool CheckScenarioInputLimits(int scenarioTableId, int rowToCheck, bool showMsgToUser, bool logOutOfRangeErrors)
        {
            List<int> ids = new List<int>();
            List<IVariable> vars = new List<IVariable>();
            List<int> specifiedIDs = new List<int>();
            specifiedIDs.Add(rowToCheck);
            return CheckScenarioInputLimits(scenarioTableId, false, false, specifiedIDs, null, null, showMsgToUser, logOutOfRangeErrors);
        }

        /// <summary>
        /// Checks each input variable of table scenarioTableId against the clamped lower and upper
        /// limits of its model variable, over the chosen cases. Returns false when any value is out
        /// of range. Returns true when nothing is out of range, and also when the table, its row or
        /// Excel is unavailable. Out-of-range variables and case indexes are gathered once each;
        /// depending on the flags they are logged, shown in a message box and appended to the
        /// caller's lists.
        /// </summary>
        public bool CheckScenarioInputLimits(int scenarioTableId, bool ignoreDisabledScenarios, bool includeAllScenarios, List<int> specifiedScenariosToCheck,
                                    List<int> scenariosFoundOutOfRange, List<IVariable> variablesFoundOutOfRange, bool showMsgToUser, bool logOutOfRangeErrors)
        {
            bool scenarioInputsOK = true;
            List<int> idsToReport = new List<int>();
            List<IVariable> varsToReport = new List<IVariable>();
            // A null list means no specific cases, so with includeAllScenarios false nothing is
            // checked at all.
            if (specifiedScenariosToCheck == null)
                specifiedScenariosToCheck = new List<int>();

            TableWrapper table = GetTable(scenarioTableId);
            DataRow dataRow = ParentDataTable.Rows.Find(scenarioTableId);
            
            if ((table != null) && (dataRow != null) && (Global.Application.UnderlyingObject != null))
            {                
                // A separate builder is filled from the stored row, so checking never touches a
                // wizard's builder.
                ModifyTableBuilder builder = new ModifyTableBuilder(false);
                InitializeTableBuilderFromRow(builder, Owner.DataSet, dataRow);

                int nInputs = 0;
                // vars holds inputs and outputs in column order. The loop below checks its first
                // nInputs entries against rows 2 onward of the scenarios grid.
                IVariable[] vars = BuildVariableArray(builder, out nInputs);

                List<int> iBlankOffsets = new List<int>();
                foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                {
                    if (item.ColumnType == ScenarioColumnType.InputBlank)
                        iBlankOffsets.Add(item.Offset);
                }
                // scenarios has row 0 for case names, row 1 for the Active marks, and one row per
                // input variable after that, with one column per case. Blank input columns are
                // skipped.
                object[,] scenarios = BuildScenarioInputArray(builder, dataRow, nInputs, iBlankOffsets);
                int numCols = scenarios.GetLength(1);

                //Go thru each variable
                for (int iVarIndex = 0; iVarIndex < nInputs; iVarIndex++)
                {
                    IVariable modelVarInfo = vars[iVarIndex];
                    ASWXLData.ModelVariableRow modelVarRow = null;
                    try
                    {
                        // The model variable row is looked up by Path in the active workbook's
                        // ModelVariable table. Single quotes are doubled because the path is
                        // embedded in a DataTable.Select filter string, so a path a'b becomes
                        // Path='a''b'.
                        System.Data.DataRow[] modelRows = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.DataTable.Select("Path='" +
                                            modelVarInfo.Path.Replace("'", "''") + "'");
                        // A missing or failing lookup ends the variable loop, so any later
                        // variables are not checked at all.
                        if (modelRows.Length == 0)
                            break;
                        modelVarRow = modelRows[0] as ASWXLData.ModelVariableRow;
                    }
                    catch
                    {
                    }
                    if (modelVarRow == null)
                        break;

                    string lowerLimitStr = string.Empty;
                    string upperLimitStr = string.Empty;
                    bool lowerClamped = false;
                    bool upperClamped = false;
                    // -99.9 is only a starting value. A limit is used only after TryParse has
                    // replaced it.
                    double lowerLimit = -99.9;
                    double upperLimit = -99.9;
                    
                    //If variable does not have an upper / lower limit then we really don't need to check.
                    if (modelVarRow != null)
                    {
                        try
                        {
                            lowerLimitStr = modelVarRow.Lower;
                            lowerClamped = modelVarRow.LowerClamp;
                        }
                        catch
                        {
                        }
                        try
                        {
                            upperLimitStr = modelVarRow.Upper;
                            upperClamped = modelVarRow.UpperClamp;
                        }
                        catch
                        {
                        }
                    }
                    // A limit applies only when its clamp flag is set and its string parses as a
                    // number. LowerClamp true with Lower "abc", for example, turns the lower check
                    // off.
                    if (lowerClamped && !string.IsNullOrEmpty(lowerLimitStr))
                        lowerClamped = Double.TryParse(lowerLimitStr, out lowerLimit);
                    else
                        lowerClamped = false;
                    
                    if (upperClamped && !string.IsNullOrEmpty(upperLimitStr))
                        upperClamped = Double.TryParse(upperLimitStr, out upperLimit);
                    else
                        upperClamped = false;

                    //Go thru each scenario
                    for (int iCaseIndex = 0; iCaseIndex < numCols; iCaseIndex++)
                    {
                        //Either all specified scenarios or only selected ones
                        bool doCheckScenario = includeAllScenarios || specifiedScenariosToCheck.Contains(iCaseIndex);
                        // A case is checked when it is selected and either its Active cell is
                        // non-null or disabled cases are not being ignored.
                        bool scenarioCheckNeeded = false;
                        if (doCheckScenario)
                        {   //Either all or those that are active
                            scenarioCheckNeeded = (scenarios[1,iCaseIndex] != null) || (ignoreDisabledScenarios == false);   
                        }

                        //find a value and if it out of range, then mark it.
                        object curValue = scenarios[iVarIndex + 2, iCaseIndex];
                        // Empty input cells are never flagged.
                        if ((doCheckScenario) && (scenarioCheckNeeded) && (curValue != null))
                        {
                            double dblValue = -99.0;
                            // Numeric values are compared against each active limit. With limits 0
                            // and 10, a value of 12 or -1 flags the variable and the case index,
                            // each listed only once.
                            if (Double.TryParse(curValue.ToString(), out dblValue))
                            {
                                if ((lowerClamped == true && dblValue < lowerLimit) ||
                                    (upperClamped == true && dblValue > upperLimit))
                                {
                                    if (!varsToReport.Contains(modelVarInfo))
                                        varsToReport.Add(modelVarInfo);
                                    if (!idsToReport.Contains(iCaseIndex))
                                        idsToReport.Add(iCaseIndex);
                                }
                            }
                            else
                            {
                                // A non-numeric value is flagged only when both limits apply; both
                                // strings parsed earlier, so the two TryParse calls here succeed.
                                // With only one limit active, text such as "n/a" passes.
                                if (lowerClamped == true && upperClamped == true)
                                {
                                    if (double.TryParse(lowerLimitStr, out lowerLimit) == true)
                                    {
                                        if (double.TryParse(upperLimitStr, out upperLimit) == true)
                                        {
                                            if (!varsToReport.Contains(modelVarInfo))
                                                varsToReport.Add(modelVarInfo);
                                            if (!idsToReport.Contains(iCaseIndex))
                                                idsToReport.Add(iCaseIndex);
                                        }
                                    }
                                }
                            }
                        }
                    } //For each scenario
                }  //For each variable

                // Variables are named through their Name property value, and cases as one-based
                // "Case n", so case index 0 prints as Case 1.
                if (varsToReport.Count != 0)
                {
                    scenarioInputsOK = false;
                    if (logOutOfRangeErrors || showMsgToUser)
                    {
                        StringBuilder varsListBuilder = new StringBuilder();
                        foreach (IVariable mv in varsToReport)
                        {
                            if (varsListBuilder.Length > 0)
                                varsListBuilder.Append(", ");
                            varsListBuilder.Append(mv.GetPropertyValue("Name"));
                        }

                        StringBuilder casesListBuilder = new StringBuilder();
                        foreach (int iID in idsToReport)
                        {
                            if (casesListBuilder.Length > 0)
                                casesListBuilder.Append(", ");
                            casesListBuilder.Append("Case ");
                            casesListBuilder.Append((iID + 1).ToString().Trim());
                        }

                        // The log entry and the message box use different resource strings and
                        // separators, but they list the same variables and cases.
                        if (logOutOfRangeErrors)
                        {
                            StringBuilder msgBuilder = new StringBuilder();
                            msgBuilder.Append(Global.GetString("ScenarioStudyCouldNotBeRunLims", Global.TgtResStr.log, "ScenarioStudyTableController"));
                            msgBuilder.Append(" ");
                            msgBuilder.Append(varsListBuilder.ToString());
                            msgBuilder.Append(".  ");
                            msgBuilder.Append(Global.GetString("TheseScenariosHadVarsOutOfRange", Global.TgtResStr.messageBox, "ScenarioStudyTableController"));
                            msgBuilder.Append(" ");
                            msgBuilder.Append(casesListBuilder.ToString());
                            msgBuilder.Append(".");
                            log.Error(msgBuilder.ToString());
                        }

                        if (showMsgToUser)
                        {
                            StringBuilder msgBuilder = new StringBuilder();
                            msgBuilder.Append(Global.GetString("TheseScenarioVarsOutOfRange", Global.TgtResStr.messageBox, "ScenarioStudyTableController"));
                            msgBuilder.Append("\r\n\r\n");
                            msgBuilder.Append(varsListBuilder.ToString());
                            msgBuilder.Append("\r\n\r\n");
                            msgBuilder.Append(Global.GetString("TheseScenariosHadVarsOutOfRange", Global.TgtResStr.messageBox, "ScenarioStudyTableController"));
                            msgBuilder.Append("\r\n\r\n");
                            msgBuilder.Append(casesListBuilder.ToString());
                            string title = Global.GetString("InvalidScenarioInputOutOfRange", Global.TgtResStr.messageBoxTitle, "ScenarioStudyTableController");
                            System.Windows.Forms.MessageBox.Show(msgBuilder.ToString(), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                //Fill out any external use collections of items found
                if (variablesFoundOutOfRange != null)
                {
                    // The caller's lists are appended to, not cleared first.
                    foreach (IVariable iVar in varsToReport)
                        variablesFoundOutOfRange.Add(iVar);
                }
                if (scenariosFoundOutOfRange != null)
                {
                    foreach (int iID in idsToReport)
                        scenariosFoundOutOfRange.Add(iID);
                }

            }
                
            return scenarioInputsOK;
        }

		/// <summary>
		/// Prepares and shows the run dialog for table id. It rebuilds the builder from the stored
		/// row and stops with an error when any variable is a ZALDETIACacheVariable with no Node.
		/// It then reads the case inputs from the sheet and checks their limits, asking whether to
		/// go on when some are out of range. The dialog is filled from the row's macro, save-copy
		/// and case settings; on OK the outputs are written back if requested, and the dialog's
		/// settings are stored in the row.
		/// </summary>
		public void ShowRunScenarioDialog(int id)
		{
			TableWrapper table = GetTable(id);
			DataRow dataRow = ParentDataTable.Rows.Find(id);

			if (table != null && dataRow != null && Global.Application.UnderlyingObject != null)
			{				
				ModifyTableBuilder builder = new ModifyTableBuilder(false);
                InitializeTableBuilderFromRow(builder, Owner.DataSet, dataRow);

				ScenarioDialogWPF dlg = new ScenarioDialogWPF();

				int nInputs = 0;
				IVariable[] vars = BuildVariableArray(builder, out nInputs);


				// Determine if table contains broken links and display error message
				bool savedLinks = true;
				// The first variable with a null Node ends the scan, and variables of other
				// IVariable types are not tested.
				foreach (IVariable variableInfo in vars)
				{
					ZALDETIA.ZALDETIACacheVariable ascVariableInfo = variableInfo as ZALDETIA.ZALDETIACacheVariable;
					if (ascVariableInfo != null && ascVariableInfo.Node == null)
					{
						savedLinks = false;	
						break;
					}
				}
				if (!savedLinks)
				{
						string links = Global.GetString("BrokenLinks", Global.TgtResStr.messageBox ,this);
						MessageBox.Show(links, Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
				}

                // Offsets of blank input columns and of blank output columns are gathered
                // separately. The input grid skips the first set, and UpdateScenarioOutputs uses
                // both when placing output values.
                List<int> iBlankInputOffsets = new List<int>();
                foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                {
                    if (item.ColumnType == ScenarioColumnType.InputBlank)
                        iBlankInputOffsets.Add(item.Offset);
                }
                List<int> iBlankOutputOffsets = new List<int>();
                foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                {
                    if (item.ColumnType == ScenarioColumnType.OutputBlank)
                        iBlankOutputOffsets.Add(item.Offset);
                }

                object[,] scenarios = BuildScenarioInputArray(builder, dataRow, nInputs, iBlankInputOffsets);

                List<int> badline = new List<int>();
                List<IVariable> badVars = new List<IVariable>();
                // The check shows its own message. The case indexes found out of range go to the
                // dialog as badline.
                bool scenarioParametersOK = CheckScenarioInputLimits(scenarioTableId: id, ignoreDisabledScenarios: true, 
                                                                     includeAllScenarios: true, specifiedScenariosToCheck: null,
                                                                     scenariosFoundOutOfRange: badline, variablesFoundOutOfRange: badVars, 
                                                                     showMsgToUser: true, logOutOfRangeErrors: false);

                if (!scenarioParametersOK)
                {
                    string sysMsg = Global.GetString("DoYouWantContWithScenario", Global.TgtResStr.messageBox, "ScenarioStudyTableController");
                    string caption = Global.GetString("Scenarios", Global.TgtResStr.messageBoxTitle, "ScenarioStudyTableController");
                    DialogResult okResult = MessageBox.Show(sysMsg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Only Yes continues. No, Cancel and closing the box all return without
                    // showing the run dialog.
                    if (okResult != DialogResult.Yes)
                    {
                        return;
                    }
                }
			
				dlg.SetScenarioData(vars, nInputs, scenarios, badline);
                dlg.BeforeSetInputsActive = (dataRow.IsNull("MacroBeforeSetInputsActive") ? false : (bool)dataRow["MacroBeforeSetInputsActive"]);
                dlg.BeforeRunActive = (dataRow.IsNull("MacroBeforeRunActive") ? false : (bool)dataRow["MacroBeforeRunActive"]);
                dlg.AfterRunActive = (dataRow.IsNull("MacroAfterRunActive") ? false : (bool)dataRow["MacroAfterRunActive"]);
                dlg.BeforeSetInputsMacro = (dataRow.IsNull("MacroBeforeSetInputsName") ? string.Empty : (string)dataRow["MacroBeforeSetInputsName"]);
                dlg.BeforeRunMacro = (dataRow.IsNull("MacroBeforeRunName") ? string.Empty : (string)dataRow["MacroBeforeRunName"]);
                dlg.AfterRunMacro = (dataRow.IsNull("MacroAfterRunName") ? string.Empty : (string)dataRow["MacroAfterRunName"]);
                dlg.SaveCopy = (dataRow.IsNull("SaveCopy") ? false : (bool)dataRow["SaveCopy"]);
                // A missing SaveLocation falls back to the workbook's WorkingDirectory here,
                // whereas RunScenario uses an empty string.
                dlg.SaveLocation = (dataRow.IsNull("SaveLocation") ? builder.Owner.WorkingDirectory : (string)dataRow["SaveLocation"]);
                dlg.NCases = (dataRow.IsNull("NCases") ? 0 : (int)dataRow["NCases"]);
                dlg.Restart = (dataRow.IsNull("RestartNCases") ? false : (bool)dataRow["RestartNCases"]);
                dlg.ReInitialize = (dataRow.IsNull("Reinitialize") ? false : (bool)dataRow["Reinitialize"]);

				bool? result = dlg.ShowDialog();

				// A null dialog result counts as cancelled.
				if (result ?? false)
				{
					// Calculation is switched to manual and screen updating is turned off while
					// outputs and settings are written. The finally restores the saved calculation
					// mode and turns screen updating back on.
					Excel.XlCalculation saveCalc = Global.Application.UnderlyingObject.Calculation;
					Global.Application.UnderlyingObject.ScreenUpdating = false;
					Global.Application.UnderlyingObject.Calculation = Excel.XlCalculation.xlCalculationManual;
                    try
                    {
                        //Update the model with any values
                        if (dlg.UpdateOutputs == true)
                        {
                            object[,] results = dlg.GetScenarioOutputData();
                            UpdateScenarioOutputs(builder, dataRow, nInputs, 
                                                                    iBlankInputOffsets, iBlankOutputOffsets, 
                                                                    results);
                        }
                        // Dialog settings are stored whether or not outputs were updated, so the
                        // next dialog or run starts from them.
                        dataRow["MacroBeforeSetInputsActive"] = dlg.BeforeSetInputsActive;
                        dataRow["MacroBeforeRunActive"] = dlg.BeforeRunActive;
                        dataRow["MacroAfterRunActive"] = dlg.AfterRunActive;
                        dataRow["MacroBeforeSetInputsName"] = dlg.BeforeSetInputsMacro;
                        dataRow["MacroBeforeRunName"] = dlg.BeforeRunMacro;
                        dataRow["MacroAfterRunName"] = dlg.AfterRunMacro;
                        dataRow["SaveCopy"] = dlg.SaveCopy;
                        dataRow["SaveLocation"] = dlg.SaveLocation;
                        dataRow["NCases"] = dlg.NCases;
                        dataRow["RestartNCases"] = dlg.Restart;
                        dataRow["Reinitialize"] = dlg.ReInitialize;
					}
					finally
					{
						Global.Application.UnderlyingObject.ScreenUpdating = true;
						Global.Application.UnderlyingObject.Calculation = saveCalc;
					}
				}
			}
		}

		/// <summary>
		/// Runs every active case of table id. selRange is read only when a single case is run.
		/// </summary>
		public void RunAllActiveScenarios(int id, Excel.Range selRange)
		{
            RunScenario(id, selRange, true, true);
		}

        /// <summary>
        /// Runs the single case that selRange points at.
        /// </summary>
        public void RunSelectedScenario(int id, Excel.Range selRange)
        {
            RunScenario(id, selRange, false, true);
        }

        /// <summary>
        /// Runs the cases of table id without a dialog, using the macro and save settings stored in
        /// the row, and writes the outputs back. bRunAllActiveScenarios chooses between all active
        /// cases and the single case under selRange. When CheckInputVals is set, a failed limit
        /// check, which is both logged and shown, stops the run.
        /// </summary>
        private void RunScenario(int id, Excel.Range selRange, bool bRunAllActiveScenarios, bool CheckInputVals)
        {
			TableWrapper table = GetTable(id);
			DataRow dataRow = ParentDataTable.Rows.Find(id);
			
            if (table != null && dataRow != null && Global.Application.UnderlyingObject != null) 
			{                
                ModifyTableBuilder builder = new ModifyTableBuilder(false);
                InitializeTableBuilderFromRow(builder, Owner.DataSet, dataRow);

				int nInputs = 0;
                IVariable[] vars = BuildVariableArray(builder, out nInputs);

                // The first variable's Simulation decides whether running is possible. An inactive
                // simulation stops the run with a message before any cell is read.
                if (vars[0].Simulation.Active == false)
                {
					System.Windows.Forms.MessageBox.Show(Global.ExcelWin, Global.GetString("SimMustBeActiveToRunScen", Global.TgtResStr.messageBox, "ScenarioStudyTableController"),
						Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
                }

                List<int> iBlankInputOffsets = new List<int>();
                foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                {
                    if (item.ColumnType == ScenarioColumnType.InputBlank)
                        iBlankInputOffsets.Add(item.Offset);
                }
                List<int> iBlankOutputOffsets = new List<int>();
                foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                {
                    if (item.ColumnType == ScenarioColumnType.OutputBlank)
                        iBlankOutputOffsets.Add(item.Offset);
                }
                object[,] scenarios = BuildScenarioInputArray(builder, dataRow, nInputs, iBlankInputOffsets);

				// The runner receives the stored macro, save-copy and case settings, with a
				// missing SaveLocation as an empty string, and then the variable array and the
				// input grid.
				ScenarioRunner runner = new ScenarioRunner();
                runner.BeforeSetInputsMacroActive = (dataRow.IsNull("MacroBeforeSetInputsActive") ? false : (bool)dataRow["MacroBeforeSetInputsActive"]);
                runner.BeforeRunMacroActive = (dataRow.IsNull("MacroBeforeRunActive") ? false : (bool)dataRow["MacroBeforeRunActive"]);
                runner.AfterRunMacroActive = (dataRow.IsNull("MacroAfterRunActive") ? false : (bool)dataRow["MacroAfterRunActive"]);
                runner.BeforeSetInputsMacroName = (dataRow.IsNull("MacroBeforeSetInputsName") ? string.Empty : (string)dataRow["MacroBeforeSetInputsName"]);
                runner.BeforeRunMacroName = (dataRow.IsNull("MacroBeforeRunName") ? string.Empty : (string)dataRow["MacroBeforeRunName"]);
                runner.AfterRunMacroName = (dataRow.IsNull("MacroAfterRunName") ? string.Empty : (string)dataRow["MacroAfterRunName"]);
                runner.SaveCopy = (dataRow.IsNull("SaveCopy") ? false : (bool)dataRow["SaveCopy"]);
                runner.SaveLocation = (dataRow.IsNull("SaveLocation") ? string.Empty : (string)dataRow["SaveLocation"]);
                runner.NCases = (dataRow.IsNull("NCases") ? 0 : (int)dataRow["NCases"]);
                runner.Restart = (dataRow.IsNull("RestartNCases") ? false : (bool)dataRow["RestartNCases"]);
                runner.ReInitialize = (dataRow.IsNull("Reinitialize") ? false : (bool)dataRow["Reinitialize"]);
                runner.SetScenarioData(vars, nInputs, scenarios);

                if (bRunAllActiveScenarios)
                {
                    if (CheckInputVals)
                    {
                        if (CheckScenarioInputLimits(id, true, true) == false)
                            return;
                    }

                    runner.RunAllActiveSenarios();
                }
                else
                {
                    //Get row offset for the selection
                    bool desc = (dataRow.IsNull("HasDescriptionRow") ? false : (bool)dataRow["HasDescriptionRow"]);
                    // Here null layout flags count as false, unlike the builder's defaults, when
                    // working out where the first case starts.
                    bool iobanner = (dataRow.IsNull("HasIOBannerRow") ? false : (bool)dataRow["HasIOBannerRow"]);
                    bool header = (dataRow.IsNull("HasHeaderRow") ? false : (bool)dataRow["HasHeaderRow"]);
                    bool units = (dataRow.IsNull("HasUnitsRow") ? false : (bool)dataRow["HasUnitsRow"]);

                    int offsetInFlexArray;
                    // In a flipped table cases run across columns, so the selection's column
                    // offset locates the case; otherwise its row offset does.
                    bool bFlipTable = GetFlipTableStatus(dataRow);

                    if (bFlipTable == true)
                        offsetInFlexArray = RangeManager.GetColOffset(table.Range.UnderlyingObject, selRange);
                    else
                        offsetInFlexArray = RangeManager.GetRowOffset(table.Range.UnderlyingObject, selRange);

                    // Leading banner, header and units rows or columns are subtracted, and, when
                    // unflipped, the title row too, since a flipped table keeps its title above
                    // the columns. Unflipped with all four present, a row offset of 4 gives case
                    // index 4 - 3 - 1 = 0.
                    int delBlankRowOffset = offsetInFlexArray - (iobanner ? 1 : 0) - (header ? 1 : 0) - (units ? 1 : 0);
                    if (bFlipTable == false)
                    {
                        if (desc)
                            delBlankRowOffset--;
                    }
                    if (CheckInputVals)
                    {
                        // The single-case check reports out-of-range values for this case only,
                        // whatever its Active mark.
                        if (CheckScenarioInputLimits(id, delBlankRowOffset, true, true) == false)
                            return;
                    }

                    //Run it
                    runner.RunScenario(delBlankRowOffset);
                }
				
                // Outputs are written back after either kind of run, using the same builder and
                // the same blank offsets as the inputs.
                object[,] results = runner.GetScenarioOutputData();
                UpdateScenarioOutputs(builder, dataRow, nInputs, iBlankInputOffsets, iBlankOutputOffsets, results);
            }
        }

		#endregion
		#region Utilities

		// Returns an array of IVariable.  nInputs gets set to the number of inputs.
		private IVariable[] BuildVariableArray(ModifyTableBuilder builder, out int nInputs)
		{
            // Sorts the builder's attributes by Offset, which changes the builder's own list, and
            // returns one IVariable per Input or Output column in that order, with nInputs set to
            // the number of Input columns. Scenario, Active, input A, a blank input, input B,
            // output C and Status give nInputs 2 and an array of three variables: A, B, C.
            builder.Memento.Attributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset"));
			nInputs = 0;
            int arrayUpdateCount = 0;
			foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
			{
				if (item.ColumnType == ScenarioColumnType.Input)
				{
					nInputs += 1;
					arrayUpdateCount += 1;
				}
                else if (item.ColumnType == ScenarioColumnType.Output)
                {
                    arrayUpdateCount += 1;
                }
			}

			// General and blank columns are not counted above and are skipped below, so the array
			// has no gaps.
			IVariable[] vars = new IVariable[arrayUpdateCount];
			int idx = 0;

			foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
			{
				if (item.ColumnType != ScenarioColumnType.General && 
						item.ColumnType != ScenarioColumnType.InputBlank &&
						item.ColumnType != ScenarioColumnType.OutputBlank)
				{
                    // GetVariable resolves each column's ScenarioID, the stored model variable id.
                    vars[idx++] = Owner.ModelVariableController.GetVariable(item.ScenarioID);
				}
			}

			return vars;
		}

		// Builds an array of scenario data from the selected range.
		private object[,] BuildScenarioInputArray(ModifyTableBuilder builder, DataRow tableRow, int nInputs, List<int> iBlankOffsets)
		{
			// Reads the case inputs from the table's cells into a grid with one column per case.
			// The grid has one row per non-blank leading position: Scenario, Active, then each
			// input. Returns null when the builder has no TableRange.
			Excel.Range table = builder.TableRange;

			if (table != null)
			{
				// Loop positions r follow attribute offsets, which count blank input columns too,
				// so the loop covers adjRows positions while only rows entries are stored. With
				// Scenario 0, Active 1, an input at 2, a blank at 3 and an input at 4, rows is 4,
				// adjRows is 5, and r = 3 is skipped.
				int rows = 2 + nInputs;    // include Active & Scenario rows in the below calculations
				int adjRows = rows + iBlankOffsets.Count;
				// The case count comes from NoOfCases, not from the sheet, so cells beyond it are
				// never read.
				int cols = builder.Memento.NoOfCases;


				object[,] data = new object[rows, cols];

				// Null layout flags count as false here.
				bool hasOptionalRow = tableRow.IsNull("HasDescriptionRow") ? false : (bool)tableRow["HasDescriptionRow"];
                bool hasIABannerRow = tableRow.IsNull("HasIOBannerRow") ? false : (bool)tableRow["HasIOBannerRow"];
				bool hasHeaderRow = tableRow.IsNull("HasHeaderRow") ? false : (bool)tableRow["HasHeaderRow"];
				bool hasUnitsRow = tableRow.IsNull("HasUnitsRow") ? false : (bool)tableRow["HasUnitsRow"];
                bool bFlipTable = GetFlipTableStatus(tableRow);

				int rowOffset = 0;
				int varStartRowOffsetFromTop = 0;
				int varStartColOffsetFromLeft = 0;
                // Flipped, attributes run down the rows below the title, and cases start in the
                // column after the banner, header and units columns. Unflipped, cases start on the
                // row after the title, banner, header and units rows, and attributes run across
                // from column 1. The Range indexer is 1-based relative to the table's top-left
                // cell.
                if (bFlipTable == true)
                {
				    rowOffset = hasOptionalRow ? 1 : 0;
				    varStartRowOffsetFromTop = rowOffset + 1;
				    varStartColOffsetFromLeft = (hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0) + (hasUnitsRow ? 1 : 0) + 1;
                }
                else
                {
				    // Unflipped with a title, banner, header and units, rowOffset is 4, so case c
				    // of position r is read from table[5 + c, 1 + r].
				    rowOffset = (hasOptionalRow ? 1 : 0) + (hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0) + (hasUnitsRow ? 1 : 0);
				    varStartRowOffsetFromTop = rowOffset + 1;
				    varStartColOffsetFromLeft = 1;
                }
				int iDataIndex = 0;
				for (int r = 0; r < adjRows; r++)
				{
					for (int c = 0; c < cols; c++)
					{
						if (!iBlankOffsets.Contains(r))
						{
							Excel.Range cellRange = null;
                            if (bFlipTable == true)
                            {
							    // Flipped, position r is a row and case c is a column, read at
							    // table[rowOffset + 1 + r, firstCaseColumn + c].
							    cellRange = table[varStartRowOffsetFromTop + r, varStartColOffsetFromLeft + c] as Excel.Range;
                            }
                            else
                            {
							    cellRange = table[varStartRowOffsetFromTop + c, varStartColOffsetFromLeft + r] as Excel.Range;
                            }

							if (r == 0)
							{
                                // The Scenario row keeps the cell's displayed Text, while every
                                // other row keeps the raw Value2.
                                data[iDataIndex, c] = cellRange.Text;
							}
							else
							{
                                data[iDataIndex, c] = cellRange.Value2;
							}
						}
					}
					// iDataIndex advances only past stored rows, which closes the gap left by a
					// blank column.
					if (!iBlankOffsets.Contains(r))
						iDataIndex++;
				}
				return data;
			}
			return null;
		}

		// Updates the output values on the sheet from the results of the scenario run.
		private void UpdateScenarioOutputs(ModifyTableBuilder builder, DataRow tableRow, int nInputs, 
                                            List<int> iBlankInputOffsets, List<int> iBlankOutputOffsets, 
                                            object[,] outputData)
		{
			// Writes run results back into the table's output cells. outputData has one column per
			// case; its row 0 holds a bool marking the cases to update, and each later row holds
			// one output value. Only marked cases are written, gathered into a single multi-area
			// range and a packed array that are handed to RangeManager.SetRangeValue. Nothing
			// happens when there is no TableRange.
			Excel.Range table = builder.TableRange;
			if (table != null)
			{
                // +2 for the Scenario number and Active columns
				int rows = 2 + nInputs + iBlankInputOffsets.Count;

				// Null layout flags count as false, as in BuildScenarioInputArray.
				bool hasOptionalRow = tableRow.IsNull("HasDescriptionRow") ? false : (bool)tableRow["HasDescriptionRow"];
				bool hasIABannerRow = tableRow.IsNull("HasIOBannerRow") ? false : (bool)tableRow["HasIOBannerRow"];
                bool hasHeaderRow = tableRow.IsNull("HasHeaderRow") ? false : (bool)tableRow["HasHeaderRow"];
                bool hasUnitsRow = tableRow.IsNull("HasUnitsRow") ? false : (bool)tableRow["HasUnitsRow"];
                bool bFlipTable = GetFlipTableStatus(tableRow);

				int rowOffset = 0;
				int colOffset = 0;

                int varStartRowOffsetFromTop = 0;
                int varStartColOffsetFromLeft = 0;

                // rows counts the positions before the first output: Scenario, Active, the inputs
                // and the blank inputs. Outputs therefore start at column rows + 1 unflipped, or
                // at row rowOffset + rows + 1 flipped. Two inputs and one blank input give rows 5,
                // with outputs from column 6.
                if (bFlipTable == true)
                {
				    rowOffset = hasOptionalRow ? 1 : 0;
				    varStartRowOffsetFromTop = rowOffset + rows + 1;
				    varStartColOffsetFromLeft = (hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0) + (hasUnitsRow ? 1 : 0) + 1;
                }
                else
                {
				    rowOffset = (hasOptionalRow ? 1 : 0) + (hasIABannerRow ? 1 : 0) + (hasHeaderRow ? 1 : 0) + (hasUnitsRow ? 1 : 0);
				    varStartRowOffsetFromTop = rowOffset + 1;
				    varStartColOffsetFromLeft = rows + 1;
                }

                // totalVarCnt counts output positions, including blank output columns. With 2
                // outputs (3 rows in outputData), one blank output at offset 6 and rows 5,
                // totalVarCnt = 3 + 1 - 1 = 3. Then c = 0 writes output 1 at offset 5, c = 1 is
                // skipped, and c = 2 writes output 2 at offset 7.
                int totalVarCnt = outputData.GetLength(0) + iBlankOutputOffsets.Count - 1;
				int scenarios = outputData.GetLength(1);

                //Need to gather the valid scenarios to update
                int numToUpdate = 0;
                // Each row-0 entry is unboxed to bool, so it must hold a bool for every case.
                for (int i = 0; i < scenarios; i++)
                {
                    if ((bool)outputData[0,i])
                        numToUpdate++;
                }

                //Allocate a range
                Excel.Range variablesRange = null;
                // GetUpperBound(0) of outputData equals the number of outputs. The packed array is
                // therefore outputs by updated cases when flipped, and the transpose otherwise.
                object[,] new_outData = bFlipTable ? new object[outputData.GetUpperBound(0), numToUpdate] :
                                                     new object[numToUpdate, outputData.GetUpperBound(0)];

                //Loop thru results
                int iNewDataIndex = 0;
				// Cell positions use the original case index ir, while the packed array uses
				// iNewDataIndex, so skipped cases leave no gaps in the array.
				for (int ir = 0; ir < scenarios; ir++)
				{
                    int iVarIndex = 0;
                    //Only update valid scenarios
                    if ((bool)outputData[0, ir])
                    {
					    for (int c = 0; c < totalVarCnt; c++)
					    {
						    // rows + c is the attribute offset of this output position, which is
						    // compared against the blank output offsets.
						    if (!iBlankOutputOffsets.Contains(rows + c))
						    {
							    Excel.Range cellRange = null;
                                if (bFlipTable == true)
                                {
								    cellRange = table[varStartRowOffsetFromTop + c, varStartColOffsetFromLeft + ir] as Excel.Range;
                                }
                                else
                                {
								    cellRange = table[varStartRowOffsetFromTop + ir, varStartColOffsetFromLeft + c] as Excel.Range;
                                }
                                if (variablesRange == null)
                                {
                                    variablesRange = cellRange;
                                }
                                else
                                {
                                    // Application.Union takes up to 30 ranges. Only two are
                                    // passed, and the remaining arguments are Type.Missing.
                                    variablesRange = Global.Application.UnderlyingObject.Union(variablesRange, cellRange,
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing, Type.Missing, Type.Missing, 
                                                Type.Missing);
                                }

                                if (bFlipTable == true)
                                {
                                    // iVarIndex counts only the outputs actually written, so it
                                    // indexes outputData rows from 1 while skipping blank
                                    // positions.
                                    new_outData[iVarIndex, iNewDataIndex] = outputData[iVarIndex + 1, ir];
                                }
                                else
                                {
                                    new_outData[iNewDataIndex, iVarIndex] = outputData[iVarIndex + 1, ir];
                                }

                                iVarIndex++;
						    }
					    }
                        iNewDataIndex += 1;
                    }
				}

                RangeManager.SetRangeValue(variablesRange, new_outData);
			}
		}

        /// <summary>
        /// Removes the columns bound to the given model variable ids from table tableID. Attributes
        /// whose ScenarioID matches are dropped from the builder, along with one FieldIds entry
        /// each, and every remaining attribute is renumbered by its list position. If no field ids
        /// remain, or only -1 entries for blank columns, the whole table is removed; otherwise
        /// ModifyTable rewrites it in place. Returns true only when the table was removed; access
        /// denial and a missing table also return false.
        /// </summary>
        public override bool RemoveIDsFromTable(int tableID, int[] ids)
        {
            if (!Owner.Workbook.CanAccessFeature(RemoveChildFeature))
            {
                return false;
            }

            bool ScenarioTableRemoved = false;

            // Suspend various events while we process table changes.
            ASWXLApp app = Global.Application;
            // Same suspension as in ModifyTable, nested around it, with the counters restored in
            // the finally.
            app.SuspendScreenUpdates += 1;
            Owner.Workbook.RangeManager.SheetCalculateLock += 1;

            try
            {
                TableWrapper table = GetTable(tableID);
                DataRow dataRow = ParentDataTable.Rows.Find(tableID);
                if (table != null && dataRow != null)
                {                  
                    ModifyTableBuilder builder = new ModifyTableBuilder(false);
                    InitializeTableBuilderFromRow(builder, Owner.DataSet, dataRow);

                    // Rewriting in place means the current cells and the target are the same
                    // range.
                    builder.BaseRange = builder.TableRange;

                    // Only variable-bound columns are candidates, so General and blank columns are
                    // never removed by id.
                    BindingObjectList newAttributes = new BindingObjectList();
                    foreach (ScenarioAttributeItem item in builder.Memento.Attributes)
                    {
                        if (item.ColumnType != ScenarioColumnType.General && 
                                                item.ColumnType != ScenarioColumnType.InputBlank && 
                                                item.ColumnType != ScenarioColumnType.OutputBlank)
                        {
                            newAttributes.Add(item);
                        }
                    }
                
                    foreach (int iModelVarId in ids)
                    {
                        foreach (BaseAttributeItem iter in newAttributes)
                        {
                            ScenarioAttributeItem item = iter as ScenarioAttributeItem;

                            if (item.ScenarioID == iModelVarId)
                            {
                                // List.Remove drops only the first matching id from FieldIds.
                                builder.FieldIds.Remove(iModelVarId);
                                builder.Memento.Attributes.Remove(iter);
                            }
                        }

                        // Offsets are renumbered after each id so they stay consecutive from 0.
                        // Removing the attribute at offset 3 from offsets 0 to 5 moves Status from
                        // 5 to 4.
                        for (int x = 0; x < builder.Memento.Attributes.Count; x++)
                        {
                            ScenarioAttributeItem item = builder.Memento.Attributes[x] as ScenarioAttributeItem;
                            item.Offset = x;
                        }
                    }

                    // An empty FieldIds leaves no variable in the table, so the table is removed.
                    if (builder.FieldIds.Count == 0)
                    {
                        RemoveTables(new int[] { tableID }, true);
                        ScenarioTableRemoved = true;
                    }
                    else
                    {
                        bool remove = true;

                        // If all fields are dummys remove this
                        int[] checkFields1 = builder.FieldIds.ToArray();
                        foreach (int iitem in checkFields1)
                        {
                            if (iitem != -1)
                            {
                                remove = false;
                                break;
                            }
                        }

                        if (remove == true)
                        {
                            RemoveTables(new int[] { tableID }, true);
                            ScenarioTableRemoved = true;
                        }
                        else
                        {
                            int result = ModifyTable(builder, tableID);
                        }
                    }
                }
            }
            finally
            {
                // Re-enable events.
                Owner.Workbook.RangeManager.SheetCalculateLock -= 1;
                ASWXLApp app2 = Global.Application;
                app2.SuspendScreenUpdates -= 1;
            }
            return ScenarioTableRemoved;
        }

		/// <summary>
		/// Builds the value grid for an unflipped table with the given bounds and lengths.
		/// baseArray's values are copied in first when it has the same number of elements. Then
		/// come the title, the banner with its Input and Output labels, and the header row
		/// (Scenario, Active, attribute headings, Status). After those come the units row, default
		/// Case labels and Active marks for the remaining rows, and base-case values for input
		/// columns. Where the code tests for null, cells already filled from baseArray keep their
		/// values.
		/// </summary>
		protected override Array BuildValueArray(DataRow tableRow, int[] lowerBounds, int[] lengths, Array baseArray)
		{
			int[] currOffset = (int[])lowerBounds.Clone();
			Array ret = Array.CreateInstance(typeof(object), lengths, lowerBounds);

			// Array.Copy copies in flat order, so this needs only equal element counts, not equal
			// shapes.
			if (baseArray != null && baseArray.Length == ret.Length)
			{
				Array.Copy(baseArray, ret, baseArray.Length);
			}

			// Null layout flags count as false here.
			bool hasOptionalRow = tableRow.IsNull("HasDescriptionRow") ? false : (
				(bool)tableRow["HasDescriptionRow"]);
			bool hasIABannerRow = tableRow.IsNull("HasIOBannerRow") ? false : (
				(bool)tableRow["HasIOBannerRow"]);
			bool hasHeaderRow = tableRow.IsNull("HasHeaderRow") ? false : (
				(bool)tableRow["HasHeaderRow"]);
			bool hasUnitsRow = tableRow.IsNull("HasUnitsRow") ? false : (
				(bool)tableRow["HasUnitsRow"]);
			bool hasBaseCaseData = tableRow.IsNull("HasBaseCaseDataRow") ? false : (
				(bool)tableRow["HasBaseCaseDataRow"]);

			DataRow[] tableToAttributeRows = tableRow.GetChildRows(TableToAttributeRelation);

			if (hasOptionalRow)
			{
				string title = (string)tableRow["Description"];
				ret.SetValue(title, currOffset);
				// Each leading row advances currOffset[0], so later rows land below it.
				currOffset[0] += 1;
			}

			// Now the Scenario Banner row.  Only needed if there are variables.
			if (hasIABannerRow)
			{
				if (tableToAttributeRows != null)
				{
                    int inputIOCols = 0;
					foreach (DataRow attrRow in tableToAttributeRows)
					{
						ScenarioColumnType columnType = (ScenarioColumnType)Enum.Parse(
							typeof(ScenarioColumnType), attrRow["ColumnType"].ToString(), true);
						if (columnType == ScenarioColumnType.Input || columnType == ScenarioColumnType.InputBlank)
						{
                            inputIOCols += 1;
						}
					}
                    // The Input label sits at fixed column 3, just right of the Scenario and
                    // Active columns when the lower bound is 1. The Output label sits at 3 plus
                    // the number of input and blank input columns, so 2 inputs and 1 blank input
                    // put Output at column 6.
                    currOffset[1] = 3;
                    ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Input), currOffset);
                    currOffset[1] = 3 + inputIOCols;
                    ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Output), currOffset);
				}

				currOffset[0] += 1;
			}

			// First the heading row.  This contains either:
			// 1. "Scenario1, Scenario2, Scenario3" - the first labels.
			// 2. Attribute, Attribute2, Attribute3 - the second labels.
			// We need to handle both.
			if (hasHeaderRow)
			{
                // Scenario and Active headings go to the first two columns, and Status to column
                // lengths[1], which is the last column when the lower bound is 1.
                currOffset[1] = lowerBounds[1];
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Scenario), currOffset);
                currOffset[1] = lowerBounds[1] + 1;
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Active), currOffset);

				if (tableToAttributeRows != null)
				{
					// Assumes all table to attribute rows have the relation ScenarioTableScenarioAttribute.
					foreach (DataRow attrRow in tableToAttributeRows)
					{
						int column = (int)attrRow["Column"];
						// Attribute rows whose Column falls outside 0 to lengths[1] are skipped,
						// and an error while writing a heading is only logged.
						if (column >= 0 && column <= lengths[1])
						{
							currOffset[1] = lowerBounds[1] + column;
							try
							{
								ret.SetValue(attrRow["Heading"], currOffset);
							}
							catch
							{
								if (log.IsInfoEnabled)
								{
									log.Info(Global.GetString("UnableToGetHeaderForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
								}
							}
						}
					}
				}

                currOffset[1] = lengths[1];
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Status), currOffset);
				currOffset[0] += 1;
			}

			// Now the units row.  For each column, go through and grab the attribute
			// row and get the parent variable row and get the Units string.
			if (hasUnitsRow && tableToAttributeRows != null)
			{
				foreach (DataRow attrRow in tableToAttributeRows)
				{
					int column = (int)attrRow["Column"];
					if (column >= 0 && column <= lengths[1])
					{
						// Units come from the model variable row that owns the attribute row.
						DataRow varRow = attrRow.GetParentRow("ModelVariableScenarioAttribute");
						if (varRow != null)
						{
							currOffset[1] = lowerBounds[1] + column;
							try
							{
								ret.SetValue(varRow["Units"], currOffset);
							}
							catch
							{
								if (log.IsInfoEnabled)
								{
									log.Info(Global.GetString("UnableToGetUnitsForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
								}
							}
						}
					}
				}

				currOffset[0] += 1;
			}

			// Set blank columns according to no. of cases
			if (tableToAttributeRows != null)
			{
				int maxCol = lengths[1];
				// maxRow is the number of rows left below the leading rows. Eight rows with lower
				// bound 1 and a title, banner, header and units give currOffset[0] 5 and maxRow 8
				// - 5 + 1 = 4.
				int maxRow = lengths[0] - currOffset[0] + lowerBounds[0];
				int[] tmpOffset = (int[])currOffset.Clone();

				// Fill in Headers
				for (int iFill = 0; iFill < maxRow; iFill++)
				{
					tmpOffset[0] = currOffset[0] + iFill;
					tmpOffset[1] = lowerBounds[1];

					// Only empty first-column cells get the localized Case label with a one-based
					// number, for example "Case 1" to "Case 4" in the case above.
					if (ret.GetValue(tmpOffset) == null)
					{
                        ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Case) + " " + (iFill + 1), tmpOffset);
					}
				}
				// Fill in Active's
				for (int iFill = 0; iFill < maxRow; iFill++)
				{
					tmpOffset[0] = currOffset[0] + iFill;
					tmpOffset[1] = lowerBounds[1] + 1;

                    // With no base array, every row's Active cell gets "*". Otherwise a row gets
                    // "*" only where it lies past baseArray's first-dimension upper bound, or
                    // where baseArray is null at the same row one column to the left.
                    if (baseArray == null)
                        ret.SetValue("*", tmpOffset);
                    else if (tmpOffset[0] > baseArray.GetUpperBound(0) || baseArray.GetValue(tmpOffset[0], tmpOffset[1] - 1) == null)
					    ret.SetValue("*", tmpOffset);
				}
			}

			// Now the variables.
			if (tableToAttributeRows != null)
			{
				foreach (DataRow attrRow in tableToAttributeRows)
				{
					ScenarioColumnType columnType = (ScenarioColumnType)Enum.Parse(
                        typeof(ScenarioColumnType), attrRow["ColumnType"].ToString(), true);

                    // Only Input columns get base-case values. They are placed on the first case
                    // row, and only when HasBaseCaseDataRow is set and the cell is still empty.
                    if (columnType == ScenarioColumnType.Input)
					{
						int column = (int)attrRow["Column"];
						if (column >= 0 && column <= lengths[1])
						{
							DataRow varRow = attrRow.GetParentRow("ModelVariableScenarioAttribute");
							if (varRow != null)
							{
								currOffset[1] = lowerBounds[1] + column;
								try
								{
									if (hasBaseCaseData && ret.GetValue(currOffset) == null)
									{
										ret.SetValue(varRow["Value"], currOffset);
									}
								}
								catch
								{
									if (log.IsInfoEnabled)
									{
										log.Info(Global.GetString("UnableToGetValueForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
									}
								}
							}
						}
					}
				}

				currOffset[0] += 1;
			}

			return ret;
		}

        /// <summary>
        /// Returns the localized label for a header part, falling back to the enum name when no
        /// case matches.
        /// </summary>
        private string GetScenarioTableHeaderString(ScenarioHeaderStr headerString)
        {   // Localize the headers
            string result = headerString.ToString();
            switch (headerString)
            {
                case ScenarioHeaderStr.Input:
                    result = Global.GetString("Input", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
                case ScenarioHeaderStr.Output:
                    result = Global.GetString("Output", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
                case ScenarioHeaderStr.Scenario:
                    result = Global.GetString("Scenario", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
                case ScenarioHeaderStr.Active:
                    result = Global.GetString("Active", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
                case ScenarioHeaderStr.Status:
                    result = Global.GetString("Status", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
                case ScenarioHeaderStr.Case:
                    result = Global.GetString("Case", Global.TgtResStr.misc, "ScenarioStudyTableController");
                    break;
            }
            return result;
        }

		/// <summary>
		/// Builds the value grid for a flipped table, where attributes run down the rows and cases
		/// across the columns, so the unflipped layout's leading rows become leading columns. The
		/// title, banner labels, the header column (Scenario, Active, headings, Status), the units
		/// column, Case labels, Active marks and base-case input values are placed as in
		/// BuildValueArray, with the two indexes swapped.
		/// </summary>
		protected override Array BuildValueArrayForFlipTable(DataRow tableRow, int[] lowerBounds, int[] lengths, Array baseArray)
		{
			int[] currOffset = (int[])lowerBounds.Clone();
			Array ret = Array.CreateInstance(typeof(object), lengths, lowerBounds);

			if (baseArray != null && baseArray.Length == ret.Length)
			{
				Array.Copy(baseArray, ret, baseArray.Length);
			}

			bool hasOptionalRow = tableRow.IsNull("HasDescriptionRow") ? false : (
				(bool)tableRow["HasDescriptionRow"]);
			bool hasIABannerRow = tableRow.IsNull("HasIOBannerRow") ? false : (
				(bool)tableRow["HasIOBannerRow"]);
			bool hasHeaderRow = tableRow.IsNull("HasHeaderRow") ? false : (
				(bool)tableRow["HasHeaderRow"]);
			bool hasUnitsRow = tableRow.IsNull("HasUnitsRow") ? false : (
				(bool)tableRow["HasUnitsRow"]);
			bool hasBaseCaseData = tableRow.IsNull("HasBaseCaseDataRow") ? false : (
				(bool)tableRow["HasBaseCaseDataRow"]);

			// Attribute offsets 0 and 1 are the Scenario and Active rows, so the Input label goes
			// 2 rows below the first attribute row.
			int iVariableOffset = 2;
			DataRow[] tableToAttributeRows = tableRow.GetChildRows(TableToAttributeRelation);

			if (hasOptionalRow)
			{
				string title = (string)tableRow["Description"];
				ret.SetValue(title, currOffset);
				// The title shifts every later row index down by one through an increment of
				// lowerBounds[0] itself. That array belongs to the caller, so the change is still
				// visible after return.
				lowerBounds[0]++;
				currOffset[0]++;
			}

			// Now the Scenario Banner row.  Only needed if there are variables.
			if (hasIABannerRow)
			{
				if (tableToAttributeRows != null)
				{
                    int inputIOCols = 0;
					foreach (DataRow attrRow in tableToAttributeRows)
					{
						ScenarioColumnType columnType = (ScenarioColumnType)Enum.Parse(
							typeof(ScenarioColumnType), attrRow["ColumnType"].ToString(), true);
						if (columnType == ScenarioColumnType.Input || columnType == ScenarioColumnType.InputBlank)
						{
                            inputIOCols += 1;
						}
					}
                    // With a title and lower bound 1, lowerBounds[0] becomes 2, so Input goes to
                    // row 4. With 2 input rows and 1 blank input row, Output goes to row 7.
                    currOffset[0] = iVariableOffset + lowerBounds[0];
                    ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Input), currOffset);
                    currOffset[0] = iVariableOffset + lowerBounds[0] + inputIOCols;
                    ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Output), currOffset);
				}

				// The banner is a column in this layout, so currOffset[1] advances instead of
				// currOffset[0].
				currOffset[1]++;
			}

			// First the heading row.  This contains either:
			// 1. "Scenario1, Scenario2, Scenario3" - the first labels.
			// 2. Attribute, Attribute2, Attribute3 - the second labels.
			// We need to handle both.
			if (hasHeaderRow)
			{
				currOffset[0] = lowerBounds[0];
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Scenario), currOffset);
                currOffset[0] = lowerBounds[0] + 1;
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Active), currOffset);

				if (tableToAttributeRows != null)
				{
					// Assumes all table to attribute rows have the relation ScenarioTableScenarioAttribute.
					foreach (DataRow attrRow in tableToAttributeRows)
					{
						int column = (int)attrRow["Column"];
						if (column >= 0 && column <= lengths[0])
						{
							currOffset[0] = lowerBounds[0] + column;
							try
							{
								ret.SetValue(attrRow["Heading"], currOffset);
							}
							catch
							{
								if (log.IsInfoEnabled)
								{
									log.Info(Global.GetString("UnableToGetHeaderForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
								}
							}
						}
					}
				}

                // Status goes to row lengths[0], the last row when the original lower bound is 1.
                currOffset[0] = lengths[0];
                ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Status), currOffset);
				currOffset[1]++;
			}

			// Now the units row.  For each column, go through and grab the attribute
			// row and get the parent variable row and get the Units string.
			if (hasUnitsRow && tableToAttributeRows != null)
			{
				foreach (DataRow attrRow in tableToAttributeRows)
				{
					int column = (int)attrRow["Column"];
					if (column >= 0 && column <= lengths[0])
					{
						DataRow varRow = attrRow.GetParentRow("ModelVariableScenarioAttribute");
						if (varRow != null)
						{
							currOffset[0] = lowerBounds[0] + column;
							try
							{
								ret.SetValue(varRow["Units"], currOffset);
							}
							catch
							{
								if (log.IsInfoEnabled)
								{
									log.Info(Global.GetString("UnableToGetUnitsForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
								}
							}
						}
					}
				}

				currOffset[1]++;
			}

			// Set blank columns according to no. of cases
			if (tableToAttributeRows != null)
			{
				// maxRow counts the case columns to the right of the leading columns. Case labels
				// go in the Scenario row and Active marks in the row below it.
				int maxRow = lengths[1] - currOffset[1] + lowerBounds[1];
				int[] tmpOffset = (int[])currOffset.Clone();

				// Fill in Headers
				for (int iFill = 0; iFill < maxRow; iFill++)
				{
					tmpOffset[0] = lowerBounds[0];
					tmpOffset[1] = currOffset[1] + iFill;

					if (ret.GetValue(tmpOffset) == null)
					{
                        ret.SetValue(GetScenarioTableHeaderString(ScenarioHeaderStr.Case) + " " + (iFill + 1), tmpOffset);
					}
				}
				// Fill in Active's
				for (int iFill = 0; iFill < maxRow; iFill++)
				{
					tmpOffset[0] = lowerBounds[0] + 1;
					tmpOffset[1] = currOffset[1] + iFill;

                    // Unlike BuildValueArray there is no upper-bound test here. The Active mark
                    // depends on baseArray's value one row up in the same column.
                    if (baseArray == null)
                        ret.SetValue("*", tmpOffset);
                    else if (baseArray.GetValue(tmpOffset[0] - 1, tmpOffset[1]) == null)
					    ret.SetValue("*", tmpOffset);
				}
			}

			// Now the variables.
			if (tableToAttributeRows != null)
			{
				foreach (DataRow attrRow in tableToAttributeRows)
				{
					ScenarioColumnType columnType = (ScenarioColumnType)Enum.Parse(
                        typeof(ScenarioColumnType), attrRow["ColumnType"].ToString(), true);

                    if (columnType == ScenarioColumnType.Input)
					{
						int column = (int)attrRow["Column"];
						if (column >= 0 && column <= lengths[0])
						{
							DataRow varRow = attrRow.GetParentRow("ModelVariableScenarioAttribute");
							if (varRow != null)
							{
								currOffset[0] = lowerBounds[0] + column;
								try
								{
									// Base-case values land in the first case column.
									if (hasBaseCaseData && ret.GetValue(currOffset) == null)
									{
										ret.SetValue(varRow["Value"], currOffset);
									}
								}
								catch
								{
									if (log.IsInfoEnabled)
									{
										log.Info(Global.GetString("UnableToGetValueForScenario", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { attrRow["Attribute"].ToString() }));
									}
								}
							}
						}
					}
				}
			}

			return ret;
		}

        /// <summary>
        /// Selects which localized label GetScenarioTableHeaderString returns; the numeric values
        /// play no other part.
        /// </summary>
        private enum ScenarioHeaderStr
        {
            Input = 0,
            Output = 1,
            Scenario,
            Active,
            Status,
            Case
        }

		/// <summary>
		/// Formats the table range from the stored row. An AutoFormat other than None is applied
		/// and replaces every other step of the style branch. Otherwise the branch sets inner
		/// borders, the table style, the title merge, the banner merges, the title and heading
		/// styles, and inner borders again; each step fails silently or with a log entry. Text
		/// wrapping on the last column or row (where the value builders put Status), header
		/// wrapping and the outer border are applied in both cases.
		/// </summary>
		protected override void ApplyTableStyle(Excel.Range range, DataRow tableRow)
		{
			bool hasOptionalRow = tableRow.IsNull("HasDescriptionRow") ? false : (
				(bool)tableRow["HasDescriptionRow"]);
			bool hasIABannerRow = tableRow.IsNull("HasIOBannerRow") ? false : (
				(bool)tableRow["HasIOBannerRow"]);
			bool hasHeaderRow = tableRow.IsNull("HasHeaderRow") ? false : (
				(bool)tableRow["HasHeaderRow"]);
			bool hasUnitsRow = tableRow.IsNull("HasUnitsRow") ? false : (
				(bool)tableRow["HasUnitsRow"]);
            // Null layout flags count as false here.
            bool bFlipTable = GetFlipTableStatus(tableRow);

			int rowCount = range.Rows.Count;
			int colCount = range.Columns.Count;

			int iterCount = 2;

			int rowOffset = 0;
			int colOffset = 0;

            if (bFlipTable == true)
            {
			    // Flipped, rowOffset counts the title row, and colOffset is the 1-based index of
			    // the header column (banner plus header). Unflipped, rowOffset counts all leading
			    // rows, and colOffset is the 1-based row index of the header: 3 with a title,
			    // banner and header.
			    rowOffset = (hasOptionalRow ? 1 : 0);
			    colOffset = (hasIABannerRow ? 1 : 0) +
				    (hasHeaderRow ? 1 : 0);
            }
            else
            {
			    rowOffset = (hasOptionalRow ? 1 : 0) + (hasIABannerRow ? 1 : 0) +
				    (hasHeaderRow ? 1 : 0) + (hasUnitsRow ? 1 : 0);
			    colOffset = (hasOptionalRow ? 1 : 0) + (hasIABannerRow ? 1 : 0) +
				    (hasHeaderRow ? 1 : 0);
            }

			// iLeftColsOffset counts input and blank input columns, which the Input banner spans.
			// Every other attribute type counts towards iRightColsOffset.
			int iLeftColsOffset = 0;
			int iRightColsOffset = 0;
			DataRow[] tableToAttributeRows = tableRow.GetChildRows(TableToAttributeRelation);
			if (tableToAttributeRows != null)
			{
				foreach (DataRow attrRow in tableToAttributeRows)
				{
					ScenarioColumnType collumnType = (ScenarioColumnType)Enum.Parse(
						typeof(ScenarioColumnType), attrRow["ColumnType"].ToString(), true);
					if (collumnType == ScenarioColumnType.Input || collumnType == ScenarioColumnType.InputBlank)
					{
						iLeftColsOffset += 1;
					}
					else
					{
						iRightColsOffset += 1;
					}
				}
			}

			DataColumn column = tableRow.Table.Columns["AutoWidth"];
			bool autoWidth = !tableRow.IsNull(column) && (bool)tableRow[column];

			column = tableRow.Table.Columns["MergeAndCenter"];
			bool mergeAndCenter = !tableRow.IsNull(column) && (bool)tableRow[column];

			bool autoFormatSet = false;

			if (!tableRow.IsNull("AutoFormat"))
			{
				try
				{
					String atS = (string)tableRow["AutoFormat"];
					Excel.XlRangeAutoFormat at = (Excel.XlRangeAutoFormat)Enum.Parse(typeof(Excel.XlRangeAutoFormat), atS, false);
					if (at != Excel.XlRangeAutoFormat.xlRangeAutoFormatNone)
					{
						autoFormatSet = true;
						// The last argument passes AutoWidth, so column widths are fitted only
						// when that flag is set.
						range.AutoFormat(at, true, true, true, true, true, autoWidth);
					}
				}
				catch
				{
					// No auto-format was set on the range.
				}
			}

			if (!autoFormatSet)
			{
				// Try to set the border.  This is our default if the autoformat is not
				// set for some reason.
				try
				{
					// Inside borders exist only for ranges of more than one cell. A missing id or
					// an unparsable name ends this step through the catch.
					if (range.Cells.Count > 1)
					{
						int borderID = (int)tableRow["InnerBorder"];
						ASWXLData.BorderStyleRow borderInner = Owner.DataSet.BorderStyle[borderID];
						Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle),
							borderInner.LineStyle, false);
						if (lineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight),
								borderInner.Weight, false);
							Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex),
								borderInner.ColorIndex, false);
							Excel.Border border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
							border.LineStyle = lineStyle;
							border.Weight = weight;
							border.ColorIndex = colorIndex;

							border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
							border.LineStyle = lineStyle;
							border.Weight = weight;
							border.ColorIndex = colorIndex;
						}
					}
				}
				catch
				{
					// If there is no border, we can continue.
				}

				// Try to set the style.  This is our default if the autoformat is not
				// set for some reason.
				if (!tableRow.IsNull("TableStyle"))
				{
					String tn = tableRow["TableStyle"] as string;
					if (tn != null && tn.Length > 0)
					{
						range.Style = tn;
					}
				}

				// Merge(true) merges each row separately; here the single title row is merged from
				// cell 1 to colCount.
				if (hasOptionalRow && mergeAndCenter)
				{
					Excel.Range titleRange = null;
					try
					{
						titleRange = RangeManager.GetRange(range.Application,
							range.Cells[1, 1], range.Cells[1, colCount]);
						titleRange.Merge(true);
						titleRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
					}
					catch
					{
						if (log.IsInfoEnabled)
						{
							log.Info(Global.GetString("UnableToMergeAndCenterRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { RangeManager.GetAddress(titleRange) }));
						}
					}
				}

				if (hasIABannerRow)
				{
					// If there is a banner at all, then it is always merged.
					int iBannerRow = 0;
                    if (bFlipTable == true)
                    {
					    // Flipped, the banner column starts below the title and the Scenario and
					    // Active rows (iterCount 2), which is row 4 with a title and row 3
					    // without. Unflipped, the banner is row 2 with a title and row 1 without.
					    iBannerRow = (hasOptionalRow ? 2 + iterCount : 1 + iterCount);
                    }
                    else
                    {
					    iBannerRow = (hasOptionalRow ? 1 + 1 : 0 + 1);
                    }

					// Global "Input" Area
					Excel.Range inputBannerRange = null;
					try
					{
                        if (bFlipTable == true)
                        {
						    // Flipped, the Input banner is merged down column 1 over
						    // iLeftColsOffset rows, and the Output banner continues to rowCount -
						    // 1, leaving out the last row.
						    inputBannerRange = RangeManager.GetRange(range.Application,
							    range.Cells[iBannerRow, 1], range.Cells[iBannerRow + iLeftColsOffset - 1, 1]);
						    ((Excel.Range)inputBannerRange).MergeCells = true;
						    ((Excel.Range)inputBannerRange).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
						    ((Excel.Range)inputBannerRange).VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }
                        else
                        {
						    // The Input banner spans columns 3 to 2 + iLeftColsOffset, so 3 input
						    // columns span 3 to 5. The Output banner then runs from the next
						    // column to colCount - 1, leaving out the last column.
						    inputBannerRange = RangeManager.GetRange(range.Application,
							    range.Cells[iBannerRow, 3], range.Cells[iBannerRow, 2 + iLeftColsOffset]);
						    inputBannerRange.Merge(true);
						    inputBannerRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }
					}
					catch
					{
						if (log.IsInfoEnabled)
						{
							log.Info(Global.GetString("UnableToMergeAndCenterRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { RangeManager.GetAddress(inputBannerRange) }));
						}
					}

					// Global "Output" Area
					Excel.Range outputBannerRange = null;
					try
					{
                        if (bFlipTable == true)
                        {
						    outputBannerRange = RangeManager.GetRange(range.Application,
							    range.Cells[iBannerRow + iLeftColsOffset, 1], range.Cells[rowCount - 1, 1]);
						    outputBannerRange.MergeCells = true;
						    outputBannerRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
						    outputBannerRange.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }
                        else
                        {
						    outputBannerRange = RangeManager.GetRange(range.Application,
							    range.Cells[iBannerRow, 3 + iLeftColsOffset], range.Cells[iBannerRow, colCount - 1]);
						    outputBannerRange.Merge(true);
						    outputBannerRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        }
					}
					catch
					{
						if (log.IsInfoEnabled)
						{
							log.Info(Global.GetString("UnableToMergeAndCenterRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { RangeManager.GetAddress(outputBannerRange) }));
						}
					}
				}

				if (hasOptionalRow && !tableRow.IsNull("TitleStyle"))
				{
					// Title style must be set
					String tn = tableRow["TitleStyle"] as string;
					if (tn != null && tn.Length > 0)
					{
						Excel.Range titleRange = null;
						try
						{
							titleRange = RangeManager.GetRange(range.Application,
								range.Cells[1, 1], range.Cells[1, colCount]);
							titleRange.Style = tn;
						}
						catch
						{
							if (log.IsInfoEnabled)
							{
								log.Info(Global.GetString("UnableToSetStyleOnRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { tn, RangeManager.GetAddress(titleRange) }));
							}
						}
					}
				}

				if (hasHeaderRow && !tableRow.IsNull("HeadingStyle"))
				{
					String headingStyle = tableRow["HeadingStyle"] as string;
					if (headingStyle != null && headingStyle.Length > 0)
					{
						Excel.Range heading = null;
						try
						{
                            if (bFlipTable == true)
                            {
						        heading = RangeManager.GetRange(range.Application,
							        range.Cells[rowOffset + 1, colOffset], range.Cells[rowCount, colOffset]);
                            }
                            else
                            {
						        // The heading style goes on the header. Unflipped, that is the row
						        // at index colOffset. Flipped, it is column colOffset, from the
						        // first row below the title down to the last row.
						        heading = RangeManager.GetRange(range.Application,
							        range.Cells[colOffset, 1], range.Cells[colOffset, colCount]);
                            }
							heading.Style = headingStyle;
						}
						catch
						{
							if (log.IsInfoEnabled)
							{
								log.Info(Global.GetString("UnableToSetStyleOnRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { headingStyle, RangeManager.GetAddress(heading) }));
							}
						}
					}
				}

				// The inner borders are set once more, after the title and heading styles.
				try
				{
					if (range.Cells.Count > 1)
					{
						int borderID = (int)tableRow["InnerBorder"];
						ASWXLData.BorderStyleRow borderInner = Owner.DataSet.BorderStyle[borderID];
						Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle),
							borderInner.LineStyle, false);
						if (lineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight),
								borderInner.Weight, false);
							Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex),
								borderInner.ColorIndex, false);
							Excel.Border border = range.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
							border.LineStyle = lineStyle;
							border.Weight = weight;
							border.ColorIndex = colorIndex;

							border = range.Borders[Excel.XlBordersIndex.xlInsideVertical];
							border.LineStyle = lineStyle;
							border.Weight = weight;
							border.ColorIndex = colorIndex;
						}
					}
				}
				catch
				{
					// If there is no border, we can continue.
				}
			}

			//Set wordwrap on for scenario active and rows must be set independently of option autofit settings
			if (tableToAttributeRows != null)
			{
				Excel.Range scenarioRows = null;
				try
				{
                    // Text wraps on the last row of a flipped table, or on the last column from
                    // the first case row down in an unflipped one.
                    if (bFlipTable == true)
                    {
					    scenarioRows = RangeManager.GetRange(range.Application,
						    range.Cells[rowCount, 1], range.Cells[rowCount, colCount]);
                    }
                    else
                    {
					    scenarioRows = RangeManager.GetRange(range.Application,
						    range.Cells[rowOffset+1, colCount], range.Cells[rowCount, colCount]);
                    }
					scenarioRows.WrapText = true;
				}
				catch
				{
					if (log.IsInfoEnabled)
					{
						log.Info(Global.GetString("UnableToSetWrapTextStatusForRange", Global.TgtResStr.log, "ScenarioStudyTableController", new string[] { RangeManager.GetAddress(scenarioRows) }));
					}
				}
			}

			if (hasHeaderRow)
			{
				try
				{
                    Excel.Range oheaderRow = null;

                    if (bFlipTable == true)
                    {
					    oheaderRow = RangeManager.GetRange(range.Application,
						    range.Cells[rowOffset + 1, colOffset], range.Cells[rowCount, colOffset]);
                    }
                    else
                    {
					    // Unflipped, colOffset is the header's row index, so the whole header row
					    // wraps.
					    oheaderRow = range.Rows[colOffset, Type.Missing] as Excel.Range;
                    }

					if (oheaderRow != null)
					{
						oheaderRow.WrapText = true;
					}
				}
				catch
				{
				}
			}

			try
			{
				// The outer border is attempted for every table, using the BorderAround id. A null
				// id, a missing row or a bad name skips it.
				int borderID = (int)tableRow["BorderAround"];
				ASWXLData.BorderStyleRow borderAround = Owner.DataSet.BorderStyle[borderID];
				Excel.XlLineStyle lineStyle = (Excel.XlLineStyle)Enum.Parse(typeof(Excel.XlLineStyle),
					borderAround.LineStyle, false);
				if (lineStyle != Excel.XlLineStyle.xlLineStyleNone)
				{
					Excel.XlBorderWeight weight = (Excel.XlBorderWeight)Enum.Parse(typeof(Excel.XlBorderWeight),
						borderAround.Weight, false);
					Excel.XlColorIndex colorIndex = (Excel.XlColorIndex)Enum.Parse(typeof(Excel.XlColorIndex),
						borderAround.ColorIndex, false);
					Excel.Borders b = range.Borders;
					range.BorderAround(lineStyle, weight, colorIndex, Type.Missing);
				}
			}
			catch
			{
				// Okay to proceed without the border set.
			}

		}
		#endregion
		#region TableWrapper
        /// <summary>
        /// Wrapper that binds one scenario table's range to its ScenarioTable row. The row's key is
        /// held in DataRow and passed as the table id to the controller. Through IRangeOwner it
        /// reports the Tag "ScenarioStudyTable", and its UpdateFromRange copies user edits of the
        /// description cell and of heading cells into the data rows.
        /// </summary>
        [Serializable]
        [Persistable(Flags = PersistType.DeclaredOnly)]
        public class ScenarioStudyTableWrapper : ParentTableController.TableWrapper, IRangeOwner
        {
        	/// <summary>The Tag this wrapper gives its ranges.</summary>
        	public const string RangeTag = "ScenarioStudyTable";

			#region Constructors
			public ScenarioStudyTableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID)
				: base(owner, range, controller, ID)
			{
			}

#pragma warning disable 0628

			/// <summary>
			/// Constructor that initializes from a SerializationInfo and StreamingContext.
			/// </summary>
			/// <param name="info">The SerializationInfo.</param>
			/// <param name="context">The StreamingContext.</param>
			protected ScenarioStudyTableWrapper(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}

#pragma warning restore 0628
			#endregion
			#region Constructors
			/// <summary>
			/// The finalizer calls Dispose, so cleanup also runs when the wrapper is never disposed
			/// explicitly.
			/// </summary>
			~ScenarioStudyTableWrapper()
			{
				this.Dispose();
			}
			#endregion

			#region IRangeOwner Members

			/// <summary>
			/// Returns the same text as RangeTag.
			/// </summary>
			string IRangeOwner.Tag
			{
				get
				{
					return "ScenarioStudyTable";
				}
			}

			object IRangeOwner.Execute(object args)
			{
				// The ScenarioStudyTable does not need to participate in this flavor, it needs to control
				// the environment when a table is deleted.  Range change events must be turned
				// off.
				return null;
			}

			/// <summary>
			/// Maps an edited range onto the table and copies edits of the description cell and of
			/// header cells into the ScenarioTable and attribute rows. Edits of other leading rows
			/// or columns, such as the banner, the units, or the header position when the header is
			/// off, return Failed. Edits of case cells and empty edits return NoChange. Any
			/// exception is swallowed, and the result reached so far is returned.
			/// </summary>
			public override UpdateErrors UpdateFromRange(Excel.Range range, bool interactive, bool formulasOnly)
			{
				UpdateErrors ret = UpdateErrors.NoChange;

				try
				{
					if (Range != null)
					{
						// Positions are made relative to the table's top-left cell, so relRow 0
						// and relCol 0 mean that cell. A table at row 5 with an edit at row 7
						// gives relRow 2.
						int tableRow = this.Range.UnderlyingObject.Row;
						int tableCol = this.Range.UnderlyingObject.Column;

						int absRow = range.Row;
						int absCol = range.Column;

						int relRow = absRow - tableRow;
						int relCol = absCol - tableCol;

						int nRows = range.Rows.Count;
						int nCols = range.Columns.Count;

						// Value2 is read through COMUtil. For a multi-cell range it is a
						// two-dimensional array, which the else branch below handles.
						object value = COMUtil.GetProperty(range, "Value2");
						if (value == null)
						{
							return ret;
						}

						// DataRow holds the key of the table's row in DataTable.
						DataRow dataRow = this.DataTable.Rows.Find(this.DataRow);
						if (dataRow != null)
						{
							DataColumn column = null;
                            // Header and banner default to true when null, and description and
                            // units default to false. A null units flag is therefore read
                            // differently here than in InitializeTableBuilderFromRow, which treats
                            // it as true.
                            column = dataRow.Table.Columns["FlipTableStatus"];
                            bool currFlipStatus = (!dataRow.IsNull(column) && (bool)dataRow[column]);

							column = dataRow.Table.Columns["HasDescriptionRow"];
							bool currHasDescription = !dataRow.IsNull(column) && (bool)dataRow[column];

							column = dataRow.Table.Columns["HasHeaderRow"];
							bool currHasHeader = dataRow.IsNull(column) ? true : (bool)dataRow[column];

							column = dataRow.Table.Columns["HasIOBannerRow"];
							bool currHasIOBanner = dataRow.IsNull(column) ? true : (bool)dataRow[column];

							column = dataRow.Table.Columns["HasUnitsRow"];
							bool currHasUnits = !dataRow.IsNull(column) && (bool)dataRow[column];

							if (!value.GetType().IsArray)
							{
                                bool bEditable = false;
                                // The description sits in the first row in either orientation, and
                                // only the first cell of that row is mapped to the Description
                                // column.
                                if (relRow == 0 && currHasDescription && nRows > 0)
                                {   // Description is the 1st row
                                    if (relCol == 0)
                                    {
									    // An empty string is stored as DBNull, and the row is
									    // written only when ValueComparer reports a change.
									    object val = value;
									    if (val is string && ((string)val).Length == 0)
									    {
										    val = null;
									    }

									    column = dataRow.Table.Columns["Description"]; ;
									    object value2 = dataRow.IsNull(column) ? string.Empty : (string)dataRow[column];
									    bool isEqual = ValueComparer.Compare(val, value2) == 0;

									    if (!isEqual)
									    {
										    dataRow[column] = val == null ? DBNull.Value : val;
									    }
                                    }
                                }
                                // For the case of variable name or Scenario name
                                else
								{
                                    if (!currFlipStatus)
                                    {   // Not flipped
                                        int offsetRow = 0;
								        // Unflipped, every row above offsetRow is a leading row.
								        // relRow 0 to 3 can be the title, banner, header or units
								        // row depending on the flags, and only the header row is
								        // editable.
								        offsetRow = 
                                            (currHasIOBanner ? 1 : 0) +
                                            (currHasHeader ? 1 : 0) +
                                            (currHasDescription ? 1 : 0 ) +
                                            (currHasUnits ? 1 : 0);

								        if (relRow < offsetRow)
								        {
									        bool isEditableColumn = false;
                                            // The header row's index equals the number of title
                                            // and banner rows before it: 0 with neither, 1 with
                                            // one, 2 with both, and a units row never matches.
                                            // With a title and banner present, an edit at relRow 2
                                            // is a heading edit, while an edit at relRow 1 returns
                                            // Failed.
                                            switch ( relRow )
                                            {
                                                case 0:     // Header is the first row when there is
                                                    {           // neither a description nor an IO banner
                                                        if ( (currHasDescription == false) && (currHasIOBanner == false)
                                                                        && (currHasHeader == true) )
                                                            isEditableColumn = true;
                                                    }
                                                    break;
                                                case 1:     // Either Description or IO banner precede the Header
                                                    {
                                                        if ( (currHasDescription == true) && (currHasIOBanner == false)
                                                                        && (currHasHeader == true) )
                                                            isEditableColumn = true;
                                                        else if ( (currHasDescription == false) && (currHasIOBanner == true)
                                                                        && (currHasHeader == true) )
                                                            isEditableColumn = true;
                                                    }
                                                    break;
                                                case 2:     // Description, IO, and Header leading rows
                                                    {
                                                        if ( (currHasDescription == true) && (currHasIOBanner == true)
                                                                        && (currHasHeader == true) )
                                                            isEditableColumn = true;
                                                    }
                                                    break;
                                                case 3:     // Description, IO, Header, and Units
                                                    break;
                                            }

									        if (isEditableColumn)
									        {
										        if (nRows > 0)
										        {
											        DataRow[] attributeRows = dataRow.GetChildRows(this.Controller.TableToAttributeRelation);
											        if (attributeRows != null)
											        {
												        foreach (DataRow attributeRow in attributeRows)
												        {
													        int offset = (int)attributeRow["Column"];
													        // The attribute whose stored Column equals the
													        // edited column takes the new Heading, so an edit at
													        // relCol 4 updates the attribute with Column 4. An
													        // edit over the Scenario, Active or Status column
													        // matches no attribute row and changes nothing.
													        if (offset == relCol)
													        {
														        column = attributeRow.Table.Columns["Heading"];

														        // Check for the empty string, which should be set to DBNull.Value.
														        object val = value;
														        if (val is string && ((string)val).Length == 0)
														        {
															        val = null;
														        }

														        // Check if the value actually changed.
														        object value2 = attributeRow.IsNull(column) ? string.Empty : (string)attributeRow[column];
														        bool isEqual = ValueComparer.Compare(val, value2) == 0;
														        if (isEqual)
														        {
															        break;
														        }

														        attributeRow[column] = val == null ? DBNull.Value : val;
														        break;
													        }
												        }
											        }
										        }
									        }
									        else
									        {
										        ret = UpdateErrors.Failed;
									        }
								        }
                                    }
                                    else
                                    { // Flipped Table
                                        // Flipped, the leading columns are the banner, header and
                                        // units. The header column's index is 1 with a banner and
                                        // 0 without.
                                        int offsetCol = 0;
								        offsetCol = 
                                            (currHasIOBanner ? 1 : 0) +
                                            (currHasHeader ? 1 : 0) +
                                            (currHasUnits ? 1 : 0);

								        if (relCol < offsetCol)
								        {
									        bool isEditableColumn = false;
                                            switch ( relCol )
                                            {
                                                case 0:     // Header is the first column when there is no IO banner
                                                    {
                                                        if ( currHasIOBanner == false && currHasHeader == true )
                                                            isEditableColumn = true;
                                                    }
                                                    break;
                                                case 1:     // Header follows the IO banner
                                                    {
                                                        if ( currHasIOBanner == true && currHasHeader == true )
                                                            isEditableColumn = true;
                                                    }
                                                    break;
                                                case 2:     // Units column
                                                    break;
                                            }                                            

									        if (isEditableColumn)
									        {
										        if (nCols > 0)
										        {
											        DataRow[] attributeRows = dataRow.GetChildRows(this.Controller.TableToAttributeRelation);
											        if (attributeRows != null)
											        {
												        foreach (DataRow attributeRow in attributeRows)
												        {
													        int offset = (int)attributeRow["Column"];
													        // In a flipped table the attribute offset is the
													        // edited row, less one when there is a title row.
													        // With a title, an edit at row 3 of the header
													        // column updates the attribute with Column 2.
													        if (offset == (currHasDescription ? relRow -1 : relRow))
													        {
														        column = attributeRow.Table.Columns["Heading"];

														        // Check for the empty string, which should be set to DBNull.Value.
														        object val = value;
														        if (val is string && ((string)val).Length == 0)
														        {
															        val = null;
														        }

														        // Check if the value actually changed.
														        object value2 = attributeRow.IsNull(column) ? string.Empty : (string)attributeRow[column];
														        bool isEqual = ValueComparer.Compare(val, value2) == 0;
														        if (isEqual)
														        {
															        break;
														        }

														        attributeRow[column] = val == null ? DBNull.Value : val;
														        break;
													        }
												        }
											        }
										        }
									        }
									        else
									        {
										        ret = UpdateErrors.Failed;
									        }
								        }
                                    }
								}
							}
							else
							{
								System.Array valueArray = value as System.Array;
								// A multi-cell edit arrives as a two-dimensional array. Each
								// element is checked at its own position, relRow + (r - lb1) and
								// relCol + (c - lb2), using the same rules as a single cell.
								if (valueArray != null && valueArray.Rank == 2)
								{
									int lb1 = valueArray.GetLowerBound(0);
									int ub1 = valueArray.GetUpperBound(0);

									int lb2 = valueArray.GetLowerBound(1);
									int ub2 = valueArray.GetUpperBound(1);

									for (int r = lb1; r <= ub1; r++)
									{
										for (int c = lb2; c <= ub2; c++)
										{
											object val = valueArray.GetValue(r, c);
											// The description is updated only from the element
											// that sits at the table's top-left cell.
											if ((r == lb1 && relRow == 0) && currHasDescription &&
                                                    nRows > 0 && relCol == 0 && c == lb2)
											{
												object vall = val;
												if (vall is string && ((string)vall).Length == 0)
												{
													vall = null;
												}

												column = dataRow.Table.Columns["Description"];
												object value2 = dataRow.IsNull(column) ? string.Empty : (string)dataRow[column];
												bool isEqual = ValueComparer.Compare(vall, value2) == 0;

												if (!isEqual)
												{
													dataRow[column] = vall == null ? DBNull.Value : vall;
												}
											}

                                            if (!currFlipStatus)
                                            {   // Not flipped
                                                int offsetRow = 0;
								                offsetRow = 
                                                    (currHasIOBanner ? 1 : 0) +
                                                    (currHasHeader ? 1 : 0) +
                                                    (currHasDescription ? 1 : 0 ) +
                                                    (currHasUnits ? 1 : 0);

								                if (relRow + r - lb1 < offsetRow)
								                {
									                bool isEditableColumn = false;
											        switch ( relRow + r - lb1 )
											        {
												        case 0: // Headings Row with nothing above it
                                                            {
                                                                if ( (currHasDescription == false) && (currHasIOBanner == false)
                                                                    && (currHasHeader == true) )
                                                                    isEditableColumn = true;
                                                            }
												        break;
												        case 1: // Headings Row after Description or IO banner
                                                            {
                                                                if ( (currHasDescription == true) && (currHasIOBanner == false)
                                                                    && (currHasHeader == true) )
                                                                    isEditableColumn = true;
                                                                else if ( (currHasDescription == false) && (currHasIOBanner == true)
                                                                    && (currHasHeader == true) )
                                                                    isEditableColumn = true;
                                                            }
												        break;

                                                        case 2: // Headings Row after Description and IO banner
                                                            {
                                                                if ( (currHasDescription == true) && (currHasIOBanner == true)
                                                                    && (currHasHeader == true) )
                                                                    isEditableColumn = true;
                                                            }
												        break;

                                                        case 3:
                                                        break;

											        }
                                                
									                if (isEditableColumn)
									                {
										                if (nRows > 0)
										                {
											                DataRow[] attributeRows = dataRow.GetChildRows(this.Controller.TableToAttributeRelation);
											                if (attributeRows != null)
											                {
												                foreach (DataRow attributeRow in attributeRows)
												                {
													                int offset = (int)attributeRow["Column"];
													                if (offset == relCol + c - lb2)
													                {
														                column = attributeRow.Table.Columns["Heading"];

														                // Check for the empty string, which should be set to DBNull.Value.
														                object vall = val;
														                if (vall is string && ((string)vall).Length == 0)
														                {
															                vall = null;
														                }

														                // Check if the value actually changed.
														                object value2 = attributeRow.IsNull(column) ? string.Empty : (string)attributeRow[column];
														                bool isEqual = ValueComparer.Compare(vall, value2) == 0;
														                if (isEqual)
														                {
															                break;
														                }

														                attributeRow[column] = vall == null ? DBNull.Value : vall;
														                break;
													                }
												                }
											                }
										                }
									                }
									                else
									                {
										                ret = UpdateErrors.Failed;
									                }
								                }
                                            }
                                            else
                                            {   // Flipped Table
                                                int offsetCol = 0;
								                offsetCol = 
                                                    (currHasIOBanner ? 1 : 0) +
                                                    (currHasHeader ? 1 : 0) +
                                                    (currHasUnits ? 1 : 0);

								                if (relCol + c - lb2 < offsetCol)
								                {
									                bool isEditableColumn = false;
											        switch ( relCol + c - lb2)
											        {
												        case 0: // Headings column with no IO banner
                                                            {
                                                                if ( currHasIOBanner == false && currHasHeader == true )
                                                                    isEditableColumn = true;
                                                            }
												        break;
												        case 1: // Headings column after the IO banner
                                                            {
                                                                if ( currHasIOBanner == true && currHasHeader == true )
                                                                    isEditableColumn = true;
                                                            }
												        break;

                                                        case 2: // Units column
												        break;

											        }
                                                
									                if (isEditableColumn)
									                {
										                if (currHasHeader && nCols > 0)
										                {
											                DataRow[] attributeRows = dataRow.GetChildRows(this.Controller.TableToAttributeRelation);
											                if (attributeRows != null)
											                {
												                foreach (DataRow attributeRow in attributeRows)
												                {
													                int offset = (int)attributeRow["Column"];
													                if (offset == (currHasDescription ? relRow + r - lb1 - 1 : relRow + r - lb1))
													                {
														                column = attributeRow.Table.Columns["Heading"];

														                // Check for the empty string, which should be set to DBNull.Value.
														                object vall = val;
														                if (vall is string && ((string)vall).Length == 0)
														                {
															                vall = null;
														                }

														                // Check if the value actually changed.
														                object value2 = attributeRow.IsNull(column) ? string.Empty : (string)attributeRow[column];
														                bool isEqual = ValueComparer.Compare(vall, value2) == 0;
														                if (isEqual)
														                {
															                break;
														                }

														                attributeRow[column] = vall == null ? DBNull.Value : vall;
														                break;
													                }
												                }
											                }
										                }
									                }
									                else
									                {
										                ret = UpdateErrors.Failed;
									                }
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
				{
					// Leave silently if the update fails.
				}

				// Successful heading or description updates leave ret as NoChange; only rejected
				// leading cells produce Failed.
				return ret;
			}
			#endregion
			#region Events

            /// <summary>
            /// Displays the Run Scenario dialog.
            /// </summary>
            public void ShowRunScenarioDialog()
            {
                ((ScenarioStudyTableController)this.Controller).ShowRunScenarioDialog(this.DataRow);
            }

            /// <summary>
            /// Runs the selected scenario with the selected data
            /// </summary>
			public void RunSelectedScenario(Excel.Range selectedRange)
			{
				((ScenarioStudyTableController)this.Controller).RunSelectedScenario(DataRow, selectedRange);
			}

            /// <summary>
            /// Runs all active scenarios with the table data
            /// </summary>
			public void RunAllActiveScenarios(Excel.Range selectedRange)
			{
				((ScenarioStudyTableController)this.Controller).RunAllActiveScenarios(DataRow, selectedRange);
			}
			#endregion
			#region Properties
			/// <summary>
			/// Logger named after the wrapper's declaring type.
			/// </summary>
			private static readonly logger log = loggerService.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
			#endregion
		}
		#endregion
	}
}

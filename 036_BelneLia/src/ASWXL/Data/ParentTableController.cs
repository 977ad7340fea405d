/*
 * Manages Excel tables whose definitions live as rows in a parent DataTable of the owner's
 * DataSet, with child rows for attribute columns and list variables. Subclasses supply the table,
 * relation and feature names and a child controller. InitializeTableBuilderFromRow turns a stored
 * parent row into a ModifyTableBuilder, and DuplicateTable feeds that builder to a
 * TableModifyWizard; CreateTable and CreateQuickTable fill a builder from clipboard data or a
 * template instead. Each creation path checks CreateTableFeature on the workbook, runs the wizard,
 * calls AddTable on OK and then re-raises the sheet selection change for the target range. The
 * controller listens for row deletion on the parent table and disposes the values held in _tables
 * when it is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Forms;

using Xceed.Zip;

using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using Range = Microsoft.Office.Interop.Excel.Range;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace BelneLia.ASWXL.Data
{
    #region ParentTableController

    [Serializable(), Persistable(Flags = PersistType.DeclaredOnly), CallTrace(CallTraceOptions.Both)]
    public abstract partial class ParentTableController : BaseTableController
    {
        #region Programmer's Note
        // When making changes to this file, it's important to remember that there are two distinct life cycles 
        // of an Addin:  "relative" and "absolute".  The "relative" life cycle corresponds to the period of time
        // between the creation and destruction of an object instance, whereas the "absolute" life cycle 
        // corresponds to the period of time between when the AddIn is loaded into Excel and when it is unloaded 
        // (or Excel restarted). These two life cycles do not overlap; the constructor of that object may not have 
        // executed in the same "absolute" life cycle as the Dispose() method of that object will.  An example of 
        // this would be the existence of a ParentTableController, all of whose ChildTableControllers had been 
        // deleted.  The ParentTableController in this case would continue to exist after the "absolute" end of 
        // the life of that set of ChildTableControllers.
        //
        // Key Text:  "Relative" object life cycle denotes constructor and destructor.
        //            "Absolute" object life cycle denotes Load() and Unload().

        #endregion Programmer's Note

        #region Data Members

        private int _suspendExcelCount;
        private int _suspend;
        private bool _requireExcelUpdate;
        protected bool _modifyingTableRanges;
        [Persistable(Flags = PersistType.InitializeNew)]
        private Hashtable _tables;

        #endregion Data Members

        #region Table Properties

        /// <summary>
        /// Name of the DataSet table that holds one row per Excel table; ParentDataTable looks it
        /// up through Owner.DataSet.
        /// </summary>
        public abstract string ParentTable { get; }
        public abstract string ChildTable { get; }
        public abstract string ListTable { get; }
        public abstract string AttributeTable { get; }
        /// <summary>
        /// Relation names passed to DataRow.GetChildRows in InitializeTableBuilderFromRow:
        /// attribute rows give the column mapping and list rows give the variable for each data
        /// row.
        /// </summary>
        public abstract string TableToAttributeRelation { get; }
        public abstract string TableToListRelation { get; }
        public abstract string ListToChildRelation { get; }
        /// <summary>
        /// Feature names for Workbook.CanAccessFeature; CreateTableFeature gates DuplicateTable,
        /// CreateTable and CreateQuickTable.
        /// </summary>
        public abstract string CreateTableFeature { get; }
        public abstract string MoveTableFeature { get; }
        public abstract string ModifyTableFeature { get; }
        public abstract string RemoveTableFeature { get; }
        public abstract string AddChildFeature { get; }
        public abstract string RemoveChildFeature { get; }
        public abstract ChildTableController ChildTableController { get; }

        #endregion Table Properties

        #region Constructors + Destructor

        protected readonly string _cTempWsForFormatting = "ASW_XLFormat_Workspace_TEMP";
        public ParentTableController(ASWXLDataController owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used when the runtime serializer rebuilds the object, because the class is marked
        /// Serializable; all the work is left to the base constructor.
        /// </summary>
        protected ParentTableController(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Disposes each value stored in _tables before clearing the map, so no table object
        /// outlives the controller, and calls base.Dispose last.
        /// </summary>
        protected override void Dispose()
        {
            if (_tables != null)
            {
                IDictionaryEnumerator de = _tables.GetEnumerator();
                while (de.MoveNext())
                {
                    IDisposable d = de.Value as IDisposable;
                    d.Dispose();
                }
                // Clearing only after every value is disposed leaves the map empty rather than
                // holding disposed objects.
                _tables.Clear();
            }
            base.Dispose();
        }

        protected override void EnableEvents()
        {
            // Hooks parent row deletion so the controller can react when a table's defining row is
            // removed; DisableEvents undoes this.
            ParentDataTable.RowDeleting += new DataRowChangeEventHandler(ParentDataTable_RowDeleting);
        }

        protected override void DisableEvents()
        {
            // ParentDataTable reads Owner.DataSet, so without an Owner there is nothing to unhook.
            if (Owner == null)
            {
                return;
            }
            if (ParentDataTable != null)
            {
                // Removing with a new delegate instance works because delegate removal matches on
                // the target object and the method, not on the instance.
                ParentDataTable.RowDeleting -= new DataRowChangeEventHandler(ParentDataTable_RowDeleting);
            }
        }

        #endregion Constructors + Destructor

        #region Methods

        #region List Properties

        /// <summary>
        /// Empty by default; subclasses that use a model-to-attribute relation return its name.
        /// </summary>
        public virtual string ModelToAttributeRelation
        {
            get { return String.Empty; }
        }

        #endregion List Properties

        #region Access To Tables

        public virtual DataTable ParentDataTable
        {
            get
            {
                // Returns null when no DataSet is loaded; an unknown table name also yields null
                // from the DataTableCollection indexer.
                if (Owner.DataSet == null)
                {
                    return null;
                }
                return Owner.DataSet.Tables[ParentTable];
            }
        }

        public virtual DataTable ChildDataTable
        {
            get
            {
                if (Owner.DataSet == null)
                {
                    return null;
                }
                return Owner.DataSet.Tables[ChildTable];
            }
        }

        public virtual DataTable ListDataTable
        {
            get { return Owner.DataSet.Tables[ListTable]; }
        }

        public virtual DataTable AttributeDataTable
        {
            get { return Owner.DataSet.Tables[AttributeTable]; }
        }

        /// <summary>
        /// Both flags default to false; subclasses for the special table kinds override them.
        /// </summary>
        public virtual bool IsItTimeProfileTable
        {
            get { return false; }
        }

        public virtual bool IsItScenarioTable
        {
            get { return false; }
        }

        public Hashtable Tables
        {
            // Hands out the live Hashtable rather than a copy, so callers that change it change
            // the controller's state.
            get { return _tables; }
        }

        #endregion Access To Tables

        #region Tables General

        #region Tables General - Backup

        /// <summary>
        /// Copies a stored parent row into the builder in three parts: formatting settings into
        /// Memento, attribute child rows into Memento.Attributes and FieldIds, and list child rows
        /// into VariableIds indexed by data row position. Gaps are padded with -1. TableRange ends
        /// up equal to the stored range, and callers such as DuplicateTable overwrite it.
        /// </summary>
        public virtual void InitializeTableBuilderFromRow(ModifyTableBuilder builder, DataSet dataSet, DataRow tableRow)
        {
            DataTable childTable = dataSet.Tables[ChildTable];
            DataTable listTable = dataSet.Tables[ListTable];

            builder.ParentTable = ParentTable;
            builder.ChildTable = ChildTable;
            builder.Owner = Owner.Workbook;

            #region Memento
            DataColumn col = null;

            col = tableRow.Table.Columns["HasHeaderRow"];
            // A null HasHeaderRow counts as true, while a null HasDescriptionRow counts as no
            // title row, so old rows without these values get a header and no title.
            builder.Memento.HasHeaderRow = tableRow.IsNull(col) || (bool)tableRow[col];

            col = tableRow.Table.Columns["HasDescriptionRow"];
            builder.Memento.HasTitleRow = !tableRow.IsNull(col) && (bool)tableRow[col];

            // FlipTableStatus is optional; when the column is present, InitialFlipTableStatus
            // records the loaded value alongside the one the wizard may change.
            col = tableRow.Table.Columns["FlipTableStatus"];
            if (col != null)
            {
                builder.Memento.FlipTableStatus = !tableRow.IsNull(col) && (bool)tableRow[col];
                builder.InitialFlipTableStatus = builder.Memento.FlipTableStatus;
            }

            col = tableRow.Table.Columns["Description"];
            builder.Memento.Title = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];

            col = tableRow.Table.Columns["Range"];
            string tableRange = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];

            col = tableRow.Table.Columns["AutoWidth"];
            builder.Memento.ColumnAutoWidth = !tableRow.IsNull(col) && (bool)tableRow[col];

            col = tableRow.Table.Columns["MergeAndCenter"];
            // MergeAndCenter is also optional, so a missing column simply means false.
            builder.Memento.MergeAndCenterTitle = col != null && !tableRow.IsNull(col) && (bool)tableRow[col];

            col = tableRow.Table.Columns["AutoFormat"];
            string tableXlRangeAutoFormat = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];
            try
            {
                // Parsing is case-sensitive. An empty or unknown name throws, the exception is
                // swallowed, and AutoFormat keeps the value the builder already had.
                builder.Memento.AutoFormat = (XlRangeAutoFormat)Enum.Parse(typeof(XlRangeAutoFormat), tableXlRangeAutoFormat, false);
            }
            catch
            {
                //retain the last known value if the one we're pickling has become invalid
            }

            col = tableRow.Table.Columns["TableStyle"];
            builder.Memento.TableStyle = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];

            col = tableRow.Table.Columns["TitleStyle"];
            builder.Memento.TitleStyle = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];

            col = tableRow.Table.Columns["HeadingStyle"];
            builder.Memento.HeadingStyle = (tableRow.IsNull(col)) ? String.Empty : (string)tableRow[col];

            try
            {
                // BorderAround holds a key into the BorderStyle table. The found row's LineStyle,
                // Weight and ColorIndex names are parsed in that order, so if a later parse fails
                // the earlier ones stay applied. A missing BorderStyle row fails at once and
                // changes nothing.
                col = tableRow.Table.Columns["BorderAround"];
                if (!tableRow.IsNull(col))
                {
                    int iTemp = (int)tableRow["BorderAround"];
                    ASWXLData.BorderStyleRow bsr = dataSet.Tables["BorderStyle"].Rows.Find(iTemp) as ASWXLData.BorderStyleRow;
                    builder.Memento.LineStyle = (XlLineStyle)Enum.Parse(typeof(XlLineStyle), bsr.LineStyle, false);
                    builder.Memento.BorderWeight = (XlBorderWeight)Enum.Parse(typeof(XlBorderWeight), bsr.Weight, false);
                    builder.Memento.ColorIndex = (XlColorIndex)Enum.Parse(typeof(XlColorIndex), bsr.ColorIndex, false);
                }
            }
            catch
            {
                //retain the last known value if the one we're pickling has become invalid
            }

            try
            {
                // Same lookup as for the outer border, filling the inner-border settings with the
                // same partial-update behaviour on failure.
                col = tableRow.Table.Columns["InnerBorder"];
                if (!tableRow.IsNull(col))
                {
                    int iTemp = (int)tableRow["InnerBorder"];
                    ASWXLData.BorderStyleRow bsr = dataSet.Tables["BorderStyle"].Rows.Find(iTemp) as ASWXLData.BorderStyleRow;
                    builder.Memento.InnerLineStyle = (XlLineStyle)Enum.Parse(typeof(XlLineStyle), bsr.LineStyle, false);
                    builder.Memento.InnerBorderWeight = (XlBorderWeight)Enum.Parse(typeof(XlBorderWeight), bsr.Weight, false);
                    builder.Memento.InnerColorIndex = (XlColorIndex)Enum.Parse(typeof(XlColorIndex), bsr.ColorIndex, false);
                }
            }
            catch
            {
                //retain the last known value if the one we're pickling has become invalid
            }
            #endregion Memento

            // Both lists are cleared first so a reused builder does not pile up entries from an
            // earlier row.
            builder.Memento.Attributes.Clear();
            builder.FieldIds.Clear();

            DataRow[] attributeRows = tableRow.GetChildRows(TableToAttributeRelation);
            if (attributeRows != null)
            {
                foreach (DataRow row in attributeRows)
                {
                    BaseAttributeItem item = new BaseAttributeItem();
					// The Column value is the attribute's offset in the table, and an Ignored flag
					// of true marks the item Ignored instead of Active.
					item.Offset = (int) row["Column"];
                    item.State = ((bool) row["Ignored"]) ? BaseAttributeItem.AttributeState.Ignored : BaseAttributeItem.AttributeState.Active;
                    item.Attribute = (row.IsNull("Attribute")) ? String.Empty : (string)row["Attribute"];

                    // need to check for existence of attribute, because a table could be put into
                    // a custom variable workbook, and then backed up into a global.  Since the
                    // column may not exist in the global variable set, the view/modify wizard would get
                    // confused, and would not show the attribute mapping as it should.
                    if (item.Attribute.Length > 0 && childTable.Columns.Contains(item.Attribute))
                    {
                        // 1) examine the variable definition to determine the correct caption
                        item.Caption = childTable.Columns[item.Attribute].Caption;
                    }
                    else
                    {
                        // Attributes with no name, or names missing from the child table, get the
                        // localized caption for a blank column.
                        item.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Blank", PropAttrib.DisplayName));
                    }
                    item.Heading = (row.IsNull("Heading")) ? String.Empty : (string)row["Heading"];
                    // The as cast turns a DBNull BaseStyle into a null Style, not an empty string.
                    item.Style = (row["BaseStyle"] as string);
                    builder.Memento.Attributes.Add(item);
                    // FieldIds keeps the child rows' order, while Memento.Attributes is re-sorted
                    // by Offset on the next line, so the two lists can differ in order.
                    builder.FieldIds.Add(item.Offset);
                }
                builder.Memento.Attributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset", false));
            }

            // Counts the rows above the data that list offsets must skip. A flipped table counts
            // only the header, while a normal table counts title plus header. For example,
            // unflipped with both present gives 2.
            int totalOverheadRows;
            if (builder.Memento.FlipTableStatus)
            {
                totalOverheadRows = ((builder.Memento.HasHeaderRow) ? 1 : 0);
            }
            else
            {
                totalOverheadRows = ((builder.Memento.HasTitleRow) ? 1 : 0) +
                    ((builder.Memento.HasHeaderRow) ? 1 : 0);
            }

            if (tableRange != null && tableRange.Length > 0)
            {
                // With no stored address, BaseRange keeps whatever value the builder already had.
                builder.BaseRange = RangeManager.GetRangeFromAddress(Owner.Workbook, tableRange);
            }
            builder.VariableIds.Clear();

            DataRow[] listRows = tableRow.GetChildRows(TableToListRelation);
            if (listRows != null)
            {
                foreach (DataRow listRow in listRows)
                {
                    int childID = (int)listRow["ChildID"];
                    int rowOffset = (int)listRow["RowOffset"];
                    // Turns a sheet row offset into a data index. For example, RowOffset 5 with 2
                    // overhead rows gives index 3; the list is grown with -1 to length 4, and then
                    // slot 3 gets the childID.
                    int loopCount = rowOffset - totalOverheadRows;
                    while (loopCount >= builder.VariableIds.Count)
                    {
                        builder.VariableIds.Add(-1);
                    }
                    builder.VariableIds[loopCount] = childID;
                }
                if (tableRange != null && tableRange.Length > 0)
                {
                    // This takes care of the case where some rows of the table do not have a list
                    // to go with them.
                    // One of these times is when a table of a rows/columns X variables/attributes has a list
                    // of variables chosen that number more than were used for the table in Excel.
                    // So when looking at the number of variables added we can only advance by the number of
                    // rows minus the table overhead.
                    // NOTE: the column restriction does not apply here anymore, because the variables are
                    // now mapped to the list rows, and not the list columns
                    int loopValue = 0;
                    // A flipped table lays its data along columns, so the column count sets the
                    // padding. For example, 10 rows with 2 overhead rows and 6 IDs so far gives 2
                    // more -1 entries, one per data row.
                    if (builder.Memento.FlipTableStatus)
                    {
                        loopValue = builder.BaseRange.Columns.Count - builder.VariableIds.Count - totalOverheadRows;
                    }
                    else
                    {
                        loopValue = builder.BaseRange.Rows.Count - builder.VariableIds.Count -
                            totalOverheadRows;
                    }

                    // -1 is a designation for fields which did not have a mapping defined
                    while (loopValue > 0)
                    {
                        builder.VariableIds.Add(-1);
                        loopValue--;
                    }
                }
            }
            // Starts the working range at the stored one.
            builder.TableRange = builder.BaseRange;
        }

        #endregion Tables General - Backup

        #region TableBuilder Routines

        private ModifyTableBuilder CreateBuilderFromRow(DataSet dataSet, DataRow tableRow)
        {
            // Builds a fresh builder and fills it from the row, for callers that need a builder
            // outside a wizard.
            ModifyTableBuilder builder = new ModifyTableBuilder(false);
            InitializeTableBuilderFromRow(builder, dataSet, tableRow);
            return builder;
        }

        #endregion TableBuilder Routines

        #region Methods with empty bodies in this class for the sheet/table range manager (SessionState)

        /// <summary>
        /// Does nothing here; subclasses that can import tables override it.
        /// </summary>
        public virtual void ImportTableFromDataBase(Workbook wb, ASWXLData backupData)
        {
        }

        public virtual void DuplicateTable(Workbook wb, Range range, int rowID)
        {
            // Returns silently when the workbook may not create tables or the row ID is not in the
            // parent table.
            if (!wb.CanAccessFeature(CreateTableFeature))
            {
                return;
            }

            DataRow row = ParentDataTable.Rows.Find(rowID);
            if (row == null)
            {
                return;
            }

            using (TableModifyWizard wizard = new TableModifyWizard())
            {
                ModifyTableBuilder builder = wizard.TableBuilder;
                InitializeTableBuilderFromRow(builder, Owner.DataSet, row);
                // The copy must not reuse the original location, so BaseRange is cleared and the
                // target comes from the caller or the prompt.
                builder.BaseRange = null;
                if (range == null)
                {
                    // The prompt uses Excel's InputBox with type 8, which returns a Range, and
                    // offers builder.TableAddress as the default text.
                    string messageBoxText = Global.GetString("EnterRangeWhereTableToBeDuplicated", Global.TgtResStr.messageBox,
                                                             "ParentTableController");
                    string messageCaptionText = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle,
                                                                 "ParentTableController");
                    //Request user to select the range
                    range = Global.InputBox(messageBoxText, messageCaptionText, builder.TableAddress, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 0x8) as Range;
                    // Cancelling the prompt returns a non-Range value, so the as cast gives null
                    // and nothing is created.
                    if (range == null)
                    {
                        return;
                    }
                }

                builder.TableRange = range;
                // The dialog is skipped when the copied settings already complete the wizard and
                // pass validation; otherwise the user finishes it, owned by the Organizer window.
                wizard.LoadForm();
                DialogResult iI = DialogResult.OK;
                if (!wizard.IsComplete || !(wizard.ValidateBeforeFinish()))
                {
                    iI = wizard.ShowDialog(Global.Organizer);
                }
                if (iI == DialogResult.OK)
                {
                    //create an instance of the table using the table builder
                    int tableID = AddTable(builder);
                    try
                    {
                        // Re-raises the selection change for the new range so the add-in's
                        // selection handling runs for the new table; any exception is ignored so
                        // it cannot affect the table already added.
                        Global.Application.OnExcelSheetSelectionChange(range.Worksheet, range);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates a table from scratch on one contiguous range. Clipboard data, when given, seeds
        /// the header flag, title, variable IDs and field IDs. The wizard is always shown, owned by
        /// the Excel window.
        /// </summary>
        public virtual void CreateTable(Workbook wb, Range range, ASWXLVariableClipboardFormat data)
        {
            if (!wb.CanAccessFeature(CreateTableFeature))
            {
                return;
            }

            // Multi-area selections are ignored, because a table occupies a single block.
            if (wb != null && range != null && range.Areas.Count == 1)
            {
                using (TableModifyWizard wizard = new TableModifyWizard())
                {
                    ModifyTableBuilder builder = wizard.TableBuilder;
                    builder.ParentTable = ParentTable;
                    builder.ChildTable = ChildTable;
                    builder.Owner = wb;
                    if (data != null)
                    {
                        builder.Memento.HasHeaderRow = data.HasHeaderRow;
                        builder.Memento.Title = data.Description;
                        builder.VariableIds.AddRange(data.rows);
                        builder.FieldIds.AddRange(data.columns);
                    }
                    // No attributes are preset, so the user chooses the columns in the wizard.
                    builder.Memento.Attributes.Clear();
                    builder.TableRange = range;
                    DialogResult iI = wizard.ShowDialog((Global.ExcelWin));
                    if (iI == DialogResult.OK)
                    {
                        //create an instance of the table using the table builder
                        int tableID = AddTable(builder);
                        try
                        {
                            Global.Application.OnExcelSheetSelectionChange(range.Worksheet, range);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like CreateTable, but it presets the attributes and shows the wizard only when those
        /// presets leave it incomplete or invalid.
        /// </summary>
        public virtual void CreateQuickTable(Workbook wb, Range range, ASWXLVariableClipboardFormat data, TableTemplate template)
        {
            if (!wb.CanAccessFeature(CreateTableFeature))
            {
                return;
            }

            if (wb != null && range != null && range.Areas.Count == 1)
            {
                using (TableModifyWizard wizard = new TableModifyWizard())
                {
                    ModifyTableBuilder builder = wizard.TableBuilder;
                    builder.ParentTable = ParentTable;
                    builder.ChildTable = ChildTable;
                    builder.Owner = wb;
                    if (data != null)
                    {
                        builder.Memento.HasHeaderRow = data.HasHeaderRow;
                        builder.Memento.Title = data.Description;
                        builder.VariableIds.AddRange(data.rows);
                        builder.FieldIds.AddRange(data.columns);
                    }
                    builder.Memento.Attributes.Clear();
                    builder.TableRange = range;
                    // Without a template the table gets a single Value column and no header or
                    // title row. This overrides the header flag just copied from the clipboard
                    // data.
                    if (template == null) //use default 'Value'
                    {
                        BaseAttributeItem item = new BaseAttributeItem();
                        item.Attribute = "Value";
                        builder.Memento.Attributes.Add(item);
                        builder.Memento.HasHeaderRow = false;
                        builder.Memento.HasTitleRow = false;
                    }
                    else //attributes defined from template
                    {
                        // The template's memento is applied after the clipboard values have been
                        // copied in.
                        builder.ResetFromMemento(template.Memento);
                    }
                    wizard.LoadForm();
                    DialogResult iI = DialogResult.OK;
                    if (!wizard.IsComplete || !(wizard.ValidateBeforeFinish()))
                    {
                        iI = wizard.ShowDialog(Global.Organizer);
                    }
                    if (iI == DialogResult.OK)
                    {
                        //create an instance of the table using the table builder
                        int tableID = AddTable(builder);
                        try
                        {
                            Global.Application.OnExcelSheetSelectionChange(range.Worksheet, range);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        #endregion Methods with empty bodies in this class for the sheet/table range manager (SessionState)

        #endregion Tables General

        #endregion Methods

        /// <summary>
        /// Subclasses build the wrapper object for a table with the given ID on the given range.
        /// </summary>
        public abstract TableWrapper CreateTableWrapper(Workbook owner, Range range, ParentTableController controller,
                                                        int ID);
    }

    #endregion ParentTableController
}

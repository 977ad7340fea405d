using System;
using System.Collections.Generic;
using System.Data;
using BelneLia.ASWXL.Collections;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// The tables of a controller: each is a row of the parent table with its attribute rows (the
    /// columns) and list rows (the variables, by row offset), shown in Excel through a TableWrapper.
    /// </summary>
    public abstract partial class ParentTableController : BaseTableController
    {
        public TableWrapper GetTable(int id)
        {
            return _tables == null ? null : _tables[id] as TableWrapper;
        }

        /// <summary>The saved address of a table, or null.</summary>
        public string GetTableRange(int id)
        {
            DataRow row = ParentDataTable.Rows.Find(id);
            return row == null || row.IsNull("Range") ? null : (string)row["Range"];
        }

        public bool GetFlipTableStatus(DataRow tableRow)
        {
            DataColumn col = tableRow.Table.Columns["FlipTableStatus"];
            return col != null && !tableRow.IsNull(col) && (bool)tableRow[col];
        }

        public bool HasTitle(DataRow tableRow)
        {
            return !tableRow.IsNull("HasDescriptionRow") && (bool)tableRow["HasDescriptionRow"];
        }

        /// <summary>Records the table's current range address in its row.</summary>
        public void UpdateRangeAddress(DataRow tableRow)
        {
            TableWrapper table = GetTable((int)tableRow["ID"]);
            if (table != null && table.Range != null)
                tableRow["Range"] = table.Range.Address;
        }

        /// <summary>
        /// Adds a table built by the builder at its TableRange and writes it to Excel. Returns the
        /// new table's ID, or -1 when the feature is not allowed or there is no range.
        /// </summary>
        public int AddTable(ModifyTableBuilder builder)
        {
            if (builder == null || builder.TableRange == null || !Owner.Workbook.CanAccessFeature(CreateTableFeature))
                return -1;
            DataRow tableRow = ParentDataTable.NewRow();
            WriteTableRow(tableRow, builder);
            ParentDataTable.Rows.Add(tableRow);
            int id = (int)tableRow["ID"];
            WriteTableChildren(builder, id);
            Excel.Range range = builder.TableRange;
            TableToRange(ref range, tableRow, builder.Memento.Override);
            tableRow["Range"] = RangeManager.GetAddress(range, true);
            _tables[id] = CreateTableWrapper(Owner.Workbook, range, this, id);
            return id;
        }

        /// <summary>
        /// Rewrites table tableRowID from the builder: its settings, columns and variables, at the
        /// builder's TableRange (the old cells are cleared when the table moves). Returns the ID,
        /// or -1 when nothing was changed.
        /// </summary>
        public virtual int ModifyTable(ModifyTableBuilder builder, int tableRowID)
        {
            if (!Owner.Workbook.CanAccessFeature(ModifyTableFeature) || builder == null || builder.TableRange == null)
                return -1;
            DataRow tableRow = ParentDataTable.Rows.Find(tableRowID);
            TableWrapper table = GetTable(tableRowID);
            if (tableRow == null || table == null)
                return -1;
            Owner.Workbook.RangeManager.SheetCalculateLock++;
            try
            {
                if (builder.BaseRange != null)
                    RangeManager.ClearRange(builder.BaseRange);
                WriteTableRow(tableRow, builder);
                foreach (DataRow row in ChildRowsOf(tableRow))
                    row.Delete();
                WriteTableChildren(builder, tableRowID);
                Excel.Range range = builder.TableRange;
                TableToRange(ref range, tableRow, OverrideOption.Override);
                tableRow["Range"] = RangeManager.GetAddress(range, true);
                table.SetRange(range);
            }
            finally
            {
                Owner.Workbook.RangeManager.SheetCalculateLock--;
            }
            return tableRowID;
        }

        /// <summary>
        /// Takes variables out of a table; a table left with no variables is removed. Returns true
        /// when the table was removed.
        /// </summary>
        public virtual bool RemoveIDsFromTable(int tableID, int[] ids)
        {
            if (!Owner.Workbook.CanAccessFeature(RemoveChildFeature))
                return false;
            DataRow tableRow = ParentDataTable.Rows.Find(tableID);
            if (tableRow == null || GetTable(tableID) == null)
                return false;
            ModifyTableBuilder builder = new ModifyTableBuilder(false);
            InitializeTableBuilderFromRow(builder, Owner.DataSet, tableRow);
            foreach (int id in ids)
                builder.VariableIds.Remove(id);
            builder.VariableIds.Remove(-1);
            if (builder.VariableIds.Count == 0)
            {
                RemoveTables(new int[] { tableID }, true);
                return true;
            }
            builder.TableRange = builder.BaseRange;
            ModifyTable(builder, tableID);
            return false;
        }

        /// <summary>Makes a table over cells already in Excel; the values are then read from the cells.</summary>
        public virtual int ImportTableFromExcel(ModifyTableBuilder builder)
        {
            int id = AddTable(builder);
            if (id >= 0)
                UpdateVariablesFromExcel();
            return id;
        }

        public void RemoveTable(int id)
        {
            RemoveTables(new int[] { id }, true);
        }

        /// <summary>Removes tables (their rows and wrappers); clearRange also empties their cells.</summary>
        public virtual void RemoveTables(int[] ids, bool clearRange)
        {
            if (!Owner.Workbook.CanAccessFeature(RemoveTableFeature))
                return;
            foreach (int id in ids)
            {
                TableWrapper table = GetTable(id);
                if (table != null)
                {
                    if (clearRange && table.Range != null && table.Range.UnderlyingObject != null)
                        RangeManager.ClearRange(table.Range.UnderlyingObject);
                    _tables.Remove(id);
                    ((IDisposable)table).Dispose();
                }
                DataRow tableRow = ParentDataTable.Rows.Find(id);
                if (tableRow != null)
                {
                    foreach (DataRow row in ChildRowsOf(tableRow))
                        row.Delete();
                    tableRow.Delete();
                }
            }
            OnTableDisconnectedOrRestored();
        }

        public void MoveTable(int id)
        {
            DataRow tableRow = ParentDataTable.Rows.Find(id);
            if (tableRow == null || !Owner.Workbook.CanAccessFeature(MoveTableFeature))
                return;
            Excel.Range target = Global.InputBox(Global.GetString("EnterRangeWhereTableToBeMoved", Global.TgtResStr.messageBox, "ParentTableController"),
                Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController"), GetTableRange(id), Type.Missing, Type.Missing, Type.Missing, Type.Missing, 0x8) as Excel.Range;
            if (target == null)
                return;
            ModifyTableBuilder builder = new ModifyTableBuilder(false);
            InitializeTableBuilderFromRow(builder, Owner.DataSet, tableRow);
            builder.TableRange = target;
            ModifyTable(builder, id);
        }

        public void InsertBlankRow(int id, int index) { InsertVariable(id, index, -1); }

        /// <summary>Inserts a row at the index and opens the modify wizard to choose its variable.</summary>
        public void InsertNewRow(int id, int index)
        {
            InsertBlankRow(id, index);
            ModifyTable(id);
        }

        public void InsertBlankColumn(int id, int index) { InsertAttribute(id, index, string.Empty); }

        /// <summary>Inserts a column at the index and opens the modify wizard to choose its attribute.</summary>
        public void InsertNewColumn(int id, int index)
        {
            InsertBlankColumn(id, index);
            ModifyTable(id);
        }

        public void RemoveRowsFromTable(int id, int[] rows)
        {
            ChangeTable(id, delegate(ModifyTableBuilder b)
            {
                List<int> sorted = new List<int>(rows);
                sorted.Sort();
                for (int i = sorted.Count - 1; i >= 0; i--)
                    if (sorted[i] >= 0 && sorted[i] < b.VariableIds.Count)
                        b.VariableIds.RemoveAt(sorted[i]);
            });
        }

        public void RemoveColsFromTable(int id, int[] cols)
        {
            ChangeTable(id, delegate(ModifyTableBuilder b)
            {
                for (int i = b.Memento.Attributes.Count - 1; i >= 0; i--)
                    if (Array.IndexOf(cols, ((BaseAttributeItem)b.Memento.Attributes[i]).Offset) >= 0)
                        b.Memento.Attributes.RemoveAt(i);
                Renumber(b);
            });
        }

        private void InsertVariable(int id, int index, int variableId)
        {
            ChangeTable(id, delegate(ModifyTableBuilder b) { b.VariableIds.Insert(Math.Min(Math.Max(index, 0), b.VariableIds.Count), variableId); });
        }

        private void InsertAttribute(int id, int index, string attribute)
        {
            ChangeTable(id, delegate(ModifyTableBuilder b)
            {
                BaseAttributeItem item = new BaseAttributeItem();
                item.Attribute = attribute;
                b.Memento.Attributes.Insert(Math.Min(Math.Max(index, 0), b.Memento.Attributes.Count), item);
                Renumber(b);
            });
        }

        private static void Renumber(ModifyTableBuilder b)
        {
            for (int i = 0; i < b.Memento.Attributes.Count; i++)
                ((BaseAttributeItem)b.Memento.Attributes[i]).Offset = i;
        }

        /// <summary>Loads a table into a builder, lets change alter it, and writes it back resized at the same place.</summary>
        private void ChangeTable(int id, Action<ModifyTableBuilder> change)
        {
            DataRow tableRow = ParentDataTable.Rows.Find(id);
            if (tableRow == null)
                return;
            ModifyTableBuilder builder = new ModifyTableBuilder(false);
            InitializeTableBuilderFromRow(builder, Owner.DataSet, tableRow);
            change(builder);
            builder.TableRange = builder.BaseRange;
            ModifyTable(builder, id);
        }

        private List<DataRow> ChildRowsOf(DataRow tableRow)
        {
            List<DataRow> rows = new List<DataRow>(tableRow.GetChildRows(TableToAttributeRelation));
            if (TableToListRelation != null)
                rows.AddRange(tableRow.GetChildRows(TableToListRelation));
            return rows;
        }

        /// <summary>Copies the builder's table settings and border styles into the table row.</summary>
        protected virtual void WriteTableRow(DataRow tableRow, ModifyTableBuilder builder)
        {
            TableTemplateMemento m = builder.Memento;
            tableRow["Description"] = m.Title;
            tableRow["Status"] = "OK";
            tableRow["HasHeaderRow"] = m.HasHeaderRow;
            tableRow["HasDescriptionRow"] = m.HasTitleRow;
            tableRow["HasUnitsRow"] = m.HasUnitsRow;
            tableRow["HasIOBannerRow"] = m.HasIOBannerRow;
            tableRow["HasBaseCaseDataRow"] = m.HasBaseCaseDataRow;
            tableRow["FlipTableStatus"] = m.FlipTableStatus;
            tableRow["AutoFormat"] = m.AutoFormat.ToString();
            tableRow["AutoWidth"] = m.ColumnAutoWidth;
            tableRow["MergeAndCenter"] = m.MergeAndCenterTitle;
            tableRow["TableStyle"] = m.TableStyle;
            tableRow["TitleStyle"] = m.TitleStyle;
            tableRow["HeadingStyle"] = m.HeadingStyle;
            tableRow["BorderAround"] = WriteBorder(tableRow, "BorderAround", m.LineStyle, m.BorderWeight, m.ColorIndex);
            tableRow["InnerBorder"] = WriteBorder(tableRow, "InnerBorder", m.InnerLineStyle, m.InnerBorderWeight, m.InnerColorIndex);
        }

        private int WriteBorder(DataRow tableRow, string column, Excel.XlLineStyle lineStyle, Excel.XlBorderWeight weight, Excel.XlColorIndex color)
        {
            ASWXLData.BorderStyleRow border = tableRow.IsNull(column) ? null : Owner.DataSet.BorderStyle.FindByID((int)tableRow[column]);
            if (border == null)
            {
                border = Owner.DataSet.BorderStyle.NewBorderStyleRow();
                Owner.DataSet.BorderStyle.AddBorderStyleRow(border);
            }
            border.LineStyle = lineStyle.ToString();
            border.Weight = weight.ToString();
            border.ColorIndex = color.ToString();
            return border.ID;
        }

        /// <summary>
        /// Writes one attribute row per column and one list row per mapped variable; row offsets
        /// count the title and header rows as InitializeTableBuilderFromRow reads them back.
        /// </summary>
        protected virtual void WriteTableChildren(ModifyTableBuilder builder, int tableID)
        {
            DataTable attributes = AttributeDataTable;
            foreach (BaseAttributeItem item in builder.Memento.Attributes)
            {
                DataRow row = attributes.NewRow();
                row["TableID"] = tableID;
                row["Column"] = item.Offset;
                row["Attribute"] = item.Attribute;
                row["Ignored"] = item.Ignored;
                row["Heading"] = item.Heading;
                row["BaseStyle"] = item.Style;
                attributes.Rows.Add(row);
            }
            if (ListDataTable == null)
                return;
            int overhead = builder.Memento.FlipTableStatus ? (builder.Memento.HasHeaderRow ? 1 : 0)
                : (builder.Memento.HasTitleRow ? 1 : 0) + (builder.Memento.HasHeaderRow ? 1 : 0);
            for (int i = 0; i < builder.VariableIds.Count; i++)
            {
                if (builder.VariableIds[i] < 0)
                    continue;
                DataRow row = ListDataTable.NewRow();
                row["TableID"] = tableID;
                row["ChildID"] = builder.VariableIds[i];
                row["RowOffset"] = i + overhead;
                ListDataTable.Rows.Add(row);
            }
        }
    }
}

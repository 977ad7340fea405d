using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Class used for dealing with the selection of a MMScrollArea control.
    /// </summary>
    public class MMScrollAreaSelection
    {
        internal MMScrollAreaSelection(MMScrollAreaBase scrollArea)
        {
            this.ScrollArea = scrollArea;
        }

        /// <summary>
        /// The MMScrollAreaBase that the selection is part of.
        /// </summary>
        public MMScrollAreaBase ScrollArea
        {
            get;
            private set;
        }


        /// <summary>
        /// Gets the count of records selected.
        /// </summary>
        public int SelectedRecordsCount
        {
            get
            {
                // Counts every selected record, including nested ones that SelectedRecords skips,
                // so the count can be larger than the enumeration.
                return this.ScrollArea.DataGrid.SelectedItems.Records.Count;
            }
        }


        /// <summary>
        /// Gets an IEnumerable of the selected records. The records are ordered
        /// in ascending order and are unique.
        /// </summary>
        public IEnumerable<MMScrollAreaSelectedRecord> SelectedRecords
        {
            get
            {                
                foreach (Record record in this.ScrollArea.DataGrid.SelectedItems.Records)
                {
                    // Record Nesting Depth (isNested) must not be greater than 0.
                    if (record.NestingDepth <= 0 && record is DataRecord)
                    {
                        // A top-level record that is not a DataRecord is skipped.
                        yield return new MMScrollAreaSelectedRecord { Index = (record as DataRecord).DataItemIndex, DisplayIndex = (record as DataRecord).VisibleIndex };
                    }
                }
            }
        }


        /// <summary>
        /// Gets the count of fields selected.
        /// </summary>
		public int SelectedFieldsCount
        {
            get
            {
                int res = 0;
                foreach (Field field in this.ScrollArea.DataGrid.SelectedItems.Fields)
                {
                    // ValueOnly fields show no label and are left out of every count and list of
                    // selected fields.
                    if (field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly)
                        res++;
                }

                return res;
            }
        }


        /// <summary>
        /// Gets an IEnumerable of the selected fields. The fields are ordered
        /// in ascending order and are unique.
        /// </summary>
        public IEnumerable<MMScrollAreaField> SelectedFields
        {
            get
            {                
                foreach (Field field in this.ScrollArea.DataGrid.SelectedItems.Fields)
                {
                    if (field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly)
                    {
                        MMScrollAreaField mmField = this.ScrollArea.GetLinkedMMField(field);
                        // Fields without a linked MM field are skipped, so the list can be shorter
                        // than SelectedFieldsCount.
                        if (mmField != null)
                        {
                            yield return mmField;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Gets the count of cells selected.
        /// </summary>
		public int SelectedCellsCount
        {
            get
            {
                int res = 0;
                foreach (Cell cell in this.ScrollArea.DataGrid.SelectedItems.Cells)
                {
                    if (cell.Field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly)
                        res++;
                }
				return res;
            }
        }


        /// <summary>
        /// Gets an IEnumerable of the selected cells. The cells are ordered
        /// first by the record index and then by the field index.
        /// </summary>
        public IEnumerable<MMScrollAreaSelectedCell> SelectedCells
        {
            get
            {
                foreach (Cell cell in this.ScrollArea.DataGrid.SelectedItems.Cells)
                {
                    // Cells from child layouts are excluded here but still counted by
                    // SelectedCellsCount.
                    if (cell.Field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly && cell.Field.Owner == this.ScrollArea.DataGrid.DefaultFieldLayout)
                    {
                        // mmField may be null here, unlike in SelectedFields, where a missing link
                        // is skipped.
                        MMScrollAreaField mmField = this.ScrollArea.GetLinkedMMField(cell.Field);
                        yield return new MMScrollAreaSelectedCell
                        {
                            Field = mmField,
                            Record = new MMScrollAreaSelectedRecord { Index = (cell.Record as DataRecord).DataItemIndex, DisplayIndex = (cell.Record as DataRecord).VisibleIndex }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Number of distinct records covered by the selection. Selected fields take priority over
        /// cells, and cells over records, to match AllSelectedRecords.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                // Note we can't call this.AllSelectedRecords.Count here because associating an IEnumerable to IList
                // like Count causes to enumerate the list only in case Count is refered.
                // Which means calling AllSelectedRecords.Count will enumerate AllSelectedRecords entirely and then 
                // return its count the list in cache. This results in the caller dealing with an empty
                // list.
                if (SelectedFieldsCount > 0)
                {
                    // A selected field covers the whole column, so every record in the grid
                    // counts.
                    return this.ScrollArea.DataGrid.Records.Count;
                }
                else if (SelectedCellsCount > 0)
                {
                    List<int> selectedRecords = new List<int>();
                    foreach (MMScrollAreaSelectedCell cell in this.ScrollArea.Selection.SelectedCells)
                    {
                        // The list is kept sorted so BinarySearch can find duplicates; a negative
                        // result, when complemented, gives the insertion point. For example, with
                        // {2,5}, searching 3 returns ~1, so 3 goes in at position 1.
                        int index = selectedRecords.BinarySearch(cell.Record.Index);
                        if (index < 0)
                        {
                            selectedRecords.Insert(~index, cell.Record.Index);
                        }
                    }

                    return selectedRecords.Count;
                }

                return this.SelectedRecordsCount;
            }
        }


        /// <summary>
        /// Gets an IEnumerable of all the selected records, including selected fields and selected cells.  
        /// The records are ordered in ascending order and are unique.
        /// </summary>
        public IEnumerable<MMScrollAreaSelectedRecord> AllSelectedRecords
        {
            get
            {
                // Each branch must use the same priority as AllSelectedRecordsCount so the count
                // and the enumeration agree.
                if (SelectedFieldsCount > 0)
                {
                    foreach (Record record in this.ScrollArea.DataGrid.Records.OfType<DataRecord>())
                    {
                        // Only Index is set here and in the branches below; DisplayIndex stays 0.
                        yield return new MMScrollAreaSelectedRecord { Index = (record as DataRecord).DataItemIndex };
                    }
                }
                else if (SelectedCellsCount > 0)
                {
                    List<int> selectedRecords = new List<int>();
                    foreach (MMScrollAreaSelectedCell cell in this.ScrollArea.Selection.SelectedCells)
                    {
                        // Records are returned in first-seen order of the cell enumeration, not
                        // sorted; the sorted list only filters out duplicates.
                        int index = selectedRecords.BinarySearch(cell.Record.Index);
                        if (index < 0)
                        {
                            selectedRecords.Insert(~index, cell.Record.Index);
                            yield return new MMScrollAreaSelectedRecord { Index = cell.Record.Index };
                        }
                    }
                }
                else
                {
                    foreach (MMScrollAreaSelectedRecord record in this.ScrollArea.Selection.SelectedRecords)
                    {
                        yield return new MMScrollAreaSelectedRecord { Index = record.Index };
                    }
                }
            }
        }


        /// <summary>
        /// Gets an IEnumerable of all the selected fields, including selected fields and selected cells.  
        /// The fields are ordered in ascending order and are unique.
        /// </summary>
        public IEnumerable<Field> AllSelectedFields
        {
            get
            {
                // When no fields or cells are selected, this yields nothing, even if whole records
                // are selected.
                if (SelectedFieldsCount > 0)
                {
                    foreach (Field field in this.ScrollArea.DataGrid.SelectedItems.Fields)
                    {
                        if (field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly)
                        {
                            yield return field;
                        }
                    }
                }
                else if (SelectedCellsCount > 0)
                {
                    foreach (Cell cell in this.ScrollArea.DataGrid.SelectedItems.Cells)
                    {
                        if (cell.Field.CellContentAlignmentResolved != CellContentAlignment.ValueOnly)
                        {
                            // A field is yielded once for each selected cell, so the same field
                            // can repeat.
                            yield return cell.Field;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Gets an IEnumerable of the selected cells. The cells are ordered
        /// first by the record index and then by the field index.
        /// </summary>
        public IEnumerable<Cell> AllSelectedCells
        {
            get
            {
                // The result is built eagerly, so it is a snapshot of the selection at the time of
                // the call.
                IList<Cell> res = new List<Cell>();
                foreach(Cell cell in this.ScrollArea.DataGrid.SelectedItems.Cells)
                {
                    // Hidden cells are dropped, whether the field or the record is hidden.
                    if (cell.Field.VisibilityResolved == Visibility.Visible && cell.Record.VisibilityResolved == Visibility.Visible)
                    {
                        res.Add(cell);
                    }
                }

                // Let's see if we have full selected row(s)
                foreach(Field field in this.ScrollArea.DataGrid.SelectedItems.Fields)
                {
                    if (field.VisibilityResolved == Visibility.Visible)
                    {
                        // A selected field adds its cell from every top-level record. Record
                        // visibility is not checked here, unlike in the other two passes.
                        foreach (Record record in this.ScrollArea.DataGrid.Records)
                        {
                            if (record is DataRecord && field.VisibilityResolved == Visibility.Visible)
                            {
                                // The linear Any check keeps the cells unique, but the cost grows
                                // with the square of the number of selected cells.
                                if (!res.Any(x => x.Record == record && x.Field == field))
                                {
                                    // The row is not already there, let's add it.
                                    res.Add((record as DataRecord).Cells[field]);
                                }
                            }
                        }
                    }
                }

                // Let's see if we have full selected column(s)
                foreach (Record record in this.ScrollArea.DataGrid.SelectedItems.Records)
                {
                    if (record is DataRecord && record.VisibilityResolved == Visibility.Visible)
                    {
                        // A selected record adds one cell for each visible field of the default
                        // layout only.
                        foreach (Field field in this.ScrollArea.DataGrid.DefaultFieldLayout.Fields)
                        {
                            if (field.VisibilityResolved == Visibility.Visible)
                            {
                                if (!res.Any(x => x.Record == record && x.Field == field))
                                {
                                    // The column is not already there, let's add it.
                                    res.Add((record as DataRecord).Cells[field]);
                                }
                            }
                        }
                    }
                }

                // The order is selected cells first, then cells from whole columns, then cells
                // from whole rows; it is not sorted by record or field.
                return res;
            }
        }
    }
}

/*
 * Turns a grid selection and a block of clipboard text into the list of cells a paste should
 * write. Create reduces the selection to a start row, a start column and distinct row and column
 * counts, or to an empty area at 0,0 when nothing usable is selected. ConvertPastingTarget then
 * repeats the clipboard block over that area and clips it at the last bound row and last visible
 * column. GetSelectionInfo computes the same start and counts without clipboard text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class PasteTargetAreaInfo
    {
        public int StartRowIndex { get; set; }
        public int StartColumnIndex { get; set; }
        public int SelectedRowsCount { get; set; }
        public int SelectedColumnsCount { get; set; }
        public IList<IList<string>> ClipboardTexts { get; set; }
        /// <summary>
        /// Row and column counts come from the clipboard list and its first row. Each target
        /// position takes the clipboard entry at its index modulo those counts, so the block
        /// repeats across the area. Clipboard rows shorter than the first row leave their missing
        /// cells out instead of writing anything.
        /// </summary>
        public IEnumerable<PasteCellInfo> ConvertPastingTarget(GridControl gc)
        {
            var pasteCells = new List<PasteCellInfo>();
            int textRowsCount = ClipboardTexts.Count;
            int textColumnsCount = textRowsCount > 0 ? ClipboardTexts[0].Count : 0;
            if (textRowsCount > 0 && textColumnsCount > 0)
            {
                // An empty area (counts of 0) pastes the clipboard block exactly once, because
                // CalculateTargetPastingNumber returns the text count whenever the selection is
                // not larger.
                int targetPastingRowNumbers = CalculateTargetPastingNumber(textRowsCount, SelectedRowsCount);
                int targetPastingColumnNumbers = CalculateTargetPastingNumber(textColumnsCount, SelectedColumnsCount);

                var rowList = gc.BoundRows != null ? gc.BoundRows.ToList() : new List<DataRow>();
                // StartColumnIndex is used as a position in this list of visible columns ordered
                // by LogicalDisplayIndex.
                var columnList = gc.DataSource.Columns.Where(x => x.Visibility == Visibility.Visible).OrderBy(x => x.LogicalDisplayIndex).ToList();

                for (int rowIndex = 0; rowIndex < targetPastingRowNumbers; rowIndex++)
                {
                    // Stops at the last bound row, so the paste never reaches past the grid's
                    // rows.
                    if (this.StartRowIndex + rowIndex > rowList.Count - 1)
                    {
                        break;
                    }

                    var rowText = ClipboardTexts[rowIndex % textRowsCount];
                    var targetRow = rowList[this.StartRowIndex + rowIndex];

                    for (int columnIndex = 0; columnIndex < targetPastingColumnNumbers; columnIndex++)
                    {
                        // Likewise stops at the last visible column.
                        if (this.StartColumnIndex + columnIndex > columnList.Count - 1)
                        {
                            break;
                        }

                        // Skips positions past the end of a short clipboard row.
                        if (columnIndex % textColumnsCount < rowText.Count)
                        {
                            var text = rowText[columnIndex % textColumnsCount];
                            var targetColumn = columnList[this.StartColumnIndex + columnIndex];
                            pasteCells.Add(new PasteCellInfo
                            {
                                RowIndex = this.StartRowIndex + rowIndex,
                                ColumnIndex = this.StartColumnIndex + columnIndex,
                                CellInfo = new DataCellInfo(targetRow, targetColumn), Text = text
                            });
                        }
                    }
                }
            }

            return pasteCells;
        }

        /// <summary>
        /// Walks the selected cells in their given order, keeping each distinct row and column
        /// once; the first row and column found become the paste anchor. Falls back to an empty
        /// area when there is no selection, no selected column, or when the first row is not among
        /// the bound rows.
        /// </summary>
        public static PasteTargetAreaInfo Create(GridControl gc, IList<IList<string>> clipboardTexts)
        {
            if (!gc.HasSelection)
            {
                return CreateEmpty(clipboardTexts);
            }

            List<DataColumn> columns = new List<DataColumn>();
            List<DataRow> rows = new List<DataRow>();
            int startRowIndex;
            foreach (var x in gc.TotalOrderedSelectedCells)
            {
                if (!columns.Contains(x.Column))
                {
                    columns.Add(x.Column);
                }

                if (!rows.Contains(x.Row))
                {
                    rows.Add(x.Row);
                }
            }

            if (columns.Count == 0)
                return CreateEmpty(clipboardTexts);

            startRowIndex = gc.BoundRows.ToList().IndexOf(rows[0]);
            if (startRowIndex < 0)
                return CreateEmpty(clipboardTexts);

            return new PasteTargetAreaInfo
            {
                StartRowIndex = startRowIndex,
                StartColumnIndex = columns[0].LogicalDisplayIndex,
                SelectedRowsCount = rows.Count,
                SelectedColumnsCount = columns.Count,
                ClipboardTexts = clipboardTexts
            };
        }

        public static NumberSelectionInfo GetSelectionInfo(GridControl gc)
        {
            if(!gc.HasSelection)
            {
                return new NumberSelectionInfo
                {
                    StartRowIndex = 0,
                    StartColumnIndex = 0,
                    SelectedRowsCount = 0,
                    SelectedColumnsCount = 0
                };
            }

            List<DataColumn> columns = new List<DataColumn>();
            List<DataRow> rows = new List<DataRow>();
            foreach (var x in gc.TotalOrderedSelectedCells)
            {
                if (!columns.Contains(x.Column))
                {
                    columns.Add(x.Column);
                }

                if (!rows.Contains(x.Row))
                {
                    rows.Add(x.Row);
                }
            }

            return new NumberSelectionInfo
            {
                StartRowIndex = gc.BoundRows.ToList().IndexOf(rows[0]),
                StartColumnIndex = columns[0].LogicalDisplayIndex,
                SelectedRowsCount = rows.Count,
                SelectedColumnsCount = columns.Count
            };
        }

        /// <summary>
        /// A selection no larger than the text gets the whole text block. A larger one gets the
        /// biggest whole multiple of the text size that fits; for example, 3 text rows into 7
        /// selected rows gives 7 - 1 = 6, so the block repeats twice. textCount must be above zero,
        /// and ConvertPastingTarget only calls this after checking that.
        /// </summary>
        private static int CalculateTargetPastingNumber(int textCount, int selectedCount)
        {
            if (selectedCount <= textCount)
            {
                return textCount;
            }

            return selectedCount - selectedCount % textCount;
        }

        /// <summary>
        /// Zero start and counts, with the clipboard text kept, so the paste still runs once from
        /// the first bound row and first visible column.
        /// </summary>
        private static PasteTargetAreaInfo CreateEmpty(IList<IList<string>> texts)
        {
            return new PasteTargetAreaInfo
            {
                StartRowIndex = 0,
                StartColumnIndex = 0,
                SelectedRowsCount = 0,
                SelectedColumnsCount = 0, ClipboardTexts = texts
            };
        }
    }
}

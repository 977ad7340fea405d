using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class GridContextMenuEditGroupParam
    {
        /// <summary>
        /// All lists start empty rather than null, so callers can add to them or iterate them
        /// without null checks. A setter can still replace one with null.
        /// </summary>
        public GridContextMenuEditGroupParam()
        {
            SelectedCells = new List<GridCoord>();
            ContainedRows = new List<int>();
            ContainedColumns = new List<int>();
            SelectedColumns = new List<int>();
            SelectedRows = new List<int>();
        }

        /// <summary>
        /// Mouse Selected Rows and Columns and theirs intersections rectangle.
        /// </summary>
        public List<GridCoord> SelectedCells { get; set; }

        /// <summary>
        /// Rows which are between the lowest and highest row index of the selection(independent of column selection)
        /// </summary>
        public List<int> ContainedRows { get; set; }

        /// <summary>
        /// Columns which are between the lowest and highest column index of the selection(independent of row selection)
        /// </summary>
        public List<int> ContainedColumns { get; set; }

        /// <summary>
        /// Row numbers in which the selection has cells
        /// </summary>
        public List<int> SelectedRows { get; set; }

        /// <summary>
        /// Column numbers in which the selection has cells
        /// </summary>
        public List<int> SelectedColumns { get; set; }
        
        /// <summary>
        /// Is in one column
        /// </summary>
        public bool InOneColumn { get; set; }

        /// <summary>
        /// Set independently of InOneColumn and IsRectagleSelection; nothing here keeps the three
        /// flags consistent with each other or with SelectedCells.
        /// </summary>
        public bool InOneRow { get; set; }

        /// <summary>
        /// Is a rectangular selection
        /// </summary>
        public bool IsRectagleSelection { get; set; }

        public void SortCellByCol()
        {
            // Sorts the list in place with List.Sort, which is not stable, so cells that compare
            // equal may change their relative order. The order used comes from
            // GridCoord.CompareByCol.
            SelectedCells.Sort(GridCoord.CompareByCol);
        }

        public void SortCellByRow()
        {
            SelectedCells.Sort(GridCoord.CompareByRow);
        }
    }
}

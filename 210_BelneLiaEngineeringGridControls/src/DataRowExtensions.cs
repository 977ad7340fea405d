using System;
using System.Windows.Controls;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// DataCell related extension methods.
    /// </summary>
    public static class DataRowExtensions
    {
        /// <summary>
        /// Get the GridControlDataGridRow contains this DataRow if found, otherwise return null.
        /// </summary>
        /// <param name="row">The DataRow.</param>
        /// <returns>The GridControlDataGridRow found, null if not found.</returns>
        public static GridControlDataGridRow GetContainerControl(this DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");

            // Returns null when the row is not realized, since virtualized rows have no container.
            return row.DataTable?.GridControl?.DataGrid?.ItemContainerGenerator.ContainerFromItem(row) as GridControlDataGridRow;
        }

        /// <summary>
        /// Return the container control (<see cref="GridControlCell"/>) of specified 
        /// row and column if the conatiner can be found, otherwise return null.
        /// Only returns editable container.
        /// </summary>
        /// <param name="row">The container row.</param>
        /// <param name="column">The column.</param>
        /// <returns>Return the container control if found.</returns>
        public static GridControlCell GetCellControl(this DataRow row, DataColumn column)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            if (column.TargetGridColumn != null)
            {
                var gridRow = row.GetContainerControl();
                if (gridRow != null && gridRow.InternalCellsPresenter != null)
                {
                    // Index in the grid's column collection, which matches cell container order in
                    // the presenter; a column not in the grid gives -1 and null is returned.
                    var col = row.DataTable.GridControl.DataGrid.Columns.IndexOf(column.TargetGridColumn);
                    if (col >= 0)
                    {
                        return gridRow.InternalCellsPresenter.ItemContainerGenerator.ContainerFromIndex(col) as GridControlCell;
                    }
                }
            }

            return null;
        }
    }
}

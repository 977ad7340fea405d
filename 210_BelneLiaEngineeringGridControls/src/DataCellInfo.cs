/*
 * Identifies one grid cell by a DataRow and DataColumn pair, with equality on both parts. An
 * instance with either part null is empty: Data returns null and UpdateIsCurrent does nothing. The
 * constructor rejects nulls, so only a default instance or one whose properties were set to null
 * is empty. IsSelectedInGrid checks whole-column selection, then whole-row selection, then single
 * selected cells.
 */
using System;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The data cell.
    /// </summary>
    public struct DataCellInfo : IEquatable<DataCellInfo>
    {
        public DataRow Row { get; set; }

        public DataColumn Column { get; set; }

        public IDataCell Data
        {
            get
            {
                if (this.IsEmpty)
                {
                    return null;
                }
                // Reads the cell through the row's indexer for this column.
                return this.Row[this.Column];
            }
        }

        public bool IsEmpty => this.Row == null || this.Column == null;

        public DataCellInfo(DataRow row, DataColumn column)
            : this()
        {
            if (row == null)
                throw new ArgumentNullException("row");
            if (column == null)
                throw new ArgumentNullException("column");

            this.Row = row;
            this.Column = column;
        }

        public void UpdateIsCurrent(bool isCurrent)
        {
            if (this.IsEmpty)
            {
                return;
            }
            // Only cells implementing IDataCellInternal get the flag; any other cell is left as it
            // is.
            var dataCell = this.Data as IDataCellInternal;
            if (dataCell != null)
            {
                dataCell.IsCurrent = isCurrent;
            }
        }

        /// <summary>
        /// Throws for a null control and returns false when it has no DataGrid.
        /// </summary>
        public bool IsSelectedInGrid(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            if (gc.DataGrid == null)
            {
                return false;
            }

            // check column selection first
            if (this.Column.IsColumnSelected)
            {
                return true;
            }

            // check row selection
            if (gc.DataGrid.SelectedItems.Contains(this.Row))
            {
                return true;
            }

            // check cells selection
            foreach (var item in gc.DataGrid.SelectedCells)
            {
                // Cells of other rows are skipped; the same row can have several selected cells,
                // so the scan goes on after a mismatch.
                if (item.Item == this.Row)
                {
                    var grgCol = item.Column as GridControlColumn;
                    if (grgCol != null)
                    {
                        if (grgCol.DataColumn != this.Column)
                        {
                            continue;
                        }
                        return true;
                    }
                    // A cell that is not on a GridControlColumn is treated as a placeholder that
                    // may cover several data columns, matched by this column's Index.
                    var placeholderCol = item.Column as PlaceholderColumn;
                    if (placeholderCol.ContainsColumn(this.Column.Index))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region IEquatable<DataCellInfo> Members

        /// <summary>
        /// Compares both parts with ==, so two instances are equal only if they name the same row
        /// and column.
        /// </summary>
        public bool Equals(DataCellInfo other)
        {
            return this.Row == other.Row && this.Column == other.Column;
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (!(obj is DataCellInfo))
            {
                return false;
            }
            return this.Equals((DataCellInfo)obj);
        }

        /// <summary>
        /// ORs the two part hashes, so equal instances get equal hashes; empty instances fall back
        /// to the base value-type hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.Row != null && this.Column != null)
            {
                return this.Row.GetHashCode() | this.Column.GetHashCode();
            }
            return base.GetHashCode();
        }

        #region == and !=

        /// <summary>
        /// Both operators go through Equals(DataCellInfo).
        /// </summary>
        public static bool operator ==(DataCellInfo first, DataCellInfo second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(DataCellInfo first, DataCellInfo second)
        {
            return !first.Equals(second);
        }

        #endregion
    }
}

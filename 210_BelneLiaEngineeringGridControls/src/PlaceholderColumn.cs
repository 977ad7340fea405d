using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// <see cref="DataGridColumn"/> with column range included in an empty column. This class is to support column spanning in the header.
    /// </summary>
    internal class PlaceholderColumn : DataGridColumn
    {
        #region Fields
        /// <summary>
        /// Selection fields only cache the last value pushed to the included columns; they are not
        /// read back from them.
        /// </summary>
        private readonly GridControl _gc;
        private bool _hasSelection;
        private bool _isColumnSelected;
        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlaceholderColumn"/> class with the specified owner, left and right column
        /// </summary>
        /// <param name="gc">The owning grid control.</param>
        /// <param name="leftIndex">The left side of column index.</param>
        /// <param name="rightIndex">The right side of column index.</param>
        public PlaceholderColumn(GridControl gc, int leftIndex, int rightIndex)
        {
            // Placeholders exist only for header spanning, so their cells are never editable.
            IsReadOnly = true;
            _gc = gc;
            // The range is inclusive on both ends and is not checked; a right index below the left
            // yields a zero or negative count and no included columns.
            LeftIndex = leftIndex;
            RightIndex = rightIndex;
        }
        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Gets the owner of this <see cref="PlaceholderColumn"/>.
        /// </summary>
        public GridControl GridControlOwner
        {
            get
            {
                return _gc;
            }
        }
        /// <summary>
        /// Gets the left side of column index.
        /// </summary>
        public int LeftIndex
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the right side of column index.
        /// </summary>
        public int RightIndex
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the number of columns included in this placeholder.
        /// </summary>
        public int IncludedColumnsCount { get { return RightIndex - LeftIndex + 1; } }

        /// <summary>
        /// Gets or sets whether the included columns contain selection.
        /// </summary>
        public bool HasSelection
        {
            get
            {
                return _hasSelection;
            }
            set
            {
                // Propagation happens only on change, so columns altered elsewhere are not
                // resynced by setting the same value again.
                if (_hasSelection != value)
                {
                    _hasSelection = value;
                    // propagate the value to all containing columns
                    foreach (DataColumn column in GetIncludedColumns())
                    {
                        column.HasSelection = _hasSelection;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the included columns are selected.
        /// </summary>
        public bool IsColumnSelected
        {
            get
            {
                return _isColumnSelected;
            }
            set
            {
                if (_isColumnSelected != value)
                {
                    _isColumnSelected = value;
                    // propagate the value to all containing columns
                    foreach (DataColumn column in GetIncludedColumns())
                    {
                        column.IsColumnSelected = _isColumnSelected;
                    }
                }
            }
        }

        #endregion // Properties

        #region DataGridColumn method overrides

        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.FrameworkElement"/> object that represents the host element of a specified cell.
        /// </summary>
        /// <param name="cell">The cell that the element generator is requesting.</param>
        /// <param name="dataItem">The base item represented by the row that contains the cell.</param>
        /// <returns>Editing element.</returns>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // Placeholder cells have no content in either mode.
            return null;
        }

        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.FrameworkElement"/> object that represents the host element of a specified cell.
        /// </summary>
        /// <param name="cell">The cell that the element generator is requesting.</param>
        /// <param name="dataItem">The base item represented by the row that contains the cell.</param>
        /// <returns>New visual element.</returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return null;
        }

        #endregion // DataGridColumn method overrides

        #region Methods

        /// <summary>
        /// Gets enumeration of <see cref="DataColumn"/>s included in this placeholder.
        /// </summary>
        public IEnumerable<DataColumn> GetIncludedColumns()
        {
            DataTable table = _gc.DataSource;
            if (table != null)
            {
                // The loop stops at the table's column count, so a range beyond the table yields
                // only the columns that exist, and no data source yields nothing.
                for (int i = LeftIndex; i <= RightIndex && i < table.Columns.Count; i++)
                {
                    yield return table.Columns[i];
                }
            }
        }

        /// <summary>
        /// Determine if a column with given index falls into the range of this place holder column.
        /// </summary>
        /// <param name="columnIndex">The column index.</param>
        /// <returns>True if the index falls into the range of this place holder column.</returns>
        public bool ContainsColumn(int columnIndex)
        {
            // Pure range test on LeftIndex and RightIndex; it does not check that the index exists
            // in the data source.
            return columnIndex >= LeftIndex && columnIndex <= RightIndex;
        }

        #endregion // Methods
    }
}

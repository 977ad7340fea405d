using System.ComponentModel;

namespace BelneLia.Engineering.GridControls.Layouts
{
    /// <summary>
    /// Layout data of one <see cref="DataCellsPresenter"/> which contains 1 or more <see cref="DataCell"/>s.
    /// </summary>
    public class DataCellLayout
    {
        /// <summary>
        /// Gets or sets index of row in which <see cref="DataCellsPresenter"/> is.
        /// </summary>
        [DefaultValue(0)]
        public int RowIndex
        {
            // Indexes are positions in the grid at the time the layout was recorded.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets index of column in which <see cref="DataCellsPresenter"/> is.
        /// </summary>
        [DefaultValue(0)]
        public int ColumnIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether this cell is selected.
        /// </summary>
        [DefaultValue(false)]
        public bool IsSelected
        {
            // One entry can carry both selection and current-cell state.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether this cell is <see cref="DataGridControl.CurrentCell"/>.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCurrentFocused
        {
            get;
            set;
        }
    }
}

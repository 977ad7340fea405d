using System.ComponentModel;

namespace BelneLia.Engineering.GridControls.Layouts
{
    /// <summary>
    /// Layout data of one sort column.
    /// </summary>
    public class DataColumnSortingLayout
    {
        /// <summary>
        /// Gets or sets index of the sorted column.
        /// </summary>
        public int ColumnIndex { set; get; }

        /// <summary>
        /// Gets or sets sorting direction of the sorted column.
        /// </summary>
        public ListSortDirection SortDirection { set; get; }
    }
}

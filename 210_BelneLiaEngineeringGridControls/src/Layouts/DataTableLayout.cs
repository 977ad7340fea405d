using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Layouts
{
    /// <summary>
    /// Layout data of one <see cref="DataGridControl"/>.
    /// </summary>
    public class DataTableLayout
    {
        /// <summary>
        /// Gets all the columns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<DataColumnLayout> ColumnsLayout { get; private set; }

        /// <summary>
        /// Gets indexes of all the selected rows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> SelectedRows { get; private set; }

        /// <summary>
        /// Gets indexes of all the selected columns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<int> SelectedColumns { get; private set; }

        /// <summary>
        /// Gets all the selected cells.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<DataCellLayout> SelectedCells { get; private set; }

        /// <summary>
        /// Gets all the sorted columns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IList<DataColumnSortingLayout> SortedColumns { get; private set; }

        /// <summary>
        /// Gets or sets the visibility of <see cref="DataColumnFilterHeader"/>.
        /// </summary>
        [DefaultValue(typeof(Visibility), "Collapsed")]
        public Visibility FilterHeaderVisibility { get; set; }

        /// <summary>
        /// Gets or sets the frozen column number for grid view.
        /// </summary>
        [DefaultValue(0)]
        public int FrozenColumnCount { get; set; }

        /// <summary>
        /// FilterHeaderVisibility is set to Collapsed to match its DefaultValue. The enum default
        /// would otherwise be Visible.
        /// </summary>
        public DataTableLayout()
        {
            this.ColumnsLayout = new List<DataColumnLayout>();
            this.SelectedRows = new List<int>();
            this.SelectedColumns = new List<int>();
            this.SelectedCells = new List<DataCellLayout>();
            this.SortedColumns = new List<DataColumnSortingLayout>();

            this.FilterHeaderVisibility = Visibility.Collapsed;
        }
    }
}

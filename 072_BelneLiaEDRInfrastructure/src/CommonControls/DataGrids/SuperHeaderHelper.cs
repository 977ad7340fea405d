namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System.Collections.ObjectModel;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Helper class to bind a Datagrid to the columns of a Grid
    /// the Grid could have more columns than the Datagrid columns
    /// the width of each column of the Grid is bounded to:
    /// 1-ActualWidth of the columns of the Datagrid (or automatically changes if its the case)
    /// 2- Actual Width of the rowheader of the Datagrid
    /// 3- its own width if its more columns of the grid than columns of the Datagrid
    /// </summary>
    public static class SuperHeaderHelper
    {
        /// <summary>
        /// This function do the binding for width for a datagrid column and a grid column
        /// </summary>
        /// <param name="dgCol">
        /// Datagrid column
        /// </param>
        /// <param name="gColDef">
        /// Associated grid column
        /// </param>
        public static void BindGridColumnWidthToDataGridColumnWidth(this DataGridColumn dgCol, ColumnDefinition gColDef)
        {
            Binding boundColumnWidth = new Binding()
            {
                Source = dgCol,
                Path = new System.Windows.PropertyPath("ActualWidth"),
                Mode = BindingMode.OneWay,
            };

            // OneWay means the grid column follows the data grid column width but resizing the
            // grid column never changes the data grid.
            gColDef.SetBinding(ColumnDefinition.WidthProperty, boundColumnWidth);
        }

        /// <summary>
        /// This function bind grid column width with data datagrid row header width
        /// it means that the property RowHeaderActualWidth  of the datagrid
        /// </summary>
        /// <param name="dg">Datagrid</param>
        /// <param name="gColDef">Associated grid column</param>
        public static void BindGridColumnWidthToDataGridRowHeaderWidth(this DataGrid dg, ColumnDefinition gColDef)
        {
            Binding boundColumnWidth = new Binding()
            {
                Source = dg,
                Path = new System.Windows.PropertyPath("RowHeaderActualWidth"),
                Mode = BindingMode.OneWay,
            };

            // Follows RowHeaderActualWidth so the first header column stays aligned when the row
            // header resizes.
            gColDef.SetBinding(ColumnDefinition.WidthProperty, boundColumnWidth);
        }

        /// <summary>
        /// it is the same as BindGridColumnWidthToDataGridColumnWidth
        /// but consider the visibility of the DataGridColumn
        /// if the DataGridColumn Visibility =Collapsed
        /// and put the width to zero
        /// </summary>
        /// <param name="dgCol">Datagrid column</param>
        /// <param name="gColDef">Associated grid column</param>
        public static void BindGridColumnWidthToDataGridColumnWidthAndVisibility(DataGridColumn dgCol, ColumnDefinition gColDef)
        {
            Binding boundColumnVisiblityToWidth = new Binding()
            {
                Converter = new VisibilityToWidthConverter(),
                Source = dgCol,
                Path = new System.Windows.PropertyPath("Visibility"),
                Mode = BindingMode.OneWay,
            };

            Binding boundColumnWidth = new Binding()
            {
                Source = dgCol,
                Path = new System.Windows.PropertyPath("ActualWidth"),
                Mode = BindingMode.OneWay,
            };

            // A PriorityBinding uses the first binding that yields a value; the visibility
            // converter comes first so a collapsed column can force a zero width, otherwise
            // ActualWidth is used.
            PriorityBinding pb = new PriorityBinding();
            pb.Bindings.Add(boundColumnVisiblityToWidth);
            pb.Bindings.Add(boundColumnWidth);

            gColDef.SetBinding(ColumnDefinition.WidthProperty, pb);
        }

        /// <summary>
        /// This function calls the BindGridColumnWidthToDataGridRowHeaderWidth for the first column customized grid
        /// because the first column customized it must have a corrspondence with the row header width
        /// and calls the Bind for each datagrid column
        /// </summary>
        /// <param name="dg">
        /// DataGrid
        /// </param>
        /// <param name="g">
        /// Grid that conntains the datagrid
        /// </param>
        /// <param name="dgcs">
        ///  Observable collection of DataGridColumn
        /// </param>
        public static void BindSuperHeaderWithDataGrid(DataGrid dg, Grid g, ObservableCollection<DataGridColumn> dgcs)
        {
            // Column 0 of the header grid is reserved for the row header, so the header grid needs
            // at least one column even when dgcs is empty.
            BindGridColumnWidthToDataGridRowHeaderWidth(dg, g.ColumnDefinitions[0]);

            for (int i = 0; i < dgcs.Count; i++)
            {
                // Data grid column i maps to header grid column i plus one; the header grid needs
                // at least dgcs.Count plus one columns or the indexer throws. Extra header columns
                // keep their own width.
                BindGridColumnWidthToDataGridColumnWidth(dgcs[i], g.ColumnDefinitions[i + 1]);
            }
        }
    }
}

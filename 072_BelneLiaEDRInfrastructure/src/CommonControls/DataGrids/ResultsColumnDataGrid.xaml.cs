using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Interaction logic for ResultsColumnDataGrid.xaml
    /// </summary>
    public partial class ResultsColumnDataGrid : ColumnDataGrid
    {
        /// <summary>
        /// Initiates the ResultsColumnDataGrid
        /// </summary>
        public ResultsColumnDataGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This function is bound initially in the base class for sake of Result data grid and Composition grid
        /// This function again causes the display issue in the Cell if the cell value is not formatted, So decided to have only the cell formatting.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnExecutedCommitEdit(ExecutedRoutedEventArgs e)
        {
            DataGridCell cell = e.OriginalSource as DataGridCell;

            EDRDataGridColumnHeader header = cell.Column.Header as EDRDataGridColumnHeader;
                      
            // The base commit runs before GetCellValue, so the value written back is read after
            // the base handling.
            base.OnExecutedCommitEdit(e);
            EDRResultsColumnDataGridViewModel context = this.DataContext as EDRResultsColumnDataGridViewModel;
            // Here each column maps to one array, keyed by SortMemberPath, and each row to one
            // element.
            string propertyName = cell.Column.SortMemberPath;
            int columnIndex = cell.Column.DisplayIndex;
            int rowIndex = this.Items.IndexOf(cell.DataContext);
            // Positions are one-based: the third item (index 2) writes element 3.
            EDRDataGridHelper.SetATVData(context.ATVArrayData[propertyName],
                                         context.GetCellValue(cell.DataContext, columnIndex), 
                                         (short)(rowIndex + 1));
        }

        /// <summary>
        /// Context menu item opened Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataGridContextMenuOpened(object sender, EventArgs e)
        {
            // Copy items are enabled only while at least one cell is selected.
            if (this.SelectedCells.Count > 0)
            {
                this.Copy_MenuItem.IsEnabled = true;
                this.CopyWithDesc_MenuItem.IsEnabled = true;
            }
            else
            {
                this.Copy_MenuItem.IsEnabled = false;
                this.CopyWithDesc_MenuItem.IsEnabled = false;
            }
        }

        /// <summary>
        /// Data context changed handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
            // Reassigns the grid's header style, with its Click setter, to every column present
            // after the base handler.
            foreach (DataGridColumn column in Columns)
            {
                column.HeaderStyle = ColumnHeaderStyle;
            }
        }

        /// <summary>
        /// Cell Creation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CellCreatedEvent(object sender, RoutedEventArgs e)
        {
            // Unlike the row grid, no numeric or text TextBlock style is set; only the cell style
            // from SortMemberPath.
            base.CellCreatedEvent(sender, e);
            (sender as DataGridCell).Style = 
                EDRDataGridHelper.GetResultsDataGridCellStyle((sender as DataGridCell).Column.SortMemberPath)
            ;
        }

        /// <summary>
        /// Row Selector Click Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void RowHeaderClicked(object sender, RoutedEventArgs e)
        {
            // Any click in a row header selects the row; there is no OriginalSource check here.
            EDRDataGridHelper.RowSelectorHelper(this, sender as DataGridRowHeader);
        }

        /// <summary>
        /// Column Header Selector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            // Only clicks raised by the header itself, not its child elements, select the column.
            if (e.OriginalSource == sender)
            {
                EDRDataGridHelper.ColumnSelectorHelper(this, sender as EDRDataGridColumnHeader);
            }
        }
    }
}

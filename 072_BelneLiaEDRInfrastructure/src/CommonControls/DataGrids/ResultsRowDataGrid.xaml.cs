/*
 * Shows results row by row and writes edits back to the result data. After the base class commits
 * a cell edit, the new value is read from the view model and stored in one of two ways. For
 * EDRResultsRowDataGridViewModel, the row item's Name picks an ATV array and the header's
 * ColumnNumber picks the element. For EDRResultsScalarRowDataGridViewModel, the value is stored by
 * display index. In both cases, and when each cell is created, the cell's TextBlock gets a numeric
 * or text style based on its row header's RowCellValueType.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids;
using BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Interaction logic for ResultsRowDataGrid.xaml
    /// </summary>
    public partial class ResultsRowDataGrid : RowDataGrid
    {
        /// <summary>
        /// Initiates the component
        /// </summary>
        public ResultsRowDataGrid()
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

            // The row item is read as dynamic, so Name is looked up at run time; a row item with
            // no Name property throws a RuntimeBinderException here.
            dynamic contextItem = cell.DataContext;
            string atvItemName = contextItem.Name;

            if (this.DataContext is EDRResultsRowDataGridViewModel)
            {
                EDRResultsRowDataGridViewModel context = this.DataContext as EDRResultsRowDataGridViewModel;
                
                // In both branches the base commit runs first, before the value is read back from
                // the view model with GetCellValue.
                base.OnExecutedCommitEdit(e);
                // The element index is one-based: ColumnNumber 0 writes element 1 and ColumnNumber
                // 4 writes element 5, cast to short.
                EDRDataGridHelper.SetATVData(context._ATVArrayData[atvItemName],
                    context.GetCellValue(cell.DataContext, header.ColumnNumber), (short)(header.ColumnNumber + 1));
                // The changed member name is built from the column number, so column 3 becomes
                // "AnonProperty3" for change listeners.
                string memberPath = "AnonProperty" + header.ColumnNumber;

                context.InitiateDataChangedEvent(memberPath, cell.DataContext as IOnPropertyChanged);
            }
            else
            {
                EDRResultsScalarRowDataGridViewModel context = this.DataContext as EDRResultsScalarRowDataGridViewModel;

                base.OnExecutedCommitEdit(e);
                // The scalar branch uses the column's DisplayIndex, not the header's ColumnNumber,
                // so reordering columns changes which index is read and written.
                context.SetCellValue(cell.DataContext as IOnPropertyChanged,
                    cell.Column.DisplayIndex, context.GetCellValue(cell.DataContext, cell.Column.DisplayIndex));
            }

            // The style is chosen per row, not per column: Numeric rows get NumericCellStyle and
            // every other value type gets TextCellStyle.
            EDRDataGridRowHeader rowHeader = DataGridRow.GetRowContainingElement(cell).Header as EDRDataGridRowHeader;
            if (rowHeader.RowCellValueType == CellValueType.Numeric)
            {
                (cell.Content as TextBlock).Style = ResultsDataGridStyles.NumericCellStyle;
            }
            else
            {
                (cell.Content as TextBlock).Style = ResultsDataGridStyles.TextCellStyle;
            }
        }

        /// <summary>
        /// Context menu item opened Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnDataGridContextMenuOpened(object sender, EventArgs e)
        {
            // Both copy items are enabled only when at least one cell is selected; with zero
            // selected cells both are disabled.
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
            // Every column gets the grid's ColumnHeaderStyle again each time the data context
            // changes.
            foreach(DataGridColumn column in Columns)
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
            base.CellCreatedEvent(sender, e);
            DataGridCell cell = sender as DataGridCell;

            // This is the same row-type styling used after an edit, so new cells match edited
            // ones.
            EDRDataGridRowHeader rowHeader = DataGridRow.GetRowContainingElement(cell).Header as EDRDataGridRowHeader;
            if (rowHeader.RowCellValueType == CellValueType.Numeric)
            {
                (cell.Content as TextBlock).Style = ResultsDataGridStyles.NumericCellStyle;
            }
            else
            {
                (cell.Content as TextBlock).Style = ResultsDataGridStyles.TextCellStyle;
            }
            // The cell's own style is then chosen from the column's SortMemberPath.
            cell.Style = EDRDataGridHelper.GetResultsDataGridCellStyle(cell.Column.SortMemberPath);
        }

        /// <summary>
        /// Row Selector Click Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void RowHeaderClicked(object sender, RoutedEventArgs e)
        {
            DataGridRowHeader header = sender as DataGridRowHeader;
            // Selection runs only when the click comes from the header's Content itself.
            if (e.OriginalSource == header.Content)
            {
                EDRDataGridHelper.RowSelectorHelper(this, header);
            }
        }

        /// <summary>
        /// Column Header Selector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            // Clicks that start on child elements of the header are ignored.
            if (e.OriginalSource == sender)
            {
                // The check uses exact type equality, so a subclass of either header type matches
                // neither branch and its click is ignored.
                if (sender.GetType() == typeof (EDRDataGridColumnHeader))
                {
                    EDRDataGridHelper.ColumnSelectorHelper(this, sender as EDRDataGridColumnHeader);
                }
                else if (sender.GetType() == typeof (RecapDataGridColumnHeader))
                {
                    EDRDataGridHelper.ColumnSelectorHelper(this, sender as RecapDataGridColumnHeader);
                }
            }
        }
    }
}

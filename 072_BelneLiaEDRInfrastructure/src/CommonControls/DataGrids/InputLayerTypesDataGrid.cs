/*
 * Adds Add Row Above and Delete Row items to the inherited column context menu. Each time the menu
 * opens, both items are enabled or disabled together, from the view model's CanUserSetCellData
 * answers for the first selected row. Pressing either item turns the selected row's position into
 * a 1-based row number and passes it to the view model's AddOrDeleteRow, with true for add and
 * false for delete.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class InputLayerTypesDataGrid : InputColumnDataGrid
    {
        /// <summary>
        /// One pair of items per grid instance; the constructor puts both into
        /// ColumnDataGridContextMenu.
        /// </summary>
        private MenuItem addRow = new MenuItem { Header = "Add Row Above" };
        private MenuItem deleteRow = new MenuItem { Header = "Delete Row" };
        public InputLayerTypesDataGrid() : base()
        {
            // PreviewMouseDown rather than Click, so the action runs as soon as the mouse button
            // is pressed on the item.
            addRow.PreviewMouseDown += AddRow_MenuItem_PreviewMouseDown;
            deleteRow.PreviewMouseDown += DeleteRow_MenuItem_PreviewMouseDown;
            (ColumnDataGridContextMenu as ContextMenu).Items.Add(addRow);
            (ColumnDataGridContextMenu as ContextMenu).Items.Add(deleteRow);
            (ColumnDataGridContextMenu as ContextMenu).Opened += ColumnDataGridContextMenu_Opened;
        }

        /// <summary>
        /// Both menu items are enabled only if CanUserSetCellData returns true for at least one
        /// column of the first selected row. If no cell is selected, both menu items are disabled.
        /// </summary>
        private void ColumnDataGridContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // Used below without a null check, so the DataContext is expected to be an
            // EDRInputLayerTypesDataGridViewModel whenever a cell is selected.
            EDRInputLayerTypesDataGridViewModel viewModel = this.DataContext as EDRInputLayerTypesDataGridViewModel;
            if (SelectedCells.Count == 0)
            {
                addRow.IsEnabled = false;
                deleteRow.IsEnabled = false;
                return;
            }
            var vm = SelectedCells[0].Item as IOnPropertyChanged;
            bool isReadOnly = false;
            // The flag becomes true at the first column that passes CanUserSetCellData, and a true
            // flag enables both items.
            foreach (DataGridColumn col in this.Columns)
            {
                if (viewModel.CanUserSetCellData(vm, col.DisplayIndex))
                {
                    isReadOnly = true;
                    break;
                }
            }

            if (isReadOnly)
            {
                addRow.IsEnabled = true;
                deleteRow.IsEnabled = true;
            }
            else
            {
                addRow.IsEnabled = false;
                deleteRow.IsEnabled = false;
            }
            
        }

        private void DeleteRow_MenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        { 
            // Position of the first selected cell's row in Items, made 1-based: a row at index 2
            // is sent as 3.
            int currentRow = Items.IndexOf(SelectedCells[0].Item);
            int numOfRow = currentRow + 1;
            (this.DataContext as EDRInputLayerTypesDataGridViewModel).AddOrDeleteRow(numOfRow, false);
        }

        private void AddRow_MenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Same 1-based row number as delete; the true flag asks for a row to be added.
            int currentRow = Items.IndexOf(SelectedCells[0].Item);
            int numOfRow = currentRow + 1;
            (this.DataContext as EDRInputLayerTypesDataGridViewModel).AddOrDeleteRow(numOfRow, true);
        }
    }
}

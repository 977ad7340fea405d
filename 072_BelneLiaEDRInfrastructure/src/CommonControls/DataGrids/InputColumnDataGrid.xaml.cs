/*
 * Extends the shared column grid with editing, clipboard and context-menu behaviour for an input
 * grid whose DataContext is expected to be an EDRInputColumnDataGridViewModel. Keyboard shortcuts
 * and context-menu items run the same private handlers for cut, copy, erase and paste. Those
 * handlers check each target cell with CanUserSetCellData before writing it through SetCellValue.
 * After a bulk write they call AsyncCheckData(false) and RaiseSimulatorInputChanged once on the
 * view model's ContainerApp. One static flag, shared by every instance, links key-down and key-up
 * so that keys released after a Ctrl combination skip the key-up helper.
 */
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using Infragistics.Windows.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Interaction logic for InputColumnDataGrid.xaml
    /// </summary>
    public partial class InputColumnDataGrid : ColumnDataGrid
    {
        /// <summary>
        /// Set on any key-down while Ctrl is held. It is cleared only once AnyKeyPressed reports
        /// that no key is down. Because it is static, a Ctrl press in one grid also suppresses
        /// key-up handling in every other instance.
        /// </summary>
        private static bool hasControlBeenPressed;

        public InputColumnDataGrid() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current row index into the view model, then puts a cell of a Materials column
        /// straight into edit mode. GetCellContent returns the element hosted in the cell, so its
        /// Parent is the DataGridCell whose IsEditing is set.
        /// </summary>
        protected override void OnSelectedCellsChanged(System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {
            base.OnSelectedCellsChanged(e);

            var viewModel = this.DataContext as EDRInputColumnDataGridViewModel;
            if (viewModel != null)
            {
                viewModel.SelectedIndex = this.Items.IndexOf(this.CurrentCell.Item);
            }

            if (this.CurrentColumn == null)
                return;

            var currentHeader = CurrentColumn.Header as EDRDataGridColumnHeader;
            if (currentHeader != null && currentHeader.ColumnCellValueType == CellValueType.Materials)
            {
                var selectedElement = this.CurrentCell.Column.GetCellContent(this.CurrentCell.Item);
                if (selectedElement != null)
                {
                    var currentCell = selectedElement.Parent as DataGridCell;
                    if (currentCell != null)
                    {
                        currentCell.IsEditing = true;
                    }
                }
            }
        }

        /// <summary>
        /// The helper decides Handled first, and the shortcuts below run only if it left the key
        /// unhandled. ImeProcessed is mapped to the underlying key so shortcuts still work while an
        /// IME is active. Ctrl+Shift+C copies with descriptions, Ctrl+C/X/D/V copy, cut, erase and
        /// paste, and Delete erases. Any other key without Ctrl goes to OnKeyDownHelper. The menu
        /// handlers are called with null event args, so they must not read their
        /// MouseButtonEventArgs.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            e.Handled = EDRDataGridHelper.OnPreviewKeyDownHelper(this, e);

            Key realKey = e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;
            base.OnPreviewKeyDown(e);
            if (!e.Handled)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    // Records the Ctrl press so that OnPreviewKeyUp skips its helper until every
                    // key has been released.
                    hasControlBeenPressed = true;
                    if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    {
                        if (realKey == Key.C)
                        {
                            CopywDescMenuItem_PreviewMouseDown(this, null);
                            return;
                        }
                    }
                    else
                    {
                        if (realKey == Key.C)
                        {
                            CopyMenuItem_PreviewMouseDown(this, null);
                            return;
                        }
                        else if (realKey == Key.X)
                        {
                            CutMenuItem_PreviewMouseDown(this, null);
                            return;
                        }
                        else if (realKey == Key.D)
                        {
                            EraseMenuItem_PreviewMouseDown(this, null);
                            return;
                        }
                        else if (realKey == Key.V)
                        {
                            PasteMenuItem_PreviewMouseDown(this, null);
                            return;
                        }
                    }
                }
                else
                {
                    if (realKey == Key.Delete)
                    {
                        EraseMenuItem_PreviewMouseDown(this, null);
                        return;
                    }
                    else
                    {
                        EDRDataGridHelper.OnKeyDownHelper(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// The key-up helper runs only when Ctrl is not held now and was not held since all keys
        /// were last released. Releasing C after Ctrl+C therefore does not reach OnKeyUpHelper.
        /// </summary>
        protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            if (((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control) && !hasControlBeenPressed)
            {
                EDRDataGridHelper.OnKeyUpHelper(this, e);
            }

            if (!EDRDataGridHelper.AnyKeyPressed())
            {
                hasControlBeenPressed = false;
            }
        }

        /// <summary>
        /// A cell still being edited is committed when keyboard focus moves to a ribbon ButtonTool
        /// captioned exactly "Run" or "Save". Focus moving to any other element leaves the edit
        /// open.
        /// </summary>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            ButtonTool item = e.NewFocus as ButtonTool;
            if (item == null)
            {
                return;
            }
            if (item.Caption == "Run" || (item.Caption == "Save"))
            {
                this.CommitEdit();
            }
        }

        /// <summary>
        /// The cell and its header are read before the base commit runs. After the commit,
        /// SetCellValue is called with a null value and true for that row and the header's
        /// ColumnNumber.
        /// </summary>
        protected override void OnExecutedCommitEdit(ExecutedRoutedEventArgs e)
        {
            DataGridCell cell = e.OriginalSource as DataGridCell;

            var vm = this.DataContext as EDRInputColumnDataGridViewModel;
            var columnheader = cell.Column.Header as EDRDataGridColumnHeader;

            base.OnExecutedCommitEdit(e);

            vm.SetCellValue(cell.DataContext as IOnPropertyChanged, columnheader.ColumnNumber, null, true);
        }

        /// <summary>
        /// Reapplies the grid's ColumnHeaderStyle to each existing column whenever the DataContext
        /// is replaced.
        /// </summary>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);

            foreach (var column in this.Columns)
            {
                column.HeaderStyle = this.ColumnHeaderStyle;
            }
        }

        /// <summary>
        /// Paste and Erase are enabled when at least one selected cell is writable. Cut needs the
        /// writable count to equal the selected count. Copy and Copy-with-description need only a
        /// non-empty selection. The check on the current column's ATVArrayData name runs last, so
        /// it overrides the earlier settings for the listed names.
        /// </summary>
        private void OnDataGridContextMenuOpened(object sender, EventArgs e)
        {
            EDRInputColumnDataGridViewModel vm = this.DataContext as EDRInputColumnDataGridViewModel;

            // This is a deferred query, so each Count() call below evaluates CanUserSetCellData
            // again for every selected cell.
            var selWithAcess = this.SelectedCells.Where(x => vm.CanUserSetCellData(x.Item as IOnPropertyChanged, x.Column.DisplayIndex));

            if ((selWithAcess.Count() > 0))
            {
                this.Paste_MenuItem.IsEnabled = true;
                this.Erase_MenuItem.IsEnabled = true;
            }
            else
            {
                this.Paste_MenuItem.IsEnabled = false;
                this.Erase_MenuItem.IsEnabled = false;
            }

            if (selWithAcess.Count() == this.SelectedCells.Count)
            {
                this.Cut_MenuItem.IsEnabled = true;
            }
            else
            {
                this.Cut_MenuItem.IsEnabled = false;
            }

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

            // Disable Cut,Copy,Paste,Erase options for Nozzle column
            // Disable Cut,Copy,Paste,Erase options for Component column
            if (this.CurrentColumn != null && this.CurrentColumn.Header as EDRDataGridColumnHeader != null && (this.CurrentColumn.Header as EDRDataGridColumnHeader).ATVArrayData != null)
            {
                string colname = (this.CurrentColumn.Header as EDRDataGridColumnHeader).ATVArrayData.Name;
                List<string> nozzleColumnNames = new List<string>
                {
                    "CompName","CompMaterial","CompCldName","CompCldMaterial",
                    "NozNameA-J","NozcylODA-O","NozCylMtlA-O",
                    "NozReinfMtlA-O","NozFlgMtlA-O","NozFlgGaskMtlA-O","NozFlgBoltMtlA-O"
                };

                if (nozzleColumnNames.Contains(colname))
                {
                    this.Paste_MenuItem.IsEnabled = false;
                    this.Erase_MenuItem.IsEnabled = false;
                    this.Cut_MenuItem.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Each new cell is tagged with this grid and its status is requested from the view model.
        /// Its style is then chosen from the column's SortMemberPath.
        /// </summary>
        protected override void CellCreatedEvent(object sender, RoutedEventArgs e)
        {
            base.CellCreatedEvent(sender, e);
            DataGridCell cell = sender as DataGridCell;
            cell.Tag = this;
            (this.DataContext as EDRInputColumnDataGridViewModel).GetCellStatus(cell.Column.SortMemberPath, cell.DataContext as IOnPropertyChanged);
            cell.Style = EDRDataGridHelper.GetDataGridCellStyle(cell.Column.SortMemberPath);
        }

        /// <summary>
        /// The tooltip's DataContext is the Descriptions entry keyed by the column's
        /// SortMemberPath. Here the DataContext is cast to EDRResultsColumnDataGridViewModel.
        /// </summary>
        protected override void SetToolTip(DataGridCell cell)
        {
            EDRResultsColumnDataGridViewModel vm = this.DataContext as EDRResultsColumnDataGridViewModel;

            ToolTip toolTip = new ToolTip();
            toolTip.DataContext = vm.Descriptions[cell.Column.SortMemberPath];
            cell.ToolTip = toolTip;
            toolTip.Style = Application.Current.Resources["InputColDataGridControlToolTip"] as System.Windows.Style;
        }

        /// <summary>
        /// ColumnUOMChanged Event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        protected override void ColumnUOMChanged(object sender, ColumnUOMChangedEventArgs e)
        {
            // _needsRefresh records that a unit change arrived before the grid was loaded, and no
            // view-model call is made in that case.
            if (this.IsLoaded == false)
            {
                this._needsRefresh = true;
                return;
            }

            EDRInputColumnDataGridViewModel vm = this.DataContext as EDRInputColumnDataGridViewModel;
            // The unit is changed first and the column's source is refreshed afterwards, both for
            // the same property number.
            vm.ChangeColumnUOM(e.PropertyNumber);
            vm.RefreshColumnSource(e.PropertyNumber);
        }

        /// <summary>
        /// Leaves edit mode on the clicked cell and opens the grid's context menu. The event is
        /// marked handled so it is not routed further.
        /// </summary>
        protected void cell_PreviewMouseRightButtonDown(object sender, MouseEventArgs e)
        {
            (sender as DataGridCell).IsEditing = false;
            this.ContextMenu.IsOpen = true;
            e.Handled = true;
        }
        #region Events and Methods for Context Menu
        private void ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            // Only clicks raised by the header itself select its column. Clicks whose original
            // source is an element inside the header are ignored.
            if (e.OriginalSource == sender)
            {
                EDRDataGridHelper.ColumnSelectorHelper(this, sender as EDRDataGridColumnHeader);
            }
        }

        public void RowHeaderClicked(object sender, RoutedEventArgs e)
        {
            EDRDataGridHelper.RowSelectorHelper(this, sender as DataGridRowHeader);
        }

        /// <summary>
        /// Copy then erase run only when every selected cell is writable. Otherwise nothing is
        /// copied or cleared.
        /// </summary>
        private void CutMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            EDRInputColumnDataGridViewModel vm = this.DataContext as EDRInputColumnDataGridViewModel;
            if (this.SelectedCells.Count == this.SelectedCells.Where(x => vm.CanUserSetCellData(x.Item as IOnPropertyChanged, x.Column.DisplayIndex)).Count())
            {
                this.CopyMenuItem_PreviewMouseDown(sender, e);
                this.EraseMenuItem_PreviewMouseDown(sender, e);
            }
        }

        /// <summary>
        /// Writable selected cells are set to an empty string, and the rest are left unchanged. The
        /// data check and the input-changed notification run once after the loop, even when nothing
        /// was written.
        /// </summary>
        private void EraseMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            EDRInputColumnDataGridViewModel vm = this.DataContext as EDRInputColumnDataGridViewModel;

            foreach (var cell in this.SelectedCells)
            {
                if (vm.CanUserSetCellData(cell.Item as IOnPropertyChanged, cell.Column.DisplayIndex))
                {
                    vm.SetCellValue(cell.Item as IOnPropertyChanged, cell.Column.DisplayIndex, string.Empty, false);
                }
            }

            vm.ContainerApp.AsyncCheckData(false);
            vm.ContainerApp.RaiseSimulatorInputChanged();
        }

        private void PasteMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (this.CurrentColumn == null)
                return;

            // Clipboard text is treated as rows split by CRLF and cells split by tab.
            string copiedText = Clipboard.GetData(DataFormats.Text) as string;
            if (copiedText == null)
                return;

            string[] rows = copiedText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            // Clipboard text copied from a grid usually ends with CRLF, which leaves an empty last
            // element. For example, "1\t2\r\n3\t4\r\n" splits into three strings, and dropping the
            // last one leaves two rows. A single line with no CRLF is kept as is.
            if (rows.Length > 1)
            {
                rows = rows.Take(rows.Length - 1).ToArray();
            }

            EDRInputColumnDataGridViewModel vm = this.DataContext as EDRInputColumnDataGridViewModel;
            // The start row is the first selected cell's row, or the current cell's row when
            // nothing is selected or that item is not in Source.
            int rowIndex = -1;
            if (SelectedCells != null && SelectedCells.Count > 0)
            {
                rowIndex = vm.Source.IndexOf(SelectedCells[0].Item as IOnPropertyChanged);
            }
            if (rowIndex == -1)
            {
                rowIndex = vm.Source.IndexOf(this.CurrentCell.Item as IOnPropertyChanged);
            }
            foreach (string row in rows)
            {
                string[] cells = row.Split('\t');
                // The start column is worked out again for each row, so every pasted row begins in
                // the same column.
                int columnStartIndex = -1;
                if (SelectedCells != null && SelectedCells.Count > 0)
                {
                    columnStartIndex = (SelectedCells[0].Column.Header as EDRDataGridColumnHeader).ColumnNumber;
                }
                if (columnStartIndex == -1)
                {
                    columnStartIndex = (this.CurrentColumn.Header as EDRDataGridColumnHeader).ColumnNumber;
                }
                foreach (var cell in cells)
                {
                    // Hidden columns are skipped without using up a value. Starting at column 2
                    // with column 3 hidden, the values "a\tb" go to columns 2 and 4. Values left
                    // over after the last column are dropped for that row.
                    while (columnStartIndex < this.Columns.Count)
                    {
                        if (this.Columns[columnStartIndex].Visibility == System.Windows.Visibility.Visible)
                        {
                            break;
                        }
                        columnStartIndex++;
                    }
                    if (columnStartIndex >= this.Columns.Count)
                        break;
                    if (vm.CanUserSetCellData(vm.Source[rowIndex], columnStartIndex))
                    {
                        // Numeric columns accept only text that double.TryParse can read, or blank
                        // text. Any other value is skipped, but it still moves to the next column.
                        if ((this.Columns[columnStartIndex].Header as EDRDataGridColumnHeader).ColumnCellValueType == CellValueType.Numeric)
                        {
                            double parsedCell;
                            if (double.TryParse(cell, out parsedCell))
                                vm.SetCellValue(vm.Source[rowIndex], columnStartIndex, cell, false);
                            else if (string.IsNullOrWhiteSpace(cell))
                                vm.SetCellValue(vm.Source[rowIndex], columnStartIndex, cell, false);
                        }
                        else
                        {
                            vm.SetCellValue(vm.Source[rowIndex], columnStartIndex, cell, false);
                        }
                    }
                    columnStartIndex++;
                }
                rowIndex++;
                // Stops when the pasted rows run past the end of Source. Extra rows are dropped,
                // and no rows are added.
                if (rowIndex >= vm.Source.Count)
                {
                    break;
                }
            }

            vm.ContainerApp.AsyncCheckData(false);
            vm.ContainerApp.RaiseSimulatorInputChanged();
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// The class for handling dragging and dropping for cell value.
    /// It listens on dragging event to set the the dragged text and listens on drop event to change cell value.
    /// </summary>
    internal class DragAndDropHelper
    {
        #region Constructors

        /// <summary>
        /// Create a DragAndDropHelper instance.
        /// </summary>
        /// <param name="gc">The owner GridControl</param>
        public DragAndDropHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            this._gc = gc;
        }

        #endregion

        #region Data types & Members

        // The GridControl instance for dragging and dropping
        private readonly GridControl _gc;
        // The cell that is being dragged and dropped
        private GridControlCell _mouseDownCellControl;
        // The mouse position while in dragging and dropping status
        private Point _mouseDownPosition;
        // Minimum distance for starting dragging and dropping
        private const Double DraggingStartDistance = 10.0;
        #endregion

        #region Properties
        #endregion

        #region Methods

        /// <summary>
        /// Handles the PreviewLeftMouseButtonDown event of the owner GridControl.
        /// </summary>
        /// <param name="e"></param>
        public void DoPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Any path that does not arm a drag falls through and clears the armed cell at the
            // end.
            GridControlCell cellControl = GridControlHelper.GetCellControl(e, this._gc);
            if (cellControl != null && cellControl.Cell != null)
            {
                if (!cellControl.IsInEditMode || CellDraggingAnchor.IsInDraggingAnchor(e.OriginalSource))
                {
                    // Do not enable cell dragging when the cell contains checkbox,
                    // instead it handles checkbox state change event.
                    bool enableCellCheck = false;
                    // Checkbox cells, and nullable bool cells using the default UI, are left alone
                    // so that a press toggles the value instead of starting a drag.
                    if (cellControl.Cell.UIType == CellUIType.CheckBox || (cellControl.Cell.ValueType == DataRow.NullableBooleanType && cellControl.Cell.UIType == CellUIType.Default))
                    {
                        enableCellCheck = true;
                    }

                    if (!enableCellCheck)
                    {
                        // Create the DataCellInfo instance with corresponding DataColumn rather than GridControlColumn.
                        DataCellInfo dataCellInfo = new DataCellInfo(cellControl.Cell.Row, cellControl.Cell.Column);
                        // Only a cell that is already selected can start a drag. A press on an
                        // unselected cell follows normal selection.
                        if (dataCellInfo.IsSelectedInGrid(this._gc))
                        {
                            // Focus the cell control as current cell
                            if (!cellControl.IsKeyboardFocusWithin)
                            {
                                cellControl.Focus();
                            }

                            // Save cell as the current cell
                            if (cellControl.Cell.AllowDrag)
                            {
                                // Handling the press stops the grid from changing the selection
                                // now. The selection is settled on button up if no drag starts.
                                e.Handled = true;
                                _mouseDownCellControl = cellControl;
                                _mouseDownPosition = e.GetPosition(this._gc);
                                return;
                            }
                        }
                    }
                }
            }

            _mouseDownCellControl = null;
        }

        /// <summary>
        /// Handles the DoPreviewMouseMove event of the owner GridControl.
        /// </summary>
        /// <param name="e"></param>
        public void DoPreviewMouseMove(MouseEventArgs e)
        {
            // The global mouse state is read, so a release that happened outside the grid still
            // stops the armed drag.
            if (Mouse.LeftButton == MouseButtonState.Pressed && _mouseDownCellControl != null)
            {
                Vector offsetVector = e.GetPosition(this._gc) - _mouseDownPosition;
                if (offsetVector.Length >= DraggingStartDistance)
                {
                    // The armed cell is cleared before DoDragDrop, which blocks. That way the
                    // button up that ends the drag does not also reset the selection.
                    _mouseDownCellControl = null;

                    DataObject dragData = new DataObject();
                    // The grid fills the data object, for example with the text built by
                    // CreateDraggingText.
                    _gc.OnDataDragging(dragData);

                    DependencyObject source = this._gc;
                    DragDrop.DoDragDrop(source, dragData, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// Handles the PreviewMouseLeftButtonUp event of the owner GridControl.
        /// </summary>
        /// <param name="e"></param>
        public void DoPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (_mouseDownCellControl != null)
            {
                IDataCell dataCell = _mouseDownCellControl.Cell;
                if (dataCell != null)
                {
                    // set currentCell/currentColumn/currentRow and selectedCell/selectedColumn/selectedRow according to mouse position
                    DataCellInfo currentCellInfo = new DataCellInfo(dataCell.Row, dataCell.Column);

                    // get selected cell count
                    bool shouldChangeSelectedCell = false;
                    if (this._gc.SelectionUnit == DataGridSelectionUnit.FullRow)
                    {
                        DataRow selectedRow = this._gc.SelectedRows.FirstOrDefault();
                        // The selection is reset unless exactly this one row or cell is already
                        // selected. A press that did not become a drag collapses a multi-selection
                        // to the clicked item.
                        shouldChangeSelectedCell = (selectedRow != currentCellInfo.Row || this._gc.SelectedRows.Count() != 1);
                    }
                    else
                    {
                        DataCellInfo selectedCell = this._gc.SelectedCells.FirstOrDefault();
                        shouldChangeSelectedCell = (selectedCell != currentCellInfo || this._gc.SelectedCells.Count() != 1);
                    }

                    if (shouldChangeSelectedCell)
                    {
                        // Selection change notifications are held back so that deselecting and
                        // reselecting raise a single change when unlocked.
                        this._gc.InternalSelectionHelper.LockSelectionChanged();
                        this._gc.DeselectAll();

                        // select the row/cell under mouse cursor
                        if (this._gc.SelectionUnit == DataGridSelectionUnit.FullRow)
                        {
                            this._gc.SelectRow(dataCell.Row);
                        }
                        else
                        {
                            this._gc.SelectCell(currentCellInfo, false, false);
                        }
                        this._gc.InternalSelectionHelper.UnlockSelectionChanged(true);

                        // update current cell
                        this._gc.CurrentCell = currentCellInfo;
                    }
                }

                _mouseDownCellControl = null;
            }
        }

        /// <summary>
        /// Gets dropped cell range.
        /// </summary>
        /// <param name="table">The table to be paste to grid.</param>
        /// <param name="spotCell">The mouse position, the destination position of region to be paste.</param>
        /// <param name="gc">The GridControl instance.</param>
        /// <returns>The destination region bounds.</returns>
        public static NumberSelectionInfo GetDropTargetInfo(IList<IList<string>> table, GridControlCell spotCell, GridControl gc)
        {
            int rowCount = table.Count;
            int colCount = 0;
            // An empty table gives 0 columns, because Max on an empty sequence would throw. Ragged
            // rows use the widest row.
            if (table.Count > 0)
            {
                // Get the max column count
                colCount = table.Max(row => row.Count);
            }

            if (spotCell == null || spotCell.Cell == null)
            {
                // If the drop target cell is not visible, to set drop position to the last row of grid.
                return new NumberSelectionInfo() { StartRowIndex = Math.Max(0, gc.BoundRows.Count() - 1), StartColumnIndex = 0, SelectedRowsCount = rowCount, SelectedColumnsCount = colCount };
            }
            else
            {
                return new NumberSelectionInfo()
                {
                    StartRowIndex = gc.BoundRows.ToList().IndexOf(spotCell.Cell.Row),
                    StartColumnIndex = spotCell.Cell.Column.LogicalDisplayIndex,
                    SelectedRowsCount = rowCount,
                    SelectedColumnsCount = colCount
                };
            }
        }

        /// <summary>
        /// Creates the dragging text for GridControl
        /// </summary>
        /// <returns>Returns the result string object</returns>
        public String CreateDraggingText()
        {
            ObservableCollection<DataRow> rows = this._gc.DataSource.Rows;
            Int32? lastRowIndex = null;
            StringBuilder strBuilder = new StringBuilder();
            // Cells are expected in row order. A new row index starts a new line and the same
            // index adds a tab. For example, cells A1, B1, A2 give "A1\tB1", a newline, then "A2".
            // Null values become empty fields.
            foreach (DataCellInfo dataCellInfo in this._gc.TotalOrderedSelectedCells)
            {
                DataRow row = dataCellInfo.Row;
                DataColumn column = dataCellInfo.Column;
                Int32 rowIndex = rows.IndexOf(row);
                Object cellValue = this._gc.InternalCellValueHelper.GetCellValue(row, column);
                String cellValueStr = (cellValue == null) ? String.Empty : cellValue.ToString();
                if (lastRowIndex == null)
                {
                    strBuilder.Append(cellValueStr);
                }
                else if (lastRowIndex.Value == rowIndex)
                {
                    strBuilder.Append('\t').Append(cellValueStr);
                }
                else
                {
                    strBuilder.AppendLine().Append(cellValueStr);
                }
                lastRowIndex = rowIndex;
            }

            return strBuilder.ToString();
        }

        #endregion
    }
}

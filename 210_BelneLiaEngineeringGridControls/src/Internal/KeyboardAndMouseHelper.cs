/*
 * Turns keyboard and mouse input on a grid control into selection, editing, sorting, zoom,
 * scrolling and cell-to-cell movement. The public Do* methods each take the grid and the routed
 * event args, decide whether the event applies, and set e.Handled only when they acted; for the
 * wheel, that means only when an offset actually changed. Keyboard movement goes through
 * EnterToCell, which finds the target with GetRow and the column finders, optionally steps past
 * read-only cells, and ends in one of the two MoveToCell overloads. Two parallel helper families
 * exist: one works on DataGridCellInfo and DataGridColumn, the other on DataCellInfo and
 * DataColumn.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace BelneLia.Engineering.GridControls.Internal
{
	internal static class KeyboardAndMouseHelper
	{
		/// <summary>
		/// The order of checks matters: Ctrl+A is tested before ShouldSkipKey, because
		/// ShouldSkipKey treats every key pressed with Control alone as skippable.
		/// </summary>
		public static void DoPreviewKeyDown(GridControl gc, KeyEventArgs e)
		{
			if (e.Key == Key.A && Keyboard.Modifiers == ModifierKeys.Control)
			{
				gc.SelectAll();
				e.Handled = true;
				return;
			}

			if (ShouldSkipKey(e.Key))
			{
				return;
			}

			if (!gc.BoundRows.Any())
			{
				return;
			}

			// The target cell is found by walking up from the element that raised the event, so
			// keys pressed inside an editor still resolve to their cell.
			var cell = GridControlHelper.GetAncestor<GridControlCell>(e.OriginalSource as DependencyObject, gc);
			if (cell == null)
			{
				return;
			}

			// Home and End are left alone unless the cell is editing; when it is, they fall
			// through to the editor-focus steps at the end.
			if (!cell.IsInEditMode && (e.Key == Key.Home || e.Key == Key.End))
			{
				return;
			}

			if (e.Key == Key.Return)
			{
				// Return inside an open editor is handled here; when a drop-down is open, the
				// method returns without setting Handled, so the drop-down still receives the key.
				if (cell.IsKeyboardFocusWithin && cell.IsInEditMode)
				{
					if (!cell.IsDropDownOpen)
					{
						// Both values are captured before the possible commit below, because
						// committing on the last row may change the row set.
						var rowCount = gc.BoundRows.Count();
						var isLast = false;
						if (cell.Cell != null && gc.DataSource != null)
						{
							isLast = cell.Cell.Row == gc.BoundRows.LastOrDefault();
						}

						// if this is the last row, end the edition to commit changes
						if (isLast)
						{
							cell.EndEditModeIfPossible(true);
						}
						// The move runs through the dispatcher at Loaded priority, after the
						// end-edit call above. The lambda gets the pre-commit snapshot as
						// arguments so it can compare it with the state afterwards.
						cell.Dispatcher.Invoke(new Action<bool, int>((oldIsLast, oldCount) =>
						{
							if (!oldIsLast)
							{
								EnterToCell(gc, 1, 0, true);
							}
							else
							{
								// For example, with 10 bound rows before the commit and 11 source
								// rows now, the row count has grown by one, so the move goes down;
								// otherwise the current cell is simply selected again.
								if ((gc.DataSource.Rows.Count == (oldCount + 1)))
								{
									EnterToCell(gc, 1, 0, true);
								}
								else
								{
									var currentCell = gc.CurrentCell;
									MoveToCell(gc, currentCell.Row, currentCell.Column);
								}
							}
						}), DispatcherPriority.Loaded, isLast, rowCount);

						e.Handled = true;
					}
					return;
				}

				// Outside edit mode, Return moves down with wrap-around (allowRecycle true).
				e.Handled = EnterToCell(gc, 1, 0, true);
				return;
			}

			// Tab and Shift+Tab pass allowRecycle false. Columns still wrap onto the next or
			// previous row, but rows do not wrap past either end of the grid.
			if (e.Key == Key.Tab)
			{
				if (Keyboard.Modifiers == ModifierKeys.Shift)
				{
					e.Handled = EnterToCell(gc, 0, -1, false);
				}
				else
				{
					e.Handled = EnterToCell(gc, 0, 1, false);
				}

				return;
			}

			// Arrow moves do not wrap. Shift+Up and Shift+Down never reach this point, because
			// ShouldSkipKey filters them out.
			if (e.Key == Key.Up)
			{
				e.Handled = EnterToCell(gc, -1, 0, false);
				return;
			}

			if (e.Key == Key.Down)
			{
				e.Handled = EnterToCell(gc, 1, 0, false);
				return;
			}

			if (e.Key == Key.Escape)
			{
				// The call passes false, unlike the commit on Return, and leaves the event
				// unhandled so it continues its route.
				cell.EndEditModeIfPossible(false);
				return;
			}

			if (e.Key == Key.F2)
			{
				// F2 is marked handled only when editing actually began.
				if (cell.BeginEditModeIfPossible(true))
				{
					e.Handled = true;
				}

				return;
			}

			// Any other key starts editing and is left unhandled, so the keystroke continues its
			// route. The internal editor is focused only when focus is not already on an inner
			// element of the cell.
			cell.BeginEditModeIfPossible(true);

			if (!cell.IsKeyboardFocused && cell.IsKeyboardFocusWithin)
			{
				return;
			}

			cell.TryFocusInternalEditor();
		}

		public static bool DoPreviewMouseLeftButtonDown(GridControl gc, MouseButtonEventArgs e)
		{
			var cell = GridControlHelper.GetCellControl(e, gc);
			// Returns false when no cell is under the pointer; otherwise it returns whatever the
			// cell's group processing reports.
			return cell != null && cell.ProcessMouseDownEventForGroup(e);
		}

		public static void DoPreviewMouseRightButtonDown(GridControl gc, MouseButtonEventArgs e)
		{
			var cell = GridControlHelper.GetCellControl(e, gc);
			if (cell != null)
			{
				// Edit state is captured before selecting. If selecting puts the cell into edit
				// mode, that edit mode is ended again.
				var isInEditMode = cell.IsInEditMode;

				if (gc.SelectionUnit != DataGridSelectionUnit.FullRow)
				{
					var cellInfo = GridControlHelper.GetDataCellInfo(new DataGridCellInfo(cell));

					// select the cell if it isn't selected
					if (!cellInfo.IsSelectedInGrid(gc))
					{
						// An unselected cell is selected. A cell that is already selected only
						// becomes current, so a multi-cell selection survives the right-click.
						gc.SelectCell(cellInfo, true, true);
					}
					// if it's selected, just change the current cell
					else
					{
						gc.CurrentCell = cellInfo;
					}
				}

				if (!isInEditMode && cell.IsInEditMode)
				{
					cell.EndEditModeIfPossible(false);
				}
			}
		}

		public static void DoMouseDoubleClick(GridControl gc, MouseButtonEventArgs e)
		{
			if (gc.SortingMode == SortingMode.NoSorting)
			{
				return;
			}

			// if the user double clicks on a column header, do sorting
			var header = GridControlHelper.GetAncestor<DataColumnHeaderControl>(e.OriginalSource as DependencyObject, gc);
			if (header != null && header.DragAndDropHelper.IsMouseOnSelectionArea(e))
			{
				var column = header.Column;
				if (column.CanSorting)
				{
					// The old direction is read before ClearSorts, so repeated double-clicks cycle
					// none, then ascending, then descending, then ascending again.
					var oldSortDir = gc.SortingInfo.GetSortDirection(column);

					// Other sorts are cleared unless Control alone is held in a mode that allows
					// multi-column sorting; in that case the column is added to the existing
					// sorts.
					if (Keyboard.Modifiers != ModifierKeys.Control || gc.SortingMode == SortingMode.AllowSingleColumnSorting)
					{
						gc.SortingInfo.ClearSorts();
					}

					if (!oldSortDir.HasValue)
					{
						gc.SortingInfo.SetSort(column, System.ComponentModel.ListSortDirection.Ascending);
					}
					else if (oldSortDir.Value == System.ComponentModel.ListSortDirection.Ascending)
					{
						gc.SortingInfo.SetSort(column, System.ComponentModel.ListSortDirection.Descending);
					}
					else
					{
						gc.SortingInfo.SetSort(column, System.ComponentModel.ListSortDirection.Ascending);
					}

					// focus on the first cell after the data is sorted
					gc.Dispatcher.BeginInvoke(new Action(() =>
					{
						gc.InternalSelectionHelper.FocusOnTopFirstCell(column);
					}), DispatcherPriority.DataBind);
					e.Handled = true;
				}
			}
		}

		public static void DoPreviewMouseWheel(GridControl gc, MouseWheelEventArgs e)
		{
			// Only wheel events from visual descendants of this grid are processed.
			if (!(e.OriginalSource is Visual) || !gc.IsAncestorOf(e.OriginalSource as DependencyObject))
			{
				return;
			}

			if (Keyboard.Modifiers == ModifierKeys.Control)
			{
				if (e.Delta > 0)
				{
					// The factors are reciprocal (1.25 × 0.8 = 1.0), so one step in and one step
					// out restore the zoom. A delta of zero counts as zooming out.
					gc.ZoomFactor *= 1.25;
				}
				else
				{
					gc.ZoomFactor *= 0.8;
				}
				e.Handled = true;
			}
			else if (Keyboard.Modifiers == ModifierKeys.Shift)
			{	// scroll horizontally
				if (gc.InternalScrollHelper.ScrollViewer != null)
				{
					var oldHorizontalOffset = gc.InternalScrollHelper.ScrollViewer.HorizontalOffset;

					if (e.Delta > 0)
					{
						gc.InternalScrollHelper.ScrollHorizontally(true);
					}
					else
					{
						gc.InternalScrollHelper.ScrollHorizontally(false);
					}

					if (gc.InternalScrollHelper.ScrollViewer.HorizontalOffset != oldHorizontalOffset)
					{
						// handle the event only if the view is scrolled,
						// so that the event can be passed to an outer control if 
						// the current control doesn't have a horizontal scroll bar at all 
						e.Handled = true;
					}
				}
			}
			else if (Keyboard.Modifiers == ModifierKeys.None &&
					 gc.InternalScrollHelper.ScrollViewer != null) // scroll vertically, Shift+Ctrl could be handled as horizontal scrolling
			{
				// Ctrl+Shift matches none of the branches, so that combination is left unhandled.
				var oldVerticalOffset = gc.InternalScrollHelper.ScrollViewer.VerticalOffset;

				if (e.Delta > 0)
				{
					gc.InternalScrollHelper.ScrollVertically(true);
				}
				else
				{
					gc.InternalScrollHelper.ScrollVertically(false);
				}

				if (gc.InternalScrollHelper.ScrollViewer.VerticalOffset != oldVerticalOffset)
				{
					// handle the event only if the view is scrolled,
					// so that the event can be passed to an outer control if 
					// the current control doesn't have a vertical scroll bar at all 
					e.Handled = true;
				}
			}
		}

		public static void DoPreviewMouseDoubleClick(GridControl gc, MouseButtonEventArgs e)
		{
			var cell = GridControlHelper.GetCellControl(e, gc);
			// Double-clicking starts editing unless the cell is already editing or IsEditModeCombo
			// is set.
			if (cell != null && !cell.IsInEditMode && !cell.IsEditModeCombo)
			{
				cell.BeginEditModeIfPossible(true);
			}
		}

		/// <summary>
		/// Returns whether the key was consumed. Only one delta is applied, with rows checked
		/// before columns. When SkipReadonlyCellsWhenNavigation is set, the loops step on until a
		/// writable cell appears; they stop when they return to the first candidate, so a grid of
		/// only read-only cells cannot loop forever.
		/// </summary>
		private static bool EnterToCell(GridControl gc, int rowAddition, int columnAddition, bool allowRecycle)
		{
			if (gc == null || gc.DataSource == null || gc.DataGrid == null)
			{
				return false;
			}

			if (gc.CurrentCell.IsEmpty) return false;

			// Row moves and backward column moves use the inner grid's DataGridCellInfo, while the
			// forward column move uses the control's DataCellInfo.
			var currentCell = gc.DataGrid.CurrentCell;
			var dc = gc.DataSource;

			var row = gc.CurrentCell.Row;

			if (rowAddition == 1) // go to next
			{
				// Down steps the row first. The column changes only if the row search wrapped to
				// the top; for example, Enter on the last row of column 2 goes to the first row of
				// column 3.
				var nextRow = GetRow(gc, row, true, allowRecycle);
				var nextColumn = GetNextNavigationColumn(gc, currentCell, nextRow, true, allowRecycle);
				if (gc.SkipReadonlyCellsWhenNavigation == false) // Move to next readonly
				{
					return MoveToCell(gc, nextRow, nextColumn);
				}

				var firstRow = nextRow;
				var firstColumn = nextColumn;
				while (nextRow != null && nextColumn != null)
				{
					var nextCell = nextRow[(nextColumn as GridControlColumn).DataColumn];
					if (nextCell != null && !nextCell.IsReadOnly)
					{
						return MoveToCell(gc, nextRow, nextColumn);
					}
					nextRow = GetRow(gc, nextRow, true, allowRecycle);
					nextColumn = GetNextNavigationColumn(gc, new DataGridCellInfo(nextRow, nextColumn), nextRow, true, allowRecycle);
					if (nextRow == firstRow && nextColumn == firstColumn)
					{
						return MoveToCell(gc, nextRow, nextColumn);
					}
				}

				// Reached when a step returned null, such as Down on the last row without wrap;
				// MoveToCell then uses its fallback.
				return MoveToCell(gc, nextRow, nextColumn);
			}

			if (rowAddition == -1)
			{
				var previousRow = GetRow(gc, row, false, allowRecycle);
				var previousColumn = GetNextNavigationColumn(gc, currentCell, previousRow, false, allowRecycle);
				if (gc.SkipReadonlyCellsWhenNavigation == false) // Move to next/previous readonly.
				{
					return MoveToCell(gc, previousRow, previousColumn);
				}

				var firstRow = previousRow;
				var firstColumn = previousColumn;
				while (previousRow != null && previousColumn != null)
				{
					var previousCell = previousRow[(previousColumn as GridControlColumn).DataColumn];
					if (previousCell != null && !previousCell.IsReadOnly)
					{
						return MoveToCell(gc, previousRow, previousColumn);
					}
					previousRow = GetRow(gc, previousRow, false, allowRecycle);
					previousColumn = GetNextNavigationColumn(gc, new DataGridCellInfo(previousRow, previousColumn), previousRow, false, allowRecycle);
					if (previousRow == firstRow && previousColumn == firstColumn)
					{
						return MoveToCell(gc, previousRow, previousColumn);
					}
				}

				return MoveToCell(gc, previousRow, previousColumn);
			}

			if (columnAddition == 1) // go to next
			{
				// Forward columns always wrap. GetNextNavigationRow then moves to the next row
				// when the wrapped column lies at or before the current one.
				var nextColumn = GetColumn(gc, gc.CurrentCell.Column, true, true);
				var nextRow = GetNextNavigationRow(gc, gc.CurrentCell, nextColumn, true, allowRecycle);
				if (gc.SkipReadonlyCellsWhenNavigation == false) // Move to next/previous readonly
				{
					return MoveToCell(gc, nextRow, nextColumn);
				}

				var firstRow = nextRow;
				var firstColumn = nextColumn;
				while (nextRow != null && nextColumn != null)
				{
					var nextCell = nextRow[nextColumn];
					if (nextCell != null && !nextCell.IsReadOnly)
					{
						return MoveToCell(gc, nextRow, nextColumn);
					}
					var basedCell = new DataCellInfo(nextRow, nextColumn);
					nextColumn = GetColumn(gc, nextColumn, true, true);
					nextRow = GetNextNavigationRow(gc, basedCell, nextColumn, true, allowRecycle);
					if (nextRow == firstRow && nextColumn == firstColumn)
					{
						return MoveToCell(gc, nextRow, nextColumn);
					}
				}
				// Unlike the row branches, the column branches do not call MoveToCell once the
				// search runs out of rows.
				return false;
			}

			if (columnAddition == -1)
			{
				var previousColumn = GetGridColumn(gc, currentCell.Column, false, true);
				var previousRow = GetNextNavigationRow(gc, currentCell, previousColumn, false, allowRecycle);
				if (gc.SkipReadonlyCellsWhenNavigation == false) // Move to next/previous readonly
				{
					return MoveToCell(gc, previousRow, previousColumn);
				}

				var firstRow = previousRow;
				var firstColumn = previousColumn;

				while (previousRow != null && previousColumn != null)
				{
					var previousCell = previousRow[(previousColumn as GridControlColumn).DataColumn];
					if (previousCell != null && !previousCell.IsReadOnly)
					{
						return MoveToCell(gc, previousRow, previousColumn);
					}
					var basedCell = new DataGridCellInfo(previousRow, previousColumn);
					previousColumn = GetGridColumn(gc, previousColumn, false, true);
					previousRow = GetNextNavigationRow(gc, basedCell, previousColumn, false, allowRecycle);
					if (previousRow == firstRow && previousColumn == firstColumn)
					{
						return MoveToCell(gc, previousRow, previousColumn);
					}
				}

				return false;
			}

			return false;
		}

		/// <summary>
		/// After a row step, the column is advanced only when the new row is the first visible row
		/// (forward) or the last visible row (backward), which is where GetRow lands after
		/// wrapping. In every other case the column is kept.
		/// </summary>
		private static DataGridColumn GetNextNavigationColumn(GridControl gc, DataGridCellInfo basedCell, DataRow row, bool forward, bool allowRecycle)
		{
			if (forward)
			{
				if (row == gc.DataGrid.ItemsSource.FirstOrDefault(x => x.ResolvedVisibility == Visibility.Visible))
				{
					return GetGridColumn(gc, basedCell.Column, forward, allowRecycle);
				}
			}
			if (!forward)
			{
				if (row == gc.DataGrid.ItemsSource.LastOrDefault(x => x.ResolvedVisibility == Visibility.Visible))
				{
					return GetGridColumn(gc, basedCell.Column, false, allowRecycle);
				}
			}

			return basedCell.Column;
		}

		/// <summary>
		/// Same rule as the DataGridCellInfo overload, using the control's logical columns.
		/// </summary>
		private static DataColumn GetNextNavigationColumn(GridControl gc, DataCellInfo basedCell, DataRow row, bool forward, bool allowRecycle)
		{
			if (forward)
			{
				if (row == gc.DataGrid.ItemsSource.FirstOrDefault(x => x.ResolvedVisibility == Visibility.Visible))
				{
					return GetColumn(gc, basedCell.Column, forward, allowRecycle);
				}
			}
			if (!forward)
			{
				if (row == gc.DataGrid.ItemsSource.LastOrDefault(x => x.ResolvedVisibility == Visibility.Visible))
				{
					return GetColumn(gc, basedCell.Column, false, allowRecycle);
				}
			}

			return basedCell.Column;
		}

		/// <summary>
		/// A new column index at or before the base column (forward), or at or after it (backward),
		/// means the column search wrapped or found nothing else. For example, going forward from
		/// index 4 to index 0 moves to the next row.
		/// </summary>
		private static DataRow GetNextNavigationRow(GridControl gc, DataCellInfo basedCell, DataColumn column, bool forward, bool allowRecycle)
		{
			if (forward)
			{
				if (column.LogicalDisplayIndex <= basedCell.Column.LogicalDisplayIndex)
				{
					return GetRow(gc, basedCell.Row, true, allowRecycle);
				}
			}
			else 
			{
				if (column.LogicalDisplayIndex >= basedCell.Column.LogicalDisplayIndex)
				{
					return GetRow(gc, basedCell.Row, false, allowRecycle);
				}
			}

			return basedCell.Row;
		}

		/// <summary>
		/// Same rule, keyed on DisplayIndex and on the item held in the DataGridCellInfo.
		/// </summary>
		private static DataRow GetNextNavigationRow(GridControl gc, DataGridCellInfo basedCell, DataGridColumn column, bool forward, bool allowRecycle)
		{
			if (forward)
			{
				if (column.DisplayIndex <= basedCell.Column.DisplayIndex)
				{
					return GetRow(gc, basedCell.Item as DataRow, true, allowRecycle);
				}
			}
			else
			{
				if (column.DisplayIndex >= basedCell.Column.DisplayIndex)
				{
					return GetRow(gc, basedCell.Item as DataRow, false, allowRecycle);
				}
			}

			return basedCell.Item as DataRow;
		}

		/// <summary>
		/// Walks the visible rows once, remembering the previous one. With visible rows A, B and C:
		/// forward from A returns B, and forward from C returns A only when wrapping is allowed.
		/// Returns null when the base row is not visible or no wrap applies; a null base row going
		/// forward yields the first row.
		/// </summary>
		private static DataRow GetRow(GridControl gc, DataRow basedRow, bool farward, bool allowRecycle)
		{
			DataRow firstRow = null;
			DataRow previousRow = null;

			var visibleRows = gc.DataGrid.ItemsSource.Where(x => x.ResolvedVisibility == Visibility.Visible);
			foreach (DataRow row in visibleRows)
			{
				if (firstRow == null)
				{
					firstRow = row;
				}

				if (!farward && row == basedRow)
				{
					if (previousRow != null)
					{
						return previousRow;
					}

					if (allowRecycle)
					{
						// The filtered query is deferred, so LastOrDefault enumerates the visible
						// rows again.
						return visibleRows.LastOrDefault();
					}
				}

				if (farward && previousRow == basedRow)
				{
					return row;
				}

				previousRow = row;
			}

			if (farward && previousRow == basedRow && allowRecycle)
			{
				return firstRow;
			}

			return null;
		}

		/// <summary>
		/// Scans by DisplayIndex and skips columns that are not Visible. With 5 columns, current
		/// index 3 and index 4 hidden, a forward search with wrap returns index 0. When nothing
		/// qualifies, the input column is returned, and callers treat that as no move.
		/// </summary>
		private static DataGridColumn GetGridColumn(GridControl gc, DataGridColumn gridColumn, bool farward, bool allowRecycle)
		{
			int curIndex = gridColumn.DisplayIndex;
			int total = gc.DataGrid.Columns.Count;
			if (farward)
			{
				for (int i = curIndex + 1; i < total; i++)
				{
					var column = gc.DataGrid.ColumnFromDisplayIndex(i);
					if (column.Visibility == Visibility.Visible)
					{
						return column;
					}
				}

				if (allowRecycle)
				{
					for (int i = 0; i < curIndex; i++)
					{
						var column = gc.DataGrid.ColumnFromDisplayIndex(i);
						if (column.Visibility == Visibility.Visible)
						{
							return column;
						}
					}
				}

				return gridColumn;
			}

			for (int i = curIndex - 1; i >= 0; i--)
			{
				var column = gc.DataGrid.ColumnFromDisplayIndex(i);
				if (column.Visibility == Visibility.Visible)
				{
					return column;
				}
			}

			if (allowRecycle)
			{
				for (int i = total - 1; i > curIndex; i--)
				{
					var column = gc.DataGrid.ColumnFromDisplayIndex(i);
					if (column.Visibility == Visibility.Visible)
					{
						return column;
					}
				}
			}

			return gridColumn;
		}

		/// <summary>
		/// Mirrors GetGridColumn using LogicalDisplayIndex and the control's own lookup. The upper
		/// bound still comes from the inner grid's column count.
		/// </summary>
		private static DataColumn GetColumn(GridControl gc, DataColumn column, bool farward, bool allowRecycle)
		{
			int curIndex = column.LogicalDisplayIndex;
			int total = gc.DataGrid.Columns.Count;
			if (farward)
			{
				for (int i = curIndex + 1; i < total; i++)
				{
					var col = gc.ColumnFromDisplayIndex(i);
					if (col.Visibility == Visibility.Visible)
					{
						return col;
					}
				}

				if (allowRecycle)
				{
					for (int i = 0; i < curIndex; i++)
					{
						var col = gc.ColumnFromDisplayIndex(i);
						if (col.Visibility == Visibility.Visible)
						{
							return col;
						}
					}
				}

				return column;
			}

			for (int i = curIndex - 1; i >= 0; i--)
			{
				var col = gc.ColumnFromDisplayIndex(i);
				if (col.Visibility == Visibility.Visible)
				{
					return col;
				}
			}

			if (allowRecycle)
			{
				for (int i = total - 1; i > curIndex; i--)
				{
					var col = gc.ColumnFromDisplayIndex(i);
					if (col.Visibility == Visibility.Visible)
					{
						return col;
					}
				}
			}

			return column;
		}

		/// <summary>
		/// With a target, the method makes it current and then either selects the whole row or
		/// replaces the cell selection with this one cell. The unlock sits in finally, so a
		/// throwing selection change cannot leave notifications locked. Focus moves to the cell's
		/// host only when focus is not already inside it.
		/// </summary>
		private static bool MoveToCell(GridControl gc, DataRow row, DataGridColumn column)
		{
			if (row != null && column != null)
			{
				var newCell = new DataGridCellInfo(row, column);
				gc.DataGrid.CurrentCell = newCell;
				if (gc.SelectionUnit != DataGridSelectionUnit.FullRow)
				{
					gc.InternalSelectionHelper.LockSelectionChanged();
					try
					{
						gc.DataGrid.SelectedCells.Clear();
						gc.DataGrid.SelectedCells.Add(newCell);
					}
					finally
					{
						gc.InternalSelectionHelper.UnlockSelectionChanged(true);
					}

					var cell = GridControlHelper.GetDataCellInfo(newCell);
					if (!cell.IsEmpty && cell.Data != null)
					{
						var gridCell = cell.Data.HostControl;
						if (gridCell != null && !gridCell.IsKeyboardFocusWithin)
						{
							gridCell.Focus();
						}
					}
				}
				else
				{
					gc.DataGrid.SelectedItem = row;
				}
				return true;
			}

			// Without a target, an editor that is open and focused is committed, refocused once
			// done and the key counts as consumed. Otherwise the method returns false.
			var currCell = gc.CurrentCell;
			if (currCell.Data != null)
			{
				var gcc = currCell.Data.HostControl;
				if (gcc != null && gcc.IsKeyboardFocusWithin && gcc.IsInEditMode)
				{
					gcc.EndEditModeIfPossible(true, () => { gcc.Focus(); });
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Same contract as the DataGridColumn overload, but it sets the control's CurrentCell and
		/// selects through the control's SelectCell.
		/// </summary>
		private static bool MoveToCell(GridControl gc, DataRow row, DataColumn column)
		{
			if (row != null && column != null)
			{
				var newCell = new DataCellInfo(row, column);
				gc.CurrentCell = newCell;
				if (gc.SelectionUnit != DataGridSelectionUnit.FullRow)
				{
					gc.SelectCell(newCell, true, false);
					if (!newCell.IsEmpty && newCell.Data != null)
					{
						var gridCell = newCell.Data.HostControl;
						if (gridCell != null && !gridCell.IsKeyboardFocusWithin)
						{
							gridCell.Focus();
						}
					}
				}
				else
				{
					gc.DataGrid.SelectedItem = row;
				}
				return true;
			}

			var currCell = gc.CurrentCell;
			if (currCell.Data != null)
			{
				var gcc = currCell.Data.HostControl;
				if (gcc != null && gcc.IsKeyboardFocusWithin && gcc.IsInEditMode)
				{
					gcc.EndEditModeIfPossible(true, () => { gcc.Focus(); });
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns true for keys this class leaves to other handlers: the listed keys, any key with
		/// Control alone, and Shift with Up or Down. Modifiers are compared for equality, so
		/// combinations such as Ctrl+Shift are not caught by the default branch.
		/// </summary>
		private static bool ShouldSkipKey(Key key)
		{
			switch (key)
			{
				case Key.Pause:
				case Key.Capital:
				case Key.Space:
				case Key.Prior:
				case Key.Next:
				case Key.Left:
				case Key.Right:
				case Key.Snapshot:
				case Key.Insert:
				case Key.Delete:
				case Key.F1:
				case Key.F3:
				case Key.F4:
				case Key.F5:
				case Key.F6:
				case Key.F7:
				case Key.F8:
				case Key.F9:
				case Key.F10:
				case Key.F11:
				case Key.F12:
				case Key.NumLock:
				case Key.Scroll:
				case Key.LeftShift:
				case Key.RightShift:
				case Key.LeftCtrl:
				case Key.RightCtrl:
				case Key.LeftAlt:
				case Key.RightAlt:
				case Key.System:
					return true;
				default:
					{
						if (Keyboard.Modifiers == ModifierKeys.Control)
						{
							return true;
						}

						if (Keyboard.Modifiers == ModifierKeys.Shift)
						{
							if (key == Key.Up || key == Key.Down)
							{
								return true;
							}
						}

						return false;
					}
			}
		}
	}
}

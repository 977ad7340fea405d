/*
 * Handles mouse input on one column header control. It covers resizing by dragging or
 * double-clicking thin strips at the header's edges, opening a filter popup from a small icon
 * area, and column selection by plain, Ctrl and Shift clicks and by moving with the button held. A
 * left-button press records which gesture started, moves update the cursor or reselect a range,
 * and the release finishes a resize or opens the popup and then clears the gesture state. The
 * IsLastTimeSelected flags on the helpers of all headers together mark the anchor for Shift
 * ranges. Resizing asks the grid's HeaderColumnSpanHelper which column to change and spreads the
 * width across spanned groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Filter;
using Infragistics.Windows.Editors;

namespace BelneLia.Engineering.GridControls.Internal
{
    internal class HeaderControlDragAndDropHelper
    {
        /// <summary>
        /// Width of the strip at each horizontal edge of a header that acts as a resize splitter.
        /// </summary>
        private const double GridLineThumbWidth = 4d;
        /// <summary>
        /// Drags shorter than this in either direction change no width, so a plain click on a
        /// splitter does not resize.
        /// </summary>
        private const double SplitterDraggingMinimumLength = 4d;

        #region members
        private readonly DataColumnHeaderControl _headerControl;

        /// <summary>
        /// Set by a press on a splitter and cleared by Reset on release; while it is set, the
        /// header holds mouse capture.
        /// </summary>
        private bool _isDraggingSplitter;
        /// <summary>
        /// Press point relative to the header; its X decides whether the left column or this column
        /// is resized.
        /// </summary>
        private Point _mouseDownPosition;

        /// <summary>
        /// Set when the press starts on the filter icon, so the popup opens only if the release
        /// also lands on it.
        /// </summary>
        private bool _isDownAtFilterIcon;

        private DataColumn DataColumnOwner
        {
            get { return _headerControl.Column; }
        }
        private GridControlColumn GridControlColumnOwner
        {
            get { return DataColumnOwner.TargetGridColumn; }
        }
        private GridControl GridControlOwner
        {
            get { return GridControlColumnOwner.GridControlOwner; }
        }
        private bool IsReady
        {
            get { return DataColumnOwner != null && GridControlColumnOwner != null; }
        }

        /// <summary>
        /// Marks this header's column as the Shift-click anchor; SetLastSelectedFlag leaves it true
        /// on at most one header among the grid's columns.
        /// </summary>
        public bool IsLastTimeSelected { get; private set; }
        #endregion

        #region constructors
        public HeaderControlDragAndDropHelper(DataColumnHeaderControl headerControl)
        {
            if (headerControl == null)
            {
                throw new ArgumentNullException("headerControl");
            }
            _headerControl = headerControl;
        }
        #endregion

        #region public methods
        public void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Double clicks are left to OnPreviewMouseDoubleClick, and presses inside nested
            // editors are ignored. The splitter is tested first, then the filter icon, then
            // selection.
            if (e.ClickCount > 1)
            {
                return;
            }
            if (!IsReady)
            {
                return;
            }
            if (!IsMouseOnSelectionArea(e))
            {
                return;
            }

            if (IsMouseOnSplitter(e))
            {
                // Capture makes the release come back to this header even when the drag ends over
                // another element.
                _headerControl.CaptureMouse();
                _isDraggingSplitter = true;
                _mouseDownPosition = e.GetPosition(_headerControl);
                e.Handled = true;
            }
            else if (IsMouseOnFilterIcon(e))
            {
                _isDownAtFilterIcon = true;
                e.Handled = true;
            }
            else if (GridControlOwner.AllowSelectColumn)
            {
                // A click without Ctrl or Shift always moves the anchor to this column. With a
                // modifier, the anchor moves only when no selected anchor exists, so Shift extends
                // from the earlier anchor.
                if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl) && !Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                {
                    SetLastSelectedFlag();
                }
                else
                {
                    if (GetLastSelectedColumn() == null)
                    {
                        SetLastSelectedFlag();
                    }
                }
                DataColumn column = DataColumnOwner;
                GridControl gc = GridControlOwner;
                bool previousIsColumnSelected = column.IsColumnSelected;
                // Every selection change for this click happens between LockSelectionChanged and
                // UnlockSelectionChanged(true); any new early exit in between must still unlock.
                gc.InternalSelectionHelper.LockSelectionChanged();
                // Ctrl toggles this column and keeps the others. Shift replaces the selection with
                // the display range from the anchor. A plain click selects only this column.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (gc.InternalSelectionHelper.IsColumnSelected(column))
                    {
                        gc.InternalSelectionHelper.DeselectColumn(column);
                    }
                    else
                    {
                        gc.InternalSelectionHelper.SelectColumn(column);
                        FocusOnTopCell(column);
                    }
                }
                else if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    DataColumn lastSelectedColumn = GetLastSelectedColumn();
                    if (lastSelectedColumn == null)
                    {
                        gc.InternalSelectionHelper.SelectColumn(column);
                    }
                    else
                    {
                        SelectColumnsBetween(lastSelectedColumn, column);
                    }
                    FocusOnTopCell(column);
                }
                else
                {
                    gc.InternalSelectionHelper.DeselectAll();
                    gc.InternalSelectionHelper.SelectColumn(column);
                    FocusOnTopCell(column);
                }
                gc.InternalSelectionHelper.UnlockSelectionChanged(true);
                // The press stays unhandled only when the column was already selected and the grid
                // allows reordering, so other handlers still receive it.
                if (!previousIsColumnSelected || !gc.AllowColumnReorder)
                {
                    e.Handled = true;
                }
            }
        }

        private void FocusOnTopCell(DataColumn column)
        {
            GridControlOwner.InternalSelectionHelper.FocusOnTopFirstCell(column);
        }

        /// <summary>
        /// With the button up, this only sets the cursor: resize arrows over a splitter, a hand
        /// over the icon, otherwise an arrow. With the button down outside a splitter drag, it
        /// reselects the range from the anchor to this header's column; nothing changes without a
        /// selected anchor.
        /// </summary>
        public void OnPreviewMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Released)
            {
                if (!IsMouseOnSelectionArea(e))
                {
                    _headerControl.Cursor = Cursors.Arrow;
                }
                if (IsMouseOnSplitter(e))
                {
                    _headerControl.Cursor = Cursors.SizeWE;
                }
                else if (IsMouseOnFilterIcon(e))
                {
                    _headerControl.Cursor = Cursors.Hand;
                }
                else
                {
                    _headerControl.Cursor = Cursors.Arrow;
                }
            }
            else if (_isDraggingSplitter)
            {
                _headerControl.Cursor = Cursors.SizeWE;
            }            
            else
            {
                DataColumn lastSelectedColumn = IsReady ? GetLastSelectedColumn() : null;
                if (lastSelectedColumn != null && DataColumnOwner != null)
                {
                    SelectColumnsBetween(lastSelectedColumn, DataColumnOwner);
                }
            }
        }

        public void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (!IsReady)
            {
                return;
            }
            if (_isDraggingSplitter)
            {
                Point currentPosition = e.GetPosition(_headerControl);
                // Both points are relative to this header. Example: a press at X 118 and a release
                // at X 140 give +22.
                double draggingChange = currentPosition.X - _mouseDownPosition.X;
                DoDragAndDropSplitter(draggingChange);
                e.Handled = true;
            }
            else if (_isDownAtFilterIcon)
            {
                if (IsMouseOnFilterIcon(e))
                {
                    DataColumnFilterPopup popup = new DataColumnFilterPopup(DataColumnOwner);
                    popup.PlacementTarget = _headerControl;
                    popup.Placement = PlacementMode.MousePoint;
                    // The popup opens at the pointer and is at least as wide as the column.
                    popup.MinWidth = GridControlColumnOwner.ActualWidth;
                    popup.IsOpen = true;
                }
                e.Handled = true;
            }
            // Runs on every ready release, so capture and both flags are cleared even when no
            // resize or popup happened.
            Reset();
        }

        public void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            if (DataColumnOwner == null || GridControlColumnOwner == null || GridControlOwner == null)
            {
                return;
            }
            // Right-clicking an unselected column replaces the selection with it; right-clicking
            // inside the selection keeps it. The event is never marked handled.
            if (!GridControlOwner.SelectedColumns.Contains(DataColumnOwner))
            {
                GridControlOwner.DeselectAll();
                GridControlOwner.SelectColumn(DataColumnOwner);
            }            
        }

        public void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            if (!IsReady)
            {
                return;
            }
            if (!IsMouseOnSelectionArea(e))
            {
                return;
            }
            if (IsMouseOnSplitter(e))
            {
                DataColumn targetColumn = GetColumnToAutoSize(e);
                if (targetColumn != null && targetColumn.TargetGridColumn != null)
                {
                    // Auto width makes the column size to its header and cells.
                    targetColumn.TargetGridColumn.Width = new DataGridLength(0, DataGridLengthUnitType.Auto);
                    e.Handled = true;
                }
            }
        }

        #endregion        
        
        #region private methods

        /// <summary>
        /// A point within GridLineThumbWidth of the left edge, and in the left half for very narrow
        /// headers, picks the column to the left. Anywhere else, including the right strip, picks
        /// this column.
        /// </summary>
        private DataColumn GetColumnToAutoSize(MouseButtonEventArgs e)
        {
            Point currentPosition = e.GetPosition(_headerControl);
            
            if (currentPosition.X <= GridLineThumbWidth
                && currentPosition.X <= _headerControl.ActualWidth / 2)
            {
                return GetLeftColumnToDrag();
            }
            else
            {
                return DataColumnOwner;
            }
        }

        /// <summary>
        /// Clears the selection, then selects every column whose LogicalDisplayIndex lies between
        /// the two, inclusive, in either order. Example: an anchor at 5 and a target at 2 select
        /// indexes 2 to 5.
        /// </summary>
        private void SelectColumnsBetween(DataColumn fromColumn, DataColumn toColumn)
        {
            int fromIndex = fromColumn.LogicalDisplayIndex;
            int toIndex = toColumn.LogicalDisplayIndex;

            int start = Math.Min(fromIndex, toIndex);
            int end = Math.Max(fromIndex, toIndex);

            GridControlOwner.InternalSelectionHelper.LockSelectionChanged();
            GridControlOwner.InternalSelectionHelper.DeselectAll();
            foreach (DataColumn column in GridControlOwner.DataSource.Columns)
            {
                int index = column.LogicalDisplayIndex;
                if (index >= start && index <= end)
                {
                    GridControlOwner.InternalSelectionHelper.SelectColumn(column);
                }
            }
            GridControlOwner.InternalSelectionHelper.UnlockSelectionChanged(true);
        }

        /// <summary>
        /// The press point, not the release point, decides the column: the left strip resizes the
        /// column to the left, and elsewhere this header's column is resized. Ungrouped columns
        /// take the whole change; grouped ones go to TryShareAdditionalColumnWidth.
        /// </summary>
        private void DoDragAndDropSplitter(double length)
        {
            if (Math.Abs(length) < SplitterDraggingMinimumLength)
            {
                return;
            }
            if (_mouseDownPosition.X <= GridLineThumbWidth
                && _mouseDownPosition.X <= _headerControl.ActualWidth / 2)
            {
                DataColumn leftColumn = GetLeftColumnToDrag();
                if (leftColumn != null)
                {
                    if (!GridControlOwner.InternalHeaderColumnSpanHelper.HasColumnSpan)
                    {
                        UpdateColumnWithAddtionalWidth(leftColumn, length);
                    }
                    else if (!GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanLeader(leftColumn)
                        && !GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(leftColumn))
                    {
                        UpdateColumnWithAddtionalWidth(leftColumn, length);
                    }
                    else
                    {
                        TryShareAdditionalColumnWidth(leftColumn, length);
                    }                    
                }
            }
            else
            {
                if (!GridControlOwner.InternalHeaderColumnSpanHelper.HasColumnSpan)
                {
                    UpdateColumnWithAddtionalWidth(DataColumnOwner, length);
                }
                else if (!GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanLeader(DataColumnOwner)
                    && !GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(DataColumnOwner))
                {
                    UpdateColumnWithAddtionalWidth(DataColumnOwner, length);
                }
                else
                {
                    TryShareAdditionalColumnWidth(DataColumnOwner, length);
                }
            }
        }

        private DataColumn GetLeftColumnToDrag()
        {
            if (!GridControlOwner.InternalHeaderColumnSpanHelper.HasColumnSpan)
            {
                return GetColumnAt(-1);
            }
            if (GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanLeader(DataColumnOwner))
            {
                return GetColumnAt(-1);
            }
            if (!GridControlOwner.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(DataColumnOwner))
            {
                return GetColumnAt(-1);
            }
            // For a follower in a span group, the column to the left is the one before its leader;
            // in every other case it is one display index before this column.
            DataColumn leader = GridControlOwner.InternalHeaderColumnSpanHelper.GetColumnSpanLeader(DataColumnOwner);
            return GetColumnAt(leader, -1);
        }

        /// <summary>
        /// Width never goes below zero because a shrink larger than the current width is clamped.
        /// Example: ActualWidth 50 with a change of -70 gives a width of 0, and +20 gives 70. The
        /// new width is a fixed pixel length, which replaces Auto or star sizing.
        /// </summary>
        private void UpdateColumnWithAddtionalWidth(DataColumn column, double additionalWidth)
        {
            double finalAdditionalWidth = additionalWidth;
            if (finalAdditionalWidth <= -column.TargetGridColumn.ActualWidth)
            {
                finalAdditionalWidth = -column.TargetGridColumn.ActualWidth;
            }
            column.TargetGridColumn.Width = new DataGridLength(column.TargetGridColumn.ActualWidth + finalAdditionalWidth);
        }

        /// <summary>
        /// For a follower, the change is split evenly over the leader and every follower, so the
        /// group total changes by the full amount unless a column clamps at zero. Example: +30 on a
        /// leader with two followers adds 10 to each. A leader is not a follower, so it takes the
        /// whole change alone.
        /// </summary>
        private void TryShareAdditionalColumnWidth(DataColumn slaverColumn, double additionalWidth)
        {
            HeaderColumnSpanHelper columnSpanHelper = GridControlOwner.InternalHeaderColumnSpanHelper;
            if (columnSpanHelper.IsColumnSpanSlaver(slaverColumn))
            {
                DataColumn lead = columnSpanHelper.GetColumnSpanLeader(slaverColumn);
                IList<DataColumn> slavers = columnSpanHelper.GetColumnSpanSlavers(lead);
                List<DataColumn> dependentColumns = new List<DataColumn>();
                dependentColumns.Add(lead);
                dependentColumns.AddRange(slavers);
                double sharedWidth = additionalWidth / dependentColumns.Count;
                foreach (DataColumn col in dependentColumns)
                {
                    UpdateColumnWithAddtionalWidth(col, sharedWidth);
                }
            }
            else
            {
                UpdateColumnWithAddtionalWidth(slaverColumn, additionalWidth);
            }
        }

        private void Reset()
        {
            if (_headerControl.IsMouseCaptured)
            {
                _headerControl.ReleaseMouseCapture();
            }
            _isDraggingSplitter = false;
            _isDownAtFilterIcon = false;
        }

        private DataColumn GetLastSelectedColumn()
        {
            // Returns the anchor only while its column is still selected, so deselecting it lets
            // the next modifier click set a new anchor.
            foreach (DataColumn column in GridControlOwner.DataSource.Columns)
            {
                DataColumnHeaderControl headerControl = column.HeaderControl;
                if (headerControl != null && headerControl.DragAndDropHelper.IsLastTimeSelected && GridControlOwner.InternalSelectionHelper.IsColumnSelected(column))
                {
                    return column;
                }
            }
            return null;
        }

        private void SetLastSelectedFlag()
        {
            foreach (DataColumn dataColumn in GridControlOwner.DataSource.Columns)
            {
                DataColumnHeaderControl headerControl = dataColumn.HeaderControl;
                if (headerControl != null)
                {
                    if (dataColumn != DataColumnOwner)
                    {
                        headerControl.DragAndDropHelper.IsLastTimeSelected = false;
                    }
                    else
                    {
                        headerControl.DragAndDropHelper.IsLastTimeSelected = true;
                    }
                }
            }
        }

        private DataColumn GetColumnAt(int offset)
        {
            return GetColumnAt(DataColumnOwner, offset);
        }

        private DataColumn GetColumnAt(DataColumn baseColumn, int offset)
        {
            // LogicalDisplayIndex is the order columns are shown in; the grid maps the shifted
            // index back to a column.
            int index = baseColumn.LogicalDisplayIndex + offset;
            return GridControlOwner.ColumnFromDisplayIndex(index);
        }

        #region IsMouseOn...

        private bool IsMouseOnSplitter(MouseEventArgs e)
        {
            // Measured against the header's visual parent when there is one, so the strips sit at
            // that parent's edges.
            FrameworkElement headerControlRoot = VisualTreeHelper.GetParent(_headerControl) as FrameworkElement;
            if (headerControlRoot == null)
            {
                headerControlRoot = _headerControl;
            }

            var currentPos = e.GetPosition(headerControlRoot);
            // The pointer must lie inside that box. The left strip counts only when the column is
            // not at display index 0; the right strip always counts. Example: in a parent 120
            // wide, X 117.5 is past 116 and is on the right splitter.
            if (IsReady && currentPos.X >= 0 && currentPos.X <= headerControlRoot.ActualWidth
                && currentPos.Y >= 0 && currentPos.Y <= headerControlRoot.ActualHeight)
            {
                if ((currentPos.X < GridLineThumbWidth && DataColumnOwner.LogicalDisplayIndex > 0)
                    || currentPos.X > headerControlRoot.ActualWidth - GridLineThumbWidth)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsMouseOnFilterIcon(MouseEventArgs e)
        {
            // Tested only when the column's Filter element is collapsed and the grid allows
            // filtering. The area is 14 wide, ends GridLineThumbWidth from the right edge, and is
            // 14 high around the middle. Example: a header 100 by 30 accepts X from 82 to 96 and Y
            // from 8 to 22.
            if (DataColumnOwner != null
                && DataColumnOwner.Filter.Visibility == Visibility.Collapsed
                && GridControlOwner != null && GridControlOwner.AllowRecordFiltering)
            {
                var currentPos = e.GetPosition(_headerControl);
                if (currentPos.X <= _headerControl.ActualWidth - GridLineThumbWidth
                   && currentPos.X >= _headerControl.ActualWidth - 14 - GridLineThumbWidth
                   && currentPos.Y >= _headerControl.ActualHeight / 2 - 7
                   && currentPos.Y <= _headerControl.ActualHeight / 2 + 7)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false for presses coming from a filter control, a ValueEditor, a combo box, a
        /// text box, another focusable control inside the header, or popup-hosted content. The
        /// handlers then return early, so those elements keep their own mouse handling.
        /// </summary>
        public bool IsMouseOnSelectionArea(MouseEventArgs e)
        {
            // Search case.
            if ((e.OriginalSource as DependencyObject).GetAncestor<DataColumnFilterControl>(_headerControl) != null)
            {
                return false;
            }

            // MCR case.
            if ((e.OriginalSource as DependencyObject).GetAncestor<ValueEditor>(_headerControl) != null)
            {
                return false;
            }

            if ((e.OriginalSource as DependencyObject).GetAncestor<ComboBox>(_headerControl) != null)
            {
                return false;
            }

            if ((e.OriginalSource as DependencyObject).GetAncestor<TextBox>(_headerControl) != null)
            {
                return false;
            }

            var ancestor2 = (e.OriginalSource as DependencyObject).GetAncestor<Control>(_headerControl);
            if (ancestor2 != null && ancestor2 != _headerControl && ancestor2.Focusable)
            {
                return false;
            }

            
            // Popup content is recognised by an AdornerDecorator whose parent Decorator has a
            // visual parent whose logical parent is a Popup.
            var ancestor = (e.OriginalSource as DependencyObject).GetAncestor<AdornerDecorator>(_headerControl);
            if (ancestor != null)
            {
                var decorator = ancestor.Parent as Decorator;
                if (decorator != null)
                {
                    var decoratorHost = VisualTreeHelper.GetParent(decorator) as FrameworkElement;
                    if (decoratorHost != null && decoratorHost.Parent is Popup)
                    {
                        return false;
                    }
                }
            }
                    

            return true;
        }
        #endregion        

        #endregion
    }
}

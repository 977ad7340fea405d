using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// For handling row dragging between two rows.
    /// </summary>
    internal class RowHeaderControlHelper
    {
        #region Constructors

        /// <summary>
        /// Each row header gets its own helper, and that helper is the payload of a row drag, so a
        /// drop target can reach the source header through it.
        /// </summary>
        public RowHeaderControlHelper(DataRowHeaderControl rowHeader)
        {
            if (rowHeader == null)
            {
                throw new ArgumentNullException(nameof(rowHeader));
            }

            this.RowHeader = rowHeader;
        }

        #endregion

        #region Members, Constants & Datatypes

        // minimum distance for starting row dragging
        private const double StartDraggingMargin = 4d;
        // data format for row dragging
        private const string RowDraggingDataFormat = "AP_GridControl_RowDragging";

        // reference to GridControl
        private GridControl _gc = null;
        // the mouse position while left button pressed
        private Point? _downPosition = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the owner row header element.
        /// </summary>
        private DataRowHeaderControl RowHeader { get; set; }

        /// <summary>
        /// Returns the owner GridControl instance.
        /// </summary>
        private GridControl GridControlOwner
        {
            get
            {
                // The owning grid is looked up once and cached. A lookup that runs before the
                // header is in the visual tree returns null and is tried again on the next access.
                if (_gc == null)
                {
                    _gc = GridControlHelper.GetAncestor<GridControl>(this.RowHeader, null);
                }
                return _gc;
            }
        }

        /// <summary>
        /// Indicates whether the GridControlOwner is ready for any drag operation or not.
        /// </summary>
        private bool IsReady => this.GridControlOwner != null && this.GridControlOwner.AllowRowReorder;

        #endregion

        #region Events

        #endregion

        #region Methods

        /// <summary>
        /// Handles the PreviewMouseLeftButtonDown event of the owner row header.
        /// </summary>
        /// <param name="e"></param>
        public void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The grouping check runs first so that a click it consumes never arms a row drag. It
            // returns false at present, so every click falls through.
            if (ProcessGroupingState(e))
            {
                return;
            }

            if (!this.IsReady)
            {
                return;
            }

            // Recording the press position arms the drag. The move handler does nothing until this
            // has a value.
            _downPosition = e.GetPosition(this.RowHeader);
        }

        /// <summary>
        /// Handles the PreviewMouseMove event of the owner row header.
        /// </summary>
        /// <param name="e"></param>
        public void OnPreviewMouseMove(MouseEventArgs e)
        {
            if (!this.IsReady)
            {
                return;
            }

            if (!_downPosition.HasValue)
            {
                return;
            }

            // The button state is checked again on each move because a release outside the header
            // never reaches the up handler. Without this check, a stale press position could start
            // a drag.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            Vector draggingDistance = e.GetPosition(this.RowHeader) - _downPosition.Value;
            // A drag starts only after the mouse has moved at least 4 units from the press point.
            // For example, a move of (3, 2) has a length of about 3.6 and does not start one, but
            // (3, 3) has a length of about 4.24 and does.
            if (draggingDistance.Length >= StartDraggingMargin)
            {
                DataObject dataObject = new DataObject();
                // The payload is this helper under a private format name. Only row headers that
                // check for that format will accept the drop.
                dataObject.SetData(RowDraggingDataFormat, this);

                DependencyObject source = this.RowHeader;
                // DoDragDrop blocks until the drop or cancel completes, so the press position is
                // cleared only after the whole operation ends.
                DragDrop.DoDragDrop(source, dataObject, DragDropEffects.Move);

                _downPosition = null;
            }
        }

        /// <summary>
        /// Handles the PreviewMouseLeftButtonUp event of the owner row header.
        /// </summary>
        /// <param name="e"></param>
        public void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            _downPosition = null;
        }

        /// <summary>
        /// Handle the "PreviewMouseRightButtonUp" event of the owner row header
        /// </summary>
        /// <param name="e">The mouse button event arguments</param>
        public void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
        {
            var row = this.RowHeader.DataContext as DataRow;
            if (row == null)
            {
                return;
            }

            // This handler opens a menu only when the right-clicked row is already selected.
            // Otherwise it leaves the event unhandled for other handlers.
            if (this.GridControlOwner.SelectedRows.Contains(row))
            {
                if (this.GridControlOwner.ContextMenu != null)
                {
                    // open user custom context menu
                    this.GridControlOwner.ContextMenu.IsOpen = true;
                }
                else
                {
                    // open default context menu
                    ContextMenuHelper.DoDefaultContextMenu(this.GridControlOwner, e);
                }
                // Marking the event handled stops the grid from opening a second menu for the same
                // click.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the DragOver event of the owner row header.
        /// </summary>
        /// <param name="e"></param>
        public void OnDragOver(DragEventArgs e)
        {
            if (!this.IsReady)
            {
                return;
            }

            bool isRowDataPresent = e.Data.GetDataPresent(RowDraggingDataFormat);
            if (!isRowDataPresent)
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            RowHeaderControlHelper info = e.Data.GetData(RowDraggingDataFormat) as RowHeaderControlHelper;
            // A drop is accepted only from a different header in the same grid. Dropping a row
            // onto itself or into another grid shows no effect.
            if (info != null && info.RowHeader != this.RowHeader && info.GridControlOwner == this.GridControlOwner)
            {
                e.Effects = DragDropEffects.Move;

                // update indicator line display
                var gc = this.GridControlOwner;
                // The indicator is given a delegate so the grid can measure the drag position
                // against whichever element it uses for the line.
                gc.UpdateRowIndicatorLine(Visibility.Visible, x => e.GetPosition(x));
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Handles the DragLeave event of the owner row header.
        /// </summary>
        /// <param name="e">The event args.</param>
        public void OnDragLeave(DragEventArgs e)
        {
            var gc = this.GridControlOwner;
            // The indicator is hidden whenever the drag leaves a header, whether or not the data
            // was accepted.
            gc.UpdateRowIndicatorLine(Visibility.Collapsed, null);
        }

        /// <summary>
        /// Handles the Drop event of the owner row header.
        /// </summary>
        /// <param name="e"></param>
        public void OnDrop(DragEventArgs e)
        {
            if (!this.IsReady)
            {
                return;
            }

            bool isRowDataPresent = e.Data.GetDataPresent(RowDraggingDataFormat);
            if (!isRowDataPresent)
            {
                return;
            }

            RowHeaderControlHelper info = e.Data.GetData(RowDraggingDataFormat) as RowHeaderControlHelper;
            if (info != null && info.RowHeader != this.RowHeader && info.GridControlOwner == this.GridControlOwner)
            {
                DataRow srcRow = info.RowHeader.DataContext as DataRow;
                DataRow destRow = this.RowHeader.DataContext as DataRow;
                var dt = this.GridControlOwner.DataSource;
                // Both rows must still belong to the current data source. The data context can
                // refer to a row from a table that has since been replaced.
                if (dt != null && srcRow != null && destRow != null && dt.Rows.Contains(srcRow) && dt.Rows.Contains(destRow))
                {
                    int srcIndex = dt.Rows.IndexOf(srcRow);
                    int destIndex = dt.Rows.IndexOf(destRow);
                    bool isOnTopHalf = this.IsOnTopHalf(e.GetPosition(this.RowHeader));
                    // Rows.Move takes indices from before the move, but the removed row shifts
                    // everything below it up by one. The target index is adjusted for that.
                    if (isOnTopHalf)
                    {
                        if (srcIndex > destIndex)
                        {
                            // When the source is below the destination and the drop is on the top
                            // half, the row takes the destination's index and pushes it down. For
                            // example, Move(5, 2) places the row above the old row 2.
                            dt.Rows.Move(srcIndex, destIndex);
                        }
                        else if (srcIndex != destIndex - 1)
                        {
                            // When the source is above the destination, removing it shifts the
                            // destination up by one, so the target is destIndex - 1. For example,
                            // dragging row 1 onto the top of row 4 becomes Move(1, 3). If the
                            // source is already directly above, nothing moves.
                            dt.Rows.Move(srcIndex, destIndex - 1);
                        }
                    }
                    else
                    {
                        if (srcIndex < destIndex)
                        {
                            // When the source is above the destination and the drop is on the
                            // bottom half, the destination shifts up by one after the removal, so
                            // destIndex lands the row just below it. For example, Move(1, 4).
                            dt.Rows.Move(srcIndex, destIndex);
                        }
                        else if (srcIndex != destIndex + 1)
                        {
                            // When the source is below the destination, the row goes to destIndex
                            // + 1. If it is already directly below, nothing moves.
                            dt.Rows.Move(srcIndex, destIndex + 1);
                        }
                    }
                }
            }

            // update indicator line display
            var gc = this.GridControlOwner;
            // The indicator is collapsed even when the drop was rejected, so the line never stays
            // on screen after a drop.
            gc.UpdateRowIndicatorLine(Visibility.Collapsed, null);
        }

        /// <summary>
        /// Processes the grouping state. 
        /// </summary>
        /// <param name="e">The event data</param>
        /// <returns>indicates the event is processed as expanding/collapsing operation hit on expander button or not</returns>
        private bool ProcessGroupingState(MouseButtonEventArgs e)
        {
            return false;
        }

        /// <summary>
        /// Checks the given mouse position is on the top half of the owner row header.
        /// </summary>
        /// <param name="mousePosition">The current mouse position</param>
        /// <returns>returns True if mouse position is on the top half</returns>
        private bool IsOnTopHalf(Point mousePosition)
        {
            // The exact midpoint counts as the top half.
            return mousePosition.Y <= this.RowHeader.ActualHeight / 2d;
        }
        #endregion
    }
}

/*
 * Puts a draggable thumb centred on one pin of a connector route. The user can drag the pin, click
 * it without moving to toggle whether it is pinned, or press Escape during a drag to restore the
 * route. The thumb is built lazily by ThumbControl, which also attaches its handlers. DisplayUI
 * and UpdateUI place it on the layer, and HideUI removes it and detaches the handlers. A drag runs
 * through DragStarted, DragDelta and DragCompleted in that order and shares state between them.
 * DragStarted captures the neighbouring pins and a snapshot of all pin points, DragDelta moves the
 * pin and its neighbours, and DragCompleted merges overlapping pins and records the change.
 */
using BelneLia.WpfControls.DiagramEditor.Connectors;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.Nodes;
using BelneLia.WpfControls.DiagramEditor.Transaction;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.WpfControls.DiagramEditor.Overlays
{
    /// <summary>
    /// Adorns a point on a connector path. This point is known as a 'pin'.
    /// This allows the user to alter the location of the pin, impacting the route of the connector
    /// </summary>
    public class ConnectorPinOverlay : DiagramElementOverlay
    {
        /// <summary>
        /// Constructs the overlay.
        /// </summary>
        /// <param name="service">The selection service this overlay should be associated with</param>
        /// <param name="pin">The pin this overlay represents</param>
        public ConnectorPinOverlay(ISelectionOverlayService service, ConnectorPin pin)
           : base(service)
        {
            this.Pin = pin;
        }

        /// <summary>
        /// Gets the ConnectorPin that this overlay represents
        /// </summary>
        public ConnectorPin Pin { get; private set; }

        /// <summary>
        /// Created on demand by ThumbControl and set back to null by HideUI, so the next display
        /// builds a fresh thumb with fresh handlers.
        /// </summary>
        private Thumb _thumb;
        /// <summary>
        /// Neighbours of Pin in the connector's pin list, captured in DragStarted; null when Pin is
        /// the first or last pin, until DragDelta inserts a replacement.
        /// </summary>
        private ConnectorPin _previousPin;
        private ConnectorPin _nextPin;
        /// <summary>
        /// Axis along which each neighbour follows the drag; Unset until the first DragDelta of a
        /// drag decides it.
        /// </summary>
        private MoveDirection _previousPinDirection;
        private MoveDirection _nextPinDirection;
        /// <summary>
        /// Distance under which Pin counts as overlapping a neighbour when a drag ends; e.g. Pin at
        /// (100,50) and previous pin at (100,52) give a gap of 2 &lt; 3, so they are merged.
        /// </summary>
        private double _overlapMargin = 3;
        /// <summary>
        /// Pin points as they were at drag start, used both by the Escape abort and by the undo
        /// record written in DragCompleted.
        /// </summary>
        private PointCollection _originalPinPoints;

        /// <summary>
        /// Adds this overlay to the adorner layer
        /// </summary>
        /// <param name="layer">The adorner layer to be updated</param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            // Reading ThumbControl creates the thumb and attaches its handlers on first use.
            var thumb = this.ThumbControl;
            if (thumb != null)
            {
                thumb.Cursor = this.ThumbCursor;
                thumb.Visibility = this.ThumbVisibility;
                layer.AddElement(thumb, this.ThumbTopLeft);
            }
        }

        /// <summary>
        /// Removes this overlay from the adorner layer
        /// </summary>
        /// <param name="layer">The adorner layer to be cleaned up</param>
        protected override void HideUI(DiagramLayer layer)
        {
            if (_thumb != null)
            {
                layer.RemoveElement(_thumb);
                // Must run while _thumb is still set, because RemoveThumbEventHandlers reads
                // ThumbControl, which would otherwise build a new thumb.
                this.RemoveThumbEventHandlers();
            }

            _thumb = null;
        }

        /// <summary>
        /// Refreshes the appearance and position of the thumb to reflect potential new changes from the editor, 
        /// as well as changes from design point properties and internal state.
        /// </summary>
        protected override void UpdateUI(DiagramLayer layer)
        {
            // Unlike DisplayUI this only repositions, so the thumb is expected to be on the layer
            // already.
            var thumb = this.ThumbControl;
            if (thumb != null)
            {
                thumb.Cursor = this.ThumbCursor;
                thumb.Visibility = this.ThumbVisibility;
                layer.PositionElement(thumb, this.ThumbTopLeft);
            }
        }

        /// <summary>
        /// Gets a collection of the adorners for use by the adorner layer.
        /// </summary>
        public override IEnumerable<UIElement> Adorners { 
            get 
            {
                // Reads the field, not ThumbControl, so asking for adorners never creates the
                // thumb.
                if (_thumb != null)
                    yield return _thumb;
            } }

        /// <summary>
        /// Gets the adorner thumb location.
        /// </summary>
        public Point ThumbTopLeft
        {
            get
            {
                var thumb = this.ThumbControl;
                // Centres the thumb on the pin; e.g. a pin at (100,50) with a 10x10 thumb gives a
                // top left of (95,45).
                return new Point(this.Pin.Position.X - thumb.Width / 2, this.Pin.Position.Y - thumb.Height / 2);
            }
        }

        public Cursor ThumbCursor => Cursors.SizeAll;
        

        public Visibility ThumbVisibility => Visibility.Visible;
        

        /// <summary>
        /// A cached thumb that lets the user move the pin.
        /// </summary>
        public Thumb ThumbControl
        {
            get
            {
                // Creation and handler hookup happen together, so each new thumb gets its handlers
                // once.
                if (_thumb == null)
                {
                    _thumb = this.CreateThumb();
                    this.AddThumbEventHandlers();
                }

                return _thumb;
            }
        }

        /// <summary>
        /// Creates a UI element that allows us to move the pin around
        /// </summary>
        protected Thumb CreateThumb()
        {
            var thumb = ThumbHelper.CreateRegularPinNodeThumb();
            // Background follows IsPinned through the converter below: red when pinned, light
            // green when not; in the TwoWay direction only the red brush maps back to true.
            thumb.SetBinding(Control.BackgroundProperty, new Binding()
            {
                Source = Pin,
                Path = new PropertyPath("IsPinned"),
                Converter = new BoolToBackgroundConverter(),
                Mode = BindingMode.TwoWay
            });
            thumb.IsHitTestVisible = true;

            return thumb;
        }

        /// <summary>
        /// Restores the snapshot from DragStarted; it is reached only from Escape while the thumb
        /// is dragging, so the snapshot has been taken.
        /// </summary>
        void AbortOperation()
        {
            var connector = AdornedElement as Connector;
            connector.UpdatePins(newPins: _originalPinPoints);

            // Refreshing deselects and reselects the connector so overlays match the restored
            // pins.
            this.RefreshAdorner(connector, Diagram.GetParentDiagram(connector));
        }

        /// <summary>
        /// Adds the event handlers for the thumb drag events etc.
        /// </summary>
        protected virtual void AddThumbEventHandlers()
        {
            var thumb = this.ThumbControl;

            if (thumb == null)
                return;

            // Focusable lets the thumb receive the KeyUp used for Escape.
            thumb.Focusable = true;
            thumb.MouseMove += Thumb_MouseMove;
            thumb.DragStarted += Thumb_DragStarted;
            thumb.DragDelta += Thumb_DragDelta;
            thumb.DragCompleted += Thumb_DragCompleted;
            thumb.KeyUp += Thumb_KeyUp;
        }

        /// <summary>
        /// Removes the event handlers for the thumb drag events etc.
        /// </summary>
        protected virtual void RemoveThumbEventHandlers()
        {
            var thumb = this.ThumbControl;

            if (thumb == null)
                return;

            thumb.MouseMove -= Thumb_MouseMove;
            thumb.DragStarted -= Thumb_DragStarted;
            thumb.DragDelta -= Thumb_DragDelta;
            thumb.DragCompleted -= Thumb_DragCompleted;
            thumb.KeyUp -= Thumb_KeyUp;
        }

        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            var connector = this.AdornedElement as Connector;
            _previousPin = null;
            _nextPin = null;

            // Index 0 leaves no previous pin and the last index leaves no next pin; DragDelta
            // fills those gaps.
            var index = connector.Pins.IndexOf(this.Pin);

            if (index > 0)
                _previousPin = connector.Pins[index - 1];
            if (index < connector.Pins.Count - 1)
                _nextPin = connector.Pins[index + 1];

            // Reset each drag so directions are worked out again from the current positions.
            _previousPinDirection = MoveDirection.Unset;
            _nextPinDirection = MoveDirection.Unset;
            _originalPinPoints = ConnectHelpers.GetPinPoints(connector); // Get start
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            try
            {
                // Adorner updates stay locked while pins and overlays change and are unlocked in
                // finally, even when the transaction aborts and the exception is rethrown.
                this.Editor.LockAdornerUpdates();

                using (var transaction = new TransactionContext(this.Editor.TransactionManager, "Modify Route", TransactionContext.TransactionState.MaintainExistingDownstreamTransactionPurpose))
                    try
                    {
                        var c = this.AdornedElement as Connector;
                        ConnectorPin newPreviousPin, newNextPin;
                        // For the first pin, an elbow pin is inserted between the route start and
                        // Pin. If the start shares Pin's X, the new pin sits at (Pin.X, start.Y);
                        // otherwise it sits at (start.X, Pin.Y). E.g. start (0,0) and Pin (50,20)
                        // give a new pin at (0,20).
                        if (_previousPin == null)
                        {
                            newPreviousPin = new ConnectorPin();
                            if (c.RouteStartPoint.X == this.Pin.X)
                            {
                                newPreviousPin.X = this.Pin.X;
                                newPreviousPin.Y = c.RouteStartPoint.Y;
                            }
                            else
                            {
                                newPreviousPin.X = c.RouteStartPoint.X;
                                newPreviousPin.Y = this.Pin.Y;
                            }

                            c.Pins.Insert(0, newPreviousPin);
                            Editor.AddAdorner(new ConnectorPinOverlay(c, newPreviousPin));
                            _previousPin = newPreviousPin;
                        }

                        // Same elbow rule at the route end; the new pin is appended and gets its
                        // own overlay.
                        if (_nextPin == null)
                        {
                            newNextPin = new ConnectorPin();
                            if (c.RouteEndPoint.X == this.Pin.X)
                            {
                                newNextPin.X = this.Pin.X;
                                newNextPin.Y = c.RouteEndPoint.Y;
                            }
                            else
                            {
                                newNextPin.X = c.RouteEndPoint.X;
                                newNextPin.Y = this.Pin.Y;
                            }

                            c.Pins.Add(newNextPin);
                            Editor.AddAdorner(new ConnectorPinOverlay(c, newNextPin));
                            _nextPin = newNextPin;
                        }

                        // Save the direction of the previous pin and next pin the first time delta is called
                        if (_previousPinDirection == MoveDirection.Unset)
                        {
                            // A neighbour sharing Pin's X forms a vertical segment, so it follows
                            // horizontal moves and the segment stays vertical; one sharing Y
                            // follows vertical moves. If neither matches, it stays Unset, and this
                            // block runs again on the next delta.
                            if (GeometryHelper.AreRoughlyEqual(_previousPin.X, this.Pin.X))
                                _previousPinDirection = MoveDirection.X;
                            else if (GeometryHelper.AreRoughlyEqual(_previousPin.Y, this.Pin.Y))
                                _previousPinDirection = MoveDirection.Y;

                            if (GeometryHelper.AreRoughlyEqual(_nextPin.X, this.Pin.X))
                                _nextPinDirection = MoveDirection.X;
                            else if (GeometryHelper.AreRoughlyEqual(_nextPin.Y, this.Pin.Y))
                                _nextPinDirection = MoveDirection.Y;
                        }

                        // The else branches also cover Unset, so a neighbour on neither axis
                        // follows the vertical change.
                        if (_previousPinDirection == MoveDirection.X)
                            _previousPin.X += e.HorizontalChange;
                        else
                            _previousPin.Y += e.VerticalChange;
                        if (_nextPinDirection == MoveDirection.X)
                            _nextPin.X += e.HorizontalChange;
                        else
                            _nextPin.Y += e.VerticalChange;
                        // Pin itself moves by the full delta on both axes.
                        Pin.X += e.HorizontalChange;
                        Pin.Y += e.VerticalChange;

                        // RefreshGeometry redraws the connector with the moved pins.
                        c.RefreshGeometry();
                    }
                    catch (System.Exception)
                    {
                        transaction.AbortTransaction();
                        throw;
                    }
            }
            finally
            {
                this.Editor.UnlockAdornerUpdates();
            }
        }

        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            var c = this.AdornedElement as Connector;

            // If the pin was not moved
            if (e.HorizontalChange == 0 && e.VerticalChange == 0)
            {
                // Zero total change is treated as a click. The change record's two actions both
                // flip the same pin by index, so undo and redo each toggle it.
                Pin.IsPinned = !Pin.IsPinned;

                using (var transaction = new TransactionContext(this.Editor.TransactionManager, "Change IsPinned"))
                    if (transaction.ShouldCreateChangeRecord)
                    {
                        int pinId = c.Pins.IndexOf(Pin);
                        transaction.AddChangeRecord(() => c.Pins[pinId].IsPinned = !c.Pins[pinId].IsPinned, 
                            () => c.Pins[pinId].IsPinned = !c.Pins[pinId].IsPinned);
                    }
            }
            else
            {
                // After any DragDelta both neighbours are set, because missing ones are inserted
                // there.
                if (_previousPin != null && _nextPin != null)
                {
                    bool modified = false;
                    // If a neighbour shares Pin's axis and lies within the margin, Pin and that
                    // neighbour are removed. The other neighbour takes the removed one's
                    // coordinate on the shared segment so the route stays joined.
                    if (GeometryHelper.AreRoughlyEqual(_previousPin.X, Pin.X) && Math.Abs(_previousPin.Y - Pin.Y) < _overlapMargin)
                    {
                        _nextPin.Y = _previousPin.Y;
                        modified = RemovePin(c, _previousPin);
                    }
                    else if (GeometryHelper.AreRoughlyEqual(_previousPin.Y, Pin.Y) && Math.Abs(_previousPin.X - Pin.X) < _overlapMargin)
                    {
                        _nextPin.X = _previousPin.X;
                        modified = RemovePin(c, _previousPin);
                    }
                    else if (GeometryHelper.AreRoughlyEqual(_nextPin.X, Pin.X) && Math.Abs(_nextPin.Y - Pin.Y) < _overlapMargin)
                    {
                        _previousPin.Y = _nextPin.Y;
                        modified = RemovePin(c, _nextPin);
                    }
                    else if (GeometryHelper.AreRoughlyEqual(_nextPin.Y, Pin.Y) && Math.Abs(_nextPin.X - Pin.X) < _overlapMargin)
                    {
                        _previousPin.X = _nextPin.X;
                        modified = RemovePin(c, _nextPin);
                    }
                    else if ((GeometryHelper.AreRoughlyEqual(_previousPin.X, Pin.X) && GeometryHelper.AreRoughlyEqual(_nextPin.X, Pin.X)) || (GeometryHelper.AreRoughlyEqual(_previousPin.Y, Pin.Y) && GeometryHelper.AreRoughlyEqual(_nextPin.Y, Pin.Y)))
                    {
                        // Pin lies in line with both neighbours, so only Pin is removed as
                        // redundant.
                        modified = RemovePin(c, null);
                    }

                    // Overlays are rebuilt only when a pin was removed.
                    if (modified)
                        RefreshAdorner(c, Editor);

                    // The first action restores the drag-start points and the second reapplies the
                    // points after merging; each refreshes the geometry.
                    using (var transaction = new TransactionContext(this.Editor.TransactionManager, "Move Pin"))
                        if (transaction.ShouldCreateChangeRecord)
                        {
                            var startPins = _originalPinPoints;
                            var newPins = ConnectHelpers.GetPinPoints(c);
                            transaction.AddChangeRecord(() => 
                            {
                                c.UpdatePins(newPins: startPins);
                                c.RefreshGeometry();
                            }, () => 
                            {
                                c.UpdatePins(newPins: newPins);
                                c.RefreshGeometry();
                            });
                        }
                }

                // Runs for every drag that moved the pin, whether or not a change record was
                // added.
                ConnectHelpers.BreakConnectors(Editor, true, true);
            }
        }

        /// <summary>
        /// Removes this overlay and Pin, plus the given neighbour when one is passed; it always
        /// returns true, so the caller's flag is set whenever a merge branch is taken.
        /// </summary>
        private bool RemovePin(Connector c, ConnectorPin neighbourPin)
        {
            Editor.RemoveAdorner(this);
            c.Pins.Remove(this.Pin);
            if (neighbourPin != null)
                c.Pins.Remove(neighbourPin);

            return true;
        }

        /// <summary>
        /// Deselecting and reselecting the connector rebuilds its overlays from the current pin
        /// list.
        /// </summary>
        private void RefreshAdorner(Connector c, Diagram editor)
        {
            c.RefreshGeometry();
            editor.Unselect(AdornedElement);
            editor.Select(AdornedElement);
        }

        private void Thumb_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Canvas margin kept around the mouse while auto-scrolling during a left-button
                // drag.
                var marginPixels = 10.0;
                var p = this.Editor.GetMousePositionInCanvasCoordinates();

                Editor.ScrollPointIntoView(p, marginPixels);
            }
        }

        private void Thumb_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels only while a drag is in progress; at other times the key is ignored.
            if (e.Key == Key.Escape && _thumb != null && _thumb.IsDragging)
            {
                this.AbortOperation();
            }
        }

        /// <summary>
        /// Unset marks a direction not yet decided for the current drag.
        /// </summary>
        private enum MoveDirection { Unset, X, Y }

        private sealed class BoolToBackgroundConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType,
                object parameter, System.Globalization.CultureInfo culture)
            {
                // IsPinned false maps to light green and true to red.
                if ((bool)value == false)
                {
                    return Brushes.LightGreen;
                }
                return Brushes.Red;
            }

            public object ConvertBack(object value, System.Type targetType,
                object parameter, System.Globalization.CultureInfo culture)
            {
                // Compares by reference with Brushes.Red, so only that exact brush converts back
                // to true.
                if ((Brush)value == Brushes.Red)
                {
                    return true;
                }
                return false;
            }
        }
    }
}

using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
using BelneLia.Visualisation.Controls.DiagramEditor.Routing;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
    /// <summary>
    /// Represents the overlay visual shown for a Connector's ConnectorEndpoint adorned element.
    /// </summary>
    public class ConnectorEndpointOverlay: DiagramElementOverlay
    {
        private Thumb _thumb;
        private Connector _draggingConnector;
        private ConnectorEndpoint _draggingEndpoint;
        private List<ConnectPointShape> _connectPointOverlays;
        private Point _startDraggingPoint;
        private Point? _lastSnappedPoint;
        private PathGeometry _snapGeometry;
        /// <summary>
        /// The transaction context for the preview of moving point.
        /// </summary>
        private TransactionContext _previewTransactionContext;

        /// <summary>
        ///  Initializes a new instance of the ConnectorEndpointOverlay class.
        /// </summary>
        /// <param name="service">Service which adds and removes the overlay.</param>
        /// <param name="endPoint">Connector endpoint associated with the overlay.</param>
        public ConnectorEndpointOverlay(ISelectionOverlayService service, ConnectorEndpoint endPoint)
            : base(service)
        {
            this.Endpoint = endPoint;
        }

        #region Properties

        /// <summary>
        /// Gets the connector endpoint referenced by the overlay.
        /// </summary>
        public ConnectorEndpoint Endpoint { get; private set; }

        #endregion

        #region Display / Hide / Update methods

        /// <summary>
        /// Adds the element UI to the overlay layer of the Diagram.
        /// </summary>
        /// <param name="layer">The diagram layer used by the overlay.</param>
        protected override void DisplayUI(DiagramLayer layer)
        {
            Thumb t = ThumbControl;
            if (t == null)
            {
                return;
            }

            t.Cursor = this.ThumbCursor;
            t.Visibility = this.ThumbVisibility;

            layer.AddElement(t, this.ThumbTopLeft);
        }

        /// <summary>
        /// Removes the element UI from the overlay layer of the Diagram.
        /// </summary>
        /// <param name="layer">The diagram layer used by the overlay.</param>
        protected override void HideUI(DiagramLayer layer)
        {
            // check whether the handle thumb had been attached to a layer of the Diagram
            if (_thumb != null)
            {
                layer.RemoveElement(_thumb);
                RemoveThumbEventHandlers();
            }
            _thumb = null;
        }

        /// <summary>
        /// Updates the UI, such as position and cursor, for the element.
        /// </summary>
        /// <param name="layer">The diagram layer used by the overlay.</param>
        protected override void UpdateUI(DiagramLayer layer)
        {
            Thumb t = ThumbControl;
            if (t == null)
            {
                return;
            }

            t.Cursor = this.ThumbCursor;
            t.Visibility = this.ThumbVisibility;
            layer.PositionElement(t, this.ThumbTopLeft);
        }
        #endregion

        #region IConnectorEndpointAdorner members

        /// <summary>
        /// Gets a collection of UI elements in the adorner.
        /// </summary>
        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                if (_thumb != null)
                {
                    yield return _thumb;
                }
            }
        }

        #endregion

        #region UI properties

        /// <summary>
        /// Gets the next adorner control's top-left position.
        /// </summary>
        public Point ThumbTopLeft
        {
            get
            {
                Thumb thumb = this.ThumbControl;

                Point topLeft = new Point();
                // Start thumbs are placed to the left of the anchor and end thumbs to the right; a
                // connected end is shifted back by half the width so it centres on the anchor,
                // matching the half-diamond shape.
                if (Endpoint == (AdornedElement as Connector).Start)
                {
                    // adorning the first point of the connector
                    Point endPoint = Endpoint.AnchorPoint;
                    topLeft = new Point(endPoint.X - thumb.Width, Endpoint.AnchorPoint.Y - thumb.Height / 2);

                    // if connected at the first point we don't want to shift the thumb
                    if (Endpoint.IsConnected)
                    {
                        topLeft.X += thumb.Width / 2;
                    }
                }
                else
                {
                    // adorning the endpoint of the connector
                    Point endPoint = Endpoint.AnchorPoint;
                    topLeft = new Point(endPoint.X, Endpoint.AnchorPoint.Y - thumb.Height / 2);

                    // if connected at the end point we don't want to shift the thumb
                    if (Endpoint.IsConnected)
                    {
                        topLeft.X -= thumb.Width / 2;
                    }
                }

                return topLeft;
            }
        }

        /// <summary>
        /// Gets the cursor for the Endpoint adorner. 
        /// </summary>
        public Cursor ThumbCursor
        {
            get
            {
                return DiagramCursors.SizeAll;
            }
        }

        /// <summary>
        /// Gets the visibility of the Endpoint adorner. 
        /// </summary>
        public Visibility ThumbVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the control of the ConnectorEndpoint overlay.
        /// </summary>
        public Thumb ThumbControl
        {
            get
            {
                // Creation and handler wiring happen together on first access, and HideUI clears
                // the field, so handlers are attached once per created thumb.
                if (_thumb == null)
                {
                    _thumb = CreateThumb();
                    AddThumbEventHandlers();
                }
                return _thumb;
            }
        }

        /// <summary>
        /// Creates the Thumb for the Endpoint adorner. 
        /// </summary>
        protected Thumb CreateThumb()
        {
            Thumb thumb = null;

            if (Endpoint.IsConnected)
            {
                // connected
                double angle = Endpoint.Anchor.ProjectionAngle;
                // The end's thumb is turned 180 degrees from the anchor's projection angle so it
                // points the opposite way to a start's thumb.
                if (Endpoint == (AdornedElement as Connector).End)
                {
                    // the end poing of the connector is rotated 180
                    angle += 180;
                }

                // this endpoint is connected making it part of a wire
                thumb = ThumbHelper.CreateHalfDiamondThumb(angle);
            }
            else
            {
                // it's either:
                // 1) mouse-down'ed from palette
                // 2) the only endpoint of a wire
                thumb = ThumbHelper.CreateRegularDiamondThumb();
            }

            thumb.IsHitTestVisible = true;
            return thumb;
        }

        /// <summary>
        /// Add event handler methods 
        /// to the Drag Events of the Endpoint Thumb adorner.
        /// </summary>
        protected virtual void AddThumbEventHandlers()
        {
            Thumb thumb = this.ThumbControl;
            if (thumb == null)
            {
                return;
            }

            // Needed to allow the Thumb to receive KeyUp events.
            WpfInterop.SetFocusable(thumb, true);
            thumb.MouseMove += Thumb_MouseMove;
            thumb.DragStarted += Thumb_DragStarted;
            thumb.DragDelta += Thumb_DragDelta;
            thumb.DragCompleted += Thumb_DragCompleted;
            thumb.KeyUp += Thumb_KeyUp;
        }

        /// <summary>
        /// Remove the event handler methods 
        /// to the Drag Events of the Endpoint Thumb adorner.
        /// </summary>
        protected virtual void RemoveThumbEventHandlers()
        {
            Thumb thumb = this.ThumbControl;
            if (thumb == null)
            {
                return;
            }

            thumb.MouseMove -= Thumb_MouseMove;
            thumb.DragStarted -= Thumb_DragStarted;
            thumb.DragDelta -= Thumb_DragDelta;
            thumb.DragCompleted -= Thumb_DragCompleted;
            thumb.KeyUp -= Thumb_KeyUp;
        }

        #endregion

        #region Thumb event handler members

        /// <summary>
        /// Thumb event handler which cancels the move operation if ESC is pressed.
        /// </summary>
        /// <param name="sender">Control that raised the event</param>
        /// <param name="e">Arguments of the MouseEvent</param>
        private void Thumb_KeyUp(object sender, KeyEventArgs e)
        {
            // If the Escape key was pressed, cancel the move
            if (e.Key == Key.Escape && _thumb != null && _thumb.IsDragging)
            {
                AbortOperation();
            }
        }

        /// <summary>
        /// Called by the Drag Started event handler of the Thumb adorner.
        /// </summary>
        /// <param name="sender">Control that raised the event</param>
        /// <param name="e">Arguments of the MouseEvent</param>
        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            // One non-recordable context spans the whole drag; FinishDragging always finishes it,
            // including on Escape, so it must be created before any abort can happen.
            _previewTransactionContext = new TransactionContext(
                this.Editor.TransactionManager, "Preview move ConnectorEndPoint",
                TransactionFlags.NonRecordable);

            // change the thumb's cursor
            ThumbControl.Cursor = System.Windows.Input.Cursors.Arrow;

            // change thumb's style to just the outline
            ThumbControl.Template = ThumbHelper._transparentThumbTemplate;

            // make all the ConnectPoint overlays of the Connector Symbols visible
            Connector c = AdornedElement as Connector;
            // Obstacle avoidance is switched off during the drag and switched back on in
            // FinishDragging.
            c.IsForcedAroundObstacle = false;
            _connectPointOverlays = ConnectHelpers.ShowConnectPoints(
                this.Editor, c, Endpoint == c.End, Endpoint == c.Start);

            // The drag edits a copy of the connector; the original is only changed when the drag
            // completes without abort.
            _draggingConnector = ConnectHelpers.CreateDraggingConnector(c, Editor);
            if (Endpoint == c.Start)
            {
                _draggingEndpoint = _draggingConnector.Start;
            }
            else
            {
                _draggingEndpoint = _draggingConnector.End;
            }
            // hide its pin overlays from its adorned element
            RemoveAdornersForDragging(c, Editor, false);
            // All DragDelta offsets are relative to this point, since the drag reports cumulative
            // changes from its start.
            _startDraggingPoint = Endpoint.Anchor.AbsoluteAnchorPoint;

            // Any outline geometry cached by SnapToGeometry from an earlier drag is discarded.
            _snapGeometry = null;
        }

        /// <summary>
        /// Remove pins and with an option whether to remove endpoints 
        /// when mouse is dragging connector.
        /// </summary>
        /// <param name="c">Connector to be connected.</param>
        /// <param name="editor">Diagram UI.</param>
        /// <param name="includingEndpoints">Whether to remove EndPoint overlays.</param>
        private void RemoveAdornersForDragging(Connector c, Diagram editor, bool includingEndpoints)
        {
            List<DiagramElementOverlay> overlaysToRemove = new List<DiagramElementOverlay>();
            foreach (DiagramElementOverlay o in editor.ElementOverlays)
            {
                if (o.AdornedElement == c)
                {
                    // Exact type comparison, so subclasses of these overlay types are never
                    // removed here.
                    if (o.GetType() == typeof(ConnectorPinOverlay))
                    {
                        overlaysToRemove.Add(o);
                    }
                    else if (includingEndpoints && o.GetType() == typeof(ConnectorEndpointOverlay))
                    {
                        overlaysToRemove.Add(o);
                    }
                }
            }
            editor.RemoveAdorners(overlaysToRemove);
        }

        /// <summary>
        /// Called by the Drag Delta event handler of the Thumb adorner.
        /// </summary>
        /// <param name="sender">Control that raised the event</param>
        /// <param name="e">Arguments of the MouseEvent</param>
        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // A drag started without an anchor on the preview endpoint is ignored entirely, so
            // nothing is moved or snapped for it.
            if (_draggingEndpoint.Anchor == null)
            {
                return;
            }

            // Update the initial point with the extent of the drag
            Point p = new Point(
                _startDraggingPoint.X + e.HorizontalChange,
                _startDraggingPoint.Y + e.VerticalChange);

            // if it's very close (<20px) to what is previously snapped to,
            // then we don't need to run the snappoing logic again and ignore this event.
            if (_lastSnappedPoint.HasValue)
            {
                // Re-snap suppression: once snapped to a connect point, moves that stay within
                // 20px of it are dropped. X uses <= and Y uses <, so the square is inclusive on X
                // only; start (100,100) dragged by (15,19) stays snapped, by (15,20) runs the
                // logic again.
                if (Math.Abs(p.X - _lastSnappedPoint.Value.X) <= 20)
                {
                    if (Math.Abs(p.Y - _lastSnappedPoint.Value.Y) < 20)
                    {
                        return;
                    }
                }
            }
            // Cleared before the snapping logic so that only a successful connect-point snap below
            // sets it again; every other outcome re-evaluates on the next delta.
            _lastSnappedPoint = null;

            // Each delta runs in its own non-recordable transaction so that preview moves never
            // enter the undo history; only the transaction in FinishDragging records.
            using (TransactionContext transaction1 = new TransactionContext(
                this.Editor.TransactionManager, "Dragging Connector",
                TransactionFlags.NonRecordable))
            {
                // Temporary anchors from the previous delta are removed first, so a symbol never
                // carries more than the current preview anchor.
                ConnectHelpers.RemoveAnchorsFromSymbol(_draggingConnector);
                // Thumb may be dragged on a symbol or a non-symbol, such as a wire
                SymbolAnchor sa = _draggingEndpoint.Anchor as SymbolAnchor;
                if (sa != null)
                {
                    // when a symbol is moved, do not "snap" the point.
                    // instead, create an anchor at the point closest to
                    // the drag position on the symbol's outline geometry.
                    Symbol s = sa.Provider as Symbol;
                    // if a symbol doesn't start at (0,0),
                    // need to add in the offset to the new point
                    Vector topLeftOffset = TransformHelper.GetTopLeft(s)
                        .Subtract(new Point(0, 0));

                    // try to snap to one of the geometry outlines
                    Point? snappedPoint = this.SnapToGeometry(p.Subtract(topLeftOffset));
                    if (snappedPoint.HasValue)
                    {
                        // we need to add back in the offset from the top-left
                        // if the symbol did not start at (0,0)
                        snappedPoint = snappedPoint.Value.Add(topLeftOffset);
                    }
                    if (snappedPoint.HasValue)
                    {
                        Point snappedP = snappedPoint.Value;
                        // Euclidean distance between the drag point and its snapped point; e.g.
                        // drag (100,100) snapped to (130,120) gives sqrt(900+400) ≈ 36 and snaps,
                        // while (140,120) gives ≈ 44.7 and falls back to ConnectToPoint.
                        double distance = Math.Sqrt(
                            Math.Pow(Math.Abs(snappedP.X - p.X), 2) +
                            Math.Pow(Math.Abs(snappedPoint.Value.Y - p.Y), 2));
                        // only snap if it is within a certain distance
                        if (distance < 40)
                        {
                            // update the SymbolAnchor
                            _draggingEndpoint.Anchor.AbsoluteAnchorPoint = snappedPoint.Value;
                            // The projection angle depends on the symbol's rotation, so it is
                            // recomputed whenever the anchor point moves on the outline.
                            double rotatedAngle = this.Editor.GetElementRotation(s);
                            _draggingEndpoint.Anchor.ProjectionAngle = 
                                GetProjectionAngle(snappedPoint.Value, rotatedAngle, s);
                        }
                        else
                        {
                            // do normal connecting since it's not close enough to the outline
                            ConnectHelpers.ConnectToPoint(_draggingConnector,
                                _draggingEndpoint, p, _connectPointOverlays);
                        }
                    }
                    else
                    {
                        // do normal connecting if there were no snappable geometries found
                        ConnectHelpers.ConnectToPoint(_draggingConnector,
                            _draggingEndpoint, p, _connectPointOverlays);
                    }
                }
                else
                {
                    // Connect points are looked up from the current drag point p.
                    ConnectPointShape closest =
                        ConnectHelpers.GetConnectPoint(
                        _connectPointOverlays, p);
                    if (closest != null)
                    {
                        // if there's a connect point nearby
                        // wire it to closest connect point
                        ConnectHelpers.ConnectToPoint(_draggingConnector,
                            _draggingEndpoint, closest.AnchorPoint, _connectPointOverlays);

                        // Remembered so that the following small moves near this connect point are
                        // skipped by the 20px check above.
                        _lastSnappedPoint = closest.AnchorPoint;
                    }
                    else
                    {
                        // set the new location of the endpoint using the snapped point
                        _draggingEndpoint.Anchor.AbsoluteAnchorPoint =
                            this.Editor.SnapPointToGrid(p);
                    }
                }

                //Transaction1 is a non-recordable Transaction.
                transaction1.FinishTransaction();
            }
        }

        /// <summary>
        /// Called by the Drag Completed event handler of the Thumb adorner.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments of the MouseEvent.</param>
        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // restore the ThumbControl's cursor instead of "plain thumb" value
            ThumbControl.Cursor = this.ThumbCursor;
            bool isAbort = false;
            Diagram editor = Editor;
            // When the editor avoids empty connections, releasing an end that is not on a symbol
            // cancels the change instead of leaving a loose end.
            if (editor.ShouldAvoidEmptyConnection
                && !(this._draggingEndpoint.Anchor is SymbolAnchor))
            {
                isAbort = true;
            }
            FinishDragging(isAbort);

            //remove any anchors temporarily placed on the Symbol
            using (TransactionContext transaction2 = new TransactionContext(
                editor.TransactionManager, "Remove temp anchors",
                TransactionFlags.NonRecordable))
            {
                ConnectHelpers.RemoveAnchorsFromSymbol(_draggingConnector);
                //TransactionContext is a non-recordable Transaction.
                transaction2.FinishTransaction();
            }
        }

        /// <summary>
        /// Thumb.MouseMove event listener which scrolls the view if we are close to a boundary.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments of the MouseEvent.</param>
        private void Thumb_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Scrolls while the button is held and the pointer is within 10px of the visible
                // edge.
                double scrollBorderThickness = 10;
                Point scrollViewMousePos = Editor.GetMousePositionInCanvasCoordinates(e);

                Editor.ScrollPointIntoView(scrollViewMousePos, scrollBorderThickness);
            }
        }

        #endregion

        #region Support methods

        /// <summary>
        /// Cancels dragging operations of EndPoints over an existing connector.
        /// </summary>
        private void AbortOperation()
        {
            this.FinishDragging(true);
        }

        /// <summary>
        /// Recalculate and update the connection points of the Connector adorned element.
        /// </summary>
        private void FinishDragging(bool isAbort)
        {
            Diagram editor = this.Editor;
            Connector c = AdornedElement as Connector;
            // Restores the state cleared in Thumb_DragStarted; this runs for both completion and
            // abort.
            c.IsForcedAroundObstacle = true;
            // make sure the adorned element is visible again
            c.Visibility = Visibility.Visible;
            // need to remove the dragging connector from the overlay layer
            Editor.OverlayLayer.RemoveElement(_draggingConnector);

            _previewTransactionContext.FinishTransaction();

            // Only a completed drag with an anchor on the preview endpoint changes the original
            // connector; an abort still tidies the overlays below.
            if (!isAbort && _draggingEndpoint.Anchor != null)
            {
                // update the end points of the original connector
                using (TransactionContext transaction3 = new TransactionContext(
                    editor.TransactionManager, "Finish dragging ConnectorEndpoint"))
                {
                    SymbolAnchor originalSA = this.Endpoint.Anchor as SymbolAnchor;
                    SymbolAnchor draggingSA = _draggingEndpoint.Anchor as SymbolAnchor;

                    // Undo and redo both replace the pins wholesale with a snapshot taken now,
                    // then rebuild overlays because the pin overlays refer to the old pins.
                    if (transaction3.ShouldCreateChangeRecord)
                    {
                        PointCollection originalPins =
                            ConnectHelpers.GetPinPoints(c);
                        PointCollection newPins =
                            ConnectHelpers.GetPinPoints(_draggingConnector);
                        transaction3.AddChangeRecord(
                            () =>
                            {
                                // update the pin points
                                c.UpdatePins(null, null, originalPins);
                                c.RefreshGeometry();
                                RemoveAdornersForDragging(c, editor, true);
                                RebuildAdorners(editor, c);
                            },
                            () =>
                            {
                                // update the pin points
                                c.UpdatePins(null, null, newPins);
                                c.RefreshGeometry();
                                RemoveAdornersForDragging(c, editor, true);
                                RebuildAdorners(editor, c);
                            });
                    }

                    // Connect the endpoint to the new connector
                    if (originalSA == null)
                    {
                        ConnectHelpers.ConnectToEndpoint(c, this.Endpoint, _draggingEndpoint);
                    }
                    else if (draggingSA != null
                        && originalSA.Provider == draggingSA.Provider
                        && _draggingEndpoint.IsConnected)
                    {
                        // the end just moved the same symbol, so update the original anchor...
                        if (transaction3.ShouldCreateChangeRecord)
                        {
                            Point originalAnchorPoint = originalSA.AbsoluteAnchorPoint;
                            double originalProjectionAngle = originalSA.ProjectionAngle;
                            Point newAnchorPoint = draggingSA.AbsoluteAnchorPoint;
                            double newProjectionAngle = draggingSA.ProjectionAngle;
                            transaction3.AddChangeRecord(
                                () =>
                                {
                                    originalSA.AbsoluteAnchorPoint = originalAnchorPoint;
                                    originalSA.ProjectionAngle = originalProjectionAngle;
                                },
                                () =>
                                {
                                    originalSA.AbsoluteAnchorPoint = newAnchorPoint;
                                    originalSA.ProjectionAngle = newProjectionAngle;
                                });
                        }
                        // Assignments only happen on a real change, avoiding redundant updates
                        // when the end was released where it started.
                        if (originalSA.AbsoluteAnchorPoint != draggingSA.AbsoluteAnchorPoint)
                        {
                            originalSA.AbsoluteAnchorPoint = draggingSA.AbsoluteAnchorPoint;
                        }
                        if (originalSA.ProjectionAngle != draggingSA.ProjectionAngle)
                        {
                            originalSA.ProjectionAngle = draggingSA.ProjectionAngle;
                        }
                    }
                    else if (ConnectHelpers.ConnectToEndpoint(c, this.Endpoint, this._draggingEndpoint))
                    {
                        // remove the original anchor
                        (originalSA.Provider as Symbol).RemoveAnchor(originalSA);
                    }
                    transaction3.FinishTransaction();
                }
            }

            // Overlays are rebuilt afterwards because the connector's pins and endpoints may have
            // changed; this overlay instance is itself among those removed.
            ConnectHelpers.HideConnectPoints(editor, _connectPointOverlays);
            RemoveAdornersForDragging(c, editor, true);
            RebuildAdorners(editor, c);
        }

        /// <summary>
        /// Re-add the overlays to pins and endpoints of a Connector.
        /// </summary>
        /// <param name="editor">Diagram UI.</param>
        /// <param name="c">Connector to refresh pins.</param>
        private void RebuildAdorners(Diagram editor, Connector c)
        {
            foreach (ConnectorPin pin in c.Pins)
            {
                editor.AddAdorner(new ConnectorPinOverlay(c, pin));
            }
            editor.AddAdorner(new ConnectorEndpointOverlay(c, c.Start));
            editor.AddAdorner(new ConnectorEndpointOverlay(c, c.End));
        }

        /// <summary>
        /// Calculate the angle for the connector endpoint to adhere to the snapped shape.
        /// </summary>
        /// <param name="snappedPoint">The point where the endpoint was snapped to.</param>
        /// <param name="rotatedAngle">Angle of the port rotated to.</param>
        /// <param name="symbol">Symbol where the port is snapped to.</param>
        private double GetProjectionAngle(Point snappedPoint, double rotatedAngle, Symbol symbol)
        {
            // Probes 10px to the right, below, left and above the snapped point, turned by the
            // symbol's rotation; the first probe outside the symbol picks the outward direction.
            // E.g. with rotation 90 and the right probe outside, the result is 0 + 90 = 90.
            RotateTransform rotateTransform =
                new RotateTransform { Angle = rotatedAngle };
            double projectionAngle = 0;

            Vector snappedVector = new Vector(snappedPoint.X, snappedPoint.Y);
            
            // WPF's coordinates to determine the alignment of the connector end point
            Point right = rotateTransform.Transform(new Point(10, 0))
                .Add(snappedVector);
            Point bottom = rotateTransform.Transform(new Point(0, 10))
                .Add(snappedVector);
            Point left = rotateTransform.Transform(new Point(-10, 0))
                .Add(snappedVector);
            Point top = rotateTransform.Transform(new Point(0, -10))
                .Add(snappedVector);

            IHitTestService hitTestService = Diagram.GetElementService<IHitTestService>(symbol);
            if (hitTestService != null)
            {
                // Order matters: when more than one probe is outside, as at a corner, the earlier
                // direction wins. If all probes fall inside, or there is no hit-test service, the
                // base angle stays 0.
                if (!hitTestService.IsPointInElementRegion(right))
                {
                    projectionAngle = 0;
                }
                else if (!hitTestService.IsPointInElementRegion(bottom))
                {
                    projectionAngle = 90;
                }
                else if (!hitTestService.IsPointInElementRegion(left))
                {
                    projectionAngle = 180;
                }
                else if (!hitTestService.IsPointInElementRegion(top))
                {
                    projectionAngle = 270;
                }
            }

            return projectionAngle + rotatedAngle;
        }


        /// <summary>
        /// Given a point, find the closest geometry within a certain distance,
        /// and return the closest point on the geometry as the snapped point. 
        /// </summary>
        /// <param name="p">The point we'd like to snap to the nearby Geometries.</param>
        /// <returns>The closets point in nearby Geometries.</returns>
        private Point? SnapToGeometry(Point p)
        {
            // Holding Ctrl disables outline snapping, so the caller falls back to normal
            // connecting.
            if (WpfInterop.IsCtrlKeyDown)
            {
                // ignore Geometry snapping if CTRL is held down
                return null;
            }
            Point? snappedPoint = null;

            // prepare the ScaleTransform and RotateTransform from the dragged symbol
            // used to transform the settings of the real element to its Connect Points
            Symbol sd = _draggingEndpoint.Element as Symbol;
            ScaleTransform s = new ScaleTransform();
            RotateTransform r = null;
            UIElement draggedUI = null;
            if (sd != null)
            {
                // Bounds are in the symbol's local coordinates starting at (0,0), which is why the
                // caller removes the top-left offset first.
                Rect ObstacleBounds = new Rect(0, 0,
                    this.Editor.GetElementWidth(sd),
                    this.Editor.GetElementHeight(sd));
                CGHelper.InitializeTransformFromSymbol(sd, ref s, ref r);

                draggedUI = sd.Content as UIElement;
                // When the content is wrapped in a Viewbox, its child supplies the outline
                // geometry.
                Viewbox v = draggedUI as Viewbox;
                if (v != null)
                {
                    draggedUI = v.Child;
                }
                snappedPoint = CGHelper.SnapConnectPointOverlayToCanvas(
                    draggedUI, p, s, r, ObstacleBounds, ref _snapGeometry);
            }

            return snappedPoint;
        }

        #endregion
    }
}

/*
 * Lets the user drag one end of a connector on a diagram using a diamond thumb placed on an
 * overlay layer. When a drag starts, a preview copy of the connector is created and its matching
 * endpoint follows the mouse. Each move snaps that endpoint to a symbol's outline, to a nearby
 * connect point or to the grid. When the mouse is released, or Escape is pressed, FinishDragging
 * either copies the preview's pins and anchor onto the real connector under an undoable
 * transaction or discards them. In both cases it rebuilds all overlays for the connector. A
 * preview transaction is opened in Thumb_DragStarted and stays open until FinishDragging closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.WpfControls.DiagramEditor.Anchors;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.Routing;
using BelneLia.WpfControls.DiagramEditor.Transaction;

namespace BelneLia.WpfControls.DiagramEditor.Overlays
{
    /// <summary>
    /// Lets the user drag the endpoints of connectors.
    /// </summary>
    public class ConnectorEndpointOverlay : DiagramElementOverlay
    {
        /// <summary>
        /// Created lazily by ThumbControl and reset to null in HideUI, so the next access builds a
        /// fresh thumb with the current shape and event handlers.
        /// </summary>
        private Thumb _thumb;
        /// <summary>
        /// Preview copy of the adorned connector that the drag moves; the real connector is changed
        /// only in FinishDragging.
        /// </summary>
        private Connector _draggingConnector;
        /// <summary>
        /// The endpoint on _draggingConnector that matches Endpoint (start or end), so the drag
        /// moves the same end of the preview.
        /// </summary>
        private ConnectorEndpoint _draggingEndpoint;
        private List<ConnectPointShape> _connectPointOverlays;
        private Point _startDraggingPoint; //Remember the connector's original position at the start of the dragging operation
        /// <summary>
        /// Set only when the endpoint lands on a connect point; later drag deltas within about 20
        /// units of it are ignored so the endpoint stays put.
        /// </summary>
        private Point? _lastSnappedPoint;
        /// <summary>
        /// Cached outline geometry that SnapToGeometry passes by reference between drag deltas;
        /// cleared at the start of each drag.
        /// </summary>
        private PathGeometry _snapGeometry;
        /// <summary>
        /// Stays open for the whole drag and is closed in FinishDragging before the committing
        /// transaction is opened.
        /// </summary>
        private TransactionContext _previewTransactionContext;

        public ConnectorEndpointOverlay(ISelectionOverlayService service, ConnectorEndpoint endPoint)
            : base(service)
        {
            Endpoint = endPoint;
        }

        public ConnectorEndpoint Endpoint { get; private set; }

        protected override void DisplayUI(DiagramLayer layer)
        {
            var thumb = ThumbControl;
            if (thumb == null)
            {
                return;
            }

            thumb.Cursor = ThumbCursor;
            thumb.Visibility = ThumbVisibility;
            layer.AddElement(thumb, ThumbTopLeft);
        }

        protected override void HideUI(DiagramLayer layer)
        {
            if (_thumb != null)
            {
                layer.RemoveElement(_thumb);
                RemoveThumbEventHandlers();
            }

            _thumb = null;
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            var thumb = ThumbControl;
            if (thumb == null)
            {
                return;
            }

            thumb.Cursor = ThumbCursor;
            thumb.Visibility = ThumbVisibility;
            layer.PositionElement(thumb, ThumbTopLeft);
        }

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

      

        public Point ThumbTopLeft
        {
            get
            {
                var thumb = ThumbControl;
                Point p = new Point();
                // For the start endpoint the thumb sits left of the anchor, and for the end it
                // sits right, both centred vertically; a connected endpoint is shifted half a
                // width so the half-diamond straddles the anchor. Example with anchor (100,50) and
                // a 10x10 thumb: start unconnected gives (90,45), start connected (95,45), end
                // unconnected (100,45), end connected (95,45).
                if (Endpoint == (AdornedElement as Connector).Start)
                {
                    p = new Point(Endpoint.AnchorPoint.X - thumb.Width, Endpoint.AnchorPoint.Y - thumb.Height/2);
                    if (Endpoint.IsConnected)
                    {
                        p.X += thumb.Width/2;
                    }
                }
                else
                {
                    p = new Point(Endpoint.AnchorPoint.X, Endpoint.AnchorPoint.Y - thumb.Height/2);
                    if (Endpoint.IsConnected)
                    {
                        p.X -= thumb.Width/2;
                    }
                }

                return p;
            }
        }

        public Cursor ThumbCursor
        {
            get { return Cursors.SizeAll;  }
        }

        public Visibility ThumbVisibility
        {
            get { return Visibility.Visible; }
        }

        public Thumb ThumbControl
        {
            
            get
            {
                if (_thumb == null)
                {
                    // Handlers are attached only when the thumb is first created, and HideUI
                    // detaches them, so each thumb has one set of handlers.
                    _thumb = CreateThumb();
                    AddThumbEventHandlers();
                }

                return _thumb;
            }
        }

        protected Thumb CreateThumb()
        {
            Thumb t=null;
            // A connected endpoint gets a half-diamond turned by the anchor's projection angle;
            // the end endpoint adds 180 so it faces the other way. For example, an angle of 90 at
            // the end gives 270.
            if (Endpoint.IsConnected == true)
            {
                double projectionAngles = Endpoint.Anchor.ProjectionAngle;
                if (Endpoint == (AdornedElement as Connector).End)
                {
                    projectionAngles +=180;
                }
                t = ThumbHelper.CreateHalfDiamondThumb(projectionAngles);
            }
            else
            {
             
                t = ThumbHelper.CreateRegularDiamondThumb();
            }
          
            t.IsHitTestVisible = true;
            return t;
        }

        protected virtual void AddThumbEventHandlers()
        {
            var thumb = ThumbControl;
            thumb.Focusable = true;

            if (thumb == null)
            {
                return;
            }

            thumb.MouseMove += Thumb_MouseMove;
            thumb.DragStarted += Thumb_DragStarted;
            thumb.DragDelta += Thumb_DragDelta;
            thumb.DragCompleted += Thumb_DragCompleted;
            thumb.KeyUp += Thumb_KeyUp;
        }

        protected virtual void RemoveThumbEventHandlers()
        {
            var thumb = ThumbControl;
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

        /// <summary>
        /// Escape only cancels while the thumb is actually dragging; FinishDragging(true) skips the
        /// commit but still cleans up the preview and overlays.
        /// </summary>
        private void Thumb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && _thumb != null && _thumb.IsDragging)
            {
                AbortOperation();
            }
        }

        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            // Preview transaction flags wrap the whole drag; each drag delta opens its own silent
            // transaction inside it.
            _previewTransactionContext = new TransactionContext(Editor.TransactionManager, "Preview move ConnectorEndPoint", Diagram.TransactionPreviewFlags);
            ThumbControl.Cursor = Cursors.Arrow;
            // The thumb becomes transparent while dragging so the preview connector's endpoint is
            // what the user sees.
            ThumbControl.Template = ThumbHelper._transparentThumbTemplate;

            Connector c = AdornedElement as Connector;
           

           // Obstacle avoidance is turned off during the drag and turned back on in
           // FinishDragging.
           c.IsForcedAroundObstacle = false;

            // Connect points are shown only for the end being dragged; the returned list is used
            // for hit-testing in each drag delta and is hidden again in FinishDragging.
            _connectPointOverlays = ConnectHelpers.ShowConnectPoints(Editor, c, Endpoint == c.End, Endpoint == c.Start);
            _draggingConnector = ConnectHelpers.CreateDraggingConnector(c, Editor);
            if (Endpoint == c.Start)
            {
                _draggingEndpoint = _draggingConnector.Start;
            }
            else
            {
                _draggingEndpoint = _draggingConnector.End;
            }

            // Pin overlays are removed, but endpoint overlays are kept (false) so the thumb
            // receiving the drag events is not removed mid-drag.
            RemoveAdornersForDragging(c, Editor, false);
            // Drag deltas are offsets from this point, so each new position is start plus total
            // change, not an accumulated sum.
            _startDraggingPoint = Endpoint.Anchor.AbsoluteAnchorPoint;
            _snapGeometry = null;
        }

        /// <summary>
        /// Removes any ConnectorHandleOverlays or VertexOverlays for the specified Connector.
        /// </summary>
        private void RemoveAdornersForDragging(Connector c, Diagram editor, bool includingEndpoints)
        {
            List<DiagramElementOverlay> adornersToRemove = new List<DiagramElementOverlay>();

            foreach (DiagramElementOverlay overlay in editor.ElementOverlays)
            {
                if (overlay.AdornedElement == c)
                {
                    // Exact type comparison, so only these two overlay types are removed and
                    // derived overlay types are left in place.
                    if (overlay.GetType() == typeof (ConnectorPinOverlay) ||
                        (includingEndpoints && overlay.GetType() == typeof (ConnectorEndpointOverlay)))
                    {
                        adornersToRemove.Add(overlay);
                    }
                }
            }
            editor.RemoveAdorners(adornersToRemove);
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Without an anchor on the preview endpoint there is nothing to move, so the delta is
            // ignored.
            if (_draggingEndpoint.Anchor == null)
            {
                return;
            }

            // Example: start (100,50) with change (15,-8) gives p = (115,42). If the last
            // connect-point snap was (110,45), the offsets are 5 and 3, both under 20, so the
            // method returns early.
            Point p = new Point(_startDraggingPoint.X + e.HorizontalChange, _startDraggingPoint.Y + e.VerticalChange);

            //Pixels were skipping because the triggers for drag events can be too granular
            //The haven't dragged enough to justify redrawing, so skip re-drawing and snapRedraw
            if (_lastSnappedPoint.HasValue)
            {
                if (Math.Abs(p.X - _lastSnappedPoint.Value.X) <= 20)
                {
                    if (Math.Abs(p.Y - _lastSnappedPoint.Value.Y) < 20)
                    {
                        return;
                    }
                }
            }

            // Clearing the snap here means the throttle applies again only after a new
            // connect-point snap.
            _lastSnappedPoint = null;
            using (new TransactionContext(Editor.TransactionManager, "Dragging Connector", Diagram.TransactionSilentFlags))
            {
                // Temporary anchors that earlier deltas added to symbols are removed before the
                // endpoint is placed again.
                ConnectHelpers.RemoveAnchorsFromSymbol(_draggingConnector);
                SymbolAnchor anchor = _draggingEndpoint.Anchor as SymbolAnchor;

                if (anchor != null)
                {
                    Symbol s = anchor.Provider as Symbol;
                    //1 programatically decide whether to snap geometry, the 0,0 would be EndpointOverlay's positionon on the connecter's geometry.
                    //The difference between p and symbol point will be use to adjust to connecterGeometry
                    Vector sp = TransformHelper.GetTopLeft(s) - new Point(0,0);
                    // The snap works in the symbol's local space, so p is moved by the symbol's
                    // top-left before the call and the result is moved back after it.
                    Point? snappedPoint = SnapToGeometry(p - sp);
                    if (snappedPoint != null)
                    {
                        snappedPoint += sp;
                    }

                    //if the snap distance is big, snap to grid instead.
                    if (snappedPoint != null)
                    {
                        Point temp = snappedPoint.Value;
                        // The geometry snap is accepted only if it is within 40 units of the
                        // pointer; for example, snapped (130,42) against p (115,42) is 15 away and
                        // is used, while a snap 50 away falls back to ConnectToPoint at p.
                        if (Math.Sqrt(Math.Pow(Math.Abs(temp.X - p.X), 2) + Math.Pow(Math.Abs(snappedPoint.Value.Y - p.Y), 2) ) < 40)
                        {
                            _draggingEndpoint.Anchor.AbsoluteAnchorPoint = snappedPoint.Value;
                            var rotatedAngle = Editor.GetElementRotation(s);
                            // The projection angle is recomputed from the symbol's rotation so the
                            // connector leaves the outline pointing outward.
                            _draggingEndpoint.Anchor.ProjectionAngle = GetProjectionAngle(snappedPoint.Value, rotatedAngle, s);
                        }
                        else
                        {
                            ConnectHelpers.ConnectToPoint(_draggingConnector, _draggingEndpoint, p, _connectPointOverlays);
                        }                            
                    }
                    else
                    {
                        //if nothing is snapped, defualt to snap to grid
                        ConnectHelpers.ConnectToPoint(_draggingConnector, _draggingEndpoint, p, _connectPointOverlays);
                    }
                }
                else
                {
                    // The lookup uses the current drag point p.
                    ConnectPointShape connectPoint = ConnectHelpers.GetConnectPoint(_connectPointOverlays, p);
                    // A connect point under p takes priority over the grid, and its anchor point
                    // is stored to suppress small moves on later deltas.
                    if (connectPoint != null)
                    {
                        ConnectHelpers.ConnectToPoint(_draggingConnector, _draggingEndpoint,
                                                      connectPoint.AnchorPoint, _connectPointOverlays);
                        _lastSnappedPoint = connectPoint.AnchorPoint;
                    }
                    else
                    {
                        _draggingEndpoint.Anchor.AbsoluteAnchorPoint = Editor.SnapPointToGrid(p);
                    }
                }
            }
        }

        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            ThumbControl.Cursor = ThumbCursor;
            bool abortDrag = false;
            Diagram d = Editor;
            //Abort when the endpoint must stay connected but was dropped away from a symbol.
            if (Editor.ShouldAvoidEmptyConnection)
            {
                // When the diagram must not leave connectors open, releasing the end anywhere
                // other than on a symbol anchor is treated as a cancel.
                if (((_draggingEndpoint.Anchor is BelneLia.WpfControls.DiagramEditor.Anchors.SymbolAnchor) == false))
                {
                    abortDrag = true;
                }
            }
            
            FinishDragging(abortDrag);

            // Runs after FinishDragging, so temporary anchors the preview left on symbols are
            // removed in both the commit and abort cases.
            using (new TransactionContext(d.TransactionManager, "Remove temp anchors", Diagram.TransactionSilentFlags))
            {
                ConnectHelpers.RemoveAnchorsFromSymbol(_draggingConnector);
            }
        }

        private void Thumb_MouseMove(object sender, MouseEventArgs e)
        {
            // Only while the left button is held, the view scrolls so the pointer stays at least
            // 10 units inside the visible area.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                const double scrollMargin = 10;
                var d = Editor;
                var mousePoint = d.GetMousePositionInCanvasCoordinates();

                d.ScrollPointIntoView(mousePoint, scrollMargin);
            }
        }

        private void AbortOperation()
        {
            //Abort the dragging operation, bring the items back to their original position
            FinishDragging(true);
        }

        private void FinishDragging(bool isAbort)
        {
            var diagram = Editor;
            Connector original = AdornedElement as Connector;
            // The real connector is restored whether the drag is committed or aborted: obstacle
            // avoidance on, visible again, and preview removed.
            original.IsForcedAroundObstacle = true;
            original.Visibility = Visibility.Visible; //Clear display flag

            Editor.OverlayLayer.RemoveElement(_draggingConnector);  //Remove the preview connector

            // The preview transaction is closed before any real change is recorded, so the
            // committed edits go into their own transaction.
            _previewTransactionContext.FinishTransaction();

            if (isAbort == false)
            {
                if (_draggingEndpoint.Anchor != null)
                {
                    using (TransactionContext trans = new TransactionContext(diagram.TransactionManager, "Finish dragging ConnectorEndpoint"))
                    {
                        //if the endpoint is connected somewhere
                        //Attach the new endpoint to the original symbol
                        SymbolAnchor originalSA = Endpoint.Anchor as SymbolAnchor;
                        SymbolAnchor preSA = _draggingEndpoint.Anchor as SymbolAnchor;
                        
                        // The undo and redo actions each set the full pin list captured now, then
                        // rebuild the geometry and overlays so the handles match the pins.
                        if (trans.ShouldCreateChangeRecord)
                        {
                            var originalPins =  ConnectHelpers.GetPinPoints(original);
                            var newPins = ConnectHelpers.GetPinPoints(_draggingConnector);

                            trans.AddChangeRecord(() =>
                            {
                                original.UpdatePins(null, null, originalPins);
                                original.RefreshGeometry();
                                RemoveAdornersForDragging(original, diagram, true);
                                RebuildAdorners(diagram, original);
                            }, () =>
                            {
                                original.UpdatePins(null, null, newPins);
                                original.RefreshGeometry();
                                RemoveAdornersForDragging(original, diagram, true);
                                RebuildAdorners(diagram, original);
                            });
                        }

                        //if the original endpoint is not connected, connect
                        if (originalSA == null)
                        {
                            ConnectHelpers.ConnectToEndpoint(original, Endpoint, _draggingEndpoint);
                        }
                        //if the new endpoint is connected to the same symbol and the endpoint is at another location 
                        else if (preSA != null && originalSA.Provider == preSA.Provider && _draggingEndpoint.IsConnected)
                        {
                            if (trans.ShouldCreateChangeRecord)
                            {
                                Point originalAnchorPoint = originalSA.AbsoluteAnchorPoint;
                                double originalProjectionAngle = originalSA.ProjectionAngle;
                                Point newAnchorPoint = preSA.AbsoluteAnchorPoint;
                                double newProjectionAngle = preSA.ProjectionAngle;
                                trans.AddChangeRecord(() =>
                                {
                                    originalSA.AbsoluteAnchorPoint = originalAnchorPoint;
                                    originalSA.ProjectionAngle = originalProjectionAngle;
                                }, () =>
                                {
                                    originalSA.AbsoluteAnchorPoint = newAnchorPoint;
                                    originalSA.ProjectionAngle = newProjectionAngle;
                                });
                            }
                            // The checks avoid setting values that did not change.
                            if (originalSA.AbsoluteAnchorPoint != preSA.AbsoluteAnchorPoint)
                            {
                                originalSA.AbsoluteAnchorPoint = preSA.AbsoluteAnchorPoint;
                            }
                            if (originalSA.ProjectionAngle != preSA.ProjectionAngle)
                            {
                                originalSA.ProjectionAngle = preSA.ProjectionAngle;
                            }

                        }

                        //if the new endpoint is connected to a different symbol and the endpoint is at another location 
                        else if (ConnectHelpers.ConnectToEndpoint(original, Endpoint, _draggingEndpoint)) 
                        {
                            Symbol s = originalSA.Provider as Symbol;
                            s.RemoveAnchor(originalSA);
                        }
                    }
                }
            }

            //Finish dragging; hide the connect points and rebuild the connector's adorners
            ConnectHelpers.HideConnectPoints(diagram, _connectPointOverlays);
            // All overlays for the connector, including this endpoint overlay, are removed and
            // rebuilt, so fresh thumbs reflect the new connected state and position.
            RemoveAdornersForDragging(original, diagram, true);
            RebuildAdorners(diagram, original);
        }


        private void RebuildAdorners(Diagram editor, Connector c)
        {
            // One pin overlay per pin is created, followed by one overlay for each endpoint.
            foreach (ConnectorPin pin in c.Pins)
            {
                editor.AddAdorner(new ConnectorPinOverlay(c, pin));
            }

            //Endpoint   
            editor.AddAdorner(new ConnectorEndpointOverlay(c, c.Start));
            editor.AddAdorner(new ConnectorEndpointOverlay(c, c.End));
        }

        /// <summary>
        /// Probes 10 units in four directions, turned by the symbol's rotation, and picks the first
        /// direction whose probe falls outside the symbol: 0, 90, 180 or 270, checked in that
        /// order, with 0 if all are inside. Example: with a rotation of 30, if only the (0,10)
        /// probe lies outside, the result is 90 + 30 = 120.
        /// </summary>
        private double GetProjectionAngle(Point snappedPoint, double rotatedAngle, Symbol symbol)
        {
            double projectionAngle = 0;
            RotateTransform transform = new RotateTransform(rotatedAngle);
            Vector v = new Vector(snappedPoint.X, snappedPoint.Y);
            Point firstQuad = transform.Transform(new Point(10, 0)) + v;
            Point secondQuad = transform.Transform(new Point(0, 10)) + v;
            Point thirdQuad = transform.Transform(new Point(-10, 0)) + v;
            Point fourthQuad = transform.Transform(new Point(0, -10)) + v;
            if (ClipRegionHelper.IsPointInElementRegion(Editor, firstQuad, symbol) == false)
            {
                projectionAngle = 0;
            }
            else if (ClipRegionHelper.IsPointInElementRegion(Editor, secondQuad, symbol) == false)
            {
                projectionAngle = 90;
            }
            else if (ClipRegionHelper.IsPointInElementRegion(Editor, thirdQuad, symbol) == false)
            {
                projectionAngle = 180;
            }
            else if (ClipRegionHelper.IsPointInElementRegion(Editor, fourthQuad, symbol) == false)
            {
                projectionAngle = 270;
            }
            return (projectionAngle+rotatedAngle);
        }

        /// <summary>
        /// when the point snaps to some location on the SymbolGraphic.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private Point? SnapToGeometry(Point p)
        {
            // Holding only Control, with no other modifier, turns geometry snapping off, so the
            // caller falls back to connect points or the grid.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                return null; //no snap
            }

            Point? snappedPoint = null;

            // Snapping needs the symbol the preview endpoint is attached to; if the endpoint is
            // not on a symbol, the method returns null.
            Symbol symbol = _draggingEndpoint.Element as Symbol;

            var m = new ScaleTransform();
            RotateTransform r = null;

            if (symbol != null)
            {
                // The bounds are the symbol's own width and height at the origin, matching the
                // local coordinates that the caller passes in p.
                Rect rect =
                    new Rect(0, 0, this.Editor.GetElementWidth(symbol), this.Editor.GetElementHeight(symbol));
                CGHelper.InitializeTransformFromSymbol(symbol, ref m, ref r);

                UIElement child = symbol.Content as UIElement;
                Viewbox container = child as Viewbox;
                // Symbol content wrapped in a Viewbox is unwrapped so the snap works on the drawn
                // child, not on the scaling container.
                if (container != null)
                {
                    child = container.Child;
                }

                snappedPoint = CGHelper.SnapConnectPointOverlayToCanvas(child,
                                    p, m, r, rect, ref _snapGeometry);
            }
            return snappedPoint;
        }


    }
}

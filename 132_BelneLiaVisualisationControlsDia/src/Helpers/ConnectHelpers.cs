/*
 * Shows, snaps to and hides the connect-point overlays of a diagram, and re-breaks connector paths
 * where they cross each other or overlap elements. ShowConnectPoints raises an event to collect
 * connectable features and resolves each one to a declared or universal ConnectPoint. Features
 * that share an element and point get one ConnectPointShape, and the shapes go into the overlay
 * layer. The returned list is then used by GetConnectPoint and ConnectToPoint to snap within
 * SnapMargin, and by HideConnectPoints to remove the overlays. BreakConnectors heals and re-breaks
 * the paths in a diagram's primary layer unless that diagram is in the static lock list or its
 * transaction manager is suppressing events. CreateDraggingConnector hides a connector and puts a
 * styled copy into the overlay layer for dragging.
 */
namespace BelneLia.Visualisation.Controls.DiagramEditor.Helpers
{
    using System;
    using System.Collections.Generic;
    using Overlays;
    using System.Windows;
    using Controls;
    using System.Windows.Media;
    using DiagramEditor.Transaction;
    using Routing;
    using Anchors;
    using ElementServices;
    using WpfSilverlightSupport;

    /// <summary>
    /// Provides methods to support working with connect points
    /// </summary>
    internal static class ConnectHelpers
    {
        /// <summary>
        /// Tolerance applied to each axis separately: a point snaps when both |dx| and |dy| are at
        /// most 20, so the catch area is a 40 by 40 square around the overlay's anchor point, not a
        /// circle.
        /// </summary>
        internal const int SnapMargin = 20;

        /// <summary>
        /// Returns null when no handler filled in a feature list, otherwise the overlays added to
        /// the overlay layer, which may be empty; this list is what HideConnectPoints later
        /// removes.
        /// </summary>
        internal static List<ConnectPointShape> ShowConnectPoints(Diagram diagram, Connector _connector, bool includeInputs, bool includeOutputs)
        {
            var eventArgs = new ListConnectableFeaturesArgs(_connector, includeInputs, includeOutputs);

            // Handlers fill ConnectableFeatures on the args; the include flags are passed to them
            // through the args.
            diagram.RaiseListConnectableFeatures(eventArgs);

            if (eventArgs.ConnectableFeatures == null)
            {
                return null;
            }

            var existingOverlays = new List<ConnectPointShape>();

            foreach (var feature in eventArgs.ConnectableFeatures)
            {
                // Features with no element cannot be placed and are skipped.
                if (feature.Element == null)
                    continue;

                // Resolving may also write Key and DisplayName back onto the feature, so the
                // feature handed to the overlay already carries the chosen point's identity.
                feature.ConnectPoint = CreateConnectPointForFeature(feature);

                if (feature.ConnectPoint == null)
                {
                    continue;
                }

                // Several features that map to the same element and point are merged into one
                // overlay here rather than producing duplicates.
                CreateConnectPointOverlay(existingOverlays, diagram, feature);
            }

            // Overlays are added to the layer only after all features are processed, so a shared
            // overlay is added once even when several features map to it.
            var availableConnectPointOverlays = new List<ConnectPointShape>();

            foreach (var connectPointOverlay in existingOverlays)
            {
                var topLeftAndTransform = connectPointOverlay.CalculateTopLeftAndTransform();

                diagram.OverlayLayer.AddElement(connectPointOverlay, topLeftAndTransform);

                availableConnectPointOverlays.Add(connectPointOverlay);
            }

            return availableConnectPointOverlays;
        }

        /// <summary>
        /// Finds an available connect point on the provided <see cref="connectFeature"/> or if the provided <see cref="connectFeature"/> does not have
        /// a key the first available connect point with the matching provided <see cref="connectFeature"/> will be used.
        /// </summary>
        /// <param name="connectFeature">The potential connection target</param>
        /// <returns>A <see cref="ConnectPoint"/> for the provided <see cref="connectFeature"/> or null if no <see cref="ConnectPoint"/> has been found</returns>
        internal static ConnectPoint CreateConnectPointForFeature(ConnectFeature connectFeature)
        {
            ConnectPoint connectPoint = null;

            // An element without an IConnectableService gets no connect point, and the method
            // returns null.
            var connectable = Diagram.GetElementService<IConnectableService>(connectFeature.Element);

            if (connectable != null)
            {
                //Try to find the first connect point of the correct direction
                foreach (var connector in connectable.ConnectPoints)
                {
                    // Only declared points whose direction equals the feature's direction are
                    // candidates.
                    if (connector.Direction != connectFeature.Direction)
                        continue;

                    //If the feature key isn't specified assign it the key of the first non-specified this.
                    //Otherwise get the matching key
                    if (string.IsNullOrEmpty(connectFeature.Key))
                    {
                        // An empty key makes the feature adopt the first point of that direction,
                        // so later lookups with the same feature hit the keyed branch and find the
                        // same point again.
                        connectFeature.Key = connector.Key;
                        connectFeature.DisplayName = connector.DisplayName;

                        connectPoint = connector;
                        break;
                    }
                    else if (connector.Key == connectFeature.Key)
                    {
                        // A keyed feature only matches a point with an equal key; if none matches,
                        // the universal fallback below is tried.
                        connectFeature.DisplayName = connector.DisplayName;

                        connectPoint = connector;
                        break;
                    }
                }

                //If we haven't found a connectPoint, check if the IConnectable provides universal connect points for that direction.
                if (connectPoint == null && connectable.ProvidesUniversalConnectPoints != UniversalConnectPointDirections.None)
                {
                    // The parent diagram supplies the element's width and height, which position
                    // the universal points.
                    var elementParentDiagram = Diagram.GetParentDiagram(connectFeature.Element);

                    switch (connectFeature.Direction)
                    {
                        // The universal In point sits at the middle of the left edge, facing 180
                        // degrees; for a 100 by 40 element it is at (0, 20).
                        case ConnectDirection.In:
                            if ((connectable.ProvidesUniversalConnectPoints & UniversalConnectPointDirections.In) == UniversalConnectPointDirections.In)
                            {
                                connectPoint = new ConnectPoint
                                {
                                    Direction = ConnectDirection.In,
                                    DisplayName = "Universal In",
                                    X = 0,
                                    Y = elementParentDiagram.GetElementHeight(connectFeature.Element) / 2,
                                    Angle = 180
                                };
                            }
                            break;
                        // The universal Out point sits at the middle of the right edge, facing 0
                        // degrees; for a 100 by 40 element it is at (100, 20).
                        case ConnectDirection.Out:
                            if ((connectable.ProvidesUniversalConnectPoints & UniversalConnectPointDirections.Out) == UniversalConnectPointDirections.Out)
                            {
                                connectPoint = new ConnectPoint
                                {
                                    Direction = ConnectDirection.Out,
                                    DisplayName = "Universal Out",
                                    X = elementParentDiagram.GetElementWidth(connectFeature.Element),
                                    Y = elementParentDiagram.GetElementHeight(connectFeature.Element) / 2,
                                    Angle = 0
                                };
                            }
                            break;
                        default:
                            // Any other direction needs every bit of InOut set, and the point sits
                            // at the top centre facing -90 degrees with Direction None; for a 100
                            // by 40 element it is at (50, 0).
                            if ((connectable.ProvidesUniversalConnectPoints & UniversalConnectPointDirections.InOut) == UniversalConnectPointDirections.InOut)
                            {
                                connectPoint = new ConnectPoint
                                {
                                    Direction = ConnectDirection.None,
                                    DisplayName = "Universal",
                                    X = elementParentDiagram.GetElementWidth(connectFeature.Element) / 2,
                                    Y = 0,
                                    Angle = -90
                                };
                            }
                            break;
                    }

                    // The universal point's display name replaces whatever name the feature had.
                    if (connectPoint != null && !string.IsNullOrEmpty(connectPoint.DisplayName))
                    {
                        connectFeature.DisplayName = connectPoint.DisplayName;
                    }
                }
            }

            return connectPoint;
        }

        internal static void HideConnectPoints(Diagram diagram, List<ConnectPointShape> _connectPointOverlays)
        {
            // A null or empty list does nothing; the list itself is not cleared, so the caller
            // should drop it afterwards.
            if (_connectPointOverlays == null || _connectPointOverlays.Count == 0)
                return;

            foreach (var connectPointOverlay in _connectPointOverlays)
            {
                diagram.OverlayLayer.RemoveElement(connectPointOverlay);
            }
        }

        /// <summary>
        /// Returns the first mapped feature in both branches; overlays built by
        /// CreateConnectPointOverlay always hold at least one feature.
        /// </summary>
        internal static ConnectFeature GetConnectFeature(ConnectPointShape connectPointOverlay)
        {
            if (connectPointOverlay == null)
            {
                return null;
            }

            ConnectFeature connectFeature = null;
            
            if (connectPointOverlay.MappedFeatures.Count > 1)
            {
                connectFeature = connectPointOverlay.MappedFeatures[0];
            }
            //If it's not ambiguous (or with many outputs can connect to any output) connect to the first one.
            else
            {
                connectFeature = connectPointOverlay.MappedFeatures[0];
            }

            return connectFeature;
        }
        
        /// <summary>
        /// Snaps p to an overlay within SnapMargin and connects to that overlay's feature, or
        /// connects to the free point p when nothing is close enough; the result is the connector's
        /// own success flag.
        /// </summary>
        internal static bool ConnectToPoint(Connector c, ConnectorEndpoint endpoint, Point p, List<ConnectPointShape> _connectPointOverlays)
        {
            var connectPointOverlay = GetConnectPoint(_connectPointOverlays, p);
            var connectFeature = GetConnectFeature(connectPointOverlay);

            var endpointAnchorAsSymbolAnchor = endpoint.Anchor as SymbolAnchor;

            // An existing symbol anchor is detached from its provider first, so the provider does
            // not keep the old anchor when the endpoint is reconnected elsewhere.
            if (endpointAnchorAsSymbolAnchor != null && endpointAnchorAsSymbolAnchor.Provider != null)
            {
                endpointAnchorAsSymbolAnchor.Provider.RemoveAnchor(endpointAnchorAsSymbolAnchor);
            }

            var canConnect = connectFeature != null
                ? c.ConnectEndpointToFeature(endpoint, connectFeature)
                : c.ConnectEndpointToPoint(endpoint, p);

            return canConnect;
        }

        /// <summary>
        /// The first overlay in list order that is within the margin wins, not the nearest; for
        /// example, anchorPoint (110, 95) against an overlay at (100, 100) gives diff (10, -5),
        /// which is a match.
        /// </summary>
        internal static ConnectPointShape GetConnectPoint(List<ConnectPointShape> _connectPointOverlays, Point anchorPoint)
        {
            foreach (var connectPointOverlay in _connectPointOverlays)
            {
                var diff = anchorPoint - connectPointOverlay.AnchorPoint;

                if (Math.Abs(diff.X) <= SnapMargin && Math.Abs(diff.Y) <= SnapMargin)
                {
                    return connectPointOverlay;
                }
            }

            return null;
        }

        /// <summary>
        /// Static, so the lock list is shared by every diagram; locking is a flag rather than a
        /// count, and one unlock releases however many locks were taken.
        /// </summary>
        private static readonly List<Diagram> _connectBreakingLockedDiagrams = new List<Diagram>();

        internal static void LockConnectorBreaking(Diagram diagram)
        {
            // The Contains check keeps each diagram in the list at most once.
            if (!_connectBreakingLockedDiagrams.Contains(diagram))
            {
                _connectBreakingLockedDiagrams.Add(diagram);
            }
        }

        internal static void UnlockConnectorBreaking(Diagram diagram)
        {
            if (_connectBreakingLockedDiagrams.Contains(diagram))
                _connectBreakingLockedDiagrams.Remove(diagram);
        }

        internal static void UnlockConnectorBreakingWithRefresh(Diagram diagram)
        {
            UnlockConnectorBreaking(diagram);
            // After unlocking, breaks are recomputed for both crossings and symbol overlaps,
            // whatever the last caller asked for.
            BreakConnectors(diagram, breakOnLine: true, breakOnSymbol: true);
        }

        internal static void BreakConnectors(Diagram editor, bool breakOnLine, bool breakOnSymbol)
        {
            //If breaking is locked simply return
            if (_connectBreakingLockedDiagrams.Contains(editor))
                return;

            //If we are currently processing some changes that have suppressed events simply return
            if (editor.TransactionManager != null && editor.TransactionManager.SuppressEventsForTransaction)
                return;

            // Segments are gathered only from visible connectors and only when breakOnLine is set.
            var verticalSegments = new List<ConnectorSegment>();
            var horizontalSegments = new List<ConnectorSegment>();
            var connectors = new List<Connector>();

            var symbols = new List<UIElement>();

            foreach (UIElement _child in editor.PrimaryLayer.Children)
            {
                var c = _child as Connector;
                if (c != null)
                {
                    if (breakOnLine && c.Visibility == Visibility.Visible)
                    {
                        verticalSegments.AddRange(c.VerticalSegments);
                        horizontalSegments.AddRange(c.HorizontalSegments);
                    }

                    // Each connector in the primary layer is healed before any break below is
                    // applied, whatever the flags and whatever its visibility.
                    c.HealPath();
                    connectors.Add(c);
                }
                else
                {
                    // Non-connector children count as obstacles only when RouteAdapter says
                    // connectors should route around them.
                    if (breakOnSymbol && RouteAdapter.ShouldRouteAround(_child))
                    {
                        symbols.Add(_child);
                    }
                }
            }

            if (breakOnLine)
            {
                //We do not need the transaction to break the connectors.
                foreach (var sV in verticalSegments)
                {
                    foreach (var sH in horizontalSegments)
                    {
                        // Segments of the same connector never break each other.
                        if (sV.BelongingConnector == sH.BelongingConnector)
                            continue;

                        var p = GeometryHelper.IntersectSegments(sV.P, sV.Q, sH.P, sH.Q);

                        if (p != null)
                        {
                            // Only the connector that owns the vertical segment is broken at the
                            // crossing; the horizontal one is left whole. Every vertical segment
                            // is tested against every horizontal one.
                            sV.BelongingConnector.BreakAtPoint(p.Value);
                        }
                    }
                }
            }

            foreach (var c in connectors)
            {
                if (breakOnSymbol)
                {
                    foreach (var symbol in symbols)
                    {
                        // The rect is rebuilt for each symbol because Rect.Intersect changes it in
                        // place and leaves Rect.Empty when there is no overlap. The test uses the
                        // connector's bounding box, so a box overlap alone triggers
                        // BreakAtElement.
                        var rect = c.ToRect();
                        var symbolRect = ClipRegionHelper.GetElementActualRegion(symbol);
                        rect.Intersect(symbolRect);
                        if (!rect.IsEmpty)
                        {
                            c.BreakAtElement(symbol);
                        }
                    }
                }

                // Each connector is invalidated so its new or healed path is redrawn.
                WpfInterop.InvalidateVisual(c);
            }
        }

        /// <summary>
        /// Only anchors whose provider is a Symbol are detached; anchors from other providers are
        /// left as they are.
        /// </summary>
        internal static void RemoveAnchorsFromSymbol(Connector connector)
        {
            if (connector.Start.Anchor != null && connector.Start.Anchor.Provider != null)
            {
                var symbol = connector.Start.Anchor.Provider as Symbol;
                if (symbol != null)
                {
                    symbol.RemoveAnchor(connector.Start.Anchor);
                }
            }

            if (connector.End.Anchor != null && connector.End.Anchor.Provider != null)
            {
                var symbol = connector.End.Anchor.Provider as Symbol;
                if (symbol != null)
                {
                    symbol.RemoveAnchor(connector.End.Anchor);
                }
            }
        }

        /// <summary>
        /// Copies stroke, fill and pins (as new pin objects) into a fresh connector. It then
        /// connects the copy's ends like the original's inside a non-undoable transaction, so the
        /// drag copy adds no undo step. The original stays in its layer but is hidden.
        /// </summary>
        internal static Connector CreateDraggingConnector(Connector c, Diagram Editor)
        {
            var result = new Connector();

            result.Fill = c.Fill;
            result.Stroke = c.Stroke;
            result.StrokeThickness = c.StrokeThickness;
            result.StrokeDashArray = c.StrokeDashArray;
            result.StrokeDashCap = c.StrokeDashCap;
            result.StrokeDashOffset = c.StrokeDashOffset;
            result.StrokeEndLineCap = c.StrokeEndLineCap;
            result.StrokeLineJoin = c.StrokeLineJoin;
            result.StrokeMiterLimit = c.StrokeMiterLimit;
            result.StrokeStartLineCap = c.StrokeStartLineCap;
            result.StrokeThickness = c.StrokeThickness;
            foreach (var pin in c.Pins)
            {
                var p = new ConnectorPin();
                p.X = pin.X;
                p.Y = pin.Y;
                p.IsPinned = pin.IsPinned;
                result.Pins.Add(p);
            }

            using (var context = new TransactionContext(Editor.TransactionManager, "Dragging ConnectorEndPoint", TransactionContextMode.NonExclusive | TransactionContextMode.DisallowUndo))
            {
                Editor.OverlayLayer.AddElement(result);
                // Each end of the copy is attached to the same feature or free point as the
                // matching end of the original.
                ConnectHelpers.ConnectToEndpoint(result, result.Start, c.Start);
                ConnectHelpers.ConnectToEndpoint(result, result.End, c.End);

                context.FinishTransaction();
            }

            c.Visibility = Visibility.Hidden;

            return result;
        }

        /// <summary>
        /// A symbol anchor is reconnected through its feature and then given the reference's exact
        /// absolute point and projection angle. Other anchors connect to the reference's absolute
        /// point. The result is false, and nothing is copied, when the connection fails.
        /// </summary>
        internal static bool ConnectToEndpoint(Connector c, ConnectorEndpoint tobeConnected, ConnectorEndpoint reference)
        {
            var connected = false;
            if (reference.Anchor is SymbolAnchor)
            {
                connected = c.ConnectEndpointToFeature(tobeConnected, reference.ConnectFeature);
                if (connected)
                {
                    // The values are assigned only when they differ, which avoids redundant
                    // property writes on the anchor.
                    if (tobeConnected.Anchor.AbsoluteAnchorPoint != reference.Anchor.AbsoluteAnchorPoint)
                    {
                        tobeConnected.Anchor.AbsoluteAnchorPoint = reference.Anchor.AbsoluteAnchorPoint;
                    }
                    if (tobeConnected.Anchor.ProjectionAngle != reference.Anchor.ProjectionAngle)
                    {
                        tobeConnected.Anchor.ProjectionAngle = reference.Anchor.ProjectionAngle;
                    }
                }
            }
            else
            {
                connected = c.ConnectEndpointToPoint(tobeConnected, reference.Anchor.AbsoluteAnchorPoint);
            }

            return connected;
        }

        /// <summary>
        /// Returns the pin positions in pin order; a connector without pins gives an empty
        /// collection.
        /// </summary>
        internal static PointCollection GetPinPoints(Connector c)
        {
            var result = new PointCollection();
            foreach (var pin in c.Pins)
            {
                result.Add(pin.Position);
            }
            return result;
        }

        /// <summary>
        /// Creates a overlay for displaying a connect point
        /// </summary>
        /// <param name="existingOverlays">Existing overlays</param>
        /// <param name="diagram">The diagram onto which the overlay is displayed</param>
        /// <param name="connectFeature">The feature mapped onto the overlay</param>
        private static void CreateConnectPointOverlay(List<ConnectPointShape> existingOverlays, Diagram diagram, ConnectFeature connectFeature)
        {
            ConnectPointShape connectPointOverlay = null;

            // An existing overlay is reused when it has the same parent element and an equal
            // connect point.
            foreach (var overlay in existingOverlays)
            {
                if (overlay.ParentElement == connectFeature.Element &&
                    overlay.ConnectPoint == connectFeature.ConnectPoint)
                {
                    connectPointOverlay = overlay;
                    break;
                }
            }

            if (connectPointOverlay == null)
            {
                // The point's element-local position is converted to diagram coordinates to place
                // the overlay.
                var connectPointCenter = diagram.ElementPointToDiagramCoordinates(connectFeature.Element, connectFeature.ConnectPoint.Position);
                var angle = connectFeature.ConnectPoint.Angle;

                var flipAxis = diagram.GetElementFlipAxis(connectFeature.Element);
                // A flip on either axis turns the marker by 180 degrees, so an angle of 0 becomes
                // 180 and -90 becomes 90.
                if (flipAxis == FlipAxis.Horizontal || flipAxis == FlipAxis.Vertical)
                {
                    angle += 180;
                }

                connectPointOverlay = new ConnectPointShape
                {
                    Direction = connectFeature.Direction,
                    ParentElement = connectFeature.Element,
                    AnchorPoint = connectPointCenter,
                    ConnectPoint = connectFeature.ConnectPoint,
                    Angle = angle,
                    Stroke = connectFeature.Stroke,
                    Fill = connectFeature.Fill,
                };

                existingOverlays.Add(connectPointOverlay);
            }

            // The feature is recorded on the overlay whether the overlay is new or reused;
            // GetConnectFeature reads this list.
            connectPointOverlay.MappedFeatures.Add(connectFeature);
        }

        /// <summary>
        /// Collects where a segment crosses the top and bottom edges of a rect. When exactly one
        /// edge is crossed, the segment end inside the rect is added, checking P before Q. For
        /// example, P (50, 0) and Q (50, 60) against a rect spanning y 20 to 80 give [(50, 20),
        /// (50, 60)].
        /// </summary>
        static private List<Point> GetIntersectPointsOfVerticalSegementAndSymbol(ConnectorSegment segement, Rect symbolRect)
        {
            var result = new List<Point>();
            var interPoint = GeometryHelper.IntersectSegments(segement.P, segement.Q, GeometryHelper.TopLeft(symbolRect), GeometryHelper.TopRight(symbolRect));
            if (interPoint != null)
            {
                result.Add(interPoint.Value);
            }
            interPoint = GeometryHelper.IntersectSegments(segement.P, segement.Q, GeometryHelper.BottomLeft(symbolRect), GeometryHelper.BottomRight(symbolRect));
            if (interPoint != null)
            {
                result.Add(interPoint.Value);
            }
            if (result.Count == 1)
            {
                if (GeometryHelper.IsInsideRect(segement.P, symbolRect))
                {
                    result.Add(segement.P);
                }
                else if (GeometryHelper.IsInsideRect(segement.Q, symbolRect))
                {
                    result.Add(segement.Q);
                }
            }
            return result;
        }
    }
}

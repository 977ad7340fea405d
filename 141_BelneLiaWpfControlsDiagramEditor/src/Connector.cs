/*
 * Draws a diagram connector as a WPF Shape and keeps its routed line, arrow heads and hit area in
 * step with the anchors at its two ends and the pins between them. RefreshGeometry builds the
 * point chain start anchor, start projection, pins, end projection, end anchor. It turns that
 * chain into figures in local coordinates, then moves and sizes the element to the figures'
 * bounds. The break methods cut gaps into the stroked figure where the line crosses other things,
 * and HealPath joins those gaps again. The connect methods swap an endpoint's anchor inside a
 * diagram transaction that records undo and redo steps and raises connection events. The connector
 * also gives out its own anchors, so labels can attach to it.
 */
using BelneLia.WpfControls.DiagramEditor.Anchors;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.Overlays;
using BelneLia.WpfControls.DiagramEditor.Routing;
using BelneLia.WpfControls.DiagramEditor.Transaction;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.WpfControls.DiagramEditor
{
    /// <summary>
    /// GetService answers each of the eight implemented service interfaces with this same instance,
    /// so the diagram reaches every connector behaviour through that one lookup.
    /// </summary>
    public class Connector : Shape, IServiceProvider, IAnchorConsumer, IHitTestService, ISelectionOverlayService, IContextMenuService, IAnchorProvider, INameLabelService, IModifyService, IElementNotifiedService
    {
        /// <summary>
        /// Distance by which the unstroked outline figure is pushed to each side of the routed
        /// path; with the Transparent fill the filled area becomes a band this wide around the
        /// line.
        /// </summary>
        private const double _outlineDiffPath = 5.0;
        /// <summary>
        /// Distance the gap cut by the break methods reaches past each crossing point along the
        /// span, so a crossing shows 4 units of empty line on either side.
        /// </summary>
        private const double _lineBreakMargin = 4.0;
        /// <summary>
        /// Full height of an arrow head (its barbs sit at plus and minus half of it). Also the
        /// minimum width or height given to a flat geometry, and the projection distance of anchors
        /// made by ConnectEndpointToFeature.
        /// </summary>
        private const double _terminalArrowHeight = 10.0;
        /// <summary>
        /// Length of an arrow from tail to tip; an unconnected arrow end moves the line's own end
        /// point in by this much.
        /// </summary>
        private const double _terminalArrowLength = 12.0;
        private const double _terminalArrowStemHeight = 4.0;
        private const double _terminalArrowStemLength = 6.0;
        /// <summary>
        /// Extra step past the arrow tail before the route starts, so an unconnected arrow end
        /// gives a route point 15 units (12 + 3) from the anchor.
        /// </summary>
        private const double _terminalArrowProjection = 3.0;

        /// <summary>
        /// Free-form type tag for the connector; ShouldSerializeProperty writes it only when it is
        /// non-empty.
        /// </summary>
        public static readonly DependencyProperty ConnectorTypeProperty = DependencyProperty.Register("ConnectorType", typeof(string), typeof(Connector));

        /// <summary>
        /// Cached result of RefreshGeometry; DefiningGeometry builds it on first request, and each
        /// refresh replaces the whole object rather than editing it.
        /// </summary>
        private Geometry _geometry;
        /// <summary>
        /// Intermediate route points, in diagram coordinates, that the line passes through between
        /// the two projection points.
        /// </summary>
        readonly ConnectorPinCollection _pins;
        /// <summary>
        /// Anchors other elements (such as labels) hold on this connector; RefreshGeometry tells
        /// each of them when the line changes.
        /// </summary>
        readonly ConnectorAnchorCollection _connectorAnchors;

        static Connector()
        {
            // Default look: black 1-unit stroke. The Transparent fill still counts for hit
            // testing, so the outline band around the line can be clicked.
            StrokeProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(Brushes.Black));
            FillProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(Brushes.Transparent));
            StrokeThicknessProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(1d));
            // A negative z-index draws connectors beneath siblings that keep the default of 0.
            Panel.ZIndexProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(-100));
            Diagram.ShouldShowQuickToolProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Segments of the current route sorted by orientation, kept in diagram coordinates;
        /// BreakAtElement reads them to find crossings.
        /// </summary>
        readonly List<ConnectorSegement> _verticalSegments = new List<ConnectorSegement>();
        readonly List<ConnectorSegement> _horizontalSegments = new List<ConnectorSegement>();
        /// <summary>
        /// The stroked line figure of the current geometry; BreakAtPoint, BreakAtSegement and
        /// HealPath edit its Segments in place without rebuilding the geometry.
        /// </summary>
        private PathFigure _pathFigure;
        /// <summary>
        /// Set while the diagram reroutes an end, so endpoint changes caused by that reroute don't
        /// start another reroute.
        /// </summary>
        private bool _isRouting;

        public Connector()
        {
            Start = new ConnectorEndpoint(this);
            End = new ConnectorEndpoint(this);

            _pins = new ConnectorPinCollection();
            _connectorAnchors = new ConnectorAnchorCollection(this);

            // The first refresh waits for Loaded because the parent diagram lookup and the element
            // position need the connector to be in the tree.
            Loaded += Connector_Loaded;
        }

        private void Connector_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshGeometry();
        }

        public string ConnectorType
        {
            get { return (string)GetValue(ConnectorTypeProperty); }
            set { SetValue(ConnectorTypeProperty, value); }
        }

        #region Shape Overrides
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // ConnectorType is written out only when it holds text; the other dependency
            // properties use the base rule.
            if (dp == ConnectorTypeProperty) return !string.IsNullOrEmpty(ConnectorType);
            return base.ShouldSerializeProperty(dp);
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                // Built lazily so a connector measured or rendered before Loaded still has a
                // geometry.
                if (_geometry == null)
                {
                    RefreshGeometry();
                }
                return _geometry;
            }
        }
        #endregion

        internal bool IsForcedAroundObstacle { get; set; }

        public ConnectorEndpoint Start { get; private set; }

        [DefaultValue(ConnectorTerminalShape.Arrow)]
        public ConnectorTerminalShape StartTerminalShape
        {
            get { return Start.TerminalShape; }
            set { Start.TerminalShape = value; }
        }

        [DefaultValue((string)null)]
        public ConnectFeature StartConnectFeature
        {
            get { return Start.ConnectFeature; }
            set { Start.ConnectFeature = value; }
        }

        public DiagramAnchor StartAnchor
        {
            get { return Start.Anchor; }
            set { Start.Anchor = value; }
        }

        public Guid StartAnchorId
        {
            get { return Start.AnchorId; }
            set { Start.AnchorId = value; }
        }

        public ConnectorEndpoint End { get; private set; }

        [DefaultValue(ConnectorTerminalShape.Arrow)]
        public ConnectorTerminalShape EndTerminalShape
        {
            get { return End.TerminalShape; }
            set { End.TerminalShape = value; }
        }

        [DefaultValue((string)null)]
        public ConnectFeature EndConnectFeature
        {
            get { return End.ConnectFeature; }
            set { End.ConnectFeature = value; }
        }

        public DiagramAnchor EndAnchor
        {
            get { return End.Anchor; }
            set { End.Anchor = value; }
        }

        public Guid EndAnchorId
        {
            get { return End.AnchorId; }
            set { End.AnchorId = value; }
        }

        public Point RouteStartPoint
        {
            get
            {
                // Mirrors the shift RefreshGeometry applies: an unconnected Arrow start begins its
                // route arrow length plus projection to the right, e.g. anchor (100,50) gives
                // (115,50). Any other case uses the endpoint's own projection point.
                if (!Start.IsConnected)
                {
                    var type = Start.TerminalShape;
                    switch (type)
                    {
                        case ConnectorTerminalShape.Arrow:
                            return Start.AnchorPoint + new Vector(_terminalArrowLength + _terminalArrowProjection, 0);
                    }
                }
                return Start.AnchorProjectionPoint;
            }
        }

        public Point RouteEndPoint
        {
            get
            {
                // Same rule as RouteStartPoint with the shift going left: an unconnected Arrow end
                // at (300,50) gives (285,50).
                if (!End.IsConnected)
                {
                    var type = End.TerminalShape;
                    switch (type)
                    {
                        case ConnectorTerminalShape.Arrow:
                            return End.AnchorPoint - new Vector(_terminalArrowLength + _terminalArrowProjection, 0);
                    }
                }
                return End.AnchorProjectionPoint;
            }
        }

        /// <summary>
        /// Pins are written as the contents of the collection, not as a replaced object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConnectorPinCollection Pins
        {
            get { return _pins; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConnectorAnchorCollection ConnectorAnchors
        {
            get { return _connectorAnchors; }
        }

        /// <summary>
        /// Filled by InitializeSegments, which RefreshGeometry calls, so the list shows the route
        /// of the last refresh.
        /// </summary>
        internal List<ConnectorSegement> VerticalSegments
        {
            get
            {
                if (_verticalSegments == null)
                {
                    InitializeSegments();
                }
                return _verticalSegments;
            }
        }

        /// <summary>
        /// Horizontal counterpart of VerticalSegments; a segment with neither equal X nor equal Y
        /// (straight routing) is in neither list.
        /// </summary>
        internal List<ConnectorSegement> HorizontalSegments
        {
            get
            {
                if (_verticalSegments == null)
                {
                    InitializeSegments();
                }
                return _horizontalSegments;
            }
        }

        #region Serialization methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeStartAnchor()
        {
            // A PointAnchor belongs to no element and has nothing to look up by id, so it is
            // written out as an object. Every other anchor is written only through its id (see the
            // next method).
            return StartAnchor != null && StartAnchor is PointAnchor;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeStartAnchorId()
        {
            // Complements ShouldSerializeStartAnchor: the id is written only when it is set and
            // the anchor is not a PointAnchor, so an end is never written both ways.
            return StartAnchorId != Guid.Empty && !typeof(PointAnchor).IsInstanceOfType(StartAnchor);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEndAnchor()
        {
            return EndAnchor != null && EndAnchor is PointAnchor;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEndAnchorId()
        {
            return EndAnchorId != Guid.Empty && !typeof(PointAnchor).IsInstanceOfType(EndAnchor);
        }
        #endregion


        /// <summary>
        /// Rebuilds the whole geometry from the endpoints and pins: adjusts for unconnected arrow
        /// ends, builds the point chain, classifies segments, builds the stroked line and the
        /// outline band, moves everything so its top-left is the local origin, then repositions and
        /// resizes the element and notifies adorners and attached anchors.
        /// </summary>
        internal void RefreshGeometry()
        {
            // The diagram may be null before the connector is in a diagram; position and size then
            // fall back to DiagramLayer and the actual size.
            Diagram diagram = Diagram.GetParentDiagram(this);

            Point startAnchor = Start.AnchorPoint;
            Point startAnchorProjection = Start.AnchorProjectionPoint;
            Point endAnchor = End.AnchorPoint;
            Point endAnchorProjection = End.AnchorProjectionPoint;

            //start of arrow end
            PathFigure startTerminalFigure = null;
            // An unconnected Arrow start draws its head at the anchor and begins the line at the
            // arrow's tip. Anchor (100,50) gives a head spanning 100 to 112, a line start of
            // (112,50) and a projection of (115,50).
            if (!Start.IsConnected)
            {
                var type = Start.TerminalShape;
                switch (type)
                {
                    case ConnectorTerminalShape.Arrow:
                        startTerminalFigure = GetStartTerminalFigure(startAnchor);
                        startAnchor += new Vector(_terminalArrowLength, 0);
                        startAnchorProjection = startAnchor + new Vector(_terminalArrowProjection, 0);
                        break;
                }
            }

            PathFigure endTerminalFigure = null;
            // Same for the end, shifted left: anchor (300,50) gives a line end of (288,50) and a
            // projection of (285,50).
            if (!End.IsConnected)
            {
                var type = End.TerminalShape;
                switch (type)
                {
                    case ConnectorTerminalShape.Arrow:
                        endTerminalFigure = GetEndTerminalFigure(endAnchor);
                        endAnchor -= new Vector(_terminalArrowLength, 0);
                        endAnchorProjection = endAnchor - new Vector(_terminalArrowProjection, 0);
                        break;
                }
            }

            // The chain always has at least four points, even with no pins, which
            // GetPathOutlinedSegment and GetPathFigureFromSegment rely on.
            var pointList = GetPathPoints(startAnchor, startAnchorProjection, endAnchor, endAnchorProjection);
            // Segments are classified from pointList itself. GetPathSegment copies the points, and
            // the top-left shift below changes only the copies, so the segment lists keep diagram
            // coordinates.
            this.InitializeSegments(pointList);
            // Only the line and the arrow figures set the bounds; the outline band is left out, so
            // it can reach up to 5 units outside the element's box.
            var pathSegments = GetPathSegment(pointList);
            //outline segments
            var pathSegmentOutlined = GetPathOutlinedSegment(pointList, diagram);

            //get top-left point and diff to adjust all segment's point later.
            var geometryRect = GetTopLeftOfGeometry(startTerminalFigure, endTerminalFigure, pathSegments);
            // Every figure is moved by minus this point, so the element is placed at topLeft and
            // its figures start at the local origin.
            var topLeft = geometryRect.TopLeft;

            //Adjust to correct position
            AdjustPointsFromTopLeft(startTerminalFigure, endTerminalFigure, pathSegments, pathSegmentOutlined, topLeft);

            // GetPathFigureFromSegment takes the first point out of the segment to use as
            // StartPoint, so the Points of _pathFigure's polyline start at the second route point.
            _pathFigure = GetPathFigureFromSegment(pathSegments);
            // The line figure is only stroked; filling it would close the route into a shaded
            // polygon.
            _pathFigure.IsFilled = false;
            _pathFigure.IsClosed = false;
            PathFigure outlinedFigure = GetPathFigureFromSegment(pathSegmentOutlined);

            // One to four figures: the line, the outline band and any arrow heads for unconnected
            // ends.
            var geometry = new PathGeometry();
            geometry.Figures.Add(_pathFigure);
            geometry.Figures.Add(outlinedFigure);
            if (startTerminalFigure != null) geometry.Figures.Add(startTerminalFigure);
            if (endTerminalFigure != null) geometry.Figures.Add(endTerminalFigure);
            _geometry = geometry;

            // Update position
            Point pos = Diagram.GetElementPosition(this);
            // The element moves only when its position really changed; with a diagram the move
            // goes through Diagram.PositionElement, otherwise straight to the DiagramLayer
            // attached properties.
            if (!GeometryHelper.AreRoughlyEqual(pos, topLeft))
            {
                if (diagram != null)
                {
                    diagram.PositionElement(this, topLeft);
                }
                else
                {
                    DiagramLayer.SetLeft(this, topLeft.X);
                    DiagramLayer.SetTop(this, topLeft.Y);
                }
            }

            // Update size
            Size size = diagram != null ? diagram.GetElementSize(this) : new Size(ActualWidth, ActualHeight);
            // A route that is exactly horizontal or vertical has zero height or width; it is
            // widened to the arrow height (10) so the element keeps a non-empty box.
            if (GeometryHelper.AreRoughlyEqual(geometryRect.Height, 0))
            {
                geometryRect.Height = _terminalArrowHeight;
            }
            if (GeometryHelper.AreRoughlyEqual(geometryRect.Width, 0))
            {
                geometryRect.Width = _terminalArrowHeight;
            }

            // Width and Height are assigned only when they differ from the current size, so an
            // unchanged refresh doesn't reset them.
            if (!GeometryHelper.AreRoughlyEqual(size.Width, geometryRect.Width))
            {
                this.Width = geometryRect.Width;
            }
            if (!GeometryHelper.AreRoughlyEqual(size.Height, geometryRect.Height))
            {
                this.Height = geometryRect.Height;
            }

            InvalidateVisual();

            if (diagram != null)
            {
                // Overlays such as endpoint and pin handles are placed from the element's
                // geometry, so they are updated after it changes.
                diagram.UpdateAdorners(this);
            }

            // Anchors on this connector (for example a name label's) are told after the new
            // geometry is in place, so they read the new shape.
            foreach (ConnectorAnchor anchor in ConnectorAnchors)
            {
                anchor.ConnectorGeometryChanged();
            }
        }

        internal void BreakAtPoint(Point canvasBreakingPoint)
        {
            // The break point comes in canvas coordinates and is made local by subtracting the
            // element position, because _pathFigure's points are local.
            Point diagramPosition = Diagram.GetElementPosition(this);
            Point newBreakingPoint = new Point(canvasBreakingPoint.X - diagramPosition.X, canvasBreakingPoint.Y - diagramPosition.Y);
            PolyLineSegment oldSegment = null;
            int oldSegmentId = -1, insertAfterIndex = -1;
            Point newPointBefore = new Point(newBreakingPoint.X, newBreakingPoint.Y);
            Point newPointAfter = new Point(newBreakingPoint.X, newBreakingPoint.Y);

            // Relies on _pathFigure from an earlier RefreshGeometry. Only a vertical span at the
            // point's X whose ends lie strictly above and below it qualifies, and the first such
            // span is used.
            foreach (PathSegment seg in _pathFigure.Segments)
            {
                PolyLineSegment polyLine = seg as PolyLineSegment;
                if (polyLine == null)
                {
                    continue;
                }
                // Spans are taken between consecutive Points of each polyline, so the span from
                // the figure's StartPoint to its first point is not among them.
                for (int i = 0; i < polyLine.Points.Count - 1; i++)
                {
                    if (GeometryHelper.AreRoughlyEqual(polyLine.Points[i].X, newBreakingPoint.X) //same x
                        && GeometryHelper.AreRoughlyEqual(polyLine.Points[i + 1].X, newBreakingPoint.X)//same x
                        && ((polyLine.Points[i].Y > newBreakingPoint.Y && polyLine.Points[i + 1].Y < newBreakingPoint.Y)//crossing y between
                            || (polyLine.Points[i].Y < newBreakingPoint.Y && polyLine.Points[i + 1].Y > newBreakingPoint.Y))//crossing y between
                        )
                    {
                        // The gap follows the direction of travel. A span running down from Y=10
                        // to 50 and broken at Y=20 stops at 16 and resumes at 24; running up, it
                        // stops at 24 and resumes at 16.
                        if (polyLine.Points[i].Y > newBreakingPoint.Y)
                        {
                            newPointBefore.Y += _lineBreakMargin;
                            newPointAfter.Y -= _lineBreakMargin;
                        }
                        else
                        {
                            newPointBefore.Y -= _lineBreakMargin;
                            newPointAfter.Y += _lineBreakMargin;
                        }

                        insertAfterIndex = i;
                        break;
                    }
                }
                // Only the first polyline holding a crossing span is broken; oldSegmentId is its
                // index in the figure so InsertBreak can add the new segments right after it.
                if (insertAfterIndex >= 0)
                {
                    oldSegment = polyLine;
                    oldSegmentId = _pathFigure.Segments.IndexOf(oldSegment);
                    break;
                }
            }

            // With no crossing span found, insertAfterIndex stays -1 and InsertBreak does nothing.
            InsertBreak(oldSegment, oldSegmentId, insertAfterIndex, ref newPointBefore, ref newPointAfter);
        }

        internal void BreakAtElement(UIElement element)
        {
            // Breaks need both ends attached, because their anchors and providers are read below.
            if (element == null || Start == null || Start.Anchor == null || End == null || End.Anchor == null)
            {
                return;
            }
            // A connector is never broken by an element it is attached to.
            if (element == End.Anchor.Provider || element == Start.Anchor.Provider) return;

            Diagram diagram = Diagram.GetParentDiagram(this);

            Symbol symbol = element as Symbol;
            // Only Symbol elements can break a connector; other elements are ignored.
            if (symbol == null) return;

            //Initialize Bounding transform and scale transform form symbol's actual rotate and scale transforms
            ScaleTransform scaleTransform = new ScaleTransform();
            RotateTransform rotateTransform = null;
            UIElement detectElement = element;
            // For a symbol whose content is a Viewbox, the shape comes from the Viewbox's child.
            Viewbox viewbox = symbol.Content as Viewbox;
            if (viewbox != null)
            {
                detectElement = viewbox.Child;
            }

            // The symbol's scale and rotation are copied into the transforms so the detected
            // geometry matches what is on screen. Flattening turns curves into straight pieces for
            // the polyline intersection below.
            CGHelper.InitializeTransformFromSymbol(symbol, ref scaleTransform, ref rotateTransform);
            PathGeometry snapGeometry = CGHelper.DetectGeometry(detectElement, scaleTransform, rotateTransform); 
            if (snapGeometry == null) return;
            snapGeometry = snapGeometry.GetFlattenedPathGeometry();

            //Connector will only break from crossed vertical and horizontal segment, otherwise result will look weired.
            foreach (ConnectorSegement segement in VerticalSegments)
            {
                // Segments touching either anchor point (the stubs into the attached elements) are
                // skipped; the test is exact Point equality on diagram coordinates.
                if (segement.P == Start.AnchorPoint
                    || segement.Q == Start.AnchorPoint
                    || segement.P == End.AnchorPoint
                    || segement.Q == End.AnchorPoint)
                {
                    continue;
                }

                // The segment is moved into the element's local coordinates, where snapGeometry
                // lives.
                Line line = GetLineFromSegement(element, segement);

                var points = GetAllIntersectedPoints(element, diagram, snapGeometry, segement, line);

                // Crossings are used in pairs as entry and exit of the outline. Four points give
                // two gaps, (0,1) and (2,3), and an odd last point is left unused.
                for (int j = 0; j < points.Count - 1; j += 2)
                {
                    BreakAtSegement(points[j], points[j + 1]);
                }
            }
            // Same pass for horizontal segments; each pair is handed to BreakAtSegement, which
            // finds the matching span on its own.
            foreach (ConnectorSegement segement in HorizontalSegments)
            {
                if (segement.P == Start.AnchorPoint
                    || segement.Q == Start.AnchorPoint
                    || segement.P == End.AnchorPoint
                    || segement.Q == End.AnchorPoint)
                {
                    continue;
                }

                Line line = GetLineFromSegement(element, segement);

                var points = GetAllIntersectedPoints(element, diagram, snapGeometry, segement, line);

                for (int j = 0; j < points.Count - 1; j += 2)
                {
                    BreakAtSegement(points[j], points[j + 1]);
                }
            }
        }

        private static PointCollection GetAllIntersectedPoints(UIElement element, Diagram diagram, PathGeometry snapGeometry, ConnectorSegement segement, Line line)
        {
            //Get all intersection points of first and second adjacent figures.
            PointCollection intersectedPoints = new PointCollection();
            // Element position as a vector, added to each hit to bring it back from element-local
            // to diagram coordinates.
            Vector vect = Diagram.GetElementPosition(element) - new Point(0, 0);
            foreach (PathFigure figure in snapGeometry.Figures)
            {
                // The first null or empty figure ends the whole loop, so later figures are not
                // examined.
                if (figure == null || figure.Segments.Count <= 0) break;
                PolyLineSegment polyline;
                // Figures whose segments can't be joined into one polyline give no hits.
                if (CGProjectedIntersection.ExtractUnitedPolyLine(figure.Segments, out polyline))
                {
                    // Intersections are computed in element space, where the line was built by
                    // GetLineFromSegement.
                    var newpoints = GeometryHelper.IntersectionsPolyLineRay(figure.StartPoint, polyline, line);
                    if (newpoints.Count > 0)
                    {
                        foreach (Point p in newpoints)
                        {
                            intersectedPoints.Add(p + vect);
                        }
                        //If only contains one intersect point, add segement's endpoint in order to break path correctly.
                        if (newpoints.Count == 1)
                        {
                            // With a single hit the segment starts or ends inside the element. The
                            // endpoint inside the element, already in diagram coordinates, is
                            // added so the hit still forms an entry/exit pair; if neither endpoint
                            // is inside, the hit stays alone.
                            if (ClipRegionHelper.IsPointInElementRegion(diagram, segement.P, element))
                            {
                                intersectedPoints.Add(segement.P);
                            }
                            else if (ClipRegionHelper.IsPointInElementRegion(diagram, segement.Q, element))
                            {
                                intersectedPoints.Add(segement.Q);
                            }
                        }
                    }
                }
            }

            return intersectedPoints;
        }

        private static Line GetLineFromSegement(UIElement element, ConnectorSegement segement)
        {
            //Generate Line instance in local coordinate
            Line line = new Line();
            // A Line shape is used only to carry the two end points, moved by minus the element's
            // position into the element's local frame.
            Point pos = Diagram.GetElementPosition(element);
            line.X1 = segement.P.X - pos.X;
            line.X2 = segement.Q.X - pos.X;
            line.Y1 = segement.P.Y - pos.Y;
            line.Y2 = segement.Q.Y - pos.Y;
            return line;
        }

        internal void BreakAtSegement(Point fromPoint, Point toPoint)
        {
            // Both points are made local. topPoint/bottomPoint and leftPoint/rightPoint order them
            // so the span checks below don't depend on the order the caller gave.
            Point diagramPosition = Diagram.GetElementPosition(this);
            Point newBreakingPointFrom = new Point(fromPoint.X - diagramPosition.X, fromPoint.Y - diagramPosition.Y);
            Point newBreakingPointTo = new Point(toPoint.X - diagramPosition.X, toPoint.Y - diagramPosition.Y);
            Point topPoint = newBreakingPointFrom.Y < newBreakingPointTo.Y ? newBreakingPointFrom : newBreakingPointTo;
            Point bottomPoint = newBreakingPointFrom.Y < newBreakingPointTo.Y ? newBreakingPointTo : newBreakingPointFrom;
            Point leftPoint = newBreakingPointFrom.X < newBreakingPointTo.X ? newBreakingPointFrom : newBreakingPointTo;
            Point rightPoint = newBreakingPointFrom.X < newBreakingPointTo.X ? newBreakingPointTo : newBreakingPointFrom;

            PolyLineSegment oldSegment = null;
            int oldSegmentId = -1, insertAfterIndex = -1;
            Point newPointBefore = new Point();
            Point newPointAfter = new Point();

            foreach (PathSegment seg in _pathFigure.Segments)
            {
                PolyLineSegment polyLine = seg as PolyLineSegment;
                if (polyLine == null)
                {
                    continue;
                }
                for (int i = 0; i < polyLine.Points.Count - 1; i++)
                {
                    // Vertical case: both break points share an X, the span is vertical at that X
                    // and the span covers both points.
                    if (GeometryHelper.AreRoughlyEqual(topPoint.X, bottomPoint.X)
                        && GeometryHelper.AreRoughlyEqual(polyLine.Points[i].X, polyLine.Points[i + 1].X) //vertical line
                        && GeometryHelper.AreRoughlyEqual(polyLine.Points[i].X, topPoint.X)
                        )
                    {
                        var upPoint = polyLine.Points[i].Y < polyLine.Points[i + 1].Y ? polyLine.Points[i + 0] : polyLine.Points[i + 1];
                        var downPoint = polyLine.Points[i].Y < polyLine.Points[i + 1].Y ? polyLine.Points[i + 1] : polyLine.Points[i + 0];
                        // Example: span (30,10) to (30,80) with break points at Y=20 and Y=40
                        // fits, because 10 <= 20 and 80 >= 40.
                        if (upPoint.Y <= topPoint.Y && downPoint.Y >= bottomPoint.Y)
                        {
                            insertAfterIndex = i;
                            if (polyLine.Points[i].Y < polyLine.Points[i + 1].Y)
                            {
                                // Travelling down, the gap runs from 4 above the top point to 4
                                // below the bottom one. Y=20 and 40 give 16 and 44, and each end
                                // is clamped to the span's own ends so the gap never leaves the
                                // span.
                                newPointBefore = new Point(topPoint.X, topPoint.Y - _lineBreakMargin);
                                newPointAfter = new Point(bottomPoint.X, bottomPoint.Y + _lineBreakMargin);

                                if (newPointBefore.Y < upPoint.Y) newPointBefore.Y = upPoint.Y;
                                if (newPointAfter.Y > downPoint.Y) newPointAfter.Y = downPoint.Y;
                            }
                            else
                            {
                                // Travelling up, the same gap is given in reverse order: the pen
                                // stops below the bottom point and resumes above the top one,
                                // clamped the same way.
                                newPointBefore = new Point(bottomPoint.X, bottomPoint.Y + _lineBreakMargin);
                                newPointAfter = new Point(topPoint.X, topPoint.Y - _lineBreakMargin);
                                if (newPointBefore.Y > downPoint.Y) newPointBefore.Y = downPoint.Y;
                                if (newPointAfter.Y < upPoint.Y) newPointAfter.Y = upPoint.Y;
                            }
                            // Leaves the point loop at the first fitting span; the horizontal test
                            // below is then skipped for this span.
                            break;
                        }

                    }
                    // Horizontal case, built the same way on X: both points share a Y, the span is
                    // horizontal at that Y and covers both points.
                    if (GeometryHelper.AreRoughlyEqual(leftPoint.Y, rightPoint.Y)
                            && GeometryHelper.AreRoughlyEqual(polyLine.Points[i].Y, polyLine.Points[i + 1].Y) //horizontal line
                            && GeometryHelper.AreRoughlyEqual(polyLine.Points[i].Y, leftPoint.Y)
                            )
                    {
                        var leftExtreme = polyLine.Points[i].X < polyLine.Points[i + 1].X ? polyLine.Points[i + 0] : polyLine.Points[i + 1];
                        var rightExtreme = polyLine.Points[i].X < polyLine.Points[i + 1].X ? polyLine.Points[i + 1] : polyLine.Points[i + 0];
                        if (leftExtreme.X <= leftPoint.X && rightExtreme.X >= rightPoint.X)
                        {
                            insertAfterIndex = i;
                            if (polyLine.Points[i].X < polyLine.Points[i + 1].X)
                            {
                                // Travelling right, e.g. points at X=50 and 70 on a span from 10
                                // to 100, the gap runs from 46 to 74, clamped to 10 and 100.
                                newPointBefore = new Point(leftPoint.X - _lineBreakMargin, leftPoint.Y);
                                newPointAfter = new Point(rightPoint.X + _lineBreakMargin, rightPoint.Y);

                                if (newPointBefore.X < leftExtreme.X) newPointBefore.X = leftExtreme.X;
                                if (newPointAfter.X > rightExtreme.X) newPointAfter.X = rightExtreme.X;
                            }
                            else
                            {
                                // Travelling left, the gap is given as right end then left end,
                                // clamped to the span's extremes.
                                newPointBefore = new Point(rightPoint.X + _lineBreakMargin, rightPoint.Y);
                                newPointAfter = new Point(leftPoint.X - _lineBreakMargin, leftPoint.Y);
                                if (newPointBefore.X > rightExtreme.X) newPointBefore.X = rightExtreme.X;
                                if (newPointAfter.X < leftExtreme.X) newPointAfter.X = leftExtreme.X;
                            }
                            break;
                        }
                    }
                }
                // The first polyline with a fitting span is the one split; its index in the figure
                // goes to InsertBreak.
                if (insertAfterIndex >= 0)
                {
                    oldSegment = polyLine;
                    oldSegmentId = _pathFigure.Segments.IndexOf(oldSegment);
                    break;
                }
            }

            // Nothing happens when no span contained both points.
            InsertBreak(oldSegment, oldSegmentId, insertAfterIndex, ref newPointBefore, ref newPointAfter);
        }

        /// <summary>
        /// Splits one polyline of _pathFigure into two with an unstroked move between them. Points
        /// [A,B,C,D] broken after index 1 become [A,B,before], a pen move to after, then
        /// [after,C,D]. The figure's segment order is then old, gap, new, which HealPath expects.
        /// </summary>
        private void InsertBreak(PolyLineSegment oldSegment, int oldSegmentId, int insertAfterIndex, ref Point newPointBefore, ref Point newPointAfter)
        {
            if (insertAfterIndex < 0)
            {
                return;
            }
            PolyLineSegment newSegment = new PolyLineSegment();
            int i;
            // Points after the split index move to the new polyline, then are cut from the end of
            // the old one, leaving it with points 0 to insertAfterIndex.
            for (i = insertAfterIndex + 1; i < oldSegment.Points.Count; i++)
            {
                newSegment.Points.Add(oldSegment.Points[i]);
            }
            while (oldSegment.Points.Count > insertAfterIndex + 1)
            {
                oldSegment.Points.RemoveAt(oldSegment.Points.Count - 1);
            }
            oldSegment.Points.Add(newPointBefore);
            newSegment.Points.Insert(0, newPointAfter);

            LineSegment gapLineSegment = new LineSegment();
            // The gap segment moves the pen without drawing, which leaves the visible hole.
            gapLineSegment.IsStroked = false;
            gapLineSegment.Point = newPointAfter;

            // Inserted right after the old polyline so the figure still runs from start to end in
            // order.
            _pathFigure.Segments.Insert(oldSegmentId + 1, gapLineSegment);
            _pathFigure.Segments.Insert(oldSegmentId + 2, newSegment);
        }

        internal void HealPath()
        {
            // Undoes InsertBreak gaps: each pass joins Segments[0] with Segments[2] across the gap
            // at Segments[1], so breaks close from the start of the figure onward.
            if (_pathFigure == null) return; 
            while (_pathFigure.Segments.Count > 1)
            {
                PolyLineSegment secondSegment = _pathFigure.Segments[1] as PolyLineSegment;
                if (secondSegment == null) // Current Segment0_PolyLine, Segment1_Linesegment Segment2_polyLine.
                {                                
                    PolyLineSegment firstSegment = _pathFigure.Segments[0] as PolyLineSegment;        
                    // The last point of the first polyline is the newPointBefore added by
                    // InsertBreak, and the first point of the later polyline is newPointAfter.
                    // Both are dropped so [A,B,before] + [after,C,D] becomes [A,B,C,D].
                    firstSegment.Points.RemoveAt(firstSegment.Points.Count - 1); //Remove last point of firstSegment'                                                                           
                    PolyLineSegment lastSegment = _pathFigure.Segments[2] as PolyLineSegment;  
                    lastSegment.Points.RemoveAt(0); //Remove first point of lastSegment.
                    foreach (Point p in lastSegment.Points)//Close gap
                    {
                        firstSegment.Points.Add(p);
                    }
                    // Removing index 1 twice drops the gap segment and then the polyline that slid
                    // into its place.
                    _pathFigure.Segments.RemoveAt(1);
                    _pathFigure.Segments.RemoveAt(1);
                }
            }
        }

        private static void AdjustPointsFromTopLeft(PathFigure startTerminalFigure, PathFigure endTerminalFigure, PolyLineSegment pathSegments, PolyLineSegment pathSegmentOutlined, Point topLeft)
        {
            // Vector from topLeft to the origin. Adding it to every point moves the figures so
            // topLeft lands on (0,0): with topLeft (100,40), a point (130,60) becomes (30,20).
            var topLeftDiff = new Point() - topLeft;

            //Adjust segments
            for (int i = 0; i < pathSegments.Points.Count; i++)
            {
                pathSegments.Points[i] += topLeftDiff;
            }
            for (int i = 0; i < pathSegmentOutlined.Points.Count; i++)
            {
                pathSegmentOutlined.Points[i] += topLeftDiff;
            }
            if (startTerminalFigure != null)
            {
                startTerminalFigure.StartPoint += topLeftDiff;
                // Arrow figures always hold one PolyLineSegment at index 0 (see
                // GetStartTerminalFigure and GetEndTerminalFigure), besides their StartPoint.
                var startPolyline = startTerminalFigure.Segments[0] as PolyLineSegment;
                for (int i = 0; i < startPolyline.Points.Count; i++)
                {
                    startPolyline.Points[i] += topLeftDiff;
                }
            }
            if (endTerminalFigure != null)
            {
                endTerminalFigure.StartPoint += topLeftDiff;
                var endPolyline = endTerminalFigure.Segments[0] as PolyLineSegment;
                for (int i = 0; i < endPolyline.Points.Count; i++)
                {
                    endPolyline.Points[i] += topLeftDiff;
                }
            }
        }

        /// <summary>
        /// Despite the name, returns the whole bounding Rect of the line points and any arrow
        /// heads, leaving out the outline band. Starting from MaxValue/MinValue means the first
        /// point sets both corners.
        /// </summary>
        private static Rect GetTopLeftOfGeometry(PathFigure startTerminalFigure, PathFigure endTerminalFigure, PolyLineSegment pathSegments)
        {
            var topLeft = new Point(double.MaxValue, double.MaxValue);
            var bottomRight = new Point(double.MinValue, double.MinValue);
            // pathSegments always has at least four points from GetPathPoints, so the rect below
            // is always built from real points.
            foreach (var p in pathSegments.Points)
            {
                topLeft.X = Math.Min(topLeft.X, p.X);
                topLeft.Y = Math.Min(topLeft.Y, p.Y);
                bottomRight.X = Math.Max(bottomRight.X, p.X);
                bottomRight.Y = Math.Max(bottomRight.Y, p.Y);
            }
            if (startTerminalFigure != null)
            {
                topLeft.X = Math.Min(topLeft.X, startTerminalFigure.StartPoint.X);
                topLeft.Y = Math.Min(topLeft.Y, startTerminalFigure.StartPoint.Y);
                bottomRight.X = Math.Max(bottomRight.X, startTerminalFigure.StartPoint.X);
                bottomRight.Y = Math.Max(bottomRight.Y, startTerminalFigure.StartPoint.Y);

                var startPolyline = startTerminalFigure.Segments[0] as PolyLineSegment;
                foreach (var p in startPolyline.Points)
                {
                    topLeft.X = Math.Min(topLeft.X, p.X);
                    topLeft.Y = Math.Min(topLeft.Y, p.Y);
                    bottomRight.X = Math.Max(bottomRight.X, p.X);
                    bottomRight.Y = Math.Max(bottomRight.Y, p.Y);
                }
            }

            if (endTerminalFigure != null)
            {
                topLeft.X = Math.Min(topLeft.X, endTerminalFigure.StartPoint.X);
                topLeft.Y = Math.Min(topLeft.Y, endTerminalFigure.StartPoint.Y);
                bottomRight.X = Math.Max(bottomRight.X, endTerminalFigure.StartPoint.X);
                bottomRight.Y = Math.Max(bottomRight.Y, endTerminalFigure.StartPoint.Y);

                var endPolyline = endTerminalFigure.Segments[0] as PolyLineSegment;
                foreach (var p in endPolyline.Points)
                {
                    topLeft.X = Math.Min(topLeft.X, p.X);
                    topLeft.Y = Math.Min(topLeft.Y, p.Y);
                    bottomRight.X = Math.Max(bottomRight.X, p.X);
                    bottomRight.Y = Math.Max(bottomRight.Y, p.Y);
                }
            }
            return new Rect(topLeft, bottomRight);
        }

        /// <summary>
        /// Closed, filled arrow whose tip is on endAnchor and which points toward +X. The offsets
        /// come from the constants: 12 is the arrow length, 6 the stem length, 5 half the arrow
        /// height and 2 half the stem height.
        /// </summary>
        private static PathFigure GetEndTerminalFigure(Point endAnchor)
        {
            PathFigure figure = new PathFigure();
            figure.IsClosed = true;
            figure.IsFilled = true;

            // Starts at the centre of the tail; the polyline then goes round the stem top, upper
            // barb, tip, lower barb and stem bottom, and IsClosed joins it back.
            figure.StartPoint = endAnchor - new Vector(_terminalArrowLength, 0);

            PolyLineSegment polyLine = new PolyLineSegment();
            polyLine.Points.Add(endAnchor + new Vector(-12, -2));
            polyLine.Points.Add(endAnchor + new Vector(-6, -2));
            polyLine.Points.Add(endAnchor + new Vector(-6, -5));
            polyLine.Points.Add(endAnchor + new Vector(0, 0));
            polyLine.Points.Add(endAnchor + new Vector(-6, 5));
            polyLine.Points.Add(endAnchor + new Vector(-6, 2));
            polyLine.Points.Add(endAnchor + new Vector(-12, 2));
            figure.Segments.Add(polyLine);

            return figure;
        }

        /// <summary>
        /// Same arrow shape moved so its tail centre is on startAnchor and its tip at startAnchor +
        /// (12,0). RefreshGeometry starts the line at that tip.
        /// </summary>
        private static PathFigure GetStartTerminalFigure(Point startAnchor)
        {
            PathFigure figure = new PathFigure();
            figure.IsClosed = true;
            figure.IsFilled = true;

            figure.StartPoint = startAnchor;

            PolyLineSegment polyLine = new PolyLineSegment();
            polyLine.Points.Add(startAnchor + new Vector(0, -2));
            polyLine.Points.Add(startAnchor + new Vector(6, -2));
            polyLine.Points.Add(startAnchor + new Vector(6, -5));
            polyLine.Points.Add(startAnchor + new Vector(12, 0));
            polyLine.Points.Add(startAnchor + new Vector(6, 5));
            polyLine.Points.Add(startAnchor + new Vector(6, 2));
            polyLine.Points.Add(startAnchor + new Vector(0, 2));
            figure.Segments.Add(polyLine);

            return figure;
        }

        /// <summary>
        /// Side to push a point for the outline band, in screen terms: North is -Y, South +Y, East
        /// +X, West -X. Unset leaves the point where it is.
        /// </summary>
        private enum OutlineDirection
        {
            Unset,
            South,
            North,
            East,
            West,
            SouthEast,
            SouthWest,
            NorthEast,
            NorthWest,
        }

        /// <summary>
        /// Moves a point diffLength along each axis the direction names, so a diagonal move is
        /// diffLength on both axes: (10,10) with SouthWest and 5 becomes (5,15).
        /// </summary>
        private static Point OutlinePoint(Point point, OutlineDirection direction, double diffLength)
        {
            double xdiff = 0, ydiff = 0;
            switch (direction)
            {
                case OutlineDirection.East:
                    xdiff = diffLength;
                    break;
                case OutlineDirection.North:
                    ydiff = -diffLength;
                    break;
                case OutlineDirection.NorthEast:
                    xdiff = diffLength;
                    ydiff = -diffLength;
                    break;
                case OutlineDirection.NorthWest:
                    xdiff = -diffLength;
                    ydiff = -diffLength;
                    break;
                case OutlineDirection.South:
                    ydiff = diffLength;
                    break;
                case OutlineDirection.SouthEast:
                    xdiff = diffLength;
                    ydiff = diffLength;
                    break;
                case OutlineDirection.SouthWest:
                    xdiff = -diffLength;
                    ydiff = diffLength;
                    break;
                case OutlineDirection.West:
                    xdiff = -diffLength;
                    break;
            }

            Point newpoint = point + new Vector(xdiff, ydiff);

            return newpoint;
        }
        /// <summary>
        /// Chooses the side of the path on the right of travel from p1 through p2 to p3. Null p1 or
        /// p3 marks the chain's first or last point. Run forward and then with p1/p3 swapped, it
        /// gives the two sides of the band.
        /// </summary>
        private static OutlineDirection GetOutlineDirection(Point? p1, Point p2, Point? p3)
        {
            OutlineDirection direction = OutlineDirection.Unset;
            // At the first point the direction comes from p2 to p3 alone, so p3 must exist. Going
            // down (+Y) gives West, up gives East, right gives South, left gives North: the
            // right-hand side when Y grows downward.
            if (p1 == null)
            {
                if (GeometryHelper.AreRoughlyEqual(p2.X, p3.Value.X))
                {
                    if (p2.Y < p3.Value.Y)
                    {
                        direction = OutlineDirection.West;
                    }
                    else
                    {
                        direction = OutlineDirection.East;
                    }
                }
                else
                {
                    if (p2.X < p3.Value.X)
                    {
                        direction = OutlineDirection.South;
                    }
                    else
                    {
                        direction = OutlineDirection.North;
                    }
                }
            }
            else if (p3 == null)
            {
                if (GeometryHelper.AreRoughlyEqual(p1.Value.X, p2.X))
                {
                    if (p1.Value.Y < p2.Y)
                    {
                        direction = OutlineDirection.West;
                    }
                    else
                    {
                        direction = OutlineDirection.East;
                    }
                }
                else
                {
                    if (p1.Value.X < p2.X)
                    {
                        direction = OutlineDirection.South;
                    }
                    else
                    {
                        direction = OutlineDirection.North;
                    }
                }
            }
            else
            {
                // Corner after a horizontal span: for p1 (0,0), p2 (10,0), p3 (10,10) the path
                // turns from east to south, giving SouthWest, the inner side of that turn.
                if (GeometryHelper.AreRoughlyEqual(p1.Value.Y, p2.Y) && GeometryHelper.AreRoughlyEqual(p2.X, p3.Value.X))
                {
                    if (p1.Value.X < p3.Value.X)
                    {
                        if (p2.Y < p3.Value.Y)
                        {
                            direction = OutlineDirection.SouthWest;
                        }
                        else
                        {
                            direction = OutlineDirection.SouthEast;
                        }
                    }
                    else
                    {
                        if (p2.Y < p3.Value.Y)
                        {
                            direction = OutlineDirection.NorthWest;
                        }
                        else
                        {
                            direction = OutlineDirection.NorthEast;
                        }
                    }
                }
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.X, p2.X) && GeometryHelper.AreRoughlyEqual(p2.Y, p3.Value.Y))
                {
                    if (p1.Value.Y < p3.Value.Y)
                    {
                        if (p2.X < p3.Value.X)
                        {
                            direction = OutlineDirection.SouthWest;
                        }
                        else
                        {
                            direction = OutlineDirection.NorthWest;
                        }
                    }
                    else
                    {
                        if (p2.X < p3.Value.X)
                        {
                            direction = OutlineDirection.SouthEast;
                        }
                        else
                        {
                            direction = OutlineDirection.NorthEast;
                        }
                    }
                }
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.X, p2.X) && GeometryHelper.AreRoughlyEqual(p2.X, p3.Value.X))
                {
                    if (p1.Value.Y < p3.Value.Y)
                    {
                        direction = OutlineDirection.West;
                    }
                    else
                    {
                        direction = OutlineDirection.East;
                    }
                }
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.Y, p2.Y) && GeometryHelper.AreRoughlyEqual(p2.Y, p3.Value.Y))
                {
                    if (p1.Value.X < p3.Value.X)
                    {
                        direction = OutlineDirection.South;
                    }
                    else
                    {
                        direction = OutlineDirection.North;
                    }
                }
            }
            return direction;
        }

        private List<Point> GetPathPoints(Point startAnchor, Point startAnchorProjection, Point endAnchor, Point endAnchorProjection)
        {
            // Points are copied into new Point values in route order: start anchor, start
            // projection, each pin, end projection, end anchor. The chain always has at least four
            // entries.
            List<Point> pointList = new List<Point>();
            pointList.Add(new Point(startAnchor.X, startAnchor.Y));
            pointList.Add(new Point(startAnchorProjection.X, startAnchorProjection.Y));
            foreach (var keyPoint in Pins)
            {
                pointList.Add(new Point(keyPoint.X, keyPoint.Y));
            }
            pointList.Add(new Point(endAnchorProjection.X, endAnchorProjection.Y));
            pointList.Add(new Point(endAnchor.X, endAnchor.Y));

            return pointList;
        }


        /// <summary>
        /// Rebuilds both orientation lists. Without a point list it uses the endpoints' own anchor
        /// and projection points, without the arrow shift RefreshGeometry applies.
        /// </summary>
        internal void InitializeSegments(List<Point> pathPoints = null)
        {
            this._verticalSegments.Clear();
            this._horizontalSegments.Clear();
            List<Point> pointList = pathPoints;
            if (pathPoints == null)
            {
                pointList = new List<Point>();
                pointList.Add(Start.AnchorPoint);
                pointList.Add(Start.AnchorProjectionPoint);
                foreach (var keyPoint in Pins)
                {
                    pointList.Add(new Point(keyPoint.X, keyPoint.Y));
                }
                pointList.Add(End.AnchorProjectionPoint);
                pointList.Add(End.AnchorPoint);
            }
            // Each consecutive pair is one segment. Equal X is tested first, so a zero-length
            // segment counts as vertical, and a slanted segment goes in neither list.
            for (int i = 0; i < pointList.Count - 1; i++)
            {
                ConnectorSegement segement = new ConnectorSegement();
                segement.P = pointList[i];
                segement.Q = pointList[i + 1];
                segement.BelongingConnector = this;
                if (GeometryHelper.AreRoughlyEqual(pointList[i].X, pointList[i + 1].X))
                {
                    this._verticalSegments.Add(segement);
                    continue;
                }
                if (GeometryHelper.AreRoughlyEqual(pointList[i].Y, pointList[i + 1].Y))
                {
                    this._horizontalSegments.Add(segement);
                }
            }
        }

        private static PolyLineSegment GetPathSegment(List<Point> pathPoints)
        {
            var segments = new PolyLineSegment();
            // Route points are copied in order; GetPathFigureFromSegment later takes the first one
            // out as StartPoint.
            for (int i = 0; i < pathPoints.Count; i++)
            {
                segments.Points.Add(pathPoints[i]);
            }

            return segments;
        }

        private static PolyLineSegment GetPathOutlinedSegment(List<Point> pathPoints, Diagram diagram)
        {
            var segments = new PolyLineSegment();
            // The band is never stroked; it only adds filled, transparent area around the line.
            segments.IsStroked = false;
            if (diagram == null || diagram.RoutingApproach == RoutingApproachOption.Manhattan)
            {
                //Outline all points in pathPoints list
                for (int i = 0; i < pathPoints.Count; i++)
                {
                    // Forward pass: each route point moved to the right-hand side of travel by 5
                    // units.
                    var direction = GetOutlineDirection(GetPointFromCollection(pathPoints, i - 1), pathPoints[i], GetPointFromCollection(pathPoints, i + 1));
                    segments.Points.Add(OutlinePoint(pathPoints[i], direction, _outlineDiffPath));
                }

                // Backward pass with neighbours swapped puts each point on the other side, so the
                // band is one closed ring of twice as many points as the route.
                for (int i = pathPoints.Count - 1; i >= 0; i--)
                {
                    var direction = GetOutlineDirection(GetPointFromCollection(pathPoints, i + 1), pathPoints[i], GetPointFromCollection(pathPoints, i - 1));
                    segments.Points.Add(OutlinePoint(pathPoints[i], direction, _outlineDiffPath));
                }
            }
            else if (diagram.RoutingApproach == RoutingApproachOption.Straight)
            {
                //cal direction start
                double diffAngle;

                // Straight routing: the band is a rectangle around the span from the start
                // projection (index 1) to the next point only, pushed 5 units each way along the
                // normal. A horizontal span has angle 0, giving (x1, y1-5), (x2, y2-5), (x2,
                // y2+5), (x1, y1+5).
                diffAngle = Math.Atan((pathPoints[2].Y - pathPoints[1].Y) / (pathPoints[2].X - pathPoints[1].X));
                segments.Points.Add(new Point(pathPoints[1].X + _outlineDiffPath * Math.Sin(diffAngle), pathPoints[1].Y - _outlineDiffPath * Math.Cos(diffAngle)));
                segments.Points.Add(new Point(pathPoints[2].X + _outlineDiffPath * Math.Sin(diffAngle), pathPoints[2].Y - _outlineDiffPath * Math.Cos(diffAngle)));
                segments.Points.Add(new Point(pathPoints[2].X - _outlineDiffPath * Math.Sin(diffAngle), pathPoints[2].Y + _outlineDiffPath * Math.Cos(diffAngle)));
                segments.Points.Add(new Point(pathPoints[1].X - _outlineDiffPath * Math.Sin(diffAngle), pathPoints[1].Y + _outlineDiffPath * Math.Cos(diffAngle)));
            }
            return segments;
        }

        private static PathFigure GetPathFigureFromSegment(PolyLineSegment segment)
        {
            // Changes the passed segment: its first point becomes the figure's StartPoint and is
            // removed from the segment, so the point is not drawn twice.
            if (segment == null) return null;

            var figure = new PathFigure();
            figure.StartPoint = segment.Points[0];
            segment.Points.RemoveAt(0);
            figure.Segments.Add(segment);
            // IsFilled is true here; RefreshGeometry turns it off again for the line figure.
            figure.IsFilled = true;

            return figure;
        }

        private static Point? GetPointFromCollection(List<Point> c, int id)
        {
            // Out-of-range indexes give null, which GetOutlineDirection reads as the start or end
            // of the chain.
            if (id < 0 || id > c.Count - 1)
            {
                return null;
            }
            else
            {
                return c[id];
            }
        }


        internal Rect ToRect()
        {
            // Bounds in diagram coordinates: the element position plus the size of the geometry,
            // which this call builds if it doesn't exist yet.
            return new Rect(Diagram.GetElementPosition(this), this.DefiningGeometry.Bounds.Size);
        }

        internal void OnEndpointPositionChanged(ConnectorEndpoint node)
        {
            // A change raised while this connector's own reroute runs is ignored, so the reroute
            // can't call itself again.
            if (_isRouting)
            {
                return;
            }
            if (node != Start && node != End)
            {
                return;
            }
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram == null)
            {
                return;
            }
            // Rerouting waits until the connector and any attached element are loaded, because
            // their layout may not be final before that.
            if (!this.IsLoaded)
            {
                return;
            }

            if (Start.IsConnected && Start.Element is FrameworkElement && !((FrameworkElement)Start.Element).IsLoaded)
            {
                return;
            }
            if (End.IsConnected && End.Element is FrameworkElement && !((FrameworkElement)End.Element).IsLoaded)
            {
                return;
            }

            if (node == Start)
            {
                // The flag is set for the duration of the reroute of this end only.
                _isRouting = true;
                diagram.RerouteConnectorStart(this);
                _isRouting = false;
            }
            else if (node == End)
            {
                _isRouting = true;
                diagram.RerouteConnectorEnd(this);
                _isRouting = false;
            }
        }

        public ConnectorPin FindPin(Point point)
        {
            foreach (ConnectorPin pin in Pins)
            {
                // Matches by approximate equality of both coordinates and returns the first
                // matching pin, or null.
                if (GeometryHelper.AreRoughlyEqual(point.X, pin.X) && GeometryHelper.AreRoughlyEqual(point.Y, pin.Y))
                {
                    return pin;
                }
            }

            return null;
        }

        /// <summary>
        /// Without bounding pins the whole pin list is replaced by newPins.
        /// </summary>
        public void UpdatePins(PointCollection newPins) { UpdatePins(null, null, newPins); }

        /// <summary>
        /// Replaces the pins between fromNode and toNode with newPoints (a null bound means the
        /// list's start or end), then rebuilds the geometry. Pins [A,B,C,D] with from A, to D and
        /// points [X,Y] become [A,X,Y,D].
        /// </summary>
        public void UpdatePins(ConnectorPin fromNode, ConnectorPin toNode, PointCollection newPoints)
        {
            if (newPoints == null)
            {
                return;
            }

            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                // Destroy all of the existing nodes
                List<DiagramElementOverlay> nodes = new List<DiagramElementOverlay>(diagram.GetAdorners(this).Where(d => d.GetType() == typeof(ConnectorPinOverlay)));
                // All pin overlays are removed because the pins they point at change. The adorners
                // were copied into a list first, so the adorner collection isn't enumerated while
                // it changes. This method adds no new overlays.
                foreach (ConnectorPinOverlay pinNode in nodes)
                {
                    diagram.RemoveAdorner(pinNode);
                }
            }

            if (fromNode == null && toNode == null)
            {
                // The list is cleared first, so an empty newPoints here leaves the connector
                // without pins.
                Pins.Clear();
                AddPinNodesAfter(newPoints, null);
            }
            else if (fromNode == null && toNode != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == toNode)
                    {
                        // Removes every pin before toNode, counting down so the lower indexes
                        // still to be visited don't shift.
                        for (int j = i - 1; j >= 0; j--)
                        {
                            Pins.Remove(Pins[j]);
                        }
                        break;
                    }
                }
                AddPinNodesBefore(newPoints, toNode);
            }
            else if (fromNode != null && toNode == null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == fromNode)
                    {
                        // Removes every pin after fromNode, counting down from the end.
                        for (int j = Pins.Count - 1; j > i; j--)
                        {
                            Pins.Remove(Pins[j]);
                        }
                        break;
                    }
                }
                AddPinNodesAfter(newPoints, fromNode);
            }
            else if (fromNode != null && toNode != null)
            {
                //Delete Nodes between fromNode and toNode.
                List<ConnectorPin> toBeRemovedNodes = null;
                // Collects the pins strictly between fromNode and toNode. If toNode comes first or
                // fromNode is missing, nothing is collected.
                bool foundIt = false;
                foreach (ConnectorPin node in Pins)
                {
                    if (node == toNode)
                    {
                        break;
                    }
                    if (node == fromNode)
                    {
                        foundIt = true;
                    }
                    else if (foundIt)
                    {
                        if (toBeRemovedNodes == null)
                        {
                            toBeRemovedNodes = new List<ConnectorPin>();
                        }
                        toBeRemovedNodes.Add(node);
                    }
                }
                if (toBeRemovedNodes != null)
                {
                    foreach (ConnectorPin node in toBeRemovedNodes)
                    {
                        Pins.Remove(node);
                    }
                }

                AddPinNodesAfter(newPoints, fromNode);
            }

            RefreshGeometry();
        }

        private void AddPinNodesBefore(PointCollection points, ConnectorPin node)
        {
            // New pins are inserted in order just before node, or at the front when node is null.
            // When node is not among the pins, nothing is inserted.
            if (points == null || points.Count == 0)
            {
                return;
            }

            // With no pins, node can't be found, so the points simply become the pin list.
            if (Pins.Count == 0)
            {
                ReplaceAllPinNodes(points);
                return;
            }

            int targetIndex = -1;
            if (node != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == node)
                    {
                        targetIndex = i;
                        break;
                    }
                }
            }
            else
            {
                targetIndex = 0;
            }
            if (targetIndex >= 0)
            {
                foreach (Point p in points)
                {
                    ConnectorPin newNode = new ConnectorPin();
                    newNode.X = p.X;
                    newNode.Y = p.Y;
                    // Moving the index up after each insert keeps the points in order: [D] with
                    // points [X,Y] before D gives [X,D] and then [X,Y,D].
                    Pins.Insert(targetIndex, newNode);
                    targetIndex++;
                }
            }
        }

        private void AddPinNodesAfter(PointCollection points, ConnectorPin node)
        {
            // New pins go right after node, or at the end when node is null; when node is not
            // among the pins, nothing is added.
            if (points == null || points.Count == 0)
            {
                return;
            }

            if (Pins.Count == 0)
            {
                ReplaceAllPinNodes(points);
                return;
            }

            int targetIndex = -1;
            if (node != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == node)
                    {
                        targetIndex = i + 1;
                        break;
                    }
                }
            }
            else
            {
                targetIndex = Pins.Count;
            }

            // An insert position equal to the count means appending; any other valid position
            // inserts one by one as in AddPinNodesBefore.
            if (targetIndex == Pins.Count)
            {
                foreach (Point p in points)
                {
                    ConnectorPin newNode = new ConnectorPin();
                    newNode.X = p.X;
                    newNode.Y = p.Y;
                    Pins.Add(newNode);
                }
            }
            else if (targetIndex >= 0)
            {
                foreach (Point p in points)
                {
                    ConnectorPin newNode = new ConnectorPin();
                    newNode.X = p.X;
                    newNode.Y = p.Y;
                    Pins.Insert(targetIndex, newNode);
                    targetIndex++;
                }
            }
        }

        protected void ReplaceAllPinNodes(PointCollection points)
        {
            // An empty or null list leaves the current pins untouched rather than clearing them.
            if (points == null || points.Count == 0)
            {
                return;
            }

            Pins.Clear();
            foreach (Point p in points)
            {
                ConnectorPin newNode = new ConnectorPin();
                newNode.X = p.X;
                newNode.Y = p.Y;
                Pins.Add(newNode);
            }
        }

        public bool ConnectEndpointToAnchor(ConnectorEndpoint endPoint, DiagramAnchor anchor)
        {
            // Connects without a connect feature; the endpoint's feature is cleared to null.
            return ConnectEndpointToAnchor(endPoint, anchor, null);
        }

        /// <summary>
        /// Moves an endpoint onto another anchor inside one "Connect" transaction. Returns true at
        /// once when the anchor is already in use, and false for a foreign endpoint, a missing
        /// diagram or a cancelled preview. Any exception aborts the transaction and is rethrown.
        /// </summary>
        public bool ConnectEndpointToAnchor(ConnectorEndpoint endPoint, DiagramAnchor anchor, ConnectFeature feature)
        {
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            // The old anchor and feature are captured before any change so the undo step can
            // restore them.
            DiagramAnchor originalAnchor = endPoint.Anchor;
            if (originalAnchor == anchor)
            {
                return true;
            }

            var diagram = Diagram.GetParentDiagram(this);
            if (diagram == null)
            {
                return false;
            }

            ConnectFeature originalFeature = endPoint.ConnectFeature;

            bool success = true;
            // Disposing the context ends the transaction, including on the early return after a
            // cancelled preview.
            using (var context = new TransactionContext(diagram.TransactionManager, "Connect"))
            {
                try
                {
                    // Raise PreviewConnectionCreated event
                    if (context.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(this))
                    {
                        // Events and change records are raised only for connectors in the primary
                        // layer; the preview gives handlers a chance to cancel before anything
                        // changes.
                        var previewArgs = new PreviewConnectionCreatedEventArgs(this, endPoint, anchor, feature);
                        diagram.RaisePreviewConnectionCreated(previewArgs);
                        if (previewArgs.Cancel)
                        {
                            return false;
                        }
                    }

                    // Disconnect the anchor if connected
                    var anchorProvider = endPoint.AnchorProvider;
                    // The old connection counts as broken when the new anchor is null or belongs
                    // to another provider; moving to another anchor on the same provider raises no
                    // broken event.
                    if (anchorProvider != null && (anchor == null || anchorProvider != anchor.Provider))
                    {
                        if (context.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(this))
                        {
                            diagram.RaiseConnectionBroken(new ConnectionBrokenEventArgs(this, endPoint));
                        }

                        if (context.IsUndoOrRedo)
                        {
                            // Only worry about removing the anchor if we are undoing or redoing
                            anchorProvider.RemoveAnchor(originalAnchor);
                        }
                    }

                    // Connect the endpoint with the given anchor and feature
                    endPoint.Anchor = anchor;
                    // The endpoint's anchor and feature are set together so they always describe
                    // the same connection.
                    endPoint.ConnectFeature = feature;

                    if (context.ShouldCreateChangeRecord && diagram.IsElementInPrimaryLayer(this))
                    {
                        // Undo and redo call this method again with the old or new anchor and
                        // feature. Those calls run with IsUndoOrRedo set, which is when the old
                        // anchor is removed from its provider.
                        context.AddChangeRecord(() => ConnectEndpointToAnchor(endPoint, originalAnchor, originalFeature),
                                                () => ConnectEndpointToAnchor(endPoint, anchor, feature));
                    }

                    // Raise ConnectionCreated event
                    if (context.ShouldRaiseEvents && diagram.IsElementInPrimaryLayer(this))
                    {
                        // Raised after the endpoint is updated, so handlers see the new
                        // connection.
                        diagram.RaiseConnectionCreated(new ConnectionCreatedEventArgs(this, endPoint));
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }

            return success;
        }

        public bool ConnectEndpointToPoint(ConnectorEndpoint endPoint, Point point)
        {
            // Pins an endpoint to a free point in the diagram, inside a transaction named after
            // the end it moves.
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            var diagram = Diagram.GetParentDiagram(this);
            if (diagram == null)
            {
                return false;
            }

            bool success = true;
            using (var context = new TransactionContext(diagram.TransactionManager, (endPoint == Start) ? "Connect start" : "Connect end"))
            {
                try
                {
                    // If the connector is already using a raw point anchor then just change its position
                    PointAnchor anchor = endPoint.Anchor as PointAnchor;
                    // An endpoint already on a point anchor of this diagram just has that anchor
                    // moved; this path skips ConnectEndpointToAnchor, so no connect events or
                    // change record come from here.
                    if (anchor != null && anchor.Provider == diagram)
                    {
                        anchor.AbsoluteAnchorPoint = point;
                    }
                    else
                    {
                        // Otherwise a new point anchor with zero projection is made and connected
                        // through ConnectEndpointToAnchor, whose own transaction runs inside this
                        // one.
                        anchor = new PointAnchor();
                        anchor.AbsoluteAnchorPoint = point;
                        anchor.ProjectionDistance = 0;
                        anchor.ProjectionAngle = 0;
                        anchor.Consumer = this;

                        success = ConnectEndpointToAnchor(endPoint, anchor);
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }

            return success;
        }

        public bool ConnectEndpointToFeature(ConnectorEndpoint endPoint, ConnectFeature connectFeature)
        {
            // Connects an endpoint to a connect point of another element through that element's
            // anchor provider. Returns false when there is no element, no connect point can be
            // made, the element provides no anchors, or the provider returns no anchor.
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            // Nothing to do if there is nothing to connect to
            if (connectFeature.Element == null)
            {
                return false;
            }

            // Make sure we have a connect point to work with
            if (connectFeature.ConnectPoint == null)
            {
                // A connect point is created only when the feature has none, and it is stored back
                // on the feature.
                connectFeature.ConnectPoint = Helpers.ConnectHelpers.CreateConnectPointForFeature(connectFeature);
            }

            // Check if we failed to create a connect point
            if (connectFeature.ConnectPoint == null)
            {
                return false;
            }

            // Check if the element wants to agree on a connection
            var anchorProvider = Diagram.GetElementService(connectFeature.Element, typeof(IAnchorProvider)) as IAnchorProvider;
            // The element has a say through its IAnchorProvider service; without one, no
            // connection is made.
            if (anchorProvider == null)
            {
                return false;
            }

            bool success = false;
            var diagram = Diagram.GetParentDiagram(this);
            using (var context = new TransactionContext(diagram.TransactionManager, "Connect"))
            {
                try
                {
                    // Create an anchor
                    var connectAngle = connectFeature.ConnectPoint.Angle;

                    // Flipped elements will have a reversed connection angle
                    var flipAxis = diagram.GetElementFlipAxis(connectFeature.Element);
                    // A flip on either axis turns the connect angle by 180 degrees with no wrap,
                    // so 90 becomes 270 and 270 becomes 450.
                    if (flipAxis == FlipAxis.Horizontal || flipAxis == FlipAxis.Vertical)
                        connectAngle = connectAngle + 180;

                    // The connect point is moved from element to diagram coordinates, and the
                    // anchor's projection distance is the arrow height (10).
                    var anchor = anchorProvider.CreateAnchor(this, diagram.ElementPointToDiagramCoordinates(connectFeature.Element, connectFeature.ConnectPoint.Position), _terminalArrowHeight, connectAngle);
                    if (anchor != null)
                    {
                        // The feature is stored with the anchor, so undo and redo restore both
                        // together.
                        success = ConnectEndpointToAnchor(endPoint, anchor, connectFeature);
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }

            return success;
        }

        // IServiceProvider Members
        object IServiceProvider.GetService(Type serviceType)
        {
            // Each supported service is this connector itself; any other type gives null.
            object service = null;

            if (serviceType == typeof(IAnchorConsumer))
            {
                service = this;
            }
            else if (serviceType == typeof(IHitTestService))
            {
                service = this;
            }
            else if (serviceType == typeof(ISelectionOverlayService))
            {
                service = this;
            }
            else if (serviceType == typeof(IContextMenuService))
            {
                service = this;
            }
            else if (serviceType == typeof(IAnchorProvider))
            {
                service = this;
            }
            else if (serviceType == typeof(INameLabelService))
            {
                service = this;
            }
            else if (serviceType == typeof(IModifyService))
            {
                service = this;
            }
            else if (serviceType == typeof(IElementNotifiedService))
            {
                service = this;
            }

            return service;
        }

        // IHitTestService Members
        bool IHitTestService.IsPointInElementRegion(Point point)
        {
            // Walks the same chain as GetPathPoints, but from the raw anchor points without the
            // arrow shift, and returns true on the first segment holding the point. The tolerance
            // is whatever GeometryHelper.IsPointOnLineSegment uses.
            Point sp = this.Start.AnchorPoint;
            Point tp = this.Start.AnchorProjectionPoint;
            if (GeometryHelper.IsPointOnLineSegment(sp, tp, point))
            {
                return true;
            }

            sp = tp;
            foreach (var pin in this.Pins)
            {
                tp = pin.Position;
                if (GeometryHelper.IsPointOnLineSegment(sp, tp, point))
                {
                    return true;
                }
                sp = tp;
            }

            tp = this.End.AnchorProjectionPoint;
            if (GeometryHelper.IsPointOnLineSegment(sp, tp, point))
            {
                return true;
            }

            sp = tp;
            tp = this.End.AnchorPoint;
            if (GeometryHelper.IsPointOnLineSegment(sp, tp, point))
            {
                return true;
            }

            return false;
        }

        // IAnchorConsumer Members
        UIElement IAnchorConsumer.Element
        {
            // The consumer element is the connector itself.
            get { return this; }
        }

        /// <summary>
        /// Yields zero, one or two anchors: Start's first, then End's, skipping ends with no
        /// anchor.
        /// </summary>
        public IEnumerable<DiagramAnchor> CurrentAnchors
        {
            get
            {
                if (Start != null && Start.Anchor != null)
                {
                    yield return Start.Anchor;
                }
                if (End != null && End.Anchor != null)
                {
                    yield return End.Anchor;
                }
            }
        }

        bool IAnchorConsumer.ReconnectToAnchor(DiagramAnchor anchor)
        {
            // Matches the anchor by id, Start first; if both ends hold the same id, only Start is
            // reconnected. An anchor matching neither end gives false.
            bool success = true;
            if (Start != null && anchor.Id == Start.AnchorId)
            {
                Start.Anchor = anchor;
            }
            else if (End != null && anchor.Id == End.AnchorId)
            {
                End.Anchor = anchor;
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Nothing is done here; the connector reacts in AnchorProjectionPointChanged.
        /// </summary>
        void IAnchorConsumer.AnchorPointChanged(DiagramAnchor anchor)
        {
        }

        void IAnchorConsumer.AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                // The geometry reference is kept so the code can tell afterwards whether the
                // reroute replaced it.
                var geometry = _geometry;
                if (anchor == Start.Anchor)
                {
                    // Only the end that uses the changed anchor is rerouted.
                    diagram.RerouteConnectorStart(this);
                }
                else if (anchor == End.Anchor)
                {
                    diagram.RerouteConnectorEnd(this);
                }

                // Forcefully refresh the geometry if the geometry did not happen to change
                if (_geometry == geometry)
                {
                    // If the reroute left the same geometry object, the geometry is rebuilt anyway
                    // so it reflects the moved anchor.
                    RefreshGeometry();
                }
            }
        }

        UIElement ISelectionOverlayService.AdornedElement
        {
            get { return this; }
        }

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            // The adorned area is the element's own box at the local origin, with the size the
            // diagram reports.
            var size = editor.GetElementSize(this);
            return new Rect(size);
        }

        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            // One overlay per end and one per pin. UpdatePins removes the pin overlays again when
            // it changes the pins.
            editor.AddAdorner(new ConnectorEndpointOverlay(this, this.Start));
            editor.AddAdorner(new ConnectorEndpointOverlay(this, this.End));
            foreach (var pin in this.Pins)
            {
                editor.AddAdorner(new ConnectorPinOverlay(this, pin));
            }
        }

        // IAnchorProvider Members
        UIElement IAnchorProvider.Element
        {
            get { return this; }
        }

        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            // Looks the id up among the anchors this connector provides; null when none matches.
            return ConnectorAnchors.FirstOrDefault(anchor => anchor.Id == anchorId);
        }

        public DiagramAnchor CreateAnchor(IAnchorConsumer consumer, Point absoluteAnchorPoint, double projectionDistance, double projectionAngle)
        {
            // The new anchor is provided by this connector and recorded in ConnectorAnchors, so
            // RefreshGeometry tells it when the line changes.
            var anchor = new ConnectorAnchor
            {
                Provider = this,
                AbsoluteAnchorPoint = absoluteAnchorPoint,
                ProjectionDistance = projectionDistance,
                ProjectionAngle = projectionAngle,
                Consumer = consumer
            };

            AddAnchor(anchor);

            return anchor;
        }

        private void AddAnchor(ConnectorAnchor anchor)
        {
            // The same anchor object is never added twice.
            if (!ConnectorAnchors.Contains(anchor))
            {
                ConnectorAnchors.Add(anchor);
            }
        }

        public void RemoveAnchor(DiagramAnchor anchor)
        {
            // Only ConnectorAnchor objects can be owned here, so any other anchor type is ignored.
            var connectorAnchor = anchor as ConnectorAnchor;
            if (connectorAnchor == null)
            {
                return;
            }
            if (ConnectorAnchors.Contains(connectorAnchor))
            {
                ConnectorAnchors.Remove(connectorAnchor);
            }
        }

        IEnumerable<DiagramAnchor> IAnchorProvider.Anchors
        {
            get
            {
                // Lists the owned anchors as plain DiagramAnchor values.
                foreach (DiagramAnchor anchor in ConnectorAnchors)
                {
                    yield return anchor;
                }
            }
        }

        public IEnumerable<Label> Labels
        {
            // Labels are found through this connector's anchors: each anchor whose consumer is a
            // Label counts, in anchor order.
            get
            {
                // Find the labels attached directly to our anchors
                return ConnectorAnchors.Where(anchor => anchor.Consumer != null && typeof(Label).IsInstanceOfType(anchor.Consumer)).Select(anchor => (Label)anchor.Consumer);
            }
        }

        public bool AddNameLabel(Diagram diagram, string labelUri)
        {
            // Public entry point; subclasses change the behaviour by overriding
            // InternalAddNameLabel.
            return InternalAddNameLabel(diagram, labelUri);
        }

        protected virtual bool InternalAddNameLabel(Diagram diagram, string labelUri)
        {
            // An empty uri falls back to the diagram's default connector label, and false is
            // returned when neither gives one.
            if (string.IsNullOrEmpty(labelUri))
            {
                labelUri = diagram.DefaultConnectorLabelUri;
            }
            if (string.IsNullOrEmpty(labelUri))
            {
                return false;
            }

            // The label sits halfway between the route's start and end points, ignoring pins:
            // (115,50) and (285,150) give (200,100).
            var position = this.RouteStartPoint + ((this.RouteEndPoint - this.RouteStartPoint) / 2);

            var label = new ConnectorLabel();
            label.DrawingUri = labelUri;
            // The label is anchored to this connector with zero projection, so it shows up in
            // Labels and is removed with the connector.
            label.Anchor = this.CreateAnchor(label, position, 0, 0);

            // Added without the preview step and then placed at the midpoint.
            diagram.AddElementNoPreview(label);
            diagram.PositionElement(label, position);

            return true;
        }

        //IModifyService Members;
        bool IModifyService.CanMove(Diagram diagram)
        {
            // None of move, rotate, resize or flip applies to a connector directly; its shape
            // follows only its endpoints and pins.
            return false;
        }

        bool IModifyService.CanRotate(Diagram diagram)
        {
            return false;
        }

        bool IModifyService.CanResize(Diagram diagram)
        {
            return false;
        }

        bool IModifyService.CanFlip(Diagram diagram)
        {
            return false;
        }

        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            return false;
        }

        void IModifyService.PositionElement(Diagram diagram, Point newPosition)
        {
            // Positioning still goes through the default service, as RefreshGeometry's placement
            // needs.
            DefaultModifyService.PositionElement(diagram, this, newPosition);
        }

        void IModifyService.RotateElement(Diagram diagram, double angle)
        {
        }

        void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
        }

        void IModifyService.SizeElement(Diagram diagram, Size size)
        {
        }

        void IModifyService.RemoveElement(Diagram diagram)
        {
            // Labels attached to this connector are removed before the connector itself.
            foreach (var label in Labels)
            {
                DefaultModifyService.RemoveElement(diagram, label);
            }
            DefaultModifyService.RemoveElement(diagram, this);
        }

        // IContextMenuService Members

        public void AddMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
        }

        // IElementNotifiedService Members
        public void OnElementAddedIntoDiagram(Diagram diagram)
        {
        }

        public void OnElementRemovedFromDiagram(Diagram diagram)
        {
            // GetService returns this connector for IAnchorConsumer, so the anchors released are
            // its own two end anchors.
            IAnchorConsumer consumer = ((IServiceProvider)this).GetService(typeof(IAnchorConsumer)) as IAnchorConsumer;
            if (consumer != null)
            {
                // The anchors are copied first, so their providers can change them while the loop
                // runs.
                var anchors = new List<DiagramAnchor>(consumer.CurrentAnchors);
                foreach (var anchor in anchors)
                {
                    if (anchor.Provider != null)
                    {
                        // Each anchor is handed back to the element that provides it, so that
                        // element no longer keeps anchors for a removed connector.
                        anchor.Provider.RemoveAnchor(anchor);
                    }
                }
            }
        }
    }
}

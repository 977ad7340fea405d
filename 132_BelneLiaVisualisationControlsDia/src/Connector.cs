using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.Overlays;
using BelneLia.Visualisation.Controls.DiagramEditor.Routing;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;
namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// Represent a connection between two elements in a Diagram
    /// </summary>
    public class Connector : Shape, IServiceProvider, IAnchorConsumer, IHitTestService, ISelectionOverlayService, IContextMenuService, IAnchorProvider, INameLabelService, IModifyService, IElementNotifiedService
    {
        #region fields and properties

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

        // Offset used to draw a geometry around the pen
        private const double _outlineDiffPath = 5.0;

        // Space after the end of a connector break segment
        private const double _lineBreakMargin = 4.0;

        // Used for Arrow Terminal Shape
        private const double _terminalArrowHeight = 10;
        private const double _terminalArrowLength = 12;
        private const double _terminalArrowStemHeight = 4;
        private const double _terminalArrowStemLength = 6;
        private const double _terminalArrowProjection = 3;

        //---------------------------------------------------------
        #region ConnectorType

        /// <summary>
        /// Identifies the <see cref="ConnectorType"/> dependency property.
        /// </summary>
        /// <value>The identifier for the <see cref="ConnectorType"/> dependency property.</value>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods",
            MessageId = "System.Windows.Shapes.Shape.System.Windows.DependencyProperty.Register(System.String,System.Type,System.Type)", Justification = "This is called in the default constructor. The interfaces is similar to other WPF controls")]
        public static readonly DependencyProperty ConnectorTypeProperty = DependencyProperty.Register("ConnectorType", typeof(string), typeof(Connector), null);

        /// <summary>
        /// Gets or sets the <see cref="ConnectorType"/> of the connector
        /// </summary>
        /// <value>The <see cref="ConnectorType"/> of the connector</value>
        public String ConnectorType
        {
            get
            {
                return (String)GetValue(ConnectorTypeProperty);
            }
            set
            {
                SetValue(ConnectorTypeProperty, value);
            }
        }
        #endregion

        private readonly List<ConnectorSegment> _verticalSegments = new List<ConnectorSegment>();

        private readonly List<ConnectorSegment> _horizontalSegments = new List<ConnectorSegment>();

        private Geometry _geometry;

        private readonly ConnectorPinCollection _pins;

        private readonly ConnectorAnchorCollection _connectorAnchors;

        private PathFigure _pathFigure;

        private bool _isRouting;

        internal bool IsForcedAroundObstacle { get; set; }
        #region DefiningGeometry

        /// <summary>
        /// Gets a value that represents the <see cref="T:System.Windows.Media.Geometry"/> of a <see cref="T:System.Windows.Shapes.Shape"/>.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Windows.Media.Geometry"/> that specifies the shape's geometry.</returns>
        protected override Geometry DefiningGeometry
        {
            get
            {
                if (_geometry == null)
                {
                    RefreshGeometry();
                }
                return _geometry;
            }
        }
        #endregion

        /// <summary>
        /// Gets the <see cref="ConnectorEndpoint"/> object that represents the start of the connector
        /// </summary>
        ///  <value>A <see cref="ConnectorEndpoint"/> object that represents the start of the connector.</value>
        public ConnectorEndpoint Start { get; private set; }

        //---------------------------------------------------------
        #region Start.TerminalShape

        /// <summary>
        /// Gets the shape of the line
        /// </summary>
        /// <value>The shape of the line</value>
        [DefaultValue(ConnectorTerminalShape.Arrow)]
        public ConnectorTerminalShape StartTerminalShape
        {
            get
            {
                return Start.TerminalShape;
            }
            set
            {
                Start.TerminalShape = value;
            }
        }
        #endregion

        #region Start.ConnectFeature

        /// <summary>
        /// Gets the <see cref="ConnectFeature"/> that the connector is anchored to (if any)
        /// </summary>
        /// <value>The <see cref="ConnectFeature"/> that the connector is anchored to (if any)</value>
        [DefaultValue(null)]
        public ConnectFeature StartConnectFeature
        {
            get
            {
                return Start.ConnectFeature;
            }
            set
            {
                Start.ConnectFeature = value;
            }
        }
        #endregion

        #region Start.Anchor

        ///<summary>
        /// Gets a <see cref="DiagramAnchor"/> that the connector is anchored to (if any)
        ///</summary>
        ///<value>The <see cref="DiagramAnchor"/> of the start of the connector that the connector is anchored to (if any)</value>
        public DiagramAnchor StartAnchor
        {
            get
            {
                return Start.Anchor;
            }
            set
            {
                Start.Anchor = value;
            }
        }
        #endregion

        #region Start.AnchorId

        /// <summary>
        /// Gets a guid that uniquely identifies the <see cref="ConnectorAnchor"/> that the connector is anchored to (if any)
        /// </summary>
        /// <value>The <see cref="ConnectorAnchor"/> that the connector is anchored to (if any)</value>
        public Guid StartAnchorId
        {
            get
            {
                return Start.AnchorId;
            }
            set
            {
                Start.AnchorId = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets the <see cref="ConnectorEndpoint"/> object that represents the end of the connector
        /// </summary>
        ///  <value>A <see cref="ConnectorEndpoint"/> object that represents the end of the connector.</value>
        public ConnectorEndpoint End { get; private set; }

        //---------------------------------------------------------
        #region End.TerminalShape

        /// <summary>
        /// Gets the shape of the line
        /// </summary>
        /// <value>The shape of the line</value>
        [DefaultValue(ConnectorTerminalShape.Arrow)]
        public ConnectorTerminalShape EndTerminalShape
        {
            get
            {
                return End.TerminalShape;
            }
            set
            {
                End.TerminalShape = value;
            }
        }
        #endregion

        #region End.ConnectFeature

        /// <summary>
        /// Gets the <see cref="ConnectFeature"/> that the connector is anchored to (if any)
        /// </summary>
        /// <value>The <see cref="ConnectFeature"/> that the connector is anchored to (if any)</value>
        [DefaultValue(null)]
        public ConnectFeature EndConnectFeature
        {
            get
            {
                return End.ConnectFeature;
            }
            set
            {
                End.ConnectFeature = value;
            }
        }
        #endregion

        #region End.Anchor

        ///<summary>
        /// Gets a <see cref="DiagramAnchor"/> that the connector is anchored to (if any)
        ///</summary>
        ///<value>The <see cref="DiagramAnchor"/> of the end of the connector that the connector is anchored to (if any)</value>
        public DiagramAnchor EndAnchor
        {
            get
            {
                return End.Anchor;
            }
            set
            {
                End.Anchor = value;
            }
        }
        #endregion

        #region End.AnchorId

        /// <summary>
        /// Gets a guid that uniquely identifies the <see cref="ConnectorAnchor"/> that the connector is anchored to (if any)
        /// </summary>
        /// <value>The <see cref="ConnectorAnchor"/> that the connector is anchored to (if any)</value>
        public Guid EndAnchorId
        {
            get
            {
                return End.AnchorId;
            }
            set
            {
                End.AnchorId = value;
            }
        }
        #endregion

        #region RouteStartPoint
        /// <summary>
        /// Gets the canvas start location of the drawn connector (the projection end of the Start <see cref="ConnectorEndpoint"/>)
        /// </summary>
        public Point RouteStartPoint
        {
            get
            {
                if (!Start.IsConnected)
                {
                    var terminalShape = Start.TerminalShape;
                    if (terminalShape == ConnectorTerminalShape.Arrow)
                    {
                        // if starting terminal shape is an arrow, then we need to offset the geometry by the size of the arrow and its projection
                        return Start.AnchorPoint.Add(new Vector(_terminalArrowLength + _terminalArrowProjection, 0));
                    }
                }
                return Start.AnchorProjectionPoint;
            }
        }
        #endregion

        #region RouteEndPoint
        /// <summary>
        /// Gets the canvas end location of the drawn connector (the projection end of the End <see cref="ConnectorEndpoint"/>)
        /// </summary>
        public Point RouteEndPoint
        {
            get
            {
                if (!End.IsConnected)
                {
                    var terminalShape = End.TerminalShape;
                    if (terminalShape == ConnectorTerminalShape.Arrow)
                    {
                        // if ending terminal shape is an arrow, then we need to offset the geometry by the size of the arrow and its projection
                        return End.AnchorPoint.Subtract(new Vector(_terminalArrowLength + _terminalArrowProjection, 0));
                    }
                }
                return End.AnchorProjectionPoint;
            }
        }
        #endregion

        #region Pins

        /// <summary>
        /// Gets an iteratiable collection of <see cref="ConnectorPin"/> nodes for the connector.
        /// </summary>
        /// <value>The collection of pin nodes that determine the physical shape of the connector</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConnectorPinCollection Pins
        {
            get
            {
                return _pins;
            }
        }
        #endregion

        #region ConnectorAnchors

        /// <summary>
        /// Gets an iteratiable collection of <see cref="DiagramAnchor"/> nodes for the connector.
        /// </summary>
        /// <value>The collection of anchor nodes that are connected to other elements</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ConnectorAnchorCollection ConnectorAnchors
        {
            get
            {
                return _connectorAnchors;
            }
        }
        #endregion

        internal List<ConnectorSegment> VerticalSegments
        {
            get
            {
                if (_verticalSegments == null)
                {
                    InitializeSegments(null);
                }
                return _verticalSegments;
            }
        }

        internal List<ConnectorSegment> HorizontalSegments
        {
            get
            {
                if (_verticalSegments == null)
                {
                    InitializeSegments(null);
                }
                return _horizontalSegments;
            }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Connector"/> class.
        /// </summary>
        public Connector()
        {
            Start = new ConnectorEndpoint(this);
            End = new ConnectorEndpoint(this);
            _pins = new ConnectorPinCollection();
            _connectorAnchors = new ConnectorAnchorCollection(this);

            Loaded += Connector_Loaded;
        }

        static Connector()
        {
            Shape.StrokeProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(Brushes.Black));
            Shape.FillProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(Brushes.Transparent));
            Shape.StrokeThicknessProperty.OverrideMetadata(typeof(Connector), new FrameworkPropertyMetadata(1.0));

            // A negative default Z-index places connectors behind the shapes they join.
            Diagram.ZIndexProperty.OverrideMetadata(typeof(Connector), new PropertyMetadata(-100));
            Diagram.ShouldShowQuickToolProperty.OverrideMetadata(typeof(Connector), new PropertyMetadata(false));
        }

        void Connector_Loaded(object sender, RoutedEventArgs e)
        {
            // There are instances, where Size changed and Loaded events are called after GeometryRefresh due to anchor changes which leads to infinite resizing.
            RefreshGeometry();
        }
        #endregion
         
        #region ShouldSerialize
        
        /// <summary>
        /// Override to allow changes to ShouldSerializeProperty default logic.
        /// </summary>
        /// <param name="dp"><para>The property to serialize.</para></param>
        /// <returns><para>true if property should be serialized; otherwise, false.</para></returns>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (dp == ConnectorTypeProperty)
            {
                return !string.IsNullOrEmpty(ConnectorType);
            }
            return base.ShouldSerializeProperty(dp);
        }        

        #region Start Anchor
        
        ///<summary>
        /// For internal use only
        ///</summary>
        ///<returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeStartAnchor()
        {
            return StartAnchor != null && StartAnchor is PointAnchor;
        }

        ///<summary>
        /// For internal use only
        ///</summary>
        ///<returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeStartAnchorId()
        {
            // The Id is written only for non-point anchors. Point anchors are serialized whole
            // through ShouldSerializeStartAnchor instead.
            return StartAnchorId != Guid.Empty && !(typeof(PointAnchor).IsInstanceOfType(StartAnchor));
        }
        #endregion

        #region End Anchor

        ///<summary>
        /// For internal use only
        ///</summary>
        ///<returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEndAnchor()
        {
            return EndAnchor != null && EndAnchor is PointAnchor;
        }

        ///<summary>
        /// For internal use only
        ///</summary>
        ///<returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEndAnchorId()
        {
            return EndAnchorId != Guid.Empty && !(typeof(PointAnchor).IsInstanceOfType(EndAnchor));
        }
        #endregion

        #endregion

        #region geometry
        
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void RefreshGeometry()
        {
            var diagram = Diagram.GetParentDiagram(this);


            // Edge points around connector
            Point startAnchor = Start.AnchorPoint;
            Point startAnchorProjection = Start.AnchorProjectionPoint;
            Point endAnchor = End.AnchorPoint;
            Point endAnchorProjection = End.AnchorProjectionPoint;

            // Get path geometries for terminal shapes
            PathFigure startTerminal = null;
            if (!Start.IsConnected)
            {
                var terminalShape = Start.TerminalShape;
                if (terminalShape == ConnectorTerminalShape.Arrow)
                {
                    startTerminal = GetStartTerminalFigure(startAnchor);
                    // After drawing the arrow figure, the line's start is moved past the arrow
                    // head. This keeps the line from being drawn over the arrow. Example: an
                    // anchor at (0, 0) becomes (12, 0), and its projection becomes (15, 0).
                    startAnchor = startAnchor.Add(new Vector(_terminalArrowLength, 0));
                    startAnchorProjection = startAnchor.Add(new Vector(_terminalArrowProjection, 0));
                }
            }

            PathFigure endTerminal = null;
            if (!End.IsConnected)
            {
                var terminalShape = End.TerminalShape;
                if (terminalShape == ConnectorTerminalShape.Arrow)
                {
                    endTerminal = GetEndTerminalFigure(endAnchor);
                    // The same adjustment mirrored for the end, so the line stops at the arrow's
                    // base, 12 units before the anchor.
                    endAnchor = endAnchor.Subtract(new Vector(_terminalArrowLength, 0));
                    endAnchorProjection = endAnchor.Subtract(new Vector(_terminalArrowProjection, 0));
                }
            }

            // Get all points on the connector path
            List<Point> pathPoints = GetPathPoints(startAnchor, startAnchorProjection, endAnchor, endAnchorProjection);

            // Initialize segments
            InitializeSegments(pathPoints);

            // Get PathSegments
            PolyLineSegment pathSegment = GetPathSegment(pathPoints);
            // The outlined segment is not stroked. It only widens the filled region used for
            // hit-testing by _outlineDiffPath around the line.
            PolyLineSegment pathSegmentOutlined = GetPathOutlinedSegment(pathPoints, diagram);

            // Get top-left point to adjust geometry
            Rect topLeftPoint = GetTopLeftOfGeometry(startTerminal, endTerminal, pathSegment);
            Point topLeft = topLeftPoint.TopLeft;

            // Adjust points from top-left
            AdjustPointsFromTopLeft(startTerminal, endTerminal, pathSegment, pathSegmentOutlined, topLeft);

            _pathFigure = GetPathFigureFromSegment(pathSegment);
            _pathFigure.IsFilled = false;
            _pathFigure.IsClosed = false;

            PathFigure pathOutlinedFigure = GetPathFigureFromSegment(pathSegmentOutlined);

            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(_pathFigure);
            geometry.Figures.Add(pathOutlinedFigure);

            if (startTerminal != null)
            {
                geometry.Figures.Add(startTerminal);
            }

            if (endTerminal != null)
            {
                geometry.Figures.Add(endTerminal);
            }

            _geometry = geometry;


            // The element is repositioned only when it has moved. This avoids layout churn when
            // nothing has changed.
            Point currentPos = Diagram.GetElementPosition(this);
            if (!GeometryHelper.AreRoughlyEqual(currentPos, topLeft))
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

            // make sure width and height properties line up with geometry
            Size currentSize = diagram != null ? diagram.GetElementSize(this) : new Size(ActualWidth, ActualHeight);
            // A purely horizontal or vertical line has a zero-height or zero-width box. Giving
            // that dimension the arrow height (10) keeps the element visible and selectable.
            if (GeometryHelper.AreRoughlyEqual(topLeftPoint.Height, 0.0))
            {
                topLeftPoint.Height = _terminalArrowHeight;
            }
            if (GeometryHelper.AreRoughlyEqual(topLeftPoint.Width, 0.0))
            {
                topLeftPoint.Width = _terminalArrowHeight;
            }

            if (!GeometryHelper.AreRoughlyEqual(currentSize.Width, topLeftPoint.Width))
            {
                Width = topLeftPoint.Width;
            }

            if (!GeometryHelper.AreRoughlyEqual(currentSize.Height, topLeftPoint.Height))
            {
                Height = topLeftPoint.Height;
            }

            WpfInterop.InvalidateVisual(this);

            // If the connector is in a diagram, then we need to update its adorners
            if (diagram != null)
            {
                diagram.UpdateAdorners(this);
            }

            // ensure anchor points are updated to new values
            foreach (var ep in ConnectorAnchors)
            {
                // Anchors hosted on this connector, such as label anchors, are recomputed against
                // the new path.
                ep.ConnectorGeometryChanged();
            }
        }

        /// <summary>
        /// Breaks the connector at a specific location
        /// </summary>
        /// <param name="canvasBreakingPoint">The point to use in canvas coordinates</param>
        internal void BreakAtPoint(Point canvasBreakingPoint)
        {
            Point pos = Diagram.GetElementPosition(this);
            Point breakingPoint = new Point(canvasBreakingPoint.X - pos.X, canvasBreakingPoint.Y - pos.Y);

            PolyLineSegment targetSegment = null;
            int targetSegmentId = -1;
            int toBeModified = -1;

            // Both break points start at the crossing, and each is then moved 4 units along the
            // vertical run. This leaves a gap of 8 units in the line.
            Point tempPointBefore = new Point(breakingPoint.X, breakingPoint.Y);
            Point tempPointAfter = new Point(breakingPoint.X, breakingPoint.Y);

            foreach (var ps in _pathFigure.Segments)
            {
                var poly = ps as PolyLineSegment;
                if (poly != null)
                {
                    for (int i = 0; i < poly.Points.Count - 1; i++)
                    {
                        Point eachPoint = poly.Points[i];

                        // Only vertical runs of the path are considered. The run must lie at the
                        // breaking X and pass strictly across the breaking Y.
                        if (GeometryHelper.AreRoughlyEqual(eachPoint.X, breakingPoint.X)
                            && GeometryHelper.AreRoughlyEqual(poly.Points[i + 1].X, breakingPoint.X))
                        {
                            Point eachPointCheck1 = poly.Points[i];
                            Point eachPointCheck2;
                            if (eachPointCheck1.Y > breakingPoint.Y && (eachPointCheck2 = poly.Points[i + 1]).Y < breakingPoint.Y)
                            {
                                tempPointBefore.Y += 4;
                                tempPointAfter.Y -= 4;
                                toBeModified = i;
                                break;
                            }

                            Point eachPointCheck = poly.Points[i];
                            if (eachPointCheck.Y < breakingPoint.Y && poly.Points[i + 1].Y > breakingPoint.Y)
                            {
                                tempPointBefore.Y -= 4;
                                tempPointAfter.Y += 4;
                                toBeModified = i;
                                break;
                            }
                        }
                    }
                    if (toBeModified >= 0)
                    {
                        targetSegment = poly;
                        targetSegmentId = _pathFigure.Segments.IndexOf(targetSegment);
                        break;
                    }
                }
            }
            // If no run matched, toBeModified stays -1 and InsertBreak returns without changing
            // the path.
            InsertBreak(targetSegment, targetSegmentId, toBeModified, ref tempPointBefore, ref tempPointAfter);
        }

        /// <summary>
        /// Breaks the connector at a specific element
        /// </summary>
        /// <param name="element">The element to break at</param>
        internal void BreakAtElement(UIElement element)
        {
            if (element == null || Start == null || Start.Anchor == null || End == null || End.Anchor == null)
            {
                return;
            }

            // Avoid breaking by itself
            if (element == Start.Anchor.Provider || element == End.Anchor.Provider)
            {
                return;
            }

            Diagram editor = Diagram.GetParentDiagram(this);

            Symbol boardSymbol = element as Symbol;
            if (boardSymbol == null)
            {
                return;
            }

            ScaleTransform transform = new ScaleTransform();
            RotateTransform flipTransform = null;

            UIElement ele = element;
            Viewbox viewBox = boardSymbol.Content as Viewbox;
            if (viewBox != null)
            {
                ele = viewBox.Child;
            }

            CGHelper.InitializeTransformFromSymbol(boardSymbol, ref transform, ref flipTransform);

            PathGeometry boardSnapGeometry = CGHelper.DetectGeometry(ele, transform, flipTransform);

            if (boardSnapGeometry == null)
            {
                return;
            }

            PathGeometry flattenedGeometry = boardSnapGeometry.GetFlattenedPathGeometry();

            // Vertical segments
            foreach (ConnectorSegment segment in VerticalSegments)
            {
                // Segments that touch either anchor point are skipped, so the arrow ends are never
                // cut.
                if (segment.P == Start.AnchorPoint || segment.Q == Start.AnchorPoint
                    || segment.P == End.AnchorPoint || segment.Q == End.AnchorPoint)
                {
                    continue;
                }
                Line stencilLine = GetLineFromSegement(element, segment);

                PointCollection allIntersectedPoints = GetAllIntersectedPoints(element, editor, flattenedGeometry, segment, stencilLine);

                // Intersections are consumed in pairs, entry and exit, and each pair becomes one
                // gap. An odd trailing point is ignored.
                for (int index = 0; index < allIntersectedPoints.Count - 1; index += 2)
                {
                    BreakAtSegement(allIntersectedPoints[index], allIntersectedPoints[index + 1]);
                }
            }

            // Horizontal segments
            foreach (ConnectorSegment segment in HorizontalSegments)
            {
                if (segment.P == Start.AnchorPoint || segment.Q == Start.AnchorPoint
                    || segment.P == End.AnchorPoint || segment.Q == End.AnchorPoint)
                {
                    continue;
                }
                Line stencilLine = GetLineFromSegement(element, segment);

                PointCollection allIntersectedPoints = GetAllIntersectedPoints(element, editor, flattenedGeometry, segment, stencilLine);

                for (int index = 0; index < allIntersectedPoints.Count - 1; index += 2)
                {
                    BreakAtSegement(allIntersectedPoints[index], allIntersectedPoints[index + 1]);
                }
            }
        }

        [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Concat(System.Object,System.Object)")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "complex connector break logic")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Connector's behaviro should be changed")]
        private static PointCollection GetAllIntersectedPoints(UIElement element, Diagram diagram, PathGeometry flattenedGeometry, ConnectorSegment segment, Line stencilLine)
        {
            PointCollection result = new PointCollection();

            IHitTestService service = Diagram.GetElementService<IHitTestService>(element);
            if (service == null)
            {
                return result;
            }

            Point elementPosition = Diagram.GetElementPosition(element);
            // The hits are in the element's local space, so they are translated back to canvas
            // coordinates.
            Vector translateVector = new Vector { X = elementPosition.X, Y = elementPosition.Y };

            foreach (PathFigure eachFigure in flattenedGeometry.Figures)
            {
                if (eachFigure == null || eachFigure.Segments.Count <= 0)
                {
                    break;
                }

                PolyLineSegment polySegment;
                if (!CGProjectedIntersection.ExtractUnitedPolyLine(eachFigure.Segments, out polySegment))
                {
                    continue;
                }

                // Find stencil intersections
                PointCollection hits = GeometryHelper.IntersectionsPolyLineRay(eachFigure.StartPoint, polySegment, stencilLine);

                if (hits.Count == 0)
                {
                    continue;
                }
                foreach (Point point in hits)
                {
                    result.Add(point.Add(translateVector));
                }

                // A single hit means the segment ends inside the shape. The endpoint that lies
                // inside is added as the second point of the pair.
                if (hits.Count != 1)
                {
                    continue;
                }

                if (service.IsPointInElementRegion(segment.P))
                {
                    result.Add(segment.P);
                }
                else if (service.IsPointInElementRegion(segment.Q))
                {
                    result.Add(segment.Q);
                }

            }

            return result;
        }

        private static Line GetLineFromSegement(UIElement element, ConnectorSegment segement)
        {
            Line result = new Line();

            Point elementPosition = Diagram.GetElementPosition(element);

            result.X1 = segement.P.X - elementPosition.X;
            result.X2 = segement.Q.X - elementPosition.X;
            result.Y1 = segement.P.Y - elementPosition.Y;
            result.Y2 = segement.Q.Y - elementPosition.Y;

            return result;
        }

        /// <summary>
        /// Breaks the connector at the two points, provided that those points correspond to a valid horizontal or vertical segment on the Connector.  Does nothing otherwise.
        /// </summary>
        /// <param name="fromPoint">One end of the break segment.</param>
        /// <param name="toPoint">The other end of the break segment.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "connector break is complex")]
        internal void BreakAtSegement(Point fromPoint, Point toPoint)
        {
            Point pos = Diagram.GetElementPosition(this);
            var breakingPointFrom = new Point(fromPoint.X - pos.X, fromPoint.Y - pos.Y);
            var breakingPointTo = new Point(toPoint.X - pos.X, toPoint.Y - pos.Y);
            // The names are swapped relative to screen direction: bottomPoint holds the smaller Y.
            var bottomPoint = breakingPointFrom.Y < breakingPointTo.Y ? breakingPointFrom : breakingPointTo;
            var topPoint = breakingPointFrom.Y < breakingPointTo.Y ? breakingPointTo : breakingPointFrom;

            var leftPoint = breakingPointFrom.X < breakingPointTo.X ? breakingPointFrom : breakingPointTo;
            var rightPoint = breakingPointFrom.X < breakingPointTo.X ? breakingPointTo : breakingPointFrom;

            PolyLineSegment targetSegment = null;
            int targetSegmentId = -1;
            int toBeModified = -1;

            Point tempPointBefore = default(Point);
            Point tempPointAfter = default(Point);

            foreach (var ps in _pathFigure.Segments)
            {
                var poly = ps as PolyLineSegment;
                if (poly != null)
                {
                    for (int i = 0; i < poly.Points.Count - 1; i++)
                    {
                        if (GeometryHelper.AreRoughlyEqual(bottomPoint.X, topPoint.X)
                            && GeometryHelper.AreRoughlyEqual(poly.Points[i].X, poly.Points[i + 1].X)
                            && GeometryHelper.AreRoughlyEqual(poly.Points[i].X, bottomPoint.X))
                        {
                            Point minimumPoint = poly.Points[i].Y < poly.Points[i + 1].Y ? poly.Points[i] : poly.Points[i + 1];
                            Point maximumPoint = poly.Points[i].Y < poly.Points[i + 1].Y ? poly.Points[i + 1] : poly.Points[i];

                            // The break only applies when the run fully contains the span between
                            // the two points.
                            if (minimumPoint.Y <= bottomPoint.Y && maximumPoint.Y >= topPoint.Y)
                            {
                                toBeModified = i;
                                if (poly.Points[i].Y < poly.Points[i + 1].Y)
                                {
                                    // The gap is widened by _lineBreakMargin on each side and then
                                    // clamped to the run. This means a break never extends past
                                    // the run's own endpoints.
                                    tempPointBefore = new Point(bottomPoint.X, bottomPoint.Y - _lineBreakMargin);
                                    tempPointAfter = new Point(topPoint.X, topPoint.Y + _lineBreakMargin);
                                    if (tempPointBefore.Y < minimumPoint.Y)
                                    {
                                        tempPointBefore.Y = minimumPoint.Y;
                                    }
                                    if (tempPointAfter.Y > maximumPoint.Y)
                                    {
                                        tempPointAfter.Y = maximumPoint.Y;
                                    }
                                    break;
                                }
                                // On a run drawn in decreasing Y, the before and after points are
                                // reversed, so the gap follows the drawing order.
                                tempPointBefore = new Point(topPoint.X, topPoint.Y + _lineBreakMargin);
                                tempPointAfter = new Point(bottomPoint.X, bottomPoint.Y - _lineBreakMargin);
                                if (tempPointBefore.Y > maximumPoint.Y)
                                {
                                    tempPointBefore.Y = maximumPoint.Y;
                                }
                                if (tempPointAfter.Y < minimumPoint.Y)
                                {
                                    tempPointAfter.Y = minimumPoint.Y;
                                }
                                break;
                            }
                        }
                        if (GeometryHelper.AreRoughlyEqual(leftPoint.Y, rightPoint.Y)
                            && GeometryHelper.AreRoughlyEqual(poly.Points[i].Y, poly.Points[i + 1].Y)
                            && GeometryHelper.AreRoughlyEqual(poly.Points[i].Y, leftPoint.Y))
                        {
                            Point minimumPoint = poly.Points[i].X < poly.Points[i + 1].X ? poly.Points[i] : poly.Points[i + 1];
                            Point maximumPoint = poly.Points[i].X < poly.Points[i + 1].X ? poly.Points[i + 1] : poly.Points[i];

                            if (minimumPoint.X <= leftPoint.X && maximumPoint.X >= rightPoint.X)
                            {
                                toBeModified = i;
                                if (poly.Points[i].X < poly.Points[i + 1].X)
                                {
                                    tempPointBefore = new Point(leftPoint.X - _lineBreakMargin, leftPoint.Y);
                                    tempPointAfter = new Point(rightPoint.X + _lineBreakMargin, rightPoint.Y);
                                    if (tempPointBefore.X < minimumPoint.X)
                                    {
                                        tempPointBefore.X = minimumPoint.X;
                                    }
                                    if (tempPointAfter.X > maximumPoint.X)
                                    {
                                        tempPointAfter.X = maximumPoint.X;
                                    }
                                    break;
                                }
                                tempPointBefore = new Point(rightPoint.X + _lineBreakMargin, rightPoint.Y);
                                tempPointAfter = new Point(leftPoint.X - _lineBreakMargin, leftPoint.Y);
                                if (tempPointBefore.X > maximumPoint.X)
                                {
                                    tempPointBefore.X = maximumPoint.X;
                                }
                                if (tempPointAfter.X < minimumPoint.X)
                                {
                                    tempPointAfter.X = minimumPoint.X;
                                }
                                break;
                            }
                        }
                    }
                    if (toBeModified >= 0)
                    {
                        targetSegment = poly;
                        targetSegmentId = _pathFigure.Segments.IndexOf(targetSegment);
                        break;
                    }
                }
            }
            InsertBreak(targetSegment, targetSegmentId, toBeModified, ref tempPointBefore, ref tempPointAfter);
        }

        private void InsertBreak(PolyLineSegment oldSegment, int oldSegmentId, int insertAfterIndex, ref Point newPointBefore, ref Point newPointAfter)
        {
            if (insertAfterIndex < 0)
            {
                return;
            }
            //Get the new subsegment to be added
            var line = new PolyLineSegment();
            // The points after the break are moved into a new segment, and the original keeps the
            // points up to insertAfterIndex.
            for (var i = insertAfterIndex + 1; i < oldSegment.Points.Count; i++)
            {
                line.Points.Add(oldSegment.Points[i]);
            }
            //Remove them from the original segment
            while (oldSegment.Points.Count > insertAfterIndex + 1)
            {
                oldSegment.Points.RemoveAt(oldSegment.Points.Count - 1);
            }
            //Add the first divisors to the orginal segment
            oldSegment.Points.Add(newPointBefore);
            //And the last one to the new one
            line.Points.Insert(0, newPointAfter);

            //Add a hiden line between them.
            var hiddenSegment = new LineSegment { IsStroked = false, Point = newPointAfter };
            _pathFigure.Segments.Insert(oldSegmentId + 1, hiddenSegment);
            //Add the new segment to the pathFigure.
            _pathFigure.Segments.Insert(oldSegmentId + 2, line);
        }

        /// <summary>
        /// Remove continuous and redundant points, ex. the points after connectors already broke.
        /// </summary>
        internal void HealPath()
        {
            if (_pathFigure == null)
            {
                return;
            }
            //Need at least 2 segments, indexs 0 and 2 are the important and 1 for the break.
            if (_pathFigure.Segments.Count <= 1)
            {
                return;
            }
            //For each break
            //Search some continuous and redundant connections:
            while (_pathFigure.Segments.Count > 1)
            {
                // After a break the figure is laid out as polyline, hidden LineSegment, polyline.
                // A non-polyline at index 1 marks a break to merge back.
                var middleSegment = _pathFigure.Segments[1] as PolyLineSegment;
                if (middleSegment == null)
                {
                    //Get the important segments
                    var polyBefore = _pathFigure.Segments[0] as PolyLineSegment;
                    // The inserted break points, the last point before the gap and the first point
                    // after it, are dropped before the halves are joined.
                    polyBefore.Points.RemoveAt(polyBefore.Points.Count - 1);
                    var polyAfter = _pathFigure.Segments[2] as PolyLineSegment;
                    polyAfter.Points.RemoveAt(0);

                    //Merge the two segments.  polyBefore is the base one.
                    foreach (var pointAfter in polyAfter.Points)
                    {
                        polyBefore.Points.Add(pointAfter);
                    }

                    //delete the last ones
                    _pathFigure.Segments.RemoveAt(1); //the hidden one
                    _pathFigure.Segments.RemoveAt(1); //the merged results
                }
            }
        }

        #region GeometryHelpers

        /// <summary>
        /// Projects path figures from the top left point of the bounding box of the geometry returned
        /// </summary>
        /// <param name="startTerminalFigure">A path figure that defines a terminal shape at the start endpoint of the connector (can be null)</param>
        /// <param name="endTerminalFigure">A path figure that defines a terminal shape at the end endpoint of the connector (can be null)</param>
        /// <param name="pathSegments">A path that defines the shape of the connector line itself</param>
        /// <param name="pathSegmentOutlined">A path outline that defines the outline of the connector line</param>
        /// <param name="topLeft">The top left point of the bounding box of the geometry returned</param>
        private static void AdjustPointsFromTopLeft(PathFigure startTerminalFigure, PathFigure endTerminalFigure, PolyLineSegment pathSegments, PolyLineSegment pathSegmentOutlined, Point topLeft)
        {
            // Shifts every point by minus the bounding-box top-left so the geometry is drawn
            // relative to the element's own origin. Example: with a top-left of (40, 25), a point
            // at (100, 60) becomes (60, 35).
            Vector vector = new Point(0, 0).Subtract(topLeft);

            for (int i = 0; i < pathSegments.Points.Count; i++)
            {
                pathSegments.Points[i] = pathSegments.Points[i].Add(vector);
            }

            for (int i = 0; i < pathSegmentOutlined.Points.Count; i++)
            {
                pathSegmentOutlined.Points[i] = pathSegmentOutlined.Points[i].Add(vector);
            }

            if (startTerminalFigure != null)
            {
                startTerminalFigure.StartPoint = startTerminalFigure.StartPoint.Add(vector);

                var poly = startTerminalFigure.Segments[0] as PolyLineSegment;
                for (int i = 0; i < poly.Points.Count; i++)
                {
                    poly.Points[i] = poly.Points[i].Add(vector);
                }
            }

            if (endTerminalFigure != null)
            {
                endTerminalFigure.StartPoint = endTerminalFigure.StartPoint.Add(vector);

                var poly = endTerminalFigure.Segments[0] as PolyLineSegment;
                for (int i = 0; i < poly.Points.Count; i++)
                {
                    poly.Points[i] = poly.Points[i].Add(vector);
                }
            }
        }


        /// <summary>
        /// Gets top-left of bounding box of geometry to be returned for WPF path
        /// </summary>
        /// <param name="startTerminalFigure">A path figure that defines a terminal shape at the start endpoint of the connector (can be null)</param>
        /// <param name="endTerminalFigure">A path figure that defines a terminal shape at the end endpoint of the connector (can be null)</param>
        /// <param name="pathSegments">A path that defines the shape of the connector line itself</param>
        /// <returns>The top left point of the bounding box of the geometry returned</returns>
        private static Rect GetTopLeftOfGeometry(PathFigure startTerminalFigure, PathFigure endTerminalFigure, PolyLineSegment pathSegments)
        {
            // The bounds start at the extreme values, so the first point visited always replaces
            // them.
            Point topLeft = new Point(double.MaxValue, double.MaxValue);
            Point bottomRight = new Point(double.MinValue, double.MinValue);

            foreach (Point p in pathSegments.Points)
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

                var poly = startTerminalFigure.Segments[0] as PolyLineSegment;
                foreach (Point p in poly.Points)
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

                var poly = endTerminalFigure.Segments[0] as PolyLineSegment;
                foreach (Point p in poly.Points)
                {
                    topLeft.X = Math.Min(topLeft.X, p.X);
                    topLeft.Y = Math.Min(topLeft.Y, p.Y);

                    bottomRight.X = Math.Max(bottomRight.X, p.X);
                    bottomRight.Y = Math.Max(bottomRight.Y, p.Y);
                }
            }

            return new Rect(topLeft, bottomRight);
        }

        private static PathFigure GetEndTerminalFigure(Point endAnchor)
        {
            PathFigure figure = new PathFigure();
            figure.IsClosed = true;
            figure.IsFilled = true;

            // The end arrow is a closed outline. A stem of height 4 runs from 12 back to 6 units
            // before the tip, then a head of height 10 narrows to the tip at the anchor.
            figure.StartPoint = endAnchor.Subtract(new Vector(_terminalArrowLength, 0));

            var poly = new PolyLineSegment();
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowLength, -_terminalArrowStemHeight / 2)));
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowStemLength, -_terminalArrowStemHeight / 2)));
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowStemLength, -_terminalArrowHeight / 2)));
            poly.Points.Add(endAnchor.Add(new Vector(0, 0)));
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowStemLength, _terminalArrowHeight / 2)));
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowStemLength, _terminalArrowStemHeight / 2)));
            poly.Points.Add(endAnchor.Add(new Vector(-_terminalArrowLength, _terminalArrowStemHeight / 2)));
            figure.Segments.Add(poly);

            return figure;
        }

        private static PathFigure GetStartTerminalFigure(Point startAnchor)
        {
            PathFigure figure = new PathFigure();
            figure.IsClosed = true;
            figure.IsFilled = true;

            // The start arrow mirrors the end arrow: the stem begins at the anchor and the head's
            // tip is 12 units to the right.
            figure.StartPoint = startAnchor;

            var poly = new PolyLineSegment();
            poly.Points.Add(startAnchor.Add(new Vector(0, -_terminalArrowStemHeight / 2)));
            poly.Points.Add(startAnchor.Add(new Vector(_terminalArrowStemLength, -_terminalArrowStemHeight / 2)));
            poly.Points.Add(startAnchor.Add(new Vector(_terminalArrowStemLength, -_terminalArrowHeight / 2)));
            poly.Points.Add(startAnchor.Add(new Vector(_terminalArrowLength, 0)));
            poly.Points.Add(startAnchor.Add(new Vector(_terminalArrowStemLength, _terminalArrowHeight / 2)));
            poly.Points.Add(startAnchor.Add(new Vector(_terminalArrowStemLength, _terminalArrowStemHeight / 2)));
            poly.Points.Add(startAnchor.Add(new Vector(0, _terminalArrowStemHeight / 2)));
            figure.Segments.Add(poly);

            return figure;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "has to do manual calc")]
        private static Point OutlinePoint(Point point, OutlineDirection direction, double diffLength)
        {
            double xOffset = 0.0;
            double yOffset = 0.0;
            switch (direction)
            {
                case OutlineDirection.East:
                    xOffset = diffLength;
                    break;
                case OutlineDirection.North:
                    yOffset = -diffLength;
                    break;
                case OutlineDirection.NorthEast:
                    xOffset = diffLength;
                    yOffset = -diffLength;
                    break;
                case OutlineDirection.NorthWest:
                    xOffset = -diffLength;
                    yOffset = -diffLength;
                    break;
                case OutlineDirection.South:
                    yOffset = diffLength;
                    break;
                case OutlineDirection.SouthEast:
                    xOffset = diffLength;
                    yOffset = diffLength;
                    break;
                case OutlineDirection.SouthWest:
                    xOffset = -diffLength;
                    yOffset = diffLength;
                    break;
                case OutlineDirection.West:
                    xOffset = -diffLength;
                    break;
            }
            return point.Add(new Vector(xOffset, yOffset));
        }

        /// <summary>
        /// Calculate the relative orientation between three points
        /// </summary>
        /// <param name="p1">The first parameter</param>
        /// <param name="p2">The second parameter</param>
        /// <param name="p3">the third parameter</param>
        /// <returns>The orientation</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "manual calc business logic")]
        private static OutlineDirection GetOutlineDirection(Point? p1, Point p2, Point? p3)
        {
            OutlineDirection direction = OutlineDirection.Unset;
            // With no previous point, the direction is taken from the next point alone. A vertical
            // run heading down gives West, and a horizontal run heading right gives South, so the
            // offset always falls to one side of the travel direction.
            if (!p1.HasValue)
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
                else if (p2.X < p3.Value.X)
                {
                    direction = OutlineDirection.South;
                }
                else
                {
                    direction = OutlineDirection.North;
                }
            }
            else if (!p3.HasValue)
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
                // At a corner where the line arrives horizontally and leaves vertically, the
                // diagonal is chosen so the offset point stays on the same side of the path as the
                // straight runs.
                if (GeometryHelper.AreRoughlyEqual(p1.Value.Y, p2.Y)
                    && GeometryHelper.AreRoughlyEqual(p2.X, p3.Value.X))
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
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.X, p2.X)
                    && GeometryHelper.AreRoughlyEqual(p2.Y, p3.Value.Y))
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
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.X, p2.X)
                    && GeometryHelper.AreRoughlyEqual(p2.X, p3.Value.X))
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
                else if (GeometryHelper.AreRoughlyEqual(p1.Value.Y, p2.Y)
                    && GeometryHelper.AreRoughlyEqual(p2.Y, p3.Value.Y))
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
            List<Point> pathPoints = new List<Point>();
            pathPoints.Add(new Point(startAnchor.X, startAnchor.Y));
            pathPoints.Add(new Point(startAnchorProjection.X, startAnchorProjection.Y));
            foreach (ConnectorPin node in Pins)
            {
                pathPoints.Add(new Point(node.X, node.Y));
            }
            pathPoints.Add(new Point(endAnchorProjection.X, endAnchorProjection.Y));
            pathPoints.Add(new Point(endAnchor.X, endAnchor.Y));

            return pathPoints;
        }

        internal void InitializeSegments(List<Point> pathPoints)
        {
            _verticalSegments.Clear();
            _horizontalSegments.Clear();

            List<Point> points = pathPoints;
            if (pathPoints == null)
            {
                points = new List<Point>();
                points.Add(Start.AnchorPoint);
                points.Add(Start.AnchorProjectionPoint);
                foreach (ConnectorPin node in Pins)
                {
                    points.Add(new Point(node.X, node.Y));
                }
                points.Add(End.AnchorProjectionPoint);
                points.Add(End.AnchorPoint);
            }
            for (int index = 0; index < points.Count - 1; index++)
            {
                var subSegment = new ConnectorSegment
                {
                    P = points[index],
                    Q = points[index + 1],
                    BelongingConnector = this,
                };

                // A segment that is neither vertical nor horizontal, within the rough-equality
                // tolerance, is left out of both lists, and line breaking never considers it.
                if (GeometryHelper.AreRoughlyEqual(points[index].X, points[index + 1].X))
                {
                    _verticalSegments.Add(subSegment);
                }
                else if (GeometryHelper.AreRoughlyEqual(points[index].Y, points[index + 1].Y))
                {
                    _horizontalSegments.Add(subSegment);
                }
            }
        }

        private static PolyLineSegment GetPathSegment(List<Point> pathPoints)
        {
            PolyLineSegment segment = new PolyLineSegment();
            for (int index = 0; index < pathPoints.Count; index++)
            {
                segment.Points.Add(pathPoints[index]);
            }
            return segment;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private static PolyLineSegment GetPathOutlinedSegment(List<Point> pathPoints, Diagram diagram)
        {
            PolyLineSegment outline = new PolyLineSegment();
            outline.IsStroked = false;
            if (diagram == null || diagram.RoutingApproach == RoutingApproachOption.Manhattan)
            {
                // The outline walks forward along the path and then backward with the neighbours
                // swapped. This puts the return pass on the opposite side, so the two passes
                // together form a closed band around the line.
                for (int index = 0; index < pathPoints.Count; index++)
                {
                    outline.Points.Add(OutlinePoint(
                      pathPoints[index],
                      GetOutlineDirection(GetPointFromCollection(pathPoints, index - 1),
                                          pathPoints[index],
                                          GetPointFromCollection(pathPoints, index + 1)),
                      _outlineDiffPath));
                }
                // Swapping the previous and next points reverses the derived direction, which
                // places these points on the other side of the line.
                for (int index = pathPoints.Count - 1; index >= 0; index--)
                {
                    outline.Points.Add(OutlinePoint(
                      pathPoints[index],
                      GetOutlineDirection(GetPointFromCollection(pathPoints, index + 1),
                                          pathPoints[index],
                                          GetPointFromCollection(pathPoints, index - 1)),
                      _outlineDiffPath));
                }
            }
            else if (diagram.RoutingApproach == RoutingApproachOption.Direct)
            {
                // Direct routing uses only the stretch between the start projection and the first
                // point after it. The outline is a rectangle that extends _outlineDiffPath on each
                // side of that stretch, measured perpendicular to it.
                double angle = Math.Atan((pathPoints[2].Y - pathPoints[1].Y) / (pathPoints[2].X - pathPoints[1].X));
                // (sin, -cos) of the slope angle is a unit normal to the line. For a horizontal
                // line the angle is 0, so this corner sits 5 units above pathPoints[1].
                outline.Points.Add(new Point(pathPoints[1].X + (_outlineDiffPath * Math.Sin(angle)), pathPoints[1].Y - (_outlineDiffPath * Math.Cos(angle))));
                outline.Points.Add(new Point(pathPoints[2].X + (_outlineDiffPath * Math.Sin(angle)), pathPoints[2].Y - (_outlineDiffPath * Math.Cos(angle))));
                outline.Points.Add(new Point(pathPoints[2].X - (_outlineDiffPath * Math.Sin(angle)), pathPoints[2].Y + (_outlineDiffPath * Math.Cos(angle))));
                outline.Points.Add(new Point(pathPoints[1].X - (_outlineDiffPath * Math.Sin(angle)), pathPoints[1].Y + (_outlineDiffPath * Math.Cos(angle))));
            }
            return outline;
        }

        private static PathFigure GetPathFigureFromSegment(PolyLineSegment segment)
        {
            if (segment == null)
            {
                return null;
            }
            PathFigure pathFigure = new PathFigure();
            // The first point becomes the figure's StartPoint and is removed from the segment.
            // Without this, the first point would appear twice, and the caller's segment is
            // changed as a result.
            pathFigure.StartPoint = segment.Points[0];
            segment.Points.RemoveAt(0);
            pathFigure.Segments.Add(segment);
            pathFigure.IsFilled = true;
            return pathFigure;
        }

        private static Point? GetPointFromCollection(List<Point> c, int id)
        {
            return id >= 0 && id <= c.Count - 1 ? c[id] : (Point?)null;
        }
        #endregion
        #endregion

        /// <summary>
        /// Gets a <see cref="Rect"/> representing the position of the connector
        /// </summary>
        /// <returns>A <see cref="Rect"/> representing the connector - top left and size</returns>
        internal Rect ToRect()
        {
            Rect geom = this.DefiningGeometry.Bounds;
            return new Rect(Diagram.GetElementPosition(this), new Size(geom.Width, geom.Height));
        }

        #region EndValueChanged/Pins/Nodes...etc

        internal void OnEndpointPositionChanged(ConnectorEndpoint node)
        {
            // Rerouting moves the endpoints, which raises this callback again. The flag stops that
            // re-entry from recursing.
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

            // Rerouting is deferred until the connector and any attached elements are loaded,
            // because their positions are not yet valid before that.
            if (!(WpfInterop.GetIsLoaded(this)))
            {
                return;
            }

            if (Start.IsConnected)
            {
                FrameworkElement startConnectedElement = Start.Element as FrameworkElement;
                if (startConnectedElement != null && !WpfInterop.GetIsLoaded(startConnectedElement))
                {
                    return;
                }
            }

            if (End.IsConnected)
            {
                FrameworkElement endConnectedElement = End.Element as FrameworkElement;
                if (endConnectedElement != null && !WpfInterop.GetIsLoaded(endConnectedElement))
                {
                    return;
                }
            }

            if (node == Start)
            {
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

        /// <summary>
        /// Looks for the point in the point list
        /// </summary>
        /// <param name="point">The point to find</param>
        /// <returns>Returns the ConnectorPin if found and null otherwise</returns>
        public ConnectorPin FindPin(Point point)
        {
            foreach (ConnectorPin node in Pins)
            {
                if (GeometryHelper.AreRoughlyEqual(point.X, node.X) && GeometryHelper.AreRoughlyEqual(point.Y, node.Y))
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Update the new points found on the drawing to the PathNodes
        /// </summary>
        /// <param name="fromNode">The starting node</param>
        /// <param name="toNode">The ending node</param>
        /// <param name="newPoints">The new points</param>
        public void UpdatePins(ConnectorPin fromNode, ConnectorPin toNode, PointCollection newPoints)
        {
            if (newPoints == null)
            {
                return;
            }

            // Remove Pin Overlays
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                List<DiagramElementOverlay> toremove = new List<DiagramElementOverlay>(
                  diagram.GetAdorners(this).Where(d => d.GetType() == typeof(ConnectorPinOverlay)));

                foreach (var overlay in toremove)
                {
                    diagram.RemoveAdorner(overlay);
                }
            }

            if (fromNode == null && toNode == null)
            {
                Pins.Clear();
                AddPinNodesAfter(newPoints, null);
            }
            else if (fromNode == null && toNode != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == toNode)
                    {
                        // Removes every pin before toNode. Iterating backwards keeps the indexes
                        // of the remaining pins valid while removing.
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
                        // Removes every pin after fromNode, starting from the end for the same
                        // reason.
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
                // Delete all nodes between them.
                List<ConnectorPin> toBeRemoved = null;
                bool found = false;
                foreach (ConnectorPin iter in Pins)
                {
                    if (iter == toNode)
                    {
                        break;
                    }

                    // Collects the pins strictly between fromNode and toNode. If toNode comes
                    // first, nothing is removed.
                    if (iter == fromNode)
                    {
                        found = true;
                    }
                    else if (found)
                    {
                        if (toBeRemoved == null)
                        {
                            toBeRemoved = new List<ConnectorPin>();
                        }
                        toBeRemoved.Add(iter);
                    }
                }
                if (toBeRemoved != null)
                {
                    foreach (ConnectorPin iter in toBeRemoved)
                    {
                        Pins.Remove(iter);
                    }
                }

                AddPinNodesAfter(newPoints, fromNode);
            }

            RefreshGeometry();
        }

        private void AddPinNodesBefore(PointCollection points, ConnectorPin node)
        {
            if (points == null || points.Count == 0)
            {
                return;
            }

            if (Pins.Count == 0)
            {
                ReplaceAllPinNodes(points);
                return;
            }

            // Get the positio of the node after which we want to insert the path nodes.
            int pos = -1;
            if (node != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == node)
                    {
                        pos = i;
                        break;
                    }
                }
            }
            else
            {
                pos = 0;
            }
            //Now insert the new path nodes after 'pos' positon

            if (pos >= 0)
            {
                foreach (Point eachPoint in points)
                {
                    ConnectorPin newPin = new ConnectorPin { X = eachPoint.X, Y = eachPoint.Y };

                    // Incrementing pos after each insert keeps the new points in their given order
                    // ahead of node.
                    Pins.Insert(pos, newPin);
                    pos++;
                }
            }
        }

        private void AddPinNodesAfter(PointCollection points, ConnectorPin node)
        {
            if (points == null || points.Count == 0)
            {
                return;
            }

            if (Pins.Count == 0)
            {
                ReplaceAllPinNodes(points);
                return;
            }

            // Get the positio of the node after which we want to insert the path nodes.
            int pos = -1;
            if (node != null)
            {
                for (int i = 0; i < Pins.Count; i++)
                {
                    if (Pins[i] == node)
                    {
                        pos = i + 1;
                        break;
                    }
                }
            }
            else
            {
                // A null node means the points are appended at the end.
                pos = Pins.Count;
            }

            //Now insert the new path nodes after 'pos' positon
            if (pos == Pins.Count)
            {
                // just add
                foreach (Point eachPoint in points)
                {
                    ConnectorPin newPin = new ConnectorPin { X = eachPoint.X, Y = eachPoint.Y };

                    Pins.Add(newPin);
                }
            }
            else if (pos >= 0)
            {
                foreach (Point eachPoint in points)
                {
                    ConnectorPin newPin = new ConnectorPin { X = eachPoint.X, Y = eachPoint.Y };

                    Pins.Insert(pos, newPin);
                    pos++;
                }
            }
        }

        /// <summary>
        /// Reset the path nodes with the data provided
        /// </summary>
        /// <param name="points">The new nodes to add</param>
        protected void ReplaceAllPinNodes(PointCollection points)
        {
            if (points == null || points.Count == 0)
            {
                return;
            }

            Pins.Clear();
            foreach (Point eachPoint in points)
            {
                ConnectorPin newPin = new ConnectorPin { X = eachPoint.X, Y = eachPoint.Y };
                Pins.Add(newPin);
            }
        }
        #endregion

        #region IAnchorConsumer, IHitTestService
        ///<summary>
        /// Connects the <see cref="ConnectorEndpoint"/> to the given <see cref="DiagramAnchor"/>.
        ///</summary>
        ///<param name="endPoint">The <see cref="ConnectorEndpoint"/> to connect to the anchor.</param>
        ///<param name="anchor">The <see cref="DiagramAnchor"/> to connect to. </param>
        /// <returns>true if connection was successful; otherwise, false</returns>
        public bool ConnectEndpointToAnchor(ConnectorEndpoint endPoint, DiagramAnchor anchor)
        {
            return ConnectEndpointToAnchor(endPoint, anchor, null);
        }

        ///<summary>
        /// Connects the <see cref="ConnectorEndpoint"/> to the given <see cref="DiagramAnchor"/> associated with a given <see cref="ConnectFeature"/>
        ///</summary>
        ///<param name="endPoint">The <see cref="ConnectorEndpoint"/> to connect to the anchor.</param>
        ///<param name="anchor">The <see cref="DiagramAnchor"/> to connect to.</param>
        ///<param name="feature">The named feature that the anchor is a part of (can be null)</param>
        /// <returns>true if connection was successful; otherwise, false</returns>
        public bool ConnectEndpointToAnchor(ConnectorEndpoint endPoint, DiagramAnchor anchor, ConnectFeature feature)
        {
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            DiagramAnchor originalAnchor = endPoint.Anchor;
            // Reconnecting to the current anchor counts as success and records no transaction.
            if (originalAnchor == anchor)
            {
                return true;
            }

            Diagram editor = Diagram.GetParentDiagram(this);
            if (editor == null)
            {
                return false;
            }

            ConnectFeature originalFeature = endPoint.ConnectFeature;

            bool result = true;
            using (TransactionContext context = new TransactionContext(editor.TransactionManager, "Connect"))
            {
                try
                {
                    if (context.ShouldRaiseEvents && editor.IsElementInPrimaryLayer(this))
                    {
                        //Send preview event.
                        PreviewConnectionCreatedEventArgs args = new PreviewConnectionCreatedEventArgs(this, endPoint, anchor, feature);
                        editor.RaisePreviewConnectionCreated(args);
                        // A listener can veto the connection through the preview event. Nothing
                        // has been changed by that point.
                        if (args.Cancel)
                        {
                            return false;
                        }
                    }

                    IAnchorProvider oldProvider = endPoint.AnchorProvider;
                    if (oldProvider != null && (anchor == null || oldProvider != anchor.Provider))
                    {
                        if (context.ShouldRaiseEvents && editor.IsElementInPrimaryLayer(this))
                        {
                            editor.RaiseConnectionBroken(new ConnectionBrokenEventArgs(this, endPoint));
                        }
                        // The old anchor is removed from its provider only during undo or redo.
                        // Elsewhere the provider keeps it.
                        if (context.IsUndoOrRedo)
                        {
                            oldProvider.RemoveAnchor(originalAnchor);
                        }
                    }

                    endPoint.Anchor = anchor;
                    endPoint.ConnectFeature = feature;

                    if (context.ShouldCreateChangeRecord && editor.IsElementInPrimaryLayer(this))
                    {
                        //Connecting
                        context.AddChangeRecord(() => ConnectEndpointToAnchor(endPoint, originalAnchor, originalFeature),
                                                () => ConnectEndpointToAnchor(endPoint, anchor, feature));
                    }
                    if (context.ShouldRaiseEvents && editor.IsElementInPrimaryLayer(this))
                    {
                        editor.RaiseConnectionCreated(new ConnectionCreatedEventArgs(this, endPoint));
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }
            return result;
        }

        ///<summary>
        /// Connects the <see cref="ConnectorEndpoint"/> to the given position.
        ///</summary>
        ///<param name="endPoint">The <see cref="ConnectorEndpoint"/> to connect to the position.</param>
        ///<param name="point">The position to connect to.</param>
        /// <returns>True if connection was successful; otherwise, false</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public bool ConnectEndpointToPoint(ConnectorEndpoint endPoint, Point point)
        {
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            Diagram editor = Diagram.GetParentDiagram(this);
            if (editor == null)
            {
                return false;
            }

            bool result = true;
            using (TransactionContext context = new TransactionContext(editor.TransactionManager, endPoint == Start ? "Connect start" : "Connect end"))
            {
                try
                {
                    PointAnchor anchor = endPoint.Anchor as PointAnchor;
                    // A point anchor that this diagram already provides is moved in place, so no
                    // new connection or undo record is created.
                    if (anchor != null && anchor.Provider == editor)
                    {
                        anchor.AbsoluteAnchorPoint = point;
                    }
                    else
                    {
                        // no anchor, or an anchor but not one I think we should use, so create one
                        anchor = new PointAnchor
                        {
                            AbsoluteAnchorPoint = point,
                            ProjectionDistance = 0.0,
                            ProjectionAngle = 0.0,
                        };
                        anchor.Consumer = this;
                        result = ConnectEndpointToAnchor(endPoint, anchor);
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }
            return result;
        }

        ///<summary>
        /// Connects the <see cref="ConnectorEndpoint"/> to the given <see cref="ConnectFeature"/>
        ///</summary>
        ///<param name="endPoint">The <see cref="ConnectorEndpoint"/> to connect to the position.</param>
        ///<param name="connectFeature">The <see cref="ConnectFeature"/> to connect to.</param>
        /// <returns>true if connection was successful; otherwise, false</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public bool ConnectEndpointToFeature(ConnectorEndpoint endPoint, ConnectFeature connectFeature)
        {
            if (endPoint != Start && endPoint != End)
            {
                return false;
            }

            if (connectFeature.Element == null)
            {
                return false;
            }

            // Create a connectpoint if none has been specified
            if (connectFeature.ConnectPoint == null)
            {
                connectFeature.ConnectPoint = ConnectHelpers.CreateConnectPointForFeature(connectFeature);
            }

            if (connectFeature.ConnectPoint == null)
            {
                return false;
            }

            IAnchorProvider provider = Diagram.GetElementService<IAnchorProvider>(connectFeature.Element);
            if (provider == null)
            {
                return false;
            }

            bool result = false;
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram == null)
            {
                return false;
            }

            using (TransactionContext context = new TransactionContext(diagram.TransactionManager, "Connect"))
            {
                try
                {
                    double angle = connectFeature.ConnectPoint.Angle;
                    FlipAxis axis = diagram.GetElementFlipAxis(connectFeature.Element);

                    if (axis == FlipAxis.Horizontal || axis == FlipAxis.Vertical)
                    {
                        // flipping an element has a different effect when connecting than rotating
                        // if an element is flipped, we must invert the angle by 180 degrees
                        angle = angle + 180.0;
                    }

                    // The arrow height is passed as the projection distance, so the line leaves
                    // the shape 10 units out along the connect point's angle.
                    DiagramAnchor anchor = provider.CreateAnchor(this, diagram.ElementPointToDiagramCoordinates(connectFeature.Element, connectFeature.ConnectPoint.Position), _terminalArrowHeight, angle);
                    if (anchor != null)
                    {
                        result = ConnectEndpointToAnchor(endPoint, anchor, connectFeature);
                    }
                }
                catch (Exception)
                {
                    context.AbortTransaction();
                    throw;
                }
            }
            return result;
        }
        #endregion

        #region IServiceProvider and related

        /// <summary>
        /// Gets the service implementation or null if not found. (See: <see cref="IServiceProvider"/>).
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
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

        /// <summary>
        /// Gets whether or not the input point intersects with the element (within its selection region).
        /// </summary>
        /// <param name="point">The point to check (in element coordinates)</param>
        /// <returns>True if the point is inside the element region; otherwise, false</returns>
        bool IHitTestService.IsPointInElementRegion(Point point)
        {
            Point p1 = this.Start.AnchorPoint;
            Point p2 = this.Start.AnchorProjectionPoint;
            if (GeometryHelper.IsPointOnLineSegment(p1, p2, point))
            {
                return true;
            }

            // The hit test walks the same chain as the drawn path: start anchor, projection, each
            // pin, end projection, end anchor.
            p1 = p2;
            foreach (ConnectorPin pinNode in Pins)
            {
                p2 = pinNode.Position;
                if (GeometryHelper.IsPointOnLineSegment(p1, p2, point))
                {
                    return true;
                }
                p1 = p2;
            }

            p2 = this.End.AnchorProjectionPoint;
            if (GeometryHelper.IsPointOnLineSegment(p1, p2, point))
            {
                return true;
            }

            p1 = p2;
            p2 = this.End.AnchorPoint;
            if (GeometryHelper.IsPointOnLineSegment(p1, p2, point))
            {
                return true;
            }
            return false;
        }

        #region ISelectionOverlayService Members

        UIElement IAnchorConsumer.Element
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets an enumeration of all the <see cref="DiagramAnchor"/> objects that the element is consuming
        /// </summary>
        public IEnumerable<DiagramAnchor> CurrentAnchors
        {
            get
            {
                if (this.Start != null && this.Start.Anchor != null)
                {
                    yield return this.Start.Anchor;
                }
                if (this.End != null && this.End.Anchor != null)
                {
                    yield return this.End.Anchor;
                }
            }
        }

        /// <summary>
        /// Reconnect the element to an anchor
        /// </summary>
        /// <param name="anchor">The <see cref="DiagramAnchor"/> to reconnect to</param>
        /// <returns>true if re-connection was successful; otherwise, false</returns>
        bool IAnchorConsumer.ReconnectToAnchor(DiagramAnchor anchor)
        {
            bool retVal = true;
            if (this.Start != null && anchor.Id == this.Start.AnchorId)
            {
                this.Start.Anchor = anchor;
            }
            else if (this.End != null && anchor.Id == this.End.AnchorId)
            {
                this.End.Anchor = anchor;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Called to when the position of a <see cref="DiagramAnchor"/> associated with the element changes.
        /// </summary>
        /// <param name="anchor">The <see cref="DiagramAnchor"/> in question</param>
        /// <remarks>
        /// This is not currently used by Connector type, if you need this functionality, look at using
        /// the <see cref="ConnectorAnchor"/> class
        /// </remarks>
        void IAnchorConsumer.AnchorPointChanged(DiagramAnchor anchor)
        {
        }

        /// <summary>
        /// Called to when <see cref="DiagramAnchor.ProjectionPoint"/> changes.
        /// </summary>
        /// <param name="anchor">The <see cref="DiagramAnchor"/> in question</param>
        void IAnchorConsumer.AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                Geometry oldGeometry = _geometry;

                if (anchor == this.Start.Anchor)
                {
                    diagram.RerouteConnectorStart(this);
                }
                else if (anchor == this.End.Anchor)
                {
                    diagram.RerouteConnectorEnd(this);
                }

                // fallback safety check
                if (_geometry == oldGeometry)
                {
                    this.RefreshGeometry();
                }
            }
        }

        UIElement ISelectionOverlayService.AdornedElement
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets a <see cref="Rect"/> representing the bounds of the element relative to itself (top left = (0,0)).
        /// </summary>
        /// <param name="editor">The diagram context.</param>
        /// <returns>The internal bounds of the element</returns>
        /// <remarks>
        /// This is the bounding box that Diagram Editor will use as the region to display selection adorners over.
        /// </remarks>
        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            return new Rect(new Point(0.0, 0.0), editor.GetElementSize(this));
        }

        /// <summary>
        /// Adds appropriate selection adorners to the diagram element overlay.
        /// </summary>
        /// <param name="editor">A pointer to the host <see cref="Diagram"/></param>
        /// <remarks>
        /// This method is designed so that elements can choose to utilize as many or as few of the <see cref="P:DiagramEditor.SelectionThumbLocations"/> as they wish.
        /// To create a 'Source' endpoint marker, you would add an overlay like so:
        /// editor.AddAdorner(new ConnectorEndpointOverlay(this, this.Source))
        /// You may instantiate additional/different overlay classes that are deriving from  <see cref="DiagramElementOverlay"/>
        /// as required.  You may also use the helper method inside <see cref="Diagram"/> - ie
        /// editor.AddAdorner(ThumbLocation.X, new DragOverlay());
        /// </remarks>
        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            editor.AddAdorner(new ConnectorEndpointOverlay(this, this.Start));
            editor.AddAdorner(new ConnectorEndpointOverlay(this, this.End));

            foreach (ConnectorPin nodes in Pins)
            {
                editor.AddAdorner(new ConnectorPinOverlay(this, nodes));
            }
        }
        #endregion

        #endregion

        #region IAnchorProvider Members

        UIElement IAnchorProvider.Element
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Finds the anchor provided by the connector with the given id.
        /// </summary>
        /// <param name="anchorId">The id of the anchor to find.</param>
        /// <returns>The anchor if found; otherwise, null</returns>
        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            return ConnectorAnchors.FirstOrDefault(anchor => anchor.Id == anchorId);
        }

        /// <summary>
        /// Creates a new anchor on the connector for the given consumer.
        /// </summary>
        /// <param name="consumer">The consumer of the anchor.</param>
        /// <param name="absoluteAnchorPoint">The anchor position.</param>
        /// <param name="projectionDistance">The projection distance.</param>
        /// <param name="projectionAngle">The projection angle.</param>
        /// <returns>The created anchor</returns>
        public DiagramAnchor CreateAnchor(IAnchorConsumer consumer, Point absoluteAnchorPoint, double projectionDistance, double projectionAngle)
        {
            ConnectorAnchor anchor = new ConnectorAnchor
                                     {
                                         Provider = this,
                                         AbsoluteAnchorPoint = absoluteAnchorPoint,
                                         ProjectionDistance = projectionDistance,
                                         ProjectionAngle = projectionAngle,
                                         Consumer = consumer,
                                     };

            AddAnchor(anchor);
            return anchor;
        }

        private void AddAnchor(ConnectorAnchor anchor)
        {
            if (!ConnectorAnchors.Contains(anchor))
            {
                ConnectorAnchors.Add(anchor);
            }
        }

        /// <summary>
        /// Removes the given anchor from the provider.
        /// </summary>
        /// <param name="anchor">The <see cref="DiagramAnchor"/> to be removed.</param>
        public void RemoveAnchor(DiagramAnchor anchor)
        {
            ConnectorAnchor connectorAnchor = anchor as ConnectorAnchor;
            if (connectorAnchor == null)
            {
                return;
            }

            if (ConnectorAnchors.Contains(connectorAnchor))
            {
                ConnectorAnchors.Remove(connectorAnchor);
            }
        }

        /// <summary>
        /// Returns all the anchors currently provided by the element
        /// </summary>
        IEnumerable<DiagramAnchor> IAnchorProvider.Anchors
        {
            get
            {
                foreach (var anchor in this.ConnectorAnchors)
                {
                    yield return anchor;
                }
            }
        }
        #endregion

        #region INameLabelService

        ///<summary>
        /// Gets a read-only list of labels for the shape.
        ///</summary>
        public IEnumerable<Label> Labels
        {
            get
            {
                return from anchor in ConnectorAnchors
                       where anchor.Consumer != null && typeof(Label).IsInstanceOfType(anchor.Consumer)
                       select (Label)anchor.Consumer;
            }
        }

        /// <summary>
        /// Adds a new name Label for the shape.
        /// </summary>
        /// <param name="diagram">the diagram that contains the shape.</param>
        /// <param name="labelUri">the Uri for resource of drawing for the name Label.</param>
        /// <returns>True if Label has been added successfully; otherwise, False</returns>
        public bool AddNameLabel(Diagram diagram, string labelUri)
        {
            return InternalAddNameLabel(diagram, labelUri);
        }

        /// <summary>
        /// Adds a new name Label for the shape.
        /// </summary>
        /// <param name="diagram">the diagram that contains the shape.</param>
        /// <param name="labelUri">the Uri for resource of drawing for the name Label.</param>
        /// <returns>True if Label has been added successfully; otherwise, False</returns>
        protected virtual bool InternalAddNameLabel(Diagram diagram, string labelUri)
        {
            if (string.IsNullOrEmpty(labelUri))
            {
                // An empty URI falls back to the diagram's default. If that default is also empty,
                // no label is added.
                labelUri = diagram.DefaultConnectorLabelUri;
            }

            if (string.IsNullOrEmpty(labelUri))
            {
                return false;
            }

            // The label is anchored at the midpoint between the route start and end. For example,
            // (0, 0) and (100, 40) give (50, 20).
            Point location = RouteStartPoint.Add((RouteEndPoint.Subtract(RouteStartPoint)) / 2.0);
            ConnectorLabel labelElement = new ConnectorLabel { DrawingUri = labelUri };
            labelElement.Anchor = CreateAnchor(labelElement, location, 0.0, 0.0);
            diagram.AddElementNoPreview(labelElement);
            diagram.PositionElement(labelElement, location);
            return true;
        }
        #endregion

        #region IModifyService implementation

        bool IModifyService.CanMove(Diagram diagram)
        {
            // Connectors cannot be moved as they're position is determined by their connections
            return false;
        }

        bool IModifyService.CanRotate(Diagram diagram)
        {
            // Connectors have no dimensions to rotate, so we will return false
            return false;
        }

        bool IModifyService.CanResize(Diagram diagram)
        {
            // Connectors have no dimensions to resize, so we will return false
            return false;
        }

        bool IModifyService.CanFlip(Diagram diagram)
        {
            // Connectors have no dimensions to flip, so we will return false
            return false;
        }

        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            // Connectors don't have quick tools
            return false;
        }

        void IModifyService.PositionElement(Diagram diagram, Point newPosition)
        {
            DefaultModifyService.PositionElement(diagram, this, newPosition);
        }

        void IModifyService.RotateElement(Diagram diagram, double angle)
        {
            // Connectors have no dimensions to rotate
        }

        void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            // Connectors can't be flipped
        }

        void IModifyService.SizeElement(Diagram diagram, Size size)
        {
            // Connectors can't be explicitly sized as they size is determined by their contents
        }

        void IModifyService.RemoveElement(Diagram diagram)
        {
            // Remove the connector labels
            foreach (var label in Labels)
            {
                DefaultModifyService.RemoveElement(diagram, label);
            }

            DefaultModifyService.RemoveElement(diagram, this);
        }

        #endregion

        #region AddMenuItems
        /// <summary>
        /// Adds any menu items to the context menu.
        /// </summary>
        /// <param name="contextMenu">The context menu to add the menu items to.</param>
        /// <param name="clickedPoint">The point (relative to the element) where the menu was clicked.  If the menu was showned from the Edit DropDown menu, this would be (0,0).</param>
        public void AddMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
        }
        #endregion

        #region IElementNotify Members

        /// <summary>
        /// This method is called after the element has been added into a Diagram
        /// </summary>
        /// <param name="diagram">The diagram into which the element was added</param>
        public void OnElementAddedIntoDiagram(Diagram diagram)
        {
        }

        /// <summary>
        /// This method is called after the element has been removed from a Diagram
        /// </summary>
        /// <param name="diagram">The diagram from which the element was removed</param>
        public void OnElementRemovedFromDiagram(Diagram diagram)
        {
            var consumer = ((IServiceProvider)this).GetService(typeof(IAnchorConsumer)) as IAnchorConsumer;
            if (consumer != null)
            {
                // remove all the consumed anchors from their source provider
                List<DiagramAnchor> consumedAnchors = new List<DiagramAnchor>(consumer.CurrentAnchors);
                foreach (var anchor in consumedAnchors)
                {
                    if (anchor.Provider != null)
                    {
                        anchor.Provider.RemoveAnchor(anchor);
                    }
                }
            }
        }
        #endregion
    }
}

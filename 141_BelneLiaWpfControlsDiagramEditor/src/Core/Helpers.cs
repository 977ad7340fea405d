using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.WpfControls.DiagramEditor.Anchors;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Overlays;

namespace BelneLia.WpfControls.DiagramEditor.Helpers
{
    public static class GeometryHelper
    {
        private const double Tolerance = 1e-6;
        private const double HitTolerance = 3.0;

        public static bool AreRoughlyEqual(double a, double b) => Math.Abs(a - b) < Tolerance;
        public static bool AreRoughlyEqual(this Point a, Point b) => AreRoughlyEqual(a.X, b.X) && AreRoughlyEqual(a.Y, b.Y);
        public static bool IsRoughlyZero(Vector v) => AreRoughlyEqual(v.X, 0) && AreRoughlyEqual(v.Y, 0);

        public static Point NearestPointOnSegment(Point a, Point b, Point p)
        {
            Vector ab = b - a;
            double lengthSquared = ab.LengthSquared;
            if (lengthSquared < Tolerance) return a;
            double t = Math.Max(0, Math.Min(1, Vector.Multiply(p - a, ab) / lengthSquared));
            return a + t * ab;
        }

        /// <summary>Whether p lies on segment ab, within the hit tolerance.</summary>
        public static bool IsPointOnLineSegment(Point a, Point b, Point p) => (NearestPointOnSegment(a, b, p) - p).Length <= HitTolerance;

        /// <summary>The points where the segment of line crosses the polyline that starts at start.</summary>
        public static List<Point> IntersectionsPolyLineRay(Point start, PolyLineSegment polyline, Line line)
        {
            var result = new List<Point>();
            Point c = new Point(line.X1, line.Y1), d = new Point(line.X2, line.Y2);
            Point a = start;
            foreach (Point b in polyline.Points)
            {
                Vector r = b - a, s = d - c;
                double denominator = Vector.CrossProduct(r, s);
                if (Math.Abs(denominator) > Tolerance)
                {
                    double t = Vector.CrossProduct(c - a, s) / denominator;
                    double u = Vector.CrossProduct(c - a, r) / denominator;
                    if (t >= 0 && t <= 1 && u >= 0 && u <= 1) result.Add(a + t * r);
                }
                a = b;
            }
            return result;
        }
    }

    public static class ClipRegionHelper
    {
        /// <summary>Hit test through the element's IHitTestService, else its transformed box.</summary>
        public static bool IsPointInElementRegion(Diagram diagram, Point point, UIElement element)
        {
            if (Diagram.GetElementService(element, typeof(IHitTestService)) is IHitTestService hitTest)
                return hitTest.IsPointInElementRegion(point);
            Matrix m = diagram.GetElementMatrix(element);
            if (!m.HasInverse) return false;
            m.Invert();
            return new Rect(diagram.GetElementSize(element)).Contains(m.Transform(point));
        }
    }

    public static class TransformHelper
    {
        public static Point GetTopLeft(UIElement element) => Diagram.GetElementPosition(element);
    }

    public static class ImagingHelper
    {
        /// <summary>A rectangle painted with the element's look, same place, size and transform.</summary>
        public static UIElement CreatePreviewElement(UIElement element, bool opaque)
        {
            var diagram = Diagram.GetParentDiagram(element);
            Size size = diagram != null ? diagram.GetElementSize(element) : element.RenderSize;
            return new Rectangle
            {
                Width = size.Width,
                Height = size.Height,
                Fill = new VisualBrush(element),
                Opacity = opaque ? 1.0 : 0.5,
                RenderTransformOrigin = element.RenderTransformOrigin,
                RenderTransform = element.RenderTransform.Clone(),
                IsHitTestVisible = false
            };
        }
    }

    public static class ThumbHelper
    {
        public static readonly ControlTemplate _transparentThumbTemplate = CreateTemplate(new RectangleGeometry(new Rect(0, 0, 8, 8)), Brushes.Transparent, null);

        private static ControlTemplate CreateTemplate(Geometry geometry, Brush fill, Brush stroke)
        {
            var path = new FrameworkElementFactory(typeof(Path));
            path.SetValue(Path.DataProperty, geometry);
            path.SetValue(Shape.FillProperty, fill);
            path.SetValue(Shape.StrokeProperty, stroke);
            if (fill == null) path.SetValue(Shape.FillProperty, new TemplateBindingExtension(Control.BackgroundProperty));
            return new ControlTemplate(typeof(Thumb)) { VisualTree = path };
        }

        private static Thumb CreateThumb(Geometry geometry, double size, Brush fill)
        {
            return new Thumb { Width = size, Height = size, Template = CreateTemplate(geometry, fill, Brushes.Black) };
        }

        private static Geometry Diamond(double size) => Geometry.Parse(FormattableString.Invariant($"M {size / 2},0 L {size},{size / 2} L {size / 2},{size} L 0,{size / 2} Z"));

        public static Thumb CreateRegularDiamondThumb() => CreateThumb(Diamond(10), 10, Brushes.Yellow);

        public static Thumb CreateHalfDiamondThumb(double angle)
        {
            var geometry = Geometry.Parse("M 5,0 L 10,5 L 5,10 Z");
            geometry.Transform = new RotateTransform(angle, 5, 5);
            return CreateThumb(geometry, 10, Brushes.Yellow);
        }

        public static Thumb CreateRegularEllipseThumb() => CreateThumb(new EllipseGeometry(new Rect(0, 0, 8, 8)), 8, Brushes.White);
        public static Thumb CreateRegularRectangleThumb() => CreateThumb(new RectangleGeometry(new Rect(0, 0, 8, 8)), 8, Brushes.White);
        public static Thumb CreateRegularPinNodeThumb() => CreateThumb(new RectangleGeometry(new Rect(0, 0, 8, 8)), 8, null);
    }

    /// <summary>Helpers of connector dragging: connect point display, preview connectors, connecting.</summary>
    internal static class ConnectHelpers
    {
        private const double SnapDistance = 10;

        /// <summary>The connect point of the feature's element with the feature's key.</summary>
        public static ConnectPoint CreateConnectPointForFeature(ConnectFeature feature)
        {
            var connectable = Diagram.GetElementService(feature.Element, typeof(IConnectableService)) as IConnectableService;
            return connectable?.ConnectPoints.FirstOrDefault(cp => cp.Key == feature.Key);
        }

        /// <summary>Shows the connect points of all other elements that accept the dragged end.</summary>
        public static List<ConnectPointShape> ShowConnectPoints(Diagram diagram, Connector connector, bool showIn, bool showOut)
        {
            var shapes = new List<ConnectPointShape>();
            foreach (UIElement element in diagram.DiagramElements.ToList())
            {
                if (element == connector || !(Diagram.GetElementService(element, typeof(IConnectableService)) is IConnectableService connectable))
                    continue;
                foreach (ConnectPoint cp in connectable.ConnectPoints)
                {
                    if ((cp.Direction == ConnectDirection.In && !showIn) || (cp.Direction == ConnectDirection.Out && !showOut))
                        continue;
                    var shape = new ConnectPointShape
                    {
                        ParentElement = element,
                        ConnectPoint = cp,
                        Direction = cp.Direction,
                        Angle = cp.Angle,
                        AnchorPoint = diagram.ElementPointToDiagramCoordinates(element, cp.Position)
                    };
                    shape.MappedFeatures.Add(new ConnectFeature { Element = element, ConnectPoint = cp, Direction = cp.Direction, Key = cp.Key });
                    diagram.OverlayLayer.AddElement(shape, shape.CalculateTopLeftAndTransform());
                    shapes.Add(shape);
                }
            }
            return shapes;
        }

        public static void HideConnectPoints(Diagram diagram, List<ConnectPointShape> shapes)
        {
            if (shapes == null) return;
            foreach (var shape in shapes) diagram.OverlayLayer.RemoveElement(shape);
            shapes.Clear();
        }

        public static ConnectPointShape GetConnectPoint(List<ConnectPointShape> shapes, Point point)
        {
            return shapes?.FirstOrDefault(s => (s.AnchorPoint - point).Length <= SnapDistance);
        }

        /// <summary>A copy of the connector in the overlay layer that follows the drag; the original is hidden.</summary>
        public static Connector CreateDraggingConnector(Connector connector, Diagram diagram)
        {
            var copy = new Connector { Stroke = connector.Stroke, StrokeThickness = connector.StrokeThickness, Opacity = 0.7 };
            copy.StartTerminalShape = connector.StartTerminalShape;
            copy.EndTerminalShape = connector.EndTerminalShape;
            foreach (var pin in connector.Pins) copy.Pins.Add(new ConnectorPin { X = pin.X, Y = pin.Y, IsPinned = pin.IsPinned });
            diagram.OverlayLayer.AddElement(copy, Diagram.GetElementPosition(connector));
            CopyEndpoint(connector.Start, copy.Start, copy);
            CopyEndpoint(connector.End, copy.End, copy);
            connector.Visibility = Visibility.Hidden;
            return copy;
        }

        private static void CopyEndpoint(ConnectorEndpoint from, ConnectorEndpoint to, Connector copy)
        {
            DiagramAnchor anchor = from.Anchor;
            if (anchor == null) return;
            to.ConnectFeature = from.ConnectFeature;
            to.Anchor = from.IsConnected
                ? from.AnchorProvider.CreateAnchor(copy, anchor.AbsoluteAnchorPoint, anchor.ProjectionDistance, anchor.ProjectionAngle)
                : new PointAnchor(anchor.AbsoluteAnchorPoint) { ProjectionDistance = anchor.ProjectionDistance, ProjectionAngle = anchor.ProjectionAngle };
        }

        /// <summary>Takes the dragging connector's temporary anchors off the symbols; the ends keep them.</summary>
        public static void RemoveAnchorsFromSymbol(Connector connector)
        {
            foreach (var endpoint in new[] { connector.Start, connector.End })
                if (endpoint.Anchor is SymbolAnchor anchor && anchor.Provider is Symbol symbol)
                    symbol.RemoveAnchor(anchor);
        }

        /// <summary>Connects the end to a connect point near p, else to the bare point.</summary>
        public static bool ConnectToPoint(Connector connector, ConnectorEndpoint endpoint, Point p, List<ConnectPointShape> shapes)
        {
            var shape = GetConnectPoint(shapes, p);
            if (shape != null && shape.MappedFeatures.Count > 0)
                return connector.ConnectEndpointToFeature(endpoint, shape.MappedFeatures[0]);
            return connector.ConnectEndpointToPoint(endpoint, p);
        }

        /// <summary>Connects the original connector's end where the dragging end was left.</summary>
        public static bool ConnectToEndpoint(Connector original, ConnectorEndpoint endpoint, ConnectorEndpoint dragging)
        {
            if (dragging.ConnectFeature != null && dragging.IsConnected)
                return original.ConnectEndpointToFeature(endpoint, dragging.ConnectFeature);
            if (dragging.Anchor is SymbolAnchor anchor && anchor.Provider != null)
                return original.ConnectEndpointToAnchor(endpoint, anchor.Provider.CreateAnchor(original, anchor.AbsoluteAnchorPoint, anchor.ProjectionDistance, anchor.ProjectionAngle));
            return original.ConnectEndpointToPoint(endpoint, dragging.AnchorPoint);
        }

        public static PointCollection GetPinPoints(Connector connector) => new PointCollection(connector.Pins.Select(pin => pin.Position));

        /// <summary>Heals all connector paths, then breaks them where they cross symbols and each other.</summary>
        public static void BreakConnectors(Diagram diagram, bool atElements, bool atConnectors)
        {
            var connectors = diagram.DiagramElements.OfType<Connector>().ToList();
            foreach (var c in connectors) c.HealPath();
            foreach (var c in connectors)
            {
                if (atElements)
                    foreach (var symbol in diagram.DiagramElements.OfType<Symbol>()) c.BreakAtElement(symbol);
                if (atConnectors)
                    foreach (var other in connectors.Where(o => o != c))
                        foreach (var v in c.VerticalSegments)
                            foreach (var h in other.HorizontalSegments)
                            {
                                double x = v.P.X, y = h.P.Y;
                                if (x > Math.Min(h.P.X, h.Q.X) && x < Math.Max(h.P.X, h.Q.X) && y > Math.Min(v.P.Y, v.Q.Y) && y < Math.Max(v.P.Y, v.Q.Y))
                                    c.BreakAtPoint(new Point(x, y));
                            }
            }
        }
    }
}

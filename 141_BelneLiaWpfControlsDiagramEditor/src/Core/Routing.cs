using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.WpfControls.DiagramEditor.Helpers;

namespace BelneLia.WpfControls.DiagramEditor.Routing
{
    /// <summary>
    /// Plain connector routing: straight lines, or orthogonal (Manhattan) dog-legs that turn at
    /// half the horizontal distance between the two route points.
    /// </summary>
    public static class ConnectorRouter
    {
        public static List<Point> Route(Point start, Point end, RoutingApproachOption approach)
        {
            var pins = new List<Point>();
            if (approach == RoutingApproachOption.Manhattan
                && !GeometryHelper.AreRoughlyEqual(start.X, end.X) && !GeometryHelper.AreRoughlyEqual(start.Y, end.Y))
            {
                double midX = (start.X + end.X) / 2;
                pins.Add(new Point(midX, start.Y));
                pins.Add(new Point(midX, end.Y));
            }
            return pins;
        }
    }

    /// <summary>Outline geometry of symbols, for snapping and breaking connectors.</summary>
    public static class CGHelper
    {
        /// <summary>Copies the symbol's scale (flip) and rotation, both about the symbol's centre.</summary>
        public static void InitializeTransformFromSymbol(Symbol symbol, ref ScaleTransform scaleTransform, ref RotateTransform rotateTransform)
        {
            var group = symbol.RenderTransform as TransformGroup;
            if (group == null) return;
            double cx = symbol.ActualWidth / 2, cy = symbol.ActualHeight / 2;
            foreach (var t in group.Children)
            {
                if (t is ScaleTransform s) scaleTransform = new ScaleTransform(s.ScaleX, s.ScaleY, cx, cy);
                else if (t is RotateTransform r) rotateTransform = new RotateTransform(r.Angle, cx, cy);
            }
        }

        /// <summary>The outline of the element (a shape's geometry, else its box) under the transforms.</summary>
        public static PathGeometry DetectGeometry(UIElement element, ScaleTransform scaleTransform, RotateTransform rotateTransform)
        {
            if (element == null) return null;
            Geometry geometry = element is Shape shape ? shape.RenderedGeometry.Clone() : new RectangleGeometry(new Rect(element.RenderSize));
            var transform = new TransformGroup();
            if (scaleTransform != null) transform.Children.Add(scaleTransform);
            if (rotateTransform != null) transform.Children.Add(rotateTransform);
            geometry.Transform = transform;
            return PathGeometry.CreateFromGeometry(geometry);
        }

        /// <summary>The nearest point of the element's outline (fitted to rect) to p, or null.</summary>
        public static Point? SnapConnectPointOverlayToCanvas(UIElement element, Point p, ScaleTransform scaleTransform, RotateTransform rotateTransform, Rect rect, ref PathGeometry snapGeometry)
        {
            if (snapGeometry == null)
            {
                var geometry = DetectGeometry(element, null, null);
                if (geometry == null) return null;
                Rect bounds = geometry.Bounds;
                var transform = new TransformGroup();
                if (!bounds.IsEmpty && bounds.Width > 0 && bounds.Height > 0)
                    transform.Children.Add(new MatrixTransform(rect.Width / bounds.Width, 0, 0, rect.Height / bounds.Height, rect.X - bounds.X * rect.Width / bounds.Width, rect.Y - bounds.Y * rect.Height / bounds.Height));
                if (scaleTransform != null) transform.Children.Add(scaleTransform);
                if (rotateTransform != null) transform.Children.Add(rotateTransform);
                geometry.Transform = transform;
                snapGeometry = PathGeometry.CreateFromGeometry(geometry).GetFlattenedPathGeometry();
            }
            Point? best = null;
            double bestDistance = double.MaxValue;
            foreach (PathFigure figure in snapGeometry.Figures)
            {
                if (!CGProjectedIntersection.ExtractUnitedPolyLine(figure.Segments, out PolyLineSegment polyline)) continue;
                Point a = figure.StartPoint;
                var points = new List<Point>(polyline.Points);
                if (figure.IsClosed) points.Add(figure.StartPoint);
                foreach (Point b in points)
                {
                    Point q = GeometryHelper.NearestPointOnSegment(a, b, p);
                    double distance = (q - p).Length;
                    if (distance < bestDistance) { bestDistance = distance; best = q; }
                    a = b;
                }
            }
            return best;
        }
    }

    public static class CGProjectedIntersection
    {
        /// <summary>Joins the line and polyline segments into one polyline; false if other segments occur.</summary>
        public static bool ExtractUnitedPolyLine(PathSegmentCollection segments, out PolyLineSegment polyline)
        {
            polyline = new PolyLineSegment();
            foreach (var segment in segments)
            {
                if (segment is LineSegment line) polyline.Points.Add(line.Point);
                else if (segment is PolyLineSegment poly) foreach (Point p in poly.Points) polyline.Points.Add(p);
                else return false;
            }
            return polyline.Points.Count > 0;
        }
    }
}

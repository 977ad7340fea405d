/*
 * Draws a circle of ViewportRadius around ViewportCenter and two straight lines, each from a
 * starting point to the point where it touches the circle tangentially. All points are offsets
 * from the shape's origin. DefiningGeometry rejects degenerate input and chooses which of the two
 * tangent points each line uses from the sign of ViewportCenter.X. It calls GetTangentPoint for
 * the coordinates and combines the lines and circle into one GeometryGroup.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class EllipseProjection : Shape
    {
        public static readonly DependencyProperty StartingPointOffset1Property =
            DependencyProperty.Register("StartingPointOffset1", typeof(Vector), typeof(EllipseProjection),
                new FrameworkPropertyMetadata(new Vector(0, 0), FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty StartingPointOffset2Property =
            DependencyProperty.Register("StartingPointOffset2", typeof(Vector), typeof(EllipseProjection),
                new FrameworkPropertyMetadata(new Vector(0, 0), FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ViewportRadiusProperty =
            DependencyProperty.Register("ViewportRadius", typeof(double), typeof(EllipseProjection),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ViewportCenterProperty =
            DependencyProperty.Register("ViewportCenter", typeof(Vector), typeof(EllipseProjection),
                new FrameworkPropertyMetadata(new Vector(0, 0), FrameworkPropertyMetadataOptions.AffectsRender));

        public Vector StartingPointOffset1
        {
            get { return (Vector)GetValue(StartingPointOffset1Property); }
            set { SetValue(StartingPointOffset1Property, value); }
        }

        public Vector StartingPointsOffset2
        {
            get { return (Vector)GetValue(StartingPointOffset2Property); }
            set { SetValue(StartingPointOffset2Property, value); }
        }

        public double ViewportRadius
        {
            get { return (double)GetValue(ViewportRadiusProperty); }
            set { SetValue(ViewportRadiusProperty, value); }
        }

        public Vector ViewportCenter
        {
            get { return (Vector)GetValue(ViewportCenterProperty); }
            set { SetValue(ViewportCenterProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                // A center at the origin or a zero radius draws nothing.
                if (this.ViewportCenter.Length == 0 || this.ViewportRadius == 0)
                {
                    return new PathGeometry();
                }
                Point startPoint1 = new Point(0, 0) + this.StartingPointOffset1;
                Point startPoint2 = new Point(0, 0) + this.StartingPointsOffset2;
                Point centerPoint = new Point(0, 0) + this.ViewportCenter;
                Vector vector1 = centerPoint - startPoint1;
                Vector vector2 = centerPoint - startPoint2;
                // A starting point inside or on the circle has no tangent, so nothing is drawn.
                // With a positive radius this check also keeps radius / v.Length below 1 in
                // GetTangentPoint, so Math.Acos stays in range and v.Length is not 0.
                if (vector1.Length <= this.ViewportRadius || vector2.Length <= this.ViewportRadius)
                {
                    return new PathGeometry();
                }
                
                Point endPoint1 = new Point(0,0);
                Point endPoint2 = new Point(0,0);
                // The sweep pair flips with the side of the origin the center lies on, and the two
                // lines always take opposite sweeps. If both starting points coincide, the lines
                // touch the circle on opposite sides.
                if (this.ViewportCenter.X > 0)
                {
                    endPoint1 = GetTangentPoint(startPoint1, centerPoint, this.ViewportRadius, SweepDirection.Counterclockwise);
                    endPoint2 = GetTangentPoint(startPoint2, centerPoint, this.ViewportRadius, SweepDirection.Clockwise);
                }
                else
                {
                    endPoint1 = GetTangentPoint(startPoint1, centerPoint, this.ViewportRadius, SweepDirection.Clockwise);
                    endPoint2 = GetTangentPoint(startPoint2, centerPoint, this.ViewportRadius, SweepDirection.Counterclockwise);
                }
                PathGeometry tangentArrows = new PathGeometry(new PathFigure[]
                {
                    new PathFigure(startPoint1, new PathSegment[] { new LineSegment(endPoint1, true) }, true),
                    new PathFigure(startPoint2, new PathSegment[] { new LineSegment(endPoint2, true) }, true)
                });
                EllipseGeometry projectionRadius = new EllipseGeometry(centerPoint, this.ViewportRadius, this.ViewportRadius);
                return new GeometryGroup() { Children = { tangentArrows, projectionRadius } };
            }
        }

        /// <summary>
        /// v points from the center to the start, and acos(radius / |v|) is the angle at the center
        /// between v and the radius to the tangent point. v is rotated by that angle, negated for
        /// Clockwise, and scaled to length radius. Example: a start 10 to the right of the center
        /// with radius 5 gives an angle of 60°, and the rotated, scaled vector is (2.5, 4.33),
        /// whose radius is perpendicular to the line from the start.
        /// </summary>
        private static Point GetTangentPoint(Point startPoint, Point centerPoint, double radius, SweepDirection sweepDirection)
        {
            Vector v = startPoint - centerPoint;
            double angle = Math.Acos(radius / v.Length) * 180 / Math.PI;
            if (sweepDirection == SweepDirection.Clockwise)
            {
                angle *= -1;
            }
            Vector newV = (v * new RotateTransform(angle).Value) * (radius / v.Length);
            return centerPoint + newV;
        }
    }
}

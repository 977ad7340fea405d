using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
    /// <summary>
    /// Class that provides helper methods for mathematic challenges.
    /// </summary>
    internal static class GeometryHelper
    {
        /// <summary>
        /// Shared tolerance for the rough comparisons and the axis-aligned intersection tests. A
        /// change here moves every tolerance check at once, except the literal lower bounds in
        /// AreRoughlyEqual and IsRoughlyZero, which stay at 1e-10.
        /// </summary>
        private const double algorithmPrecision = 1e-10;

        #region [ Methods Is ]

        /// <summary>
        /// Detecs if the point is completely inside the rect.
        /// </summary>
        /// <param name="point">The point that will be verify.</param>
        /// <param name="rect">The rect that contains the point.</param>
        /// <returns>True if the rect contains the point; otherwise, false.</returns>
        public static bool IsInsideRect(Point point, Rect rect)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            if (rect.IsEmpty)
            {
                throw new ArgumentException("The Rect cannot be Empty.", "rect");
            }

            double x = point.X;
            double y = point.Y;
            double x1 = rect.TopLeft.X;
            double y1 = rect.TopLeft.Y;
            double x2 = rect.BottomRight.X;
            double y2 = rect.BottomRight.Y;

            // Strict comparisons, so a point lying exactly on an edge is not inside. IsOutsideRect
            // is also strict, so boundary points are neither inside nor outside; IsOnRect covers
            // that case.
            return (x > x1 && x < x2 && y > y1 && y < y2);
        }

        /// <summary>
        /// Detecs if the point is on a rect.
        /// </summary>
        /// <param name="point">The point that will be verify.</param>
        /// <param name="rect">The rect that will be used to detect if it contains the point.</param>
        /// <returns>True if the rect contains the point; otherwise, false.</returns>
        public static bool IsOnRect(Point point, Rect rect)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            if (rect.IsEmpty)
            {
                throw new ArgumentException("The Rect cannot be Empty.", "rect");
            }

            // Each edge is tested with IsPointOnLineSegment, which needs Area2 to be exactly zero.
            // There is no tolerance, so a point off an edge by a tiny rounding error is not
            // counted as on it.
            if (IsPointOnLineSegment(rect.TopLeft, rect.TopRight, point))
            {
                return true;
            }

            if (IsPointOnLineSegment(rect.TopLeft, rect.BottomLeft, point))
            {
                return true;
            }

            if (IsPointOnLineSegment(rect.TopRight, rect.BottomRight, point))
            {
                return true;
            }

            if (IsPointOnLineSegment(rect.BottomLeft, rect.BottomRight, point))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Detecs if the point is outside the rect.
        /// </summary>
        /// <param name="point">The point that will be verify.</param>
        /// <param name="rect">The rect that will be use to ckeck the point.</param>
        /// <returns>True if the rect does not contains the point; otherwise, false.</returns>
        public static bool IsOutsideRect(Point point, Rect rect)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            if (rect.IsEmpty)
            {
                throw new ArgumentException("The Rect cannot be Empty.", "rect");
            }

            double x = point.X;
            double y = point.Y;
            double x1 = rect.Left;
            double y1 = rect.Top;
            double x2 = rect.Right;
            double y2 = rect.Bottom;

            // Strict comparisons: a point on the border returns false here, and IsInsideRect also
            // returns false for it.
            return (x < x1 || x > x2 || y < y1 || y > y2);
        }

        /// <summary>
        /// Detecs if the point is over a line.
        /// </summary>
        /// <param name="from">The initial point to create a line.</param>
        /// <param name="to">The last point to create a line.</param>
        /// <param name="point">The point that will be verify.</param>
        /// <returns>True if the two given points contains the third given point; otherwise, false.</returns>
        public static bool IsPointOnLineSegment(Point from, Point to, Point point)
        {
            if (double.IsNaN(from.X) || double.IsNaN(from.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "a");
            }

            if (double.IsNaN(to.X) || double.IsNaN(to.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "b");
            }

            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "c");
            }

            // Exact collinearity, then a bounding-box check that keeps the point between the
            // endpoints. Both ends count, so the endpoints themselves return true. With from equal
            // to to, only that same point passes.
            if ((Area2(from, to, point) == 0)
                && (Math.Max(from.X, to.X) >= point.X && point.X >= Math.Min(from.X, to.X))
                && (Math.Max(from.Y, to.Y) >= point.Y && point.Y >= Math.Min(from.Y, to.Y)))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region [ Methods Closest Points ]

        /// <summary>
        /// Detects the closest point on the line from a given point.
        /// </summary>
        /// <param name="line">The target line that will be use.</param>
        /// <param name="point">The target point that will be use.</param>
        /// <returns>The closest point on the line from the given point.</returns>
        public static Point ClosestPointOnLineFromPoint(Line line, Point point)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            return ClosestPointOnLineFromPoint(line.X1, line.Y1, line.X2, line.Y2, point.X, point.Y);
        }

        /// <summary>
        /// Detects the closest point on the line from a given point.
        /// </summary>
        /// <param name="sp">The start point of the line that will be use.</param>
        /// <param name="ep">The end point of the line that will be use.</param>
        /// <param name="point">The target point that will be use.</param>
        /// <returns>The closest point on the line from the given point.</returns>
        public static Point ClosestPointOnLineFromPoint(Point sp, Point ep, Point point)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            if (double.IsNaN(sp.X) || double.IsNaN(sp.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "sp");
            }

            if (double.IsNaN(ep.X) || double.IsNaN(ep.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "ep");
            }

            return ClosestPointOnLineFromPoint(sp.X, sp.Y, ep.X, ep.Y, point.X, point.Y);
        }

        /// <summary>
        /// Detects the closest point on the line segment from a given point.
        /// </summary>
        /// <param name="x1">The value of the x1 point.</param>
        /// <param name="y1">The value of the y1 point.</param>
        /// <param name="x2">The value of the x2 point.</param>
        /// <param name="y2">The value of the y2 point.</param>
        /// <param name="px">The value of the target point.</param>
        /// <param name="py">The value of the target point.</param>
        /// <returns>The closest point on the line from the given point.</returns>
        private static Point ClosestPointOnLineFromPoint(double x1, double y1, double x2, double y2, double px, double py)
        {
            // (dx, dy) is the segment direction. t starts as the dot product of that direction
            // with the vector from the start to the point, so it is the projection scaled by the
            // squared length.
            double dx = x2 - x1;
            double dy = y2 - y1;

            double t = (dx * (px - x1) + dy * (py - y1));

            // A projection at or before the start clamps to the start point. This also covers a
            // zero-length segment, where t is always 0, and it avoids dividing by a zero len2
            // below.
            if (t <= 0.0)
            {
                return new Point(x1, y1);
            }

            double len2 = (dx * dx) + (dy * dy);

            // Comparing against len2 before dividing tests whether the projection lies past the
            // end, because t is still scaled by len2. Example: segment (0,0)-(10,0) and point
            // (15,3) give t = 150 and len2 = 100, which returns (10,0).
            if (len2 <= t)
            {
                return new Point(x2, y2);
            }

            // Now t is in 0..1 along the segment. Example: segment (0,0)-(10,0) and point (4,7)
            // give t = 40/100 = 0.4, so the result is (4,0).
            t /= len2;

            double qx = x1 + t * dx;
            double qy = y1 + t * dy;

            return new Point(qx, qy);
        }

        /// <summary>
        /// Detects the closest point on the rectangle from a given point.
        /// </summary>
        /// <param name="rect">The target rectangle that will be use.</param>
        /// <param name="point">The target point that will be use.</param>
        /// <returns>The closest point on the rectangle from a given point.</returns>
        public static Point ClosestPointOnRectangleFromPoint(Rect rect, Point point)
        {
            if (rect.IsEmpty)
            {
                throw new ArgumentException("The Rect cannot be Empty.", "rect");
            }

            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }

            return ClosestPointOnRectangleFromPoint(rect.Left, rect.Top, rect.Right, rect.Bottom, point.X, point.Y);
        }

        private static Point ClosestPointOnRectangleFromPoint(double x1, double y1, double x2, double y2, double px, double py)
        {
            if (double.IsNaN(x1))
            {
                throw new ArgumentException("The value cannot be NaN.", "x1");
            }

            if (double.IsNaN(y1))
            {
                throw new ArgumentException("The value cannot be NaN.", "y1");
            }

            if (double.IsNaN(x2))
            {
                throw new ArgumentException("The value cannot be NaN.", "x2");
            }

            if (double.IsNaN(y2))
            {
                throw new ArgumentException("The value cannot be NaN.", "y2");
            }

            if (double.IsNaN(px))
            {
                throw new ArgumentException("The value cannot be NaN.", "px");
            }

            if (double.IsNaN(py))
            {
                throw new ArgumentException("The value cannot be NaN.", "py");
            }

            // A point outside the rectangle is clamped to it, which is its nearest outline point.
            double clampedX = Math.Min(Math.Max(px, x1), x2);
            double clampedY = Math.Min(Math.Max(py, y1), y2);
            if (clampedX != px || clampedY != py)
            {
                return new Point(clampedX, clampedY);
            }

            // For a point inside or on the rectangle, picks the edge nearest to the point on each
            // axis, then moves the point only along the axis whose edge is nearer. Example: rect
            // (0,0)-(10,10) and point (2,5) give distanceX = 2 and distanceY = 5, so the result is
            // (0,5). When distanceX equals distanceY, the point snaps in Y.
            double distanceX = Math.Min(Math.Abs(px - x1), Math.Abs(px - x2));
            double distanceY = Math.Min(Math.Abs(py - y1), Math.Abs(py - y2));
            double closeX = (Math.Abs(px - x1) < Math.Abs(px - x2)) ? x1 : x2;
            double closeY = (Math.Abs(py - y1) < Math.Abs(py - y2)) ? y1 : y2;
            // Only one coordinate is replaced. The other keeps the point's own value, which
            // already lies within the rectangle's range here.
            double gqx = distanceX < distanceY ? closeX : px;
            double gqy = distanceX < distanceY ? py : closeY;

            return new Point(gqx, gqy);
        }

        #endregion

        #region [ Methods Intersections ]

        /// <summary>
        /// Detect if two given segments are intersected.
        /// </summary>
        /// <param name="segment1P">The first element point of the first segment.</param>
        /// <param name="segment1Q">The second element point of the first segment.</param>
        /// <param name="segment2P">The first element point of the second segment.</param>
        /// <param name="segment2Q">The second element point of the second segment.</param>
        /// <returns>A Intersection Point </returns>
        public static Point? IntersectSegments(
                Point segment1P,
                Point segment1Q,
                Point segment2P,
                Point segment2Q)
        {
            double ax, ay, bx, by, cx, cy, dx, dy;
            ax = segment1P.X;
            ay = segment1P.Y;
            bx = segment1Q.X;
            by = segment1Q.Y;
            cx = segment2P.X;
            cy = segment2P.Y;
            dx = segment2Q.X;
            dy = segment2Q.Y;
            // Ordering each segment's coordinates per axis turns them into min/max bounds for the
            // range checks below. The original, unsorted points are still passed to the general
            // fallback.
            if (ax > bx)
            {
                double tmpSegX = ax;
                ax = bx;
                bx = tmpSegX;
            }

            if (ay > by)
            {
                double tmpSegY = ay;
                ay = by;
                by = tmpSegY;
            }

            if (cx > dx)
            {
                double tmpLnX = cx;
                cx = dx;
                dx = tmpLnX;
            }

            if (cy > dy)
            {
                double tmpLnY = cy;
                cy = dy;
                dy = tmpLnY;
            }

            GeometryOrientation segmentGeometry = GeometryOrientation.Indeterminate;
            // Vertical means the X extent is within the tolerance while the Y extent is not. A
            // near-zero-length segment stays Indeterminate and goes to the general path.
            if (Math.Abs(bx - ax) <= algorithmPrecision && Math.Abs(by - ay) > algorithmPrecision)
            {
                segmentGeometry = GeometryOrientation.Vertical;
            }
            else if (Math.Abs(by - ay) <= algorithmPrecision && Math.Abs(bx - ax) > algorithmPrecision)
            {
                segmentGeometry = GeometryOrientation.Horizontal;
            }

            GeometryOrientation lineGeometry = GeometryOrientation.Indeterminate;
            if (Math.Abs(dx - cx) <= algorithmPrecision && Math.Abs(dy - cy) > algorithmPrecision)
            {
                lineGeometry = GeometryOrientation.Vertical;
            }
            else if (Math.Abs(dy - cy) <= algorithmPrecision && Math.Abs(dx - cx) > algorithmPrecision)
            {
                lineGeometry = GeometryOrientation.Horizontal;
            }

            Point? result = null;
            // Fast path for a vertical and a horizontal segment. The crossing is just (vertical X,
            // horizontal Y), accepted when each lies in the other segment's range, widened by
            // algorithmPrecision so touching endpoints count.
            if (segmentGeometry == GeometryOrientation.Vertical
                && lineGeometry == GeometryOrientation.Horizontal)
            {
                if ((ax >= (cx - algorithmPrecision) && ax <= (dx + algorithmPrecision))
                    && (cy >= (ay - algorithmPrecision) && cy <= (by + algorithmPrecision)))
                {
                    result = new Point(ax, cy);
                }
            }
            else if (segmentGeometry == GeometryOrientation.Horizontal
                    && lineGeometry == GeometryOrientation.Vertical)
            {
                if ((cx >= (ax - algorithmPrecision) && cx <= (bx + algorithmPrecision))
                    && (ay >= (cy - algorithmPrecision) && ay <= (dy + algorithmPrecision)))
                {
                    result = new Point(cx, ay);
                }
            }
            else
            {
                // Every other combination, including two parallel axis-aligned segments, goes
                // through the parametric test. That test returns null when the denominator is
                // roughly zero.
                result = IntersectTwoSegmentsOnPoint(segment1P, segment1Q, segment2P, segment2Q);
            }

            return result;
        }

        /// <summary>
        /// Detects intersection points between two given segments.
        /// </summary>
        /// <param name="a">The point of the first Segment.</param>
        /// <param name="b">The point of the first Segment.</param>
        /// <param name="c">The point of the second Segment.</param>
        /// <param name="d">The point of the second Segment.</param>
        /// <returns>A point of intersection if there is at least one.</returns>
        private static Point? IntersectTwoSegmentsOnPoint(Point a, Point b, Point c, Point d)
        {
            Point? result = null;

            // The straddle test runs first, so non-crossing segments are rejected without
            // computing the parametric values.
            if (!IsIntersectedInterior(a, b, c, d))
            {
                return result;
            }

            // This is the 2x2 cross-product determinant of the two direction vectors. It is zero
            // exactly when AB and CD are parallel.
            double denominator = a.X * (d.Y - c.Y) + b.X * (c.Y - d.Y) + d.X * (b.Y - a.Y) + c.X * (a.Y - b.Y);

            // If denominator is 0, then segment AB is parallel to segment CD.
            if (!IsRoughlyZero(denominator))
            {
                // Otherwise, it intersects and the point ot intersection can be calculated by the params
                double parametricNumeratorToSegment1 = (a.X * (d.Y - c.Y) + c.X * (a.Y - d.Y) + d.X * (c.Y - a.Y));
                // The two numerators give the position of the crossing along AB and along CD. A
                // result from 0 to 1 on both, within algorithmPrecision, means the crossing lies
                // on both segments.
                double parametricNumeratorToSegment2 = -(a.X * (c.Y - b.Y) + b.X * (a.Y - c.Y) + c.X * (b.Y - a.Y));

                double parametricToSegment1 = parametricNumeratorToSegment1 / denominator;
                double parametricToSegment2 = parametricNumeratorToSegment2 / denominator;

                if (parametricToSegment1 >= -algorithmPrecision && parametricToSegment1 <= (1 + algorithmPrecision) &&
                    parametricToSegment2 >= -algorithmPrecision && parametricToSegment2 <= (1 + algorithmPrecision))
                {
                    // The point is built from AB's parameter only. CD's parameter is used only for
                    // the range check.
                    result = new Point(
                        a.X + parametricToSegment1 * (b.X - a.X),
                        a.Y + parametricToSegment1 * (b.Y - a.Y));
                }
            }

            return result;
        }

        /// <summary>
        /// Detect the intersection points between a line and a polyline.
        /// </summary>
        /// <param name="startPoint">The start point of the polyline.</param>
        /// <param name="polyline">The polyline to perform intersection with.</param>
        /// <param name="ray">The line to perform intersection with.</param>
        /// <returns>A collection of points that contains the intersection points between a line and a polyline.</returns>
        internal static PointCollection IntersectionsPolyLineRay(Point startPoint, PolyLineSegment polyline, Line ray)
        {
            // startPoint acts as the vertex before the first point in polyline.Points, so each
            // pass tests the segment from the previous vertex to the current one. An empty
            // polyline gives an empty collection.
            PointCollection intersectionCollection = new PointCollection();
            Point start = startPoint;
            foreach (Point point in polyline.Points)
            {
                Point? result = IntersectTwoSegmentsOnPoint(start, point, new Point(ray.X1, ray.Y1), new Point(ray.X2, ray.Y2));
                start = point;
                if (result != null)
                {
                    // A crossing exactly at a shared vertex can be found by both adjacent
                    // segments, so the collection may hold the same point twice.
                    intersectionCollection.Add(result.Value);
                }
            }

            return intersectionCollection;
        }

        /// <summary>
        /// Detect if a line is intersected with a rectangle.
        /// </summary>
        /// <param name="line">The target line.</param>
        /// <param name="rect">The target rectangle.</param>
        /// <returns>True if the given line is intersected with a rectangle; otherwise, false.</returns>
        internal static bool IsIntersected(Line line, Rect rect)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            // An empty Rect returns false here instead of throwing, unlike the point-in-rect
            // helpers that throw on an empty rect.
            if (rect.IsEmpty)
            {
                return false;
            }

            Point lineStartPoint = new Point(line.X1, line.Y1);
            Point lineEndPoint = new Point(line.X2, line.Y2);
            // A line fully inside crosses no edge, so it needs this separate check. Because
            // IsInsideRect is strict, a line lying along an edge is not covered by this part.
            bool isLineInsideRect = IsInsideRect(lineStartPoint, rect) && IsInsideRect(lineEndPoint, rect);
            if (isLineInsideRect
                || IsIntersectedInterior(lineStartPoint, lineEndPoint, rect.TopLeft, rect.TopRight)
                || IsIntersectedInterior(lineStartPoint, lineEndPoint, rect.TopRight, rect.BottomRight)
                || IsIntersectedInterior(lineStartPoint, lineEndPoint, rect.BottomRight, rect.BottomLeft)
                || IsIntersectedInterior(lineStartPoint, lineEndPoint, rect.BottomLeft, rect.TopLeft))
            {
                return true;
            }

            return false;
        }

        public static bool IsIntersectedInterior(Line segment1, Line segment2)
        {
            if (segment1 == null)
            {
                throw new ArgumentNullException("segment1");
            }

            if (segment2 == null)
            {
                throw new ArgumentNullException("segment2");
            }

            return IsIntersectedInterior(
                new Point(segment1.X1, segment1.Y1),
                new Point(segment1.X2, segment1.Y2),
                new Point(segment2.X1, segment2.Y1),
                new Point(segment2.X2, segment2.Y2));
        }

        internal static bool IsIntersectedInterior(Point a, Point b, Point c, Point d)
        {
            // Each segment must straddle the line through the other. XOR of IsLeft means the two
            // endpoints lie on different sides. The IsCollinear XOR also accepts the case where
            // exactly one endpoint lies on the other line, so touching at an endpoint counts. Two
            // fully collinear segments fail both XORs and return false.
            return (
                    // Segment AB straddles the line that contains CD.
                    (IsLeft(a, b, c) ^ IsLeft(a, b, d)
                    || IsCollinear(a, b, c) ^ IsCollinear(a, b, d))
                    // Segment CD straddles the line that contains AB.
                    && (IsLeft(c, d, a) ^ IsLeft(c, d, b)
                    || IsCollinear(c, d, a) ^ IsCollinear(c, d, b)));
        }

        #endregion

        #region [ Methods DistanceTo ]

        /// <summary>
        /// Manhattan Distance: Obtain the distance from the taxicab geometry.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The sum of the absolute differences of their Cartesian coordinates.</returns>
        public static double ManhattanDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Abs(p.X - q.X) + Math.Abs(p.Y - q.Y);
        }

        /// <summary>
        /// Distance on a plane using the Pythagorean theorem.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The distance between the two given points.</returns>
        public static double EuclideanDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Sqrt(Math.Pow(p.X - q.X, 2) + Math.Pow(p.Y - q.Y, 2));
        }

        /// <summary>
        /// The horizontal distance is the distance between two points on the x axis.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The absolute result of the horizontal distance between the two given points.</returns>
        public static double HorizontalDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Abs(p.X - q.X);
        }

        /// <summary>
        /// The vertical distance is the distance between two points on the y axis.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The absolute result of the vertical distance between the two given points.</returns>
        public static double VerticalDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Abs(p.Y - q.Y);
        }

        /// <summary>
        /// The maximum distrance is the maximum distance on the x and y axis.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The maximum distance between two points.</returns>
        public static double MaxDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Max(Math.Abs(p.X - q.X), Math.Abs(p.Y - q.Y));
        }

        /// <summary>
        /// The minimum distance is the minimum distance on the x and y axis.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The minimum distance between two points.</returns>
        public static double MinDistance(Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }

            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }

            return Math.Min(Math.Abs(p.X - q.X), Math.Abs(p.Y - q.Y));
        }

        #endregion

        #region [ Methods Orientations ]

        /// <summary>
        /// Verify if the third point is left the line that contains the two firsts points.
        /// </summary>
        /// <param name="a">The element Point.</param>
        /// <param name="b">The second Point.</param>
        /// <param name="c">The third Point.</param>
        /// <returns>True if the third point is left the line that contains the first and second given points; otherwise, false.</returns>
        public static bool IsLeft(Point a, Point b, Point c)
        {
            if (double.IsNaN(a.X) || double.IsNaN(a.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "a");
            }

            if (double.IsNaN(b.X) || double.IsNaN(b.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "b");
            }

            if (double.IsNaN(c.X) || double.IsNaN(c.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "c");
            }

            return Area2(a, b, c) > 0;
        }

        /// <summary>
        /// Verify if the third point is left or over the line that contains the two firsts points.
        /// </summary>
        /// <param name="a">The element Point.</param>
        /// <param name="b">The second Point.</param>
        /// <param name="c">The third Point.</param>
        /// <returns>True if the third point is left or over the line that contains the first and second given points; otherwise, false.</returns>
        public static bool IsLeftOn(Point a, Point b, Point c)
        {
            if (double.IsNaN(a.X) || double.IsNaN(a.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "a");
            }

            if (double.IsNaN(b.X) || double.IsNaN(b.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "b");
            }

            if (double.IsNaN(c.X) || double.IsNaN(c.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "c");
            }

            return Area2(a, b, c) >= 0;
        }

        /// <summary>
        /// Verify if the three points are collinears.
        /// </summary>
        /// <param name="a">The element Point.</param>
        /// <param name="b">The second Point.</param>
        /// <param name="c">The third Point.</param>
        /// <returns>True if the third point is over the line that contains the first and second given points; otherwise, false.</returns>
        public static bool IsCollinear(Point a, Point b, Point c)
        {
            if (double.IsNaN(a.X) || double.IsNaN(a.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "a");
            }

            if (double.IsNaN(b.X) || double.IsNaN(b.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "b");
            }

            if (double.IsNaN(c.X) || double.IsNaN(c.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "c");
            }

            // Exact comparison with zero, with no tolerance. Nearly collinear points that differ
            // by rounding count as not collinear.
            return Area2(a, b, c) == 0;
        }

        /// <summary>
        /// Returns the two times the signed area of the triangle.
        /// </summary>
        /// <param name="a">The element Point.</param>
        /// <param name="b">The second Point.</param>
        /// <param name="c">The third Point.</param>
        /// <returns>A result that represents the sign of the area of the triangle defined by three points a, b, c.</returns>
        public static double Area2(Point a, Point b, Point c)
        {
            if (double.IsNaN(a.X) || double.IsNaN(a.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "a");
            }

            if (double.IsNaN(b.X) || double.IsNaN(b.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "b");
            }

            if (double.IsNaN(c.X) || double.IsNaN(c.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "c");
            }

            // Twice the signed triangle area, with the Y differences written as (a.Y - c.Y) so
            // that positive means left in WPF's y-down coordinates. Example: a = (0,0), b = (1,0),
            // c = (0,-1) gives 1*1 - 0 = 1, so c is left, above the rightward line on screen.
            return ((b.X - a.X) * (a.Y - c.Y) - (c.X - a.X) * (a.Y - b.Y));
        }

        #endregion
       
        /// <summary>
        /// Deletes path commands between two aligned segments.
        /// </summary>
        /// <param name="collection">The collection of Point to fix.</param>
        /// <returns>A list of commands with aligned points only at the start and end.</returns>
        public static PointCollection FlattenPathData(PointCollection collection)
        {
            try
            {
                if (collection == null)
                {
                    throw new ArgumentNullException("collection");
                }

                // Collections of three points or fewer come back as the same instance, not a copy,
                // so changes made by the caller affect the input.
                if (collection.Count <= 3)
                {
                    return collection;
                }

                PointCollection flattenCollection = new PointCollection();
                flattenCollection.Add(collection[0]);
                // The first and last points are always kept. An interior point b is kept only
                // where the path turns between horizontal and vertical at b. Example:
                // (0,0),(5,0),(10,0),(10,5) keeps (0,0), (10,0), (10,5).
                for (int i = 1; i < collection.Count - 1; i++)
                {
                    Point a = collection[i - 1];
                    Point b = collection[i];
                    Point c = collection[i + 1];
                    // With AreRoughlyEqual, coordinates within algorithmPrecision count as equal.
                    // A zero-length step on either side of b makes both clauses false, so b is
                    // dropped.
                    bool isCollinear = (AreRoughlyEqual(b.X, c.X) && !AreRoughlyEqual(b.Y, c.Y) && AreRoughlyEqual(b.Y, a.Y) && !AreRoughlyEqual(b.X, a.X))
                        || (AreRoughlyEqual(b.Y, c.Y) && !AreRoughlyEqual(b.X, c.X) && AreRoughlyEqual(b.X, a.X) && !AreRoughlyEqual(b.Y, a.Y));
                    if (isCollinear)
                    {
                        flattenCollection.Add(b);
                    }
                }

                flattenCollection.Add(collection[collection.Count - 1]);
                return flattenCollection;
            }
            catch (Exception)
            {
                // Any exception, including the null argument thrown above, makes this method
                // return null, so callers get null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Calculates the geometry orientation from the given points.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>The orientation of the given points.</returns>
        public static GeometryOrientation CalculateOrientation(Point p, Point q)
        {
            GeometryOrientation orientation = GeometryOrientation.Indeterminate;
            // Both flags true means p and q roughly coincide, which stays Indeterminate, as does a
            // diagonal.
            bool isVerticalLine = AreRoughlyEqual(p.X, q.X);
            bool isHorizontalLine = AreRoughlyEqual(p.Y, q.Y);

            if (isVerticalLine && !isHorizontalLine)
            {
                orientation = GeometryOrientation.Vertical;
            }
            else if (isHorizontalLine && !isVerticalLine)
            {
                orientation = GeometryOrientation.Horizontal;
            }

            return orientation;
        }

        #region [ Methods AreRoughlyEqual ]

        /// <summary>
        /// Detects if a point is within a certain precision agreed.
        /// </summary>
        /// <param name="number">The element Point.</param>
        /// <param name="target">The second Point.</param>
        /// <returns>True if the two values are within the ten to the minus ten; otherwise, false.</returns>
        public static bool AreRoughlyEqual(double number, double target)
        {
            // The NaN check on the difference also catches infinities of the same sign, where Inf
            // - Inf is NaN. Those return false unless both inputs are NaN.
            double difference = number - target;
            if (double.IsNaN(difference))
            {
                // Two NaN values compare as equal here, unlike ==, which treats NaN as unequal to
                // everything.
                if (double.IsNaN(number) && double.IsNaN(target))
                {
                    return true;
                }

                return false;
            }

            // This is an inclusive band of plus or minus 1e-10 around zero. The lower bound is a
            // literal, while the upper bound uses algorithmPrecision.
            return (-1e-10 <= difference) && (difference <= algorithmPrecision);
        }

        /// <summary>
        /// Detects if a Point is within a certain precision agreed.
        /// </summary>
        /// <param name="p">The element Point.</param>
        /// <param name="q">The second Point.</param>
        /// <returns>True if the two values are within the ten to the minus ten; otherwise, false.</returns>
        public static bool AreRoughlyEqual(Point p, Point q)
        {
            return AreRoughlyEqual(p.X, q.X) && AreRoughlyEqual(p.Y, q.Y);
        }

        /// <summary>
        /// Detects if a value is within a certain precision around zero.
        /// </summary>
        /// <param name="value">The element value.</param>
        /// <returns>True if the two values are within the ten to the minus ten; otherwise, false.</returns>
        public static bool IsRoughlyZero(this double value)
        {
            if (double.IsNaN(value))
            {
                return false;
            }

            return (-1e-10 <= value) && (value <= algorithmPrecision);
        }

        /// <summary>
        /// Detects if a vector is within a certain precision around zero.
        /// </summary>
        /// <param name="value">The element value.</param>
        /// <returns>True if the two values are within the ten to the minus ten; otherwise, false.</returns>
        public static bool IsRoughlyZero(this Vector value)
        {
            return IsRoughlyZero(value.X) && IsRoughlyZero(value.Y);
        }

        /// <summary>
        /// Detects if a value is within a certain precision around the given bounds.
        /// </summary>
        /// <param name="value">The element value.</param>
        /// <param name="boundA">The first bound Value</param>
        /// <param name="boundB">The second bound Value.</param>
        /// <returns>True if the two values are within the ten to the minus ten; otherwise, false.</returns>
        public static bool IsRoughlyBetween(double value, double boundA, double boundB)
        {
            if (double.IsNaN(value) || double.IsNaN(boundA) || double.IsNaN(boundB))
            {
                return false;
            }

            // The bounds may come in either order. The range is widened by algorithmPrecision on
            // both ends.
            if (boundA < boundB)
            {
                return (boundA - algorithmPrecision <= value && value <= boundB + algorithmPrecision);
            }

            return (boundB - algorithmPrecision <= value && value <= boundA + algorithmPrecision);
        }

        #endregion

        #region [ Methods Get ]

        /// <summary>
        /// Creates a square rectangle stating from the center.
        /// </summary>
        /// <param name="pointX">The center point in x.</param>
        /// <param name="pointY">The center point in y.</param>
        /// <param name="dbSideLength">A double that represent the length of the side of a square.</param>
        /// <returns>A rectangle of the given side length.</returns>
        public static Rect GetSquareRectFromCenter(double pointX, double pointY, double dbSideLength)
        {
            // The argument is used as the distance from the center to each side, so the square's
            // side is twice it. Example: center (5,5) with 2 gives Rect(3,3,4,4). A negative value
            // acts as its absolute value.
            if (dbSideLength < 0)
            {
                dbSideLength = Math.Abs(dbSideLength);
            }

            return new Rect(pointX - dbSideLength, pointY - dbSideLength, dbSideLength * 2, dbSideLength * 2);
        }

        /// <summary>
        /// Creates a square rectangle stating from the center.
        /// </summary>
        /// <param name="pointCenter">The point of the center.</param>
        /// <param name="dbSideLength">A double that represent the length of the side of a square.</param>
        /// <returns>A rectangle of the given side length.</returns>
        public static Rect GetSquareRectFromCenter(Point pointCenter, double dbSideLength)
        {
            return GetSquareRectFromCenter(pointCenter.X, pointCenter.Y, dbSideLength);
        }

        /// <summary>
        /// Create a rectangle that contains the given point collection.
        /// </summary>
        /// <param name="pointCollection">The collection that contains the targe points.</param>
        /// <returns>A rectangle that contains the given point collection.</returns>
        public static Rect GetRectFromPoints(IEnumerable<Point> pointCollection)
        {
            if (pointCollection == null)
            {
                return Rect.Empty;
            }

            // These sentinels stay in place for an empty sequence. Then right < left, and the
            // check below returns Rect.Empty.
            double left = double.MaxValue;
            double right = double.MinValue;
            double top = double.MaxValue;
            double bottom = double.MinValue;

            foreach (Point point in pointCollection)
            {
                left = (point.X <= left) ? point.X : left;
                top = (point.Y <= top) ? point.Y : top;
                right = (point.X >= right) ? point.X : right;
                bottom = (point.Y >= bottom) ? point.Y : bottom;
            }

            // A single point passes this check and yields a zero-size Rect at that point, not
            // Rect.Empty.
            if (right >= left && bottom >= top)
            {
                return new Rect(left, top, right - left, bottom - top);
            }

            return Rect.Empty;
        }

        /// <summary>
        /// Transforms points from one rectangle scale to another.
        /// </summary>
        /// <param name="oldRect">The old rectangle.</param>
        /// <param name="newRect">The new rectangle.</param>
        /// <param name="collection">The point collection that will be transformed.</param>
        /// <returns>A copy of the given collection mapped from oldRect to newRect.</returns>
        public static PointCollection TransformPoints(PointCollection collection, Rect oldRect, Rect newRect)
        {
            // The input is copied, so the caller's collection is not changed.
            PointCollection points = new PointCollection(collection);
            for (int i = 0; i < points.Count; i++)
            {
                // Each coordinate maps proportionally from oldRect into newRect. Example: old
                // (0,0,10,10) and new (100,100,20,20) send (5,5) to (110,110). When oldRect's
                // width or height is zero, that coordinate stays at the default 0.
                Point newPoint = new Point();
                if (oldRect.Width != 0)
                {
                    newPoint.X = (((points[i].X - oldRect.X) / oldRect.Width) * newRect.Width) + newRect.X;
                }

                if (oldRect.Height != 0)
                {
                    newPoint.Y = (((points[i].Y - oldRect.Y) / oldRect.Height) * newRect.Height) + newRect.Y;
                }

                points[i] = newPoint;
            }

            return points;
        }

        /// <summary>
        /// Gets the angle between two given points.
        /// </summary>
        /// <param name="first">The element point.</param>
        /// <param name="second">The second point.</param>
        /// <returns>A value in degrees that represent the angle between the two given points.</returns>
        public static double AngleBetweenPoints(Point first, Point second)
        {
            // This is the direction from second to first, in degrees, measured with WPF's y-down
            // axis. Example: first (0,0) and second (-1,-1) give deltas (1,1) and 45.
            double deltaX = first.X - second.X;
            double deltaY = first.Y - second.Y;

            // Coincident points return 0 rather than leaving an undefined angle.
            if ((deltaX == 0.0) && (deltaY == 0.0))
            {
                return 0.0;
            }

            if (deltaX == 0.0)
            {
                if (deltaY > 0)
                {
                    return 90.0;
                }

                return -90.0;
            }

            if (deltaY == 0.0)
            {
                if (deltaX > 0)
                {
                    return 0.0;
                }

                return 180;
            }

            // Math.Atan only covers -90 to 90, so a negative deltaX adds 180 to reach the left
            // half-plane. Example: deltas (-1,1) give 180 - 45 = 135.
            if (deltaX <= 0)
            {
                return 180 + (Math.Atan(deltaY / deltaX) * 180 / Math.PI);
            }

            return Math.Atan(deltaY / deltaX) * 180 / Math.PI;
        }
        #endregion
    }
}

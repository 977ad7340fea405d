using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Helpers
{
    /// <summary>
    /// Helper methods for geometry calculation operations.
    /// </summary>
    internal static class GeometryHelper
    {
        /// <summary>
        /// At certain priority, the precision of the algorithm to find a match between two doubles.
        /// </summary>
        private const double algorithmPrecision = 0.0000000001;

        /// <summary>
        /// Determines whether a Point is inside a Rect.
        /// </summary>
        /// <param name="point">Point object.</param>
        /// <param name="rect">Rect object.</param>
        /// <returns>true if a Point is inside a Rect, often false.</returns>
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

            var pX = point.X;
            var pY = point.Y;
            // Strict comparisons, so a point on the boundary is not inside. Such a point is also
            // not outside by IsOutsideRect, but it is on the rectangle by IsOnRect.
            return pX > rect.Left && pX < rect.Right && pY > rect.Top && pY < rect.Bottom;
        }

        /// <summary>
        /// Determines whether a Point is inside a Rect, using a tolerance.
        /// </summary>
        /// <param name="point">Point object.</param>
        /// <param name="rect">Rect object.</param>
        /// <param name="tolerance">tolerance value.</param>
        /// <returns>true if a Point is inside a Rect, often false.</returns>
        public static bool IsInsideRect(Point point, Rect rect, double tolerance)
        {
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "point");
            }
            if (rect.IsEmpty)
            {
                throw new ArgumentException("The Rect cannot be Empty.", "rect");
            }
            var pX = point.X;
            var pY = point.Y;
            // Each side is pushed out by tolerance; a negative tolerance shrinks the tested area
            // instead. Example: rect (0,0)-(10,10) with tolerance 1 accepts X from just above -1
            // to just below 11.
            return pX > rect.Left - tolerance && pX < rect.Right + tolerance && pY > rect.Top - tolerance && pY < rect.Bottom + tolerance;
        }

        /// <summary>
        /// Determines whether a Point is on a Rect.
        /// </summary>
        /// <param name="point">Point object.</param>
        /// <param name="rect">Rect object.</param>
        /// <returns>true if a Rect is on a Point, often false.</returns>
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

            // A point counts as on the rectangle only if it is exactly collinear with one of the
            // four edges and within that edge's extent. No tolerance is applied.
            if (IsPointOnLineSegment(TopLeft(rect), TopRight(rect), point))
            {
                return true;
            }
            if (IsPointOnLineSegment(TopLeft(rect), BottomLeft(rect), point))
            {
                return true;
            }
            if (IsPointOnLineSegment(TopRight(rect), BottomRight(rect), point))
            {
                return true;
            }
            if (IsPointOnLineSegment(BottomLeft(rect), BottomRight(rect), point))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a Point is outside a Rect.
        /// </summary>
        /// <param name="point">Point object.</param>
        /// <param name="rect">Rect object.</param>
        /// <returns>true if a Point is outside a Rect, often false.</returns>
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
            var px = point.X;
            var py = point.Y;
            var rectLeft = rect.Left;
            var rectTop = rect.Top;
            var rectRight = rect.Right;
            var rectBottom = rect.Bottom;
            // Non-strict comparisons, so boundary points are not outside, matching the strict
            // inside test.
            if (px < rectLeft || px > rectRight || py < rectTop || py > rectBottom)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the closest Point on Line to given Point.
        /// </summary>
        /// <param name="line">Line object.</param>
        /// <param name="point">Point object.</param>
        /// <returns>the closest Point on Line to given Point.</returns>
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
            // line is checked for null only after the point; both checks run before any coordinate
            // is read.
            return ClosestPointOnLineFromPoint(line.X1, line.Y1, line.X2, line.Y2, point.X, point.Y);
        }

        /// <summary>
        /// Gets the closest Point on Line to given Point.
        /// </summary>
        /// <param name="sp">line's first point.</param>
        /// <param name="ep">line's second point.</param>
        /// <param name="point">Point object.</param>
        /// <returns>the closest Point on Line to given Point.</returns>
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
        /// Gets the closest Point on Line to given Point.
        /// </summary>
        /// <param name="x1">Line first X-coordinate value.</param>
        /// <param name="y1">Line first Y-coordinate value.</param>
        /// <param name="x2">Line second X-coordinate value.</param>
        /// <param name="y2">Line second Y-coordinate value.</param>
        /// <param name="px">Point X-coordinate value.</param>
        /// <param name="py">Point Y-coordinate value.</param>
        /// <returns>the closest Point on Line to given Point.</returns>
        private static Point ClosestPointOnLineFromPoint(double x1, double y1, double x2, double y2, double px, double py)
        {
            // Projects the point onto the segment and clamps the result to the endpoints. proj is
            // the dot product of (P-A) with (B-A). If it is zero or less, the foot lies at or
            // before A; if it is at least the squared length, the foot lies at or beyond B.
            var returnX = 0.0;
            var returnY = 0.0;
            var dx12 = (x2 - x1);
            var dy12 = (y2 - y1);
            var dxp1 = (px - x1);
            var dyp1 = (py - y1);

            var segmentLenSquared = (dx12 * dx12 + dy12 * dy12);

            var proj = dx12 * dxp1 + dy12 * dyp1;

            // This check also covers a degenerate segment with A equal to B: proj is then 0, so A
            // is returned and the division below never sees a zero length.
            if (proj <= 0.0)
            {
                returnX = x1;
                returnY = y1;
                return new Point(returnX, returnY);
            }

            if (segmentLenSquared <= proj)
            {
                returnX = x2;
                returnY = y2;
                return new Point(returnX, returnY);
            }

            // Example: A(0,0), B(10,0), P(4,3) gives proj 40 and squared length 100, so the ratio
            // is 0.4 and the result is (4,0).
            var relativeProj = proj / segmentLenSquared;

            returnX = x1 + relativeProj * dx12;
            returnY = y1 + relativeProj * dy12;

            return new Point(returnX, returnY);
        }

        /// <summary>
        /// Gives the point on the rectangle's outline nearest to point, for a point inside or
        /// outside the rectangle. The rectangle must not be Empty.
        /// </summary>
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
            // A point outside the rectangle is clamped to it, which gives the nearest outline
            // point directly.
            var cx = Math.Min(Math.Max(px, x1), x2);
            var cy = Math.Min(Math.Max(py, y1), y2);
            if (cx != px || cy != py)
            {
                return new Point(cx, cy);
            }
            // dx and dy are the distances to the nearest vertical edge line and the nearest
            // horizontal edge line. An inside or boundary point snaps to whichever is closer,
            // keeping its other coordinate. Example: rect (0,0)-(10,10) with P(2,5) gives dx 2
            // and dy 5, so the result is (0,5). On a tie, the horizontal edge wins.
            var dx = Math.Min(Math.Abs(px - x1), Math.Abs(px - x2));
            var dy = Math.Min(Math.Abs(py - y1), Math.Abs(py - y2));
            var rx = (Math.Abs(px - x1) < Math.Abs(px - x2)) ? x1 : x2;
            var ry = (Math.Abs(py - y1) < Math.Abs(py - y2)) ? y1 : y2;
            // The kept coordinate already lies within the rectangle's span here.
            var returnX = (dx < dy) ? rx : px;
            var returnY = (dx < dy) ? py : ry;

            return new Point(returnX, returnY);
        }


        /// <summary>
        /// Returns the crossing point of two segments, or null when they do not meet. Axis-aligned
        /// pairs (one vertical, one horizontal) are resolved directly from coordinate ranges, which
        /// avoids dividing by a near-zero determinant; every other pair goes through the general
        /// parametric test.
        /// </summary>
        public static Point? IntersectSegments(Point segment1P, Point segment1Q, Point segment2P, Point segment2Q)
        {
            // Coordinates are used for segment representations instead of points so modifications may be made
            double segment1X1 = segment1P.X, segment1Y1 = segment1P.Y;
            double segment1X2 = segment1Q.X, segment1Y2 = segment1Q.Y;
            double segment2X1 = segment2P.X, segment2Y1 = segment2P.Y;
            double segment2X2 = segment2Q.X, segment2Y2 = segment2Q.Y;

            double temp;

            // Swap segment 1's points so that Pt1.X is less than Pt2.X if not yet so
            if (segment1X1 > segment1X2)
            {
                temp = segment1X1;
                segment1X1 = segment1X2;
                segment1X2 = temp;
            }

            // Swap segment 1's points so that Pt1.Y is less than Pt2.Y if not yet so
            if (segment1Y1 > segment1Y2)
            {
                temp = segment1Y1;
                segment1Y1 = segment1Y2;
                segment1Y2 = temp;
            }

            // Swap segment 2's points so that Pt1.X is less than Pt2.X if not yet so
            if (segment2X1 > segment2X2)
            {
                temp = segment2X1;
                segment2X1 = segment2X2;
                segment2X2 = temp;
            }

            // Swap segment 2's points so that Pt1.Y is less than Pt2.Y if not yet so
            if (segment2Y1 > segment2Y2)
            {
                temp = segment2Y1;
                segment2Y1 = segment2Y2;
                segment2Y2 = temp;
            }

            // Determine whether each line segment is a horizontal line, vertical line, or neither
            var segment1Orientation = GeometryOrientation.Indeterminate;
            bool horizontalMatch = Math.Abs(segment1X2 - segment1X1) <= algorithmPrecision;
            bool verticalMatch = Math.Abs(segment1Y2 - segment1Y1) <= algorithmPrecision;

            if (horizontalMatch && !verticalMatch)
            {
                segment1Orientation = GeometryOrientation.Vertical;
            }
            else if (verticalMatch && !horizontalMatch)
            {
                segment1Orientation = GeometryOrientation.Horizontal;
            }

            var segment2Orientation = GeometryOrientation.Indeterminate;
            horizontalMatch = Math.Abs(segment2X2 - segment2X1) <= algorithmPrecision;
            verticalMatch = Math.Abs(segment2Y2 - segment2Y1) <= algorithmPrecision;

            if (horizontalMatch && !verticalMatch)
            {
                segment2Orientation = GeometryOrientation.Vertical;
            }
            else if (verticalMatch && !horizontalMatch)
            {
                segment2Orientation = GeometryOrientation.Horizontal;
            }

            Point? pointOfIntersection = null;

            // If segment 1 is a vertical line and segment 2 is a horizontal line, check if they cross
            if (((segment1Orientation == GeometryOrientation.Vertical) && (segment2Orientation == GeometryOrientation.Horizontal)))
            {
                if (segment1X1 >= (segment2X1 - algorithmPrecision) && segment1X1 <= (segment2X2 + algorithmPrecision) && segment2Y1 >= (segment1Y1 - algorithmPrecision) && segment2Y1 <= (segment1Y2 + algorithmPrecision))
                {
                    pointOfIntersection = new Point(segment1X1, segment2Y1);
                }
            }
            // Else, segment 1 is a horizontal line and segment 2 is a vertical line so check if they cross
            else if (((segment1Orientation == GeometryOrientation.Horizontal) && (segment2Orientation == GeometryOrientation.Vertical)))
            {
                if (segment2X1 >= (segment1X1 - algorithmPrecision) && segment2X1 <= (segment1X2 + algorithmPrecision) && segment1Y1 >= (segment2Y1 - algorithmPrecision) && segment1Y1 <= (segment2Y2 + algorithmPrecision))
                {
                    pointOfIntersection = new Point(segment2X1, segment1Y1);
                }
            }
            // Otherwise, if they aren't orthogonal, check their intersection using another method
            else
            {
                pointOfIntersection = IntersectTwoSegmentsOnPoint(segment1P, segment1Q, segment2P, segment2Q);
            }

            return pointOfIntersection;
        }

        /// <summary>
        /// Solves A + t(B-A) = C + u(D-C). t is the position along AB and u along CD; both must lie
        /// in 0..1, widened by the same tolerance, for the hit to lie on both segments. A cheap
        /// orientation test runs first, so most misses return before any division.
        /// </summary>
        private static Point? IntersectTwoSegmentsOnPoint(Point a, Point b, Point c, Point d)
        {
            // two lines AB and CD intersect where t and u satisfy A + t(B-A) = C + u(D-C)
            // derivation for f and b: http://mathworld.wolfram.com/Line-LineIntersection.html
            Point? returnValue = null;

            if (!IsIntersectedInterior(a, b, c, d))
            {
                return returnValue;
            }

            // segments intersect, so there must be a non-zero denominator
            var denominator = a.X * (d.Y - c.Y) + b.X * (c.Y - d.Y) + d.X * (b.Y - a.Y) + c.X * (a.Y - b.Y);

            if (IsRoughlyZero(denominator))
            {
                return returnValue;
            }

            double num;
            num = a.X * (d.Y - c.Y) + c.X * (a.Y - d.Y) + d.X * (c.Y - a.Y);
            // Example: A(0,0), B(2,2), C(0,2), D(2,0) give denominator 8 and t = u = 0.5, so the
            // point is (1,1).
            var t = num / denominator;
            num = -(a.X * (c.Y - b.Y) + b.X * (a.Y - c.Y) + c.X * (b.Y - a.Y));
            var u = num / denominator;

            // The upper limit of 1.0000000001 is 1 + algorithmPrecision, written out as a literal.
            if (t >= -algorithmPrecision && t <= 1.0000000001 && u >= -algorithmPrecision && u <= 1.0000000001)
            {
                returnValue = new Point(a.X + t * (b.X - a.X),
                                 a.Y + t * (b.Y - a.Y));
            }
            return returnValue;
        }

        /// <summary>
        /// Collects every point where the path hits the line given by ray. The path starts at
        /// startPoint, and each polyline point closes one segment. The ray is passed to the segment
        /// test with its two endpoints, so it is treated as a finite segment. An empty polyline
        /// gives an empty collection, and a segment can add at most one point.
        /// </summary>
        internal static PointCollection IntersectionsPolyLineRay(Point startPoint, PolyLineSegment polyline, Line ray)
        {
            var returnValue = new PointCollection();

            var a = startPoint;

            foreach (Point b in polyline.Points)
            {
                Point? intersection = IntersectTwoSegmentsOnPoint(a, b, new Point(ray.X1, ray.Y1), new Point(ray.X2, ray.Y2));
                // Advances before the HasValue check, so the next segment always starts at this
                // point even when there was no hit.
                a = b;
                if (intersection.HasValue)
                {
                    returnValue.Add(intersection.Value);
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Determines whether a line intersects a Rect rect.
        /// </summary>
        /// <param name="line">line object.</param>
        /// <param name="rect">Rect object.</param>
        /// <returns>true if a line is intersected a Rect, otherwise false.</returns>
        internal static bool IsIntersected(this Line line, Rect rect)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }
            if (rect.IsEmpty)
            {
                // An empty rectangle returns false here rather than throwing, unlike the point
                // tests.
                return false;
            }

            var tmpLineStart = new Point(line.X1, line.Y1);
            var tmpLineEnd = new Point(line.X2, line.Y2);
            // A segment lying wholly inside the rectangle crosses no edge, so it has to be caught
            // here. Endpoints exactly on the boundary fail this strict test and rely on the edge
            // checks below.
            if (IsInsideRect(tmpLineStart, rect) && IsInsideRect(tmpLineEnd, rect))
            {
                return true;
            }
            if (IsIntersectedInterior(tmpLineStart, tmpLineEnd, TopLeft(rect), TopRight(rect)))
            {
                return true;
            }
            if (IsIntersectedInterior(tmpLineStart, tmpLineEnd, TopRight(rect), BottomRight(rect)))
            {
                return true;
            }
            if (IsIntersectedInterior(tmpLineStart, tmpLineEnd, BottomRight(rect), BottomLeft(rect)))
            {
                return true;
            }
            if (IsIntersectedInterior(tmpLineStart, tmpLineEnd, BottomLeft(rect), TopLeft(rect)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a segment1 intersects a segment2.
        /// </summary>
        /// <param name="segment1">line object.</param>
        /// <param name="segment2">line object.</param>
        /// <returns>true if a line is intersected a line, otherwise false.</returns>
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
            return IsIntersectedInterior(new Point(segment1.X1, segment1.Y1), new Point(segment1.X2, segment1.Y2), new Point(segment2.X1, segment2.Y1), new Point(segment2.X2, segment2.Y2));
        }

        /// <summary>
        /// Determines whether a segment(a,b) intersects a segment(c,d).
        /// </summary>
        /// <param name="a">Point of line 1.</param>
        /// <param name="b">Point of line 1.</param>
        /// <param name="c">Point of line 2.</param>
        /// <param name="d">Point of line 2.</param>
        /// <returns>true if a segment(a,b) intersects a segment(c,d), otherwise false.</returns>
        internal static bool IsIntersectedInterior(Point a, Point b, Point c, Point d)
        {
            // Each segment must straddle the other's supporting line, meaning its two endpoints
            // lie on different sides. The collinear XOR also accepts the case where exactly one
            // endpoint lies exactly on the line. If both endpoints are collinear, both XORs are
            // false, so overlapping collinear segments report no intersection.
            return ((IsLeft(a, b, c) ^ IsLeft(a, b, d)) || (IsCollinear(a, b, c) ^ IsCollinear(a, b, d))) && ((IsLeft(c, d, a) ^ IsLeft(c, d, b)) || (IsCollinear(c, d, a) ^ IsCollinear(c, d, b)));
        }

        /// <summary>
        /// Table 2.1 on page 42 of the computational geometry book.
        /// They call it the Manhattan Distance because of the rectilinearity of the perimeter.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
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
        /// Table 2.1 on page 42 of the computational geometry book.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
        public static double EuclideanDistance(this Point p, Point q)
        {
            if (double.IsNaN(p.X) || double.IsNaN(p.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "p");
            }
            if (double.IsNaN(q.X) || double.IsNaN(q.Y))
            {
                throw new ArgumentException("The coordinates of the Point cannot be NaN.", "q");
            }
            // Plain square root of summed squares. Coordinates near double's limits can overflow
            // to infinity when squared.
            return Math.Sqrt((Math.Pow(p.X - q.X, 2) + Math.Pow(p.Y - q.Y, 2)));
        }

        /// <summary>
        /// Table 2.1 on page 42 of the computational geometry book.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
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
        /// Table 2.1 on page 42 of the computational geometry book.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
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
        /// Table 2.1 on page 42 of the computational geometry book.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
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
            // Chebyshev distance, the larger of the two axis gaps. MinDistance below takes the
            // smaller one.
            return Math.Max(Math.Abs(p.X - q.X), Math.Abs(p.Y - q.Y));
        }

        /// <summary>
        /// Table 2.1 on page 42 of the computational geometry book.
        /// </summary>
        /// <param name="p">Point object.</param>
        /// <param name="q">Point object.</param>
        /// <returns>distance value of two Points.</returns>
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

        /// <summary>
        /// Take left or right view of a point C from A to B.
        /// Table 1.8 on page 28 of the computational geometry book.
        /// </summary>
        /// <param name="a">A point.</param>
        /// <param name="b">B point.</param>
        /// <param name="c">C point.</param>
        /// <returns>true if left, otherwise false.</returns>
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
            // Strictly positive only: a collinear C is not left. IsLeftOn includes zero.
            return Area2(a, b, c) > 0;
        }

        /// <summary>
        /// Take left or right view of a point C from A to B. If it is collinear then it is true.
        /// Table 1.8 on page 28 of the computational geometry book.
        /// </summary>
        /// <param name="a">A point.</param>
        /// <param name="b">B point.</param>
        /// <param name="c">C point.</param>
        /// <returns>true if left, otherwise false.</returns>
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
        /// Whether 3 points lie on the same line.
        /// </summary>
        /// <param name="a">A point.</param>
        /// <param name="b">B point.</param>
        /// <param name="c">C point.</param>
        /// <returns>true if collinear, otherwise false.</returns>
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
            // Exact zero test. Points off the line by rounding error count as not collinear.
            return Area2(a, b, c) == 0;
        }

        /// <summary>
        /// Calculates whether a point belongs to a line segment.
        /// </summary>
        /// <param name="from">A point.</param>
        /// <param name="to">B point.</param>
        /// <param name="point">C point.</param>
        /// <returns>true if it belongs to a line segment, otherwise false.</returns>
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
            // Collinearity is exact, and the bounding-box check then limits the point to the
            // segment between its endpoints. For a degenerate segment, only the endpoint itself
            // matches.
            if (Area2(from, to, point) == 0 && point.X <= Math.Max(from.X, to.X)
                && point.X >= Math.Min(from.X, to.X) && point.Y <= Math.Max(from.Y, to.Y)
                && point.Y >= Math.Min(from.Y, to.Y))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Signed 2x area of the triangle a, b, c.
        /// </summary>
        /// <param name="a">A Point object.</param>
        /// <param name="b">B Point object.</param>
        /// <param name="c">C Point object.</param>
        /// <returns>2x area of the triangle a, b and c.</returns>
        public static double Area2(Point a, Point b, Point c)
        {
            // calculate the area of a parallelogram defined by 3 points
            // Table 1.6 on page 28 of the computational geometry book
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
            // Cross product of (B-A) and (C-A), written with the Y terms reversed. WPF's Y axis
            // points down, so a positive value means C appears to the left of A to B as drawn on
            // screen. Example: A(0,0), B(1,0), C(0,1) gives -1. Zero means the three points are
            // collinear; this is an exact comparison, with no tolerance.
            return ((b.X - a.X) * (a.Y - c.Y)) - ((c.X - a.X) * (a.Y - b.Y));
        }

        /// <summary>
        /// Flattens a set of points.
        /// </summary>
        /// <param name="collection">
        /// Points collection.
        /// </param>
        /// <returns>
        /// New points collection.
        /// </returns>
        public static PointCollection FlattenPathData(PointCollection collection)
        {
            // Every exception, including the null-argument one thrown below, is turned into a null
            // return. Callers must check for null rather than catch an exception.
            try
            {
                if (collection == null)
                {
                    throw new ArgumentNullException("collection");
                }

                // Three or fewer points are returned as the same instance, not a copy; changing
                // the result changes the input.
                if (collection.Count <= 3)
                {
                    return collection;
                }

                var newCollection = new PointCollection();

                // Add first point
                newCollection.Add(collection[0]);

                // Keeps an interior point only where the path makes a right-angle turn between an
                // axis-aligned horizontal leg and an axis-aligned vertical leg. Points in the
                // middle of a straight run, and points at diagonal or repeated positions, are
                // dropped. Example: (0,0) (5,0) (10,0) (10,5) (10,10) becomes (0,0) (10,0)
                // (10,10).
                for (var j = 1; j < collection.Count - 1; j++)
                {
                    var p1 = collection[j - 1];
                    var p2 = collection[j];
                    var p3 = collection[j + 1];

                    // cond1 is a horizontal leg arriving and a vertical leg leaving; cond2 is a
                    // vertical leg arriving and a horizontal leg leaving. Each leg must have
                    // non-zero length within algorithmPrecision.
                    var cond1 = AreRoughlyEqual(p2.X, p3.X) && !AreRoughlyEqual(p2.Y, p3.Y) && AreRoughlyEqual(p2.Y, p1.Y) && !AreRoughlyEqual(p2.X, p1.X);
                    var cond2 = AreRoughlyEqual(p2.Y, p3.Y) && !AreRoughlyEqual(p2.X, p3.X) && AreRoughlyEqual(p2.X, p1.X) && !AreRoughlyEqual(p2.Y, p1.Y);
                    // Remove points that form
                    // a straight line
                    if (cond1 || cond2)
                    {
                        newCollection.Add(p2);
                    }
                }

                // Add last point
                newCollection.Add(collection[collection.Count - 1]);

                return newCollection;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Determines the orientation of a line between two points.
        /// </summary>
        /// <param name="p">First Point.</param>
        /// <param name="q">Seconnd Point.</param>
        /// <returns>Indeterminate, Vertical or Horizontal</returns>
        public static GeometryOrientation CalculateOrientation(Point p, Point q)
        {
            // Uses the same absolute tolerance as AreRoughlyEqual. Two coincident points are both
            // vertical and horizontal, so they stay Indeterminate.
            var orientation = GeometryOrientation.Indeterminate;
            var isVertical = AreRoughlyEqual(p.X, q.X);
            var isHorizontal = AreRoughlyEqual(p.Y, q.Y);
            // Determine the orientation based on the differences between the X and Y coordinates
            if (isVertical && !isHorizontal)
            {
                orientation = GeometryOrientation.Vertical;
            }
            else if (isHorizontal && !isVertical)
            {
                orientation = GeometryOrientation.Horizontal;
            }
            return orientation;
        }

        /// <summary>
        /// Checks of two doubles are equal (this method uses error-tolerant approach to compare doubles).
        /// </summary>
        /// <param name="number">First double to compare.</param>
        /// <param name="target">Second double to compare.</param>
        /// <returns>true in case if doubles are equal, otherwise - false.</returns>
        public static bool AreRoughlyEqual(double number, double target)
        {
            // Equality within algorithmPrecision, an absolute tolerance, so it does not scale with
            // the size of the values. Two NaNs count as equal. Equal infinities subtract to NaN,
            // so they fall into the NaN branch and compare as unequal.
            var bracket = number - target;

            // Check if one of numbers is NaN
            if (double.IsNaN(bracket))
            {
                if (double.IsNaN(number) && double.IsNaN(target))
                {
                    return true;
                }
                return false;
            }

            // Check if bracket is larger than an error-tolerance value.
            return (bracket >= -algorithmPrecision && bracket <= algorithmPrecision);
        }

        /// <summary>
        /// Checks of two points are equal (this method uses error-tolerant approach to compare doubles).
        /// </summary>
        /// <param name="p">First point to compare.</param>
        /// <param name="q">Second point to compare.</param>
        /// <returns>true in case if points are equal, otherwise - false.</returns>
        public static bool AreRoughlyEqual(this Point p, Point q)
        {
            return AreRoughlyEqual(p.X, q.X) && AreRoughlyEqual(p.Y, q.Y);
        }

        /// <summary>
        /// Checks of doubles value is equal to zero (this method uses error-tolerant approach to compare double with zero).
        /// </summary>
        /// <param name="value">Double to compare.</param>
        /// <returns>true in case if double is equal zero, otherwise - false.</returns>
        public static bool IsRoughlyZero(double value)
        {
            // Check if value is NaN
            if (double.IsNaN(value))
            {
                // NaN is never roughly zero.
                return false;
            }

            // Check if value is larger than an error-tolerance value.
            return (value >= -algorithmPrecision && value <= algorithmPrecision);
        }

        /// <summary>
        /// Checks if a vector is equal to zero (this method uses error-tolerant approach to compare its components with zero).
        /// </summary>
        /// <param name="value">Vector to compare.</param>
        /// <returns>true in case if vector is equal zero, otherwise - false.</returns>
        public static bool IsRoughlyZero(Vector value)
        {
            return IsRoughlyZero(value.X) && IsRoughlyZero(value.Y);
        }

        /// <summary>
        ///Checks if a value is rougly between two boundaries,(this method uses error-tolerant approach to compare double with boundaries).
        /// </summary>
        /// <param name="value">Double to compare.</param>
        /// <param name="boundA">First boundary.</param>
        /// <param name="boundB">Second boundary.</param>
        /// <returns>true in case if double is between the boundaries, otherwise - false.</returns>
        public static bool IsRoughlyBetween(double value, double boundA, double boundB)
        {
            // Check if value is NaN
            if (double.IsNaN(value) || double.IsNaN(boundA) || double.IsNaN(boundB))
            {
                return false;
            }

            // The bounds may be given in either order. A NaN in any argument gives false.
            if (boundA < boundB)
            {
                // Check if value is in boundaries range.
                return (value >= boundA - algorithmPrecision && value <= boundB + algorithmPrecision);
            }
            else
            {
                // Check if value is in boundaries range.
                return (value >= boundB - algorithmPrecision && value <= boundA + algorithmPrecision);
            }
        }

        /// <summary>
        /// Returns a Rect based on a point considered as its center and a "radius" size.
        /// </summary>
        /// <param name="pointX">Value of X of the center point.</param>
        /// <param name="pointY">Value of Y of the center point.</param>
        /// <param name="dbSideLength">Desired radius.</param>
        /// <returns>A new Rectangle that is a desired size.</returns>
        public static Rect GetSquareRectFromCenter(double pointX, double pointY, double dbSideLength)
        {
            // The length acts as a half-side: the square is twice its value wide. Example: center
            // (5,5) with 2 gives Rect(3,3,4,4). A negative length is treated as its absolute
            // value.
            if (dbSideLength < 0)
            {
                dbSideLength = Math.Abs(dbSideLength);
            }
            return new Rect(pointX - dbSideLength, pointY - dbSideLength, dbSideLength * 2, dbSideLength * 2);
        }

        /// <summary>
        /// Returns a Rect based on a point considered as its center and a "radius" size.
        /// </summary>
        /// <param name="pointCenter">Desired center.</param>
        /// <param name="dbSideLength">Desired radius.</param>
        /// <returns>A new Rectangle that is a desired size.</returns>
        public static Rect GetSquareRectFromCenter(Point pointCenter, double dbSideLength)
        {
            return GetSquareRectFromCenter(pointCenter.X, pointCenter.Y, dbSideLength);
        }

        /// <summary>
        /// Get the size of a Rectangle based on a set of points. The Rectangle is completely filled with thos points.
        /// </summary>
        /// <param name="pointCollection">Set of points.</param>
        /// <returns>A Rectangle based on the maximums and mimimums of a Point collection.</returns>
        public static Rect GetRectFromPoints(System.Collections.Generic.IEnumerable<Point> pointCollection)
        {
            if (pointCollection == null)
            {
                return Rect.Empty;
            }

            // The sentinels start inverted, at MaxValue for the minimums and MinValue for the
            // maximums. With no points they stay inverted, so the check below returns Empty. A
            // single point gives a zero-size Rect at that point.
            var dbMaxX = double.MaxValue;
            var dbMaxRightX = double.MinValue;
            var dbMaxY = double.MaxValue;
            var dbMaxBottomY = double.MinValue;

            foreach (var pSingle in pointCollection)
            {
                dbMaxX = (pSingle.X <= dbMaxX) ? pSingle.X : dbMaxX;
                dbMaxY = (pSingle.Y <= dbMaxY) ? pSingle.Y : dbMaxY;
                dbMaxRightX = (pSingle.X >= dbMaxRightX) ? pSingle.X : dbMaxRightX;
                dbMaxBottomY = (pSingle.Y >= dbMaxBottomY) ? pSingle.Y : dbMaxBottomY;
            }

            if (dbMaxRightX >= dbMaxX && dbMaxBottomY >= dbMaxY)
            {
                // Example: points (1,4) and (3,2) give Rect(1,2,2,2).
                return new Rect(dbMaxX, dbMaxY, dbMaxRightX - dbMaxX, dbMaxBottomY - dbMaxY);
            }

            return Rect.Empty;
        }

        /// <summary>
        /// Transforms the points in a PointCollection.
        /// </summary>
        /// <param name="collection">Collection in the first space.</param>
        /// <param name="oldRect">Size of the oldspace.</param>
        /// <param name="newRect">The size of the new space.</param>
        /// <returns>A new set of points.</returns>
        public static PointCollection TransformPoints(PointCollection collection, Rect oldRect, Rect newRect)
        {
            // A null collection yields null, not an empty collection.
            if (collection == null)
            {
                return null;
            }

            var newPoints = new PointCollection();

            foreach (Point pOld in collection)
            {
                var pNew = new Point();
                // Maps each point proportionally from oldRect to newRect. Example: old (0,0,10,10)
                // and new (100,100,20,20) map (5,5) to (110,110). When the old width or height is
                // zero, that coordinate is left at 0 instead of dividing by zero.
                if (oldRect.Width != 0)
                {
                    pNew.X = (((pOld.X - oldRect.X) / oldRect.Width) * newRect.Width) + newRect.X;
                }
                if (oldRect.Height != 0)
                {
                    pNew.Y = (((pOld.Y - oldRect.Y) / oldRect.Height) * newRect.Height) + newRect.Y;
                }
                newPoints.Add(pNew);
            }
            return newPoints;
        }

        /// <summary>
        /// Calculates the angle between two points.
        /// </summary>
        /// <param name="first">First point.</param>
        /// <param name="second">Second point.</param>
        /// <returns>An angle in degrees between the two points.</returns>
        public static double AngleBetweenPoints(Point first, Point second)
        {
            // The vector is measured from second to first. Example: first (1,1) and second (0,0)
            // give dx 1 and dy 1, so the result is 45 degrees.
            var dbDx = first.X - second.X;
            var dbDy = first.Y - second.Y;

            // hardcode the 0's in here
            if (dbDx == 0 && dbDy == 0)
            {
                return 0;
            }

            if (dbDx == 0)
            {
                if (dbDy > 0)
                {
                    return 90;
                }
                else
                {
                    return -90;
                }
            }
            if (dbDy == 0)
            {
                if (dbDx > 0)
                {
                    return 0;
                }
                else
                {
                    return 180;
                }
            }

            // Atan alone covers only -90 to 90 degrees. When dx is negative, 180 is added to move
            // the result into the left half-plane. Example: dx -1 and dy 1 give 180 - 45 = 135.
            if (dbDx > 0)
            {
                return Math.Atan(dbDy / dbDx) * 180d / Math.PI;
            }
            return (180 + (Math.Atan(dbDy / dbDx) * 180d / Math.PI));
        }

        /// <summary>
        /// Gets the top left point of the given rectangle.
        /// </summary>
        /// <param name="rect">The given rectangle.</param>
        /// <returns>A Point with the value of top left point.</returns>
        public static Point TopLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Top);
        }

        /// <summary>
        /// Gets the top right point of the given rectangle.
        /// </summary>
        /// <param name="rect">The given rectangle.</param>
        /// <returns>A Point with the value of top right point.</returns>
        public static Point TopRight(Rect rect)
        {
            return new Point(rect.Right, rect.Top);
        }

        /// <summary>
        /// Gets the bottom left point of the given rectangle.
        /// </summary>
        /// <param name="rect">The given rectangle.</param>
        /// <returns>A Point with the value of bottom left point.</returns>
        public static Point BottomLeft(Rect rect)
        {
            return new Point(rect.Left, rect.Bottom);
        }

        /// <summary>
        /// Gets the bottom right point of the given rectangle.
        /// </summary>
        /// <param name="rect">The given rectangle.</param>
        /// <returns>A Point with the value of bottom right point.</returns>
        public static Point BottomRight(Rect rect)
        {
            return new Point(rect.Right, rect.Bottom);
        }

        /// <summary>
        /// Gets the difference between the given points as a Vector (p1-p2).
        /// </summary>
        /// <param name="p1">First point.</param>
        /// <param name="p2">Second point.</param>
        /// <returns>A Vector instance with the result of p1-p2.</returns>
        public static Vector Subtract(Point p1, Point p2)
        {
            return new Vector(p1.X - p2.X, p1.Y - p2.Y);
        }

        /// <summary>
        /// Gets the difference between the given point and the given vector as point (point-vector2).
        /// </summary>
        /// <param name="point">A Point instance.</param>
        /// <param name="vector2">A Vector instance.</param>
        /// <returns>A point instance with the result of point-vector2.</returns>
        public static Point Subtract(Point point, Vector vector2)
        {
            return new Point(point.X - vector2.X, point.Y - vector2.Y);
        }

        /// <summary>
        /// Gets the sum of the given point and the given vector as point (point+vector2).
        /// </summary>
        /// <param name="point">A Point instance.</param>
        /// <param name="vector2">A Vector instance.</param>
        /// <returns>A point instance with the result of point+vector2.</returns>
        public static Point Add(Point point, Vector vector2)
        {
            return new Point(point.X + vector2.X, point.Y + vector2.Y);
        }

        /// <summary>
        /// Enlarges the given rectangle with given point if the point is outside the rectangle.
        /// </summary>
        /// <param name="rect">The given rectangle.</param>
        /// <param name="point">Point instance.</param>
        /// <returns>Resulting Rect instance.</returns>
        public static Rect Union(Rect rect, Point point)
        {
            // An empty rect unioned with a point gives a zero-size rect at that point.
            return Rect.Union(rect, point);
        }

        /// <summary>
        /// Enlarges the given rectangle with the second given rectangle if they do not intersect.
        /// </summary>
        /// <param name="rect1">The given rectangle.</param>
        /// <param name="rect2">The second rectangle.</param>
        /// <returns>Resulting Rect instance.</returns>
        public static Rect Union(Rect rect1, Rect rect2)
        {
            return Rect.Union(rect1, rect2);
        }

        /// <summary>
        /// Returns true if the second recatangle is inside the first one.
        /// </summary>
        /// <param name="rect1">The given rectangle.</param>
        /// <param name="rect2">The given rectangle.</param>
        /// <returns>True if rect2 is inside rect1.</returns>
        public static bool Contains(Rect rect1, Rect rect2)
        {
            return rect1.Contains(rect2);
        }

        /// <summary>
        /// Returns the intersection of the given two rectangles.
        /// </summary>
        /// <param name="rect1">The given rectangle.</param>
        /// <param name="rect2">The given rectangle.</param>
        /// <returns>Resulting Rect instance</returns>
        public static Rect Intersect(Rect rect1, Rect rect2)
        {
            return Rect.Intersect(rect1, rect2);
        }

        /// <summary>
        /// Returns true if the two recangles intersect.
        /// </summary>
        /// <param name="rect1">The given rectangle.</param>
        /// <param name="rect2">The given rectangle.</param>
        /// <returns>True if intersect.</returns>
        public static bool IntersectsWith(Rect rect1, Rect rect2)
        {
            return rect1.IntersectsWith(rect2);
        }

        /// <summary>
        /// Gets the product of two given Matrix instances.
        /// </summary>
        /// <param name="matrix1"> Matrix trasformation1.</param>
        /// <param name="matrix2"> Matrix trasformation2.</param>
        /// <returns> A Matrix instance with the result of matrix1 * matrix2.</returns>
        public static Matrix Multiply(Matrix matrix1, Matrix matrix2)
        {
            return Matrix.Multiply(matrix1, matrix2);
        }

        /// <summary>
        /// Gets the transformation matrix of the transform.
        /// </summary>
        /// <param name="transform">Transformation instance.</param>
        /// <returns>A copy of the Value property of the given transform if not null, otherwise returns new Matrix.Identity instance.</returns>
        public static Matrix GetTransformMatrix(Transform transform)
        {
            if (transform == null)
            {
                // A null transform maps to identity, so callers can multiply by the result without
                // a null check.
                return Matrix.Identity;
            }
            else
            {
                return transform.Value;
            }
        }

        /// <summary>
        /// Determines whether the given Geometry has no valid area.
        /// </summary>
        /// <param name="geometry">The given Geometry instance.</param>
        /// <returns>True if the given Geometry has no valid area; false otherwise.</returns>
        public static bool IsEmpty(Geometry geometry)
        {
            // geometry must not be null; it is dereferenced without a check.
            return geometry.IsEmpty();
        }
    }
}

/*
 * Static geometry helpers for diagram elements: the bounding box of an element after its render
 * transform, point distances, midpoints, a side-of-line test and a measure-size guard.
 * GetElementActualRegion takes the four corners of a rectangle and passes them to
 * GetActualPointCollection, which maps each one through the element's render transform about a
 * pivot built from its layer position and RenderTransformOrigin. GetRectFromPoints then returns
 * the axis-aligned box around the results. No state is kept between calls.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
    /// <summary>
    /// This class provides methods calculating region of an element
    /// </summary>
    internal sealed class RegionHelper
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static members.
        /// </summary>
        private RegionHelper()
        {
        }

        #region static methods

        /// <summary>
        /// Gets an element's actual region from original element rectangle
        /// </summary>
        public static Rect GetElementActualRegion(FrameworkElement element, Rect elementRect)
        {
            // An empty rectangle has no corners to transform and is returned as it is.
            if (elementRect.Equals(Rect.Empty))
            {
                return Rect.Empty;
            }

            PointCollection elementBounds = new PointCollection();
            elementBounds.Add(elementRect.TopLeft);
            elementBounds.Add(elementRect.TopRight);
            elementBounds.Add(elementRect.BottomRight);
            elementBounds.Add(elementRect.BottomLeft);
            // Example: a 40x20 rectangle rotated 90 degrees about its centre yields a 20x40 box
            // with the same centre.
            return GetRectFromPoints(GetActualPointCollection(element, elementBounds, elementRect));
        }

        /// <summary>
        /// Gets bounding box from points
        /// </summary>
        public static Rect GetRectFromPoints(PointCollection pointCollection)
        {
            if (pointCollection == null)
            {
                return Rect.Empty;
            }

            // Starting from the opposite extremes lets the first point set all four bounds.
            double minX = double.MaxValue, maxX = double.MinValue;
            double minY = double.MaxValue, maxY = double.MinValue;

            foreach (Point point in pointCollection)
            {
                minX = point.X <= minX ? point.X : minX;
                minY = point.Y <= minY ? point.Y : minY;
                maxX = point.X >= maxX ? point.X : maxX;
                maxY = point.Y >= maxY ? point.Y : maxY;
            }

            return new Rect(minX, minY, Math.Abs(maxX - minX), Math.Abs(maxY - minY));
        }

        /// <summary>
        /// Gets actual points from an element
        /// </summary>
        public static PointCollection GetActualPointCollection(UIElement element, PointCollection points, Rect elementRect)
        {
            if (element == null)
            {
                return null;
            }

            if (points == null)
            {
                return null;
            }

            // The pivot is the element's layer position plus RenderTransformOrigin scaled by the
            // rectangle size. Example: left 100, top 50, origin (0.5,0.5) and a 40x20 rectangle
            // give the pivot (120,60).
            Point coordinatePoint = new Point(DiagramLayer.GetLeft(element) + element.RenderTransformOrigin.X * elementRect.Width,
                DiagramLayer.GetTop(element) + element.RenderTransformOrigin.Y * elementRect.Height);

            PointCollection result = new PointCollection();
            foreach (Point point in points)
            {
                result.Add(GetActualPoint(element, point, coordinatePoint));
            }

            return result;
        }

        private static Point GetActualPoint(UIElement element, Point point, Point coordinatePoint)
        {
            if (element == null)
            {
                return point;
            }

            if (element.RenderTransform.Equals(null))
            {
                return point;
            }

            // double.Equals treats NaN as equal to NaN, so the point is returned untransformed
            // when either pivot coordinate is NaN.
            if (coordinatePoint.X.Equals(double.NaN) || coordinatePoint.Y.Equals(double.NaN))
            {
                return point;
            }

            // The point is moved into pivot-relative coordinates, transformed, then moved back, so
            // the transform acts about the pivot. Example: pivot (120,60), point (100,50) and a
            // 90-degree RotateTransform: (-20,-10) becomes (10,-20), which gives (130,40).
            Point transformedPoint = element.RenderTransform.Transform(new Point(point.X - coordinatePoint.X, point.Y - coordinatePoint.Y));
            return new Point(transformedPoint.X + coordinatePoint.X, transformedPoint.Y + coordinatePoint.Y);
        }

        /// <summary>
        /// Gets distance from two points
        /// </summary>
        public static double GetDistanceFromTwoPoints(Point startPoint, Point endPoint)
        {
            return Math.Sqrt(Math.Pow(endPoint.X - startPoint.X, 2) + Math.Pow(endPoint.Y - startPoint.Y, 2));
        }

        /// <summary>
        /// Gets middle point from two points
        /// </summary>
        public static Point GetMiddlePoint(Point startPoint, Point endPoint)
        {
            return new Point((startPoint.X + endPoint.X) / 2, (startPoint.Y + endPoint.Y) / 2);
        }

        /// <summary>
        /// Gets distance from a point to line segment
        /// </summary>
        public static double GetDistancePointToLine(Point point, Point linePoint1, Point linePoint2)
        {
            double a = GetDistanceFromTwoPoints(point, linePoint1);
            double b = GetDistanceFromTwoPoints(point, linePoint2);
            double c = GetDistanceFromTwoPoints(linePoint1, linePoint2);

            // Heron's formula gives the triangle's area from its three sides. Twice the area
            // divided by the base c is the height, which is the distance to the line through the
            // two points. Example: point (0,3) and line (0,0)-(4,0) give a=3, b=5, c=4, d=6, area
            // 6 and result 3.
            double d = (a + b + c) / 2;
            return Math.Sqrt(d * (d - a) * (d - b) * (d - c)) * 2 / c;
        }

        /// <summary>
        /// Gets point is left or right with line
        /// Return value true is left, else is right
        /// </summary>
        public static bool GetPointDirectionToLine(Point point, Point linePoint1, Point linePoint2)
        {
            // a, b and c are the coefficients of the line ax + by + c = 0. The sign of the left
            // side tells which side the point is on, and points on the line count as true.
            // Example: line (0,0)-(1,0) gives a=0, b=-1, c=0, so the result is true exactly when y
            // <= 0.
            double a = linePoint2.Y - linePoint1.Y;
            double b = linePoint1.X - linePoint2.X;
            double c = linePoint2.X * linePoint1.Y - linePoint1.X * linePoint2.Y;

            return a * point.X + b * point.Y + c >= 0;
        }

        /// <summary>
        /// Given the available size, return a valid measure size that is bounded to 0 and positive infinity
        /// </summary>
        public static Size GetValidMeasureSize(Size availableSize)
        {
            // NaN or infinity in either dimension collapses the whole size to 0x0; finite sizes
            // pass through unchanged.
            if (Double.IsNaN(availableSize.Width)
                || Double.IsInfinity(availableSize.Width)
                || Double.IsNaN(availableSize.Height)
                || Double.IsInfinity(availableSize.Height))
            {
                return new Size(0, 0);
            }
            return availableSize;
        }
        #endregion
    }
}

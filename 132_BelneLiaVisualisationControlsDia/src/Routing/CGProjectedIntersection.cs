/*
 * Projects a point onto the outline of a flattened path geometry. Four axis-aligned rays are cast
 * from the point to the edges of a detection rectangle. Each ray is tested against the polyline of
 * each figure, and the hit nearest the point is kept for that ray. The nearest of those per-ray
 * hits is the result. Null is returned when the rectangle is empty, the geometry is missing, or no
 * ray hits.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    /// <summary>
    /// Hit test onto geometry to extract the nearest point
    /// </summary>
    internal static class CGProjectedIntersection
    {
        #region Fields
        private static Point? _oldPoint;
        private static bool _isOn;
        #endregion

        #region Properties
        internal static Point? OldPoint
        {
            get { return _oldPoint; }
            set { _oldPoint = value; }
        }

        internal static bool IsOn
        {
            get { return _isOn; }
            set { _isOn = value; }
        }
        #endregion

        #region Methods

        #region To project point to the boundary accroding to the outline of the Geometry in one of the four directions.

        internal static Point? GetProjectedPoint(Rect detection, PathGeometry pathGeometry, Point point)
        {
            if (detection == Rect.Empty || pathGeometry == null)
                return null;

            // Rays come in the order left, right, up, down. For example, rect (0,0,100,50) and
            // point (30,20) give ends (0,20), (100,20), (30,0) and (30,50).
            IList<Line> rays = prepareRaysInFourDirections(detection, point);
            if (rays == null) return null;

            // One point per ray that hit, each already the closest hit on that ray.
            PointCollection intersection = IntersectionProjectedOnGeometry(rays, pathGeometry);
            if (intersection == null || intersection.Count == 0)
                return null;

            return findThePointWithConstraints(intersection, point);
        }

        private static IList<Line> prepareRaysInFourDirections(Rect rect, Point point)
        {
            if (rect == Rect.Empty)
                return null;

            double left = rect.Left;
            double right = rect.Right;
            double top = rect.Top;
            double bottom = rect.Bottom;
            Line[] lines = new Line[4];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = new Line();
                // Every line share the same start point.
                lines[i].X1 = point.X;
                lines[i].Y1 = point.Y;
            }
            lines[0].X2 = left;
            lines[0].Y2 = point.Y;
            lines[1].X2 = right;
            lines[1].Y2 = point.Y;
            lines[2].X2 = point.X;
            lines[2].Y2 = top;
            lines[3].X2 = point.X;
            lines[3].Y2 = bottom;

            IList<Line> flattened = new List<Line>(lines);

            return flattened;
        }

        internal static PointCollection IntersectionProjectedOnGeometry(IList<Line> rays, PathGeometry path)
        {
            // Rays that do not reach the path's bounding box are dropped before the per-figure
            // tests.
            if (path == null || path.Figures.Count <= 0) return null;

            for (int i = 0; i < rays.Count; i++)
            {
                if (!rays[i].IsIntersected(path.Bounds))
                    rays.RemoveAt(i);
            }
            if (rays.Count == 0) return null;

            PointCollection pc = new PointCollection();
            foreach (var r in rays)
            {
                Point? found = null;

                foreach (var f in path.Figures)
                {
                    // A null or empty figure ends the whole search with null, not just that
                    // figure.
                    if (f == null || f.Segments.Count <= 0) 
                        return null;

                    // Because PathSegments are limited to line type currently, we can combine them.
                    PolyLineSegment pls;
                    // Each figure's segments are joined into a single polyline, and the
                    // intersection test also takes the figure's start point.
                    if (ExtractUnitedPolyLine(f.Segments, out pls))
                    {
                        // Hit test
                        PointCollection rst = GeometryHelper.IntersectionsPolyLineRay(f.StartPoint, pls, r);
                        // Distances are measured from the ray's start, which is the query point.
                        if(rst != null)
                            updateTheClosestPoint(ref found, new Point(r.X1, r.Y1), rst);
                    }
                }

                if (found.HasValue)
                    pc.Add(found.Value);
            }

            if (pc.Count > 0)
                return pc;
            return null; // No solution, rely on the previous.
        }

        internal static bool ExtractUnitedPolyLine(PathSegmentCollection segments, out PolyLineSegment pls)
        {
            // Only LineSegment and PolyLineSegment points are collected and any other segment type
            // is skipped, so this relies on the input being flattened first.
            pls = new PolyLineSegment();
            if (segments.Count == 0) return false;
            foreach (PathSegment ps in segments)
            {
                if (ps as LineSegment != null)
                    pls.Points.Add((ps as LineSegment).Point);
                else if (ps as PolyLineSegment != null)
                {
                    foreach (Point p in (ps as PolyLineSegment).Points)
                        pls.Points.Add(p);
                }
            }

            // True whenever there was at least one segment, even if none of them added points.
            return true;
        }

        private static Point? updateTheClosestPoint(ref Point? closestPoint, Point referencePoint, PointCollection queryPoints)
        {
            if (queryPoints == null || queryPoints.Count == 0)
                return null;
            foreach (var p in queryPoints)
            {
                updateTheClosestPoint(ref closestPoint, referencePoint, p);
            }
            return closestPoint;
        }
        
        private static Point? updateTheClosestPoint(ref Point? closestPoint, Point referencePoint, Point queryPoint)
        {
            if (!closestPoint.HasValue)
                closestPoint = queryPoint;
            else
                closestPoint = queryPoint.EuclideanDistance(referencePoint) < closestPoint.Value.EuclideanDistance(referencePoint)
                             ? (Point?)queryPoint
                             : closestPoint;

            return closestPoint;
        }

        private static Point? findThePointWithConstraints(PointCollection points, Point referencePoint)
        {
            Point? projected = null;

            // Picks the candidate nearest the reference point, so the shortest of the four
            // projections wins.
            projected = updateTheClosestPoint(ref projected, referencePoint, points);
            
            return projected;
        }
        #endregion
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    public enum ShootDirection { None, Top, Bottom, Left, Right }

    public enum ComparisonType { XY, X, Y }

    public enum CGPointType { Normal, Mid, Cross }

    /// <summary>Measures the distance between two mesh points for the A* router.</summary>
    public delegate double DistanceRulerHandler(CGPoint point1, CGPoint point2);

    /// <summary>Thrown when a geometry object is used before it holds a value.</summary>
    public class NotInitializedException : Exception
    {
        public NotInitializedException(string message) : base(message) { }
    }

    /// <summary>Base of the computational geometry objects of the router.</summary>
    public abstract class CGObject
    {
        public bool IsActive { get; set; } = true;
    }

    /// <summary>A point of the routing mesh with links to the points it can be reached from.</summary>
    public class CGPoint : CGObject
    {
        private readonly List<CGPoint> _neighbours = new List<CGPoint>();

        public CGPoint(Point point) : this(point.X, point.Y) { }
        public CGPoint(double x, double y) : this(x, y, CGPointType.Normal) { }
        public CGPoint(double x, double y, CGPointType type) { X = x; Y = y; Type = type; }

        public double X { get; set; }
        public double Y { get; set; }
        public CGPointType Type { get; private set; }
        public Point Value => new Point(X, Y);
        public IList<CGPoint> Neighbours => _neighbours;

        public void AddNeighbourhood(CGPoint point)
        {
            if (point != null && point != this && !_neighbours.Contains(point)) _neighbours.Add(point);
        }

        public void RemoveNeighbourhood(CGPoint point) { _neighbours.Remove(point); }

        public static double EuclideanDistanceBetween(CGPoint p, CGPoint q) => Math.Sqrt((p.X - q.X) * (p.X - q.X) + (p.Y - q.Y) * (p.Y - q.Y));
        public static double ManhattanDistanceBetween(CGPoint p, CGPoint q) => Math.Abs(p.X - q.X) + Math.Abs(p.Y - q.Y);
        public static double HorizontalDistanceBetween(CGPoint p, CGPoint q) => Math.Abs(p.X - q.X);
        public static double VerticalDistanceBetween(CGPoint p, CGPoint q) => Math.Abs(p.Y - q.Y);
        public static double MaxDistanceBetween(CGPoint p, CGPoint q) => Math.Max(Math.Abs(p.X - q.X), Math.Abs(p.Y - q.Y));
        public static double MinDistanceBetween(CGPoint p, CGPoint q) => Math.Min(Math.Abs(p.X - q.X), Math.Abs(p.Y - q.Y));

        public override string ToString() => "(" + X + ", " + Y + ")";
    }

    /// <summary>
    /// The plane the Manhattan router searches: a mesh of vertical and horizontal lines through the
    /// edges of the obstacles and the end points; mesh points inside an obstacle are left out.
    /// </summary>
    public class VHPlane : CGPlane
    {
        public VHPlane(Rect region) : base(new CGRect(region)) { }

        public CGPoint StartPoint { get; private set; }
        public CGPoint EndPoint { get; private set; }

        public void GenerateInitialMesh(CGPoint start, CGPoint end)
        {
            var xs = new SortedSet<double> { R.Left, R.Right, start.X, end.X };
            var ys = new SortedSet<double> { R.Top, R.Bottom, start.Y, end.Y };
            foreach (CGRect rect in CGRects)
            {
                xs.Add(rect.Left); xs.Add(rect.Right);
                ys.Add(rect.Top); ys.Add(rect.Bottom);
            }
            foreach (double x in xs)
                foreach (double y in ys)
                    if (!IsInsideObstacle(new Point(x, y)) && FindCGPointByValue(x, y) == null)
                        AddCGPoint(new CGPoint(x, y, CGPointType.Cross));
            LinkMesh();
        }

        /// <summary>Returns the mesh point at the point's place, adding and linking it if there is none.</summary>
        public CGPoint AddCrossPoint(CGPoint point)
        {
            CGPoint existing = FindCGPointByValue(point);
            if (existing != null) return existing;
            AddCGPoint(point);
            LinkMesh();
            return point;
        }

        public void FixStartPoint(CGPoint point) { StartPoint = point; }
        public void FixEndPoint(CGPoint point) { EndPoint = point; }

        internal bool IsInsideObstacle(Point point)
        {
            return CGRects.Any(r => r.IsActive && point.X > r.Left && point.X < r.Right && point.Y > r.Top && point.Y < r.Bottom);
        }

        internal bool CrossesObstacle(Point p, Point q)
        {
            return CGRects.Any(r => r.IsActive && Math.Max(p.X, q.X) > r.Left && Math.Min(p.X, q.X) < r.Right
                && Math.Max(p.Y, q.Y) > r.Top && Math.Min(p.Y, q.Y) < r.Bottom);
        }

        // Links each point to its nearest point left, right, above and below when the run between them is free.
        private void LinkMesh()
        {
            foreach (CGPoint p in CGPoints)
            {
                CGPoint right = CGPoints.Where(q => q.Y == p.Y && q.X > p.X).OrderBy(q => q.X).FirstOrDefault();
                CGPoint below = CGPoints.Where(q => q.X == p.X && q.Y > p.Y).OrderBy(q => q.Y).FirstOrDefault();
                foreach (CGPoint q in new[] { right, below })
                {
                    if (q == null || CrossesObstacle(p.Value, q.Value)) continue;
                    p.AddNeighbourhood(q);
                    q.AddNeighbourhood(p);
                }
            }
        }
    }

    /// <summary>A* search over the mesh of a plane; the ruler sets the cost of a step.</summary>
    internal static class AStarRouter
    {
        internal static PointCollection FindPath(CGPoint start, CGPoint end, DistanceRulerHandler ruler, CGPlane plane)
        {
            AStarNode.DistanceRuler = ruler;
            var goal = new AStarNode(end, null);
            var open = new List<AStarNode> { new AStarNode(start, null) { Goal = goal } };
            var closed = new HashSet<CGPoint>();
            while (open.Count > 0)
            {
                AStarNode current = open.OrderBy(n => n.TotalCost).First();
                open.Remove(current);
                if (current.CGPoint == end || current.CGPoint.Value.AreRoughlyEqual(end.Value))
                {
                    var path = new List<Point>();
                    for (AStarNode n = current; n != null; n = n.Parent) path.Insert(0, n.CGPoint.Value);
                    return new PointCollection(path);
                }
                closed.Add(current.CGPoint);
                foreach (CGPoint next in current.CGPoint.Neighbours)
                {
                    if (closed.Contains(next) || !next.IsActive) continue;
                    var node = new AStarNode(next, current) { Goal = goal };
                    node.IsTurning = current.Parent != null
                        && !(current.Parent.CGPoint.X == next.X && current.CGPoint.X == next.X)
                        && !(current.Parent.CGPoint.Y == next.Y && current.CGPoint.Y == next.Y);
                    AStarNode queued = open.FirstOrDefault(n => n.CGPoint == next);
                    if (queued != null)
                    {
                        if (queued.TotalCost <= node.TotalCost) continue;
                        open.Remove(queued);
                    }
                    open.Add(node);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Routes with one bend halfway across (a Z shape). Where obstacles must be avoided and the
    /// route runs through one, there is no simple route (null).
    /// </summary>
    internal static class ASimpleRouter
    {
        internal static PointCollection FindPath(CGPoint start, CGPoint end, CGPlane plane, bool isForcedAroundObstacle)
        {
            double midX = (start.X + end.X) / 2;
            var points = new PointCollection { start.Value, new Point(midX, start.Y), new Point(midX, end.Y), end.Value };
            var vhPlane = plane as VHPlane;
            if (isForcedAroundObstacle && vhPlane != null)
                for (int i = 0; i < points.Count - 1; i++)
                    if (vhPlane.CrossesObstacle(points[i], points[i + 1])) return null;
            return points;
        }
    }
}

/*
 * Routes a connector between two points over a VHPlane. A simple router is tried first. When the
 * caller forces routing around obstacles and that attempt finds nothing, the plane is rebuilt
 * around the two ends and six A* searches with different distance measures are run. The candidate
 * with the fewest points, then the shortest Manhattan length, is kept. The simple router without
 * obstacle avoidance is the last fallback. Every return path flattens its result with
 * GeometryHelper, and the forced retry leaves the rebuilt mesh in the shared plane after the call.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
	public class ConnectorRouter
	{
		#region Private Member

		/// <summary>
		/// Passed to every router call and rebuilt in place on the forced retry; when it is null,
		/// the mesh rebuild and A* retry are skipped.
		/// </summary>
		private VHPlane _vhPlane;
		#endregion 

		#region Public Property 

		public VHPlane Plane
		{
            get
            {
                return _vhPlane;
                 
            }
		}

		#endregion

		#region Constructor 

		public ConnectorRouter(VHPlane plane)
		{
			_vhPlane = plane;
		}
		
		#endregion

		public PointCollection FindPath(Point startPoint, Point endPoint, bool isForcedAroundObstacle)
		{
			// Only NaN is rejected here; infinite coordinates are passed on to the routers.
			if(double.IsNaN(startPoint.X) || double.IsNaN(startPoint.Y) || double.IsNaN(endPoint.X) || double.IsNaN(endPoint.Y))
				throw new ArgumentException("The Point instance's coordinate cannot be NaN.");

            CGPoint startCGPoint = new CGPoint(startPoint);
            CGPoint endCGPoint = new CGPoint(endPoint);
            PointCollection simpleRoutingResult = ASimpleRouter.FindPath(startCGPoint, endCGPoint, Plane, isForcedAroundObstacle);
            // Without forced avoidance the simple router's answer is final, even when it is null.
            if (!isForcedAroundObstacle)
            {
                return GeometryHelper.FlattenPathData(simpleRoutingResult);
            }

            //Not find a solution. It means there may be conflicts between min offset and initial gap between two nodes
            //Reduce the initial gap between two nodes
            if(simpleRoutingResult == null && _vhPlane != null)
            {
                // The order matters: the mesh is regenerated for these two ends first. Then each
                // end is replaced by the point AddCrossPoint returns and fixed as start or end,
                // and the A* searches below use those replaced points.
                _vhPlane.GenerateInitialMesh(startCGPoint, endCGPoint);
                startCGPoint = _vhPlane.AddCrossPoint(startCGPoint);
                endCGPoint = _vhPlane.AddCrossPoint(endCGPoint);
                _vhPlane.FixStartPoint(startCGPoint);
                _vhPlane.FixEndPoint(endCGPoint);
                // With three arguments this resolves to the private overload, not a recursive call
                // to this method.
                simpleRoutingResult = FindPath(startCGPoint, endCGPoint, Plane);
            }


            // Last resort, reached when the retry also failed or was skipped because the plane is
            // null.
            if (simpleRoutingResult == null)
            {
                simpleRoutingResult = ASimpleRouter.FindPath(startCGPoint, endCGPoint, Plane, false);
            }
			return GeometryHelper.FlattenPathData(simpleRoutingResult);
		}

        /// <summary>
        /// Runs A* once per distance measure (Euclidean, Manhattan, horizontal, vertical, max, min)
        /// on the same plane and lets ChooseTheBestSolution pick among the results; a search that
        /// returns null simply drops out.
        /// </summary>
        private PointCollection FindPath(CGPoint startCGPoint, CGPoint endCGPoint, CGPlane plane)
        {
            if (startCGPoint == null)
                throw new ArgumentNullException("startCGPoint");
            if (endCGPoint == null)
                throw new ArgumentNullException("endCGPoint");

            PointCollection solution1 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                   new DistanceRulerHandler(CGPoint.EuclideanDistanceBetween), plane);
            PointCollection solution2 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                   new DistanceRulerHandler(CGPoint.ManhattanDistanceBetween), plane);
            PointCollection solution3 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                  new DistanceRulerHandler(CGPoint.HorizontalDistanceBetween), plane);
            PointCollection solution4 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                  new DistanceRulerHandler(CGPoint.VerticalDistanceBetween), plane);
            PointCollection solution5 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                  new DistanceRulerHandler(CGPoint.MaxDistanceBetween), plane);
            PointCollection solution6 = AStarRouter.FindPath(startCGPoint, endCGPoint,
                  new DistanceRulerHandler(CGPoint.MinDistanceBetween), plane);
            return ChooseTheBestSolution(solution1, solution2, solution3, solution4, solution5, solution6);
        }

        private PointCollection UpdateToBetterSolution(PointCollection newSolution, PointCollection solution)
        {
            if (newSolution == null)
                return solution;
            if (solution == null)
                solution = newSolution;
            else
            {
                solution = newSolution.Count < solution.Count ? newSolution : solution;
                if (solution.Count == newSolution.Count)
                    solution = CalculateTotalLength(newSolution) < CalculateTotalLength(solution) ? newSolution
                    : solution;
            }
            return solution;

        }

        /// <summary>
        /// Null candidates are skipped, and null is returned when all are null. Fewer points wins;
        /// on equal counts the shorter total length wins, and an exact tie keeps the earlier
        /// candidate, so argument order matters. Example: counts 4, 3, 3 with lengths 10, 9, 7
        /// select the third.
        /// </summary>
        private PointCollection ChooseTheBestSolution(params PointCollection[] solutions)
        {
            if (solutions == null || solutions.Length == 0)
                return null;
            PointCollection result = null;
            foreach (PointCollection solution in solutions)
            {
                if (solution == null)
                    continue;
                if (result == null)
                    result = solution;
                else
                {
                    result = solution.Count < result.Count ? solution : result;
                    if (result.Count == solution.Count)
                        result = CalculateTotalLength(solution) < CalculateTotalLength(result) ? solution
                        : result;
                }
            }
            return result;
        }

        /// <summary>
        /// Sums the Manhattan distance of each consecutive pair, which fits axis-aligned routes;
        /// e.g. (0,0), (3,0), (3,4) gives 3 + 4 = 7. Fewer than two points gives 0.
        /// </summary>
        private double CalculateTotalLength(PointCollection points)
        {
            double length = 0;
            if (points.Count <= 1)
                return length;
            for (int i = 0; i < points.Count - 1; i++)
            {
                Point preNode = points[i];
                Point nextNode = points[i + 1];
                length += Math.Abs(preNode.X - nextNode.X) + Math.Abs(preNode.Y - nextNode.Y);
            }
            return length;
        }
	}
}

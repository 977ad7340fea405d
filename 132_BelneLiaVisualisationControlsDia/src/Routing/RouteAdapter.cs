using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    /// <summary>
    /// This class is the adapter for the external routing engine to 
    /// the internal <see cref="Diagram"/> model.
    /// All geometric information is first encapsulated as CrossingDetection object
    /// which is processed by the routing engine and the output is the points
    /// used to display the connector path.
    /// </summary>
    internal class RouteAdapter
    {
        /// <summary>
        /// When the plane holds more obstacle rectangles than this, routing ignores obstacles
        /// unless the connector forces routing around them.
        /// </summary>
        internal const int SimpleRouteThreshold = 10;

        /// <summary>
        /// Member variable that holds the diagram
        /// </summary>
        private Diagram _editor;

        /// <summary>
        /// Member variable that holds routing plane
        /// </summary>
        private VHPlane _vhPlane;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteAdapter"/> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        internal RouteAdapter(Diagram editor)
        {
            _editor = editor;
        }

        internal void RerouteConnector(Connector connector)
        {
            if (connector == null)
            {
                return;
            }

            // Update the routing plane.
            List<Connector> connectors = new List<Connector>();
            connectors.Add(connector);
            Reroute(connectors);
        }

        /// <summary>
        /// Reroutes the specified connectors.
        /// </summary>
        /// <param name="connectors">The connectors.</param>
        internal void Reroute(IList<Connector> connectors)
        {
            if (connectors == null || connectors.Count == 0)
            {
                return;
            }

            // Calculate the bounding box.
            Rect region = Rect.Empty;
            foreach (Connector connector in connectors)
            {
                // Only connectors whose diagram uses Manhattan routing extend the region, yet
                // every connector is rerouted below.
                if (connector != null && Diagram.GetParentDiagram(connector).RoutingApproach == RoutingApproachOption.Manhattan)
                {
                    Point conStartPoint = connector.RouteStartPoint;
                    Point conEndPoint = connector.RouteEndPoint;

                    // The first Manhattan connector without a NaN endpoint sets the region; later
                    // ones add only points that are not NaN.
                    if (region == Rect.Empty)
                    {
                        if (!double.IsNaN(conStartPoint.X + conStartPoint.Y + conEndPoint.X + conEndPoint.Y))
                        {
                            region = new Rect(conStartPoint, conEndPoint);
                        }
                    }
                    else
                    {
                        if (!double.IsNaN(conStartPoint.X + conStartPoint.Y))
                        {
                            region = GeometryHelper.Union(region, conStartPoint);
                        }

                        if (!double.IsNaN(conEndPoint.X + conEndPoint.Y))
                        {
                            region = GeometryHelper.Union(region, conEndPoint);
                        }
                    }
                }
            }

            // A single plane is built for all connectors; each RerouteHelper call below reads
            // _vhPlane.
            UpdateVHPlane(region);

            // Reroute and update the connectors.
            foreach (Connector connector in connectors)
            {
                if (connector != null)
                {
                    if (connector.Pins.Count == 0)
                    {
                        Point conStartPoint = connector.RouteStartPoint;
                        Point conEndPoint = connector.RouteEndPoint;

                        RerouteHelper(connector, conStartPoint, conEndPoint);
                    }
                    else
                    {
                        // The route runs from the start through each pinned pin to the end, and
                        // every consecutive pair is routed separately. Unpinned pins are dropped
                        // from the input.
                        PointCollection exsitingPins = new PointCollection();
                        exsitingPins.Add(connector.RouteStartPoint);

                        foreach (ConnectorPin p in connector.Pins)
                        {
                            if (p.IsPinned)
                            {
                                exsitingPins.Add(new Point(p.X, p.Y));
                            }
                        }

                        exsitingPins.Add(connector.RouteEndPoint);

                        for (int i = 0; i < exsitingPins.Count - 1; i++)
                        {
                            Point start = exsitingPins[i];
                            Point end = exsitingPins[i + 1];

                            RerouteHelper(connector, start, end); 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reroutes the connector start point.
        /// </summary>
        /// <param name="connector">The connector.</param>
        internal void RerouteConnectorStart(Connector connector)
        {
            if (connector == null)
            {
                return;
            }

            // The key to the routing process is calculate the best size of VHPlane in 
            // which the start and end point can be connected with minimum number of segments.

            // 1. Determines the boundary of VHRect, including two parts which are:
            // Segment(startPoint, existingPin1), and Rectangle(anchor.location + anchor.size);
            // 2. Find the path based the rect.
            Point conStartPoint = connector.RouteStartPoint;

            // Find the anchor: symbol? label? connector? line?
            // If the anchor is symbol, retrieve its whole region.
            Symbol anchor = null;
            if (connector.Start.Anchor != null)
            {
                anchor = connector.Start.Anchor.Provider as Symbol;
            }

            // Collect the fix points information before the start pin
            Point conEndPoint = new Point(double.NaN, double.NaN);
            Symbol conEndAnchor = null;
            if (connector.Pins.Count > 0)
            {
                // The first pinned pin after the start bounds the routed piece. Without one, the
                // whole connector up to its end is rerouted, and the end symbol is included in the
                // region.
                bool fixPointFound = false;
                // Trace back to find the fixed pin and break immediately
                foreach (ConnectorPin p in connector.Pins)
                {
                    if (p.IsPinned)
                    {
                        conEndPoint = new Point(p.X, p.Y);
                        fixPointFound = true;
                        break;
                    }
                }

                if (!fixPointFound)
                {
                    // not found, than we need the end to start.
                    conEndPoint = connector.RouteEndPoint;
                    if (connector.End.Anchor != null)
                    {
                        conEndAnchor = connector.End.Anchor.Provider as Symbol;
                    }
                }
            }
            else
            {
                // Get the end point.
                conEndPoint = connector.RouteEndPoint;

                if (connector.End.Anchor != null)
                {
                    conEndAnchor = connector.End.Anchor.Provider as Symbol;
                }
            }

            // The region covers both route ends plus any anchoring symbols, so the plane includes
            // the obstacles next to the endpoints.
            Rect newRegion = new Rect(conStartPoint, conEndPoint);
            Rect anchorRegion;
            if (anchor != null)
            {
                anchorRegion = ClipRegionHelper.GetElementActualRegion(anchor);

                if (!anchorRegion.IsEmpty)
                {
                    newRegion = GeometryHelper.Union(newRegion, anchorRegion);
                }
            }

            Rect conEndRegion;
            if (conEndAnchor != null)
            {
                conEndRegion = ClipRegionHelper.GetElementActualRegion(conEndAnchor);

                if (!conEndRegion.IsEmpty)
                {
                    newRegion = GeometryHelper.Union(newRegion, conEndRegion);
                }
            }

            UpdateVHPlane(newRegion);

            RerouteHelper(connector, conStartPoint, conEndPoint);
        }

        /// <summary>
        /// Reroutes the connector end point.
        /// </summary>
        /// <param name="connector">The connector.</param>
        internal void RerouteConnectorEnd(Connector connector)
        {
            if (connector == null)
            {
                return;
            }

            // The key to the routing process is calculate the best size of VHPlane in 
            // which the start and end point can be connected with minimum number of segments.

            // 1. Determines the boundary of VHRect, including two parts which are:
            // Segment(startPoint, existingPin1), and Rectangle(anchor.location + anchor.size);
            // 2. Find the path based the rect.
            Point conStartPoint = new Point(double.NaN, double.NaN);
            Point conEndPoint = connector.RouteEndPoint;

            // Find the anchor: symbol? label? connector? line?
            // If the anchor is symbol, retrieve its whole region.
            Symbol anchor = null;
            Symbol conStartAnchor = null;
            if (connector.End.Anchor != null)
            {
                anchor = connector.End.Anchor.Provider as Symbol;
            }

            // Collect the fixed points information before the dragging pin.
            if (connector.Pins.Count > 0)
            {
                bool fixPointFound = false;
                // The search walks backwards to find the last pinned pin before the end.
                for (int i = connector.Pins.Count - 1; i >= 0; i--)
                {
                    ConnectorPin p = connector.Pins[i];

                    if (p.IsPinned)
                    {
                        fixPointFound = true;
                        conStartPoint = new Point(p.X, p.Y);
                        break;
                    }
                }

                if (!fixPointFound)
                {
                    // not found, than we need the end to start.
                    conStartPoint = connector.RouteStartPoint;
                    if (connector.Start.Anchor != null)
                    {
                        conStartAnchor = connector.Start.Anchor.Provider as Symbol;
                    }
                }
            }
            else
            {
                // Get the end point.
                conStartPoint = connector.RouteStartPoint;

                if (connector.Start.Anchor != null)
                {
                    conStartAnchor = connector.Start.Anchor.Provider as Symbol;
                }
            }

            Rect newRegion = new Rect(conStartPoint, conEndPoint);

            if (conStartAnchor != null)
            {
                Rect conStartRegion = ClipRegionHelper.GetElementActualRegion(conStartAnchor);
                if (!conStartRegion.IsEmpty)
                {
                    newRegion = GeometryHelper.Union(newRegion, conStartRegion);
                }
            }

            if (anchor != null)
            {
                Rect anchorRegion = ClipRegionHelper.GetElementActualRegion(anchor);
                if (!anchorRegion.IsEmpty)
                {
                    newRegion = GeometryHelper.Union(newRegion, anchorRegion);
                }
            }

            UpdateVHPlane(newRegion);

            RerouteHelper(connector, conStartPoint, conEndPoint);
        }

        /// <summary>
        /// Determines whether [route around] [the specified element].
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>
        /// 	<c>true</c> if [route around] [the specified element]; otherwise, <c>false</c>.
        /// </returns>
        internal static bool ShouldRouteAround(UIElement element)
        {
            if (element == null)
            {
                return false;
            }

            // Symbol must be routed around
            bool routeAround = false;

            // Order matters here: ConnectorLabel is tested before Label, and line-like shapes
            // before other shapes. Elements of any other type are not routed around.
            if (element is ConnectorLabel)
            {
                routeAround = false;
            }
            else if (element is Label)
            {
                routeAround = false;
            }
            else if (element is Symbol)
            {
                routeAround = true;
            }
            else if (element is Connector)
            {
                routeAround = false;
            }
            else if (element is Shape)
            {
                if (element is Line || element is Polyline || element is System.Windows.Shapes.Path)
                {
                    routeAround = false;
                }
                else
                {
                    routeAround = true;
                }
            }

            return routeAround;
        }

        /// <summary>
        /// Updates the vh plane.
        /// </summary>
        /// <param name="region">The region.</param>
        private void UpdateVHPlane(Rect region)
        {
            // Invalid region.
            if (double.IsNaN(region.Left + region.Right + region.Top + region.Left))
            {
                // A null plane makes RerouteHelper throw when Manhattan routing is used.
                _vhPlane = null;
                return;
            }

            // Empty region is not allowed too.
            if (region.IsEmpty)
            {
                _vhPlane = null;
                return;
            }

            // With nLoop at 1, the outer loop runs exactly once, so elements that only reach the
            // region after it has grown during this pass may be missed.
            int nLoop = 1;

            List<CGRect> cgRects = new List<CGRect>();
            List<UIElement> includedElements = new List<UIElement>();
            bool regionChanged = true;


            // A while-loop that contains a for loop to check all objects around.
            // 1. If an object is inside or intersect with the specific region, the region will change accordingly;
            // 2. The while loop will do one more cycle for all objects.
            while (regionChanged && nLoop-- > 0)
            {
                regionChanged = false;

                foreach (UIElement element in _editor.PrimaryLayer.Children)
                {
                    if (ShouldRouteAround(element) 
                        && includedElements.Contains(element) == false)
                    {
                        Rect act = ClipRegionHelper.GetElementActualRegion(element);

                        if (!act.IsEmpty) // exclude the element with the empty region.
                        {
                            CGRect cgRect = new CGRect(act);

                            // If it intersects with the region or is inside the region.
                            Rect intersected = GeometryHelper.Intersect(cgRect.ToRect, region);

                            // Contains
                            if (!intersected.IsEmpty && intersected.Width != 0 && intersected.Height != 0)
                            {
                                // The region grows to cover each overlapping element, so elements
                                // checked later in the same pass are tested against the larger
                                // region.
                                Rect newRegion = GeometryHelper.Union(cgRect.ToRect, region);

                                region = newRegion;
                                regionChanged = true;
                                includedElements.Add(element);

                                // Check whether the rectangle can be merged; if it is close enough, then merge the rectangle
                                // into the existing one.
                                CGRect mixed = null;
                                foreach (CGRect c in cgRects)
                                {
                                    // && binds tighter than ||, so this reads as four
                                    // edge-proximity pairs within 30 units, or any intersection.
                                    // Intersect with Rect.Empty is compared by value, so even a
                                    // touching edge counts as intersecting.
                                    if (Math.Abs(cgRect.Top - c.Bottom) < 30 &&
                                        Math.Abs(cgRect.Left - c.Left) < 30 ||
                                        Math.Abs(cgRect.Top - c.Top) < 30 &&
                                        Math.Abs(cgRect.Left - c.Right) < 30 ||
                                        Math.Abs(cgRect.Top - c.Top) < 30 &&
                                        Math.Abs(cgRect.Right - c.Left) < 30 ||
                                        Math.Abs(cgRect.Bottom - c.Top) < 30 &&
                                        Math.Abs(cgRect.Left - c.Left) < 30 || 
                                        GeometryHelper.Intersect(cgRect.ToRect, c.ToRect) != Rect.Empty)
                                    {
                                        mixed = c;
                                        break;
                                    }
                                }

                                if (mixed == null)
                                {
                                    cgRects.Add(cgRect);
                                }
                                else
                                {
                                    // Remove and merge.
                                    cgRects.Remove(mixed);
                                    CGRect newCgRect = new CGRect(GeometryHelper.Union(mixed.ToRect, cgRect.ToRect));
                                    cgRects.Add(newCgRect);
                                }
                            }
                        }
                    }
                }
            }

            // --- refects the VHPlane from the given CGRect ---- 
            _vhPlane = new VHPlane(region);

            foreach (CGRect cgRect in cgRects)
            {
                _vhPlane.AddCGRect(cgRect);
            }
        }

        private void RerouteHelper(Connector connector, Point startPoint, Point endPoint)
        {
            // Handle the special cases.
            if (double.IsNaN(startPoint.X + startPoint.Y + endPoint.X + endPoint.Y))
            {
                return;
            }

            PointCollection connectorPoints = new PointCollection();

            // Prepare the routing approach options.
            Diagram diagram = Diagram.GetParentDiagram(connector);
            RoutingApproachOption routeOption = diagram.RoutingApproach;

            if (routeOption == RoutingApproachOption.Manhattan)
            {
                ConnectorRouter router = new ConnectorRouter(_vhPlane);

                // Determine the whether the simple route algorithm can be used.
                bool considerObstacle2 = true;
                // _vhPlane must be non-null here.
                if (!connector.IsForcedAroundObstacle && _vhPlane.CGRects.Count > SimpleRouteThreshold)
                {
                    considerObstacle2 = false;
                }

                connectorPoints = router.FindPath(startPoint, endPoint, considerObstacle2);   

                // remove the both-end points.
                if (connectorPoints != null && connectorPoints.Count > 1)
                {
                    connectorPoints.RemoveAt(0);
                    connectorPoints.RemoveAt(connectorPoints.Count - 1);
                }
            }

            // Update the pins.
            ConnectorPin startPin = connector.FindPin(startPoint);
            ConnectorPin endPin = connector.FindPin(endPoint);

            // For non-Manhattan routing, an empty collection is passed here, which clears the
            // intermediate points between the two pins.
            connector.UpdatePins(startPin, endPin, connectorPoints);

            // Notify the Editor that the content has been changed and ready to be routed.
            _editor.RaiseElementModified(new ElementModifiedEventArgs(connector));
        }

        #region DEBUG
        private Canvas _planeCanvas;

        /// <summary>
        /// This draws the plane's segments and points on an overlay canvas. Active segments are
        /// red, others gray, and passive ones dashed.
        /// </summary>
        private void DrawPlane()
        {
            if (_planeCanvas == null)
            {
                _planeCanvas = new Canvas();
                _planeCanvas.SnapsToDevicePixels = true;
                _editor.OverlayLayer.AddElement(_planeCanvas);
            }
            else
            {
                _planeCanvas.Children.Clear();
            }

            if (_vhPlane == null)
            {
                return;
            }

            if (_vhPlane.Segments != null)
            {
                foreach (CGSegment s in _vhPlane.Segments)
                {
                    Line l = new Line();
                    l.SnapsToDevicePixels = true;

                    if (s.IsActive == true)
                    {
                        l.Stroke = Brushes.Red;
                    }
                    else
                    {
                        l.Stroke = Brushes.Gray;
                    }

                    l.StrokeThickness = 0.5;

                    if (s.IsPassive)
                    {
                        l.StrokeDashArray = new DoubleCollection();
                        l.StrokeDashArray.Add(3);
                        l.StrokeDashArray.Add(3);
                    }
                    l.X1 = s.P.X;
                    l.X2 = s.Q.X;

                    l.Y1 = s.P.Y;
                    l.Y2 = s.Q.Y;

                    _planeCanvas.Children.Add(l);
                }
            }


            if (_vhPlane.CGPoints != null)
            {
                foreach (CGPoint v in _vhPlane.CGPoints)
                {

                    // Draw the point on the canvas.
                    Ellipse ellipse = new Ellipse()
                    {
                        Stroke = Brushes.Yellow,
                        StrokeThickness = 2,
                        Width = 2,
                        Height = 2,
                        SnapsToDevicePixels = true,
                    };

                    Canvas.SetLeft(ellipse, v.X - 1);
                    Canvas.SetTop(ellipse, v.Y - 1);
                    _planeCanvas.Children.Add(ellipse);
                }
            }
        }
        #endregion

    }
}

/*
 * Computes where diagram elements sit and whether a point hits them. GetElementRegion builds an
 * untransformed layout rectangle from the layer's Left/Top attached values and the element's size.
 * GetElementActualRegion either asks the parent Diagram for the transformed rectangle or
 * transforms that rectangle's corners itself, and GetActualCenterPoint builds on it.
 * IsPointInElementRegion uses an element's IHitTestService when one is registered. Otherwise it
 * maps the point into element coordinates and tests it against a GDI+ shape of the element,
 * widened by the shared ExtentBoundToSelectElement tolerance.
 */
using System;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows;
using System.Drawing;
using System.Drawing.Drawing2D;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
    internal sealed class ClipRegionHelper
    {
        /// <summary>
        /// Hit-test tolerance in the element's local units; a value of zero or less switches
        /// IsPointInElementRegion to an exact point test instead of a square around the point.
        /// </summary>
        public static double ExtentBoundToSelectElement = 5.0;

        /// <summary>
        /// All members are static, so instances are never needed.
        /// </summary>
        private ClipRegionHelper()
        {
        }

        /// <summary>
        /// Gets the actual element(UIElement) region(Rect).
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static Rect GetElementActualRegion(UIElement element)
        {
            if (element == null)
                return Rect.Empty;

            // When the element belongs to a Diagram, the diagram's own transformed rectangle is
            // returned and the corner transformation below is skipped.
            Diagram diagram = Diagram.GetParentDiagram(element);
            if (diagram != null)
            {
                return diagram.GetElementTranformedRect(element);
            }

            Rect normalRegion = GetElementRegion(element);

            if (normalRegion.IsEmpty)
                return normalRegion;

            // The four corners are transformed one by one and the bounding Rect of the results is
            // returned, so a rotated element yields a larger axis-aligned box.
            PointCollection pointCollection = new PointCollection();
            pointCollection.Add(normalRegion.TopLeft);
            pointCollection.Add(normalRegion.TopRight);
            pointCollection.Add(normalRegion.BottomRight);
            pointCollection.Add(normalRegion.BottomLeft);
            PointCollection transformedPointCollection = RegionHelper.GetActualPointCollection(element, pointCollection, normalRegion);

            return RegionHelper.GetRectFromPoints(transformedPointCollection);
        }

        /// <summary>
        /// Gets the element(UIElement) region(Rect).
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static Rect GetElementRegion(UIElement element)
        {
            if (element == null)
                return Rect.Empty;
            // Unset Left/Top values read as NaN and are treated as 0, so left and top are never
            // NaN afterwards.
            double left = double.IsNaN(DiagramLayer.GetLeft(element)) ? 0 : DiagramLayer.GetLeft(element);
            double top = double.IsNaN(DiagramLayer.GetTop(element)) ? 0 : DiagramLayer.GetTop(element);
            double width = 0;
            double height = 0;

            if (element is FrameworkElement)
            {
                FrameworkElement fElement = (FrameworkElement)element;
                // An explicit Width wins; otherwise the laid-out ActualWidth is used, which is 0
                // before the first layout pass.
                width = double.IsNaN(fElement.Width) ? fElement.ActualWidth : fElement.Width;
                height = double.IsNaN(fElement.Height) ? fElement.ActualHeight : fElement.Height;
            }

            // Non-FrameworkElements reach this with width and height 0. Example: Width NaN,
            // ActualWidth 0, DesiredSize 40x20 gives a 40x20 region; if DesiredSize is also 0x0
            // the zero size stays.
            if (double.IsNaN(width) || double.IsInfinity(width) || width == 0 ||
                double.IsNaN(height) || double.IsInfinity(height) || height == 0)
            {
                if (!(element.DesiredSize.IsEmpty) && element.DesiredSize != new Size(0, 0))
                {
                    width = element.DesiredSize.Width;
                    height = element.DesiredSize.Height;
                }
            }

            if (left.Equals(double.NaN) || top.Equals(double.NaN) || width.Equals(double.NaN) || height.Equals(double.NaN))
                return Rect.Empty;
            else
                return new Rect(left, top, width, height);
        }

        /// <summary>
        /// Determines whether the element's visual region contains the given mouse position in its local coordinate system.
        /// </summary>
        /// <param name="diagram"></param>
        /// <param name="point"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        public static bool IsPointInElementRegion(Diagram diagram, Point point, UIElement element)
        {
            if (diagram == null)
                throw new ArgumentNullException("canvas");

            if (element == null)
                throw new ArgumentNullException("element");

            // An element-specific hit-test service, when registered, fully replaces the geometric
            // test below.
            IHitTestService hitService = Diagram.GetElementService(element, typeof(IHitTestService)) as IHitTestService;
            if (hitService != null)
            {
                return hitService.IsPointInElementRegion(point);
            }

            // The point is shifted by the primary layer's scroll offsets and then mapped into the
            // element's local coordinates, where the path below is anchored at (0,0).
            Point transformedPoint = diagram.PrimaryLayer.TransformToDescendant(element).Transform(point - new Vector(diagram.PrimaryLayer.HorizontalOffset, diagram.PrimaryLayer.VerticalOffset));

            GraphicsPath path = CreateElementGraphicsPath(element);
            if (ExtentBoundToSelectElement <= 0)
            {
                return path.IsVisible((float)transformedPoint.X, (float)transformedPoint.Y);
            }
            else
            {
                // Example: tolerance 5 and point (10,10) give the square (5,5) with size 10x10;
                // the region counts as hit if any part of that square overlaps it.
                RectangleF checkRect = new RectangleF(
                    (float)(transformedPoint.X - ExtentBoundToSelectElement),
                    (float)(transformedPoint.Y - ExtentBoundToSelectElement),
                    (float)(2.0 * ExtentBoundToSelectElement),
                    (float)(2.0 * ExtentBoundToSelectElement));
                Region region = new Region(path);
                return region.IsVisible(checkRect);
            }
        }

        /// <summary>
        /// Create the element's graphics path for hit testing.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private static GraphicsPath CreateElementGraphicsPath(UIElement element)
        {
            GraphicsPath areaPath = new GraphicsPath();
            // Exact type comparison, so subclasses of these shapes fall through to the rectangular
            // case.
            if (element.GetType() == typeof(Ellipse))
            {
                Ellipse ellipse = element as Ellipse;
                areaPath.AddEllipse(0, 0, (float)ellipse.Width, (float)ellipse.Height);
            }
            else if (element.GetType() == typeof(Polygon))
            {
                Polygon polygon = element as Polygon;
                BuildGraphicsPathWithPoints(polygon.Points, ref areaPath);
            }
            else if (element.GetType() == typeof(Polyline))
            {
                Polyline polyline = element as Polyline;
                BuildGraphicsPathWithPoints(polyline.Points, ref areaPath);
            }
            else
            {
                Rect elementRect = GetElementRegion(element);
                // Only the size of the layout region is used, because the path is built in local
                // coordinates starting at the origin.
                areaPath.AddRectangle(new RectangleF(0, 0, (float)elementRect.Width, (float)elementRect.Height));
            }
            areaPath.CloseFigure();
            return areaPath;
        }

        private static void BuildGraphicsPathWithPoints(PointCollection points, ref GraphicsPath areaPath)
        {
            if (points == null)
                return;
            if (points.Count == 0)
                return;

            // The array is at least three long so AddPolygon always receives three points or more.
            // Example: two points a, b become a, b, a.
            int pointsCount = 3;
            if (points.Count >= 3)
                pointsCount = points.Count;

            PointF[] path = new PointF[pointsCount];
            for (int i = 0; i < points.Count; i++)
            {
                path[i] = new PointF((float)points[i].X, (float)points[i].Y);
            }
            if (points.Count < 3)
            {
                for (int i = points.Count; i < 3; i++)
                {
                    path[i] = new PointF((float)points[0].X, (float)points[0].Y);
                }
            }
            areaPath.AddPolygon(path);
        }

        /// <summary>
        /// Gets the actual point represents the center point of an element, in the local coordinate system of FrameworkElement.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static Point GetActualCenterPoint(FrameworkElement element)
        {
            // Example: actual region (100,50,40,20) with Left 100 and Top 50 gives (20,10), the
            // centre relative to the element's position.
            Rect actualRect = GetElementActualRegion(element);
            return new Point(
                actualRect.Left + actualRect.Width / 2.0 - DiagramLayer.GetLeft(element),
                actualRect.Top + actualRect.Height / 2.0 - DiagramLayer.GetTop(element));
        }
    }
}

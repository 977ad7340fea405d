using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers
{
	internal static class TransformHelper
	{
        /// <summary>
        /// Get the RenderTransform of an element as a TransformGroup, and create a new one if its value is null.
        /// </summary>
        /// <param name="childElement">An element which has RenderTransform property.</param>
        /// <returns>TransformGroup type of RenderTransform.</returns>
        public static TransformGroup GetElementRenderTransformGroupClone(FrameworkElement childElement)
        {
            // A null or identity transform gives an empty group, so callers can always add
            // children to the result.
            if (childElement.RenderTransform == null
                || childElement.RenderTransform.Equals(Transform.Identity))
            {
                return new TransformGroup();
            }
            // The clone keeps the element's own transform untouched when callers change the
            // returned group.
            if (childElement.RenderTransform is TransformGroup)
            {
                return childElement.RenderTransform.Clone() as TransformGroup;
            }
            else
            {
                // A single transform is cloned and wrapped so every caller gets a TransformGroup.
                var transformGroup = new TransformGroup
                {
                    Children = { childElement.RenderTransform.Clone() }
                };
                return transformGroup;
            }
        }

        /// <summary>
        /// Get the render transform according to the select element which will take it as the center point instead of its origin point.
        /// </summary>
        /// <param name="element">The selected element which we want to do transformation based on it.</param>
        /// <returns>TransformGroup instance.</returns>
        public static TransformGroup GetAbsoluteRenderTransform(FrameworkElement element)
        {
            // A null element gives an empty group rather than throwing.
            if (element == null)
            {
                return new TransformGroup();
            }

            // Get the original point of the select element.
            var absoluteOriginPoint = GetAbsoluteOriginPoint(element);
            // The result holds at most one rotation and one scale, rotation first, and any other
            // transform types are dropped.
            var result = new TransformGroup();
            TransformGroup renderTransformGroup = GetElementRenderTransformGroupClone(element);

            // Get all transforms from the selected element.
            var rotateTransform = GetTransform(renderTransformGroup, typeof(RotateTransform)) as RotateTransform;
            // GetTransform returns Transform.Identity when nothing matches, and the "as" cast
            // turns that into null, so this branch only runs for a real rotation.
            if (rotateTransform != null)
            {
                // Convert the center point to the absolute point.
                rotateTransform.CenterX = absoluteOriginPoint.X;
                rotateTransform.CenterY = absoluteOriginPoint.Y;
                result.Children.Add(rotateTransform);
            }

            var scaleTransform = GetTransform(renderTransformGroup, typeof(ScaleTransform)) as ScaleTransform;
            if (scaleTransform != null)
            {
                scaleTransform.CenterX = absoluteOriginPoint.X;
                scaleTransform.CenterY = absoluteOriginPoint.Y;
                result.Children.Add(scaleTransform);
            }

            return result;
        }

        /// <summary>
        /// Get the absolute point of an element which has RenderTransformOrigin and RenderTransform properties.
        /// </summary>
        /// <param name="element">An element which has RenderTransformOrigin and RenderTransform properties.</param>
        /// <returns>The absolute point of the element's origin.</returns>
        public static Point GetAbsoluteOriginPoint(FrameworkElement element)
        {
            // If the element is null, we could not get the origin point from it.
            if (element == null)
            {
                return new Point();
            }
            // Absolute origin = top-left position on the layer + origin offset inside the element.
            Point absoluteOriginPoint = new Point();
            Point element2TopLeftPoint = GetTopLeft(element);
            Point elementOriginPoint = GetOriginPoint(element);
            absoluteOriginPoint.X = element2TopLeftPoint.X + elementOriginPoint.X;
            absoluteOriginPoint.Y = element2TopLeftPoint.Y + elementOriginPoint.Y;

            // NaN, for example from an unset Width when ActualWidth is 0, is mapped to 0 so the
            // rotation centre stays finite.
            absoluteOriginPoint.X = double.IsNaN(absoluteOriginPoint.X) ? 0 : absoluteOriginPoint.X;
            absoluteOriginPoint.Y = double.IsNaN(absoluteOriginPoint.Y) ? 0 : absoluteOriginPoint.Y;
            return absoluteOriginPoint;
        }

        public static Point GetTopLeft(UIElement frameworkElement)
        {
            double left = 0;
            double top = 0;
            if (frameworkElement != null)
            {
                left = DiagramLayer.GetLeft(frameworkElement);
                top = DiagramLayer.GetTop(frameworkElement);
            }

            // If either coordinate is NaN (unset on the layer), both fall back to 0 rather than
            // mixing a real value with 0.
            return (!double.IsNaN(left) && !double.IsNaN(top)) ? new Point(left, top) : new Point(0, 0);
        }

        public static Point GetOriginPoint(FrameworkElement frameworkElement)
        {
            if (frameworkElement != null)
            {
                // Inside a diagram, the diagram's stored rotation centre and size take precedence
                // over the element's own RenderTransformOrigin.
                Diagram diagram = Diagram.GetParentDiagram(frameworkElement);
                if (diagram != null)
                {
                    Point originPoint = diagram.GetElementRotationCenter(frameworkElement);
                    double width = diagram.GetElementWidth(frameworkElement);
                    double height = diagram.GetElementHeight(frameworkElement);

                	// The rotation centre is relative (0..1), so it is scaled by size. For
                	// example, (0.5, 0.5) on 40×20 gives (20, 10).
                	return new Point(width * originPoint.X, height * originPoint.Y);
                }
                Point originPoint1 = frameworkElement.RenderTransformOrigin;
                double width1 = frameworkElement.ActualWidth;
                double height1 = frameworkElement.ActualHeight;
                // Before layout, ActualWidth/ActualHeight are 0, so the declared Width/Height are
                // used. These may be NaN, which GetAbsoluteOriginPoint later maps to 0.
                if (width1 == 0 || height1 == 0)
                {
                    width1 = frameworkElement.Width;
                    height1 = frameworkElement.Height;
                }
                return new Point(width1 * originPoint1.X, height1 * originPoint1.Y);
            }
            
            return new Point(0,0);
        }

        /// <summary>
        /// Get the LayoutTransform of an element as a TransformGroup, and create a new one if its value is null.
        /// </summary>
        /// <param name="childElement">An element which has LayoutTransform property.</param>
        /// <returns>TransformGroup type of LayoutTransform.</returns>
        public static TransformGroup GetElementLayoutTransformGroupClone(FrameworkElement childElement)
        {
            // Same rules as the render-transform variant: never null, and always a clone.
            if (childElement.LayoutTransform == null
                || childElement.LayoutTransform.Equals(Transform.Identity))
            {
                return new TransformGroup();
            }
            if (childElement.LayoutTransform is TransformGroup)
            {
                return childElement.LayoutTransform.Clone() as TransformGroup;
            }
            else
            {
                var transformGroup = new TransformGroup
                {
                    Children = { childElement.LayoutTransform.Clone() },
                };
                return transformGroup;
            }
        }

        /// <summary>
        /// Get the RenderTransform of an element as a TransformGroup, and create a new one if its value is null.
        /// </summary>
        /// <param name="element">An element.</param>
        /// <returns>TransformGroup type of RenderTransform.</returns>
        public static TransformGroup GetElementRenderTransform(FrameworkElement element)
        {
            // Unlike GetElementRenderTransformGroupClone, a single non-group transform yields an
            // empty group here, not a wrapped copy.
            TransformGroup retVal = new TransformGroup();

            // If its transform is null or not a TransformGroup, we should return with empty TransformGroup.
            if (element.RenderTransform == null)
            {
                return retVal;
            }

            TransformGroup renderTransform = element.RenderTransform as TransformGroup;
            if (renderTransform == null)
            {
                return retVal;
            }

            retVal = renderTransform.Clone();

            // If a rotation has no center and the element has a transform origin, the rotation center is taken from that origin.
            foreach (Transform transform in retVal.Children)
            {
	            var rotateTransform = transform as RotateTransform;
                // A centre of exactly (0, 0) is treated as "unset", so a rotation deliberately
                // centred at the top-left is also overwritten when the origin is non-zero.
                if (rotateTransform != null
                    && rotateTransform.CenterX == 0 && rotateTransform.CenterY == 0
                    && !(element.RenderTransformOrigin.X == 0 && element.RenderTransformOrigin.Y == 0))
                {
                    // ActualWidth/ActualHeight are 0 before layout, which would put the centre
                    // back at (0, 0).
                    rotateTransform.CenterX = element.RenderTransformOrigin.X * element.ActualWidth;
                    rotateTransform.CenterY = element.RenderTransformOrigin.Y * element.ActualHeight;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Initialize the transform of an element.
        /// </summary>
        /// <returns>TransformGroup type of RenderTransform.</returns>
        public static TransformGroup GetInitializedTransformGroup(double CenterX, double CenterY)
        {
            // Order matters: rotation is applied before scale, and code that looks up transforms
            // by type expects exactly one of each.
            TransformGroup transform = new TransformGroup();
            RotateTransform rotateTransform = new RotateTransform();
            rotateTransform.Angle = 0;
            rotateTransform.CenterX = CenterX;
            rotateTransform.CenterY = CenterY;
            transform.Children.Add(rotateTransform);

            ScaleTransform scaleTransform = new ScaleTransform();
            scaleTransform.ScaleX = 1.0;
            scaleTransform.ScaleY = 1.0;
            scaleTransform.CenterX = CenterX;
            scaleTransform.CenterY = CenterY;
            transform.Children.Add(scaleTransform);
            return transform;
        }

        /// <summary>
        /// Rotate a point around an origin point with a specific angle.
        /// </summary>
        /// <param name="targetPoint">The point will be rotated.</param>
        /// <param name="originPoint">The origin point.</param>
        /// <param name="angle">The rotation angle.</param>
        /// <returns>The target point after rotation.</returns>
        public static Point RotatePoint(Point targetPoint, Point originPoint, double angle)
        {
            // The angle is in degrees, clockwise in WPF's y-down coordinates.
            RotateTransform myRotateTransform = new RotateTransform(angle, originPoint.X, originPoint.Y);

            return myRotateTransform.Transform(targetPoint);
        }

        /// <summary>
        /// To get a rect according to four points defined by the default normal coordinate system, for example topLeft should be on the left of the topRight, etc.
        /// </summary>
        /// <param name="topLeft">The point on the top left position of the default normal coordinate system (NOT the one based on WPF).</param>
        /// <param name="topRight">The point on the top right position of the default normal coordinate system (NOT the one based on WPF).</param>
        /// <param name="bottomRight">The point on the bottom right position of the default normal coordinate system (NOT the one based on WPF).</param>
        /// <param name="bottomLeft">The point on the bottom left position of the default normal coordinate system (NOT the one based on WPF).</param>
        /// <returns>The rect shaped by the four points in order after coordinate transformation.</returns>
        public static Rect GetRectAccordingDefaultCoordinate(Point topLeft, Point topRight, Point bottomRight, Point bottomLeft, Point centerPoint, double angle)
        {
            // The corners are rotated about the centre, and the returned rect is built from the
            // rotated points by RegionHelper.GetRectFromPoints.
            PointCollection points = new PointCollection(4);
            points.Add(topLeft);
            points.Add(topRight);
            points.Add(bottomRight);
            points.Add(bottomLeft);

            // Rotate each point around the center point.
            points[0] = RotatePoint(points[0], centerPoint, angle);
            points[1] = RotatePoint(points[1], centerPoint, angle);
            points[2] = RotatePoint(points[2], centerPoint, angle);
            points[3] = RotatePoint(points[3], centerPoint, angle);
            return RegionHelper.GetRectFromPoints(points);
        }

        /// <summary>
        /// Get the transform from a TransformGroup according to the specific type.
        /// </summary>
        /// <param name="transformGroup">An input TransformGroup.</param>
        /// <param name="type">The type which is decided in the function use.</param>
        /// <returns>The Transform which the type is specific.</returns>
        public static Transform GetTransform(TransformGroup transformGroup, Type type)
        {
            // Returns Transform.Identity, never null, when nothing matches, so callers using "as"
            // get null and must check for it.
            if (transformGroup == null)
            {
                return Transform.Identity;
            }

            foreach (var transform in transformGroup.Children)
            {
                // This is an exact type match, so subclasses of the requested type are not found.
                // Only the first match is returned.
                if (transform.GetType() == type)
                {
                    return transform;
                }
            }

            return Transform.Identity;
        }
	}
}

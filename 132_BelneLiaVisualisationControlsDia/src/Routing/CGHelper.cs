/*
 * Finds the outline of a UI element in canvas space and snaps a mouse point onto that outline.
 * DetectGeometry builds one PathGeometry from the element, or from each child of a Panel, placing
 * each piece with its render transform and Canvas offset. The caller's scale and rotation are then
 * appended to the geometry's transform. SnapConnectPointOverlayToCanvas flattens the geometry and
 * passes it to CGProjectedIntersection, which projects the point onto it.
 * InitializeTransformFromSymbol reads the scale from a symbol's Viewbox and the rotation from its
 * render transform, for use in those calls.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Routing
{
    public static class CGHelper
    {
        #region Routines to transform things to CGSpace

        /// <summary>
        /// Shared scale-1 transform used as the default wherever a transform is missing; the checks
        /// against it compare references, not values.
        /// </summary>
        private static Transform IdentityTransform
            = new ScaleTransform { ScaleX = 1, ScaleY = 1 };

        /// <summary>
        /// Last successful projection, shared across all calls; it is returned when a new
        /// projection finds nothing.
        /// </summary>
        private static Point _validPoint;

        public static Point? SnapConnectPointOverlayToCanvas(UIElement element, Point mousePoint,
          ScaleTransform scaleTransform, RotateTransform rotateTransform, Rect boundary, ref PathGeometry snapGeometry)
        {
            Point? snapPoint = null;
            // We assume that Canvas is the parent container of this element that will generate RenderTransform for the element when moving.
            if (boundary.IsEmpty) return null;
            // The geometry travels by ref, so it is built only on the first call and reused on
            // later calls for the same element.
            if (snapGeometry == null)
                snapGeometry = DetectGeometry(element, scaleTransform, rotateTransform);
            if (snapGeometry == null)
                return null;

            // The flattened geometry is written back to the ref argument, so the projection step
            // only meets line and polyline segments.
            snapGeometry = snapGeometry.GetFlattenedPathGeometry();
            if (snapGeometry != null && snapGeometry != Geometry.Empty)
                snapPoint = SnapToGeometry(boundary, mousePoint, snapGeometry);

            return snapPoint;
        }

        private static Point SnapToGeometry(Rect detection, Point p, PathGeometry geometry)
        {
            if (geometry != null && geometry != Geometry.Empty)
            {
                // Try to find out the proper point.
                Point? ret = CGProjectedIntersection.GetProjectedPoint(detection, geometry, p);
                if (ret.HasValue)
                    _validPoint = ret.Value;

                // When the projection fails, the previous valid point is returned instead of the
                // raw mouse point.
                p = _validPoint;
            }

            return p;
        }

        public static PathGeometry DetectGeometry(UIElement can, ScaleTransform scaleTransform, RotateTransform rotateTransform)
        {
            if (can == null) return null;

            PathGeometry pathGeometry = DetectGeometry(can);

            if (pathGeometry == null || pathGeometry == Geometry.Empty) 
                return null;

            // Any transform already on the detected geometry is kept, and the scale and then the
            // rotation are multiplied after it.
            Transform transform = pathGeometry.Transform == null ? CGHelper.IdentityTransform : pathGeometry.Transform;
            if (scaleTransform != null && scaleTransform != CGHelper.IdentityTransform)
                transform = CGHelper.CombineTransforms(new Transform[] { transform, scaleTransform });
            if (rotateTransform != null && rotateTransform != CGHelper.IdentityTransform)
                transform = CGHelper.CombineTransforms(new Transform[] { transform, rotateTransform });

            pathGeometry.Transform = transform;

            return pathGeometry;
        }

        public static PathGeometry DetectGeometry(UIElement element)
        {
            if (element == null) return null;

            PathGeometry united = new PathGeometry();

            if (element as Panel != null)
            {
                foreach(UIElement ele in (element as Panel).Children)
                {
                    Geometry g = Geometry.Empty;
                    
                    // Nested panels are handled recursively; shapes give their rendered outline;
                    // any other element gives its region rectangle.
                    if (ele as Panel != null)
                        g = DetectGeometry(ele as Panel);
                    else if (ele as Shape != null)
                        g = (ele as Shape).RenderedGeometry;
                    else
                        g = new RectangleGeometry() { Rect = ClipRegionHelper.GetElementRegion(ele) };

                    if (g == null || g == Geometry.Empty) continue;
                    // A frozen geometry cannot take a new Transform, so a clone is used.
                    if (g.IsFrozen) g = g.Clone();

                    TranslateTransform xlate = ConvertPositionToTranslateTransform(ele);
                    // WPF matrices apply left to right, so the render transform is applied first
                    // and the canvas offset second.
                    Transform rend = TransformHelper.GetElementRenderTransform(ele as FrameworkElement);
                    // Order is reversed!
                    g.Transform = CombineTransforms(new Transform[] { rend, xlate });

                    // Deal with special lineGeometry
                    if( g as LineGeometry != null) 
                        united.AddGeometry(g);
                    else
                        united = Geometry.Combine(united, g, GeometryCombineMode.Union, null) as PathGeometry;
                }
            }
            else
            {
                // An element that is not a panel is reduced to its region rectangle, placed the
                // same way as a panel's children.
                Geometry g = new RectangleGeometry() { Rect = ClipRegionHelper.GetElementRegion(element) };

                TranslateTransform xlate = ConvertPositionToTranslateTransform(element);
                Transform rend = TransformHelper.GetElementRenderTransform(element as FrameworkElement);
                // Order is reversed!
                g.Transform = CombineTransforms(new Transform[] { rend, xlate });

                united = Geometry.Combine(united, g, GeometryCombineMode.Union, null) 
                       as PathGeometry;
            }
            
            return united;
        }

        private static TranslateTransform ConvertPositionToTranslateTransform(UIElement ele)
        {
            if (ele == null) return null;

            // An unset Canvas.Left or Canvas.Top is NaN and is read as 0; for example Left unset
            // and Top 20 gives a translation of (0, 20).
            var v0 = new Vector(Canvas.GetLeft(ele), Canvas.GetTop(ele));
            var v = new Vector();

            if (double.IsNaN(v0.X)) { }
            else { v.X += v0.X; }

            if (double.IsNaN(v0.Y)) { }
            else { v.Y += v0.Y; }

            if (!double.IsNaN(v.X) && !double.IsNaN(v.Y))
                return new TranslateTransform { X = v.X, Y = v.Y };
            return null;
        }

        private static Transform CombineTransforms(params Transform[] transforms)
        {
            if (transforms == null || transforms.Length == 0)
                return CGHelper.IdentityTransform;

            Matrix m = Matrix.Identity;

            foreach (var t in transforms)
            {
                // A null entry counts as identity, so it leaves the product unchanged.
                var t0 = t == null ? CGHelper.IdentityTransform : t;
                m = Multiply(m, GetTransformMatrix(t0));
            }

            return new MatrixTransform { Matrix = m };
        }

        public static Matrix Multiply(Matrix m1, Matrix m2)
        {
            return Matrix.Multiply(m1, m2);
        }

        public static Matrix GetTransformMatrix(Transform transform)
        {
            return transform.Value;
        }

        #endregion

        #region For Init

        internal static void InitializeTransformFromSymbol(Symbol symbol,
            ref ScaleTransform scaleTransform, ref RotateTransform rotateTransform)
        {
            if (symbol == null)
                return;

            Size desired, actual;
            Viewbox vb = symbol.Content as Viewbox;
            if (vb != null)
            {
                // A scale is derived only for Stretch.Fill; otherwise desired stays Size.Empty and
                // the caller's scale is left alone.
                desired = vb.Stretch == Stretch.Fill
                        ? desired = vb.RenderSize
                        : Size.Empty;

                actual = vb.Child.RenderSize;

                if (!desired.IsEmpty && !actual.IsEmpty)
                {
                    if (!double.IsNaN(desired.Width) && !double.IsNaN(actual.Width))
                        scaleTransform.ScaleX = desired.Width / actual.Width;

                    if (!double.IsNaN(desired.Height) && !double.IsNaN(actual.Height))
                        scaleTransform.ScaleY = desired.Height / actual.Height;
                }
            }

            // For rotation.
            TransformGroup tg = TransformHelper.GetElementRenderTransform(symbol);
            // The first RotateTransform in the symbol's render transform group replaces the
            // caller's rotation; without one, the caller's value stays.
            foreach (Transform t in tg.Children)
			{
                if (t as RotateTransform != null)
                {
                    rotateTransform = t as RotateTransform;
                    break;
                }
			}
        }

        #endregion
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Helpers
{
    /// <summary>The regions elements take up in their diagram layer.</summary>
    internal static class ClipRegionHelper
    {
        /// <summary>The element's box at its layer position; an unset size falls back to the desired size.</summary>
        public static Rect GetElementRegion(UIElement element)
        {
            if (element == null) return Rect.Empty;
            double left = double.IsNaN(Canvas.GetLeft(element)) ? 0 : Canvas.GetLeft(element);
            double top = double.IsNaN(Canvas.GetTop(element)) ? 0 : Canvas.GetTop(element);
            double width = 0, height = 0;
            if (element is FrameworkElement fe)
            {
                width = double.IsNaN(fe.Width) ? fe.ActualWidth : fe.Width;
                height = double.IsNaN(fe.Height) ? fe.ActualHeight : fe.Height;
            }
            if ((width == 0 || height == 0) && !element.DesiredSize.IsEmpty && element.DesiredSize != new Size(0, 0))
            {
                width = element.DesiredSize.Width;
                height = element.DesiredSize.Height;
            }
            return new Rect(left, top, width, height);
        }

        /// <summary>The bounding box of the element's region after its render transform.</summary>
        public static Rect GetElementActualRegion(UIElement element)
        {
            Rect region = GetElementRegion(element);
            if (region.IsEmpty || element.RenderTransform == null) return region;
            var origin = new Point(region.Width * element.RenderTransformOrigin.X, region.Height * element.RenderTransformOrigin.Y);
            Matrix m = Matrix.Identity;
            m.Translate(-origin.X, -origin.Y);
            m.Append(element.RenderTransform.Value);
            m.Translate(origin.X + region.X, origin.Y + region.Y);
            var points = new PointCollection { m.Transform(new Point(0, 0)), m.Transform(new Point(region.Width, 0)),
                m.Transform(new Point(region.Width, region.Height)), m.Transform(new Point(0, region.Height)) };
            return RegionHelper.GetRectFromPoints(points);
        }
    }

    internal static class RegionHelper
    {
        public static Rect GetRectFromPoints(PointCollection pointCollection)
        {
            if (pointCollection == null || pointCollection.Count == 0) return Rect.Empty;
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Point point in pointCollection)
            {
                minX = Math.Min(minX, point.X); maxX = Math.Max(maxX, point.X);
                minY = Math.Min(minY, point.Y); maxY = Math.Max(maxY, point.Y);
            }
            return new Rect(minX, minY, maxX - minX, maxY - minY);
        }
    }

    internal static class TransformHelper
    {
        public static Point GetTopLeft(UIElement element) => Diagram.GetElementPosition(element);

        /// <summary>
        /// A copy of the element's transform group; a rotation without a centre turns about the
        /// element's transform origin. A transform that is no group gives an empty group.
        /// </summary>
        public static TransformGroup GetElementRenderTransform(FrameworkElement element)
        {
            var group = element?.RenderTransform as TransformGroup;
            if (group == null) return new TransformGroup();
            group = group.Clone();
            foreach (Transform transform in group.Children)
            {
                if (transform is RotateTransform rotate && rotate.CenterX == 0 && rotate.CenterY == 0)
                {
                    rotate.CenterX = element.RenderTransformOrigin.X * element.ActualWidth;
                    rotate.CenterY = element.RenderTransformOrigin.Y * element.ActualHeight;
                }
            }
            return group;
        }
    }

    internal static class ImagingHelper
    {
        /// <summary>A rectangle painted with the element's look, same size and transform, for drag previews.</summary>
        public static UIElement CreatePreviewElement(UIElement element, bool addBorder)
        {
            Rect region = ClipRegionHelper.GetElementRegion(element);
            return new Rectangle
            {
                Width = region.Width,
                Height = region.Height,
                Fill = new VisualBrush(element),
                Stroke = addBorder ? Brushes.Gray : null,
                Opacity = 0.5,
                RenderTransformOrigin = element.RenderTransformOrigin,
                RenderTransform = element.RenderTransform?.Clone(),
                IsHitTestVisible = false
            };
        }
    }

    internal static class ThumbHelper
    {
        internal static readonly ControlTemplate _transparentThumbTemplate = CreateTemplate(new RectangleGeometry(new Rect(0, 0, 8, 8)), Brushes.Transparent, null);

        private static ControlTemplate CreateTemplate(Geometry geometry, Brush fill, Brush stroke)
        {
            var path = new FrameworkElementFactory(typeof(Path));
            path.SetValue(Path.DataProperty, geometry);
            path.SetValue(Shape.FillProperty, fill);
            path.SetValue(Shape.StrokeProperty, stroke);
            return new ControlTemplate(typeof(Thumb)) { VisualTree = path };
        }

        private static Thumb CreateThumb(Geometry geometry, double size, Brush fill) =>
            new Thumb { Width = size, Height = size, Template = CreateTemplate(geometry, fill, Brushes.Black) };

        public static Thumb CreateRegularEllipseThumb() => CreateThumb(new EllipseGeometry(new Rect(0, 0, 8, 8)), 8, Brushes.White);
        public static Thumb CreateRegularRectangleThumb() => CreateThumb(new RectangleGeometry(new Rect(0, 0, 8, 8)), 8, Brushes.White);
        public static Thumb CreateRegularRotateThumb() => CreateThumb(new EllipseGeometry(new Rect(0, 0, 10, 10)), 10, Brushes.LightGreen);
        public static Thumb CreateRegularDiamondThumb() => CreateThumb(Geometry.Parse("M 5,0 L 10,5 L 5,10 L 0,5 Z"), 10, Brushes.Yellow);
        public static Thumb CreateRegularPinNodeThumb() => CreateThumb(new RectangleGeometry(new Rect(0, 0, 8, 8)), 8, Brushes.LightBlue);

        public static Thumb CreateHalfDiamondThumb(double angle)
        {
            var geometry = Geometry.Parse("M 5,0 L 10,5 L 5,10 Z");
            geometry.Transform = new RotateTransform(angle, 5, 5);
            return CreateThumb(geometry, 10, Brushes.Yellow);
        }
    }
}

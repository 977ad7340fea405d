/*
 * Draws a shape that fills its whole render area except for an elliptical hole set in from each
 * edge by Padding. The geometry is two closed figures: the band above the ellipse's horizontal
 * diameter and the band below it, each cut along a half-ellipse arc. Only the arcs are stroked, so
 * Stroke outlines the hole and Fill covers the area around it.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class HollowRectangle : Shape
    {
        /// <summary>
        /// Defaults to zero on every side, which gives a hole that touches all four edges;
        /// AffectsRender rebuilds the geometry whenever Padding changes.
        /// </summary>
        public static readonly DependencyProperty PaddingProperty =
            DependencyProperty.Register("Padding", typeof(Thickness), typeof(HollowRectangle),
                             new FrameworkPropertyMetadata(default(Thickness), FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Describes the Padding
        /// </summary>
        public Thickness Padding
        {
            get
            {
                return (Thickness)this.GetValue(PaddingProperty);
            }
            set
            {
                this.SetValue(PaddingProperty, value);
            }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = RenderSize.Width;
                double height = RenderSize.Height;
                // When the paddings leave no positive room in either direction, no ellipse can be
                // cut, so a plain rectangle of DesiredSize is returned instead.
                if (width <= (Padding.Left + Padding.Right) || height <= (Padding.Top + Padding.Bottom))
                {
                    return new RectangleGeometry(new Rect(this.DesiredSize));
                }

                Point originPoint = new Point(0, 0);
                Point topRightPoint = new Point(width, 0);
                Point bottomLeftPoint = new Point(0, height);
                Point bottomRightPoint = new Point(width, height);

                // Example: a 100 by 60 render size with padding 10 on every side gives radii 40
                // and 20, so the hole spans x 10 to 90 and y 10 to 50 and is centred at y 30.
                double horizontalRadius = (width - Padding.Left - Padding.Right) / 2;
                double verticalRadius = (height - Padding.Top - Padding.Bottom) / 2;

                Point hollowLeft = new Point(0, Padding.Top + verticalRadius);
                Point hollowRight = new Point(width, Padding.Top + verticalRadius);
                // hollowTop and hollowBottom are the left and right ends of the ellipse's
                // horizontal diameter, at x = Padding.Left and x = width - Padding.Right.
                Point hollowTop = new Point(Padding.Left, Padding.Top + verticalRadius);
                Point hollowBottom = new Point(width - Padding.Right, Padding.Top + verticalRadius);

                // Unstroked lines run down the left edge and across to the ellipse. A clockwise
                // arc then passes over the top of the ellipse, and the figure closes through the
                // top-right corner and the origin, covering the upper band.
                PathFigure path1 = new PathFigure(originPoint,
                    new PathSegment[]
                    {
                        new LineSegment(hollowLeft, false),
                        new LineSegment(hollowTop, false),
                        new ArcSegment(hollowBottom, new Size(horizontalRadius, verticalRadius), 180, false, SweepDirection.Clockwise, true),
                        new LineSegment(hollowRight, false),
                        new LineSegment(topRightPoint, false),
                        new LineSegment(originPoint, false)
                    }, true);

                // Mirror of path1, starting from the bottom-right corner: the clockwise arc from
                // the right end to the left end passes under the ellipse and covers the lower
                // band.
                PathFigure path2 = new PathFigure(bottomRightPoint,
                    new PathSegment[]
                    {
                        new LineSegment(hollowRight, false),
                        new LineSegment(hollowBottom, false),
                        new ArcSegment(hollowTop, new Size(horizontalRadius, verticalRadius), 180, false, SweepDirection.Clockwise, true),
                        new LineSegment(hollowLeft, false),
                        new LineSegment(bottomLeftPoint, false),
                        new LineSegment(bottomRightPoint, false)
                    }, true);

                return new PathGeometry(new PathFigure[] { path1, path2 });
            }
        }

        /// <summary>
        /// Takes all the finite space offered; a NaN or infinite dimension is reported as 0, so the
        /// shape never asks for an unbounded size.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            return new System.Windows.Size(double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                           double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }
    }
}

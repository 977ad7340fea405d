/*
 * Draws two open lines across the render area. One runs from the top center down to 60% of the
 * height; when SlopDirection is Left or Right, its lower end shifts to one third or two thirds of
 * the width. The other runs along the bottom edge, and a zero-size area yields empty geometry.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class DowncomerClearance : Shape
    {
        public static readonly DependencyProperty SlopDirectionProperty =
            DependencyProperty.Register("SlopDirection", typeof(HorizontalAlignment), typeof(DowncomerClearance),
                new FrameworkPropertyMetadata(HorizontalAlignment.Center, FrameworkPropertyMetadataOptions.AffectsRender));
        public HorizontalAlignment SlopDirection
        {
            get { return (HorizontalAlignment)GetValue(SlopDirectionProperty); }
            set { SetValue(SlopDirectionProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                var width = this.RenderSize.Width;
                var height = this.RenderSize.Height;
                if (width == 0 || height == 0)
                {
                    return new PathGeometry();
                }
                var p1 = new Point(width / 2, 0);
                var p2 = new Point(width / 2, height * 0.6);
                // Center and Stretch both leave the line vertical. For example, width 90 and
                // height 50 with Left runs the line from (45,0) to (30,30).
                if (this.SlopDirection == HorizontalAlignment.Left)
                {
                    p2 = new Point(width / 3, height * 0.6);
                }
                else if (this.SlopDirection == HorizontalAlignment.Right)
                {
                    p2 = new Point(width * 2 / 3, height * 0.6);
                }
                var p3 = new Point(0, height);
                var p4 = new Point(width, height);

                var leftBorder = new PathFigure(p1, new PathSegment[] { new LineSegment(p2, true) }, false);
                var rightBorder = new PathFigure(p3, new PathSegment[] { new LineSegment(p4, true) }, false);
                return new PathGeometry(new PathFigure[] { leftBorder, rightBorder });
            }
        }

        /// <summary>
        /// Sizes to the finite space offered, and to 0 where a dimension is unbounded or NaN.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(
                double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }
    }
}

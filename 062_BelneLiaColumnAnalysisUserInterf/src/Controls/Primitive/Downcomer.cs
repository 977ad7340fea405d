/*
 * Draws a downcomer outline as two closed halves split at the vertical center line. Each half runs
 * from its top corner straight down to Waist, then slants to a bottom corner whose x depends on
 * BottomWidthRate and the fold flags. It returns along the bottom and up the center line with
 * unstroked segments, so Fill covers the whole half while only the outer wall can be stroked.
 * Waist and BottomWidthRate are clamped before use, and every property triggers a re-render.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class Downcomer : Shape
    {
        /// <summary>
        /// Height at which the side walls stop being vertical; clamped to 0..height when drawn.
        /// </summary>
        public static readonly DependencyProperty WaistProperty =
            DependencyProperty.Register("Waist", typeof(double), typeof(Downcomer),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Fraction of the width kept at the bottom when a side is folded; clamped to 0..1. At 1,
        /// folding has no effect.
        /// </summary>
        public static readonly DependencyProperty BottomWidthRateProperty =
            DependencyProperty.Register("BottomWidthRate", typeof(double), typeof(Downcomer),
                new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsLeftFoldedProperty =
            DependencyProperty.Register("IsLeftFolded", typeof(bool), typeof(Downcomer),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsRightFoldedProperty =
            DependencyProperty.Register("IsRightFolded", typeof(bool), typeof(Downcomer),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Controls whether the outer wall of that half is stroked; the bottom and center-line
        /// segments never are.
        /// </summary>
        public static readonly DependencyProperty IsLeftStrokedProperty =
            DependencyProperty.Register("IsLeftStroked", typeof(bool), typeof(Downcomer),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsRightStrokedProperty =
            DependencyProperty.Register("IsRightStroked", typeof(bool), typeof(Downcomer),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public double Waist
        {
            get { return (double)GetValue(WaistProperty); }
            set { SetValue(WaistProperty, value); }
        }

        public double BottomWidthRate
        {
            get { return (double)GetValue(BottomWidthRateProperty); }
            set { SetValue(BottomWidthRateProperty, value); }
        }

        public bool IsLeftFolded
        {
            get { return (bool)GetValue(IsLeftFoldedProperty); }
            set { SetValue(IsLeftFoldedProperty, value); }
        }

        public bool IsRightFolded
        {
            get { return (bool)GetValue(IsRightFoldedProperty); }
            set { SetValue(IsRightFoldedProperty, value); }
        }

        public bool IsLeftStroked
        {
            get { return (bool)GetValue(IsLeftStrokedProperty); }
            set { SetValue(IsLeftStrokedProperty, value); }
        }

        public bool IsRightStroked
        {
            get { return (bool)GetValue(IsRightStrokedProperty); }
            set { SetValue(IsRightStrokedProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                var width = this.RenderSize.Width;
                var height = this.RenderSize.Height;

                var waist = this.Waist < 0 ? 0 : (this.Waist > height ? height : this.Waist);

                var bottomRate = this.BottomWidthRate < 0 ? 0 :
                    (this.BottomWidthRate > 1 ? 1 : this.BottomWidthRate);
                // Folding only counts when the bottom is narrower than the top. With a rate of 1
                // the walls stay straight whatever the fold flags say.
                var actuallyLeftFolded = this.IsLeftFolded && bottomRate < 1;
                var actuallyRightFolded = this.IsRightFolded && bottomRate < 1;

                // xbs and xbb are the x of the left and right bottom corners. With width 100 and
                // rate 0.6: both folded gives 20 and 80 (centered), left only gives 40 and 100,
                // right only gives 0 and 60, and neither gives 0 and 100.
                var xbs = 0.0;
                var xbb = 0.0;
                if (actuallyLeftFolded && actuallyRightFolded)
                {
                    xbs = width / 2.0 - width * bottomRate / 2.0;
                    xbb = width / 2.0 + width * bottomRate / 2.0;
                }
                else if (actuallyLeftFolded)
                {
                    xbs = width * (1 - bottomRate);
                    xbb = width;
                }
                else if (actuallyRightFolded)
                {
                    xbs = 0;
                    xbb = width * bottomRate;
                }
                else
                {
                    xbs = 0;
                    xbb = width;
                }

                // p1 and p2 are the top and bottom of the center line. p3–p5 are the left wall
                // from top corner through waist to bottom corner, and p6–p8 are the right wall.
                var p1 = new Point(width / 2, 0);
                var p2 = new Point(width / 2, height);
                var p3 = new Point(0, 0);
                var p4 = new Point(0, waist);
                var p5 = new Point(xbs, height);
                var p6 = new Point(width, 0);
                var p7 = new Point(width, waist);
                var p8 = new Point(xbb, height);

                // The unstroked segments along the bottom to the center and up the center line
                // close the region for Fill without drawing the divider.
                var leftPath = new PathFigure(p3, new PathSegment[]
                {
                    new LineSegment(p4, IsLeftStroked),
                    new LineSegment(p5, IsLeftStroked),
                    new LineSegment(p2,false),
                    new LineSegment(p1,false),
                    new LineSegment(p3,false)
                }, true);
                var rightPath = new PathFigure(p6, new PathSegment[]
                {
                    new LineSegment(p7, IsRightStroked),
                    new LineSegment(p8, IsRightStroked),
                    new LineSegment(p2,false),
                    new LineSegment(p1,false),
                    new LineSegment(p6,false)
                }, true);
                return new PathGeometry(new PathFigure[] { leftPath, rightPath });
            }
        }

        /// <summary>
        /// Takes the full finite space offered and 0 in any unbounded or NaN dimension.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(
                double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }
    }
}

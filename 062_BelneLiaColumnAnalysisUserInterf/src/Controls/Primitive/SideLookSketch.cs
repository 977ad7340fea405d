/*
 * Draws a side-view sketch as a WPF shape: the left and right edges of its render area, plus two
 * horizontal lines across the full width, one measured down from the top and one measured up from
 * the bottom. The two offset properties feed DefiningGeometry, which rebuilds the geometry from
 * the current RenderSize each time it is read. MeasureOverride makes the shape claim all the space
 * its layout constraint offers.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class SideLookSketch : Shape
    {
        /// <summary>
        /// AffectsRender makes a changed offset trigger a new render, so the lines move without any
        /// extra call; the default of 0 puts the top line on the top edge.
        /// </summary>
        public static readonly DependencyProperty TopLineOffsetProperty = DependencyProperty.Register("TopLineOffset", typeof(double), typeof(SideLookSketch), new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Counted up from the bottom edge: with a height of 100 and an offset of 20, the bottom
        /// line sits at y = 80.
        /// </summary>
        public static readonly DependencyProperty BottomLineOffsetProperty = DependencyProperty.Register("BottomLineOffset", typeof(double), typeof(SideLookSketch), new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.AffectsRender));


        // Topline and bottomline offset
        public double TopLineOffset { get => (double)GetValue(TopLineOffsetProperty); set => SetValue(TopLineOffsetProperty, value); }

        public double BottomLineOffset { get => (double)GetValue(BottomLineOffsetProperty); set => SetValue(BottomLineOffsetProperty, value); }

        protected override Geometry DefiningGeometry
        {
            get
            {
                // The sizes come from RenderSize, so the geometry follows the arranged size rather
                // than the measured one.
                double w = RenderSize.Width;
                double h = RenderSize.Height;

                // Start of geometries
                Point startPoint = new Point(0, 0); // Start point of left/right edge, top edge
                Point topLineStartPoint = new Point(0, TopLineOffset); // Topline start point
                Point bottomLineStartPoint = new Point(0, h - BottomLineOffset); // Bottomline start point

                // End of geometries
                Point leftEdgeEnd = new Point(0, h); // End point of left edge
                Point rightEdgeStart = new Point(w, 0); // Start point of right edge
                Point topLineEnd = new Point(w, TopLineOffset); // End point of Topline
                Point bottomLineEnd = new Point(w, h - BottomLineOffset); // End point of Bottomline
                Point rightEdgeEnd = new Point(w, h); // End point of right side

                return new PathGeometry(new[]
                {
                    // Main figure
                    new PathFigure
                    {
                        // Stroked and unstroked segments alternate, so the left and right edges
                        // are drawn and the bottom and top edges are not, yet the closed figure
                        // still spans the whole rectangle for any Fill.
                        StartPoint = startPoint,
                        Segments =
                        {
                            new LineSegment(leftEdgeEnd, true),
                            new LineSegment(rightEdgeEnd, false),
                            new LineSegment(rightEdgeStart, true),
                            new LineSegment(startPoint, false)
                        },
                        IsClosed = true
                    },
                    // Topline
                    new PathFigure
                    {
                        StartPoint = topLineStartPoint,
                        Segments =
                        {
                            new LineSegment(topLineEnd, true)
                        }
                    },
                    // Bottomline
                    new PathFigure
                    {
                        StartPoint = bottomLineStartPoint,
                        Segments =
                        {
                            new LineSegment(bottomLineEnd, true)
                        }
                    },
                });
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // An unbounded or NaN dimension, such as the stacking direction inside a StackPanel,
            // collapses to 0, while a bounded one is taken in full: a 200 by infinity constraint
            // gives a desired size of 200 by 0.
            var width = double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width;
            var height = double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height;

            return new Size(width, height);
        }
    }
}

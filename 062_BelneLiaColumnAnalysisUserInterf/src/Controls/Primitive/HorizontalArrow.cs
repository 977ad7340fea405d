/*
 * Draws a horizontal block arrow as one closed seven-point polygon. A rectangular shaft of
 * thickness Depth is centred vertically and joined to a triangular head that is ArrowLength long
 * and ArrowHeight tall. The tip sits at mid-height on the right or left edge. All four dependency
 * properties carry AffectsRender, so changing any of them rebuilds DefiningGeometry from them and
 * from RenderSize; MeasureOverride simply accepts the finite space offered.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class HorizontalArrow : Shape
    {
        /// <summary>
        /// Shaft thickness; the default of 0, or any non-positive value, is read by
        /// DefiningGeometry as half the render height.
        /// </summary>
        public static readonly DependencyProperty DepthProperty =
            DependencyProperty.Register("Depth", typeof(double), typeof(HorizontalArrow),
                new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Horizontal length of the head, measured back from the tip; default 10.
        /// </summary>
        public static readonly DependencyProperty ArrowLengthProperty =
            DependencyProperty.Register("ArrowLength", typeof(double), typeof(HorizontalArrow),
                new FrameworkPropertyMetadata((double)10, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Only Right is tested explicitly, so any other value draws the left-pointing shape.
        /// </summary>
        public static readonly DependencyProperty ArrowDirectionProperty =
            DependencyProperty.Register("ArrowDirection", typeof(ArrowDirection), typeof(HorizontalArrow),
                new FrameworkPropertyMetadata(ArrowDirection.Right, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Vertical span of the head's base; default 10.
        /// </summary>
        public static readonly DependencyProperty ArrowHeightProperty =
            DependencyProperty.Register("ArrowHeight", typeof(double), typeof(HorizontalArrow),
                new FrameworkPropertyMetadata((double)10, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Describes the Middle Section Height
        /// </summary>
        public double Depth
        {
            get
            {
                return (double)this.GetValue(DepthProperty);
            }

            set
            {
                this.SetValue(DepthProperty, value);
            }
        }

        /// <summary>
        /// Describes the Arrow Length
        /// </summary>
        public double ArrowLength
        {
            get
            {
                return (double)this.GetValue(ArrowLengthProperty);
            }

            set
            {
                this.SetValue(ArrowLengthProperty, value);
            }
        }

        /// <summary>
        /// Describes the Arrow Height
        /// </summary>
        public double ArrowHeight
        {
            get
            {
                return (double)this.GetValue(ArrowHeightProperty);
            }

            set
            {
                this.SetValue(ArrowHeightProperty, value);
            }
        }

        /// <summary>
        /// Describes the Arrow Direction
        /// </summary>
        /// <value>
        /// it should be ArrowDirection.Left or ArrowDirection.Right
        /// </value>
        public ArrowDirection ArrowDirection
        {
            get
            {
                return (ArrowDirection)this.GetValue(ArrowDirectionProperty);
            }

            set
            {
                this.SetValue(ArrowDirectionProperty, value);
            }
        }

        /// <summary>
        /// Overload to draw the shape
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = this.RenderSize.Width;
                double height = this.RenderSize.Height;
                // A non-positive ArrowHeight falls back to the full render height, so the head's
                // base corners touch the top and bottom edges.
                double arrowHeight = this.ArrowHeight > 0 ? this.ArrowHeight : this.RenderSize.Height;
                // A zero-sized control yields an empty geometry, so nothing is drawn.
                if (width == 0 || height == 0)
                {
                    // do not draw the arrow when the width or height of the control is 0
                    return new PathGeometry();
                }

                if (this.ArrowDirection == ArrowDirection.Right)
                {
                    // The shaft spans height/2 - depth/2 to height/2 + depth/2. Example: width
                    // 100, height 40, Depth 10, ArrowHeight 30, ArrowLength 10 give a shaft over y
                    // 15 to 25 and x 0 to 90, head corners at (90,5) and (90,35), and tip E at
                    // (100,20).
                    double definedDepth = this.Depth > 0 ? this.Depth : height / 2;
                    Point A = new Point(0, (height / 2) - (definedDepth / 2));
                    Point B = new Point(0, (height / 2) + (definedDepth / 2));
                    Point C = new Point(width - this.ArrowLength, (height - arrowHeight) / 2);
                    Point D = new Point(width - this.ArrowLength, (height + arrowHeight) / 2);
                    Point E = new Point(width, height / 2);
                    Point F = new Point(width - this.ArrowLength, (height / 2) - (definedDepth / 2));
                    Point G = new Point(width - this.ArrowLength, (height / 2) + (definedDepth / 2));
                    // The outline goes A, F, C, E, D, G, B and closes back to A: along the top of
                    // the shaft, out to the upper head corner, to the tip, back to the lower head
                    // corner, and along the underside of the shaft.
                    return new PathGeometry(new PathFigure[] { new PathFigure(A, new PathSegment[] { new LineSegment(F, true), new LineSegment(C, true), new LineSegment(E, true), new LineSegment(D, true), new LineSegment(G, true), new LineSegment(B, true) }, true) });
                }
                else
                {
                    // Mirror image of the right-pointing case: tip A is at (0, height/2), the head
                    // base is at x = ArrowLength, and the shaft runs from there to the right edge.
                    // With the example numbers above, the shaft spans x 10 to 100.
                    double definedDepth = this.Depth > 0 ? this.Depth : height / 2;
                    Point A = new Point(0, height / 2);
                    Point B = new Point(this.ArrowLength, (height - arrowHeight) / 2);
                    Point C = new Point(this.ArrowLength, (height / 2) - (definedDepth / 2));
                    Point D = new Point(width, (height / 2) - (definedDepth / 2));
                    Point E = new Point(width, (height / 2) + (definedDepth / 2));
                    Point F = new Point(this.ArrowLength, (height / 2) + (definedDepth / 2));
                    Point G = new Point(this.ArrowLength, (height + arrowHeight) / 2);
                    // The outline goes A, B, C, D, E, F, G and closes back to the tip: the upper
                    // head corner, the top of the shaft, the right end of the shaft, the bottom of
                    // the shaft, and the lower head corner.
                    return new PathGeometry(new PathFigure[] { new PathFigure(A, new PathSegment[] { new LineSegment(B, true), new LineSegment(C, true), new LineSegment(D, true), new LineSegment(E, true), new LineSegment(F, true), new LineSegment(G, true) }, true) });
                }
            }
        }

        /// <summary>
        /// Reports the offered size but replaces a NaN or infinite dimension with 0, so the arrow
        /// stretches to any finite space and never asks for an unbounded size.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            return new System.Windows.Size(double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                           double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }
    }
}

/*
 * Draws a rectangle whose lower-left part is replaced by an elliptical arc sized by CornerRadius.
 * The single closed figure runs along the top and right edges, arcs from the bottom-right corner
 * to the middle of the left edge, and closes with a straight line back to the top-left corner.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class RoundCornerRectangle : Shape
    {
        /// <summary>
        /// Supplies both radii of the arc; default 0. AffectsRender rebuilds the geometry on
        /// change.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(double), typeof(RoundCornerRectangle),
                new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Describes the Corner Radius
        /// </summary>
        public double CornerRadius
        {
            get
            {
                return (double)this.GetValue(CornerRadiusProperty);
            }

            set
            {
                this.SetValue(CornerRadiusProperty, value);
            }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = this.RenderSize.Width;
                double height = this.RenderSize.Height;

                Point topLeftPoint = new Point(0, 0);
                Point middleLeftPoint = new Point(0, height / 2);
                Point topRightPoint = new Point(width, 0);
                Point bottomRightPoint = new Point(width, height);

                // Example: a 100 by 40 render size gives lines to (100,0) and (100,40), then an
                // arc to (0,20), then the implicit closing line up to (0,0). WPF enlarges arc
                // radii that are too small to span the endpoints, so the arc still reaches (0,20).
                PathFigure path = new PathFigure(topLeftPoint, new PathSegment[] { new LineSegment(topRightPoint, true), new LineSegment(bottomRightPoint, true), new ArcSegment(middleLeftPoint, new Size(this.CornerRadius, this.CornerRadius), 10, false, SweepDirection.Clockwise, true) }, true);
                return new PathGeometry(new PathFigure[] { path });
            }
        }

        /// <summary>
        /// Accepts whatever finite size is offered; a NaN or infinite dimension becomes 0, so the
        /// shape never requests unbounded space.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            return new System.Windows.Size(double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width)? 0: constraint.Width,
                           double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }

        /// <summary>
        /// Initializes a new instance of the RoundCornerRectangle class 
        /// </summary>
        public RoundCornerRectangle()
        {
        }
    }
}

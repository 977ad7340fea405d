/*
 * Draws a dimension-style reference line that fills the shape's render area. The main line sits
 * ArrowLineOffset in from the edge named by Orientation and can carry closed triangular arrowheads
 * at its two ends. Optional marginal lines run along the two edges that the main line's ends
 * touch. Left and Right give a vertical main line spanning the height, and Top and Bottom give a
 * horizontal one spanning the width. DefiningGeometry picks the builder for the chosen side, which
 * computes the endpoints and passes them to GenerateGeometry; that method reads the visibility
 * flags and calls GenerateArrowFigure for each visible arrowhead.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    public class ArrowReferenceLine : Shape
    {
        /// <summary>
        /// Names the edge the main line sits next to, not the direction the arrows point; defaults
        /// to Right. Bottom is handled by the final else branch of DefiningGeometry.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Dock), typeof(ArrowReferenceLine),
                new FrameworkPropertyMetadata(Dock.Right, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Changes to the visibility flags below trigger a re-render, like Orientation.
        /// </summary>
        public static readonly DependencyProperty IsFirstMarginalLineVisibleProperty =
            DependencyProperty.Register("IsFirstMarginalLineVisible", typeof(bool), typeof(ArrowReferenceLine),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsSecondMarginalLineVisibleProperty =
            DependencyProperty.Register("IsSecondMarginalLineVisible", typeof(bool), typeof(ArrowReferenceLine),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// The first arrowhead sits at the line's start point and is shown by default: the top end
        /// for Left/Right, the left end for Top/Bottom. The second, at the other end, is hidden by
        /// default.
        /// </summary>
        public static readonly DependencyProperty IsFirstArrowVisibleProperty =
            DependencyProperty.Register("IsFirstArrowVisible", typeof(bool), typeof(ArrowReferenceLine),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsSecondArrowVisibleProperty =
            DependencyProperty.Register("IsSecondArrowVisible", typeof(bool), typeof(ArrowReferenceLine),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// ArrowWidth is the triangle's base across the line, and ArrowHeight is its length from
        /// tip to base along the line. ArrowLineOffset is the distance of the main line from the
        /// Orientation edge.
        /// </summary>
        private const double ArrowWidth = 4.0;
        private const double ArrowHeight = 7.0;
        private const double ArrowLineOffset = 10.0;

        public Dock Orientation
        {
            get { return (Dock)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public bool IsFirstMarginalLineVisible
        {
            get { return (bool)GetValue(IsFirstMarginalLineVisibleProperty); }
            set { SetValue(IsFirstMarginalLineVisibleProperty, value); }
        }

        public bool IsSecondMarginalLineVisible
        {
            get { return (bool)GetValue(IsSecondMarginalLineVisibleProperty); }
            set { SetValue(IsSecondMarginalLineVisibleProperty, value); }
        }

        public bool IsFirstArrowVisible
        {
            get { return (bool)GetValue(IsFirstArrowVisibleProperty); }
            set { SetValue(IsFirstArrowVisibleProperty, value); }
        }

        public bool IsSecondArrowVisible
        {
            get { return (bool)GetValue(IsSecondArrowVisibleProperty); }
            set { SetValue(IsSecondArrowVisibleProperty, value); }
        }

        /// <summary>
        /// Rebuilt from RenderSize on each render, so the drawing spans the current arranged size;
        /// the orientations differ only in where the points are placed.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = this.RenderSize.Width;
                double height = this.RenderSize.Height;

                if (this.Orientation == Dock.Left)
                {
                    return this.CreateGeometryForInternalLeft(width, height);
                }
                else if (Orientation == Dock.Right)
                {
                    return this.CreateGeometryForInternalRight(width, height);
                }
                else if (Orientation == Dock.Top)
                {
                    return this.CreateGeometryForInternalTop(width, height);
                }
                else
                {
                    return this.CreateGeometryForInternalBottom(width, height);
                }
            }
        }

        /// <summary>
        /// Asks for exactly the space offered, but an unbounded or NaN dimension becomes 0, as
        /// inside a StackPanel or Canvas. In that case the shape needs an explicit or stretched
        /// size to show.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(
                double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }

        /// <summary>
        /// The vertical main line is at x = ArrowLineOffset, and the marginal lines are the
        /// full-width top and bottom edges. The first arrow is at the top with its barbs below
        /// (Dock.Bottom), so it points up; the second, at the bottom, points down.
        /// </summary>
        private Geometry CreateGeometryForInternalLeft(double width, double height)
        {
            var p11 = new Point(0, 0);
            var p12 = new Point(width, 0);
            var p21 = new Point(0, height);
            var p22 = new Point(width, height);
            var p31 = new Point(ArrowLineOffset, 0);
            var p32 = new Point(ArrowLineOffset, height);
            return this.GenerateGeometry(p11,p12,p21,p22,p31,p32,p31,Dock.Bottom,p32,Dock.Top);
        }

        /// <summary>
        /// The left layout, mirrored. With width 50 and height 100 the main line runs from (40,0)
        /// to (40,100), and the first arrowhead is the triangle (40,0), (38,7), (42,7).
        /// </summary>
        private Geometry CreateGeometryForInternalRight(double width, double height)
        {
            var p11 = new Point(0, 0);
            var p12 = new Point(width, 0);
            var p21 = new Point(0, height);
            var p22 = new Point(width, height);
            var p31 = new Point(width - ArrowLineOffset, 0);
            var p32 = new Point(width - ArrowLineOffset, height);
            return this.GenerateGeometry(p11, p12, p21, p22, p31, p32, p31, Dock.Bottom, p32, Dock.Top);
        }

        /// <summary>
        /// The horizontal main line is at y = ArrowLineOffset, and the marginal lines are the
        /// full-height left and right edges. The first arrow at the left end has its barbs to the
        /// right, so it points left; the second points right.
        /// </summary>
        private Geometry CreateGeometryForInternalTop(double width, double height)
        {
            var p11 = new Point(0, 0);
            var p12 = new Point(0, height);
            var p21 = new Point(width, 0);
            var p22 = new Point(width, height);
            var p31 = new Point(0, ArrowLineOffset);
            var p32 = new Point(width, ArrowLineOffset);
            return this.GenerateGeometry(p11, p12, p21, p22, p31, p32, p31, Dock.Right, p32, Dock.Left);
        }

        private Geometry CreateGeometryForInternalBottom(double width, double height)
        {
            var p11 = new Point(0, 0);
            var p12 = new Point(0, height);
            var p21 = new Point(width, 0);
            var p22 = new Point(width, height);
            var p31 = new Point(0, height - ArrowLineOffset);
            var p32 = new Point(width, height - ArrowLineOffset);
            return this.GenerateGeometry(p11, p12, p21, p22, p31, p32, p31, Dock.Right, p32, Dock.Left);
        }

        /// <summary>
        /// p11–p12 and p21–p22 are the two marginal lines, and p31–p32 is the main line. Each
        /// bp/orientation pair gives an arrowhead's tip and the side its barbs extend toward.
        /// </summary>
        private Geometry GenerateGeometry(Point p11,Point p12,Point p21,Point p22,Point p31,Point p32,Point bp1,Dock orientation1,Point bp2,Dock orientation2)
        {
            PathFigure firstMarginalLineFigure = null;
            PathFigure secondMarginalLineFigure = null;
            PathFigure lineFigure = null;
            PathFigure arrowFigure = null;
            PathFigure reversedArrowFigure = null;
            if (this.IsFirstMarginalLineVisible)
            {
                firstMarginalLineFigure = new PathFigure(p11, new PathSegment[] { new LineSegment(p12, true) }, false);
            }
            if (this.IsSecondMarginalLineVisible)
            {
                secondMarginalLineFigure = new PathFigure(p21, new PathSegment[] { new LineSegment(p22, true) }, false);
            }
            // The main line has no visibility flag and is always added.
            lineFigure = new PathFigure(p31, new PathSegment[] { new LineSegment(p32, true) }, false);
            
            if(IsFirstArrowVisible)
            {
                arrowFigure = this.GenerateArrowFigure(bp1, orientation1);
            }

            if (IsSecondArrowVisible)
            {
                reversedArrowFigure = this.GenerateArrowFigure(bp2, orientation2);
            }

            var pathFigures = new List<PathFigure>
            {
                firstMarginalLineFigure,
                secondMarginalLineFigure,
                lineFigure,
                arrowFigure,
                reversedArrowFigure
            };
            // Hidden parts were left null and are dropped here, so PathGeometry gets only real
            // figures, in the order marginal lines, main line, arrows.
            var children = new List<PathFigure>();
            foreach (var pathFigure in pathFigures)
            {
                if (pathFigure != null)
                {
                    children.Add(pathFigure);
                }
            }

            return new PathGeometry(children);
        }

        /// <summary>
        /// The triangle's tip is basePoint, and its two base corners lie ArrowHeight toward the
        /// given side and ArrowWidth/2 to either side of the line. Top is the fallback branch: for
        /// example, base (10,100) with Top gives corners (8,93) and (12,93).
        /// </summary>
        private PathFigure GenerateArrowFigure(Point basePoint,Dock orientation)
        {
            Point p1, p2;
            if (orientation == Dock.Right)
            {
                p1 = basePoint + new Vector(ArrowHeight, -ArrowWidth / 2);
                p2 = basePoint + new Vector(ArrowHeight, ArrowWidth / 2);
            }
            else if (orientation == Dock.Left)
            {
                p1 = basePoint + new Vector(-ArrowHeight, -ArrowWidth / 2);
                p2 = basePoint + new Vector(-ArrowHeight, ArrowWidth / 2);
            }
            else if (orientation == Dock.Bottom)
            {
                p1 = basePoint + new Vector(-ArrowWidth / 2, ArrowHeight);
                p2 = basePoint + new Vector(ArrowWidth / 2, ArrowHeight);
            }
            else
            {
                p1 = basePoint + new Vector(-ArrowWidth / 2, -ArrowHeight);
                p2 = basePoint + new Vector(ArrowWidth / 2, -ArrowHeight);
            }
            // isClosed true joins the last corner back to the tip, making a full triangle that
            // Fill can paint.
            return new PathFigure(basePoint, new PathSegment[] { new LineSegment(p1, true), new LineSegment(p2, true) }, true);
        }
    }
}

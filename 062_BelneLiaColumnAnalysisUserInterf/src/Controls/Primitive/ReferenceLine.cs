using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive
{
    /// <summary>
    /// A dimension marker made of two extension lines across the control, a line running the full
    /// length between them, and an arrowhead at each end of the measured span. Orientation chooses
    /// the edge the measured line runs along.
    /// </summary>
    public class ReferenceLine : Shape
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Dock), typeof(ReferenceLine),
                new FrameworkPropertyMetadata(Dock.Right, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsExternalMarkingProperty =
            DependencyProperty.Register("IsExternalMarking", typeof(bool), typeof(ReferenceLine),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ExternalOffset1Property =
            DependencyProperty.Register("ExternalOffset1", typeof(double), typeof(ReferenceLine),
            new FrameworkPropertyMetadata((double)10, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ExternalOffset2Property =
            DependencyProperty.Register("ExternalOffset2", typeof(double), typeof(ReferenceLine),
            new FrameworkPropertyMetadata((double)10, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Arrowheads are fixed at 4 units across and 7 units long, and the measured line sits 10
        /// units in from the chosen edge. These constants do not scale with the control.
        /// </summary>
        private const double ArrowWidth = 4;
        private const double ArrowHeight = 7;
        private const double ArrowLineOffset = 10;

        /// <summary>
        /// Represent the orientation of the reference line
        /// </summary>
        public Dock Orientation
        {
            get
            {
                return (Dock)this.GetValue(OrientationProperty);
            }

            set
            {
                this.SetValue(OrientationProperty, value);
            }
        }

        /// <summary>
        /// Represent whether the reference line should be drawn externally
        /// </summary>
        public bool IsExternalMarking
        {
            get
            {
                return (bool)this.GetValue(IsExternalMarkingProperty);
            }

            set
            {
                this.SetValue(IsExternalMarkingProperty, value);
            }
        }

        /// <summary>
        /// Reflect the length of the first half when External marking is present. 
        /// Ignored if External marking is not present
        /// </summary>
        public double ExternalOffset1
        {
            get
            {
                return (double)this.GetValue(ExternalOffset1Property);
            }

            set
            {
                this.SetValue(ExternalOffset1Property, value);
            }
        }

        /// <summary>
        /// Reflect the length of the second half when External marking is present. 
        /// Ignored if External marking is not present
        /// </summary>
        public double ExternalOffset2
        {
            get
            {
                return (double)this.GetValue(ExternalOffset2Property);
            }

            set
            {
                this.SetValue(ExternalOffset2Property, value);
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

                // when external marking is present, the line has to extend externally
                // without grow the size of the control.
                if (this.IsExternalMarking)
                {
                    // External marking places the extension lines ExternalOffset1 and
                    // ExternalOffset2 inside the ends, and the arrows point outward at them. The
                    // measured span then looks wider than the lines it marks without making the
                    // control any larger.
                    if (this.Orientation == Dock.Left)
                    {
                        return this.CreateGeometryForExternalLeft(width, height);
                    }
                    else if (this.Orientation == Dock.Right)
                    {
                        return this.CreateGeometryForExternalRight(width, height);
                    }
                    else if (this.Orientation == Dock.Top)
                    {
                        return this.CreateGeometryForExternalTop(width, height);
                    }
                    else
                    {
                        return this.CreateGeometryForExternalBottom(width, height);
                    }
                }
                else
                {
                    if (this.Orientation == Dock.Left)
                    {
                        return this.CreateGeometryForInternalLeft(width, height);
                    }
                    else if (this.Orientation == Dock.Right)
                    {
                        return this.CreateGeometryForInternalRight(width, height);
                    }
                    else if (this.Orientation == Dock.Top)
                    {
                        return this.CreateGeometryForInternalTop(width, height);
                    }
                    else
                    {
                        return this.CreateGeometryForInternalBottom(width, height);
                    }
                }
            }
        }

        /// <summary>
        /// NaN or infinite constraints give zero size; otherwise the shape takes all the space
        /// offered.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            return new System.Windows.Size(double.IsNaN(constraint.Width) || double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                           double.IsNaN(constraint.Height) || double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Left
        /// when IsExternalMarking is false (default)
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForInternalLeft(double width, double height)
        {
            // For Left and Right the extension lines are the top and bottom edges, running full
            // width.
            Point originalPoint = new Point(0, 0);
            Point originalPointRight = new Point(width, 0);
            Point originalPointForArrow = new Point(0, height);
            Point originalPointRightForArrow = new Point(width, height);
            // The measured line runs at x = ArrowLineOffset; for Right it runs at width − 10
            // instead.
            Point point1 = new Point(ArrowLineOffset, 0);
            Point point2 = new Point(ArrowLineOffset, height);

            // In the internal layout the arrows sit at the ends of the measured line and point
            // inward, Bottom at the top end and Top at the bottom end. The tips touch the
            // extension lines.
            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point2, point1, Dock.Bottom, point2, Dock.Top);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Right
        /// when IsExternalMarking is false (default)
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForInternalRight(double width, double height)
        {
            Point originalPoint = new Point(0, 0);
            Point originalPointRight = new Point(width, 0);
            Point originalPointForArrow = new Point(0, height);
            Point originalPointRightForArrow = new Point(width, height);
            Point point1 = new Point(width - ArrowLineOffset, 0);
            Point point2 = new Point(width - ArrowLineOffset, height);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point2, point1, Dock.Bottom, point2, Dock.Top);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Top
        /// when IsExternalMarking is false (default)
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForInternalTop(double width, double height)
        {
            // For Top and Bottom the extension lines are the left and right edges, running full
            // height, and the arrows point inward as Right and Left.
            Point originalPoint = new Point(0, 0);
            Point originalPointRight = new Point(0, height);
            Point originalPointForArrow = new Point(width, 0);
            Point originalPointRightForArrow = new Point(width, height);
            Point point1 = new Point(0, ArrowLineOffset);
            Point point2 = new Point(width, ArrowLineOffset);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point2, point1, Dock.Right, point2, Dock.Left);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Bottom
        /// when IsExternalMarking is false (default)
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForInternalBottom(double width, double height)
        {
            Point originalPoint = new Point(0, 0);
            Point originalPointRight = new Point(0, height);
            Point originalPointForArrow = new Point(width, 0);
            Point originalPointRightForArrow = new Point(width, height);
            Point point1 = new Point(0, height - ArrowLineOffset);
            Point point2 = new Point(width, height - ArrowLineOffset);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point2, point1, Dock.Right, point2, Dock.Left);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Left
        /// when IsExternalMarking is true
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForExternalLeft(double width, double height)
        {
            // The extension lines are inset: for example height 100 with both offsets at the
            // default 10 puts them at y 10 and y 90.
            Point originalPoint = new Point(0, ExternalOffset1);
            Point originalPointRight = new Point(width, ExternalOffset1);
            Point originalPointForArrow = new Point(0, height - ExternalOffset2);
            Point originalPointRightForArrow = new Point(width, height - ExternalOffset2);
            // The measured line still spans the full height, from 0 to height, so it runs past
            // both extension lines.
            Point point1 = new Point(ArrowLineOffset, 0);
            Point point1ForArrow = new Point(ArrowLineOffset, height);
            Point point1ForArrow1 = new Point(ArrowLineOffset, ExternalOffset1);
            Point point1ForArrow2 = new Point(ArrowLineOffset, height - ExternalOffset2);

            // The arrows point outward, Top at the upper extension line and Bottom at the lower
            // one, with their tips on those lines.
            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point1ForArrow, point1ForArrow1, Dock.Top, point1ForArrow2, Dock.Bottom);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Right
        /// when IsExternalMarking is true
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForExternalRight(double width, double height)
        {
            Point originalPoint = new Point(0, ExternalOffset1);
            Point originalPointRight = new Point(width, ExternalOffset1);
            Point originalPointForArrow = new Point(0, height - ExternalOffset2);
            Point originalPointRightForArrow = new Point(width, height - ExternalOffset2);
            Point point1 = new Point(width - ArrowLineOffset, 0);
            Point point1ForArrow = new Point(width - ArrowLineOffset, height);
            Point point1ForArrow1 = new Point(width - ArrowLineOffset, ExternalOffset1);
            Point point1ForArrow2 = new Point(width - ArrowLineOffset, height - ExternalOffset2);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point1ForArrow, point1ForArrow1, Dock.Top, point1ForArrow2, Dock.Bottom);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Top
        /// when IsExternalMarking is true
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForExternalTop(double width, double height)
        {
            // This is the horizontal counterpart: the extension lines are inset by ExternalOffset1
            // from the left and ExternalOffset2 from the right.
            Point originalPoint = new Point(ExternalOffset1, 0);
            Point originalPointRight = new Point(ExternalOffset1, height);
            Point originalPointForArrow = new Point(width - ExternalOffset2, 0);
            Point originalPointRightForArrow = new Point(width - ExternalOffset2, height);
            Point point1 = new Point(0, ArrowLineOffset);
            Point point1ForArrow = new Point(width, ArrowLineOffset);
            Point point1ForArrow1 = new Point(ExternalOffset1, ArrowLineOffset);
            Point point1ForArrow2 = new Point(width - ExternalOffset2, ArrowLineOffset);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point1ForArrow, point1ForArrow1, Dock.Left, point1ForArrow2, Dock.Right);
        }

        /// <summary>
        /// Create geometry for drawing the reference line when the orientation is Bottom
        /// when IsExternalMarking is true
        /// </summary>
        /// <param name="width">width of the shape</param>
        /// <param name="height">height of the shape</param>
        /// <returns>The geometry created</returns>
        private Geometry CreateGeometryForExternalBottom(double width, double height)
        {
            Point originalPoint = new Point(ExternalOffset1, 0);
            Point originalPointRight = new Point(ExternalOffset1, height);
            Point originalPointForArrow = new Point(width - ExternalOffset2, 0);
            Point originalPointRightForArrow = new Point(width - ExternalOffset2, height);
            Point point1 = new Point(0, height - ArrowLineOffset);
            Point point1ForArrow = new Point(width, height - ArrowLineOffset);
            Point point1ForArrow1 = new Point(ExternalOffset1, height - ArrowLineOffset);
            Point point1ForArrow2 = new Point(width - ExternalOffset2, height - ArrowLineOffset);

            return GenerateGeometry(originalPoint, originalPointRight, originalPointForArrow, originalPointRightForArrow, point1, point1ForArrow, point1ForArrow1, Dock.Left, point1ForArrow2, Dock.Right);
        }

        /// <summary>
        /// Generate the geometry with the given point and orientation
        /// </summary>
        /// <param name="p11">startpoint of the first half of the line</param>
        /// <param name="p12">endpoint of the first half of the line</param>
        /// <param name="p21">startpoint of the second half of the line</param>
        /// <param name="p22">endpoint of the second half of the line</param>
        /// <param name="p31">startpoint of the current line</param>
        /// <param name="p32">endpoint of the current line</param>
        /// <param name="bp1">base point of the arrow1</param>
        /// <param name="orientation1">orientation of the arrow1</param>
        /// <param name="bp2">base point of the arrow2</param>
        /// <param name="orientation2">orientation of the arrow2</param>
        /// <returns>geometry generated from the given inputs</returns>
        private static Geometry GenerateGeometry(Point p11, Point p12, Point p21, Point p22, Point p31, Point p32, Point bp1, Dock orientation1, Point bp2, Dock orientation2)
        {
            // Every part is an open stroked figure except the arrowheads, so only the arrowheads
            // take the Fill.
            PathFigure path = new PathFigure(p11, new[] { new LineSegment(p12, true) }, false);
            PathFigure pathForBracket = new PathFigure(p21, new[] { new LineSegment(p22, true) }, false);
            PathFigure currentArrows = new PathFigure(p31, new[] { new LineSegment(p32, true) }, false);

            PathFigure arrow1 = GenerateArrowFigure(bp1, orientation1);
            PathFigure arrow2 = GenerateArrowFigure(bp2, orientation2);
            return new PathGeometry(new[] { path, pathForBracket, currentArrows, arrow1, arrow2 });
        }

        /// <summary>
        /// Generate the pathfigure of an arrow for the given postion
        /// </summary>
        /// <param name="basePoint">base point of the arrow</param>
        /// <param name="orientation">orientation of the arrow</param>
        /// <returns>pathfigure generated</returns>
        private static PathFigure GenerateArrowFigure(Point basePoint, Dock orientation)
        {
            Point p1;
            Point p2;

            // The arrow tip is at basePoint and the wings trail 7 units behind it. Right means the
            // tip points left, toward negative x, because the wings lie in +x. The same reversal
            // applies to the other directions.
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

            // The triangle is closed so that it can be filled.
            return new PathFigure(basePoint, new[] { new LineSegment(p1, true), new LineSegment(p2, true) }, true);
        }
    }
}

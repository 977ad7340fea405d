/*
 * Draws one link segment together with its endpoint decoration: a plain line, a hollow or solid
 * circle, or a single or double arrow, with the tip at StartPoint. Callers set Shape, StartPoint,
 * Vector, Length and Background, then call UpdateGeometry, which clears and refills the one
 * GeometryGroup returned as the defining geometry. Length sets the decoration's size along
 * Vector's direction, while the connecting line always ends at StartPoint + Vector.
 */
using System;
using System.Windows;
using System.Windows.Media;

using Shape = BelneLia.Visualisation.Controls.Gantt.Primitive.GanttLinkEndpointShape;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    /// <summary>
    /// Render the shape depending on user sepecified parameters. Not intended to be 
    /// a pure virtual class.
    /// </summary>
    sealed class GanttLinkEndpoint : System.Windows.Shapes.Shape
    {
        /// <summary>
        /// The same instance is returned by DefiningGeometry and rebuilt in place by
        /// UpdateGeometry.
        /// </summary>
        readonly GeometryGroup _geometryGroup = new GeometryGroup();

        /// <summary>
        /// Rotating the decoration vector by plus and minus 22.5 degrees gives the two barbs of an
        /// arrow, 45 degrees apart.
        /// </summary>
        private static readonly Matrix PositiveRotateMatrix = new RotateTransform(22.5).Value;
        private static readonly Matrix NegativeRotateMatrix = new RotateTransform(-22.5).Value;
        /// <summary>
        /// √2/2, about 0.707; it sets how far along the decoration the second arrow head and the
        /// solid shapes' connecting line start.
        /// </summary>
        private static readonly double H2 = Math.Sqrt(2.0) / 2.0;

        /// <summary>
        /// Shape of the endpoint
        /// </summary>
        public Shape Shape { get; set; }

        /// <summary>
        /// First point of the line segment
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// Vevtor of the line segment
        /// </summary>
        public Vector Vector { get; set; }

        /// <summary>
        /// Maximal length of the endpoint shape
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// Shape.DefiningGeometry Override
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                return _geometryGroup;
            }
        }

        public Brush Background { get; set; }

        /// <summary>
        /// Update geometry to reflect current parameters
        /// </summary>
        public void UpdateGeometry()
        {
            _geometryGroup.Children.Clear();

            var startPoint = StartPoint;
            // actualVector keeps Vector's direction but has length Length. Vector must be
            // non-zero, since its length is the divisor. Example: Vector (100, 0) with Length 10
            // gives (10, 0).
            var actualVector = Vector * (Length / Vector.Length);

            // Shape is compared through the type alias, so Shape.Circle names the enum member, not
            // this property.
            if (Shape == Shape.Circle)
            {
                // Draws a circle of diameter Length touching StartPoint, with the line starting at
                // its far side. Example: Length 10 gives a centre at StartPoint + 5, radius 5, and
                // a line from StartPoint + 10.
                var singleVector = actualVector / 2.0;
                _geometryGroup.Children.Add(new EllipseGeometry(startPoint + singleVector, singleVector.Length, singleVector.Length));
                _geometryGroup.Children.Add(new LineGeometry(startPoint + actualVector, startPoint + Vector));
            }
            else if (Shape == Shape.Arrow)
            {
                // Each barb has length Length and points from the tip back along the segment; with
                // actualVector (10, 0) the barb ends lie near (9.24, ±3.83) from StartPoint.
                var part1 = startPoint + PositiveRotateMatrix.Transform(actualVector);
                var part2 = startPoint + NegativeRotateMatrix.Transform(actualVector);

                _geometryGroup.Children.Add(new LineGeometry(startPoint, startPoint + Vector));
                _geometryGroup.Children.Add(new LineGeometry(startPoint, part1));
                _geometryGroup.Children.Add(new LineGeometry(startPoint, part2));
            }
            else if (Shape == Shape.DoubleArrow)
            {
                // Draws two heads of half length, the first at StartPoint and the second at 0.707
                // of the half vector. Example: Length 10 gives a half vector of 5, with the second
                // head 3.54 along the segment.
                var singleVector = actualVector / 2.0;
                var part1 = startPoint + PositiveRotateMatrix.Transform(singleVector);
                var part2 = startPoint + NegativeRotateMatrix.Transform(singleVector);
                var part3 = startPoint + singleVector * H2;
                var part4 = part3 + PositiveRotateMatrix.Transform(singleVector);
                var part5 = part3 + NegativeRotateMatrix.Transform(singleVector);

                _geometryGroup.Children.Add(new LineGeometry(startPoint, part1));
                _geometryGroup.Children.Add(new LineGeometry(startPoint, part2));
                _geometryGroup.Children.Add(new LineGeometry(part3, part4));
                _geometryGroup.Children.Add(new LineGeometry(part3, part5));
                _geometryGroup.Children.Add(new LineGeometry(startPoint, startPoint + Vector));
            }
            else if (Shape == Shape.SolidCircle)
            {
                var singleVector = actualVector / 2.0;
                _geometryGroup.Children.Add(new EllipseGeometry(startPoint + singleVector, singleVector.Length, singleVector.Length));
                _geometryGroup.Children.Add(new LineGeometry(startPoint + actualVector, startPoint + Vector));
                // Solid shapes are filled with the same Background brush used for the stroke.
                Fill = Background;
            }
            else if (Shape == Shape.SolidArrow)
            {
                var part1 = startPoint + PositiveRotateMatrix.Transform(actualVector);
                var part2 = startPoint + NegativeRotateMatrix.Transform(actualVector);
                // The closed figure joins the tip and both barb ends into a filled triangle that
                // reaches about 0.924 of Length. The connecting line starts at 0.707 of Length,
                // inside that triangle.
                var path = new PathGeometry();
                path.Figures.Add(
                    new PathFigure(startPoint,
                    new PathSegmentCollection {
                        new LineSegment(part1, true),
                        new LineSegment(part2, true)
                    },
                    true
                    )
                );

                _geometryGroup.Children.Add(path);
                _geometryGroup.Children.Add(new LineGeometry(startPoint + actualVector * H2, startPoint + Vector));
                Fill = Background;
            }
            else if (Shape == Shape.SolidDoubleArrow)
            {
                var singleVector = actualVector / 2.0;
                var part1 = startPoint + PositiveRotateMatrix.Transform(singleVector);
                var part2 = startPoint + NegativeRotateMatrix.Transform(singleVector);
                var part3 = startPoint + singleVector * H2;
                var part4 = part3 + PositiveRotateMatrix.Transform(singleVector);
                var part5 = part3 + NegativeRotateMatrix.Transform(singleVector);

                // Each head becomes its own closed triangle in one PathGeometry, and the
                // connecting line starts at 0.707 of Length, inside the second triangle.
                var path = new PathGeometry();

                path.Figures.Add(
                    new PathFigure(startPoint,
                    new PathSegmentCollection {
                        new LineSegment(part1, true),
                        new LineSegment(part2, true)
                    },
                    true)
                    );

                path.Figures.Add(
                    new PathFigure(part3,
                    new PathSegmentCollection {
                        new LineSegment(part4, true),
                        new LineSegment(part5, true)
                    },
                    true)
                    );

                _geometryGroup.Children.Add(new LineGeometry(startPoint + actualVector * H2, startPoint + Vector));

                _geometryGroup.Children.Add(path);
                Fill = Background;
            }
            else
            {
                // Any other shape value draws only the connecting line.
                _geometryGroup.Children.Add(new LineGeometry(startPoint, startPoint + Vector));
            }

            // Outlines and lines use Background, and InvalidateMeasure makes the shape re-measure
            // against the rebuilt geometry.
            Stroke = Background;
            this.InvalidateMeasure();
        }
    }
}

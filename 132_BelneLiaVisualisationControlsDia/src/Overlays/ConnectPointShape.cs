/*
 * Draws the small marker for a diagram connection point as a WPF shape. For an In or Out direction
 * it is an arrow (a chevron tip, a shaft and a filled box 8 units long and 6 tall); for None it is
 * an 8 by 8 diamond. The geometry is built on first request and cached. Rotation is the Angle
 * property plus the rotation the parent diagram reports for ParentElement, and it is reapplied
 * whenever Angle or Direction changes. CalculateTopLeftAndTransform tells callers where to place
 * the shape relative to AnchorPoint, and it fills in default brushes.
 */
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Shapes;

using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{

    internal class ConnectPointShape : Shape
    {
        /// <summary>
        /// Angle is in degrees, as RotateTransform expects, and is added to the parent element's
        /// rotation rather than replacing it.
        /// </summary>
        public static readonly DependencyProperty AngleProperty
            = DependencyProperty.Register(
            "Angle", typeof(double), typeof(ConnectPointShape),
            new PropertyMetadata(0d, OnAnglePropertyChanged));

        /// <summary>
        /// Direction picks both the figure drawn and the pivot used for rotation; the default of
        /// None gives the diamond.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty
            = DependencyProperty.Register(
            "Direction", typeof(ConnectDirection), typeof(ConnectPointShape),
            new PropertyMetadata(ConnectDirection.None, OnDirectionPropertyChanged));

        const double _arrowHeight = 6;

        const double _arrowLength = 8;

        const double _arrowStemLength = 5;

        const double _diamondHeight = 8;

        /// <summary>
        /// Holds the geometry from the first DefiningGeometry call; every later call returns this
        /// same object.
        /// </summary>
        PathGeometry _geometry;

        public ConnectPointShape()
        {
            // Created here so callers can add features straight away; the private setter keeps
            // this one list for the shape's lifetime.
            this.MappedFeatures = new List<ConnectFeature>();
            this.StrokeThickness = 1;
        }

        public UIElement ParentElement { get; set; }

        public ConnectPoint ConnectPoint { get; set; }

        public List<ConnectFeature> MappedFeatures { get; private set; }

        public double Angle
        {
            get { return (double)this.GetValue(ConnectPointShape.AngleProperty); }
            set { this.SetValue(ConnectPointShape.AngleProperty, value); }
        }

        /// <summary>
        /// Both change callbacks only rebuild the rotation; the type check ignores any other owner
        /// of the property.
        /// </summary>
        private static void OnAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var shape = d as ConnectPointShape;
            if (shape != null)
            {
                shape.UpdateRotateTransform();
            }
        }

        private static void OnDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var shape = d as ConnectPointShape;
            if (shape != null)
            {
                shape.UpdateRotateTransform();
            }
        }

        public ConnectDirection Direction
        {
            get { return (ConnectDirection)this.GetValue(ConnectPointShape.DirectionProperty); }
            set { this.SetValue(ConnectPointShape.DirectionProperty, value); }
        }

        public Point AnchorPoint { get; set; }

        /// <summary>
        /// Refreshes the rotation, then returns the top-left position for the shape so that its
        /// drawn figure lines up with AnchorPoint.
        /// </summary>
        public Point CalculateTopLeftAndTransform()
        {
            this.UpdateRotateTransform();

            var result = new Point();
            switch (this.Direction)
            {
                case ConnectDirection.In:
                    // Each default brush is set only when no stroke is present, so a brush set by
                    // a caller is kept.
                    if (this.Stroke == null)
                    {
                        this.Stroke = Brushes.Blue;
                    }
                    // The shift left by the arrow length (8) puts the right end of the 8-wide
                    // arrow on the anchor; for an anchor at (100,50) this gives (92,50).
                    result = new Point(this.AnchorPoint.X - ConnectPointShape._arrowLength, this.AnchorPoint.Y);
                    break;

                case ConnectDirection.Out:
                    if (this.Stroke == null)
                    {
                        this.Stroke = Brushes.Green;
                    }
                    result = new Point(this.AnchorPoint.X, this.AnchorPoint.Y);
                    break;
                case ConnectDirection.None:
                    if (this.Stroke == null)
                    {
                        this.Stroke = Brushes.Yellow;
                    }
                    // The diamond is 8 by 8, so subtracting 4 on both axes centres it on the
                    // anchor: (100,50) gives (96,46).
                    result = new Point(this.AnchorPoint.X - 4, this.AnchorPoint.Y - 4);
                    break;
            }
            if (this.Fill == null)
            {
                // In WPF a null fill is not hit-tested, so a transparent fill lets clicks on the
                // interior reach the shape.
                this.Fill = Brushes.Transparent;
            }

            return result;
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                // The figure is chosen from Direction at the time of this first call.
                if (this._geometry == null)
                {
                    this.ConstructGeometry();
                }
                return this._geometry;
            }
        }

        protected void ConstructGeometry()
        {
            var geometry = new PathGeometry();

            // The arrow figures use local coordinates from x 0 to 8 and y -3 to 3, with the shaft
            // running along y = 0.
            if (this.Direction != ConnectDirection.None)
            {
                var arrowStem = new PathFigure();
                // A chevron through (5,-3), (8,0) and (5,3) whose tip sits at the arrow's right
                // end.
                arrowStem.StartPoint = new Point(5, -3);
                var stemLine = new PolyLineSegment();
                stemLine.Points.Add(new Point(8, 0));
                stemLine.Points.Add(new Point(5, 3));
                arrowStem.Segments.Add(stemLine);

                var arrowLine = new PathFigure();
                arrowLine.StartPoint = new Point(0, 0);
                arrowLine.Segments.Add(
                    new LineSegment()
                    {
                        Point = new Point(8, 0)
                    }
                    );

                var arrowBox = new PathFigure();
                // Closed and filled, so the whole 8 by 6 box takes the Fill brush as well as the
                // stroke.
                arrowBox.IsClosed = true;
                arrowBox.IsFilled = true;
                arrowBox.StartPoint = new Point(0, -3);
                var boxLine = new PolyLineSegment();
                boxLine.Points.Add(new Point(8, -3));
                boxLine.Points.Add(new Point(8, 3));
                boxLine.Points.Add(new Point(0, 3));
                boxLine.Points.Add(new Point(0, -3));
                arrowBox.Segments.Add(boxLine);

                geometry.Figures.Add(arrowStem);
                geometry.Figures.Add(arrowLine);
                geometry.Figures.Add(arrowBox);
            }
            else
            {
                var diamond = new PathFigure();
                diamond.IsClosed = true;
                diamond.IsFilled = true;
                var diamondLine = new PolyLineSegment();
                // The corners sit at the midpoints of an 8 by 8 square; the closed figure joins
                // (4,8) back to (0,4).
                diamond.StartPoint = new Point(0, 4);
                diamondLine.Points.Add(new Point(4, 0));
                diamondLine.Points.Add(new Point(8, 4));
                diamondLine.Points.Add(new Point(4, 8));
                diamond.Segments.Add(diamondLine);

                geometry.Figures.Add(diamond);
            }

            this._geometry = geometry;
        }

        private void UpdateRotateTransform()
        {
            double elementRotation = 0;
            // With no ParentElement the rotation comes from Angle alone.
            if (this.ParentElement != null)
            {
                var diagram = Diagram.GetParentDiagram(this.ParentElement);
                elementRotation = diagram.GetElementRotation(ParentElement);
            }

            var rotate = new RotateTransform();
            switch (this.Direction)
            {
                case ConnectDirection.In:
                    // An In arrow is turned a further 180 degrees and pivots on its top-right
                    // corner. With Angle 30 and element rotation 15 it gets -135, while an Out
                    // arrow gets 45.
                    rotate.Angle = this.Angle - 180 + elementRotation;
                    this.RenderTransform = rotate;
                    this.RenderTransformOrigin = new Point(1, 0);
                    break;
                // None shares the Out rotation, which pivots on the top-left corner.
                case ConnectDirection.None:
                case ConnectDirection.Out:
                    rotate.Angle = this.Angle + elementRotation;
                    this.RenderTransform = rotate;
                    this.RenderTransformOrigin = new Point(0, 0);
                    break;
            }

            WpfInterop.InvalidateVisual(this);
        }
    }
}

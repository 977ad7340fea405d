using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows;

namespace BelneLia.WpfControls.DiagramEditor.Overlays
{
    /// <summary>
    /// Connect point marker on a node: an arrow for in-flow or out-flow, a diamond otherwise
    /// </summary>
    internal class ConnectPointShape : Shape
    {
        /// <summary>
        /// Initializes a new instance of the ConnectPointShape class.
        /// </summary>
        public ConnectPointShape()
        {
            MappedFeatures = new List<ConnectFeature>();
            StrokeThickness = 1;
        }

        /// <summary>
        /// Gets or sets the ParentElement property.  
        /// </summary>
        public UIElement ParentElement { get; set; }

        /// <summary>
        /// Gets or sets the ConnectPoint property.  
        /// </summary>
        public ConnectPoint ConnectPoint { get; set; }

        /// <summary>
        /// Gets the MappedFeatures property.  
        /// </summary>
        public List<ConnectFeature> MappedFeatures { get; private set; }

        /// <summary>
        /// Identifies the Angle dependency property.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(ConnectPointShape),
                                                                     new PropertyMetadata(0.0, OnAnglePropertyChanged));

        /// <summary>
        /// Gets or sets the Angle property. 
        /// </summary>
        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        /// <summary>
        /// Handles changes to the Angle property.
        /// </summary>
        private static void OnAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            ConnectPointShape ctrl = d as ConnectPointShape;
            if (null != ctrl)
            {
                ctrl.UpdateRotateTransform();
            }
        }

        /// <summary>
        /// Identifies the Direction dependency property.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(ConnectDirection), typeof(ConnectPointShape),
                                                                     new PropertyMetadata(ConnectDirection.None, OnDirectionPropertyChanged));

        /// <summary>
        /// Handles changes to the Direction property.
        /// </summary>
        private static void OnDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            ConnectPointShape ctrl = d as ConnectPointShape;
            if (null != ctrl)
            {
                ctrl.UpdateRotateTransform();
            }
        }

        /// <summary>
        /// Gets or sets the Direction property. 
        /// </summary>
        public ConnectDirection Direction
        {
            get { return (ConnectDirection)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the AnchorPoint property.  
        /// </summary>
        public Point AnchorPoint { get; set; }

        /// <summary>
        /// Dimensions of the marker geometry
        /// Arrows always point right
        /// </summary>
        private const double _arrowHeight = 6d;

        private const double _arrowLength = 8d;
        private const double _arrowStemHeight = 2d;
        private const double _arrowStemLength = 5d;
        private const double _diamondHeight = 8d;
        private PathGeometry _geometry;

        /// <summary>
        /// Calculates position and transform for the item, based upon the current Direction/Rotation
        /// </summary>
        /// <returns>Top left location</returns>
        public Point CalculateTopLeftAndTransform()
        {
            // The parent's rotation has no change callback here, so the transform is refreshed on
            // every placement call.
            UpdateRotateTransform();
            Point myPoint = new Point();

            // set up the new control
            switch (Direction)
            {
                case ConnectDirection.In:
                    // Only supplies a default colour; a Stroke set by the caller is kept.
                    if (null == Stroke)
                    {
                        Stroke = System.Windows.Media.Brushes.Blue;
                    }
                    // The arrow tip is at x = _arrowLength, so shifting left by 8 puts the tip on
                    // the anchor; anchor (100, 50) gives top-left (92, 50).
                    myPoint = new Point(AnchorPoint.X - _arrowLength, AnchorPoint.Y);
                    break;
                case ConnectDirection.Out:
                    if (null == Stroke)
                    {
                        Stroke = System.Windows.Media.Brushes.Green;
                    }
                    // The arrow tail at x = 0 sits on the anchor.
                    myPoint = new Point(AnchorPoint.X, AnchorPoint.Y);
                    break;
                case ConnectDirection.None:
                    if (null == Stroke)
                    {
                        Stroke = System.Windows.Media.Brushes.Yellow;
                    }
                    // Centres the 8 by 8 diamond on the anchor; anchor (100, 50) gives top-left
                    // (96, 46).
                    myPoint = new Point(AnchorPoint.X - _diamondHeight / 2, AnchorPoint.Y - _diamondHeight / 2);
                    break;
            }
            // A Transparent brush, unlike null, takes part in WPF hit testing, so the filled areas
            // of the marker respond to the mouse.
            if (null == Fill)
            {
                Fill = System.Windows.Media.Brushes.Transparent;
            }
            return myPoint;
        }

        /// <summary>
        /// Gets a value that represents the Geometry of the shape.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get
            {
                // Built on first read from the Direction at that moment, then reused.
                if (null == _geometry)
                {
                    ConstructGeometry();
                }
                return this._geometry;
            }
        }

        /// <summary>
        /// Builds the geometry for the current Direction
        /// </summary>
        protected void ConstructGeometry()
        {
            PathGeometry myGeometry = new PathGeometry();
            if (ConnectDirection.In == Direction || ConnectDirection.Out == Direction)
            {
                // Open arrow head from (5, -3) to the tip at (8, 0) and back to (5, 3).
                PathFigure myArrow = new PathFigure();
                myArrow.StartPoint = new Point(_arrowStemLength, -_arrowHeight / 2);
                PolyLineSegment arrowHead = new PolyLineSegment();
                arrowHead.Points.Add(new Point(_arrowLength, 0));
                arrowHead.Points.Add(new Point(_arrowStemLength, _arrowHeight / 2));
                myArrow.Segments.Add(arrowHead);
                PathFigure myArrow2 = new PathFigure();
                // Shaft from the tail at (0, 0) to the tip.
                myArrow2.StartPoint = new Point(0, 0);
                myArrow2.Segments.Add(new LineSegment(new Point(_arrowLength, 0), true));
                // Unstroked, filled rectangle over the whole arrow, 0 to 8 by -3 to 3; it is drawn
                // only through Fill and gives the thin arrow a full-size area.
                PathFigure stem = new PathFigure();
                stem.IsClosed = true;
                stem.IsFilled = true;
                stem.StartPoint = new Point(0, -_arrowHeight / 2);
                PolyLineSegment stemLines = new PolyLineSegment();
                stemLines.IsStroked = false;
                stemLines.Points.Add(new Point(_arrowLength, -_arrowHeight / 2));
                stemLines.Points.Add(new Point(_arrowLength, _arrowHeight / 2));
                stemLines.Points.Add(new Point(0, _arrowHeight / 2));
                stemLines.Points.Add(new Point(0, -_arrowHeight / 2));
                stem.Segments.Add(stemLines);
                myGeometry.Figures.Add(myArrow);
                myGeometry.Figures.Add(myArrow2);
                myGeometry.Figures.Add(stem);
            }
            else
            {
                PathFigure diamond = new PathFigure();
                diamond.IsClosed = true;
                diamond.IsFilled = true;
                PolyLineSegment diamondLines = new PolyLineSegment();
                // Corners run (0, 4), (4, 0), (8, 4), (4, 8); IsClosed adds the edge back to the
                // start.
                diamond.StartPoint = new Point(0, _diamondHeight / 2);
                diamondLines.Points.Add(new Point(_diamondHeight / 2, 0));
                diamondLines.Points.Add(new Point(_diamondHeight, _diamondHeight / 2));
                diamondLines.Points.Add(new Point(_diamondHeight / 2, _diamondHeight));
                diamond.Segments.Add(diamondLines);
                myGeometry.Figures.Add(diamond);
            }
            this._geometry = myGeometry;
        }

        /// <summary>
        /// Sets the RotateTransform for this shape
        /// </summary>
        private void UpdateRotateTransform()
        {
            double elementRotation = 0;
            // Without a parent element the marker uses only its own Angle.
            if (null != ParentElement)
            {
                Diagram diagram = Diagram.GetParentDiagram(ParentElement);
                elementRotation = diagram.GetElementRotation(ParentElement);
            }

            switch (Direction)
            {
                case ConnectDirection.In:
                    // Reverse angle so arrow points in
                    RenderTransform = new RotateTransform(Angle - 180 + elementRotation);
                    // Pivots on the right edge, where the tip was placed on the anchor, so the
                    // flipped arrow still ends there; Angle 90 on a node rotated 30 gives -60
                    // degrees.
                    RenderTransformOrigin = new Point(1, 0);
                    break;
                case ConnectDirection.None:
                case ConnectDirection.Out:
                    // Angle 90 on a node rotated 30 gives 120 degrees, turning about the top-left,
                    // which for Out is the tail on the anchor.
                    RenderTransform = new RotateTransform(Angle + elementRotation);
                    RenderTransformOrigin = new Point(0, 0);
                    break;
            }
            InvalidateVisual();
        }
    }
}

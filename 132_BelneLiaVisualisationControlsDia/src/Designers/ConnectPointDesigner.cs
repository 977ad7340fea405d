/*
 * Draws a connection-point marker as a WPF shape: a small diamond when no direction is set,
 * otherwise an arrow pointing out of or into its origin. DefiningGeometry builds the outline on
 * first request and caches it in _geometry. Whether a visible outline is drawn depends on
 * ShowDesigner, which falls back to design-mode detection. Changes to Angle or Direction only
 * replace the RenderTransform rotation and request a redraw; they do not rebuild the cached
 * geometry.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Designers
{
    public class ConnectPointDesigner : System.Windows.Shapes.Shape
    {
        #region Private Fields

        /// <summary>
        /// Arrow size in shape units. The stem runs from x 0 to 6 and the head from x 6 to the tip
        /// at 12, with a head height of 10.
        /// </summary>
        private const double _arrowLength = 12;
        private const double _arrowHeight = 10;
        private const double _arrowStemLength = 6;
        private const double _arrowStemHeight = 4;
        private const double _diamondHeight = 10;

        /// <summary>
        /// Null until DefiningGeometry first asks for it, then reused on later requests.
        /// </summary>
        private PathGeometry _geometry;

        #endregion Private Fields
        #region Public Constructors

        public ConnectPointDesigner()
        {
        }

        #endregion Public Constructors
        #region Public Properties

        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        /// <summary>
        /// Rotation in degrees, applied through RenderTransform around the shape's own origin.
        /// </summary>
        public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(ConnectPointDesigner), new PropertyMetadata((double)0, OnAnglePropertyChanged));

        private static void OnAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var designer = d as ConnectPointDesigner;
            if (designer != null)
            {
                designer.UpdateRotateTransform();
            }
        }

        public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(ConnectDirection), typeof(ConnectPointDesigner), new PropertyMetadata(ConnectDirection.None, OnDirectionPropertyChanged));

        private static void OnDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var designer = d as ConnectPointDesigner;
            if (designer != null)
            {
                designer.UpdateRotateTransform();
            }
        }

        public ConnectDirection Direction
        {
            get { return (ConnectDirection)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }

        public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(string), typeof(ConnectPointDesigner), null);

        public string Key
        {
            get { return (string)GetValue(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }

        public string KeyResolved
        {
            // Falls back in order: Key, then Name, then DisplayName, so Key = "" and Name = "a"
            // gives "a".
            get { return String.IsNullOrEmpty(Key) ? String.IsNullOrEmpty(this.Name) ? DisplayName : this.Name : Key; }
        }

        public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(ConnectPointDesigner), null);

        public string DisplayName
        {
            get { return (string)GetValue(DisplayNameProperty); }
            set { SetValue(DisplayNameProperty, value); }
        }

        public string DisplayNameResolved
        {
            // Same fallback as KeyResolved with DisplayName first: DisplayName, then Name, then
            // Key.
            get { return String.IsNullOrEmpty(DisplayName) ? String.IsNullOrEmpty(this.Name) ? Key : this.Name : DisplayName; }
        }

        /// <summary>
        /// Null means design mode decides whether the marker is drawn.
        /// </summary>
        public bool? ShowDesigner { get; set; }

        protected override Geometry DefiningGeometry
        {
            get
            {
                if (_geometry is null)
                {
                    ConstructGeometry();
                }

                return _geometry;
            }
        }

        #endregion Public Properties
        #region Protected Methods

        protected void ConstructGeometry()
        {
            // When hidden, the geometry is a single-point figure, so the shape has no visible
            // area.
            var showDesigner = ShowDesigner ?? DesignerProperties.GetIsInDesignMode(this);
            if (!showDesigner)
            {
                var figure = new PathFigure();
                figure.StartPoint = new Point(0, 0);
                var geometry = new PathGeometry();
                geometry.Figures.Add(figure);
                _geometry = geometry;
            }
            else
            {
                if (Stroke is null)
                {
                    // Without a stroke the outline would not show, so red is assigned only when no
                    // Stroke is set.
                    Stroke = System.Windows.Media.Brushes.Red;
                }

                var figure = new PathFigure();
                var bl = new PolyLineSegment();
                figure.IsClosed = true;
                figure.IsFilled = true;
                switch (Direction)
                {
                    case ConnectDirection.None:
                    {
                        // Diamond spanning 0 to 10 on both axes, with its corners on the edge
                        // midpoints.
                        figure.StartPoint = new Point(0, 5);
                        bl.Points.Add(new Point(5, 0));
                        bl.Points.Add(new Point(10, 5));
                        bl.Points.Add(new Point(5, 10));
                        break;
                    }

                    // Directions other than None and In are drawn like Out.
                    default:
                    case ConnectDirection.In:
                    case ConnectDirection.Out:
                    {
                        // Out starts at (0,-5), giving stem corners (0,-2), (6,-2) and (6,3), head
                        // corners (6,-5) and (6,5), and the tip at (12,0). In shifts every point
                        // by -12 in x, so the tip sits at the origin.
                        Point start = Direction == ConnectDirection.In ? new Point(-_arrowLength, -(_arrowHeight / 2d)) : new Point(0, -5d);
                        // The figure starts at the stem's bottom-left corner and is closed back to
                        // it by IsClosed.
                        figure.StartPoint = start.Add(new Vector(0, (_arrowHeight - _arrowStemHeight) / 2d));
                        bl.Points.Add(start.Add(new Vector(_arrowStemLength, (_arrowHeight - _arrowStemHeight) / 2d)));
                        bl.Points.Add(start.Add(new Vector(_arrowStemLength, 0)));
                        bl.Points.Add(start.Add(new Vector(_arrowLength, 5d)));
                        bl.Points.Add(start.Add(new Vector(_arrowStemLength, _arrowHeight)));
                        bl.Points.Add(start.Add(new Vector(_arrowStemLength, 8d)));
                        bl.Points.Add(start.Add(new Vector(0d, 8d)));
                        break;
                    }
                }

                figure.Segments.Add(bl);
                var geometry = new PathGeometry();
                geometry.Figures.Add(figure);
                _geometry = geometry;
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Out and None rotate by Angle. In subtracts 180 degrees, so its arrow, drawn with the
        /// tail on the negative x side, ends up with the tail along Angle and the tip pointing back
        /// at the origin. For Angle = 90, Out gets 90 and In gets -90.
        /// </summary>
        private void UpdateRotateTransform()
        {
            // Direction values other than None, In and Out leave the current RenderTransform
            // unchanged but still request a redraw.
            switch (Direction)
            {
                case ConnectDirection.None:
                case ConnectDirection.Out:
                {
                    RenderTransform = new RotateTransform { Angle = Angle };
                    break;
                }

                case ConnectDirection.In:
                {
                    RenderTransform = new RotateTransform { Angle = Angle - 180 };
                    break;
                }
            }

            //This is needed because the WPF coordinatesystem uses a different angle coordinate system to SL.
            WpfInterop.InvalidateVisual(this);
        }

        #endregion Private Methods
    }
}

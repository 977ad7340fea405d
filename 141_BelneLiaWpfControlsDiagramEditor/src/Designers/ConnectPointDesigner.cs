/*
 * Draws a connection-point marker for a diagram as a WPF shape: a small diamond when Direction is
 * None, otherwise an arrow, turned by Angle through its RenderTransform. The geometry is built on
 * the first read of DefiningGeometry and kept in _geometry, and _geometry is only assigned inside
 * ConstructGeometry, which runs while it is null. The shape is visible only when ShowDesigner is
 * true or, when ShowDesigner is unset, in design mode. Key and DisplayName each fall back to Name
 * and then to each other.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.ComponentModel;

namespace BelneLia.WpfControls.DiagramEditor.Designers {
    public class ConnectPointDesigner : Shape {
        public ConnectPointDesigner() {
        }

		public double Angle {
            get { return (double) GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

		public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(ConnectPointDesigner),
			new PropertyMetadata(0.0, OnAnglePropertyChanged));

		private static void OnAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
			if (d is ConnectPointDesigner designer)
				designer.UpdateRotateTransform();
		}

		private static void OnDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args) {
			if (d is ConnectPointDesigner designer)
				designer.UpdateRotateTransform();
		}

		public ConnectDirection Direction {
			get { return (ConnectDirection) GetValue(DirectionProperty); }
			set { SetValue(DirectionProperty, value); }
		}

		public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(ConnectDirection), typeof(ConnectPointDesigner), 
			new PropertyMetadata(ConnectDirection.None, OnDirectionPropertyChanged));

		public string Key {
			get { return (string) GetValue(KeyProperty); }
			set { SetValue(KeyProperty, value); }
		}

		public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(string), typeof(ConnectPointDesigner)); 

		/// <summary>
		/// Falls back from Key to Name to DisplayName, so Key "" and Name "A" yield "A". If all
		/// three are empty, the result is DisplayName as stored, which may be null.
		/// </summary>
		public string KeyResolved {
			get {
				if (string.IsNullOrEmpty(Key)) {
					if (string.IsNullOrEmpty(Name))
						return DisplayName;
					else
						return Name;
				} else
					return Key;
			}
		}

		public string DisplayName {
			get { return (string) GetValue(DisplayNameProperty); }
			set { SetValue(DisplayNameProperty, value); }
		}

		public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(ConnectPointDesigner));

		/// <summary>
		/// Mirrors KeyResolved with the order DisplayName, Name, Key.
		/// </summary>
		public string DisplayNameResolved {
			get {
				if (string.IsNullOrEmpty(DisplayName)) {
					if (string.IsNullOrEmpty(Name))
						return Key;
					else
						return Name;
				} else
					return DisplayName;
			}
		}

        /// <summary>
        /// Plain CLR property, so setting it raises no change notification and does not redraw.
        /// Null defers to the design-mode check in ConstructGeometry.
        /// </summary>
        public bool? ShowDesigner { get; set; }

        protected override Geometry DefiningGeometry {
            get {
				if (_geometry == null)
	                ConstructGeometry();
                return _geometry;
            }
        }

        /// <summary>
        /// With these sizes the stem is 6 long and 4 high, centred in a head 10 high, and the tip
        /// lies 12 from the back.
        /// </summary>
        private const double _arrowHeight = 10;
        private const double _arrowLength = 12;
        private const double _arrowStemHeight = 4;
        private const double _arrowStemLength = 6;
		private const double _diamondHeight = 10;

		private PathGeometry _geometry;

		protected void ConstructGeometry() {
            var showDesigner = ShowDesigner;
            if (showDesigner == null)
                showDesigner = DesignerProperties.GetIsInDesignMode(this);
            // Hidden markers still return a PathGeometry: one figure holding only the origin
            // point, so nothing is drawn.
            if (showDesigner == null || !showDesigner.Value) {
                PathFigure pathFigureEmpty = new PathFigure();
                pathFigureEmpty.StartPoint = new Point(0, 0);
                PathGeometry pathGeometryOut = new PathGeometry();
                pathGeometryOut.Figures.Add(pathFigureEmpty);
                _geometry = pathGeometryOut;
                return;
            }
            // A red stroke is applied only when no stroke was set, and only for a marker that is
            // shown.
            if (Stroke == null)
                Stroke = Brushes.Red;

			PathFigure pathFigure = new PathFigure();
			PolyLineSegment polyLineSegment = new PolyLineSegment();

			pathFigure.IsClosed = true;
			pathFigure.IsFilled = true;

			switch (Direction) {
				case ConnectDirection.None: {
						// Diamond vertices are (0,5), (5,0), (10,5) and (5,10). IsClosed joins the
						// last point back to the start.
						pathFigure.StartPoint = new Point { X = 0, Y = (double) (_diamondHeight / 2) };
						polyLineSegment.Points.Add(new Point { X = (double) (_diamondHeight / 2), Y = 0 });
						polyLineSegment.Points.Add(new Point { X = (double) _diamondHeight, Y = (double) (_diamondHeight / 2) });
						polyLineSegment.Points.Add(new Point { X = (double) (_diamondHeight / 2), Y = (double) _diamondHeight });
						break;
					}

				default: {
						Point arrowheadBackPoint;
						// For In, the back sits at (-12,-5), so the tip lands on the origin. For
						// Out, the back sits at (0,-5), so the arrow starts at the origin and its
						// tip is at (12,0).
						if (Direction == ConnectDirection.In)
							arrowheadBackPoint = new Point { X = (double) (0 - _arrowLength), Y = (double) (0 - _arrowHeight / 2) };
						else
                            arrowheadBackPoint = new Point { X = 0, Y = (double) (0 - _arrowHeight / 2) };

						// Worked for Out: the stem is offset by (10-4)/2 = 3, giving the points
						// (0,-2), (6,-2), (6,-5), (12,0), (6,5), (6,2) and (0,2).
						pathFigure.StartPoint = arrowheadBackPoint + new Vector(0, (_arrowHeight - _arrowStemHeight) / 2);
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(_arrowStemLength, (_arrowHeight - _arrowStemHeight) / 2));
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(_arrowStemLength, 0));
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(_arrowLength, _arrowHeight / 2));
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(_arrowStemLength, _arrowHeight));
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(_arrowStemLength, (_arrowHeight - _arrowStemHeight) / 2 + _arrowStemHeight));
                        polyLineSegment.Points.Add(arrowheadBackPoint + new Vector(0, (_arrowHeight - _arrowStemHeight) / 2 + _arrowStemHeight));
						break;
					}
			}

			pathFigure.Segments.Add(polyLineSegment);

			PathGeometry pathGeometry = new PathGeometry();
			pathGeometry.Figures.Add(pathFigure);
			_geometry = pathGeometry;
		}

		private void UpdateRotateTransform() {
			switch (Direction) {
				case ConnectDirection.None:
					this.RenderTransform = new RotateTransform(Angle);
					break;
				case ConnectDirection.In:
					// Turning the In arrow an extra 180 degrees makes it point back at the origin
					// from the Angle side. The Out arrow points away toward that same side.
					this.RenderTransform = new RotateTransform(Angle - 180);
					break;
				case ConnectDirection.Out:
					this.RenderTransform = new RotateTransform(Angle);
					break;
			}
			// Setting a new RenderTransform does not rebuild _geometry. This call requests a
			// re-render.
			this.InvalidateVisual();
		}
	}
}

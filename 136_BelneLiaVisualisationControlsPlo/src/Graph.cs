using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// Main Graph object. Represents a chart.
	/// </summary>
	public class Graph : IGraph, IGraphLayout, IGraphLayout3D, I3DGraphRender, IPlotRender, IScrollableGraph
	{
		#region Implementation

		private IGraphAxes _axes;
		private string _title = string.Empty;
		private string _subtitle = string.Empty;
		private double _titlePointSize = 16;
		private double _subtitlePointSize = 12;
		private double _legendPointSize = 12;
		private FontFamily _titleTypeface;
		private FontFamily _subtitleTypeface;
		private FontFamily _legendTypeface;
		private Color _titleColour = Colors.Black;
		private Color _subtitleColour = Colors.Black;
		private Color _legendColour = Colors.Black;
		private Brush _backgroundColour = PlotSupport.Brush(Colors.Transparent);
		private IDataSeriesCollection _dataSeries;
		private IGraphScooterCollection _scooterCollection;
		private IGraphAnnotationCollection _annotationCollection;
		private IGraphSliceCollection _sliceCollection;
		private GraphLayoutVisual _visual;
		private bool _refreshRequired = true;
		private ScrollBarVisibility _scrollBarVisibility = ScrollBarVisibility.Auto;
		private ScrollBarVisibility _verticalScrollBarVisibility = ScrollBarVisibility.Auto;
		private ScrollBarVisibility _horizontalScrollBarVisibility = ScrollBarVisibility.Auto;
		private object _tag;
		private Dictionary<object, double> _stackedBarOffsets = new Dictionary<object, double>();
		private Dictionary<object, Dictionary<object, double>> _stackedBarOffsets3D = new Dictionary<object, Dictionary<object, double>>();
		private BarChartLayout _barLayout;
		private GraphTitlePosition _titlePosition = GraphTitlePosition.TopMiddle;
		private GraphElementPosition _legendPosition = GraphElementPosition.Centre | GraphElementPosition.Bottom;
		private FontStyle? _titleFontStyle;
		private FontWeight? _titleFontWeight;
		private TextDecorationCollection _titleTextDecorations;
		private FontStyle? _subtitleFontStyle;
		private FontWeight? _subtitleFontWeight;
		private TextDecorationCollection _subtitleTextDecorations;
		private FontStyle? _legendFontStyle;
		private FontWeight? _legendFontWeight;
		private TextDecorationCollection _legendTextDecorations;
		private bool _autoElementVisibility;

		// 3D properties
		private double _cameraRotation;        // Rotation of camera about the vertical axis in degrees
		private double _cameraElevation;       // Elevation of camera in degrees
		private Point3D _lightPosition = new Point3D(300, 300, 300); // position of the directional light
		private Vector3D _lightDirection = new Vector3D(-1, -1, -1);// direction of the directional light
		private Point3D _cameraPosition = new Point3D(0.0, 0.0, -1.0); // position of the camera
		private double _distance = 700;                                       // Distance between camera and plot (i.e centre of rotation)
        internal double _defaultCameraDistance = 700;        // Default distance between camera and plot (i.e centre of rotation)
		private ModelVisual3D _labelVisuals;                                // Visual element that holds all the labels in after orientation correction
		private RotateTransform3D _rotation;
		private TranslateTransform3D _translation;
		private ScaleTransform3D _scale;
		private PerspectiveCamera _camera;
		private Vector3D _position = new Vector3D(0, 0, 1); // standard camera "positon". Used for rotations
		private AxisAngleRotation3D _normalRotation;
		private AxisAngleRotation3D _sceneRotation = new AxisAngleRotation3D();
		private Rect _lastGraphArea;
		private Rect _axisArea = Rect.Empty;
		private LegendVisual _legendVisual;
		private PlotCanvasBase _titleVisual;
		private PlotCanvasBase _graphVisual;
		private Viewport3D _viewport3D;
		private ModelVisual3D _graph3D;
		private ModelVisual3D _ambientLight;
		private ModelVisual3D _directionalLight;
		private DockPanel _view3D;
		private ScrollBar _hScroll;
		private ScrollBar _vScroll;
		private EventHandler<GraphScrollEventArgs> _graphScroll;

		/// <summary>
		/// Initialises a new instance of the Graph class.
		/// </summary>
		public Graph()
		{
			_dataSeries = new DataSeriesCollection(this);
			_scooterCollection = new GraphScooterCollection(this);
			_annotationCollection = new GraphAnnotationCollection(this);
			_sliceCollection = new GraphSliceCollection(this);
		}

		public bool RefreshRequired
		{
			get { return _refreshRequired; }
			set { _refreshRequired = value; }
		}

		public event EventHandler<ChildYAxisEventArgs> ChildYAxisGenerated;

		internal void RaiseChildYAxisGenerated(IGraphAxis childYAxis)
		{
			if (ChildYAxisGenerated != null)
			{
				ChildYAxisGenerated(this, new ChildYAxisEventArgs(childYAxis));
			}
		}

		/// <summary>
		/// Gets the fixed axes of the Graph object.
		/// </summary>
		/// <value>
		///     The axes of the Graph object.
		/// </value>
		public IGraphAxes Axes
		{
			get
			{
				if (_axes == null)
				{
					// Axes are created lazily, as a 2D XY pair by default.
					_axes = new GraphAxes(this, PlotAxesStyle.RectXY);
				}

				return _axes;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Graph is 3-Dimensional
		/// </summary>
		/// <value>
		///   <c>true</c> if graph is 3-Dimensional; otherwise, <c>false</c>.
		/// </value>
		public bool Is3D
		{
			get
			{
				return AxesStyle == PlotAxesStyle.ThreeDXYZ;
			}
		}

		/// <summary>
		/// Gets or sets the style of the Graph axes.
		/// </summary>
		/// <value>
		///     The style of the Graph axes.
		/// </value>
		public PlotAxesStyle AxesStyle
		{
			get { return Axes.Style; }
			set
			{
				if (Axes.Style != value)
				{
					// Changing the style replaces the axes object, so settings made on the old
					// axes are not carried over.
					_axes = new GraphAxes(this, value);                    
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the Graph title.
		/// </summary>
		/// <value>
		///  A string value indicating the Graph title.
		/// </value>
		public string Title
		{
			get { return _title; }

			set
			{
				if (_title != value)
				{
					_title = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the Graph subtitle.
		/// </summary>
		/// <value>
		///  A string value indicating the Graph subtitle.
		/// </value>
		public string Subtitle
		{
			get { return _subtitle; }

			set
			{
				if (_subtitle != value)
				{
					_subtitle = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets the Data Series of the Graph object.
		/// </summary>
		/// <value>
		///     The Data Series of the Graph object.
		/// </value>
		public IDataSeriesCollection DataSeriesCollection
		{
			get { return _dataSeries; }
		}

		/// <summary>
		/// Creates a new Data Series and adds it to the Graph object.
		/// </summary>
		/// <returns>Returns a new Data Series object</returns>
		public IDataSeries NewDataSeries()
		{
			IDataSeries ds = new DataSeries(this);
			_dataSeries.Add(ds);

			_refreshRequired = true;

			return ds;
		}

		/// <summary>
		/// Removes a Data Series from the Graph object.
		/// </summary>
		/// <param name="dataSeries">Data Series to remove from the Graph object</param>
		public void DeleteDataSeries(IDataSeries dataSeries)
		{
			_dataSeries.Remove(dataSeries);
			_refreshRequired = true;
		}

		/// <summary>
		/// Gets an IGraphLayout object for the Graph.
		/// </summary>
		/// <value>The IGraphLayout object for this Graph.</value>
		public IGraphLayout GraphLayout
		{
			get { return this; }
		}

		/// <summary>
		/// Gets the Scooter of the Graph object.
		/// </summary>
		/// <value>
		///     The Scooter of the Graph object.
		/// </value>
		public IGraphScooterCollection ScooterCollection
		{
			get { return _scooterCollection; }
		}

	   public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Creates a new Scooter and adds it to the Graph object.
		/// </summary>
		/// <returns>Returns a new Scooter object</returns>
		public IGraphScooter NewScooter()
		{
			GraphScooter scooter = new GraphScooter(this);

		   scooter.Id = Guid.NewGuid().ToString();

			_scooterCollection.Add(scooter);

			_refreshRequired = true;

			return scooter;
		}

		/// <summary>
		/// Removes a Scooter from the Graph object.
		/// </summary>
		/// <param name="scooter">Scooter to remove from the Graph object</param>
		public void DeleteScooter(IGraphScooter scooter)
		{
			_scooterCollection.Remove(scooter);
			_refreshRequired = true;
		}

		/// <summary>
		/// Gets the annotations of the Graph object.
		/// </summary>
		/// <value>
		///     The annotations of the Graph object.
		/// </value>
		public IGraphAnnotationCollection AnnotationCollection
		{
			get { return _annotationCollection; }
		}

		/// <summary>
		/// Gets the slices of the Graph object.
		/// </summary>
		/// <value>
		///     The slices of the Graph object.
		/// </value>
		public IGraphSliceCollection SliceCollection
		{
			get { return _sliceCollection; }
		}

		/// <summary>
		/// Creates a new Slice and add it to the Graph object
		/// </summary>
		/// <returns></returns>
		public IGraphSlice NewSlice()
		{
			GraphSlice slice = new GraphSlice(this);
			slice.Id = Guid.NewGuid().ToString();

			_sliceCollection.Add(slice);

			_refreshRequired = true;

			return slice;
		}

		/// <summary>
		/// Remove a slice from the Graph
		/// </summary>
		public void DeleteSlice(IGraphSlice slice)
		{
			_sliceCollection.Remove(slice);
			_refreshRequired = true;
		}

		/// <summary>
		/// Gets the dictionary storing offsets for the tops of stacked bars.
		/// </summary>
		/// <value>A dictionary mapping X axis values to bar offsets.</value>
		public Dictionary<object, double> StackedBarOffsets
		{
			get { return _stackedBarOffsets; }
		}

		public Dictionary<object, Dictionary<object, double>> StackedBarOffsets3D
		{
			get { return _stackedBarOffsets3D; }
		}

		/// <summary>
		/// Gets the Graph associated with the GraphLayout (which was accessed via the graph)
		/// </summary>
		IGraph IGraphLayout.Graph
		{
			get { return GetLayoutsGraph(); }
		}

		/// <summary>
		/// Returns the Graph associated with a GraphLayout, including any reference graphs that may exist.
		/// </summary>
		/// <returns>The associated graph</returns>
		protected virtual IGraph GetLayoutsGraph()
		{
			return this;
		}

		/// <summary>
		/// Gets or sets the typeface of the Graph title.
		/// </summary>
		/// <value>
		///     The typeface of the Graph title.
		/// </value>
		public FontFamily TitleFontFamily
		{
			get
			{
				if (_titleTypeface != null)
				{
					return _titleTypeface;
				}

				return PlotSupport.SystemCaptionTypeface;
			}

			set
			{
				if (_titleTypeface != value)
				{
					_titleTypeface = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the point size of the Graph title.
		/// </summary>
		/// <value>
		///     The point size of the Graph title.
		/// </value>
		public double TitlePointSize
		{
			get { return _titlePointSize; }

			set
			{
				if (_titlePointSize != value)
				{
					_titlePointSize = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the typeface of the Graph subtitle.
		/// </summary>
		/// <value>
		///     The typeface of the Graph subtitle.
		/// </value>
		public FontFamily SubtitleFontFamily
		{
			get
			{
				if (_subtitleTypeface != null)
				{
					return _subtitleTypeface;
				}

				return PlotSupport.SystemCaptionTypeface;
			}

			set
			{
				if (_subtitleTypeface != value)
				{
					_subtitleTypeface = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the point size of the Graph subtitle.
		/// </summary>
		/// <value>
		///     The point size of the Graph subtitle.
		/// </value>
		public double SubtitlePointSize
		{
			get { return _subtitlePointSize; }

			set
			{
				if (_subtitlePointSize != value)
				{
					_subtitlePointSize = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the typeface of the Graph legend.
		/// </summary>
		/// <value>
		///     The typeface of the Graph legend.
		/// </value>
		public FontFamily LegendFontFamily
		{
			get
			{
				if (_legendTypeface != null)
				{
					return _legendTypeface;
				}

				return PlotSupport.SystemMessageTypeface;
			}

			set
			{
				if (_legendTypeface != value)
				{
					_legendTypeface = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the point size of the Graph legend.
		/// </summary>
		/// <value>
		///     The point size of the Graph legend.
		/// </value>
		public double LegendPointSize
		{
			get { return _legendPointSize; }

			set
			{
				if (_legendPointSize != value)
				{
					_legendPointSize = value;

					_refreshRequired = true;
				}
			}
		}


		/// <summary>
		/// Gets or sets the position of the Graph title.
		/// </summary>
		/// <value>
		///     The Graph title position.
		/// </value>
		public GraphTitlePosition TitlePosition
		{
			get { return _titlePosition; }
			set
			{
				if (_titlePosition != value)
				{
					_titlePosition = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the position of the Graph legend.
		/// </summary>
		/// <value>
		///     The Graph legend position.
		/// </value>
		public GraphElementPosition LegendPosition
		{
			get { return _legendPosition; }

			set
			{
				if (_legendPosition != value)
				{
					_legendPosition = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a Brush with which to fill the back ground of the drawing area.
		/// </summary>
		/// <value>
		/// A Brush structure  indicating the colour to use for filling the background. Can be null or Colors.Transparent to indicate backaground colour should
		/// be determined by the container.
		/// </value>
		public Brush BackgroundColour
		{
			get
			{
				return _backgroundColour;
			}
			set
			{
				if (value != _backgroundColour)
				{
					_backgroundColour = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the colour of the Graph title.
		/// </summary>
		/// <value>
		///     The colour of the Graph title.
		/// </value>
		public Color TitleColour
		{
			get { return _titleColour; }
			set
			{
				if (value != _titleColour)
				{
					_titleColour = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the colour of the Graph subtitle.
		/// </summary>
		/// <value>
		///     The colour of the Graph subtitle.
		/// </value>
		public Color SubtitleColour
		{
			get { return _subtitleColour; }

			set
			{
				if (value != _subtitleColour)
				{
					_subtitleColour = value;

					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the colour of the Graph legend.
		/// </summary>
		/// <value>
		///     The colour of the Graph Legend.
		/// </value>
		public Color LegendColour
		{
			get { return _legendColour; }

			set
			{
				if (value != _legendColour)
				{
					_legendColour = value;

					_refreshRequired = true;
				}
			}
		}

		public FontStyle? TitleFontStyle
		{
			get
			{
				return _titleFontStyle;
			}
			set
			{
				if (_titleFontStyle != value)
				{
					_titleFontStyle = value;

					_refreshRequired = true;
				}
			}
		}

		public FontWeight? TitleFontWeight
		{
			get
			{
				return _titleFontWeight;
			}
			set
			{
				if (_titleFontWeight != value)
				{
					_titleFontWeight = value;
					RefreshRequired = true;
				}
			}
		}

		public TextDecorationCollection TitleTextDecorations
		{
			get
			{
				return _titleTextDecorations;
			}
			set
			{
				if (_titleTextDecorations != value)
				{
					_titleTextDecorations = value;
					RefreshRequired = true;
				}
			}
		}

		public FontStyle? SubtitleFontStyle
		{
			get
			{
				return _subtitleFontStyle;
			}
			set
			{
				if (_subtitleFontStyle != value)
				{
					_subtitleFontStyle = value;

					_refreshRequired = true;
				}
			}
		}

		public FontWeight? SubtitleFontWeight
		{
			get
			{
				return _subtitleFontWeight;
			}
			set
			{
				if (_subtitleFontWeight != value)
				{
					_subtitleFontWeight = value;
					RefreshRequired = true;
				}
			}
		}

		public TextDecorationCollection SubtitleTextDecorations
		{
			get
			{
				return _subtitleTextDecorations;
			}
			set
			{
				if (_subtitleTextDecorations != value)
				{
					_subtitleTextDecorations = value;
					RefreshRequired = true;
				}
			}
		}

		public FontStyle? LegendFontStyle
		{
			get
			{
				return _legendFontStyle;
			}
			set
			{
				if (_legendFontStyle != value)
				{
					_legendFontStyle = value;

					_refreshRequired = true;
				}
			}
		}

		public FontWeight? LegendFontWeight
		{
			get
			{
				return _legendFontWeight;
			}
			set
			{
				if (_legendFontWeight != value)
				{
					_legendFontWeight = value;
					RefreshRequired = true;
				}
			}
		}

		public TextDecorationCollection LegendTextDecorations
		{
			get
			{
				return _legendTextDecorations;
			}
			set
			{
				if (_legendTextDecorations != value)
				{
					_legendTextDecorations = value;
					RefreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Sets the current zoom area. If the graph is currently a wrapping graph, wrapping is disabled.
		/// </summary>
		/// <param name="zoomArea">A Rect the co-ordinates of which represent the area to appear in the viewing area</param>
		/// <exception cref="ArgumentException">The exception that is thrown when the region specified is invalid.</exception>
		public void SetZoom(Rect zoomArea)
		{
			// A rectangle with negative extent is rejected before any axis or camera state
			// changes.
			if (zoomArea.Right < zoomArea.Left || zoomArea.Bottom < zoomArea.Top)
			{
				throw new ArgumentException((string)(PlotSupport.Resources["invalidZoomRegionError"]), "zoomArea");
			}

			if (Is3D)
			{
				// In 3D only the rectangle width is used, as a multiplier on the camera distance.
				// X, Y and Height are ignored.
				SetZoom3D(zoomArea.Width);
			}
			else
			{
				_axes.SetZoom(zoomArea);
				_refreshRequired = true;
			}
		}

		/// <summary>
		/// Goes through the interface property so that Set3DProperties runs and the camera is
		/// repositioned.
		/// </summary>
		private void SetZoom3D(double zoomFactor)
		{
			((IGraphLayout3D)this).CameraDistance *= zoomFactor;
		}

		/// <summary>
		/// Gets the current zoom area. Returns a Rect the co-ordinates of which represent the area currently appearing in the viewing area
		/// </summary>
		/// <returns>
		/// X and Y give the bottom left positon of the current zoom rectangle, in data co-ordinates
		/// Width and Height give the width and height, in data co-ordinates
		/// </returns>
		public Rect GetZoom()
		{
			Rect zoomRegion = new Rect();

			if (Is3D)
			{
				IGraphLayout3D layout3D = this as IGraphLayout3D;
				// The 3D zoom is reported as the camera distance relative to 700. SetZoom3D
				// multiplies the distance by the requested width. Starting at 700, a zoom width of
				// 0.5 gives a distance of 350, and GetZoom then reports 0.5 again. After that
				// SetZoom call the distance is 350, and a second SetZoom with width 0.5 halves it
				// again to 175.
				zoomRegion.Width = zoomRegion.Height = layout3D.CameraDistance / 700;
			}
			else
			{
				IValueRange hZoom = HorizontalZoom;
				IValueRange vZoom = VerticalZoom;

				zoomRegion.X = hZoom.Minimum.Value;
				zoomRegion.Y = vZoom.Minimum.Value;

				zoomRegion.Width = hZoom.Maximum.Value - zoomRegion.X;
				zoomRegion.Height = vZoom.Maximum.Value - zoomRegion.Y;
			}


			return zoomRegion;
		}

		/// <summary>
		/// Resets the zoom to default
		/// </summary>
		public void ZoomReset()
		{
			if (Is3D)
			{
				((IGraphLayout3D)this).CameraDistance = _defaultCameraDistance;
			}
			else
			{
				_axes.ZoomReset();
				_refreshRequired = true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the Graph title and legend visibility should be automatically be adjusted to fit
		/// the size of the graph.
		/// </summary>
		public bool AutoElementVisibility
		{
			get { return _autoElementVisibility; }
			set
			{
				if (value != _autoElementVisibility)
				{
					_autoElementVisibility = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating Graph scrollbar visibility configuration
		/// </summary>
		public ScrollBarVisibility ScrollBarVisibility
		{
			get
			{
				return _scrollBarVisibility;
			}
			set
			{
				if (value != _scrollBarVisibility)
				{
					_scrollBarVisibility = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating graph horizontal scrollbar visibility configuration
		/// </summary>
		public ScrollBarVisibility HorizontalScrollBarVisibility
		{
			get
			{
				return _horizontalScrollBarVisibility;
			}
			set
			{
				if (value != _horizontalScrollBarVisibility)
				{
					_horizontalScrollBarVisibility = value;
					_refreshRequired = true;
				}
			}
		}

		private ScrollBarVisibility ResolvedHorizontalScrollBarVisibility
		{
			get
			{
				return MergeScrollBarVisibility(ScrollBarVisibility, HorizontalScrollBarVisibility);
			}
		}


		/// <summary>
		/// Gets or sets a value indicating graph vertical scrollbar visibility configuration
		/// </summary>
		public ScrollBarVisibility VerticalScrollBarVisibility
		{
			get
			{
				return _verticalScrollBarVisibility;
			}
			set
			{
				if (value != _verticalScrollBarVisibility)
				{
					_verticalScrollBarVisibility = value;
					_refreshRequired = true;
				}
			}
		}

		private ScrollBarVisibility ResolvedVerticalScrollBarVisibility
		{
			get
			{
				return MergeScrollBarVisibility(ScrollBarVisibility, VerticalScrollBarVisibility);
			}
		}

		private static ScrollBarVisibility MergeScrollBarVisibility(ScrollBarVisibility sbv1, ScrollBarVisibility sbv2)
		{
			// The most restrictive setting wins, in the order Disabled, then Hidden, then Visible,
			// then Auto. Visible appears only when neither value hides the bar and at least one
			// asks for it.
			if (sbv1 == ScrollBarVisibility.Disabled || sbv2 == ScrollBarVisibility.Disabled)
			{
				return ScrollBarVisibility.Disabled;
			}

			if (sbv1 == ScrollBarVisibility.Hidden || sbv2 == ScrollBarVisibility.Hidden)
			{
				return ScrollBarVisibility.Hidden;
			}

			if (sbv1 == ScrollBarVisibility.Visible || sbv2 == ScrollBarVisibility.Visible)
			{
				return ScrollBarVisibility.Visible;
			}

			return ScrollBarVisibility.Auto;
		}

		/// <summary>
		/// Gets or sets the bar chart style.
		/// </summary>
		public BarChartLayout BarLayout
		{
			get
			{
				return _barLayout;
			}
			set
			{
				if (value != _barLayout)
				{
					_barLayout = value;
					if (_axes != null)
					{
						// The bar layout changes bar extents, so the axes must recompute their
						// stretch.
						_axes.StretchRequired = true;
					}
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// Gets a IGraphRenderer object that can perform Render and Draw methods on my graph.
		/// </summary>
		/// <value>
		/// A IGraphRenderer object allowing Render and Draw methods to be called on my graph.
		/// </value>
		public IPlotRender Renderer
		{
			get { return this; }
		}

		/// <summary>
		/// Rotates world around y axis, i.e. clockwise or anti-clockwise on the x/z plane. Rotation in degrees
		/// </summary>
		public double CameraRotation
		{
			get { return _cameraRotation; }
			set
			{
				_cameraRotation = value;
				// The orientation is rebuilt from both absolute angles, replacing any rotation
				// built up by RotateCamera or mouse movement.
				_sceneRotation = CalculateRotation(true);
				SetRotation();
			}
		}

		/// <summary>
		/// Rotates the world around the x axis. Rotation in degrees.
		/// </summary>
		public double CameraElevation
		{
			get { return _cameraElevation; }
			set
			{
				_cameraElevation = value;
				_sceneRotation = CalculateRotation(false);
				SetRotation();
			}
		}

		/// <summary>
		/// Gets or Sets the position of the directional light.
		/// </summary>
		public Point3D LightPosition
		{
			get { return _lightPosition; }
			set
			{
				_lightPosition = value;
				Set3DProperties();
			}
		}

		public Point3D CameraPosition
		{
			// Reading this before the 3D view has been set up dereferences a null camera.
			get { return _camera.Position; }
			set
			{
				if (_camera != null)
				{
					_camera.Position = value;
					// The distance is the length of the new position vector, and it is kept as
					// _distance. Set3DProperties then puts the camera back on the z axis at that
					// distance.
					_distance = Math.Sqrt(_camera.Position.X * _camera.Position.X +
										  _camera.Position.Y * _camera.Position.Y +
										  _camera.Position.Z * _camera.Position.Z);
					Set3DProperties();
				}
			}
		}

		public double CameraDistance
		{
			get { return _distance; }
			set
			{
				if (_distance != value)
				{
					_distance = value;
					Set3DProperties();
				}
			}
		}

		/// <summary>
		/// Rotate the camera
		/// </summary>
		/// <param name="rotationInc">Horizontal angle increment in degrees. Approximately +/- 10</param>
		/// <param name="elevationInc">Vertical angle increment in degrees. Approximately +/- 10</param>
		public void RotateCamera(double rotationInc, double elevationInc)
		{
			if (rotationInc == 0 && elevationInc == 0)
			{
				return;
			}

			// Rough conversion of angles to offsets - one unit of initial position (0,0,1) is roughly equivalent to one degree of rotation
			// at any distance value, so we can ignore the distance value
			double angleX = 10 * rotationInc / _distance;
			double angleY = -10 * elevationInc / _distance;
			double z = 1 - angleX * angleX - angleY * angleY;
			// If the offsets push the squared length past 1, the z component is clamped to 0
			// rather than taking the root of a negative. Normalize then brings the vector back to
			// unit length.
			double angleZ = z > 0 ? Math.Sqrt(z) : 0;
			Vector3D newPosition = new Vector3D(angleX, angleY, angleZ);
			newPosition.Normalize();

			_sceneRotation = CalculateRotation(newPosition);
			Set3DProperties();
		}

		/// <summary>
		/// Puts everything back to its default orientation
		/// </summary>
		public void ResetView()
		{
			// A fresh AxisAngleRotation3D is the identity rotation. The camera distance and the
			// pan are not reset.
			_sceneRotation = new AxisAngleRotation3D();
			SetRotation();
		}

		/// <summary>
		/// Gets the model visual that contains all the label visuals. These need to be kept separately from the rest
		/// because they need rotation adjustment for readability, which other visuals don't need.
		/// </summary>
		public ModelVisual3D LabelVisuals
		{
			get
			{
				// Labels live in their own container so that they can be counter-rotated for
				// readability, separately from the rest of the model.
				if (_labelVisuals == null)
				{
					_labelVisuals = new ModelVisual3D();
				}

				return _labelVisuals;
			}
		}

		// Configures all objects that contribute to the 3D view.
		private void Set3DProperties()
		{
			if (_camera == null)
			{
				_camera = new PerspectiveCamera();
				// Orthographic projection doesn't work well with 3D - doesn't show depth
				_camera.FieldOfView = 60.0;
				_camera.UpDirection = new Vector3D(0, 1, 0);
			}

			// The camera always sits on the +z axis at the set distance, looking at the origin.
			// Orientation comes from rotating the scene, not from moving the camera.
			_camera.Position = new Point3D(0, 0, _distance);
			_camera.LookDirection = new Vector3D(0, 0, -_distance);


			SetRotation();
		}

		/// <summary>
		/// Turns a move of the reference vector _position to newPosition into an incremental
		/// rotation, and folds it into the current orientation. _rotation must already exist,
		/// because it is cast and dereferenced without a null check. SetRotation creates it through
		/// EnsureTransfroms.
		/// </summary>
		private AxisAngleRotation3D CalculateRotation(Vector3D newPosition)
		{
			// First work out the quaternion that will result from the rotation from our last position to this new position
			Vector3D axis = Vector3D.CrossProduct(_position, newPosition);
			// AngleBetween returns degrees, which matches the Quaternion(axis, angleInDegrees)
			// constructor.
			double angle = Vector3D.AngleBetween(_position, newPosition);

			Quaternion deltaQ = new Quaternion(axis, angle);

			// Then calculate the new orientation quaternion by combining this rotation with the existing one
			AxisAngleRotation3D aar = (AxisAngleRotation3D)_rotation.Rotation;

			Quaternion q = new Quaternion(aar.Axis, aar.Angle);
			// deltaQ * q applies the new increment after the existing orientation. Reversing the
			// operands would apply the increment in the model's own frame instead of the view
			// frame.
			q = deltaQ * q;

			aar.Axis = q.Axis;
			aar.Angle = q.Angle;

			return aar;
		}

		/// <summary>
		/// Same composition as the vector overload, but driven by a quaternion built from mouse
		/// movement. When no rotation transform exists yet, it starts from a fresh identity
		/// AxisAngleRotation3D.
		/// </summary>
		private AxisAngleRotation3D CalculateRotation(Quaternion delta)
		{
			// Build the new orientation quaternion by applying a given quaternion to the current one
			AxisAngleRotation3D aar = _rotation != null ? (AxisAngleRotation3D)_rotation.Rotation : new AxisAngleRotation3D();

			Quaternion q = new Quaternion(aar.Axis, aar.Angle);
			q = delta * q;

			aar.Axis = q.Axis;
			aar.Angle = q.Angle;

			return aar;
		}

		/// <summary>
		/// Put together the rotation and normal rotation transforms from our scene rotation axis-angle structure
		/// </summary>
		private void SetRotation()
		{
			EnsureTransfroms();

			AxisAngleRotation3D aar = _sceneRotation;

			_rotation.Rotation = aar;
			NormalRotation.Axis = aar.Axis;
			// NormalRotation holds the inverse of the scene rotation: the same axis with the angle
			// negated.
			NormalRotation.Angle = -aar.Angle;
		}

		/// <summary>
		/// Set the scene rotation based on a quaternion produced by mouse movement
		/// </summary>
		/// <param name="delta">Quaternion to use</param>
		internal void RotateScene(Quaternion delta)
		{
			_sceneRotation = CalculateRotation(delta);
			SetRotation();
		}

		/// <summary>
		/// Calculates the total quaternion rotation based on the camera's rotation and elevation.
		/// Uses direction cosine matrices.
		/// </summary>
		/// <param name="rotateFirst">true if rotation takes precedence over elevation</param>
		/// <returns>Quaternion</returns>
		private AxisAngleRotation3D CalculateRotation(bool rotateFirst)
		{
			double cr = Math.Cos(_cameraRotation * Math.PI / 180);
			double sr = Math.Sin(_cameraRotation * Math.PI / 180);
			double ce = Math.Cos(_cameraElevation * Math.PI / 180);
			double se = Math.Sin(_cameraElevation * Math.PI / 180);

			// This is a rotation about the x axis by the elevation angle, in WPF's row-vector
			// layout (M11..M44 are passed row by row).
			Matrix3D elevationMatrix = new Matrix3D(1, 0, 0, 0, 0, ce, se, 0, 0, -se, ce, 0, 0, 0, 0, 1);
			// This is a rotation about the y axis by the camera rotation angle, in the same
			// row-vector layout.
			Matrix3D rotationMatrix = new Matrix3D(cr, 0, -sr, 0, 0, 1, 0, 0, sr, 0, cr, 0, 0, 0, 0, 1);

			Matrix3D m;

			// Matrix order decides which angle is applied first, so the same rotation and
			// elevation values give different orientations. The CameraRotation setter passes true
			// and the CameraElevation setter passes false.
			if (rotateFirst)
			{
				m = Matrix3D.Multiply(rotationMatrix, elevationMatrix);
			}
			else
			{
				m = Matrix3D.Multiply(elevationMatrix, rotationMatrix);
			}

			// Recovers the axis-angle form from the combined rotation matrix. The trace of a
			// rotation matrix is 1 + 2cos(theta), so theta = acos((trace - 1) / 2). For a pure 90
			// degree camera rotation with zero elevation, M11 = 0, M22 = 1 and M33 = 0. The trace
			// is then 1, which gives acos(0) = 90 degrees.
			double theta = Math.Acos(((m.M11 + m.M22 + m.M33) - 1d) / 2d);
			double s = Math.Sin(theta);

			// The axis comes from the antisymmetric part of the matrix divided by 2sin(theta).
			// When sin(theta) is zero (theta of 0 or 180 degrees) the division is skipped and the
			// axis falls back to (0,0,1). At theta = 0 the axis makes no difference because the
			// angle is zero.
			double rx = s != 0 ? (m.M23 - m.M32) / (2 * s) : 0;
			double ry = s != 0 ? (m.M31 - m.M13) / (2 * s) : 0;
			double rz = s != 0 ? (m.M12 - m.M21) / (2 * s) : 1;

			return new AxisAngleRotation3D(new Vector3D(rx, ry, rz), theta * 180.0 / Math.PI);
		}

		// Ensure all transform properties are set up
		private void EnsureTransfroms()
		{
			if (_rotation == null)
			{
				_rotation = new RotateTransform3D();
			}

			if (_translation == null)
			{
				_translation = new TranslateTransform3D();
			}

			if (_scale == null)
			{
				_scale = new ScaleTransform3D
					{
						ScaleX = 1,
						ScaleY = 1,
						ScaleZ = 1
					};
			}
		}

		/// <summary>
		/// Gets the normal rotation axis-angle base property
		/// </summary>
		public AxisAngleRotation3D NormalRotation
		{
			get
			{
				if (_normalRotation == null)
				{
					_normalRotation = new AxisAngleRotation3D();
				}

				return _normalRotation;
			}
		}


		public AxisAngleRotation3D SceneRotation
		{
			get { return _sceneRotation; }
		}


		public void RenderInitialise()
		{
			_axes.Renderer.RenderInitialise();

			foreach (IDataSeries ds in _dataSeries)
			{
				ds.Renderer.RenderInitialise();
			}

			foreach (IGraphScooter cr in _scooterCollection)
			{
				cr.Renderer.RenderInitialise();
			}

			foreach (IGraphAnnotation an in _annotationCollection)
			{
				an.Renderer.RenderInitialise();
			}
		}

		public Canvas Visual
		{
			get
			{
				if (_visual == null)
				{
					_visual = new GraphLayoutVisual();
					// The layout must be attached before RefreshVisual, which may set up the 3D
					// camera.
					_visual.GraphLayout = this;

					RefreshVisual();
				}

				return _visual;
			}
		}

		private void _visual_Unloaded(object sender, RoutedEventArgs e)
		{
			ClearVisuals();
		}

		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			bool showTitle = _titlePosition != GraphTitlePosition.NotVisible;
			bool showLegend = (_legendPosition != GraphElementPosition.NotVisible && !_legendPosition.HasFlag(GraphElementPosition.NotVisible));
			bool legendInside = (_legendPosition & GraphElementPosition.Inside) == GraphElementPosition.Inside;
			bool legendFloating = (_legendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating;
			((GraphLayoutVisual)this.Visual).RenderArea = renderArea;
			// The area is converted to local coordinates once its position has been stored on the
			// visual.
			renderArea.X = renderArea.Y = 0;
			Rect originalRect = renderArea;
			// A pending property change, or a change in any axis value range, forces a full
			// rebuild even when the caller asked for a partial draw.
			refreshAll = refreshAll || _refreshRequired || _axes.ValueRangesChanged;

			if (refreshAll)
			{
				// Children are cleared first so that no element stays parented here when it is
				// re-added below.
				Visual.Children.Clear();         // In case a visual is tied to a different visual when not refreshing all
				RefreshVisual();

				// The flag is cleared before drawing, so changes made by the draw itself mark the
				// graph dirty again.
				_refreshRequired = false;

				// Have to work out which layout elements to show BEFORE rendering the graph
				// to avoid overlapping elements and/or a shrinking graph
				try
				{
					if (showTitle)
					{
						DrawTitleVisual(ref renderArea);
						// With AutoElementVisibility set, the title is dropped if it would take
						// more than 10% of the height. The area is restored so the graph keeps its
						// space.
						if (_autoElementVisibility && renderArea.Height < 0.9 * originalRect.Height)
						{
							renderArea = originalRect;
							showTitle = false;
						}
						else
						{
							// The baseline moves to the area after the title, so the legend's 75%
							// test is measured against what the title left.
							originalRect = renderArea;
						}
					}
				}
				catch
				{
					renderArea = originalRect;
					showTitle = false;
				}

				if (!showTitle)
				{
					_titleVisual = null;
				}

				try
				{
					if (showLegend && !legendInside && !legendFloating)
					{
						DrawLegendVisual(ref renderArea);

						// The legend is dropped if it leaves less than 50 units in either
						// direction. With automatic visibility it is also dropped when it takes
						// more than 25% of the width or height.
						if (renderArea.Height < 50 || renderArea.Width < 50 || (_autoElementVisibility && (renderArea.Height < 0.75 * originalRect.Height || renderArea.Width < 0.75 * originalRect.Width)))
						{
							renderArea = originalRect;
							showLegend = false;
						}
					}
				}
				catch
				{
					renderArea = originalRect;
					showLegend = false;
				}

				if (!showLegend)
				{
					_legendVisual = null;
				}

				// The area left for the plot is cached so that partial redraws reuse it without
				// measuring the title and legend again.
				_lastGraphArea = renderArea;
			}
			else
			{
				renderArea = _lastGraphArea;
			}

			if (this.Is3D)
			{
				Draw3D(ref renderArea, refreshAll);
			}
			else
			{
				Draw2D(ref renderArea, refreshAll);
			}

			// Inside and floating legends are laid out only after the plot has been drawn, because
			// they depend on the final plot area.
			if (refreshAll && showLegend)
			{
				Rect legendRect = _lastGraphArea;

				if (legendFloating)
				{
					try
					{
						DrawLegendVisual(ref legendRect);
					}
					catch
					{
						_legendVisual = null;
					}
				}
				else if (legendInside)
				{
					try
					{
						// An inside legend is positioned within the area the axes left for the
						// data, offset by the cached graph area origin.
						legendRect.X += renderArea.X;
						legendRect.Y += renderArea.Y;
						legendRect.Width = renderArea.Width;
						legendRect.Height = renderArea.Height;

						DrawLegendVisual(ref legendRect);

						if (legendRect.Height < 50 || legendRect.Width < 50 || (_autoElementVisibility && (legendRect.Height < 0.75 * originalRect.Height || legendRect.Width < 0.75 * originalRect.Width)))
						{
							showLegend = false;
						}
					}
					catch
					{
						_legendVisual = null;
					}
				}
			}

			// The plot canvas is added first, so the title and legend are layered above it.
			if (!_visual.Children.Contains(_graphVisual))
			{
				_visual.AddCanvas(_graphVisual);
			}

			if (showTitle && _titleVisual != null && !_visual.Children.Contains(_titleVisual))
			{
				_visual.AddCanvas(_titleVisual);
			}

			if (showLegend && _legendVisual != null && !_visual.Children.Contains(_legendVisual))
			{
				_visual.AddCanvas(_legendVisual);
			}
		}

		private void RefreshVisual()
		{
			if (this.Is3D)
			{
				// Entering 3D restores the default light placement.
				_lightPosition = new Point3D(300, 300, 300);
				_lightDirection = new Vector3D(-1, -1, -1);
				Set3DProperties();
			}
		}
		/// <summary>
		/// Draws annotations in the requested z-order
		/// </summary>
		/// <param name="zOrder"></param>
		/// <param name="renderArea"></param>
		/// <param name="axisArea"></param>
		/// <param name="refreshAll"></param>
		private void DrawAnnotations(AnnotationZOrder zOrder, Rect renderArea, Rect axisArea, bool refreshAll)
		{
			PlotCanvasBase graphVisual = _graphVisual;

			foreach (IGraphAnnotation an in _annotationCollection)
			{
				if (an.ZOrder == zOrder)
				{
					IAxisRender anRenderer = an.Renderer;
					if (an.Visible)
					{
						// Pre-axes annotations use the plain draw call. There is no axis area yet
						// at that point in the draw order.
						if (zOrder == AnnotationZOrder.PreAxes)
						{
							((IPlotRender)anRenderer).Draw(ref renderArea, refreshAll);
						}
						else
						{
							anRenderer.Draw(ref renderArea, ref axisArea, refreshAll);
						}

						if (!graphVisual.Children.Contains(anRenderer.Visual))
						{
							graphVisual.AddCanvas(anRenderer.Visual);
						}
					}
					else
					{
						// Hidden annotations are removed from the canvas rather than left there
						// without being redrawn.
						graphVisual.Children.Remove(anRenderer.Visual);
					}
				}
			}
		}

		// Does the actual drawing of the 2 dimensional Graph.
		private void Draw2D(ref Rect renderArea, bool refreshAll)
		{
			if (_graphVisual == null || _graphVisual == null)
			{
				_graphVisual = new PlotCanvasBase();
			}

			PlotCanvasBase localCanvas = _graphVisual;

			if (refreshAll)
			{
				// A full refresh removes every child so that hidden or deleted elements do not
				// linger.
				localCanvas.Children.Clear();
			}

			_graphVisual.RenderArea = renderArea;
			renderArea.X = renderArea.Y = 0;
			Rect originalRect = renderArea;

			// Draw Pre Axes annotations first
			DrawAnnotations(AnnotationZOrder.PreAxes, originalRect, Rect.Empty, refreshAll);

			IPlotRender renderer = _axes.Renderer;
			renderer.Draw(ref renderArea, refreshAll);

			if (!localCanvas.Children.Contains(renderer.Visual))
			{
				localCanvas.AddCanvas(renderer.Visual);
			}

			// When the axes change the data area, all later layers are forced to redraw. Pre-data
			// annotations keep the full area, not the reduced one.
			if (_axisArea != renderArea)
			{
				// Make sure annotations below Data Series are updated
				refreshAll = true;

				// Ensure annotations below Data Series can use the default render area
				(renderer.Visual as PlotCanvasBase).RenderArea = originalRect;

				_axisArea = renderArea;
			}

			foreach (IGraphSlice sl in _sliceCollection)
			{
				renderer = sl.Renderer;
				if (sl.IsVisible)
				{
					renderer.Draw(ref renderArea, refreshAll);

					if (!localCanvas.Children.Contains(renderer.Visual))
					{
						localCanvas.AddCanvas(renderer.Visual);
					}
				}
				else if(localCanvas.Children.Contains(renderer.Visual))
				{
					localCanvas.Children.Remove(renderer.Visual);
				}
			}

			// Draw Pre Data annotations
			DrawAnnotations(AnnotationZOrder.PreData, originalRect, renderArea, refreshAll);

			foreach (IDataSeries ds in _dataSeries)
			{
				renderer = ds.Renderer;
				if (ds.Visible)
				{
					// Stacked Y axes give each series its own band. Rect.Empty means the series
					// has no band, and it is skipped.
					Rect r = StackedGraphAxis.GetRenderAreaForSeries(_axes.GetAxis(PlotAxisID.Y) as IGraphAxis, ds, renderArea);
					if (r != Rect.Empty)
					{
						renderer.Draw(ref r, refreshAll);

						if (!localCanvas.Children.Contains(renderer.Visual))
						{
							localCanvas.AddCanvas(renderer.Visual);
						}
					}
				}
				else if (localCanvas.Children.Contains(renderer.Visual))
				{
					localCanvas.Children.Remove(renderer.Visual);
				}

			}

			// Draw Pre Scooter annotations
			DrawAnnotations(AnnotationZOrder.PreScooters, originalRect, renderArea, refreshAll);

			foreach (IGraphScooter sc in _scooterCollection)
			{
				renderer = sc.Renderer;
				if (sc.Visible)
				{
					renderer.Draw(ref renderArea, refreshAll);

					if (!localCanvas.Children.Contains(renderer.Visual))
					{
						localCanvas.AddCanvas(renderer.Visual);
					}

					// Scooters are clipped to the data area so that they cannot draw over the
					// axes.
					renderer.Visual.Clip = PlotSupport.CreateRectangleGeometry(new Rect(0, 0, renderArea.Width, renderArea.Height));
				}
				else if (localCanvas.Children.Contains(renderer.Visual))
				{
					localCanvas.Children.Remove(renderer.Visual);
				}
			}

			// Draw PostScooter annotations last
			DrawAnnotations(AnnotationZOrder.PostScooters, originalRect, renderArea, refreshAll);
		}

		/// <summary>
		/// Gets the 3D visual port to use
		/// </summary>
		internal Viewport3D Viewport3D
		{
			get { return _viewport3D; }
		}

		// Does the actual drawing of the 3 dimensional Graph.
		private void Draw3D(ref Rect renderArea, bool refreshAll)
		{
			if (_graphVisual == null || _graphVisual == null)
			{
				_graphVisual = new PlotCanvasBase();
			}
			EnsureTransfroms();

			if (_view3D == null)
			{
				_view3D = new DockPanel();
				_view3D.LastChildFill = true;

				// Add horizontal scroll bar
				ScrollBar scrollH = HScroll;
				scrollH.Orientation = System.Windows.Controls.Orientation.Horizontal;
				scrollH.Margin = new Thickness(17, 0, 0, 0);
				scrollH.Value = 0;
				// The 3D scroll bars pan the scene by up to 210 units each way, slightly more than
				// the half-width of the cube.
				scrollH.Minimum = -210;
				scrollH.Maximum = 210;
				scrollH.SmallChange = 1;
				scrollH.LargeChange = 10;
				_view3D.Children.Add(scrollH);

				scrollH.ValueChanged += delegate(object sender, RoutedPropertyChangedEventArgs<double> args)
					{
						// The horizontal pan is negated and the vertical one is not, so that the
						// scene follows the direction of the scroll bar.
						_translation.OffsetX = -scrollH.Value;
					};

				DockPanel.SetDock(scrollH, Dock.Bottom);

				// Add vertical scroll bar
				ScrollBar scrollV = VScroll;
				scrollV.Orientation = System.Windows.Controls.Orientation.Vertical;
				scrollV.Value = 0;
				scrollV.Minimum = -210;
				scrollV.Maximum = 210;
				scrollV.SmallChange = 1;
				scrollV.LargeChange = 10;
				_view3D.Children.Add(scrollV);

				scrollV.ValueChanged += delegate(object sender, RoutedPropertyChangedEventArgs<double> args)
					{
						_translation.OffsetY = scrollV.Value;
					};

				DockPanel.SetDock(scrollV, Dock.Left);
			}

			if (_viewport3D == null)
			{
				_viewport3D = new Viewport3D();
				// A new viewport has no content, so everything must be rebuilt.
				_view3D.Children.Add(_viewport3D);

				// New viewport - we're going to need to recreate everything
				refreshAll = true;
			}

			PlotCanvasBase localCanvas = _graphVisual;

			if (_graph3D == null)
			{
				_graph3D = new ModelVisual3D();
				// Rotation is applied before translation, so scrolling pans the already-rotated
				// scene in view space.
				Transform3DGroup transformGroup = new Transform3DGroup();
				transformGroup.Children.Add(_rotation);
				transformGroup.Children.Add(_translation);
				_graph3D.Transform = transformGroup;
			}

			if (refreshAll)
			{
				localCanvas.Children.Clear();
				_graph3D.Children.Clear();
				LabelVisuals.Children.Clear();
				_viewport3D.Children.Clear();

				if (_ambientLight != null)
				{
					_ambientLight.Content = null;
				}

				if (_directionalLight != null)
				{
					_directionalLight.Content = null;
					_directionalLight.Transform = new MatrixTransform3D();
				}

				// The lights are recreated on each full refresh because the viewport children were
				// just cleared.
				_viewport3D.Children.Add(_ambientLight = new ModelVisual3D { Content = new AmbientLight(BelneLia.Visualisation.Controls.Support.XmlSupport.ColourFromXml("#FF808080")) });

				_viewport3D.Children.Add(_directionalLight = new ModelVisual3D { Content = new DirectionalLight(Colors.White, _lightDirection) });
			}

			if (!_viewport3D.Children.Contains(_graph3D))
			{
				_viewport3D.Children.Add(_graph3D);
			}

			// The resulting graph visual can then be put on a 3 dimensional plane
			_graphVisual.RenderArea = renderArea;

			renderArea.X = renderArea.Y = 0;
			_view3D.Height = renderArea.Height;
			_view3D.Width = renderArea.Width;

			if (!_graphVisual.Children.Contains(_view3D))
			{
				_graphVisual.AddChild(_view3D, new Point(0, 0));
			}

			// All 3D content is drawn into a fixed 400-unit cube. It spans -200..200 in x and z
			// and -180..220 in y, around the centre of rotation.
			R3DCuboid cuboid = new R3DCuboid(-200, -180, -200, 400, 400, 400);
			Visual3D visual = (Axes.Renderer as I3DPlotRender).Draw3D(cuboid, refreshAll);

			if (!_graph3D.Children.Contains(visual))
			{
				_graph3D.Children.Add(visual);
			}


			foreach (IDataSeries series in DataSeriesCollection)
			{
				// Uses the same stacked-axis test as the 2D path, so a series without a band is
				// not drawn in 3D either.
				if (series.Visible && StackedGraphAxis.GetRenderAreaForSeries(_axes.GetAxis(PlotAxisID.Y) as IGraphAxis, series, renderArea) != Rect.Empty)
				{
					visual = (series.Renderer as I3DPlotRender).Draw3D(cuboid, refreshAll);
					if (!_graph3D.Children.Contains(visual))
					{
						_graph3D.Children.Add(visual);
					}
				}
			}

			if (!_graph3D.Children.Contains(LabelVisuals))
			{
				_graph3D.Children.Add(LabelVisuals);
			}

			_viewport3D.Camera = _camera;
		}

		// Measures and draws The title and subtitle of my graph.
		private void DrawTitleVisual(ref Rect renderArea)
		{
			if (_titleVisual == null)
			{
				_titleVisual = new PlotCanvasBase();
			}
			else
			{
				_titleVisual.Children.Clear();
			}

			double textSectionHeight = 0;

			bool verticalTitle = ((_titlePosition & GraphTitlePosition.VerticalMask) == GraphTitlePosition.VerticalMask);

			if (_titlePosition != GraphTitlePosition.NotVisible)
			{
				// Create and measure title
				TextBlock title = null;
				Point pt = new Point();
				if (!string.IsNullOrEmpty(_title))
				{
					title = PlotCanvasBase.MakeTextBlock(_title, TitleFontFamily, this._titlePointSize, _titleColour, TitleFontStyle, TitleFontWeight, TitleTextDecorations);
					title.TextWrapping = TextWrapping.NoWrap;
					// Vertical titles are limited by the height, because they are rotated.
					title.MaxWidth = verticalTitle ? renderArea.Height : renderArea.Width - 8;
					title.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					Size titleSize = WpfSilverlightSupport.GetTextSize(title);
					// The title gets a quarter of its height as spacing. A 20-unit title takes a
					// 25-unit band and starts 5 units in.
					textSectionHeight = titleSize.Height * 5.0 / 4.0;

					double left = textSectionHeight / 4;

					if (verticalTitle)
					{
						if ((_titlePosition & GraphTitlePosition.BottomOrRightMask) == GraphTitlePosition.BottomOrRightMask)
						{
							title.RenderTransform = new RotateTransform { Angle = 90 };
						}
						else
						{
							title.RenderTransform = new RotateTransform { Angle = -90 };
						}
					}
					else
					{
						title.RenderTransform = null;
					}

					pt = CalculateTitlePosition(title, titleSize, left);
					_titleVisual.Children.Clear();						// Delete any existing title visual

					PlotSelection.SetElementType(title, PlotSelectedElementType.Title);
					_titleVisual.AddChild(title, pt);					// Then re-add it
				}

				// Create and measure subtitle
				if (!string.IsNullOrEmpty(_subtitle))
				{
					TextBlock subtitle = PlotCanvasBase.MakeTextBlock(_subtitle, SubtitleFontFamily, _subtitlePointSize, _subtitleColour, SubtitleFontStyle, SubtitleFontWeight, SubtitleTextDecorations);
					subtitle.TextWrapping = TextWrapping.NoWrap;
					subtitle.MaxWidth = verticalTitle ? renderArea.Height : renderArea.Width - 8;
					subtitle.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					Size subtitleSize = WpfSilverlightSupport.GetTextSize(subtitle);

					double left = textSectionHeight + subtitleSize.Height / 8;
					// The subtitle adds an eighth of its height as spacing. A 16-unit subtitle
					// adds 18 units and is offset 2 units past the title band.
					textSectionHeight += subtitleSize.Height * 9.0 / 8.0;


					if (verticalTitle)
					{

						if ((_titlePosition & GraphTitlePosition.BottomOrRightMask) == GraphTitlePosition.BottomOrRightMask)
						{
							subtitle.RenderTransform = new RotateTransform { Angle = 90 };

							if (title != null)
							{
								// When rotated to the right, the title moves outward by the
								// subtitle band so that the subtitle sits nearer the plot.
								_titleVisual.SetChildPosition(title, new Point(pt.X + subtitleSize.Height * 9.0 / 8.0, pt.Y));
							}
						}
						else
						{
							subtitle.RenderTransform = new RotateTransform { Angle = -90 };
						}
					}
					else
					{
						subtitle.RenderTransform = null;
					}

					pt = CalculateTitlePosition(subtitle, subtitleSize, left);

					subtitle.Tag = "subtitle";

					// Remove any previous subtitle item from the children so that it does not remain visible
					// once the subtitle colour is changed.
					var previousSubtitle = _titleVisual.Children.OfType<FrameworkElement>().FirstOrDefault(x => String.Equals((x.Tag as string), "subtitle", StringComparison.InvariantCultureIgnoreCase));

					if (previousSubtitle != null)
					{
						_titleVisual.Children.Remove(previousSubtitle);
					}

					PlotSelection.SetElementType(subtitle, PlotSelectedElementType.Subtitle);
					_titleVisual.AddChild(subtitle, pt);
				}
			}

			// Add appropriate title depth to renderArea if it's visible, and set graph sub area.
			switch (_titlePosition)
			{
				default:
					// NotVisible - do nothing in this case.
					break;
				case GraphTitlePosition.TopLeft:
				case GraphTitlePosition.TopMiddle:
				case GraphTitlePosition.TopRight:
					// The title band is at least 10 units even when the text is empty. It never
					// takes more than the remaining area, so sizes cannot go negative.
					double titleHeightT = Math.Max(10, textSectionHeight);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Y, renderArea.Width, titleHeightT);
					renderArea.Y += titleHeightT;
					renderArea.Height -= Math.Min(titleHeightT, renderArea.Height);
					break;
				case GraphTitlePosition.BottomLeft:
				case GraphTitlePosition.BottomMiddle:
				case GraphTitlePosition.BottomRight:
					double titleHeightB = Math.Max(10, textSectionHeight);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Bottom - titleHeightB, renderArea.Width, titleHeightB);
					renderArea.Height -= Math.Min(titleHeightB, renderArea.Height);
					break;
				case GraphTitlePosition.LeftTop:
				case GraphTitlePosition.LeftMiddle:
				case GraphTitlePosition.LeftBottom:
					double titleWidthL = Math.Max(10, textSectionHeight);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Y, titleWidthL, renderArea.Height);
					renderArea.X += titleWidthL;
					renderArea.Width -= Math.Min(titleWidthL, renderArea.Width);
					break;
				case GraphTitlePosition.RightTop:
				case GraphTitlePosition.RightMiddle:
				case GraphTitlePosition.RightBottom:
					double titleWidthR = Math.Max(10, textSectionHeight);
					_titleVisual.RenderArea = new Rect(renderArea.Right - titleWidthR, renderArea.Y, titleWidthR, renderArea.Height);
					renderArea.Width -= Math.Min(titleWidthR, renderArea.Width);
					break;
			}
		}


		/// <summary>
		/// The name "top" holds the offset across the band. For vertical positions it becomes the X
		/// coordinate and the text runs along Y.
		/// </summary>
		private Point CalculateTitlePosition(TextBlock text, Size textSize, double top)
		{
			Point localPosition;
			switch (_titlePosition)
			{
				case GraphTitlePosition.TopMiddle:
				case GraphTitlePosition.BottomMiddle:
					localPosition = new Point((text.MaxWidth - textSize.Width) / 2, top);
					break;
				case GraphTitlePosition.TopRight:
				case GraphTitlePosition.BottomRight:
					localPosition = new Point(text.MaxWidth - textSize.Width + 4, top);
					break;
				case GraphTitlePosition.LeftTop:
					localPosition = new Point(top, textSize.Width + 4);
					break;
				case GraphTitlePosition.RightTop:
					localPosition = new Point(textSize.Height, 4);
					break;
				case GraphTitlePosition.LeftMiddle:
					localPosition = new Point(top, textSize.Width + (text.MaxWidth - textSize.Width) / 2);
					break;
				case GraphTitlePosition.RightMiddle:
					localPosition = new Point(textSize.Height, (text.MaxWidth - textSize.Width) / 2);
					break;
				case GraphTitlePosition.LeftBottom:
					localPosition = new Point(top, text.MaxWidth - 4);
					break;
				case GraphTitlePosition.RightBottom:
					localPosition = new Point(textSize.Height, text.MaxWidth - textSize.Width - 4);
					break;
				default:
					localPosition = new Point(4, top);
					break;
			}

			return localPosition;
		}

		public Point FloatingLegendPosition
		{
			get
			{
				if (_legendVisual == null)
				{
					return new Point();
				}
				return _legendVisual.RenderArea.TopLeft;
			}
			set
			{
				if (_legendVisual == null)
				{
					_legendVisual = new LegendVisual();
				}
				_legendVisual.RenderArea = new Rect(value, _legendVisual.RenderArea.Size);
			}
		}


		// Measures and draws the legend.
		private void DrawLegendVisual(ref Rect renderArea)
		{
			if (_legendVisual == null)
			{
				_legendVisual = new LegendVisual();
			}
			else
			{
				_legendVisual.Children.Clear();
			}

			_legendVisual.GraphArea = renderArea;

			List<LegendVisual> subVisuals = new List<LegendVisual>();

			const int margin = 10;
			double itemWidth = double.MinValue;
			double itemHeight = 0;
			double legendWidth = 0;
			double legendHeight = 0;
			double legendLeft = 0;
			double legendTop = 0;
			int rows = 0;
			int columns = 0;
			bool usingGradientBox = false;


			// Check for presence of legend marker, and use if present
			if (_legendPosition != GraphElementPosition.NotVisible && !_legendPosition.HasFlag(GraphElementPosition.NotVisible))
			{
				double availableWidth = renderArea.Width;
				double availableHeight = renderArea.Height;

				_legendVisual.IsFloating = (_legendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating;

				if (_legendVisual.IsFloating)
				{
					// Floating - just take a quarter of the area
					availableHeight /= 2;
					availableWidth /= 2;
				}
				else
				{                    
					GraphElementPosition legendPositionH = _legendPosition & GraphElementPosition.HorizontalMask;
					if (legendPositionH == GraphElementPosition.Centre)
					{    
						availableWidth -= 8;
					}
					else
					{
						// Legends placed at the left or right are limited to half the width.
						// Centred legends lose only an 8-unit margin.
						availableWidth /= 2;
					}
					
					GraphElementPosition legendPositionV = _legendPosition & GraphElementPosition.VerticalMask;
					if (legendPositionV == GraphElementPosition.Middle)
					{
						availableHeight -= 8;
					}
					else if ((_legendPosition & GraphElementPosition.HorizontalMask) == GraphElementPosition.Centre)
					{
						availableHeight /= 2;
					}
				}

				double boxWidth = double.MinValue;
				itemWidth = availableWidth;
				double desiredLegendPointSize = _legendPointSize;
				bool satisfiedLegend = false;

				// Loop in case we have more to show than space for in a particular font size - in which case
				// we reduce the desired font size and try again.
				do
				{
					int curSeriesCount = 0;
					itemHeight = 0;
					boxWidth = double.MinValue;
					foreach (DataSeries ds in this.DataSeriesCollection)
					{
						// This filter must stay identical to the one in the drawing loop below.
						// Otherwise the counted series and the laid-out series would differ, and
						// the grid would not match.
						if (ds.Visible && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Legend) && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line | PlotSeriesVisualElements.Symbol | PlotSeriesVisualElements.Fill | PlotSeriesVisualElements.HiLoLine | PlotSeriesVisualElements.HiLoTicks))
						{
							// An empty label is replaced by a space so that the row still has a
							// measurable height.
							TextBlock text = PlotCanvasBase.MakeTextBlock(string.IsNullOrEmpty(ds.Label) ? " " : ds.Label, LegendFontFamily, desiredLegendPointSize, _legendColour, LegendFontStyle, LegendFontWeight, LegendTextDecorations);
							text.TextWrapping = TextWrapping.NoWrap;
							text.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
							Size textSize = WpfSilverlightSupport.GetTextSize(text);

							boxWidth = Math.Max(boxWidth, textSize.Width);
							itemHeight = Math.Max(itemHeight, textSize.Height);

							curSeriesCount++;
						}
					}

					if (curSeriesCount == 0)
					{
						// With no legend-worthy series, the visual is left empty and renderArea is
						// not reduced.
						return;
					}

					itemWidth = Math.Min(itemWidth, boxWidth);

					// Each legend cell is the text width plus 60 units. This covers the 30-unit
					// marker, the 40-unit text offset and the spacing.
					legendWidth = itemWidth + 60;
					itemHeight += 4;

					GraphElementPosition legendPositionH = _legendPosition & GraphElementPosition.HorizontalMask;
					if (legendPositionH == GraphElementPosition.Centre)
					{
						// Top or bottom legend - must be laid out across the available width
						columns = Math.Max(1, (int)(availableWidth / legendWidth));     // Legend width includes box width    
						rows = (int)PlotSupport.MathCeiling((double)curSeriesCount / (double)columns);
						if (rows == 1)
						{
							// We don't know how many columns we need so re-work on the basis that we have enough columns to show one row
							columns = curSeriesCount;
						}
						else
						{
							columns = (int)PlotSupport.MathCeiling((double)curSeriesCount / (double)rows);
						}
					}
					else
					{
						// Left or right legend - must be laid out across the available height
						rows = Math.Max(1, (int)(availableHeight / itemHeight));   // Legend height includes text height                 
						columns = (int)PlotSupport.MathCeiling((double)curSeriesCount / (double)rows);
						if (columns == 1)
						{
							// We don't know how many rows we need so re-work on the basis that we have enough rows to show one column
							rows = curSeriesCount;
						}
						else
						{
							rows = (int)PlotSupport.MathCeiling((double)curSeriesCount / (double)columns);
						}
					}

					legendHeight = rows * itemHeight;

					// If the legend fit we have to stop the loop
					satisfiedLegend = (columns * legendWidth <= availableWidth && legendHeight <= availableHeight);

					if (!satisfiedLegend)
					{
						if (desiredLegendPointSize > 8.5)
						{
							desiredLegendPointSize -= 0.5;            // Reduce font size
						}
						else if (itemWidth > 0 && itemWidth == boxWidth)
						{
							itemWidth *= 0.75;               // reduce legend box size
						}
						else
						{
							satisfiedLegend = true; // give up
						}
					}
				}
				while (!satisfiedLegend);

				if (_legendVisual.IsFloating)
				{
					// A floating legend keeps its previous top-left, pulled back inside the render
					// area so the whole grid stays visible. NaN, from a legend that was never
					// positioned, falls back to 0 before clamping.
					legendLeft = Math.Min(_legendVisual.RenderArea.Left, renderArea.Right - columns * legendWidth + 10);
					legendLeft = Math.Max(renderArea.Left, double.IsNaN(legendLeft) ? 0 : legendLeft);
					legendTop = Math.Min(_legendVisual.RenderArea.Top, renderArea.Bottom - legendHeight);
					legendTop = Math.Max(renderArea.Top, double.IsNaN(legendTop) ? 0 : legendTop);
				}
				else
				{
					GraphElementPosition legendPositionH = _legendPosition & GraphElementPosition.HorizontalMask;
					switch (legendPositionH)
					{
						case GraphElementPosition.Centre:
							legendLeft = renderArea.Left + (renderArea.Width - columns * legendWidth) / 2;
							break;
						case GraphElementPosition.Right:
							legendLeft = renderArea.Right - columns * legendWidth + 10;
							break;
						default:
							legendLeft = renderArea.Left;
							break;
					}

					GraphElementPosition legendPositionV = _legendPosition & GraphElementPosition.VerticalMask;
					switch (legendPositionV)
					{
						case GraphElementPosition.Middle:
							legendTop = renderArea.Top + (renderArea.Height - legendHeight) / 2;
							break;
						case GraphElementPosition.Bottom:
							legendTop = renderArea.Bottom - legendHeight;
							break;
						default:
							legendTop = renderArea.Top;
							break;
					}
				}

				int curSeriesNum = 0;
				int curRow = 0;
				foreach (DataSeries ds in this.DataSeriesCollection)
				{
					if (ds.Visible && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Legend) && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line | PlotSeriesVisualElements.Symbol | PlotSeriesVisualElements.Fill | PlotSeriesVisualElements.HiLoLine | PlotSeriesVisualElements.HiLoTicks))
					{
						TextBlock text = PlotCanvasBase.MakeTextBlock(string.IsNullOrEmpty(ds.Label) ? " " : ds.Label, LegendFontFamily, desiredLegendPointSize, _legendColour, LegendFontStyle, LegendFontWeight, LegendTextDecorations);
						text.TextWrapping = TextWrapping.NoWrap;
						text.MaxWidth = itemWidth;

						// Every cell after the first in a row or column is shifted by the 10-unit
						// margin.
						int marginOffset = curSeriesNum == 0 ? 0 : margin;

						if (ds.DataSourceType == PlotDataSourceType.Bar || ds.DataSourceType == PlotDataSourceType.Histogram || ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg || ds.DataSourceType == PlotDataSourceType.Surface || ds.DataSourceType == PlotDataSourceType.SurfaceGrid)
						{
							PlotPen gradientPen = null;
							if (ds.DataSourceType == PlotDataSourceType.Bar || ds.DataSourceType == PlotDataSourceType.Histogram)
							{
								gradientPen = ds.LinePen;
							}
							else if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Fill))
							{
								gradientPen = ds.LinePen.FillOnlyPen;
							}

							if (gradientPen != null)
							{
								if ((ds.DataSourceType == PlotDataSourceType.Surface || ds.DataSourceType == PlotDataSourceType.SurfaceGrid) &&
													ds.FillBrush is LinearGradientBrush)
								{
									// Once one surface series uses a gradient box, the whole
									// legend switches to gradient-box positioning below. Plain
									// labels are also no longer added for later series.
									usingGradientBox = true;

									Point startPt = (ds.FillBrush as LinearGradientBrush).StartPoint;
									Point endPt = (ds.FillBrush as LinearGradientBrush).EndPoint;

									// A horizontal gradient (start and end points with the same Y)
									// is read against the X axis, and any other direction against
									// the Y axis.
									IGraphAxis axis = (startPt.Y == endPt.Y) ? Axes.GetAxis(PlotAxisID.X) as IGraphAxis :
																			   Axes.GetAxis(PlotAxisID.Y) as IGraphAxis;

									// The values start as inverted extremes, so the first data
									// point replaces both.
									double dataMin = double.MaxValue;
									double dataMax = double.MinValue;

									// Series containing a non-numeric value come back as NaN and
									// get no gradient legend.
									GetDataMinMax(ds, axis, ref dataMin, ref dataMax);
									if (double.IsNaN(dataMin) || double.IsNaN(dataMax))
									{
										// no valid data for this series
										continue;
									}

									LegendVisual legend = new LegendVisual();

									List<RAxisAnnotation> annotations = new List<RAxisAnnotation>();

									// build a list of axis annotations that contain data to display
									foreach (RAxisAnnotation annotation in axis.AxisAnnotator.Annotations)
									{
										bool valid = false;

										double r = PlotSupport.ValueToDouble(axis, annotation.dataValue, out valid);

										// Only major ticks that fall inside the series' own data
										// range are labelled on the gradient.
										if (annotation.TickType == TickType.Major && r >= dataMin && r <= dataMax)
										{
											annotations.Add(annotation);
										}
									}

									// Calc required legend height
									double gradientHeight = itemHeight - 6;

									// Dynamically plot values if height > render area
									int gridDrawnFreq = Math.Max(1, (int)Math.Ceiling((annotations.Count * gradientHeight) / (renderArea.Height / 3)));

									// The integer division runs before the multiplication. With 10
									// annotations and a frequency of 3 this gives 3 *
									// gradientHeight, not 3.33 times.
									double gradientSpacer = (annotations.Count / gridDrawnFreq) * gradientHeight;
									double gradientWidth = 30;
									double gradientX = 0;
									double gradientY = itemHeight;

									Rect gradientBox = new Rect(gradientX, gradientY, gradientWidth, gradientSpacer);

									DrawSeriesGradientLegendToVisual(ds, legend, gradientBox, axis, annotations, gradientPen, desiredLegendPointSize, itemHeight, itemWidth, gridDrawnFreq, dataMin, dataMax);

									subVisuals.Add(legend);

									continue;
								}

								if (gradientPen.Fill is SolidColorBrush)
								{
									// Get the brush as a colour
									Color colour = (gradientPen.Fill as SolidColorBrush).Color;

									// A fill equal to the system window colour gets an outline in
									// the inverted colour, so the swatch stands out from the
									// background.
									if (SystemColors.WindowBrush.Color.Equals(colour))
									{
										// the surface is simply white - use a darker outline so that it's still visible
										Color darkCol = Color.FromArgb(255, (byte)(255 - colour.R), (byte)(255 - colour.G), (byte)(255 - colour.B));

										if (darkCol.Equals(colour))
										{
											darkCol = Colors.Black;
										}

										gradientPen = new PlotPen(darkCol, 1, LineStyle.Solid, gradientPen.Fill);
									}
								}

								// The swatch is inset by 3 units top and bottom within its row.
								_legendVisual.AddRectangle(gradientPen, new Rect(curSeriesNum * legendWidth + marginOffset, curRow * itemHeight + 3, 30, itemHeight - 6));
							}
						}

						

						if (ds.DataSourceType == PlotDataSourceType.Bubble)
						{
							_legendVisual.AddEllipse(ds.LinePen, new Point(curSeriesNum * legendWidth + 15 + marginOffset, curRow * itemHeight + itemHeight / 2), itemHeight / 2, itemHeight / 2);
						}

						if (ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg)
						{
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine) && ds.LineStyle != LineStyle.None)
							{
								_legendVisual.AddLine(ds.LinePen, new Point(curSeriesNum * legendWidth + 15 + marginOffset, curRow * itemHeight + 3), new Point(curSeriesNum * legendWidth + 15 + marginOffset, curRow * itemHeight + itemHeight - 3));
							}
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks))
							{
								_legendVisual.AddLine(ds.SymbolPen, new Point(curSeriesNum * legendWidth + 10 + marginOffset, curRow * itemHeight + 3), new Point(curSeriesNum * legendWidth + 20 + marginOffset, curRow * itemHeight + 3));
								_legendVisual.AddLine(ds.SymbolPen, new Point(curSeriesNum * legendWidth + 10 + marginOffset, curRow * itemHeight + itemHeight - 3), new Point(curSeriesNum * legendWidth + 20 + marginOffset, curRow * itemHeight + itemHeight - 3));
							}
						}

						if (ds.DataSourceType == PlotDataSourceType.Line || ds.DataSourceType == PlotDataSourceType.SteppedLine ||
							ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg)
						{
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line) && ds.LineStyle != LineStyle.None)
							{
								_legendVisual.AddLine(ds.LinePen, new Point(curSeriesNum * legendWidth + marginOffset, curRow * itemHeight + itemHeight / 2), new Point(curSeriesNum * legendWidth + 30 + marginOffset, curRow * itemHeight + itemHeight / 2));
							}
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Symbol))
							{
								PlotSupport.Draw2DSymbol(_legendVisual, new Point(curSeriesNum * legendWidth + 15 + marginOffset, curRow * itemHeight + itemHeight / 2), ds.SymbolStyle, ds.SymbolPen, ds.SymbolScale, null);
							}
						}

						if (!usingGradientBox)
						{
							// Draw the label
							_legendVisual.AddChild(text, new Point(curSeriesNum * legendWidth + 40 + marginOffset, curRow * itemHeight + 2));

							GraphElementPosition legendPositionH = _legendPosition & GraphElementPosition.HorizontalMask;
							// Centred legends advance along the row and wrap after the column
							// count. Side legends advance down the column and wrap after the row
							// count. This matches the grid computed above.
							if (legendPositionH == GraphElementPosition.Centre)
							{
								// Proceed along the row with each successive curve
								curSeriesNum++;

								// if we're at the end of this row, move onto the next row
								if (curSeriesNum == columns)
								{
									curRow++;
									curSeriesNum = 0;
								}
							}
							else
							{
								// Proceed down the column with each successive curve
								curRow++;

								// if we're at the end of this column, move onto the next column
								if (curRow == rows)
								{
									curSeriesNum++;
									curRow = 0;
								}
							}
						}
					}
				}
			}

			// Gradient legends are appended after the regular entries, below them for centred
			// legends and beside them otherwise.
			Arrange3DLegends(renderArea, subVisuals);

			if (usingGradientBox)
			{
				// re-calc the horiz and vert positions for a gradient box type legend
				GraphElementPosition legendPositionH = _legendPosition & GraphElementPosition.HorizontalMask;
				switch (legendPositionH)
				{
					case GraphElementPosition.Left:
						legendLeft = renderArea.Left;
						break;
					case GraphElementPosition.Centre:
						legendLeft = renderArea.Left + ((double)renderArea.Width / 2) - ((_legendVisual.ContentBounds.Width + _legendVisual.ContentBounds.X) / 2);
						break;
					case GraphElementPosition.Right:
						legendLeft = renderArea.Left + (double)renderArea.Width - (_legendVisual.ContentBounds.Width + _legendVisual.ContentBounds.X);
						break;
					default:
						legendLeft = renderArea.Left;
						break;
				}

				GraphElementPosition legendPositionV = _legendPosition & GraphElementPosition.VerticalMask;
				switch (legendPositionV)
				{
					case GraphElementPosition.Top:
						legendTop = renderArea.Top;
						break;
					case GraphElementPosition.Middle:
						legendTop = renderArea.Top + ((double)renderArea.Height / 2) - ((_legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y) / 2);
						break;
					case GraphElementPosition.Bottom:
						legendTop = renderArea.Bottom - (_legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y);
						break;
					default:
						legendTop = renderArea.Top;
						break;
				}
			}

			// arrange the legend in the area

			_legendVisual.RenderArea = new Rect(legendLeft, legendTop, _legendVisual.ContentBounds.Width + _legendVisual.ContentBounds.X, _legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y);

			// Remove what we're using from renderArea to determine available area left for main graph
			GraphElementPosition legendPositionHF = _legendPosition & GraphElementPosition.HorizontalMask;
			// Only the space taken by the legend is removed from the graph area. For example, a
			// top legend of 2 rows of height 20 moves the area down by 40. Middle-placed centred
			// legends take no space.
			switch (legendPositionHF)
			{
				case GraphElementPosition.Right:
					// Right aligned and centrally positioned
					renderArea.Width = Math.Max(0, renderArea.Width - _legendVisual.ContentBounds.Width);
					break;
				case GraphElementPosition.Left:
					renderArea.X = renderArea.X + (_legendVisual.RenderArea.Width);
					renderArea.Width = renderArea.Width - (_legendVisual.RenderArea.Width);
					break;
				case GraphElementPosition.Centre:
					GraphElementPosition legendPositionVF = _legendPosition & GraphElementPosition.VerticalMask;
					if (legendPositionVF == GraphElementPosition.Top)
					{
						// Top aligned
						if (usingGradientBox)
						{
							renderArea.Y = renderArea.Y + (_legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y);
							renderArea.Height = renderArea.Height - (_legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y);
						}
						else
						{
							renderArea.Y += itemHeight * rows;
							renderArea.Height -= itemHeight * rows;
						}
					}
					else if (legendPositionVF == GraphElementPosition.Bottom)
					{
						// Bottom aligned. Don't y-offset the area for the graph, but shrink the space down by
						//  the height of the legend.
						renderArea.Height = renderArea.Height - (_legendVisual.RenderArea.Height + 2);
					}
					break;
				default:
					break;
			}
		}

		private ScrollBar HScroll
		{
			get
			{
				if (_hScroll == null)
				{
					_hScroll = new ScrollBar();
					_hScroll.Orientation = System.Windows.Controls.Orientation.Horizontal;

					if (!Is3D)
					{
						// In 2D the bar is wired for axis zooming, and ViewportSize starts at 1,
						// the unzoomed window. In 3D the bar is configured later in Draw3D.
						_hScroll.ViewportSize = 1;
						_hScroll.Scroll += _hScroll_Scroll;
					}
				}

				return _hScroll;
			}
		}

		void _hScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// Scrolling updates the zoom through ScrollTo, and then sets X and X2 again from the
			// same value.
			ScrollTo(e.NewValue, _vScroll.Value);

			if (SetAxisZoom(PlotAxisID.X, e.NewValue, _hScroll.ViewportSize) ||
				SetAxisZoom(PlotAxisID.X2, e.NewValue, _hScroll.ViewportSize))
			{
				UpdateAfterZoom();
			}
		}

		private bool SetAxisZoom(PlotAxisID axisId, double zoomCentre, double zoomRange)
		{
			IGraphAxis targetAxis = _axes.GetAxis(axisId) as IGraphAxis;
			// Only axes that exist and whose flag is set in ZoomableAxes are moved. The return
			// value tells the caller whether a redraw is needed.
			if (targetAxis != null && (_axes.ZoomableAxes & axisId) == axisId)
			{
				// Places a window of width zoomRange centred on zoomCentre. A centre of 0.6 with
				// range 0.4 gives 0.4..0.8.
				targetAxis.ZoomRange.SetAbsolute(zoomCentre - zoomRange / 2, zoomCentre + zoomRange / 2, true);
				return true;
			}
			return false;
		}

		private void UpdateAfterZoom()
		{
			_refreshRequired = true;

			if (_visual != null)
			{
				this.RenderInitialise();

				Rect tmpRenderArea = _visual.RenderArea;

				Draw(ref tmpRenderArea, false);

				// Reports the visible window as a rectangle in 0..1 fractions. Left is the
				// horizontal centre minus half the window. Top converts the vertical value back
				// into the axis direction with 1 - (value + half the window).
				this.OnGraphScroll(new GraphScrollEventArgs(new Rect(HScroll.Value - (HScroll.ViewportSize / 2), 1.0 - (VScroll.Value + VScroll.ViewportSize / 2), HScroll.ViewportSize, VScroll.ViewportSize)));
			}
		}

		private ScrollBar VScroll
		{
			get
			{
				if (_vScroll == null)
				{
					_vScroll = new ScrollBar();

					if (!Is3D)
					{
						_vScroll.ViewportSize = 1;
						_vScroll.Scroll += _vScroll_Scroll;
					}
				}

				return _vScroll;
			}
		}

		void _vScroll_Scroll(object sender, ScrollEventArgs e)
		{
			ScrollTo(_hScroll.Value, e.NewValue);
		}

		void IScrollableGraph.ScrollTo(double horizontalValue, double verticalValue)
		{
			// Values are clamped to the bar limits before use. This requires both scroll bars to
			// already exist.
			horizontalValue = Math.Max(_hScroll.Minimum, Math.Min(_hScroll.Maximum, horizontalValue));
			verticalValue = Math.Max(_vScroll.Minimum, Math.Min(_vScroll.Maximum, verticalValue));

			_hScroll.Value = horizontalValue;
			_vScroll.Value = verticalValue;

			// In 3D the bars move the scene through their ValueChanged handlers instead of zooming
			// axes.
			if (!Is3D)
			{
				ScrollTo(horizontalValue, verticalValue);
			}
		}

		private void ScrollTo(double horizontalValue, double verticalValue)
		{
			// X and X2, and likewise Y and Y2, are driven from the same scroll bar so that paired
			// axes stay aligned. The |= operator makes sure each call runs even after an earlier
			// one returns true.
			bool controlsChanged = SetAxisZoom(PlotAxisID.X, horizontalValue, _hScroll.ViewportSize);
			controlsChanged |= SetAxisZoom(PlotAxisID.X2, horizontalValue, _hScroll.ViewportSize);

			controlsChanged |= SetAxisZoom(PlotAxisID.Y, 1.0 - verticalValue, _vScroll.ViewportSize);
			controlsChanged |= SetAxisZoom(PlotAxisID.Y2, 1.0 - verticalValue, _vScroll.ViewportSize);

			if (controlsChanged)
			{
				UpdateAfterZoom();
			}
		}

		private IValueRange HorizontalZoom
		{
			get
			{
				IValueRange result = new ValueRange();
				result.SetAbsolute(0, 1, true);
				IGraphAxis axis;
				if ((axis = _axes.GetAxis(PlotAxisID.X) as IGraphAxis) != null)
				{
					result.SetAbsolute(axis.ZoomRange.Minimum.Value, axis.ZoomRange.Maximum.Value, true);
				}
				if ((axis = _axes.GetAxis(PlotAxisID.X2) as IGraphAxis) != null)
				{
					// With both X and X2 present, the reported zoom is the overlap of their two
					// windows. A separate range object holds the result, so no axis is updated.
					result.SetAbsolute(Math.Max(result.Minimum.Value, axis.ZoomRange.Minimum.Value), Math.Min(result.Maximum.Value, axis.ZoomRange.Maximum.Value), true);
				}
				return result;
			}
		}

		private IValueRange VerticalZoom
		{
			get
			{
				IValueRange result = new ValueRange();
				result.SetAbsolute(0, 1, true);
				IGraphAxis axis;
				if ((axis = _axes.GetAxis(PlotAxisID.Y) as IGraphAxis) != null)
				{
					result.SetAbsolute(axis.ZoomRange.Minimum.Value, axis.ZoomRange.Maximum.Value, true);
				}
				if ((axis = _axes.GetAxis(PlotAxisID.Y2) as IGraphAxis) != null)
				{
					// Same overlap rule for Y and Y2 as for the horizontal pair.
					result.SetAbsolute(Math.Max(result.Minimum.Value, axis.ZoomRange.Minimum.Value), Math.Min(result.Maximum.Value, axis.ZoomRange.Maximum.Value), true);
				}
				return result;
			}
		}

		private ScrollBar ConfigureScrollBar(ScrollBar scrollBar, IValueRange zoomRange, ScrollBarVisibility sbv)
		{
			if (scrollBar == null || zoomRange == null)
			{
				return null;
			}

			// zr is the visible fraction of the axis. A full, unzoomed range from 0 to 1 gives zr
			// = 1.
			double zr = zoomRange.Maximum.Value - zoomRange.Minimum.Value;

			// The scroll bar value is the centre of the visible window in 0..1 axis fractions. The
			// limits let that centre run 5% of the window past either end. For zr = 0.4, Maximum =
			// 1 + 0.02 - 0.2 = 0.82 and Minimum = 0.2 - 0.02 = 0.18.
			scrollBar.Maximum = 1 + 0.05 * zr - zr / 2;
			scrollBar.Minimum = zr / 2 - 0.05 * zr;

			switch (scrollBar.Orientation)
			{
				case System.Windows.Controls.Orientation.Vertical:
					// Vertical values are mirrored, 1 minus the centre. A scroll bar value grows
					// downward while the axis grows upward. ScrollTo undoes this with 1.0 -
					// verticalValue.
					scrollBar.Value = 1 - (zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2;
					break;
				case System.Windows.Controls.Orientation.Horizontal:
					scrollBar.Value = (zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2;
					break;
				default:
					// nothing to do
					break;
			}

			// Step sizes are proportional to the window but capped. For zr = 0.4, SmallChange =
			// min(0.1, 0.08) = 0.08 and LargeChange = min(0.5, 0.333) = 0.333.
			scrollBar.SmallChange = Math.Min(0.1, zr / 5);
			scrollBar.LargeChange = Math.Min(0.5, zr / 1.2);
			scrollBar.ViewportSize = zr;

			// In Auto mode the bar is hidden only while the zoom covers exactly 0..1, meaning
			// nothing is zoomed.
			if (sbv == ScrollBarVisibility.Hidden ||
				sbv == ScrollBarVisibility.Disabled ||
				(sbv == ScrollBarVisibility.Auto && zoomRange.Minimum.Value == 0 && zoomRange.Maximum.Value == 1))
			{
				scrollBar.Visibility = Visibility.Collapsed;
			}
			else
			{
				scrollBar.Visibility = Visibility.Visible;
				// With Visible mode and no zoom, the bar is shown but disabled.
				scrollBar.IsEnabled = (zoomRange.Minimum.Value != 0 || zoomRange.Maximum.Value != 1);
			}

			return scrollBar;
		}

		ScrollBar IScrollableGraph.HorizontalScrollBar
		{
			get
			{
				if (!Is3D)
				{
					return ConfigureScrollBar(HScroll, HorizontalZoom, ResolvedHorizontalScrollBarVisibility);
				}

				return HScroll;
			}
		}

		ScrollBar IScrollableGraph.VerticalScrollBar
		{
			get
			{
				if (!Is3D)
				{
					return ConfigureScrollBar(VScroll, VerticalZoom, ResolvedVerticalScrollBarVisibility);
				}

				return VScroll;
			}
		}

		event EventHandler<GraphScrollEventArgs> IScrollableGraph.GraphScroll
		{
			add
			{
				_graphScroll += value;
			}
			remove
			{
				_graphScroll -= value;
			}
		}

		internal void OnGraphScroll(GraphScrollEventArgs e)
		{
			if (_graphScroll != null)
			{
				_graphScroll(this, e);
			}
		}

		/// <summary>
		/// The finalizer releases visuals by posting ClearVisuals to the UI thread when needed.
		/// </summary>
		~Graph()
		{
			ClearVisuals();
		}

		// Find the data max and min for a series, in the given axis direction
		private void GetDataMinMax(DataSeries series, IGraphAxis targetAxis, ref double min, ref double max)
		{
			// Values are read from Y unless the target is the X axis, in which case they are read
			// from X.
			bool valid = true;

			double tmpMin = double.MaxValue;
			double tmpMax = double.MinValue;

			foreach (IDataPoint dp in series.DataSource)
			{
				double tmp = PlotSupport.ValueToDouble(targetAxis, dp.Y, out valid);
				if (targetAxis == Axes.GetAxis(PlotAxisID.X))
				{
					tmp = PlotSupport.ValueToDouble(targetAxis, dp.X, out valid);
				}

				// One non-numeric value makes the whole series report NaN for both bounds.
				if (double.IsNaN(tmp))
				{
					min = double.NaN;
					max = double.NaN;
					return;
				}

				tmpMin = Math.Min(tmpMin, tmp);
				tmpMax = Math.Max(tmpMax, tmp);
			}

			min = tmpMin;
			max = tmpMax;
		}


		// Arrange any Contour3D Labels
		private void Arrange3DLegends(Rect renderArea, List<LegendVisual> subvisuals)
		{
			double margin = 10;

			double legendRowTop = 0;
			double legendColLeft = 0;

			GraphElementPosition legendPosition = (_legendPosition & GraphElementPosition.HorizontalMask);
			if (legendPosition == GraphElementPosition.Centre)
			{
				// Gradient legends start below the regular entries, for centred legends, or to
				// their right, otherwise, with a 10-unit gap.
				legendRowTop = _legendVisual.ContentBounds.IsEmpty ? 0 : _legendVisual.ContentBounds.Height + _legendVisual.ContentBounds.Y + margin;
			}
			else
			{
				legendColLeft = _legendVisual.ContentBounds.IsEmpty ? 0 : _legendVisual.ContentBounds.Width + _legendVisual.ContentBounds.X + margin;
			}

			double currentLegendRowTop = legendRowTop;
			double currentLegendColLeft = legendColLeft;

			double currentLegendRowHeight = 0;
			double currentLegendColWidth = 0;

			double maximumX = .8;
			double maximumY = .8;

			foreach (LegendVisual lv in subvisuals)
			{
				double width = lv.ContentBounds.Width + lv.ContentBounds.X;
				double height = lv.ContentBounds.Height + lv.ContentBounds.Y;

				double incX = 0;
				double incY = 0;
				if ((_legendPosition & GraphElementPosition.HorizontalMask) == GraphElementPosition.Centre)
				{
					// Sub-legends wrap once they would pass 80% of the render width, or 80% of the
					// height for side legends.
					if (currentLegendColLeft + width > renderArea.Width * maximumX)
					{
						currentLegendColLeft = legendColLeft;
						currentLegendRowTop += currentLegendRowHeight + margin;
						currentLegendRowHeight = 0;
					}

					incX = width + margin;
				}
				else
				{
					if (currentLegendRowTop + height > renderArea.Height * maximumY)
					{
						currentLegendRowTop = legendRowTop;
						currentLegendColLeft += currentLegendColWidth + margin;
						currentLegendColWidth = 0;
					}

					incY = height + margin;
				}

				lv.RenderArea = new Rect(currentLegendColLeft, currentLegendRowTop, width, height);
				_legendVisual.AddChild(lv, new Point(currentLegendColLeft, currentLegendRowTop));

				currentLegendRowHeight = Math.Max(currentLegendRowHeight, height);
				currentLegendColWidth = Math.Max(currentLegendColWidth, width);

				currentLegendRowTop += incY;
				currentLegendColLeft += incX;
			}
		}
		private void DrawSeriesGradientLegendToVisual(DataSeries series, LegendVisual visual, Rect gradientBox, IGraphAxis targetAxis, List<RAxisAnnotation> annotations, PlotPen gradientPen, double legendPointSize, double itemHeight, double maxTextWidth, int gridDrawnFreq, double dataMin, double dataMax)
		{
			double x = gradientBox.X;
			double y = gradientBox.Y;
			double height = gradientBox.Height;
			double width = gradientBox.Width;

			// The series label sits one item height above the gradient box. This is why the caller
			// places the box at y = itemHeight.
			TextBlock text = PlotCanvasBase.MakeTextBlock(string.IsNullOrEmpty(series.Label) ? " " : series.Label, LegendFontFamily, legendPointSize, _legendColour, LegendFontStyle, LegendFontWeight, LegendTextDecorations);
			text.TextWrapping = TextWrapping.NoWrap;
			text.MaxWidth = maxTextWidth;
			visual.AddChild(text, new Point(x, y - itemHeight));

			// some logic to deal with the case where min and max are roughly the same. ie there's only one value in the
			// underlying dataset
			double tolerance = .000001;

			// The tolerance is relative to dataMin, capped at 1e-6, unless either end of the range
			// is zero. For dataMin 0.5 it becomes 5e-7, so ranges narrower than that are treated
			// as a single value.
			if (dataMin != 0 && dataMax != 0)
			{
				tolerance = Math.Min(Math.Abs(dataMin * .000001), .000001);
			}

			// For a flat data range, the gradient cannot map values, so a solid box is drawn
			// instead. Its colour comes from the stop with the highest offset, or blue when the
			// brush has no stops. One value label is added next to it.
			if (Math.Abs(dataMax - dataMin) <= tolerance)
			{
				Color colour = Colors.Blue;
				double maxStop = double.MinValue;
				foreach (GradientStop stop in (series.FillBrush as LinearGradientBrush).GradientStops)
				{
					if (stop.Offset > maxStop)
					{
						colour = stop.Color;
						maxStop = stop.Offset;
					}
				}

				visual.AddRectangle(new PlotPen(colour, 1, LineStyle.Solid, new SolidColorBrush(colour)), new Rect(x, y, width, itemHeight - 6));

				string formatString;
				if (string.IsNullOrEmpty(targetAxis.DataLabelFormatString))
				{
					formatString = "{0:g4}";
				}
				else
				{
					// The axis format string is wrapped into a composite format item, so "F2"
					// becomes "{0:F2}". Without a format, up to four significant digits are used.
					formatString = "{0:" + targetAxis.DataLabelFormatString + "}";
				}

				TextBlock valLabel = PlotCanvasBase.MakeTextBlock(String.Format(CultureInfo.CurrentCulture, formatString, dataMin), LegendFontFamily, legendPointSize, _legendColour, LegendFontStyle, LegendFontWeight, LegendTextDecorations);
				valLabel.TextWrapping = TextWrapping.NoWrap;
				visual.AddChild(valLabel, new Point(width + 3, y));

				return;
			}
			


			visual.AddRectangle(gradientPen, new Rect(x, y, width, height));



			PlotPen threshPen = new PlotPen(Colors.Black, series.LinePen.StrokeThickness);
			

			// ok here we precalculate the positions of the annotations, NOT taking into account the need to stagger the heights
			// of the displayed annotations (the clash detection will take care of that).
			int ijk = 0;
			foreach (RAxisAnnotation tliIndex in annotations)
			{
				bool valid = true;

				// plot an annotation every gridDrawnFreq annotations
				if (ijk % gridDrawnFreq == 0)
				{
					double r = PlotSupport.ValueToDouble(targetAxis, tliIndex.dataValue, out valid);
					// I need this to be a value between minimum & maximum
					double newx = y + Math.Abs(dataMax - r) / Math.Abs(dataMax - dataMin) * height;
					visual.AddLine(threshPen, new Point(x, newx), new Point(x + width, newx));
					TextBlock valueLabel = PlotCanvasBase.MakeTextBlock(tliIndex.Label, LegendFontFamily, legendPointSize, _legendColour, LegendFontStyle, LegendFontWeight, LegendTextDecorations);
					valueLabel.TextWrapping = TextWrapping.NoWrap;
					visual.AddChild(valueLabel, new Point(width + 3, newx - (itemHeight - 6) / 2 - threshPen.StrokeThickness));
				}

				ijk++;
			}
		}

		internal void ClearVisuals()
		{
			// these visuals need to be cleared by the UI thread
			if (_visual != null && !_visual.Dispatcher.CheckAccess())
			{
				_visual.Dispatcher.BeginInvoke(new ClearVisualsDgt(ClearVisuals));
				return;
			}

			// When the top visual is already gone, the viewport's dispatcher decides the thread
			// instead.
			if (_visual == null && _viewport3D != null && !_viewport3D.Dispatcher.CheckAccess())
			{
				_viewport3D.Dispatcher.BeginInvoke(new ClearVisualsDgt(ClearVisuals));
				return;
			}

			if (_visual != null)
			{
				GraphLayoutVisual localVisual = _visual;
				// The field is cleared before its children are, so a re-entrant call sees nothing
				// to clear.
				_visual = null;

				try
				{
					localVisual.Children.Clear();
				}
				catch
				{
					// no big deal - just ignore the error
				}
			}

			if (_graphVisual != null)
			{
				PlotCanvasBase localVisual = _graphVisual;
				_graphVisual = null;

				try
				{
					localVisual.Children.Clear();
				}
				catch
				{
					;// no big deal - just ignore the error
				}
			}

			if (_viewport3D != null)
			{
				Viewport3D localViewport = _viewport3D;
				_viewport3D = null;

				try
				{
					localViewport.Children.Clear();
				}
				catch
				{
					;// no big deal - just ignore the error
				}
			}

			if (_view3D != null)
			{
				DockPanel localView = _view3D;
				_view3D = null;

				try
				{
					localView.Children.Clear();
				}
				catch
				{
					;// no big deal - just ignore the error
				}
			}

			if (_graph3D != null)
			{
				ModelVisual3D localVisual = _graph3D;
				_graph3D = null;

				try
				{
					localVisual.Children.Clear();
					localVisual.Content = null;
				}
				catch
				{
					;// no big deal - just ignore the error
				}
			}

			// After clearing, the next Draw must rebuild everything.
			_refreshRequired = true;
		}

		private delegate void ClearVisualsDgt();

		#endregion
	}

}

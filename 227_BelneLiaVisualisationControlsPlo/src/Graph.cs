/*
 * Holds the model of a WPF plot (axes, data series, scooters, annotations, slices, title and
 * legend settings) and lays it out and draws it into a Canvas tree, in either 2D or 3D. Property
 * setters record changes by setting a refresh flag. Draw then cuts the title and legend out of the
 * given area and hands the rest to the axes, which shrink it to the plotting area. Slices, series,
 * scooters and annotations are then drawn in a fixed z-order. In 3D, the axes and series render
 * into a Viewport3D whose model is rotated and translated, with the camera on the Z axis at a set
 * distance. Scroll bars map onto axis zoom ranges in 2D and onto model translation in 3D; a 2D
 * scroll triggers a redraw and raises GraphScroll.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using BelneLia.Visualisation.Controls.Support;
using System.Windows.Media.Imaging;
using BelneLia.Visualisation.SharedSource;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// This class holds the data and properties necessary to display the 
	/// presentation of a mathematical graph.
	/// </summary>
	/// <para>
	/// It consists of the following components:
	/// <list type="bullet">
	/// <item>one or more axis systems, held by the PlotAxes property (the user has no need to directly reference this class, just use the properties of the Graph class for manipublating the axis systems). It defines the form of the mathematical axes - 2D or 3D, cartesian or polar, the number and style of axes, any axis breaks, the extent of the axis values etc.</item>
	/// <item>zero or more data series, held by the DataSeries property (the user has no need to directly reference this class, just use the properties of the Graph class for manipublating the data series). A data series contains a set of mathematical data, that is typically presented as lines or symbols on the graph.</item>
	/// <item>a graph layout, held by the GraphLayout property (the user has no need to directly reference this class, just use the properties of the Graph class for manipulating the graph layout). This defines how the graph will be presented, in terms of a title, legends, scoolers, and annotations. As such, it does not hold properties for the axis system, or data series that will be presented using this layout.</item>
	/// </list>
	/// Therefore, a physical graph is created by defining properties of the different classes that are defined as part of the Graph, and then rendering the Graph via one of the provided renderers.
	/// </para>
	public class Graph : IGraph, IGraphLayout3D, IGraphLayout, I3DGraphRender, IPlotRender, IScrollableGraph
	{
		#region private data fields

		/// <summary>
		/// Created lazily by Axes and replaced whole by AxesStyle. RenderInitialise, SetZoom,
		/// ZoomReset and Draw read this field directly, so Axes or AxesStyle must have been used
		/// before them.
		/// </summary>
		private IGraphAxes _axes;
		private string _title = string.Empty;
		private string _subtitle = string.Empty;
		private FontFamily _titleTypeface;
		private double _titlePointSize = 16.0;
		private FontFamily _subtitleTypeface;
		private double _subtitlePointSize = 12.0;
		private FontFamily _legendTypeface;
		private double _legendPointSize = 12.0;

		private IDataSeriesCollection _dataSeries;

		private IGraphScooterCollection _scooterCollection;

		private IGraphAnnotationCollection _annotationCollection;

		private IGraphSliceCollection _sliceCollection;

		/// <summary>
		/// Starts true so the first Draw performs a full layout. Every setter that changes layout
		/// sets it, and Draw clears it once the title and legend have been rebuilt.
		/// </summary>
		private bool _refreshRequired = true;

		private Color _titleColour = Colors.Black;
		private Color _subtitleColour = Colors.Black;
		private Color _legendColour = Colors.Black;
		private GraphTitlePosition _titlePosition = GraphTitlePosition.TopMiddle;
		/// <summary>
		/// The legend position is a flags value. Horizontal bits (Left, Centre, Right) and vertical
		/// bits (Top, Middle, Bottom) are read through HorizontalMask and VerticalMask, and Inside
		/// and Floating act as modifiers.
		/// </summary>
		private GraphElementPosition _legendPosition = GraphElementPosition.Centre | GraphElementPosition.Bottom;
		private Brush _backgroundColour = PlotSupport.Brush(Colors.Transparent);

		private GraphLayoutVisual _visual;

		private object _tag;

		private BarChartLayout _barLayout;

		private bool _autoElementVisibility;

		/// <summary>
		/// Angles are in degrees. RotateCamera keeps them within 0..360, while the property setters
		/// store them as given.
		/// </summary>
		private double _cameraRotation;
		private double _cameraElevation;
		private ModelVisual3D _labelVisuals;
		private RotateTransform3D _rotation;
		private TranslateTransform3D _translation;
		private ScaleTransform3D _scale;
		/// <summary>
		/// Only stored and returned; drawing uses _lightDirection, and RefreshVisual restores both
		/// defaults on each full 3D refresh.
		/// </summary>
		private Point3D _lightPosition = new Point3D(300, 300, 300);
		private Vector3D _lightDirection = new Vector3D(-1, -1, -1);
		private Point3D _cameraPosition = new Point3D(0, 0, -1);
		private PerspectiveCamera _camera;
		/// <summary>
		/// Camera distance along +Z. 700 is also the value ZoomReset restores and the divisor in
		/// GetZoom, so the default distance reports a zoom of 1.
		/// </summary>
		private double _distance = 700.0;
		private AxisAngleRotation3D _normalRotation;

		private ScrollBarVisibility _scrollBarVisibility = ScrollBarVisibility.Auto;

		/// <summary>
		/// The plot area left after the title and legend on the last full refresh. Draw reuses it
		/// when only a partial redraw is needed.
		/// </summary>
		private Rect _lastGraphArea;
		/// <summary>
		/// Empty at first, so the first Draw2D always sees the axis area as changed and forces a
		/// full redraw of what follows the axes.
		/// </summary>
		private Rect _axisArea = Rect.Empty;
		private LegendVisual _legendVisual;
		private PlotCanvasBase _titleVisual;
		private PlotCanvasBase _graphVisual;
		private Viewport3D _viewport3D;
		private ModelVisual3D _graph3D;
		private DockPanel _view3D;
		private ScrollBar _hScroll;
		private ScrollBar _vScroll;

		/// <summary>
		/// Nothing in this class reads or writes these dictionaries beyond exposing them through
		/// StackedBarOffsets and StackedBarOffsets3D.
		/// </summary>
		private Dictionary<object, double> _stackedBarOffsets = new Dictionary<object, double>();
		private Dictionary<object, Dictionary<object, double>> _stackedBarOffsets3D = new Dictionary<object, Dictionary<object, double>>();
		#endregion

		#region construction

		/// <summary>
		/// The collections receive this graph as their owner. The axes are not created until Axes
		/// is first read.
		/// </summary>
		public Graph()
		{
			_dataSeries = new DataSeriesCollection(this);
			_scooterCollection = new GraphScooterCollection(this);
			_annotationCollection = new GraphAnnotationCollection(this);
			_sliceCollection = new GraphSliceCollection(this);
		}
		#endregion

		#region IGraph properties

		/// <summary>
		/// This property indicates whether the graph is in a condition such that a rendering request
		/// will cause it be to be redrawn.
		/// </summary>
		public bool RefreshRequired
		{
			get { return _refreshRequired; }
			set { _refreshRequired = value; }
		}

		/// <summary>
		/// This property is used to access the <see cref="IGraphAxes">axes</see> instance, which holds all
		/// axis properties and axis definition for the graph.
		/// </summary>
		public IGraphAxes Axes
		{
			get
			{
				if (_axes == null)
				{
					// The default axes are a rectangular XY system.
					_axes = new GraphAxes(this, PlotAxesStyle.RectXY);
				}
				return _axes;
			}
		}

		/// <summary>
		/// This property indicates whether the axes are presented in XYZ coordinates.
		/// </summary>
		public bool Is3D
		{
			// Reading this creates the default axes if none exist yet, because it goes through the
			// Axes property.
			get { return AxesStyle == PlotAxesStyle.ThreeDXYZ; }
		}

		/// <summary>
		/// This property can be used to define the method used to present the axes - as a simple XY Cartesian axis system or in XYZ coordinates
		/// </summary>
		public PlotAxesStyle AxesStyle
		{
			get
			{
				return Axes.Style;
			}
			set
			{
				// Changing the style builds a fresh GraphAxes, so every axis setting made on the
				// previous instance is dropped rather than carried over.
				if (Axes.Style != value)
				{
					_axes = new GraphAxes(this, value);
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// This property contains the title for the graph.
		/// </summary>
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
		/// This property contains the subtitle for the graph.
		/// </summary>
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
		/// This method provides access to the collection of data series held
		/// by the Graph.
		/// </summary>
		public IDataSeriesCollection DataSeriesCollection
		{
			get
			{
				return _dataSeries;
			}
		}

		/// <summary>
		/// This method adds a new data series instance to the Graph.
		/// </summary>
		/// <returns>
		/// The new IDataSeries instance.
		/// </returns>
		public IDataSeries NewDataSeries()
		{
			// The series is created with this graph as its owner before being added. The refresh
			// flag makes the next Draw rebuild the legend and layout.
			IDataSeries dataSeries = new DataSeries(this);
			_dataSeries.Add(dataSeries);
			_refreshRequired = true;
			return dataSeries;
		}

		/// <summary>
		/// This method deletes an IDataSeries instance from the Graph.
		/// </summary>
		/// <param name="dataSeries">
		/// The IDataSeries instance to be deleted.
		/// </param>
		/// <remarks>
		/// It is an error to attempt to delete a DataSeries instance that is not
		/// part of the Graph's DataSeries set.
		/// </remarks>
		public void DeleteDataSeries(IDataSeries dataSeries)
		{
			_dataSeries.Remove(dataSeries);
			_refreshRequired = true;
		}

		/// <summary>
		/// This property gains access to the  Graph Layout component of the graph.
		/// It is to manipulate the title and legend of the graph, and to manage the
		/// graph's scooters and annotations. It also provides for specification of the
		/// space allocation between the graph area and the title and legend.
		/// </summary>
		public IGraphLayout GraphLayout
		{
			// The graph acts as its own layout. GraphLayout, Renderer and, by default,
			// IGraphLayout.Graph all return this instance.
			get { return this; }
		}

		/// <summary>
		/// This property provides access to the collection of <see cref="IGraphScooter">scooters</see> for this graph.
		/// </summary>
		public IGraphScooterCollection ScooterCollection
		{
			get
			{
				return _scooterCollection;
			}
		}

		/// <summary>
		/// This property can be used to attach an application-specific
		/// object to the Graph instance. Typically, this will be used to
		/// reference a more abstract business object. It is ignored by
		/// PlotNET.
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Create a new scooter, add it to the graph's scooter collection, and return it to the caller.
		/// </summary>
		public IGraphScooter NewScooter()
		{
			IGraphScooter graphScooter = new GraphScooter(this);
			// Create an Id
			graphScooter.Id = Guid.NewGuid().ToString();
			_scooterCollection.Add(graphScooter);
			_refreshRequired = true;
			return graphScooter;
		}

		/// <summary>
		/// Delete an existing scooter from the graph's scooter collection. 
		/// </summary>
		/// <remarks>
		/// It is an error to delete a scooter that is not in the collection.
		/// </remarks>
		public void DeleteScooter(IGraphScooter scooter)
		{
			_scooterCollection.Remove(scooter);
			_refreshRequired = true;
		}

		/// <summary>
		/// This method provides access to the collection of 
		/// <see cref="IGraphAnnotation">annotations</see> held
		/// by the Graph.
		/// </summary>
		public IGraphAnnotationCollection AnnotationCollection
		{
			get
			{
				return _annotationCollection;
			}
		}

		public IGraphSliceCollection SliceCollection
		{
			get
			{
				return _sliceCollection;
			}
		}

		public IGraphSlice NewSlice()
		{
			IGraphSlice graphSlice = new GraphSlice(this);
			// Create an Id
			graphSlice.Id = Guid.NewGuid().ToString();
			_sliceCollection.Add(graphSlice);
			_refreshRequired = true;
			return graphSlice;
		}

		public void DeleteSlice(IGraphSlice slice)
		{
			_sliceCollection.Remove(slice);
			_refreshRequired = true;
		}
		#endregion

		#region public members

		/// <summary>
		/// This method allows setting of the current zoom area for the graph.
		/// </summary>
		/// <param name="zoomArea">
		/// This corresponds to the X and Y values of the left and right
		/// hand vertical axis system, expressed as a fraction of the axes total
		/// range, i.e. 0  is the minimum and 1 is the maximum value of the axis.
		/// E.g. a zoom rectangle of bounds (0, 0) - (1, 1) indicates that the
		/// axes system is to be shown in its entirety within the bounds of the
		/// plot. A value of (0.25, 0.5) - (0.75,1) indicates that within the plot
		/// bounds, that the data only from 25% - 75% of the X axis extent is
		/// presented, while 50% - 100% of the Y axis extent is presented.
		/// </param>
		/// <remarks>
		/// This method simply translates to a call into the HorizontalZoom.SetAbsolute(...)
		/// and VerticalZoom.SetAbsolute(...) methods, and is provided for convenience only.
		/// </remarks>
		public void SetZoom(Rect zoomArea)
		{
			// Only a reversed rectangle is rejected; a zero width or height passes.
			if (zoomArea.Right < zoomArea.Left || zoomArea.Bottom < zoomArea.Top)
			{
				throw new ArgumentException((string)PlotSupport.Resources["invalidZoomRegionError"], "zoomArea");
			}
			if (Is3D)
			{
				// In 3D only the width is used, as a factor on the camera distance. A width of 0.5
				// takes a distance of 700 to 350, and a width above 1 moves the camera further
				// away.
				SetZoom3D(zoomArea.Width);
			}
			else
			{
				// The 2D zoom is delegated to the axes as fractions of each axis range. No redraw
				// happens here; only the refresh flag is set.
				_axes.SetZoom(zoomArea);
				_refreshRequired = true;
			}
		}

		private void SetZoom3D(double zoomFactor)
		{
			IGraphLayout3D gl3d = this;
			// Goes through the interface property so that Set3DProperties runs and the camera is
			// repositioned.
			gl3d.CameraDistance = gl3d.CameraDistance * zoomFactor;
		}

		/// <summary>
		/// This method returns the current state of the Graph Horizontal and Vertical Zoom instances
		/// as a Rect structure, with the left, top element corresponding to the X and Y values of
		/// the horizontal and vertical minumums and the width and height correspondingthe the
		/// difference between the maximum and minimum elements.
		/// </summary>
		/// <returns>
		/// The zoom area as a Rect instance.
		/// </returns>
		public Rect GetZoom()
		{
			Rect zoomArea = new Rect();
			if (Is3D)
			{
				IGraphLayout3D gl3d = this;
				// In 3D the zoom is reported as the camera distance relative to the default 700.
				// For example, a distance of 350 gives a 0.5 by 0.5 rectangle at the origin.
				zoomArea.Width = zoomArea.Height = (gl3d.CameraDistance / 700.0);
			}
			else
			{
				// HorizontalZoom and VerticalZoom already intersect the primary and secondary axis
				// zoom ranges, so the rectangle covers the part visible on both.
				IValueRange h = this.HorizontalZoom;
				IValueRange v = this.VerticalZoom;
				zoomArea.X = h.Minimum.Value;
				zoomArea.Y = v.Minimum.Value;
				zoomArea.Width = h.Maximum.Value - zoomArea.X;
				zoomArea.Height = v.Maximum.Value - zoomArea.Y;
			}
			return zoomArea;
		}

		/// <summary>
		/// This method is a convenience method: it resets the current
		/// zoom for the graph to show the entire set of data.
		/// </summary>
		public void ZoomReset()
		{
			if (Is3D)
			{
				IGraphLayout3D gl3d = this;
				// Resetting in 3D restores only the default distance; rotation and scroll
				// translation stay as they are.
				gl3d.CameraDistance = 700.0;
			}
			else
			{
				_axes.ZoomReset();
				_refreshRequired = true;
			}
		}
		#endregion

		#region public properties

		/// <summary>
		/// This property can be used to control the automatic 
		/// visibility of graph elements. When active, certain elements (like
		/// the title, legend) will be removed if the available
		/// plot area is less than 90% of its size as specified.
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
		/// This property can be used to set the ScrollBarVisibility for the scroll bars shown when the graph is zoomed.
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
		/// This property can be used to set the layout of bar charts.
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
					// The bar layout changes the axis extents needed for bars. The axes are
					// therefore told to recompute their stretch, as well as the graph being
					// flagged for refresh.
					Axes.StretchRequired = true;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// This property can be used to determine the Renderer instance for the graph, that is used to actually 
		/// create the visual representation of the graph.
		/// </summary>
		public IPlotRender Renderer
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// This property can be used to find or change the current rotation angle for the camera that renders a 3D graph's visual
		/// </summary>
		public double CameraRotation
		{
			get
			{
				return _cameraRotation;
			}
			set
			{
				_cameraRotation = value;
				// Unlike RotateCamera, this setter does not wrap the value into 0..360. The model
				// rotation is recomputed immediately from both angles.
				SetRotation();
			}
		}

		/// <summary>
		/// This property can be used to find or change the current elevation angle for the camera that renders a 3D graph's visual
		/// </summary>
		public double CameraElevation
		{
			get
			{
				return _cameraElevation;
			}
			set
			{
				_cameraElevation = value;
				SetRotation();
			}
		}

		/// <summary>
		/// Returns the current position of the light used to render the 3D graph
		/// </summary>
		public Point3D LightPosition
		{
			get
			{
				return _lightPosition;
			}
			set
			{
				_lightPosition = value;
				// Reapplying the 3D properties puts the camera back on the Z axis at the current
				// distance.
				Set3DProperties();
			}
		}

		/// <summary>
		/// Returns the current position of the 3D PerspectiveCamera used to render the 3D graph
		/// </summary>
		public Point3D CameraPosition
		{
			get
			{
				return _camera.Position;
			}
			set
			{
				// Before the first 3D layout there is no camera, and the value is dropped.
				if (_camera != null)
				{
					_camera.Position = value;
					// Only the length of the new position is kept, because Set3DProperties then
					// moves the camera back to (0, 0, distance). For example, a position of (300,
					// 0, 400) becomes (0, 0, 500).
					_distance = Math.Sqrt(_camera.Position.X * _camera.Position.X + _camera.Position.Y * _camera.Position.Y + _camera.Position.Z * _camera.Position.Z);
					Set3DProperties();
				}
			}
		}

		/// <summary>
		/// Returns the distance from the camera to the 3D graph
		/// </summary>
		public double CameraDistance
		{
			get
			{
				return _distance;
			}
			set
			{
				// Setting an equal value skips the camera update.
				if (_distance != value)
				{
					_distance = value;
					Set3DProperties();
				}
			}
		}

		/// <summary>
		/// Move the camera by the specified increments
		/// </summary>
		/// <param name="rotationInc">The increment to the camera rotation</param>
		/// <param name="elevationInc">The increment to the elevation</param>
		public void RotateCamera(double rotationInc, double elevationInc)
		{
			_cameraRotation += rotationInc;
			// The C# remainder keeps the sign of the dividend, so negative results are lifted by
			// 360. A rotation of 350 plus 20 gives 10, and 0 minus 30 gives -30, which becomes
			// 330.
			_cameraRotation %= 360.0;
			if (_cameraRotation < 0.0)
			{
				_cameraRotation += 360.0;
			}
			_cameraElevation += elevationInc;
			_cameraElevation %= 360.0;
			if (_cameraElevation < 0.0)
			{
				_cameraElevation += 360.0;
			}
			// Repositions the camera and recomputes the rotation from the wrapped angles.
			Set3DProperties();
		}

		/// <summary>
		/// This property returns the ModelVisual3D instance that holds all text annotations
		/// </summary>
		public ModelVisual3D LabelVisuals
		{
			get
			{
				if (_labelVisuals == null)
				{
					_labelVisuals = new ModelVisual3D();
				}
				return _labelVisuals;
			}
		}

		private void Set3DProperties()
		{
			// The camera is created on first use, with a 60 degree field of view and Y as up.
			if (_camera == null)
			{
				_camera = new PerspectiveCamera();
				_camera.FieldOfView = 60;
				_camera.UpDirection = new Vector3D(0, 1, 0);
			}
			// The camera always sits on the +Z axis looking at the origin. The viewing angle comes
			// from rotating the model, not from moving the camera.
			_camera.Position = new Point3D(0, 0, _distance);
			_camera.LookDirection = new Vector3D(0, 0, -_distance);
			SetRotation();
		}

		private void SetRotation()
		{
			// The transforms must exist before the rotation is assigned, because the property
			// setters can run before any 3D drawing.
			EnsureTransfroms();
			AxisAngleRotation3D rotation = CalculateRotation();
			_rotation.Rotation = rotation;
			// The normal rotation gets the same axis and the opposite angle. This undoes the model
			// rotation for 2D elements that use it.
			this.NormalRotation.Axis = rotation.Axis;
			this.NormalRotation.Angle = -rotation.Angle;
		}

		/// <summary>
		/// Builds the model rotation from the elevation (about X) and the camera rotation (about
		/// Y), then converts the combined matrix to axis-angle form.
		/// </summary>
		private AxisAngleRotation3D CalculateRotation()
		{
			double cosR =  Math.Cos(_cameraRotation * Math.PI / 180.0);
			double sinR =  Math.Sin(_cameraRotation * Math.PI / 180.0);
			double cosE =  Math.Cos(_cameraElevation * Math.PI / 180.0);
			double sinE =  Math.Sin(_cameraElevation * Math.PI / 180.0);

			Matrix3D m = new Matrix3D(1, 0, 0, 0,
				0, cosE, sinE, 0,
				0, -sinE, cosE, 0,
				0, 0, 0, 1);
			Matrix3D mm = new Matrix3D(cosR, 0, -sinR, 0,
				0, 1, 0, 0,
				sinR, 0, cosR, 0,
				0, 0, 0, 1);
			// The elevation matrix is applied first and the rotation about Y second, in WPF's
			// row-vector order.
			Matrix3D c = Matrix3D.Multiply(m, mm);

			double T, s, x, y, z;
			// The angle comes from the matrix trace. For rotation 90 and elevation 0 the trace is
			// 1, so T is 90 degrees; with M31 = 1 and M13 = -1 the axis comes out as (0, 1, 0).
			T = Math.Acos((c.M11 + c.M22 + c.M33 - 1) / 2);
			s = Math.Sin(T);
			x = s == 0 ? 0 : (c.M23 - c.M32) / (2 * s);
			y = s == 0 ? 0 : (c.M31 - c.M13) / (2 * s);
			// When sin T is zero the axis components cannot be divided out, so the axis falls back
			// to (0, 0, 1). With both angles at 0 the matrix is the identity and the angle is 0.
			z = s == 0 ? 1 : (c.M12 - c.M21) / (2 * s);
			return new AxisAngleRotation3D(new Vector3D(x, y, z), T * 180 / Math.PI);
		}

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
				_scale = new ScaleTransform3D();
				// The scale starts as the identity.
				_scale.ScaleX = 1;
				_scale.ScaleY = 1;
				_scale.ScaleZ = 1;
			}
		}

		/// <summary>
		/// Returns the AxisAngleRotation3D instance used to set the normal direction for 2D
		/// elements (data series symbols, scooters, annotations) included in 3D graph visuals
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

		/// <summary>
		/// This method initialises the renderers for all the components that
		/// can be held by a Graph instance. It is designed to be invoked
		/// prior to a refresh of the graph's visual presentation.
		/// </summary>
		public void RenderInitialise()
		{
			// Each component's renderer is prepared before a refresh; slices are not included in
			// this pass.
			_axes.Renderer.RenderInitialise();

			foreach (IDataSeries ds in _dataSeries)
			{
				ds.Renderer.RenderInitialise();
			}

			foreach (IGraphScooter scooter in _scooterCollection)
			{
				scooter.Renderer.RenderInitialise();
			}

			foreach (IGraphAnnotation annotation in _annotationCollection)
			{
				annotation.Renderer.RenderInitialise();
			}
		}

		/// <summary>
		/// This method provides access to the Canvas instance that holds the Graph's title and legend components.
		/// This can be  used to delete either or both of these elements from the graph's visual presentation.
		/// </summary>
		public Canvas Visual
		{
			get
			{
				if (_visual == null)
				{
					// The visual is linked back to this layout. In 3D, the camera and lights are
					// set up before it is first returned.
					_visual = new GraphLayoutVisual();
					_visual.GraphLayout = this;
					RefreshVisual();
				}
				return _visual;
			}
		}

		/// <summary>
		/// This method draws the graph.
		/// </summary>
		/// <param name="renderArea">
		/// The extent of the panel within which to draw the graph. Modified by
		/// this method to indicate the actual plot area drawn, which represents the
		/// area left after titles, legends, scroll bars etc have been drawn and
		/// removed as appropriate. This value is ignored on a call to CreateGraph.
		/// </param>
		/// <param name="refreshAll">
		/// A value indicating the scope of rendering required (DEFAULT value: false):
		/// <list type="bullet">
		/// <term>true</term><description>Scales all axes, redraws their visual
		/// representations. Repositions and redraws data series. Repositions scooters.</description>
		/// <term>false</term><description>Assumes unchanged values for the axis ranges,
		/// and will retain the original scaling for the axes. </description>
		/// </list>
		/// </param>
		public void Draw(ref Rect renderArea, bool refreshAll)
		{
			// Inside (stacked) and floating legends are drawn over the plot after it is rendered.
			// Any other legend position takes space away from the plot before the plot is drawn.
			bool titleVisible = _titlePosition != GraphTitlePosition.None;
			bool legendVisible = _legendPosition != GraphElementPosition.None;
			bool stackedLegend = (_legendPosition & GraphElementPosition.Inside) == GraphElementPosition.Inside;
			bool floatingLegend = (_legendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating;

			GraphLayoutVisual visual = (GraphLayoutVisual)this.Visual;
			// The visual is placed at the caller's area, while all of its children are laid out
			// from a 0,0 origin inside it.
			visual.RenderArea = renderArea;
			// set render area to 0,0) so that visual visuals (e.g. axes) have a 0,0 base
			renderArea.X = renderArea.Y = 0;

			Rect originalArea = renderArea;
			// A full layout is also forced by pending property changes or by changed axis value
			// ranges.
			refreshAll = refreshAll || _refreshRequired || _axes.ValueRangesChanged;
			// Draw the title and legend positions - this determines the base render area for the plot

			// Always draw if we are refreshing all elements as the layout may have
			// changed (e.g. through a change to the position enum values) and resulted in the
			// number or order of rows and columns changing.
			if (refreshAll)
			{
				//rebuild visual and requery the axis area.
				Visual.Children.Clear();
				// Clearing and rebuilding lets the title, legend and plot canvases be added again,
				// in order, at the end of this method.
				RefreshVisual();
				_refreshRequired = false;
				try
				{
					if (titleVisible)
					{
						DrawTitleVisual(ref renderArea);
						// With automatic visibility, a title that takes more than 10% of the
						// height is dropped. For example, an area 400 high that would shrink below
						// 360 is restored.
						if (_autoElementVisibility && renderArea.Height < 0.9 * originalArea.Height)
						{
							// don't draw the title if it will be too small for the render area size
							renderArea = originalArea;
							titleVisible = false;
						}
						else
						{
							// The area left after an accepted title becomes the baseline for the
							// legend's 75% test.
							originalArea = renderArea;
						}
					}
				}
				catch
				{
					// too small - don't draw the title;
					renderArea = originalArea;
					titleVisible = false;
				}
				if (!titleVisible)
				{
					_titleVisual = null;
				}

				try
				{
					if (legendVisible && !stackedLegend && !floatingLegend)
					{
						DrawLegendVisual(ref renderArea);
						// The legend is dropped when it leaves less than 50 by 50 for the plot.
						// With automatic visibility, it is also dropped when less than 75% of
						// either dimension remains after the title.
						if (renderArea.Height < 50 || renderArea.Width < 50 || _autoElementVisibility && (renderArea.Height < 0.75 * originalArea.Height || renderArea.Width < 0.75 * originalArea.Width))
						{
							// don't draw the legend if it will be too small for the render area size
							renderArea = originalArea;
							legendVisible = false;
						}
					}
				}
				catch
				{
					// too small - don't draw the legend;
					renderArea = originalArea;
					legendVisible = false;
				}
				if (!legendVisible)
				{
					_legendVisual = null;
				}
				// Stored for partial redraws, which skip the title and legend work.
				_lastGraphArea = renderArea;
			}
			else
			{
				// Partial redraws reuse the last plot area, so a changed panel size has no effect
				// until a full refresh.
				renderArea = _lastGraphArea;
			}

			if (Is3D)
			{
				// Draw3D and Draw2D place the plot canvas at this area and then reset its origin
				// to 0,0; Draw2D also narrows it to the axis area.
				Draw3D(ref renderArea, refreshAll);
			}
			else
			{
				Draw2D(ref renderArea, refreshAll);
			}
			if (refreshAll)
			{
				if (legendVisible)
				{
					// Floating legends are placed within the whole plot area and clamped there by
					// DrawLegendVisual around FloatingLegendPosition.
					Rect legendArea = _lastGraphArea;
					if (floatingLegend)
					{
						try
						{
							DrawLegendVisual(ref legendArea);
						}
						catch
						{
							_legendVisual = null;
						}
					}
					else if (stackedLegend)
					{
						try
						{
							// A stacked legend is laid out within the axis area returned by the
							// plot drawing, offset by the plot's origin.
							legendArea.X += renderArea.X;
							legendArea.Y += renderArea.Y;
							legendArea.Width = renderArea.Width;
							legendArea.Height = renderArea.Height;
							DrawLegendVisual(ref legendArea);
							// If the stacked legend fails these size tests, its canvas is not
							// added below.
							if (legendArea.Height < 50 || legendArea.Width < 50 || (_autoElementVisibility && (legendArea.Height < 0.75 * originalArea.Height || legendArea.Width < 0.75 * originalArea.Width)))
							{
								// don't draw the legend if it will be too small for the render area size
								legendVisible = false;
							}
						}
						catch
						{
							// too small - don't draw the legend;
							_legendVisual = null;
						}
					}
				}
			}
			// Canvases are only added when missing, so repeated partial redraws do not duplicate
			// children. The plot is added first, then the title and legend above it.
			if (!_visual.Children.Contains(_graphVisual))
			{
				_visual.AddCanvas(_graphVisual);
			}
			if (titleVisible && _titleVisual != null && !_visual.Children.Contains(_titleVisual))
			{
				_visual.AddCanvas(_titleVisual);
			}
			if (legendVisible && _legendVisual != null && !_visual.Children.Contains(_legendVisual))
			{
				_visual.AddCanvas(_legendVisual);
			}
		}

		private void RefreshVisual()
		{
			// Each full refresh in 3D restores the default light position and direction and
			// reapplies the camera.
			if (Is3D)
			{
				_lightPosition = new Point3D(300, 300, 300);
				_lightDirection = new Vector3D(-1, -1, -1);
				Set3DProperties();
			}
		}

		/// <summary>
		/// Draws the annotations of one z-order band. PreAxes annotations receive only the whole
		/// area; later bands also receive the axis area.
		/// </summary>
		private void DrawAnnotations(AnnotationZOrder zOrder, Rect renderArea, Rect axisArea, bool refreshAll)
		{
			PlotCanvasBase graphVisual = _graphVisual;
			IAxisRender renderer;
			foreach (IGraphAnnotation annotation in _annotationCollection)
			{
				if (annotation.ZOrder == zOrder)
				{
					renderer = annotation.Renderer;
					if (annotation.Visible)
					{
						if (zOrder == AnnotationZOrder.PreAxes)
						{
							renderer.Draw(ref renderArea, refreshAll);
						}
						else
						{
							renderer.Draw(ref renderArea, ref axisArea, refreshAll);
						}
						if (!graphVisual.Children.Contains(renderer.Visual))
						{
							graphVisual.AddCanvas(renderer.Visual);
						}
					}
					else
					{
						// Hidden annotations have their canvas removed from the plot canvas, so
						// they disappear without a full refresh.
						graphVisual.Children.Remove(renderer.Visual);
					}
				}
			}
		}

		private void Draw2D(ref Rect renderArea, bool refreshAll)
		{
			IPlotRender renderer;
			if (_graphVisual == null || _graphVisual == null)
			{
				_graphVisual = new PlotCanvasBase();
			}
			PlotCanvasBase graphVisual = _graphVisual;
			if (refreshAll)
			{
				// On a full refresh every child is removed so components are added back in
				// z-order: pre-axes annotations, axes, slices, pre-data annotations, series,
				// pre-scooter annotations, scooters, then post-scooter annotations.
				graphVisual.Children.Clear();
			}
			// The plot canvas is placed at the area left by the title and legend, and its children
			// work from 0,0.
			_graphVisual.RenderArea = renderArea;
			// set render area to 0,0) so that visual visuals (e.g. axes) have a 0,0 base
			renderArea.X = renderArea.Y = 0;
			Rect originalRenderArea = renderArea;
			// Plot the different titles, legends etc - axis visuals are added to the render canvas within the axis group
			DrawAnnotations(AnnotationZOrder.PreAxes, originalRenderArea, Rect.Empty, refreshAll);

			renderer = this.Axes.Renderer;
			// The axes shrink renderArea from the whole plot area to the area inside the axes,
			// which every later component draws into.
			renderer.Draw(ref renderArea, refreshAll);
			if (!graphVisual.Children.Contains(renderer.Visual))
			{
				graphVisual.AddCanvas(renderer.Visual);
			}

			// A change in the axis area would leave series and scooters at stale positions.
			// Everything drawn after the axes is therefore redrawn in full.
			if (_axisArea != renderArea)
			{
				// if the axis area has changed, then we need to refresh all
				refreshAll = true;
				((PlotCanvasBase)renderer.Visual).RenderArea = originalRenderArea;
				_axisArea = renderArea;
			}

			foreach (IGraphSlice slice in _sliceCollection)
			{
				// Slices draw into the axis area. Hidden slices are removed, so they vanish even
				// on partial redraws.
				renderer = slice.Renderer;
				if (slice.IsVisible)
				{
					renderer.Draw(ref renderArea, refreshAll);
					if (!graphVisual.Children.Contains(renderer.Visual))
					{
						graphVisual.AddCanvas(renderer.Visual);
					}
				}
				else if (graphVisual.Children.Contains(renderer.Visual))
				{
					graphVisual.Children.Remove(renderer.Visual);
				}
			}

			DrawAnnotations(AnnotationZOrder.PreData, originalRenderArea, renderArea, refreshAll);

			Rect dataSeriesRenderArea;
			foreach (IDataSeries ds in _dataSeries)
			{
				renderer = ds.Renderer;
				if (ds.Visible)
				{
					// Series on a stacked Y axis get only their own band of the axis area. An
					// empty result means there is no band for this series, and it is skipped.
					dataSeriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries(_axes.GetAxis(PlotAxisID.Y), ds, renderArea);
					if (!(dataSeriesRenderArea == Rect.Empty))
					{
						renderer.Draw(ref dataSeriesRenderArea, refreshAll);
						if (!graphVisual.Children.Contains(renderer.Visual))
						{
							graphVisual.AddCanvas(renderer.Visual);
						}
					}
				}
				else if (graphVisual.Children.Contains(renderer.Visual))
				{
					graphVisual.Children.Remove(renderer.Visual);
				}
			}

			DrawAnnotations(AnnotationZOrder.PreScooters, originalRenderArea, renderArea, refreshAll);

			foreach (IGraphScooter scooter in _scooterCollection)
			{
				// Scooters are drawn after the series, so their canvases sit above the data.
				renderer = scooter.Renderer;
				if (scooter.Visible)
				{
					renderer.Draw(ref renderArea, refreshAll);
					if (!graphVisual.Children.Contains(renderer.Visual))
					{
						graphVisual.AddCanvas(renderer.Visual);
					}
				}
				else if (graphVisual.Children.Contains(renderer.Visual))
				{
					graphVisual.Children.Remove(renderer.Visual);
				}
			}

			DrawAnnotations(AnnotationZOrder.PostScooters, originalRenderArea, renderArea, refreshAll);
		}

		/// <summary>
		/// Builds the 3D view once (dock panel, scroll bars, viewport, and a model with rotation
		/// and translation). On a full refresh it rebuilds the lights and re-renders the axes and
		/// series into that view.
		/// </summary>
		private void Draw3D(ref Rect renderArea, bool refreshAll)
		{
			if (_graphVisual == null || _graphVisual == null)
			{
				_graphVisual = new PlotCanvasBase();
			}
			// The transforms must exist before the model's transform group is built from them.
			EnsureTransfroms();
			if (_view3D == null)
			{
				// create scrollbars etc
				_view3D = new DockPanel();
				_view3D.LastChildFill = true;
				ScrollBar hScroll = HScroll;
				hScroll.Orientation = Orientation.Horizontal;
				hScroll.Margin = new Thickness(17, 0, 0, 0);
				hScroll.Value = 0;
				// In 3D the scroll bars translate the model by -210 to 210 units, a little more
				// than half the 400-unit cube.
				hScroll.Minimum = -210;
				hScroll.Maximum = 210;
				hScroll.SmallChange = 1;
				hScroll.LargeChange = 10;

				_view3D.Children.Add(hScroll);
				hScroll.ValueChanged += (object sender, RoutedPropertyChangedEventArgs<double> args) => {
					// Horizontal scrolling shifts the model opposite to the bar's value, while
					// vertical scrolling shifts it in the same direction as the value.
					_translation.OffsetX = -hScroll.Value;
				};
				DockPanel.SetDock(hScroll, Dock.Bottom);

				ScrollBar vScroll = VScroll;
				vScroll.Orientation = Orientation.Vertical;
				vScroll.Value = 0;
				vScroll.Minimum = -210;
				vScroll.Maximum = 210;
				vScroll.SmallChange = 1;
				vScroll.LargeChange = 10;

				_view3D.Children.Add(vScroll);
				vScroll.ValueChanged += (object sender, RoutedPropertyChangedEventArgs<double> args) => {
					_translation.OffsetY = vScroll.Value;
				};
				DockPanel.SetDock(vScroll, Dock.Left);
			}

			if (_viewport3D == null)
			{
				_viewport3D = new Viewport3D();
				_view3D.Children.Add(_viewport3D);
				// A new viewport has no content, so the whole scene is built.
				refreshAll = true;
			}

			if (_graph3D == null)
			{
				_graph3D = new ModelVisual3D();
				// Rotation is applied before translation, so scrolling moves the rotated model
				// across the view rather than along its own axes.
				Transform3DGroup transformGroup = new Transform3DGroup();
				transformGroup.Children.Add(_rotation);
				transformGroup.Children.Add(_translation);
				_graph3D.Transform = transformGroup;
			}
			PlotCanvasBase graphVisual = _graphVisual;
			if (refreshAll)
			{
				graphVisual.Children.Clear();
				_graph3D.Children.Clear();
				LabelVisuals.Children.Clear();
				_viewport3D.Children.Clear();
				// Lights are rebuilt on each full refresh. A fixed ambient light is added, plus a
				// white directional light turned by the model rotation as it stands at that
				// moment.
				_viewport3D.Children.Add(new ModelVisual3D() { Content = new AmbientLight(XmlSupport.ColourFromXml("#FF808080")) });
				_viewport3D.Children.Add(new ModelVisual3D() { Content = new DirectionalLight(Colors.White, _lightDirection), Transform = new RotateTransform3D(_rotation.Rotation) });
			}
			if (!_viewport3D.Children.Contains(_graph3D))
			{
				_viewport3D.Children.Add(_graph3D);
			}
			_graphVisual.RenderArea = renderArea;
			// set render area to 0,0) so that visual visuals (e.g. axes) have a 0,0 base
			renderArea.X = renderArea.Y = 0;
			// The dock panel fills the plot area; its scroll bars dock left and bottom, and the
			// viewport, added last, takes the rest.
			_view3D.Height = renderArea.Height;
			_view3D.Width = renderArea.Width;

			if (!_graphVisual.Children.Contains(_view3D))
			{
				_graphVisual.AddChild(_view3D, new Point(0, 0));
			}
			// Axes and series share one 400-unit cube: -200 to 200 on X and Z, and -180 to 220 on
			// Y.
			R3DCuboid cube = new R3DCuboid(-200, -180, -200, 400, 400, 400);
			I3DPlotRender renderer2 = this.Axes.Renderer as I3DPlotRender;
			// add the axes to the graph
			Visual3D axisVisual = renderer2.Draw3D(cube, refreshAll);
			if (!_graph3D.Children.Contains(axisVisual))
			{
				_graph3D.Children.Add(axisVisual);
			}
			// add the visible data series
			foreach (IDataSeries ds in _dataSeries)
			{
				if (ds.Visible)
				{
					// 3D series use the same stacked-band test, but only to decide whether to
					// draw. Each series then draws into the common cube.
					Rect dataSeriesRenderArea = StackedGraphAxis.GetRenderAreaForSeries(_axes.GetAxis(PlotAxisID.Y), ds, renderArea);
					if (!(dataSeriesRenderArea == Rect.Empty))
					{
						I3DPlotRender renderer3 = ds.Renderer as I3DPlotRender;
						Visual3D dsVisual = renderer3.Draw3D(cube, refreshAll);
						if (!_graph3D.Children.Contains(dsVisual))
						{
							_graph3D.Children.Add(dsVisual);
						}
					}
				}
			}
			// The label container is added after the series, so it is the last child of the model.
			if (!_graph3D.Children.Contains(LabelVisuals))
			{
				_graph3D.Children.Add(LabelVisuals);
			}
			// Reassigned on every draw, because Set3DProperties may have created or replaced the
			// camera.
			_viewport3D.Camera = _camera;
		}

		/// <summary>
		/// Creates or clears the title canvas, stacks the title and subtitle in it, and cuts their
		/// band from renderArea for the rest of the layout.
		/// </summary>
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
			double size = 0;
			// Vertical positions are those whose value includes every bit of VerticalMask. Their
			// text is rotated and limited by the area's height instead of its width.
			bool vertical = (_titlePosition & GraphTitlePosition.VerticalMask) == GraphTitlePosition.VerticalMask;
			if (_titlePosition != GraphTitlePosition.None)
			{
				Size textSize;
				TextBlock tb;
				TextBlock tb1 = null;
				Point pt = new Point();
				double top;
				if (!string.IsNullOrEmpty(_title))
				{
					tb1 = tb = PlotCanvasBase.MakeTextBlock(_title, TitleFontFamily, _titlePointSize, _titleColour);
					tb.TextWrapping = TextWrapping.NoWrap;
					// Subtracting 8 leaves room for the 4-pixel offsets that
					// CalculateTitlePosition applies to left and right alignment.
					tb.MaxWidth = vertical ? renderArea.Height : (renderArea.Width - 8);
					tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					textSize = WpfSilverlightSupport.GetTextSize(tb);
                    // The title line takes 5/4 of its text height, with a quarter of that above
                    // the text. A title 20 high gives a size of 25 and a top of 6.25.
                    size = textSize.Height * 5 / 4;
					top = size / 4;                    
					if (vertical)
					{
						if ((_titlePosition & GraphTitlePosition.BottomOrRightMask) == GraphTitlePosition.BottomOrRightMask)
						{
							// Titles on the right read top to bottom; those on the left read
							// bottom to top.
							tb.RenderTransform = new RotateTransform() { Angle = 90 };
						}
						else
						{
							tb.RenderTransform = new RotateTransform() { Angle = -90 };
						}
					}
					else
					{
						tb.RenderTransform = null;
					}
					pt = CalculateTitlePosition(tb, textSize, top);
					_titleVisual.AddChild(tb, pt);
				}
				if (!string.IsNullOrEmpty(_subtitle))
				{
					tb = PlotCanvasBase.MakeTextBlock(_subtitle, SubtitleFontFamily, _subtitlePointSize, _subtitleColour);
					tb.TextWrapping = TextWrapping.NoWrap;
					tb.MaxWidth = vertical ? renderArea.Height : (renderArea.Width - 8);
					tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					textSize = WpfSilverlightSupport.GetTextSize(tb);
					// The subtitle starts an eighth of its height below the title band and adds
					// 9/8 of its height. With a 25 title band and a subtitle 16 high, top is 27
					// and size is 43.
					top = size + textSize.Height / 8;
                    size = size + textSize.Height * 9 / 8;
                    if (vertical)
					{
						if ((_titlePosition & GraphTitlePosition.BottomOrRightMask) == GraphTitlePosition.BottomOrRightMask)
						{
							tb.RenderTransform = new RotateTransform() { Angle = 90 };
							if (tb1 != null)
							{
								// On the right, the title is moved right by the subtitle's 9/8
								// allowance so that the two rotated lines do not overlap.
								PlotCanvasBase.SetChildPosition(tb1, new Point(pt.X + textSize.Height * 9 / 8, pt.Y));
							}                            
						}
						else
						{
							tb.RenderTransform = new RotateTransform() { Angle = -90 };
						}
					}
					else
					{
						tb.RenderTransform = null;
					}
					
					pt = CalculateTitlePosition(tb, textSize, top);
					_titleVisual.AddChild(tb, pt);
				}
			}
			// The reserved band is at least 10, even when both texts are empty. It is cut from the
			// matching edge of renderArea without letting that area's size go negative.
			switch (_titlePosition)
			{
				case GraphTitlePosition.TopLeft:
				case GraphTitlePosition.TopMiddle:
				case GraphTitlePosition.TopRight:
					double vSize = Math.Max(10, size);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Y, renderArea.Width, vSize);
					// For example, a size of 43 in a 400-high area at Y 0 leaves the plot at Y 43
					// with a height of 357.
					renderArea.Y += vSize;
					renderArea.Height -= Math.Min(vSize, renderArea.Height);
					break;
				case GraphTitlePosition.BottomLeft:
				case GraphTitlePosition.BottomMiddle:
				case GraphTitlePosition.BottomRight:
					vSize = Math.Max(10, size);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Bottom - vSize, renderArea.Width, vSize);
					renderArea.Height -= Math.Min(vSize, renderArea.Height);
					break;
				case GraphTitlePosition.LeftTop:
				case GraphTitlePosition.LeftMiddle:
				case GraphTitlePosition.LeftBottom:
					double hSize = Math.Max(10, size);
					_titleVisual.RenderArea = new Rect(renderArea.X, renderArea.Y, hSize, renderArea.Height);
					renderArea.X += hSize;
					renderArea.Width -= Math.Min(hSize, renderArea.Width);
					break;
				case GraphTitlePosition.RightTop:
				case GraphTitlePosition.RightMiddle:
				case GraphTitlePosition.RightBottom:
					hSize = Math.Max(10, size);
					_titleVisual.RenderArea = new Rect(renderArea.Right - hSize, renderArea.Y, hSize, renderArea.Height);
					renderArea.Width -= Math.Min(hSize, renderArea.Width);
					break;
			}
		}

		/// <summary>
		/// Returns the TextBlock's offset inside the title band. Horizontal cases use top as the Y
		/// offset; vertical cases use it or the text height as X and place the text along its
		/// MaxWidth.
		/// </summary>
		private Point CalculateTitlePosition(TextBlock text, Size textSize, double top)
		{
			Point pt;
			switch (_titlePosition)
			{
				case GraphTitlePosition.TopMiddle:
				case GraphTitlePosition.BottomMiddle:
					// Centring uses MaxWidth as the band width: with a MaxWidth of 392 and text
					// 100 wide, X is 146.
					pt = new Point((text.MaxWidth - textSize.Width) / 2, top);
					break;
				case GraphTitlePosition.TopRight:
				case GraphTitlePosition.BottomRight:
					pt = new Point(text.MaxWidth - textSize.Width + 4, top);
					break;
				case GraphTitlePosition.LeftTop:
					pt = new Point(top, textSize.Width + 4);
					break;
				case GraphTitlePosition.RightTop:
					pt = new Point((textSize.Height), 4);
					break;
				case GraphTitlePosition.LeftMiddle:
					pt = new Point((top), (textSize.Width + (text.MaxWidth - textSize.Width) / 2));
					break;
				case GraphTitlePosition.RightMiddle:
					pt = new Point((textSize.Height), (text.MaxWidth - textSize.Width) / 2);
					break;
				case GraphTitlePosition.LeftBottom:
					pt = new Point((top), text.MaxWidth - 4);
					break;
				case GraphTitlePosition.RightBottom:
					pt = new Point((textSize.Height), text.MaxWidth - textSize.Width - 4);
					break;
				default:
					// TopLeft, BottomLeft and any other value start 4 in from the left.
					pt = new Point(4, top);
					break;
			}
			return pt;
		}

		/// <summary>
		/// This property is used to get or set the top left corner of the floating legend.
		/// </summary>
		public Point FloatingLegendPosition
		{
			get
			{
				// Before any legend exists, the position reads as 0,0.
				if (_legendVisual == null)
				{
					return new Point();
				}
				else
				{
					return _legendVisual.RenderArea.TopLeft;
				}
			}
			set
			{
				if (_legendVisual == null)
				{
					_legendVisual = new LegendVisual();
				}
				// Only the top-left corner is replaced. DrawLegendVisual reads it back and clamps
				// it into the plot area on each full refresh.
				_legendVisual.RenderArea = new Rect(value, _legendVisual.RenderArea.Size);
			}
		}

		/// <summary>
		/// Lays out the legend as a grid of entries, shrinking the font until the grid fits, then
		/// positions it. For docked positions it also reduces renderArea by the space the legend
		/// takes.
		/// </summary>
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
			// The row height, set inside the fit loop to the tallest label plus 4.
			double overallSymbolSize = double.MinValue;
			double x = 0;
			double y = 0;
			int cols = 0;
			int rows = 0;
			if (_legendPosition != GraphElementPosition.None)
			{
				double wdt = renderArea.Width;
				double hei = renderArea.Height;
				bool floatingLegend = _legendVisual.IsFloating = (_legendPosition & GraphElementPosition.Floating) == GraphElementPosition.Floating;
				// determine the maximum width and height of the legend text and symbols
				if (floatingLegend)
				{
					// A floating legend may use at most half the width and height of the plot.
					hei /= 2.0;
					wdt /= 2.0;
				}
				else
				{
					if ((_legendPosition & GraphElementPosition.HorizontalMask) == GraphElementPosition.Centre)
					{
						// Centred legends may use the full width less an 8-pixel margin; side
						// legends may use at most half of it.
						wdt -= 8;
					}
					else
					{
						wdt /= 2.0;
					}
					if ((_legendPosition & GraphElementPosition.VerticalMask) == GraphElementPosition.Middle)
					{
						// Middle legends lose 8 from the height, and centred top or bottom legends
						// may use half the height. All other cases keep the full height.
						hei -= 8;
					}
					else if ((_legendPosition & GraphElementPosition.HorizontalMask) == GraphElementPosition.Centre)
					{
						hei /= 2;
					}
				}
				double xsize = double.MinValue;
				double symbolSize = wdt;
				double fontSize = _legendPointSize;
				double totalWidth = 0;
				bool done = false;
				int validDataSeries;
				do
				{
					validDataSeries = 0;
					overallSymbolSize = 0;
					xsize = double.MinValue;
					// Only visible series with a legend and at least one drawable element count.
					// The same test picks the entries in the drawing loop below, so the counts and
					// positions agree.
					foreach (DataSeries ds in _dataSeries)
					{
						// Only include visible series - in the render process the series will not be initialised and will contain no data from the previous
						// render, so does not correctly report if it is visible or not.
						if (ds.Visible && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Legend) &&
							ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line | PlotSeriesVisualElements.Symbol | PlotSeriesVisualElements.Fill |
							PlotSeriesVisualElements.HiLoLine | PlotSeriesVisualElements.HiLoTicks))
						{
							TextBlock tb = PlotCanvasBase.MakeTextBlock(string.IsNullOrEmpty(ds.Label) ? " " : ds.Label, LegendFontFamily, fontSize, _legendColour);

							tb.TextWrapping = TextWrapping.NoWrap;
							tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
							Size textSize = WpfSilverlightSupport.GetTextSize(tb);
							xsize = Math.Max(xsize, textSize.Width);
							overallSymbolSize = Math.Max(overallSymbolSize, textSize.Height);
							validDataSeries++;
						}
					}
					// With no qualifying series, the method returns before setting the legend's
					// RenderArea or reducing renderArea, so the plot keeps the whole area.
					if (validDataSeries == 0)
					{
						// can't find any valid datasets - the graph has not been rendered with legends or visible when asking about visibility.
						return;
					}
					// The label column is the widest label, capped by the available width. Each
					// entry is that width plus 60, covering a 30-wide swatch, the label starting
					// at 40, and spacing.
					symbolSize = Math.Min(symbolSize, xsize);
					totalWidth = symbolSize + 60;
					overallSymbolSize += 4.0;
					GraphElementPosition horPosition = _legendPosition & GraphElementPosition.HorizontalMask;
					if (horPosition == GraphElementPosition.Centre)
					{
						// Centred legends fill rows across first. A width of 592 with entries 160
						// wide allows 3 columns, so 7 series need 3 rows and the columns stay at
						// ceil(7 / 3) = 3. Two series fit in one row of 2 columns.
						cols = Math.Max(1, (int)(wdt / totalWidth));
						rows = (int)PlotSupport.MathCeiling((double)validDataSeries / (double)cols);
						if (rows == 1)
						{
							cols = validDataSeries;
						}
						else
						{
							cols = (int)PlotSupport.MathCeiling((double)validDataSeries / (double)rows);
						}
					}
					else
					{
						// Side legends fill columns downward first. A height of 100 with rows of
						// 20 allows 5 rows, so 7 series need 2 columns and the rows become ceil(7
						// / 2) = 4.
						rows = Math.Max(1, (int)(hei / overallSymbolSize));
						cols = (int)PlotSupport.MathCeiling((double)validDataSeries / (double)rows);
						if (cols == 1)
						{
							rows = validDataSeries;
						}
						else
						{
							rows = (int)PlotSupport.MathCeiling((double)validDataSeries / (double)cols);
						}
					}
					// The grid fits when both its width and its height are within the allowance.
					done = (cols * totalWidth <= wdt && rows * overallSymbolSize <= hei);
					if (!done)
					{
						// The font is reduced in 0.5 steps down to 8.5. After that, the label
						// width is cut to 75% at most once, because the next pass re-measures
						// xsize and symbolSize no longer equals it. Then the last layout is
						// accepted.
						if (fontSize > 8.5)
						{
							fontSize -= 0.5;
						}
						else if (symbolSize > 0 && symbolSize == xsize)
						{
							symbolSize *= 0.75;
						}
						else
						{
							done = true;
						}
					}
				} while (!done);
				if (floatingLegend)
				{
					Rect rect = _legendVisual.RenderArea;
					// The floating legend keeps its set corner unless that would push it past the
					// right or bottom edge. It never goes left of or above the plot area, and a
					// NaN coordinate becomes 0.
					x = Math.Min(rect.Left, renderArea.Right - cols * totalWidth + 10);
					x = Math.Max(renderArea.Left, double.IsNaN(x) ? 0 : x);
					rect = _legendVisual.RenderArea;
					y = Math.Min(rect.Top, renderArea.Bottom - rows * overallSymbolSize);
					y = Math.Max(renderArea.Top, double.IsNaN(y) ? 0 : y);
				}
				else
				{
					GraphElementPosition horPosition = _legendPosition & GraphElementPosition.HorizontalMask;
					switch (horPosition)
					{
						case GraphElementPosition.Centre:
							// Centred legends are centred in the area. Right legends start at the
							// right edge less the grid width, plus 10.
							x = renderArea.Left + (renderArea.Width - cols * totalWidth) / 2;
							break;
						case GraphElementPosition.Right:
							x = renderArea.Right - cols * totalWidth + 10;
							break;
						default:
							x = renderArea.Left;
							break;
					}
					GraphElementPosition vertPosition = _legendPosition & GraphElementPosition.VerticalMask;
					switch (vertPosition)
					{
						case GraphElementPosition.Middle:
							y = renderArea.Top + (renderArea.Height - rows * overallSymbolSize) / 2;
							break;
						case GraphElementPosition.Bottom:
							y = renderArea.Bottom - rows * overallSymbolSize;
							break;
						default:
							y = renderArea.Top;
							break;
					}
				}
				// n is the grid column and m the grid row of the next entry.
				int n = 0;
				int m = 0;
				foreach (DataSeries ds in _dataSeries)
				{
					if (ds.Visible && ds.GetVisualElementVisibility(PlotSeriesVisualElements.Legend) &&
						ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line | PlotSeriesVisualElements.Symbol | PlotSeriesVisualElements.Fill |
						PlotSeriesVisualElements.HiLoLine | PlotSeriesVisualElements.HiLoTicks))
					{
						TextBlock tb = PlotCanvasBase.MakeTextBlock(string.IsNullOrEmpty(ds.Label) ? " " : ds.Label, LegendFontFamily, fontSize, _legendColour);
						tb.TextWrapping = TextWrapping.NoWrap;
						tb.MaxWidth = symbolSize;
						// Every column after the first is offset by a further 10 pixels.
						int plus = n == 0 ? 0 : 10; // gap between two "symbols" in legend
						// translate the line color and or filled fill of area, bar and histogram types into legend fill
						if (ds.DataSourceType == PlotDataSourceType.Bar || ds.DataSourceType == PlotDataSourceType.Histogram ||
							ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg ||
							ds.DataSourceType == PlotDataSourceType.Surface || ds.DataSourceType == PlotDataSourceType.SurfaceGrid)
						{
							PlotPen pen = null;
							// Bars and histograms show their line pen as a filled swatch. HiLo and
							// surface types show only their fill, and only when fill is visible.
							if (ds.DataSourceType == PlotDataSourceType.Bar || ds.DataSourceType == PlotDataSourceType.Histogram)
							{
								pen = ds.LinePen;
							}
							else if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Fill))
							{
								pen = ds.LinePen.FillOnlyPen;
							}
							if (pen != null)
							{
								// The swatch is 30 wide and sits 3 inside the top and bottom of
								// the row.
								_legendVisual.AddRectangle(pen, new Rect((n * totalWidth) + plus, m * overallSymbolSize + 3, 30, overallSymbolSize - 6));
							}
						}
						// add ellipse in color of line for bubble chart
						if (ds.DataSourceType == PlotDataSourceType.Bubble)
						{
							// Bubble entries get a circle as tall as the row, centred 15 into the
							// swatch.
							_legendVisual.AddEllipse(ds.LinePen, new Point((n * totalWidth) + 15 + plus, m * overallSymbolSize + overallSymbolSize / 2), overallSymbolSize / 2, overallSymbolSize / 2);
						}
						// Add hi lo
						if (ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg)
						{
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoLine))
							{
								if (ds.LineStyle != PlotLineStyle.None)
								{
									// HiLo entries draw the vertical range line at the swatch
									// centre, and ticks 10 wide at its top and bottom.
									_legendVisual.AddLine(ds.LinePen, new Point((n * totalWidth) + 15 + plus, m * overallSymbolSize + 3), new Point((n * totalWidth) + 15 + plus, m * overallSymbolSize + overallSymbolSize - 3));
								}
							}
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.HiLoTicks))
							{
								_legendVisual.AddLine(ds.SymbolPen, new Point((n * totalWidth) + 10 + plus, m * overallSymbolSize + 3), new Point((n * totalWidth) + 20 + plus, m * overallSymbolSize + 3));
								_legendVisual.AddLine(ds.SymbolPen, new Point((n * totalWidth) + 10 + plus, m * overallSymbolSize + overallSymbolSize - 3), new Point((n * totalWidth) + 20 + plus, m * overallSymbolSize + overallSymbolSize - 3));
							}
						}
						// Add bar and area as a rectangle and draw line only if linestyle not none. Filling is added in alone with fill mask
						// step is placed here, because PlotPen does not support stepped lines currently
						if (ds.DataSourceType == PlotDataSourceType.GridLine || ds.DataSourceType == PlotDataSourceType.SteppedLine
							|| ds.DataSourceType == PlotDataSourceType.HiLo || ds.DataSourceType == PlotDataSourceType.HiLoAvg)
						{
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Line) && ds.LineStyle != PlotLineStyle.None)
							{
								// Lines run across the 30-pixel swatch at mid-row, and any symbol
								// is drawn at the swatch centre on top of the line.
								_legendVisual.AddLine(ds.LinePen, new Point((n * totalWidth) + plus, m * overallSymbolSize + overallSymbolSize / 2), new Point((n * totalWidth) + 30 + plus, m * overallSymbolSize + overallSymbolSize / 2));
							}
							// show symbol if symbol selected
							if (ds.GetVisualElementVisibility(PlotSeriesVisualElements.Symbol))
							{
								PlotSupport.Draw2DSymbol(_legendVisual, new Point((n * totalWidth) + 15 + plus, m * overallSymbolSize + overallSymbolSize / 2), ds.SymbolStyle, ds.SymbolPen, ds.SymbolScale, null);
							}
						}

						// Labels start 40 into the entry and 2 below the top of the row.
						_legendVisual.AddChild(tb, new Point((n * totalWidth) + 40 + plus, m * overallSymbolSize + 2));
						GraphElementPosition horPosition = _legendPosition & GraphElementPosition.HorizontalMask;
						if (horPosition == GraphElementPosition.Centre)
						{
							// Centred legends advance across a row and wrap to the next row. Other
							// legends advance down a column and wrap to the next column.
							n++;
							if (n == cols)
							{
								m++;
								n = 0;
							}
						}
						else
						{
							m++;
							if (m == rows)
							{
								n++;
								m = 0;
							}
						}
					}
				}
			}

			// The legend's size is whatever its content measures, placed at the computed corner.
			_legendVisual.RenderArea = new Rect(x, y, _legendVisual.ContentBounds.Width, _legendVisual.ContentBounds.Height);

			switch (_legendPosition & GraphElementPosition.HorizontalMask)
			{
				case GraphElementPosition.Right:
					// Right legends take their width from the plot, without letting it go below 0.
					// Left legends also move the plot's left edge.
					renderArea.Width = Math.Max(0, renderArea.Width - _legendVisual.ContentBounds.Width);
					break;
				case GraphElementPosition.Left:
					renderArea.X = renderArea.X + _legendVisual.ContentBounds.Width;
					renderArea.Width = renderArea.Width - _legendVisual.ContentBounds.Width;
					break;
				case GraphElementPosition.Centre:
					switch (_legendPosition & GraphElementPosition.VerticalMask)
					{
						case GraphElementPosition.Bottom:
							// Bottom legends remove their content height plus 2, and top legends
							// move the plot down by the grid height. Middle and other vertical
							// values take nothing.
							renderArea.Height -= _legendVisual.ContentBounds.Height + 2; 
							break;
						case GraphElementPosition.Top:
							renderArea.Y += (overallSymbolSize * rows);
							renderArea.Height -= (overallSymbolSize * rows);
							break;
					}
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
					_hScroll.Orientation = Orientation.Horizontal;
					// The wiring depends on whether the graph is 3D when the bar is first created.
					// In 2D the bar spans the unit zoom range and its Scroll event drives axis
					// zoom. In 3D, Draw3D sets its range and ValueChanged drives translation.
					if (!Is3D)
					{
						_hScroll.ViewportSize = 1.0;
						_hScroll.Scroll += _hScroll_Scroll;
					}
				}
				return _hScroll;
			}
		}

		private void _hScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// Passes the new horizontal value with the current vertical one into ScrollTo, which
			// zooms all four axes and redraws.
			ScrollTo(e.NewValue, _vScroll.Value);
			
			// Do not zoom e.g. if axis not visible
			bool zoom = SetAxisZoom(PlotAxisID.X, e.NewValue, _hScroll.ViewportSize);
			zoom = zoom || SetAxisZoom(PlotAxisID.X2, e.NewValue, _hScroll.ViewportSize);

			// Do not redraw if there is no zoom to draw on.
			if (zoom)
			{
				UpdateAfterZoom();
			}
		}

		/// <summary>
		/// Centres a window of zoomRange on zoomCentre, in fractions of the axis range: a centre of
		/// 0.5 with a range of 0.5 sets 0.25 to 0.75. Axes that are absent or not zoomable are left
		/// alone and report false.
		/// </summary>
		private bool SetAxisZoom(PlotAxisID axisId, double zoomCentre, double zoomRange)
		{
			IGraphAxis axis = _axes.GetAxis(axisId);
			if (axis != null && (_axes.ZoomableAxes & axisId) == axisId)
			{
				axis.ZoomRange.SetAbsolute(zoomCentre - zoomRange / 2.0, zoomCentre + zoomRange / 2.0, true);
				return true;
			}
			return false;
		}

		private void UpdateAfterZoom()
		{
			// Setting the flag makes the following Draw do a full layout, even though false is
			// passed to it.
			_refreshRequired = true;
			if (_visual != null)
			{
				RenderInitialise();
				// Relies on an earlier Draw, because it reuses the render area last recorded on
				// the visual.
				Rect renderArea = _visual.RenderArea;

				Draw(ref renderArea, false);
				// The event reports the visible window in axis fractions. A horizontal value of
				// 0.5 and a vertical value of 0.25, each with a viewport of 0.5, give X 0.25 and Y
				// 0.5.
				OnGraphScroll(new GraphScrollEventArgs(new Rect(HScroll.Value - HScroll.ViewportSize / 2, 1 - (VScroll.Value + VScroll.ViewportSize / 2), HScroll.ViewportSize, VScroll.ViewportSize)));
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

		private void _vScroll_Scroll(object sender, ScrollEventArgs e)
		{
			ScrollTo(_hScroll.Value, e.NewValue);
		}

		void IScrollableGraph.ScrollTo(double horizontalValue, double verticalValue)
		{
			// Values are clamped into each bar's range before being applied. In 3D, setting them
			// fires ValueChanged, which moves the model.
			horizontalValue = Math.Max(_hScroll.Minimum, Math.Min(_hScroll.Maximum, horizontalValue));
			verticalValue = Math.Max(_vScroll.Minimum, Math.Min(_vScroll.Maximum, verticalValue));
			_hScroll.Value = horizontalValue;
			_vScroll.Value = verticalValue;
			if (!Is3D)
			{
				ScrollTo(horizontalValue, verticalValue);
			}
		}

		private void ScrollTo(double horizontalValue, double verticalValue)
		{
			// Do not zoom e.g. if axis not visible
			bool zoom = SetAxisZoom(PlotAxisID.X, horizontalValue, _hScroll.ViewportSize);
			zoom = SetAxisZoom(PlotAxisID.X2, horizontalValue, _hScroll.ViewportSize) || zoom;
			// Vertical bars grow downward while axis fractions grow upward, so the value is
			// mirrored: a bar value of 0.25 centres the Y zoom on 0.75.
			zoom = SetAxisZoom(PlotAxisID.Y, 1 - verticalValue, _vScroll.ViewportSize) || zoom;
			zoom = SetAxisZoom(PlotAxisID.Y2, 1 - verticalValue, _vScroll.ViewportSize) || zoom;

			// Do not redraw if there is no zoom to draw on.
			if (zoom)
			{
				UpdateAfterZoom();
			}
		}

		/// <summary>
		/// Starts from the full 0..1 range. The X axis zoom replaces it, and an X2 axis narrows it
		/// to the overlap.
		/// </summary>
		private IValueRange HorizontalZoom
		{
			get
			{
				IValueRange range = new ValueRange();
				range.SetAbsolute(0, 1, true);
				IGraphAxis axis;
				if ((axis = _axes.GetAxis(PlotAxisID.X)) != null)
				{
					range = axis.ZoomRange;
				}
				if ((axis = _axes.GetAxis(PlotAxisID.X2)) != null)
				{
					// For example, X at 0.2..0.6 and X2 at 0.3..0.8 give 0.3..0.6.
					range.SetAbsolute(Math.Max(range.Minimum.Value, axis.ZoomRange.Minimum.Value), Math.Min(range.Maximum.Value, axis.ZoomRange.Maximum.Value), true);
				}
				return range;
			}
		}

		/// <summary>
		/// Uses the same scheme for the Y and Y2 axes.
		/// </summary>
		private IValueRange VerticalZoom
		{
			get
			{
				IValueRange range = new ValueRange();
				range.SetAbsolute(0, 1, true);
				IGraphAxis axis;
				if ((axis = _axes.GetAxis(PlotAxisID.Y)) != null)
				{
					range = axis.ZoomRange;
				}
				if ((axis = _axes.GetAxis(PlotAxisID.Y2)) != null)
				{
					range.SetAbsolute(Math.Max(range.Minimum.Value, axis.ZoomRange.Minimum.Value), Math.Min(range.Maximum.Value, axis.ZoomRange.Maximum.Value), true);
				}
				return range;
			}
		}

		private ScrollBar ConfigureScrollBar(ScrollBar scrollBar, IValueRange zoomRange)
		{
			if (scrollBar == null || zoomRange == null)
			{
				return null;
			}
			// The bar value is the centre of the zoom window, so its limits sit half a window in
			// from each end, with 5% of the window as overrun. A range of 0.5 gives limits of
			// 0.225 and 0.775, and a value of 0.5 for the window 0.25..0.75.
			double range = zoomRange.Maximum.Value - zoomRange.Minimum.Value;
			scrollBar.Maximum = 1 + 0.05 * range - range / 2;
			scrollBar.Minimum = range / 2 - 0.05 * range;
			if (scrollBar.Orientation == Orientation.Vertical)
			{
				// middle of axis range = 1 - (zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2
				scrollBar.Value = 1 - ((zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2);
			}
			else
			{
				// middle of axis range = (zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2
				scrollBar.Value = ((zoomRange.Minimum.Value + zoomRange.Maximum.Value) / 2);
			}
			// Steps scale with the window: for a window of 0.5, the small change is 0.1 and the
			// large change is about 0.417.
			scrollBar.SmallChange = Math.Min(0.1, range / 5);
			scrollBar.LargeChange = Math.Min(0.5, range / 1.2);
			scrollBar.ViewportSize = range;
			// Hidden or Disabled always collapse the bar. Auto collapses it when unzoomed (exactly
			// 0..1); otherwise the bar is shown and enabled only while zoomed.
			if (_scrollBarVisibility == ScrollBarVisibility.Hidden || _scrollBarVisibility == ScrollBarVisibility.Disabled
				|| (_scrollBarVisibility == ScrollBarVisibility.Auto && zoomRange.Minimum.Value == 0.0 && zoomRange.Maximum.Value == 1.0))
			{
				scrollBar.Visibility = Visibility.Collapsed;
			}
			else
			{
				scrollBar.Visibility = Visibility.Visible;
				scrollBar.IsEnabled = zoomRange.Minimum.Value != 0.0 || !(zoomRange.Maximum.Value == 1.0);
			}
			return scrollBar;
		}

		ScrollBar IScrollableGraph.HorizontalScrollBar
		{
			get
			{
				if (!Is3D)
				{
					// In 2D, each read reconfigures the bar from the current zoom. In 3D the bar
					// keeps the fixed settings from Draw3D.
					return ConfigureScrollBar(HScroll, HorizontalZoom);
				}
				else
				{
					return HScroll; // Just pass the 3D scrollbar
				}
			}
		}

		ScrollBar IScrollableGraph.VerticalScrollBar
		{
			get
			{
				if (!Is3D)
				{
					return ConfigureScrollBar(VScroll, VerticalZoom);
				}
				else
				{
					return VScroll; // Just pass the 3D scrollbar
				}
			}
		}

		/// <summary>
		/// Backing delegate for the explicitly implemented GraphScroll event.
		/// </summary>
		private EventHandler<GraphScrollEventArgs> _graphScroll;

		event EventHandler<GraphScrollEventArgs> IScrollableGraph.GraphScroll
		{
			add { _graphScroll += value; }
			remove { _graphScroll -= value; }
		}

		internal void OnGraphScroll(GraphScrollEventArgs e)
		{
			// Raised after a scroll-driven redraw, with the visible window in axis fractions.
			if (_graphScroll != null)
			{
				_graphScroll(this, e);
			}			
		}

		public Dictionary<object, double> StackedBarOffsets
		{
			get { return _stackedBarOffsets; }
		}

		public Dictionary<object, Dictionary<object, double>> StackedBarOffsets3D
		{
			get { return _stackedBarOffsets3D; }
		}

		IGraph IGraphLayout.Graph
		{
			get { return GetLayoutsGraph(); }
		}

		/// <summary>
		/// Virtual so that a derived class can report a different graph through IGraphLayout.Graph.
		/// </summary>
		protected virtual IGraph GetLayoutsGraph()
		{
			return this;
		}
		#endregion

		#region IGraphLayout implementation

		/// <summary>
		/// This property is used to gain access to the TypeFace (font) to 
		/// be used to render the title for the graph.
		/// </summary>
		public FontFamily TitleFontFamily
		{
			get
			{
				if (_titleTypeface != null)
				{
					return _titleTypeface;
				}
				else
				{
					// An unset title or subtitle font falls back to the system caption face; the
					// legend falls back to the system message face.
					return PlotSupport.SystemCaptionTypeface;
				}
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
		/// This property is used to get or set the Title font point size.
		/// </summary>
		public double TitlePointSize
		{
			get { return _titlePointSize; }
			set
			{
				// Point-size setters flag a refresh only when the value actually changes.
				if (_titlePointSize != value)
				{
					_titlePointSize = value;
					_refreshRequired = true;
				}
			}
		}

		/// <summary>
		/// This property is used to gain access to the TypeFace (font) to 
		/// be used to render the subtitle for the graph.
		/// </summary>
		public FontFamily SubtitleFontFamily
		{
			get
			{
				if (_subtitleTypeface != null)
				{
					return _subtitleTypeface;
				}
				else
				{
					return PlotSupport.SystemCaptionTypeface;
				}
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
		/// This property is used to get or set the subtitle font point size.
		/// </summary>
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
		/// This property is used to gain access to the TypeFace (font) to 
		/// be used to render the legend for the graph.
		/// </summary>
		public FontFamily LegendFontFamily
		{
			get
			{
				if (_legendTypeface != null)
				{
					return _legendTypeface;
				}
				else
				{
					return PlotSupport.SystemMessageTypeface;
				}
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
		/// This property is used to get or set the legend font point size.
		/// </summary>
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
		/// This property is used to get or set the title position from one of a set
		/// of available positions.
		/// </summary>
		public GraphTitlePosition TitlePosition
		{
			get
			{
				return _titlePosition;
			}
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
		/// This property is used to get or set the legend position from
		/// one of a set of available positions.
		/// </summary>
		public GraphElementPosition LegendPosition
		{
			get
			{
				return _legendPosition;
			}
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
		/// This property is used to get or set the background colour of the graph.
		/// </summary>
		public Brush BackgroundColour
		{
			get { return _backgroundColour; }
			set
			{
				// A null brush is ignored, and changing the background does not flag a refresh.
				if (value != null)
				{
					_backgroundColour = value;
				}
			}
		}

		/// <summary>
		/// This property is used to get or set the  colour for the the Title text.
		/// </summary>
		public Color TitleColour
		{
			get { return _titleColour; }
			set
			{
				// Colour setters flag a refresh even when the value is unchanged.
				_titleColour = value;
				_refreshRequired = true;
			}
		}

		/// <summary>
		/// This property is used to get or set the  colour for the the Subtitle text.
		/// </summary>
		public Color SubtitleColour
		{
			get { return _subtitleColour; }
			set
			{
				_subtitleColour = value;
				_refreshRequired = true;
			}
		}

		/// <summary>
		/// This property is used to get or set the  colour for the the Legend text.
		/// </summary>
		public Color LegendColour
		{
			get { return _legendColour; }
			set
			{
				_legendColour = value;
				_refreshRequired = true;
			}
		}
		#endregion
	}
}

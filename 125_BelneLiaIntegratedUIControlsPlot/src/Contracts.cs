/*
 * Declares the contracts for a WPF plotting component. An IPlot holds IPlotFrame objects, and each
 * frame carries an IGraphLayout that points back to its IGraph. The graph owns the axes, the data
 * series, scooters, annotations and slices. Each series reads RDataPoint values from an
 * IPlotDataSource and is mapped onto axes chosen by PlotAxisID flags. Axes turn values into
 * positions through an IGraphAxisAnnotator and IValueRange objects. Most objects expose a Renderer
 * whose Visual and Draw method put them on screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// The root of one graph. Series, scooters and slices are created and removed only through the
	/// New/Delete pairs below, while annotations have a collection but no factory here. Is3D is
	/// read-only, while AxesStyle can be set.
	/// </summary>
	public interface IGraph
	{
		IGraphAxes							Axes					{ get; }
		bool								Is3D					{ get; }
		PlotAxesStyle						AxesStyle				{ get; set; }
		string								Title					{ get; set; }

		IDataSeriesCollection				DataSeriesCollection	{ get; }
		IGraphScooterCollection				ScooterCollection		{ get; }
		IGraphAnnotationCollection			AnnotationCollection	{ get; }
		IGraphSliceCollection				SliceCollection			{ get; }
		IGraphLayout						GraphLayout				{ get; }
		object								Tag						{ get; set; }


		/// <summary>
		/// Each New method returns the created object and the matching Delete takes that same
		/// object back, so callers keep the reference they were given.
		/// </summary>
		IDataSeries				NewDataSeries();
		void					DeleteDataSeries(IDataSeries dataSeries);

		IGraphScooter			NewScooter();
		void					DeleteScooter(IGraphScooter scooter);

		IGraphSlice				NewSlice();
		void					DeleteSlice(IGraphSlice slice);
	}


	/// <summary>
	/// One axis of a graph, combining value ranges, label formatting, pluggable mapping, grid and
	/// label callbacks, and per-element visibility and colour.
	/// </summary>
	public interface IGraphAxis
	{
		PlotAxisID					Id						{ get; set; }
		/// <summary>
		/// The link is set by id, while the linked axis object is only readable, so it is resolved
		/// from LinkedAxisId rather than assigned.
		/// </summary>
		PlotAxisID					LinkedAxisId			{ get; set; }
		IGraphAxis					LinkedAxis				{ get; }
		string						Title					{ get; set; }
		Typeface					TitleTypeface			{ get; set; }
		Typeface					LabelTypeface			{ get; set; }
		LabelOrientation			LabelOrientation		{ get; set; }
		string						DisplayUom				{ get; set; }

		/// <summary>
		/// Three ranges are read-only views, and only the zoom range and the initial zoom range can
		/// be replaced by callers.
		/// </summary>
		IValueRange					DataRange				{ get; }
		IValueRange					VisibleRange			{ get; }
		IValueRange					LinearRange				{ get; }
        IValueRange                 ZoomRange               { get; set; }
        IValueRange                 InitialZoomRange        { get; set; }
        PlotAxisDataType            DataType                { get; set; }
        string                      DataLabelFormatString   { get; set; }
        List<string>                LabelValues             { get; set; }


        /// <summary>
        /// The annotator and the three callbacks are settable, so the mapping, grid and label
        /// behaviour can be swapped per axis.
        /// </summary>
        IGraphAxisAnnotator         AxisAnnotator           { get; set; }
        IAxisMapCallback            MapCallback             { get; set; }
        IAxisGridCallback           GridCallback            { get; set; }
        IAxisLabelCallback          LabelCallback           { get; set; } 
		PlotAxisScaling				Scaling					{ get; set; }
		Size						RenderSize				{ get; set; }
		bool						StretchRequired			{ get; }
		bool						VisualElementsChanged	{ get; }
		double						AxisFontScaling			{ get; set; }
		IAxisRender					Renderer				{ get; }
		bool						ValueRangesChanged		{ get; }

		/// <summary>
		/// The setters take PlotAxisVisualElements flags, so one call can cover several elements,
		/// for example MajorTicks | Labels = 0x11. The getters take a single element.
		/// </summary>
		void			SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility);
		void			SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa);
		void			SetVisualElementColour(PlotAxisVisualElements elements, Color colour);

		bool			GetVisualElementVisibility(PlotAxisVisualElements element);
		Color			GetVisualElementColour(PlotAxisVisualElements element);

		void			ZoomReset();
		/// <summary>
		/// The data range update methods come as a begin/end pair, also declared on IGraphAxes for
		/// all axes at once.
		/// </summary>
		void			BeginDataRangeUpdate();
		void			EndDataRangeUpdate();
		void			Stretch(object value);
		void			Stretch(object value, IDataSeries dataSeries);
	}


	/// <summary>
	/// One plotted series: where its points come from, how it is drawn, which axes it maps onto,
	/// and named style overrides.
	/// </summary>
	public interface IDataSeries
	{
		IPlotDataSource						DataSource			{ get; set;	}
		PlotDataSourceType					DataSourceType		{ get; set; }
		LineStyle							LineStyle			{ get; set; }
		SymbolStyle							SymbolStyle			{ get; set; }
		double								LineWidth			{ get; set; }
		Color								LineColour			{ get; set; }
		Color								SymbolColour		{ get; set; }
		Brush								FillBrush			{ get; set; }
		string								Label				{ get; set; }
		Typeface							LabelTypeface		{ get; set; }
		double								SymbolScale			{ get; set; }
		bool								Visible				{ get; set; }

		Pen									LinePen				{ get; }
		Pen									SymbolPen			{ get; }
		/// <summary>
		/// StyleKeys lists the keys used by NewStyle, GetStyle and RemoveStyle. IDataSeriesStyle
		/// repeats the series appearance members, and IPlotDataStore.AddPoint accepts a styleKey
		/// per point.
		/// </summary>
		ICollection<object>					StyleKeys			{ get; }

		IGraph								Graph				{ get; }
		object								AxisGroup			{ get; set; }
		object								Tag					{ get; set; }
		IPlotRender							Renderer			{ get; }

		void			SetVisualElementVisibility(PlotSeriesVisualElements elements, bool visibility);
		bool			GetVisualElementVisibility(PlotSeriesVisualElements elements);

		/// <summary>
		/// The mapping is set as one x, y, z triple of PlotAxisID values and read back the same way
		/// through out parameters.
		/// </summary>
		void			SetAxisMapping(PlotAxisID xMapId, PlotAxisID yMapId, PlotAxisID zMapId);
		void			GetAxisMapping(out PlotAxisID xMapId, out PlotAxisID yMapId, out PlotAxisID zMapId);

		void			StretchAxes();
		/// <summary>
		/// Takes a value on one axis, named by valueAxisId, and returns an object for the axis
		/// named by intersectAxisId. The getNextIntersect flag selects between intersections.
		/// </summary>
		object			GetIntersect(object value, bool getNextIntersect, PlotAxisID valueAxisId, PlotAxisID intersectAxisId);
		IDataSeriesStyle 
						NewStyle(object key);
		IDataSeriesStyle 
						GetStyle(object key);
		void			RemoveStyle(object key);
	}



	public interface IDataSeriesStyle
	{
		LineStyle							LineStyle			{ get; set; }
		SymbolStyle							SymbolStyle			{ get; set; }
		double								LineWidth			{ get; set; }
		Color								LineColour			{ get; set; }
		Color								SymbolColour		{ get; set; }
		Brush								FillBrush			{ get; set; }
		double								SymbolScale			{ get; set; }

		Pen									LinePen				{ get; }
		Pen									SymbolPen			{ get; }
		object								Tag					{ get; set; }
	}


	/// <summary>
	/// Adds a second GetAxis overload keyed by a fraction, next to the series-keyed one inherited
	/// from IMultiGraphAxis, plus the render rectangle used for a series.
	/// </summary>
	public interface IStackedGraphAxis : IMultiGraphAxis, IGraphAxis
	{
		IGraphAxis		GetAxis(double fraction);
		Rect			GetAxisRenderArea(IDataSeries dataSeries);
	}

	/// <summary>
	/// An axis that holds child axes, picked per data series and arranged by ChildAxisLayout.
	/// </summary>
	public interface IMultiGraphAxis : IGraphAxis
	{
		ChildAxisLayout		ChildAxisLayout			{ get; set; }

		IGraphAxis			GetAxis(IDataSeries dataSeries);
	}



	/// <summary>
	/// Title, legend, background, scroll bar and zoom settings for one graph, as placed inside an
	/// IPlotFrame.
	/// </summary>
	public interface IGraphLayout
	{
		IGraph						Graph						{ get; }
		Typeface					TitleTypeface				{ get; set; }
		double						TitlePointSize				{ get; set; }
		Color						TitleColour					{ get; set; }
		Typeface					LegendTypeface				{ get; set; }
		double						LegendPointSize				{ get; set; }
		Color						LegendColour				{ get; set; }
		GraphTitlePosition			TitlePosition				{ get; set; }
		GraphElementPosition		LegendPosition				{ get; set; }
		bool						AutoElementVisibility		{ get; set; }
		Brush						BackgroundColour			{ get; set; }
		IPlotRender					Renderer					{ get; }
		System.Windows.Controls.ScrollBarVisibility
									ScrollBarVisibility			{ get; set; }

		void			SetZoom(Rect zoomArea);
		void			ZoomReset();
	}


	/// <summary>
	/// Adds camera and light placement for 3D graphs. RotateCamera takes increments, while
	/// CameraRotation and CameraElevation hold the absolute values.
	/// </summary>
	public interface IGraphLayout3D : IGraphLayout
	{
		double							CameraRotation			{ get; set; }
		double							CameraElevation			{ get; set; }
		System.Windows.Media.Media3D.Point3D
										LightPosition			{ get; set; }
		System.Windows.Media.Media3D.Point3D
										CameraPosition			{ get; set; }

		void			RotateCamera(double rotationInc, double elevationInc);
	}


	/// <summary>
	/// A movable marker line tied to an axis. It can report where each series crosses it through
	/// IntersectionValue, and can be placed as a fraction of the axis with SetFractionalPosition.
	/// </summary>
	public interface IGraphScooter
	{
		ScooterType					ScooterType				{ get; set; }
		object						ScooterPosition			{ get; set; }
		PlotAxisID					LinkedAxisId			{ get; set; }
		IGraphAxis					LinkedAxis				{ get; set; }
		Color						LineColour				{ get; set; }
		LineStyle					LineStyle				{ get; set; }
		double						LineWidth				{ get; set; }
		Pen							LinePen					{ get; }
		bool						Visible					{ get; set; }
		bool						ShowIntersectValues		{ get; set; }
		bool						ShowIntersectTicks		{ get; set; }
		string						Label					{ get; set; }
		Color						LabelBackground			{ get; set; }
		Typeface					LabelTypeface			{ get; set; }
		Color						LabelColour				{ get; set; }
		bool						UserMoveable			{ get; set; }
		bool						UserCanDelete			{ get; set; }
		bool						UserCanFormat			{ get; set; }
		string						Id						{ get; set; }
		object						Tag						{ get; set; }
		IPlotRender					Renderer				{ get; }

		bool						SnapToNearestDataPoint	{ get; set; }

		void			SetFractionalPosition(double fractionalPosition);
		object			IntersectionValue(IDataSeries dataSeries, bool getNextIntersect);
	}


	/// <summary>
	/// A shaded band from StartValue to EndValue, tied to an axis or to a data series.
	/// </summary>
	public interface IGraphSlice
	{
		object							StartValue		{ get; set; }
		object							EndValue		{ get; set; }
		PlotAxisID						LinkedAxisId	{ get; set; }
		IGraphAxis						LinkedAxis		{ get; set; }
		IDataSeries						LinkedDataSeries{ get; set; }
		IPlotRender						Renderer		{ get; }
		Brush							Fill			{ get; set; }
		object							Tag				{ get; set; }
		Color							LineColour		{ get; set; }
		LineStyle						LineStyle		{ get; set; }
		double							LineWidth		{ get; set; }
		Pen								LinePen			{ get; }
		bool							IsVisible		{ get; set; }
		string							Id				{ get; set;	}
	}




	/// <summary>
	/// The set of axes of one graph, addressed by PlotAxisID.
	/// </summary>
	public interface IGraphAxes
	{
		PlotAxesStyle						Style					{ get; }
		IEnumerable<IGraphAxis>				AxisCollection			{ get; }
		/// <summary>
		/// PlotAxisID is a flags enum, so several axes can be zoomable at once, for example X | Y =
		/// 5.
		/// </summary>
		PlotAxisID							ZoomableAxes			{ get; set; }
		IPlotRender							Renderer				{ get; }
		RGraphArea							GraphArea				{ get; set; }
		bool								StretchRequired			{ get; set; }
		bool								ValueRangesChanged		{ get; }

		void			SetAxis(PlotAxisID axisId, IGraphAxis axis);
		IGraphAxis		GetAxis(PlotAxisID axisId);

		void			SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility);
		void			SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa);

		void			BeginDataRangeUpdate();
		void			EndDataRangeUpdate();

        /// <summary>
        /// Sets the zoom areas for all axes to those passed in.  The zoomArea values contain absolute values.
        /// </summary>
        /// <param name="zoomArea">the absolute min/max values to zoom to</param>
		void			SetZoom(Rect zoomArea);
        
		void			ZoomReset();
	}


	/// <summary>
	/// A positioned visual on a graph. Its Renderer is an IAxisRender, unlike most other contracts
	/// here, which use IPlotRender.
	/// </summary>
	public interface IGraphAnnotation
	{
		string							Id						{ get; set; }
		IGraph							Graph					{ get; }
		AnnotationPositionType			PositionType			{ get; }
		AnnotationZOrder				ZOrder					{ get; set; }
		GraphElementPosition			ContentAnchor			{ get; set; }
		GraphAnnotationVisual			Content					{ get; }
		bool							Visible					{ get; set; }
		IAxisRender						Renderer				{ get; }
		RAnnotationPositionInfo			PositionInfo			{ get; }

		void			Initialise(IGraph graph);
		/// <summary>
		/// The three SetPosition overloads match the three RAnnotationPositionInfo constructors one
		/// to one, and PositionInfo exposes that struct.
		/// </summary>
		void			SetPosition(Point position, AnnotationRelativeTo type);
		void			SetPosition(object xValue, object yValue, PlotAxisID xAxisMapping, PlotAxisID yAxisMapping);
		void			SetPosition(object xValue, object yValue, IDataSeries dataSeries);
	}

	public interface IGraphTextAnnotation : IGraphAnnotation
	{
		string								Text					{ get; set; }
		Typeface							Typeface				{ get; set; }
		double								PointSize				{ get; set; }
		Color								Colour					{ get; set; }
		Brush								BackgroundColour		{ get; set; }

	}


	/// <summary>
	/// Converts between axis values and positions. Each Map method has an Unmap partner, in either
	/// linear or fractional terms, and reports through its out bool whether the result is usable.
	/// </summary>
	public interface IGraphAxisAnnotator
	{
		string					AnnotatorType			{ get; }
		string					RecommendedFormatString	{ get; }
		RAxisAnnotatorState		AnnotatorState			{ get; }
        PlotAxisDataType        SupportedDataTypes      { get; }
        PlotAxisDataType        DataType                { get; set; }
        IAxisRender             Renderer                { get; }

		void		Initialise(IGraphAxis axis, bool reinitialise);
		double		AxisLinearMapValue(IGraphAxis axis, object value, out bool valid);
		object		AxisLinearUnmapValue(IGraphAxis axis, double point, out bool valid);
		double		AxisFractionMapValue(IGraphAxis axis, object value, out bool valid);
		object		AxisFractionUnmapValue(IGraphAxis axis, double point, out bool valid);
		string		AxisFractionToValueString(IGraphAxis axis, double point);
		Size		GetMaxLabelExtent(IGraphAxis axis);

		bool		ValueIsValid(IGraphAxis axis, object value);
		Size		EnsureRenderSize(IGraphAxis axis, Size desiredSize);
	}


	/// <summary>
	/// Holds the frames of a plot. Frames is read-only, so frames are added and removed only
	/// through CreateFrame, DeleteFrame and ClearFrames. The maximised frame can be set either by
	/// index or by object.
	/// </summary>
	public interface IPlot
	{
		ReadOnlyCollection<IPlotFrame>		Frames					{ get; }
		int									MaximisedFrameIndex		{ get; set; }
		IPlotFrame							MaximisedFrame			{ get; set; }
		Brush								BackgroundColour		{ get; set; }
		IPlotFrame							SelectedFrame			{ get; set; }
		PlotLayoutMode						LayoutMode				{ get; set; }
		IPlotRender							Renderer				{ get; }

		IPlotFrame		CreateFrame(Rect frameArea, IGraphLayout graphLayout);
		void			DeleteFrame(IPlotFrame plotFrame);
		void			ClearFrames();
	}


	public interface IPlotFrame
	{
		IGraphLayout			GraphLayout				{ get; set; }
		Rect					FrameArea				{ get; set; }
		bool					Maximised				{ get; set; }
		IPlotRender				Renderer				{ get; }
	}

	/// <summary>
	/// A source of points that can be both enumerated and indexed. It declares DataSize and Count
	/// as separate members.
	/// </summary>
	public interface IPlotDataSource : IEnumerable<RDataPoint>
	{
		bool									LiveDataSource			{ get; }
		PlotDataSourceType						DataSourceType			{ get; }
		int										DataSize				{ get; }
		int										Count					{ get; }
		RDataPoint this[int index]				{ get; }
		bool									Updated					{ get; set; }

		void			GetDataUom(out string xUom, out string yUom, out string zUom);
	}


	/// <summary>
	/// IList&lt;RDataPoint&gt; and IPlotDataSource both declare Count and an indexer. The new
	/// declarations give the store a single member for each, which also makes the indexer and
	/// DataSourceType writable.
	/// </summary>
	public interface IPlotDataStore : IPlotDataSource, IList<RDataPoint>
	{
		new PlotDataSourceType					DataSourceType			{ get; set; }
		new int									Count					{ get; }
		new RDataPoint this[int index]			{ get; set; }

		int				AddPoint(object x, object y);
		int				AddPoint(object x, object y, object z);
		int				AddPoint(object x, object y, string label, bool newSegment);
		int				AddPoint(object x, object y, string label, bool newSegment, object styleKey, bool hideSymbol);
		int				AddPoint(object x, object y, object z, string label, bool newSegment);
		int				AddPoint(object x, object y, object z, string label, bool newSegment, object styleKey, bool hideSymbol);

		void			SetDataUom(string xUom, string yUom, string zUom);
	}




	/// <summary>
	/// Internal, so only code in this assembly can use it.
	/// </summary>
	internal interface IScrollableGraph
	{
		System.Windows.Controls.Primitives.ScrollBar			HorizontalScrollBar	{ get; }
		System.Windows.Controls.Primitives.ScrollBar			VerticalScrollBar	{ get; }
		System.Windows.Controls.ScrollBarVisibility				ScrollBarVisibility	{ get; }

		event EventHandler<GraphScrollEventArgs>			GraphScroll;
	}


	/// <summary>
	/// Draw takes its area by ref, so an implementation may change the caller's Rect.
	/// </summary>
	public interface IPlotRender
	{
		Visual				Visual					{ get; }

		void			RenderInitialise();
		void			Draw(ref Rect renderArea, bool refreshAll);
	}


    /// <summary>
    /// A minimum and maximum, each a RRangeValue carrying its own Valid flag, that raises
    /// ValueChanged.
    /// </summary>
    public interface IValueRange
    {
        RRangeValue		Minimum					{ get; set; }
        RRangeValue		Maximum					{ get; set; }
        bool			AboveZero				{ get; set; }

        event EventHandler<EventArgs>				ValueChanged;


        void	Invalidate();
        void	Stretch(double value);

        /// <summary>
        /// Sets the absolute values for the value range
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="validate">If true the values are validated so that max is not &lt; min</param>
        void SetAbsolute(double minimum, double maximum, bool validate);
        /// <summary>
        /// This pair converts between a value and its fraction of the range and is declared as
        /// mutual inverses.
        /// </summary>
        double		ValueToFraction(double value);
        double		FractionToValue(double value);
    }
}

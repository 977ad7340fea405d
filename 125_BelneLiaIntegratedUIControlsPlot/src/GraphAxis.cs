using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// One axis of a graph. The data range is stretched by the series; the visible range is the
	/// data range (with a margin under AutoMargin scaling) or the zoom range; the linear range is the
	/// visible range mapped through the annotator, which lays out the ticks and labels and draws the
	/// axis.
	/// </summary>
	public class GraphAxis : IGraphAxis, IAxisRender
	{
		/// <summary>The part of the span added at each end under AutoMargin scaling.</summary>
		const double Margin = 0.05;

		IGraph _graph;
		IGraphAxisAnnotator _axisAnnotator;
		PlotAxisID _id;
		PlotAxisID _linkedAxisId;
		string _title;
		Typeface _titleTypeface = PlotSupport.SystemCaptionTypeface;
		Typeface _labelTypeface = PlotSupport.SystemMessageTypeface;
		LabelOrientation _labelOrientation;
		string _displayUom;
		string _dataLabelFormatString;
		List<string> _labelValues = new List<string>();
		IAxisMapCallback _mapCallback;
		IAxisGridCallback _gridCallback;
		IAxisLabelCallback _labelCallback;
		PlotAxisScaling _scaling = PlotAxisScaling.AutoMargin;
		Size _renderSize = Size.Empty;
		double _axisFontScaling = 1;
		ValueRange _dataRange = new ValueRange();
		ValueRange _visibleRange = new ValueRange();
		ValueRange _linearRange = new ValueRange();
		IValueRange _zoomRange = new ValueRange();
		IValueRange _initialZoomRange = new ValueRange();
		Dictionary<PlotAxisVisualElements, bool> _visibility = new Dictionary<PlotAxisVisualElements, bool>();
		Dictionary<PlotAxisVisualElements, Color> _colours = new Dictionary<PlotAxisVisualElements, Color>();
		bool _stretchRequired = true;
		bool _visualElementsChanged = true;
		bool _valueRangesChanged = true;

		public GraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
		{
			_graph = graph;
			_axisAnnotator = axisAnnotator;
			foreach (PlotAxisVisualElements element in Enum.GetValues(typeof(PlotAxisVisualElements)))
			{
				_visibility[element] = element != PlotAxisVisualElements.MinorGridLines;
				_colours[element] = element == PlotAxisVisualElements.MajorGridLines || element == PlotAxisVisualElements.MinorGridLines ? Colors.LightGray : Colors.Black;
			}
			_zoomRange.Invalidate();
			_initialZoomRange.Invalidate();
			_dataRange.ValueChanged += (s, e) => _valueRangesChanged = true;
		}

		protected IGraph Graph { get { return _graph; } }

		public PlotAxisID Id { get { return _id; } set { _id = value; _visualElementsChanged = true; } }
		public virtual PlotAxisID LinkedAxisId { get { return _linkedAxisId; } set { _linkedAxisId = value; } }
		public IGraphAxis LinkedAxis { get { return _graph.Axes.GetAxis(_linkedAxisId); } }
		public string Title { get { return _title; } set { _title = value; _visualElementsChanged = true; } }
		public Typeface TitleTypeface { get { return _titleTypeface; } set { _titleTypeface = value; _visualElementsChanged = true; } }
		public Typeface LabelTypeface { get { return _labelTypeface; } set { _labelTypeface = value; _visualElementsChanged = true; } }
		public virtual LabelOrientation LabelOrientation { get { return _labelOrientation; } set { _labelOrientation = value; _visualElementsChanged = true; } }
		public string DisplayUom { get { return _displayUom; } set { _displayUom = value; } }

		public IValueRange DataRange { get { return _dataRange; } }
		public IValueRange VisibleRange { get { return _visibleRange; } }
		public IValueRange LinearRange { get { return _linearRange; } }

		/// <summary>
		/// Setting takes the range as fractions (0 to 1) of the range now shown, as GraphAxes.SetZoom
		/// passes them, and keeps the linear range they cover. An invalid range removes the zoom.
		/// </summary>
		public virtual IValueRange ZoomRange
		{
			get { return _zoomRange; }
			set
			{
				ValueRange zoom = new ValueRange();
				if (value == null || !value.Minimum.Valid || !value.Maximum.Valid)
					zoom.Invalidate();
				else
				{
					UpdateRanges();
					zoom.SetAbsolute(_linearRange.FractionToValue(value.Minimum.Value), _linearRange.FractionToValue(value.Maximum.Value), true);
				}
				_zoomRange = zoom;
				_valueRangesChanged = true;
			}
		}

		/// <summary>The linear range shown after ZoomReset; invalid to show the whole data range.</summary>
		public virtual IValueRange InitialZoomRange
		{
			get { return _initialZoomRange; }
			set { _initialZoomRange = value; _valueRangesChanged = true; }
		}

		public virtual PlotAxisDataType DataType
		{
			get { return _axisAnnotator.DataType; }
			set { _axisAnnotator.DataType = value; _valueRangesChanged = _stretchRequired = true; }
		}

		public virtual string DataLabelFormatString
		{
			get { return _dataLabelFormatString ?? _axisAnnotator.RecommendedFormatString; }
			set { _dataLabelFormatString = value; _visualElementsChanged = true; }
		}

		public virtual List<string> LabelValues { get { return _labelValues; } set { _labelValues = value; _stretchRequired = true; } }

		public virtual IGraphAxisAnnotator AxisAnnotator
		{
			get { return _axisAnnotator; }
			set
			{
				PlotAxisDataType dataType = _axisAnnotator.DataType;
				_axisAnnotator = value;
				if ((value.SupportedDataTypes & dataType) != 0)
					value.DataType = dataType;
				_valueRangesChanged = _visualElementsChanged = _stretchRequired = true;
			}
		}

		public virtual IAxisMapCallback MapCallback { get { return _mapCallback; } set { _mapCallback = value; _valueRangesChanged = true; } }
		public virtual IAxisGridCallback GridCallback { get { return _gridCallback; } set { _gridCallback = value; _visualElementsChanged = true; } }
		public virtual IAxisLabelCallback LabelCallback { get { return _labelCallback; } set { _labelCallback = value; _visualElementsChanged = true; } }
		public virtual PlotAxisScaling Scaling { get { return _scaling; } set { _scaling = value; _stretchRequired = true; } }

		/// <summary>
		/// An empty size (the default) lets the annotator work out the room the axis needs.
		/// </summary>
		public Size RenderSize
		{
			get { return _axisAnnotator.EnsureRenderSize(this, _renderSize); }
			set { _renderSize = value; _visualElementsChanged = true; }
		}

		public virtual bool StretchRequired { get { return _stretchRequired; } }
		public virtual bool VisualElementsChanged { get { return _visualElementsChanged || _valueRangesChanged; } }
		public bool ValueRangesChanged { get { return _valueRangesChanged; } }
		public virtual double AxisFontScaling { get { return _axisFontScaling; } set { _axisFontScaling = value; } }
		public IAxisRender Renderer { get { return this; } }

		public virtual void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
		{
			foreach (PlotAxisVisualElements element in Enum.GetValues(typeof(PlotAxisVisualElements)))
				if ((elements & element) != 0)
					_visibility[element] = visibility;
			_visualElementsChanged = true;
		}

		/// <summary>
		/// viceVersa also gives every element not named the opposite visibility.
		/// </summary>
		public virtual void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
		{
			SetVisualElementVisibility(elements, visibility);
			if (viceVersa)
				SetVisualElementVisibility(~elements, !visibility);
		}

		public virtual void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
		{
			foreach (PlotAxisVisualElements element in Enum.GetValues(typeof(PlotAxisVisualElements)))
				if ((elements & element) != 0)
					_colours[element] = colour;
			_visualElementsChanged = true;
		}

		public bool GetVisualElementVisibility(PlotAxisVisualElements element)
		{
			return _visibility[element];
		}

		public Color GetVisualElementColour(PlotAxisVisualElements element)
		{
			return _colours[element];
		}

		public virtual void ZoomReset()
		{
			ValueRange zoom = new ValueRange();
			if (_initialZoomRange.Minimum.Valid && _initialZoomRange.Maximum.Valid)
				zoom.SetAbsolute(_initialZoomRange.Minimum.Value, _initialZoomRange.Maximum.Value, true);
			else
				zoom.Invalidate();
			_zoomRange = zoom;
			_valueRangesChanged = true;
		}

		/// <summary>
		/// Under automatic scaling the data range is cleared, to be stretched again by the series;
		/// a manual range is kept.
		/// </summary>
		public virtual void BeginDataRangeUpdate()
		{
			if ((_scaling & PlotAxisScaling.Auto) != 0)
				_dataRange.Invalidate();
		}

		public virtual void EndDataRangeUpdate()
		{
			_stretchRequired = false;
			UpdateRanges();
		}

		public virtual void Stretch(object value)
		{
			bool valid;
			if ((_scaling & PlotAxisScaling.Auto) == 0 || value == null)
				return;
			double d = PlotSupport.ValueToDouble(this, value, out valid);
			if (valid && !double.IsInfinity(d))
				_dataRange.Stretch(d);
		}

		public virtual void Stretch(object value, IDataSeries dataSeries)
		{
			Stretch(value);
		}

		/// <summary>
		/// Works out the visible and linear ranges from the data and zoom ranges. An empty or
		/// single-valued data range is opened to a unit span so that it can be drawn.
		/// </summary>
		protected void UpdateRanges()
		{
			bool valid;
			double min, max;
			if (_zoomRange.Minimum.Valid && _zoomRange.Maximum.Valid)
			{
				min = _zoomRange.Minimum.Value;
				max = _zoomRange.Maximum.Value;
				_linearRange.SetAbsolute(min, max, true);
				_visibleRange.SetAbsolute(PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, min, out valid), out valid),
					PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, max, out valid), out valid), true);
				return;
			}
			if (!_dataRange.Minimum.Valid || !_dataRange.Maximum.Valid)
				_dataRange.SetAbsolute(0, 1, true);
			min = _axisAnnotator.AxisLinearMapValue(this, _dataRange.Minimum.Value, out valid);
			max = _axisAnnotator.AxisLinearMapValue(this, _dataRange.Maximum.Value, out valid);
			if (min == max)
			{
				min -= 0.5;
				max += 0.5;
			}
			else if (_scaling == PlotAxisScaling.AutoMargin && _axisAnnotator.DataType != PlotAxisDataType.TextLabel)
			{
				double margin = (max - min) * Margin;
				min -= margin;
				max += margin;
			}
			_linearRange.SetAbsolute(min, max, true);
			_visibleRange.SetAbsolute(PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, min, out valid), out valid),
				PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, max, out valid), out valid), true);
		}

		protected void ResetChangeFlags()
		{
			_visualElementsChanged = _valueRangesChanged = false;
		}

		#region IAxisRender Members

		public virtual Visual Visual { get { return _axisAnnotator.Renderer.Visual; } }

		/// <summary>
		/// Lays the annotator out again for the current ranges before each render.
		/// </summary>
		public virtual void RenderInitialise()
		{
			UpdateRanges();
			_axisAnnotator.Initialise(this, true);
			_axisAnnotator.Renderer.RenderInitialise();
		}

		public virtual void Draw(ref Rect renderArea, bool refreshAll)
		{
			_axisAnnotator.Renderer.Draw(ref renderArea, refreshAll || VisualElementsChanged);
			ResetChangeFlags();
		}

		public virtual void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
		{
			_axisAnnotator.Renderer.Draw(ref renderArea, ref axisArea, refreshAll || VisualElementsChanged);
			ResetChangeFlags();
		}

		#endregion
	}
}

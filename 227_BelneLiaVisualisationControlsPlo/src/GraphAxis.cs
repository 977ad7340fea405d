/*
 * GraphAxis holds one plot axis's settings and value ranges, and tracks what has changed so that
 * rendering redoes work only when needed. The data range grows through Stretch calls, usually
 * between BeginDataRangeUpdate and EndDataRangeUpdate. RenderInitialise then maps that range into
 * the annotator's linear space, adds an optional margin, applies the zoom fraction to get the
 * linear and visible ranges, and initialises the annotator's renderer. The Draw and Draw3D calls
 * hand the work to that renderer and then clear the range, zoom and redraw flags. The zoom range
 * is a fraction of the margin-extended span, kept within 0..1, and changing the initial zoom range
 * resets the current zoom to it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace BelneLia.Visualisation.Controls.Plot
{
  /// <summary>
  /// The axis implements the axis, 2D and 3D render interfaces itself, and each draw call is
  /// forwarded to AxisAnnotator.Renderer, which is why Renderer returns this object.
  /// </summary>
  public class GraphAxis : IGraphAxis, IAxisRender, I3DPlotRender, IPlotRender
  {

    /// <summary>
    /// This constructor leaves the graph unset and both element tables empty. Only the public
    /// constructor fills them.
    /// </summary>
    private GraphAxis()
    { }

    public GraphAxis(IGraph graph, IGraphAxisAnnotator axisAnnotator)
    {
      _graph = graph;
      // A null annotator falls back to a linear one, so AxisAnnotator is set after construction.
      // Going through the property setter also registers the annotator with PlotSupport and raises
      // the stretch and redraw flags.
      AxisAnnotator = axisAnnotator ?? new LinearAxisAnnotator();
      // Both zoom ranges start at the full span 0..1. The change handlers are attached only
      // afterwards, so these two calls run neither ZoomReset nor the change flags.
      _zoomRange.SetAbsolute(0.0, 1.0, true);
      _initialZoomRange.SetAbsolute(0.0, 1.0, true);

      // Initialise the visibility and colours.
      _visualElementsVisibility.Add(PlotAxisVisualElements.Edge, true);
      _visualElementsVisibility.Add(PlotAxisVisualElements.Labels, true);
      _visualElementsVisibility.Add(PlotAxisVisualElements.MajorGridLines, true);
      _visualElementsVisibility.Add(PlotAxisVisualElements.MajorTicks, true);
      // Minor grid lines are the only element hidden by default.
      _visualElementsVisibility.Add(PlotAxisVisualElements.MinorGridLines, false);
      _visualElementsVisibility.Add(PlotAxisVisualElements.MinorTicks, true);
      _visualElementsVisibility.Add(PlotAxisVisualElements.Title, true);
      // Each of the seven elements gets an entry in both tables, because the Get methods index the
      // dictionaries directly and rely on these keys.
      _visualElementsColour.Add(PlotAxisVisualElements.Edge, Colors.Black);
      _visualElementsColour.Add(PlotAxisVisualElements.Labels, Colors.Black);
      _visualElementsColour.Add(PlotAxisVisualElements.MajorGridLines, Color.FromArgb(255, 250, 128, 114));
      _visualElementsColour.Add(PlotAxisVisualElements.MajorTicks, Colors.Black);
      _visualElementsColour.Add(PlotAxisVisualElements.MinorGridLines, Color.FromArgb(255, 255, 218, 185));
      _visualElementsColour.Add(PlotAxisVisualElements.MinorTicks, Colors.Black);
      _visualElementsColour.Add(PlotAxisVisualElements.Title, Colors.Black);

      // Register to range change events.
      _zoomRange.ValueChanged += ZoomRange_ValueChanged;
      // A change to the initial zoom range resets the current zoom to it. Changes to the data
      // range or zoom range only raise flags, and the recalculation waits for the next
      // RenderInitialise.
      _initialZoomRange.ValueChanged += InitialZoomRange_ValueChanged;
      _dataRange.ValueChanged += DataRange_ValueChanged;
    }

    protected virtual void InitialZoomRange_ValueChanged(object sender, EventArgs e)
    {
      ZoomReset();
    }

    protected virtual void DataRange_ValueChanged(object sender, EventArgs e)
    {
      _rangeChanged = true;
    }

    protected virtual void ZoomRange_ValueChanged(object sender, EventArgs e)
    {
      _zoomChanged = true;
    }

    public bool ValueRangesChanged
    {
      // This stays true from a range or zoom change until ResetChangeFlags runs after a Draw call.
      get { return _rangeChanged || _zoomChanged; }
    }

    public IGraph Graph
    {
      get { return _graph; }
    }

    private IGraph _graph = null;

    public PlotAxisID Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public virtual PlotAxisID LinkedAxisId
    {
      get { return _linkedAxisId; }
      set { _linkedAxisId = value; }
    }

    public IGraphAxis LinkedAxis
    { 
      get
      {
        // This returns null when no link is set or there is no graph. Otherwise the axis is looked
        // up by id on every read.
        if (_linkedAxisId == PlotAxisID.None || this._graph == null)
          return null;
        return this._graph.Axes.GetAxis(_linkedAxisId);
      }
    }

    public string Title
    {
      get
      {
        return this._title;
      }

      set
      {
        // Setters compare before assigning, so writing the same value does not force a full redraw
        // at the next RenderInitialise.
        if (this._title != value)
        {
          this._title = value;
          _visualElementsChanged = true;
        }
      }
    }

    public virtual System.Windows.Media.FontFamily TitleFontFamily
    {
      get
      {
        // The typeface defaults lazily on first read. Setting null stores null and marks a change,
        // and the next read restores the default.
        if (this._titleTypeface == null)
          _titleTypeface = PlotSupport.SystemMessageTypeface;
        return this._titleTypeface;
      }

      set
      {
        if (this._titleTypeface != value)
        {
          this._titleTypeface = value;
          _visualElementsChanged = true;
        }
      }
    }

    public virtual System.Windows.Media.FontFamily LabelFontFamily
    {
      get
      {
        if (this._labelTypeface == null)
          this._labelTypeface = PlotSupport.SystemMessageTypeface;
        return this._labelTypeface;
      }

      set
      {
        if (this._labelTypeface != value)
        {
          this._labelTypeface = value;
          _visualElementsChanged = true;
        }
      }
    }

    public virtual double TitleFontSize
    {
      get { return this._titleFontSize; }
      // The font setters follow the same pattern: assign and flag the visual elements only on a
      // real change.
      set { if (this._titleFontSize != value) { this._titleFontSize = value; _visualElementsChanged = true; } }
    }
    private double _titleFontSize = 12;

    public virtual FontStyle? TitleFontStyle
    {
      get { return this._titleFontStyle; }
      set { if (this._titleFontStyle != value) { this._titleFontStyle = value; _visualElementsChanged = true; } }
    }
    private FontStyle? _titleFontStyle;

    public virtual FontWeight? TitleFontWeight
    {
      get { return this._titleFontWeight; }
      set { if (this._titleFontWeight != value) { this._titleFontWeight = value; _visualElementsChanged = true; } }
    }
    private FontWeight? _titleFontWeight;

    public virtual TextDecorationCollection TitleTextDecorations
    {
      get { return this._titleTextDecorations; }
      set { if (this._titleTextDecorations != value) { this._titleTextDecorations = value; _visualElementsChanged = true; } }
    }
    private TextDecorationCollection _titleTextDecorations;

    public virtual double LabelFontSize
    {
      get { return this._labelFontSize; }
      set { if (this._labelFontSize != value) { this._labelFontSize = value; _visualElementsChanged = true; } }
    }
    private double _labelFontSize = 11;

    public virtual FontStyle? LabelFontStyle
    {
      get { return this._labelFontStyle; }
      set { if (this._labelFontStyle != value) { this._labelFontStyle = value; _visualElementsChanged = true; } }
    }
    private FontStyle? _labelFontStyle;

    public virtual FontWeight? LabelFontWeight
    {
      get { return this._labelFontWeight; }
      set { if (this._labelFontWeight != value) { this._labelFontWeight = value; _visualElementsChanged = true; } }
    }
    private FontWeight? _labelFontWeight;

    public virtual TextDecorationCollection LabelTextDecorations
    {
      get { return this._labelTextDecorations; }
      set { if (this._labelTextDecorations != value) { this._labelTextDecorations = value; _visualElementsChanged = true; } }
    }
    private TextDecorationCollection _labelTextDecorations;

    /// <summary>
    /// Format of this axis's value in scooter labels; null or empty lets the scooter choose.
    /// </summary>
    public virtual string ScooterValueFormat { get; set; }

    // Label shifts set by a merged parent axis, for labels below, on and above the tick.
    public double BottomLabelOffset { get; set; }
    public double CenterLabelOffset { get; set; }
    public double TopLabelOffset { get; set; }

    public virtual LabelOrientation LabelOrientation
    {
      get
      {
        return this._labelOrientation;
      }

      set
      {
        if (value != this._labelOrientation)
        {
          this._labelOrientation = value;
          _visualElementsChanged = true;
        }
      }
    }

    public string DisplayUom
    {
      get
      {
        return this._displayUom;
      }

      set
      {
        if (this._displayUom != value)
        {
          this._displayUom = value;
          _visualElementsChanged = true;
        }
      }
    }

    public virtual void BeginDataRangeUpdate()
    {
      // The bounds are recorded before the update so EndDataRangeUpdate can detect a net change.
      // If Scaling is not None, the data range is invalidated so that later Stretch calls rebuild
      // it from the new data. Under None, which includes every TextLabel axis, the old range is
      // kept.
      _dataRangeMinimum = DataRange.Minimum.Value;
      _dataRangeMaximum = DataRange.Maximum.Value;
      if (this.Scaling != PlotAxisScaling.None)
        this.DataRange.Invalidate();
      // The flag is cleared after invalidating, so a change raised while invalidating does not
      // count. From here until EndDataRangeUpdate, the flag is set only by change events on the
      // data range.
      _rangeChanged = false;
    }

    public virtual void EndDataRangeUpdate()
    {
      // The flag is set when either bound differs from the snapshot, for example 0..10 before the
      // update and 0..12 after it.
      if (_dataRangeMinimum != DataRange.Minimum.Value || 
          _dataRangeMaximum != DataRange.Maximum.Value)
      {
        _rangeChanged = true;
      }

      // The snapshot is refreshed so a later EndDataRangeUpdate without a new Begin compares
      // against the current bounds.
      _dataRangeMinimum = DataRange.Minimum.Value;
      _dataRangeMaximum = DataRange.Maximum.Value;
    }

    public IValueRange DataRange
    {
      get { return _dataRange; }
    }

    public IValueRange VisibleRange
    {
      get { return _visibleRange; }
    }

    public IValueRange LinearRange
    {
      get { return _linearRange; }
    }

    public virtual IValueRange ZoomRange
    {
      get { return _zoomRange; }
      set 
      {
        // Apply zoom.  Keep within bounds.
        double zoomMin = value.Minimum.Value * (_zoomRange.Maximum.Value - _zoomRange.Minimum.Value) + _zoomRange.Minimum.Value;
        double zoomMax = value.Maximum.Value * (_zoomRange.Maximum.Value - _zoomRange.Minimum.Value) + _zoomRange.Minimum.Value;
        // A window that leaves 0..1 is shifted back while keeping its width, so -0.1..0.3 becomes
        // 0..0.4. Only a window wider than 1 ends up clamped to 0..1: -0.2..1.3 shifts to
        // -0.7..1.5 and then clamps.
        if (zoomMin < 0.0)
          zoomMax += -zoomMin;
        if (zoomMax > 1.0)
          zoomMin -= zoomMax - 1.0;
        zoomMin = Math.Max(zoomMin, 0.0);
        zoomMax = Math.Min(zoomMax, 1.0);
        _zoomRange.SetAbsolute(zoomMin, zoomMax, true);
        // The flag is set here directly as well as through the change handler, so the next
        // RenderInitialise recomputes the ranges.
        _zoomChanged = true;
      }
    }

    public virtual IValueRange InitialZoomRange
    {
      get { return _initialZoomRange; }
      set 
      {
        // Unlike ZoomRange, this value is absolute. When the change raises ValueChanged, the
        // handler resets the current zoom to it.
        _initialZoomRange.SetAbsolute(value.Minimum.Value, value.Maximum.Value, true);
      }
    }

    public virtual void ZoomReset()
    {
      _zoomRange.SetAbsolute(_initialZoomRange.Minimum.Value, _initialZoomRange.Maximum.Value, true);
      _zoomChanged = true;
    }

    private PlotAxisScaling _scaling = PlotAxisScaling.AutoMargin;

    public virtual PlotAxisDataType DataType
    {
      get 
      {
        // The annotator's data type wins while an annotator is set. Each read copies it into the
        // field, so the field keeps the last known type if the annotator is removed.
        if (_axisAnnotator != null)
        {
          this._axisDataType = this._axisAnnotator.DataType;
          return this._axisAnnotator.DataType;
        }
        return this._axisDataType;
      }

      set
      {
        // This compares against the getter, which reads the annotator's type, not the field, so
        // the annotator and the field are both updated when they differ.
        if (this.DataType != value)
        {
          if (_axisAnnotator != null)
            this._axisAnnotator.DataType = value;
          _axisDataType = value;
          _visualElementsChanged = true;
        }
      }
    }

    public virtual string DataLabelFormatString
    {
      get 
      {
        // The format falls back in order: an explicit format, then the annotator's recommended
        // format, then "g4".
        if (string.IsNullOrEmpty(_dataFormatString))
        {
          if (_axisAnnotator != null)
            return _axisAnnotator.RecommendedFormatString;
          return "g4";
        }
        return _dataFormatString;
      }

      set
      {
        if (_dataFormatString != value)
        {
          _dataFormatString = value;
          _visualElementsChanged = true;
        }
      }
    }

    private double _axisFontScaling = 1.0;

    public virtual double AxisFontScaling
    {
      get { return _axisFontScaling; }
      set 
      { 
        if (_axisFontScaling != value)
        {
          _axisFontScaling = value;
          _visualElementsChanged = true;
        }
      }
    }

    private Dictionary<PlotAxisVisualElements, bool> _visualElementsVisibility = new Dictionary<PlotAxisVisualElements, bool>();
    private Dictionary<PlotAxisVisualElements, Color> _visualElementsColour = new Dictionary<PlotAxisVisualElements, Color>();

    public virtual void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility)
    {
      SetVisualElementVisibility(elements, visibility, false);
    }

    public virtual void SetVisualElementVisibility(PlotAxisVisualElements elements, bool visibility, bool viceVersa)
    {
      SetVisualElementVisibility(elements, PlotAxisVisualElements.Edge, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.Labels, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.MajorGridLines, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.MajorTicks, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.MinorGridLines, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.MinorTicks, visibility, viceVersa);
      SetVisualElementVisibility(elements, PlotAxisVisualElements.Title, visibility, viceVersa);
      _visualElementsChanged = true;
    }

    private void SetVisualElementVisibility(PlotAxisVisualElements elements, PlotAxisVisualElements elementToSet, bool visibility, bool viceVersa)
    {
      // The elements argument is a mask, and each element is set only when all its bits are
      // present. With viceVersa, elements outside the mask get the opposite value, so Labels|Title
      // with true shows those two and hides the other five.
      if ((elements & elementToSet) == elementToSet)
      {
        this._visualElementsVisibility[elementToSet] = visibility;
      }
      else
      {
       if (viceVersa)
          this._visualElementsVisibility[elementToSet] = !visibility;
      }
    }

    private void SetVisualElementColour(PlotAxisVisualElements elements, PlotAxisVisualElements elementToSet, Color colour)
    {
      // There is no vice-versa option for colours: elements outside the mask keep their colour.
      if ((elements & elementToSet) == elementToSet)
        this._visualElementsColour[elementToSet] = colour;
    }

    public virtual void SetVisualElementColour(PlotAxisVisualElements elements, Color colour)
    {
      SetVisualElementColour(elements, PlotAxisVisualElements.Edge, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.Labels, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.MajorGridLines, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.MajorTicks, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.MinorGridLines, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.MinorTicks, colour);
      SetVisualElementColour(elements, PlotAxisVisualElements.Title, colour);
      _visualElementsChanged = true;
    }

    public virtual bool GetVisualElementVisibility(PlotAxisVisualElements element)
    {
      // This takes a single element. A value that is not one of the seven keys filled in the
      // constructor makes the dictionary indexer throw KeyNotFoundException.
      return _visualElementsVisibility[element];
    }

    public virtual Color GetVisualElementColour(PlotAxisVisualElements element)
    {
      return _visualElementsColour[element];
    }

    private List<string> _valueLabels = null;

    public virtual List<string> LabelValues
    {
      get
      {
        return this._valueLabels;
      }

      set
      {
        this._valueLabels = value;
        // Labels make the axis index-based, so the data range becomes 0..Count-1 (for example 0..3
        // for four labels). A null or empty list leaves the data range unchanged.
        if (_valueLabels != null && _valueLabels.Count > 0)
          _dataRange.SetAbsolute(0.0, _valueLabels.Count - 1.0, true);
        _visualElementsChanged = true;
      }
    }

    public virtual IGraphAxisAnnotator AxisAnnotator
    {
      get 
      {
        return this._axisAnnotator;
      }

      set
      {
        if (_axisAnnotator != value)
        {
          // A new annotator forces both a stretch and a redraw. It is registered with PlotSupport
          // on each change, including the one made in the constructor.
          _axisAnnotator = value;
          _stretchRequired = _visualElementsChanged = true;
          PlotSupport.RegisterAxisAnnotator(_axisAnnotator);
        }
      }
    }

    private IGraphAxisAnnotator _axisAnnotator = null;

    public virtual IAxisMapCallback MapCallback
    {
      get 
      {
        return this._mapCallback;
      }

      set
      {
        this._mapCallback = value;
      } 
    }

    private IAxisMapCallback _mapCallback = null;

    public virtual IAxisGridCallback GridCallback
    {
      get 
      {
        return this._gridCallback;
      }

      set
      {
        this._gridCallback = value;
      }
    }

    private IAxisGridCallback _gridCallback = null;

    public virtual IAxisLabelCallback LabelCallback
    {
      get 
      {
        return this._labelCallback;
      }

      set
      {
        this._labelCallback = value;
      }
    }

    private IAxisLabelCallback _labelCallback = null;

    public virtual PlotAxisScaling Scaling
    {
      get 
      {
        // A TextLabel axis always reports None, whatever was stored. BeginDataRangeUpdate and
        // SetLinearRange read this property, so such an axis keeps its data range and gets no
        // margin.
        if (this.DataType == PlotAxisDataType.TextLabel)
          return PlotAxisScaling.None;
        return this._scaling;
      }

      set
      {
        if (_scaling != value)
        {
          _scaling = value;
          _stretchRequired = _visualElementsChanged = true;
        }
      }
    }

    private Size _renderSize = Size.Empty;

    public Size RenderSize
    {
      get 
      {
        // The stored size is passed through the annotator, which returns the size used. The field
        // itself is not changed here.
        return AxisAnnotator.EnsureRenderSize(this, _renderSize);
      }

      set
      {
        if (_renderSize != value)
        {
          _renderSize = value;
          _visualElementsChanged = true;
        }
      }
    }

    public IAxisRender Renderer
    {
      get { return this; }
    }

    public virtual bool StretchRequired
    {
      get { return _stretchRequired; }
    }

    public virtual bool VisualElementsChanged
    {
      get { return _visualElementsChanged; }
      protected set { _visualElementsChanged = value; }
    }

    public virtual void Stretch(object value)
    {
      Stretch(value, null);
    }

    public virtual void Stretch(object value, IDataSeries dataSeries)
    {
      // The stored scaling must include all the Auto bits. The value grows the data range only
      // when PlotSupport can convert it to a double and the annotator accepts it as valid for this
      // axis.
      if ((this._scaling & PlotAxisScaling.Auto) == PlotAxisScaling.Auto)
      {
        bool success;
        double doubleValue = PlotSupport.ValueToDouble(this, value, out success);
        if (success && this.AxisAnnotator.ValueIsValid(this, value))
          this.DataRange.Stretch(doubleValue);
      }
    }

    private bool DataChanged
    {
      get
      {
        // Each item is cast to DataSeries, and the loop stops at the first series whose source
        // reports Updated.
        foreach (DataSeries series in _graph.DataSeriesCollection)
        {
          if (series.DataSource.Updated)
            return true;
        }
        return false;
      }
    }

    private void SetLinearRange()
    {
      // Use scale factors from data.
      double linearMin = _axisAnnotator.AxisLinearMapValue(this, _dataRange.Minimum.Value, out bool success);
      double linearMax = _axisAnnotator.AxisLinearMapValue(this, _dataRange.Maximum.Value, out success); 

      // Add a bit on, as defined by the scaling.
      if ((this.Scaling & PlotAxisScaling.AutoMargin) == PlotAxisScaling.AutoMargin)
      {
        // The margin is 5% of the linear span on each side, so 10..20 becomes 9.5..20.5. A zero
        // span uses 5% of |min| instead, so 40..40 becomes 38..42. If that is also zero, it uses
        // 0.05, so 0..0 becomes -0.05..0.05.
        double range = 0.05 * (linearMax - linearMin);
        if (range == 0.0)
        {
          range = 0.05 * Math.Abs(linearMin);
          if (range == 0.0)
            range = 0.05;
        }
        linearMin -= range;
        linearMax += range;
      }

      // Apply zoom.
      double zoomedMin = linearMin + (linearMax - linearMin) * _zoomRange.Minimum.Value;
      double zoomedMax = linearMin + (linearMax - linearMin) * _zoomRange.Maximum.Value;

      // Set the visible range.
      double visibleMin = PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, zoomedMin, out success), out success);
      if (!success)
      {
        visibleMin = _dataRange.Minimum.Value;
        zoomedMin = linearMin;
      }
      double visibleMax = PlotSupport.ValueToDouble(this, _axisAnnotator.AxisLinearUnmapValue(this, zoomedMax, out success), out success);
      if (!success)
      {
        visibleMax = _dataRange.Maximum.Value;
        zoomedMax = linearMax;
      }

      // Set the ranges.
      _linearRange.SetAbsolute(zoomedMin, zoomedMax, true);
      _visibleRange.SetAbsolute(visibleMin, visibleMax, true);
    }

    public virtual void RenderInitialise()
    {
      // The redraw flag accumulates and is cleared only by a Draw call, so calling
      // RenderInitialise twice without drawing does not lose a pending redraw. SetLinearRange runs
      // first so the ranges are current when the annotator is initialised.
      _redrawAll = _redrawAll || _rangeChanged || _zoomChanged || _visualElementsChanged;
      if (_redrawAll)
      {
        SetLinearRange();
        AxisAnnotator.Initialise(this, true);
        AxisAnnotator.Renderer.RenderInitialise();
        AxisAnnotator.EnsureRenderSize(this, _renderSize);
      }
      // The visual and stretch flags are cleared here. The range, zoom and redraw flags wait for
      // ResetChangeFlags, so ValueRangesChanged stays true between initialise and draw.
      _visualElementsChanged = _stretchRequired = false;
    }

    public virtual System.Windows.Controls.Canvas Visual
    {
      get { return AxisAnnotator.Renderer.Visual; }
    }

    public virtual void Draw(ref Rect renderArea, bool refreshAll)
    {
      ((IPlotRender)AxisAnnotator.Renderer).Draw(ref renderArea, refreshAll || _redrawAll);
      ResetChangeFlags();
    }

    public virtual void Draw(ref Rect renderArea, ref Rect axisArea, bool refreshAll)
    {
      AxisAnnotator.Renderer.Draw(ref renderArea, ref axisArea, refreshAll || _redrawAll);
      ResetChangeFlags();
    }

    public Visual3D Draw3D(R3DCuboid volume, bool refreshAll)
    {
      I3DPlotRender p3DRender = AxisAnnotator.Renderer as I3DPlotRender;
      // Only annotators whose renderer also implements I3DPlotRender can draw in 3D; any other
      // throws here.
      if (p3DRender == null)
        throw new InvalidOperationException("Axis annotator does not support 3D.");
      Visual3D returnValue = p3DRender.Draw3D(volume, refreshAll || _redrawAll);
      ResetChangeFlags();
      return returnValue;
    }

    protected void ResetChangeFlags()
    {
      // The visual and stretch flags are not touched here because RenderInitialise already clears
      // them.
      _rangeChanged = _zoomChanged = _redrawAll = false; 
    }

    private PlotAxisID _id = PlotAxisID.None;

    private PlotAxisID _linkedAxisId = new PlotAxisID();

    private System.Windows.Media.FontFamily _titleTypeface = null;

    private System.Windows.Media.FontFamily _labelTypeface = null;

    private LabelOrientation _labelOrientation = LabelOrientation.Horizontal;

    private string _displayUom = string.Empty;

    private string _title = string.Empty;

    private PlotAxisDataType _axisDataType = PlotAxisDataType.Number;

    private string _dataFormatString = string.Empty;

    private IValueRange _dataRange = new ValueRange();

    private IValueRange _visibleRange = new ValueRange();

    private IValueRange _linearRange = new ValueRange();

    private IValueRange _zoomRange = new ValueRange();
    
    private IValueRange _initialZoomRange = new ValueRange();

    /// <summary>
    /// The visual, stretch and range flags start true, so the first RenderInitialise does the full
    /// set-up. The zoom flag starts false.
    /// </summary>
    private bool _visualElementsChanged = true;

    private bool _stretchRequired = true;

    private bool _rangeChanged = true;

    private bool _zoomChanged = false;

    /// <summary>
    /// These fields hold the data range bounds recorded by BeginDataRangeUpdate and
    /// EndDataRangeUpdate for the change comparison.
    /// </summary>
    private double _dataRangeMinimum = 0.0;

    private double _dataRangeMaximum = 0.0;

    private bool _redrawAll;
  }
}

/*
 * Draws the trend found in the DataContext as a small graph inside a hosted PlotCtrl. When the
 * DataContext changes, the control moves its ChartChangedEvent subscription to the new trend and
 * rebuilds the graph. Any chart change, or a change of IsInteractive, rebuilds the whole graph:
 * frames are cleared and a new Graph is made, with its axes and one data series per trend line. A
 * dashed vertical scooter marks TrackLineValue when the track line is visible and the value lies
 * inside the trend's data extents. Selection is shown by changing the plot background, and only
 * while ShowSelection is on.
 */
using System;
using System.Windows;
using System.Windows.Media;

using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Trend
{
//---------------------------------------------------------------
internal partial class ThumbnailTrendCtrl :  TrendControlBase
//---------------------------------------------------------------

{
    private PlotCtrl                _apcPlot;               // The PlotCtrl which hosts our Graph
    /// <summary>
    /// Graph, layout and frame are created together in SetGraph, and DeleteGraph sets all three
    /// back to null.
    /// </summary>
    private IGraph                  _graph;
    private IGraphLayout            _graphScene;
    private IPlotFrame              _plotFrame;
    private bool                    _trackLineVisible;
    private double                  _trackLineValue;
    private bool                    _isInteractive;
    /// <summary>
    /// The trend whose ChartChangedEvent is currently subscribed; ConnectHandlers compares it with
    /// the new DataContext to decide whether to move the subscription.
    /// </summary>
    private ITrendBase              _oldChartGraph;
    /// <summary>
    /// Kept so that the same delegate instance that was added can later be removed with -=.
    /// </summary>
    private EventHandler<EventArgs> _chartChangedEvent;
    /// <summary>
    /// Created lazily by SetTrackLine and reset to null on every rebuild, because ClearFrames
    /// discards the graph it belonged to.
    /// </summary>
    private IGraphScooter           _trackScooter;
    private bool                    _selected;
    private bool                    _showSelection;

//---------------------------------------------------------------
internal ThumbnailTrendCtrl()
//---------------------------------------------------------------
{
    InitializeComponent();

    // Create a trend plot object
    _apcPlot = new PlotCtrl();
    _apcPlot.VerticalAlignment = VerticalAlignment.Stretch;
    _apcPlot.HorizontalAlignment = HorizontalAlignment.Stretch;
    // NaN width and height leave the size unset, so with Stretch alignment the plot fills this
    // control.
    _apcPlot.Width = _apcPlot.Height = Double.NaN;
    _apcPlot.Background = BelneLia.Visualisation.Controls.Support.WpfSilverlightSupport.Brushes.Transparent;
    Content = _apcPlot;

    // Starts with no interactions; SetGraph adds the Selection flag only when IsInteractive is
    // true.
    _apcPlot.Interactions = PlotControlInteractions.None;
    _apcPlot.PlotBorder = 2;
}

//---------------------------------------------------------------
internal PlotCtrl ApcPlot
//---------------------------------------------------------------
{
    get { return _apcPlot; }
}

//---------------------------------------------------------------
internal bool TrackLineVisible
//---------------------------------------------------------------
{
    get { return _trackLineVisible; }
    set
    {
        _trackLineVisible = value;
        // SetTrackLine returns true only if the scooter was visible before or should be visible
        // now, so the plot is not refreshed when the line stays hidden.
        if (SetTrackLine())
            _apcPlot.Refresh();
    }
}

//---------------------------------------------------------------
internal double TrackLineValue
//---------------------------------------------------------------
{
    get { return _trackLineValue; }
    set
    {
        _trackLineValue = value;
        if (SetTrackLine())
            _apcPlot.Refresh();
    }
}

//---------------------------------------------------------------
internal bool IsInteractive
//---------------------------------------------------------------
{
    get { return _isInteractive; }
    set
    {
        // Rebuilds only on a real change, since SetGraph recreates the whole graph; axis titles
        // and labels depend on this flag.
        if (_isInteractive != value)
        {
            _isInteractive = value;
            SetGraph();
        }
    }
}

#region Connecting charts
//---------------------------------------------------------------
protected override void OnDataContextChanged(object sender,DependencyPropertyChangedEventArgs e)
//---------------------------------------------------------------
{
    base.OnDataContextChanged(sender, e);
    // Subscribes to the new trend first, so that later chart changes also trigger SetGraph.
    ConnectHandlers();
    SetGraph();
}

#region Window handlers
//---------------------------------------------------------------
private void ConnectHandlers()
//---------------------------------------------------------------
{
    ITrendBase localData = Trend;
    // When the same trend is set again nothing happens, which keeps the handler from being
    // attached twice.
    if (localData != _oldChartGraph)
    {
        // Remove the old handler
        if (_oldChartGraph != null)
        {
            _oldChartGraph.ChartChangedEvent -= _chartChangedEvent;
        }

        // Connect the new handler
        _oldChartGraph = localData;
        if (localData != null)
        {
            // The delegate is built once and reused, so the -= on the old trend removes exactly
            // the instance that was added.
            if (_chartChangedEvent == null)
                _chartChangedEvent = new EventHandler<EventArgs>(_chartGraph_ChartChangedEvent);
            localData.ChartChangedEvent += _chartChangedEvent;
        }
    }
}

//---------------------------------------------------------------
internal ITrendBase Trend
//---------------------------------------------------------------
{
    // Null when the DataContext is not an ITrendBase; SetGraph then leaves the plot empty.
    get { return DataContext as ITrendBase; }
    set { DataContext = value; }
}

//---------------------------------------------------------------
private void _chartGraph_ChartChangedEvent(object sender,EventArgs e)
//---------------------------------------------------------------
{
    SetGraph();
}
#endregion

#endregion

#region Graph creation

//---------------------------------------------------------------
private void SetGraph()
//---------------------------------------------------------------
{
    _apcPlot.Plot.ClearFrames();
    // The old scooter belonged to the cleared graph, so SetTrackLine must create a new one.
    _trackScooter = null;

    ITrendBase localData = Trend;
    if (localData == null)
        return;

    // Only the Selection bit is changed; any other interaction flags on the plot are kept.
    if (IsInteractive)
        _apcPlot.Interactions |= PlotControlInteractions.Selection;
    else
        _apcPlot.Interactions &= ~PlotControlInteractions.Selection;

    // Create a Graph which has the correct lines etc
    _graph = new Graph();
    _graphScene = _graph.GraphLayout;
    _plotFrame = _apcPlot.Plot.CreateFrame(new Rect(0, 0, 1, 1), _graphScene);

    _graph.AxesStyle = PlotAxesStyle.YLeftXBottom;
    _graph.Title = localData.Title;
    _graphScene.TitlePosition = GraphTitlePosition.TopCentre;
    _graphScene.TitlePointSize = 10;
    _graphScene.LegendPosition = GraphElementPosition.Hidden;

    IGraphAxis axis = _graph.Axes.GetAxis(PlotAxisID.Bottom);
    // The X range comes from the trend; SetAxisRange falls back to automatic scaling if either
    // bound is NaN or both are equal.
    SetAxis(axis, localData.XAxisType, localData.XAxisMin, localData.XAxisMax,localData.XAxisTitle);

    // For bar trends this runs after SetAxis, so the nominal data type and labels replace anything
    // SetAxis set, including the Time type for DateTime axes.
    BarTrend barData = localData as BarTrend;
    if (barData != null)
    {
        axis.DataType = PlotAxisDataType.Nominal;
        axis.LabelValues = barData.Labels;
        _graph.GraphLayout.BarLayout = barData.BarChartLayout;
    }

    // Create the Y Axis
    SetAxis(_graph.Axes.GetAxis(PlotAxisID.Left), localData.YAxisType, 0, 0, localData.YAxisTitle);
    if (localData.XAxisFormatType == PlotAxisDataType.Time)
        _graph.Axes.GetAxis(PlotAxisID.Bottom).DataLabelFormatString = localData.XAxisFormat;

    // And now create and add all the lines

    foreach (TrendLineBase localLine in localData.Lines)
    {
        AddPlotLine(localLine, _graph);
    }

    // The return value is ignored here because the Refresh below runs in any case.
    SetTrackLine();

    _apcPlot.Refresh();
}

//---------------------------------------------------------------
private IDataSeries AddPlotLine(TrendLineBase line,IGraph graph)
//---------------------------------------------------------------
{
    // creata a data series to add to the graph, and configure it to draw the line correctly
    IDataSeries series = graph.NewDataSeries();
    series.Label = line.Annotation;
    series.SymbolColour = series.LineColour = line.Colour;
    series.LineStyle = line.LineStyle == LineStyle.None ? LineStyle.Solid : line.LineStyle;
    series.LineWidth = line.LineThickness;
    series.SymbolStyle = line.SymbolType;
    series.SymbolScale = line.SymbolScale;
    series.Visible = line.IsVisible;
    series.AxisGroup = line.ChartGroup;

    series.SetVisualElementVisibility(PlotSeriesVisualElements.MainLine,line.LineStyle != LineStyle.None);

    IPlotDataStore dataSource = series.DataSource as IPlotDataStore;

    BarTrendLine barLine = line as BarTrendLine;
    if (barLine != null)
    {
        // Bars plotted as bars use nominal data with a filled, 3D-brushed shape and no main line.
        if (barLine.PlotAsLine == false)
        {
            dataSource.DataSourceType = PlotDataSourceType.Nominal;
            series.SetVisualElementVisibility(PlotSeriesVisualElements.Fill,true);
            series.SetVisualElementVisibility(PlotSeriesVisualElements.MainLine,false);
            series.FillBrush = WpfSilverlightSupport.Make3DBrush(line.Colour,System.Windows.Controls.Orientation.Horizontal);
        }

        foreach (TrendPoint localPoint in line)
        {
            // Each label gets a 0 point before its Y point, so every bar runs from the baseline to
            // its value; when PlotAsLine is true only the Y point is added.
            if (barLine.PlotAsLine == false)
                dataSource.AddPoint(localPoint.Label, 0);
            dataSource.AddPoint(localPoint.Label, localPoint.Y);
        }
    }
    else
    {
        // This is some other kind of line. It may need limit lines in it. Limit break points means
        // we need to detect where we have to break where the point before the break is the same
        // as the break point after.

        dataSource.DataSourceType = PlotDataSourceType.Overlaid;

        LimitStyle lastLimit = null;
        LimitStyle otherLimit = null;
        for (int i = 0;i < line.Count;i++)
        {
            TrendPoint point = line[i];
            TrendPoint lastPoint = i == 0 ? point : line[i-1];
            string labelText = point.Label;
            do
            {
                TrendPoint limitPoint = point;
                otherLimit = lastLimit;
                // GetLimitStyle may move limitPoint to a break point between lastPoint and point.
                // For example, with lastPoint at X=0 and point at X=10, a break at X=4 is added
                // first and the loop then goes on from X=4 toward X=10.
                lastLimit = line.GetLimitStyle(lastPoint,ref limitPoint);
                if (lastLimit == null)
                    dataSource.AddPoint(limitPoint.ObjectX, limitPoint.Y, labelText,point.NewSegment);
                else
                {
                    // A style is created once per limit per series: the check is skipped when the
                    // limit equals the one from the previous call, and GetStyle prevents
                    // duplicates.
                    if (lastLimit != otherLimit && series.GetStyle(lastLimit) == null)
                    {
                        IDataSeriesStyle style = series.NewStyle(lastLimit);
                        style.SymbolColour = style.LineColour = lastLimit.Colour;
                        style.LineStyle = lastLimit.LineStyle;
                        style.SymbolStyle = lastLimit.SymbolType;
                        style.LineWidth = lastLimit.LineThickness;
                        style.SymbolScale = lastLimit.SymbolScale;
                    }
                    // The last argument is true when limitPoint is an inserted break point rather
                    // than the real data point.
                    dataSource.AddPoint(limitPoint.ObjectX,limitPoint.Y,limitPoint.Label, limitPoint.NewSegment, lastLimit, limitPoint.X != point.X);
                }

                // Stops when no progress was made along X, for example on the first point, where
                // lastPoint is the point itself; this keeps the loop from running forever.
                if (lastPoint.X == limitPoint.X)
                    break;

                lastPoint = limitPoint;
            }
            while (lastPoint.X < point.X);
        }
    }

    return series;
}

//---------------------------------------------------------------
private bool SetTrackLine()
//---------------------------------------------------------------
{
    bool repaint = false;
    // Before any graph exists, or without a trend, it returns false and does nothing.
    if (_graph == null || Trend == null)
        return repaint;

    if (_trackScooter == null)
    {
        // Make a simple vertical line scooter
        _trackScooter = _graph.NewScooter();

        _trackScooter.LineStyle = LineStyle.Dash;
        _trackScooter.ScooterType = ScooterType.Vertical;
        _trackScooter.LinkedAxis = _graph.Axes.GetAxis(PlotAxisID.Bottom);
        _trackScooter.LineColour = Colors.Purple;
        _trackScooter.ShowIntersectValues = false;
    }

    // Force a repaint if we are changing the current hide/show state
    repaint = _trackScooter.Visible || _trackLineVisible;

    // Hidden first and shown again only if every check below passes, so an invalid or out-of-range
    // value removes the line.
    _trackScooter.Visible = false;
    if (_trackLineVisible)
    {
        bool isValid;
        Rect dataExtents = Trend.GetDataExtents();

        // The vertical line is now at the new position (which is in axis units)
        object scooterPosition = PlotSupport.DoubleToValue(_graph.Axes.GetAxis(PlotAxisID.Bottom), _trackLineValue, out isValid);
        // So is this position in meaningful values?
        if (isValid && _trackLineValue >= dataExtents.Left && _trackLineValue <= dataExtents.Right)
        {
            _trackScooter.ScooterPosition = scooterPosition;
            _trackScooter.Visible = true;
        }
    }

    return repaint;
}
#endregion

#region Axis handling

//---------------------------------------------------------------
private void SetAxis(IGraphAxis iPAxis,PlotAxisType type,double min,double max,string title)
//---------------------------------------------------------------
{
    if (iPAxis == null)
        return;

    SetAxisRange(iPAxis, min, max);

    // Axis types not listed here keep the annotator they already have.
    switch (type)
    {
    case PlotAxisType.Linear:
        iPAxis.AxisAnnotator = new LinearAxisAnnotator();
        break;
    case PlotAxisType.Logarithmic:
        iPAxis.AxisAnnotator = new LogarithmicAxisAnnotator();
        break;
    case PlotAxisType.Probability:
        iPAxis.AxisAnnotator = new ProbabilityAxisAnnotator();
        break;
    case PlotAxisType.DateTime:
        // DateTime sets the axis data type to Time as well as the annotator.
        iPAxis.DataType = PlotAxisDataType.Time;
        iPAxis.AxisAnnotator = new DateTimeAxisAnnotator();
        break;
    }

    iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.TitleLarge,false);
    // Thumbnails that are not interactive hide the title, labels and magnitude label, and the
    // title is set to empty below.
    iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.Title|PlotAxisVisualElements.Labels|PlotAxisVisualElements.MagnitudeLabel,IsInteractive);
    iPAxis.SetVisualElementColour(PlotAxisVisualElements.MajorGridLines,Colors.LightGray);
    iPAxis.Title = IsInteractive ? title : String.Empty;
}

//---------------------------------------------------------------
private static void SetAxisRange(IGraphAxis axis,double min,double max)
//---------------------------------------------------------------
{
    // Example: min 0 and max 100 give a fixed range; 0 and 0, or a NaN bound, give automatic
    // scaling.
    if (!Double.IsNaN(min) &&!Double.IsNaN(max) && min != max)
    {
        axis.Scaling = PlotAxisScaling.Absolute;
        axis.DataRange.SetAbsolute(min, max, true);
    }
    else
        axis.Scaling = PlotAxisScaling.Automatic;
}
#endregion

#region Cleanup

//---------------------------------------------------------------
private void DeleteGraph()
//---------------------------------------------------------------
{
    if (_graph == null)
        return;
    // Series are cleared before the frame is deleted; the fields are then set to null, so a second
    // call returns at once.
    _graph.DataSeriesCollection.Clear();

    if (_plotFrame != null)
        ApcPlot.Plot.DeleteFrame(_plotFrame);

    _graph = null;
    _plotFrame = null;
    _graphScene = null;
}
#endregion

//---------------------------------------------------------------
internal bool Selected
//---------------------------------------------------------------
{
    get { return _selected; }
    set 
    { 
        _selected = value;

        // Dark grey is shown only when the control is selected and ShowSelection is on; in every
        // other case the background is transparent.
        if (_showSelection && _selected)
            _apcPlot.Plot.BackgroundColour = BelneLia.Visualisation.Controls.Support.WpfSilverlightSupport.Brushes.DarkGray;
        else
            _apcPlot.Plot.BackgroundColour = BelneLia.Visualisation.Controls.Support.WpfSilverlightSupport.Brushes.Transparent;
    }
}

//---------------------------------------------------------------
public bool ShowSelection
//---------------------------------------------------------------
{
    get { return _showSelection; }
    set
    {
        _showSelection = value;
        // Assigning Selected again applies the background for the new ShowSelection value.
        Selected = _selected;
    }
}
}
}

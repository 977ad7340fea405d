/*
 * Draws the trend held in DataContext as a small plot with an optional vertical track line at a
 * chosen X value. When DataContext changes, the control moves its ChartChangedEvent handler to the
 * new trend and rebuilds through SetGraph. Each later chart change, or a change of IsInteractive,
 * rebuilds again. SetGraph clears the plot, creates a fresh graph and frame, sets up both axes,
 * adds one data series per trend line via AddPlotLine, and then places the track line. The track
 * line is a scooter owned by the current graph; SetTrackLine creates it on demand and shows it
 * only when the stored value lies inside the trend's data extents.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Interaction logic for ThumbnailTrendCtrl.xaml
    /// </summary>
    internal partial class ThumbnailTrendCtrl : TrendControlBase
    {
        #region Attributes
        /// <summary>
        /// The single child plot; every frame, scooter and refresh goes through it.
        /// </summary>
        private PlotCtrl _apcPlot;
        private IGraph _graph;
        private IGraphLayout _graphScene = null;
        private IPlotFrame _plotFrame;
        private Boolean _trackLineVisible;
        private Double _trackLineValue;
        private Boolean _isInteractive;
        /// <summary>
        /// The trend the handler is currently attached to, kept so the handler can be detached when
        /// DataContext switches to another trend.
        /// </summary>
        private ITrendBase _oldChartGraph;
        /// <summary>
        /// One cached delegate instance is both added and removed, so the -= on the old trend
        /// matches the earlier +=.
        /// </summary>
        private EventHandler<EventArgs> _chartChangedEvent;
        /// <summary>
        /// Reset to null on every rebuild because a scooter is created by one graph; SetTrackLine
        /// makes a new one for the new graph.
        /// </summary>
        private IGraphScooter _trackScooter;
        private Boolean _selected;
        private Boolean _showSelection;
        #endregion

        #region Constructor

        internal ThumbnailTrendCtrl()
        {
            InitializeComponent();

            _apcPlot = new PlotCtrl();
            _apcPlot.VerticalAlignment = VerticalAlignment.Stretch;
            _apcPlot.HorizontalAlignment = HorizontalAlignment.Stretch;
            // NaN width and height leave sizing to layout, so with stretch alignment the plot
            // fills the control.
            _apcPlot.Width = _apcPlot.Height = Double.NaN;

            _apcPlot.Background = WpfSilverlightSupport.Brushes.Transparent;
            Content = _apcPlot;

            //disable all interactions
            _apcPlot.Interactions = PlotControlInteractions.None;
            _apcPlot.PlotBorder = 2.0;
        }
        #endregion

        #region Properties

        internal PlotCtrl ApcPlot
        {
            get { return _apcPlot; }
        }

        internal Boolean TrackLineVisible
        {
            get { return _trackLineVisible; }
            set
            {
                _trackLineVisible = value;
                // SetTrackLine returns true when the scooter was visible or is wanted now, so the
                // refresh is skipped while the line stays hidden.
                if (SetTrackLine())
                    _apcPlot.Refresh(); //We are manipulating the PlotCtrl directly, so need to refresh it here
            }
        }
        internal Double TrackLineValue
        {
            get { return _trackLineValue; }
            set
            {
                _trackLineValue = value;
                if (SetTrackLine())
                    _apcPlot.Refresh(); //We are manipulating the PlotCtrl directly, so need to refresh it here
            }
        }

        internal Boolean IsInteractive
        {
            get { return _isInteractive; }
            set
            {
                // Rebuilds only on a real change, since SetGraph reads this flag for scooter
                // dragging, axis visibility and axis titles.
                if (_isInteractive != value)
                {
                    _isInteractive = value;
                    SetGraph();
                }
            }
        }

        protected override void OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
            // Handlers are moved first so that later chart changes of the new trend also reach
            // SetGraph.
            ConnectHandlers();
            SetGraph();
        }

        private void ConnectHandlers()
        {
            ITrendBase chartGraph = Trend;

            //Connect the chart changed event handler, if necessary
            if (chartGraph != _oldChartGraph)
            {
                if (_oldChartGraph != null)
                    _oldChartGraph.ChartChangedEvent -= _chartChangedEvent;

                _oldChartGraph = chartGraph;

                if (chartGraph != null)
                {
                    if (_chartChangedEvent == null)
                        _chartChangedEvent = _chartGraph_ChartChangedEvent;
                    chartGraph.ChartChangedEvent += _chartChangedEvent;
                }
            }
        }

        internal ITrendBase Trend
        {
            // Null whenever DataContext is not an ITrendBase; SetGraph and SetTrackLine treat that
            // as having no data.
            get { return DataContext as ITrendBase; }
            set { DataContext = value; }
        }
        #endregion

        #region Methods
        private void _chartGraph_ChartChangedEvent(object sender, EventArgs e)
        {
            SetGraph();
        }

        private void SetGraph()
        {
            //Delete the frames before the early return
            _apcPlot.Plot.ClearFrames();
            // Frames are cleared before the null check, so a null trend leaves an empty plot
            // rather than the previous graph.
            _trackScooter = null;

            //Finish if no graph data
            ITrendBase graphData = Trend;
            if (graphData == null)
                return;

            //Set up the common controls
            if (IsInteractive)
                _apcPlot.Interactions |= PlotControlInteractions.YScooterDrag;
            else
                _apcPlot.Interactions &= ~PlotControlInteractions.YScooterDrag;

            _graph = new Graph();
            _graphScene = _graph.GraphLayout;
            _plotFrame = _apcPlot.Plot.CreateFrame(new Rect(0, 0, 1, 1), _graphScene);

            _graph.AxesStyle = PlotAxesStyle.None;
            _graph.Title = graphData.Title;
            _graphScene.TitlePosition = GraphTitlePosition.LeftBottom;
            _graphScene.TitlePointSize = 10.0;
            _graphScene.LegendPosition = GraphElementPosition.None;

            IGraphAxis xAxis = _graph.Axes.GetAxis(PlotAxisID.Bottom);
            SetAxis(xAxis, graphData.XAxisType, graphData.XAxisMin, graphData.XAxisMax, graphData.XAxisTitle);
            // Bar trends turn the X axis into named categories labelled by the trend's labels,
            // after SetAxis has already set range and annotator.
            if (graphData is BarTrend)
            {
                var barChart = (BarTrend)graphData;

                xAxis.DataType = PlotAxisDataType.Name;
                xAxis.LabelValues = barChart.Labels;
                _graph.GraphLayout.BarLayout = barChart.BarChartLayout;
            }

            // Passing 0 and 0 makes min equal max, so SetAxisRange picks automatic scaling and the
            // Y range always follows the data.
            SetAxis(_graph.Axes.GetAxis(PlotAxisID.Left), graphData.YAxisType, 0, 0, graphData.YAxisTitle);

            if (graphData.XAxisFormatType == PlotAxisDataType.DateTime)
                _graph.Axes.GetAxis(PlotAxisID.Bottom).DataLabelFormatString = graphData.XAxisFormat;

            foreach (TrendLineBase chartLine in graphData.Lines)
                AddPlotLine(chartLine, _graph);

            // The return value is ignored because the refresh below runs in any case.
            SetTrackLine();

            _apcPlot.Refresh();
        }

        private IDataSeries AddPlotLine(TrendLineBase line, IGraph graph)
        {
            IDataSeries dataSeries = graph.NewDataSeries();
            dataSeries.Label = line.Annotation;
            dataSeries.SymbolColour = dataSeries.LineColour = line.Colour;
            dataSeries.LineStyle = line.LineStyle != LineStyle.None ? line.LineStyle : LineStyle.Solid; // make sure a line style has been chosen
            dataSeries.LineWidth = line.LineThickness;
            dataSeries.SymbolStyle = line.SymbolType;
            dataSeries.SymbolScale = line.SymbolScale;
            dataSeries.Visible = line.IsVisible;
            dataSeries.AxisGroup = line.ChartGroup;
            // Symbols are hidden on every series, whatever SymbolType and SymbolScale were set
            // above.
            dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Symbols, false);

            IPlotDataStore dataSource = dataSeries.DataSource as IPlotDataStore;

            if (line is BarTrendLine)
            {
                BarTrendLine barChartLine = (BarTrendLine)line;

                // Lines plotted as bars use a name-keyed data source with bar visuals and a shaded
                // fill in the line colour.
                if (!barChartLine.PlotAsLine)
                {
                    dataSource.DataSourceType = PlotDataSourceType.Name;
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Bars, true);
                    dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Symbols, false);

                    dataSeries.FillBrush = WpfSilverlightSupport.Make3DBrush(line.Colour, Orientation.Horizontal);
                }


                // In bar mode each point adds a zero before its value. For example, label "A" with
                // Y 5 adds ("A", 0) then ("A", 5). In line mode it adds only ("A", 5).
                foreach (TrendPoint point in line)
                {
                    if (!barChartLine.PlotAsLine)
                    {
                        dataSource.AddPoint(point.Label, 0);
                    }
                    dataSource.AddPoint(point.Label, point.Y);
                }
            }
            else
            {
                dataSource.DataSourceType = PlotDataSourceType.Value;
                LimitStyle lastLimitStyle = null;
                LimitStyle oldLimitStyle = null;
                // Each source point can expand into several stored points when GetLimitStyle moves
                // newPoint to an X between the previous point and this one.
                for (Int32 index = 0; index < line.Count; index++)
                {
                    TrendPoint previousPoint;
                    TrendPoint point = line[index];
                    // The first point is its own predecessor, so its inner loop starts with equal
                    // X values.
                    previousPoint = (index == 0) ? point : line[index - 1];

                    do
                    {
                        TrendPoint newPoint = point;
                        String label = point.Label;

                        oldLimitStyle = lastLimitStyle;
                        // GetLimitStyle may rewrite newPoint; a null result means the series'
                        // default style applies.
                        lastLimitStyle = line.GetLimitStyle(previousPoint, ref newPoint);

                        if (lastLimitStyle == null)
                        {
                            dataSource.AddPoint(newPoint.ObjectX, newPoint.Y, label, point.NewSegment);
                        }
                        else
                        {
                            // A graph style is created at most once per limit style per series;
                            // the comparison with oldLimitStyle skips the lookup while consecutive
                            // points share a style.
                            if (lastLimitStyle != oldLimitStyle && dataSeries.GetStyle(lastLimitStyle) == null)
                            {
                                var graphStyle = dataSeries.NewStyle(lastLimitStyle);
                                graphStyle.SymbolColour = graphStyle.LineColour = lastLimitStyle.Colour;
                                graphStyle.LineStyle = lastLimitStyle.LineStyle;
                                graphStyle.SymbolStyle = lastLimitStyle.SymbolType;
                                graphStyle.LineWidth = lastLimitStyle.LineThickness;
                                graphStyle.SymbolScale = lastLimitStyle.SymbolScale;
                            }
                            // The last argument is true when newPoint was moved off the source
                            // point's X. Unlike the null branch, this branch keeps newPoint's own
                            // label and segment flag.
                            dataSource.AddPoint(newPoint.ObjectX, newPoint.Y, newPoint.Label, newPoint.NewSegment, lastLimitStyle, newPoint.X != point.X);
                        }

                        // Trace with a previous point at X=1 and a point at X=3. If newPoint comes
                        // back at X=2, it is added and the loop repeats from X=2. When a returned
                        // point sits at X=3, it is added and the loop exits because 3 < 3 fails.
                        if (previousPoint.X == newPoint.X)
                            break;
                        else
                            previousPoint = newPoint;
                    }
                    while (previousPoint.X < point.X);
                }
            }
            return dataSeries;
        }

        private Boolean SetTrackLine()
        {
            // Without a graph and trend the marker waits until SetGraph builds them.
            if (_graph == null || Trend == null)
                return false;

            if (_trackScooter == null)
            {
                _trackScooter = _graph.NewScooter();
                _trackScooter.LineStyle = LineStyle.Dashed;
                _trackScooter.ScooterType = ScooterType.ValueX;
                _trackScooter.LinkedAxis = _graph.Axes.GetAxis(PlotAxisID.Bottom);
                _trackScooter.LineColour = Colors.Purple;
                _trackScooter.ShowIntersectValues = false;
            }
            // True if a refresh is needed, either to remove a line that was shown or to draw one
            // that is requested.
            Boolean previous = _trackScooter.Visible || _trackLineVisible;
            // Hidden first, so any failed check below leaves the line off.
            _trackScooter.Visible = false;

            if (_trackLineVisible)
            {
                Rect extents = Trend.GetDataExtents();
                Boolean checkConversion = false;
                Object scooterPosition = PlotSupport.DoubleToValue(_graph.Axes.GetAxis(PlotAxisID.Bottom), _trackLineValue, out checkConversion);
                // The value must convert for the bottom axis and lie within the extents. With
                // extents 0 to 10, a value of 12 keeps the line hidden.
                if (checkConversion && _trackLineValue >= extents.Left && _trackLineValue <= extents.Right)
                {
                    _trackScooter.ScooterPosition = scooterPosition;
                    _trackScooter.Visible = true;
                }
            }
            return previous;
        }

        private void SetAxis(IGraphAxis iPAxis, PlotAxisType type, double min, double max, string title)
        {
            if (iPAxis == null)
                return;

            // The range is set before the annotator; PlotAxisType values not listed in the switch
            // keep the axis's existing annotator.
            SetAxisRange(iPAxis, min, max);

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
                    iPAxis.DataType = PlotAxisDataType.DateTime;
                    iPAxis.AxisAnnotator = new DateTimeAxisAnnotator();
                    break;
            }

            // Labels and grid are always hidden. The axis line, its title and the cursor appear
            // only in interactive mode, and the title text is blanked otherwise.
            iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.Labels | PlotAxisVisualElements.Grid, false);
            iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.Axis | PlotAxisVisualElements.AxisTitle | PlotAxisVisualElements.Cursor, IsInteractive);
            iPAxis.SetVisualElementColour(PlotAxisVisualElements.Axis, System.Windows.Media.Colors.LightGray);
            iPAxis.Title = IsInteractive ? title : String.Empty;
        }

        private static void SetAxisRange(IGraphAxis axis, double min, double max)
        {
            // Manual scaling needs two distinct real bounds: (0, 100) is fixed, while (5, 5) or a
            // NaN bound falls back to automatic.
            if (!Double.IsNaN(min) && !Double.IsNaN(max) && min != max)
            {
                axis.Scaling = PlotAxisScaling.Manual;
                axis.DataRange.SetAbsolute(min, max, true);
            }
            else
            {
                axis.Scaling = PlotAxisScaling.Automatic;
            }
        }

        private void DeleteGraph()
        {
            if (_graph == null)
                return;

            // Clears the series, removes this graph's frame from the plot and drops all three
            // references so the next build starts empty.
            _graph.DataSeriesCollection.Clear();
            if (_plotFrame != null)
                ApcPlot.Plot.DeleteFrame(_plotFrame);

            _graph = null;
            _plotFrame = null;
            _graphScene = null;
        }

        internal Boolean Selected
        {
            get { return _selected; }
            set {
                _selected = value;
                // Dark gray only when selection display is on and the control is selected; every
                // other combination gives a transparent background.
                if (_showSelection && _selected)
                    _apcPlot.Plot.BackgroundColour = WpfSilverlightSupport.Brushes.DarkGray;
                else
                    _apcPlot.Plot.BackgroundColour = WpfSilverlightSupport.Brushes.Transparent;
            }
        }

        public Boolean ShowSelection
        {
            get { return _showSelection; }
            set
            {
                _showSelection = value;
                // Assigning Selected to itself reruns its setter, so the background follows the
                // new ShowSelection value at once.
                Selected = _selected;
            }
        }
        #endregion
    }
}

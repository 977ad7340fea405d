/*
 * Shows the ITrendCollection held in DataContext on a hosted PlotCtrl and copies the user's edits
 * in the plot back into the trend model. When the data context changes, ConnectHandlers subscribes
 * to the collection's events and SetPlotData makes the multi-selected trend current; each change
 * then runs UpdatePlot. UpdatePlot clears the frames and rebuilds them through AddGraph,
 * AddPlotLine, SetAxis and SetScooter, then places the track lines. _graphDictionary outlives
 * rebuilds so graph objects, and their axis style, can be reused, while _lineDictionary and
 * _trackScooters are rebuilt each time. While the plot-to-model handlers write back,
 * _inPropertiesUpdate is set so that model notifications do not start a rebuild halfway through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Trend Control Class
    /// </summary>
    public partial class TrendCtrl : TrendControlBase, INotifyPropertyChanged
    {
        #region Private Variables
        /// <summary>
        /// Which trend it will plot.
        /// </summary>
        private ITrendBase _trend;
        /// <summary>
        /// Cached once so that the same delegate instance can be removed from the previous trend
        /// when Trend changes.
        /// </summary>
        private EventHandler<EventArgs> _chartChangedHandler;
        /// <summary>
        /// Maps each graph to the trend it shows. It survives UpdatePlot so GetGraphForChart can
        /// hand back an existing graph, and it is cleared only when the layout of graphs changes.
        /// </summary>
        private Dictionary<IGraph, ITrendBase> _graphDictionary = new Dictionary<IGraph, ITrendBase>();
        /// <summary>
        /// Maps each plotted data series to the trend line it came from. It is refilled on every
        /// rebuild and read by apcPlot_OnPropertiesUpdated to copy formats back.
        /// </summary>
        private Dictionary<IDataSeries, ITrendLineBase> _lineDictionary = new Dictionary<IDataSeries, ITrendLineBase>();
        /// <summary>
        /// Position in the multi-selected trend's Lines, carried across every graph of one rebuild;
        /// UpdatePlot resets it to 0.
        /// </summary>
        private int _lineIndex;

        /// <summary>
        /// The plot control created in the constructor and placed in bRoot; every drawing call goes
        /// through it.
        /// </summary>
        private PlotCtrl _apcPlot;
        /// <summary>
        /// Collection whose events are currently subscribed, kept so ConnectHandlers can detach
        /// from it when DataContext changes.
        /// </summary>
        private ITrendCollection _oldTrends;
        /// <summary>
        /// Taken only by _chartGraphs_ChartsChanged around its rebuild.
        /// </summary>
        private readonly object _chartsChangedLock = new object();
        /// <summary>
        /// One track-line scooter per trend, created lazily by SetTrackLines and cleared in
        /// UpdatePlot together with the frames.
        /// </summary>
        private readonly Dictionary<ITrendBase, IGraphScooter> _trackScooters = new Dictionary<ITrendBase, IGraphScooter>();
        /// <summary>
        /// The collection event delegates are created once and reused, so the same instances can be
        /// unsubscribed from the old collection.
        /// </summary>
        private EventHandler<GlobalScooterChangedEventArgs> _globalScooterChanged;
        private EventHandler<TrendTrackEventArgs> _trackChanged;
        private EventHandler<EventArgs> _chartsChanged;
        private EventHandler<SelectedTrendChangedEventArgs> _selectedChartChanged;
        /// <summary>
        /// True only while SetTrackLines calls graph.NewScooter, so that apcPlot_OnScooterAdded, if
        /// it is raised by that call, returns without adding the track scooter to the model.
        /// </summary>
        private bool _addingTrackScooter;
        private UIElement _current;
        /// <summary>
        /// Last known child axis layout. New multi-scale axes use it and the context menu reads it
        /// for its check marks.
        /// </summary>
        private ChildAxisLayout _childAxisLayout;
        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TrendCtrl()
        {
            // InitializeComponent must run first because bRoot, the host for the plot, comes from
            // the markup.
            InitializeComponent();
            _current = _apcPlot = new PlotCtrl();
            // NaN is WPF's automatic size, so the plot takes its size from the border that hosts
            // it.
            _apcPlot.Height = _apcPlot.Width = double.NaN;
            bRoot.Child = _apcPlot;
            _apcPlot.TrackMode = MouseTrackMode.Scooters;
            // These plot events carry user actions (track point, format edits, scooter
            // add/delete/move) back into the model.
            _apcPlot.PointTrack += apcPlot_PointTrackEvent;
            _apcPlot.PropertiesUpdated += apcPlot_OnPropertiesUpdated;
            _apcPlot.ScooterAdded += apcPlot_OnScooterAdded;
            _apcPlot.ScooterDeleted += apcPlot_OnScooterDeleted;
            _apcPlot.ScooterMoved += apcPlot_OnScooterMoved;

            _apcPlot.Plot.BackgroundColour = WpfSilverlightSupport.Brushes.White;

            // Lets the control add its multi-scale y axis submenu to the plot's context menu.
            _apcPlot.GetContextActions += apcPlot_GetContextActions;

            _apcPlot.SelectAction += _apcPlot_SelectAction;
        }

        /// <summary>
        /// A selection in the plot can change the selected frame, so bindings are told to re-read
        /// both values that depend on it.
        /// </summary>
        private void _apcPlot_SelectAction(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            RaisePropertyChanged("IsMultiScaleGraph");
            RaisePropertyChanged("ChildAxisLayout");
        }
        #endregion Constructor

        #region Public Properties
        /// <summary>
        /// Set to true when graph can be configured as a multiscale graph.
        /// </summary>
        public bool? IsMultiScaleGraph
        {
            // Always returns true or false; the nullable type only matters for the setter.
            get
            {
                return IsMultiGraphAxis();
            }
            set
            {
                // A null value counts as false, because value == true is passed on. The value is
                // ignored when nothing is selected or the selected frame has no layout.
                if (value != IsMultiGraphAxis() && _apcPlot != null && _apcPlot.Plot.SelectedFrame != null && _apcPlot.Plot.SelectedFrame.GraphLayout != null)
                {
                    var graph = _apcPlot.Plot.SelectedFrame.GraphLayout.Graph;
                    SetMultiScaleGraphAxis(graph, value == true);
                }
            }
        }
        /// <summary>
        /// Reading returns the cached layout. Writing applies the layout to the selected frame's
        /// graph through SetMultiScaleYAxisLayout, which also stores it; without a selected frame
        /// and layout the value is dropped.
        /// </summary>
        public ChildAxisLayout ChildAxisLayout
        {
            get
            {
                return _childAxisLayout;
            }
            set
            {
                if (_childAxisLayout != value && _apcPlot != null && _apcPlot.Plot.SelectedFrame != null && _apcPlot.Plot.SelectedFrame.GraphLayout != null)
                {
                    var graph = _apcPlot.Plot.SelectedFrame.GraphLayout.Graph;
                    SetMultiScaleYAxisLayout(graph, value);
                }
            }
        }
        /// <summary>
        /// Needs a selected frame; GraphLayout itself is not checked for null here.
        /// </summary>
        private bool IsMultiGraphAxis()
        {
            return (_apcPlot != null) && (_apcPlot.Plot.SelectedFrame != null) && IsMultiGraphAxis(_apcPlot.Plot.SelectedFrame.GraphLayout.Graph);
        }
        /// <summary>
        /// A graph counts as multi-scale when its right axis object implements IMultiGraphAxis; a
        /// null graph is never multi-scale.
        /// </summary>
        private static bool IsMultiGraphAxis(IGraph graph)
        {
            if (graph == null)
            {
                return false;
            }
            return graph.Axes.GetAxis(PlotAxisID.Right) is IMultiGraphAxis;
        }
        /// <summary>
        /// Also refreshes _childAxisLayout from the graph when its right axis is multi-scale.
        /// Otherwise it returns the cached value unchanged, so the field can reflect an earlier
        /// graph.
        /// </summary>
        private ChildAxisLayout GetChildAxisLayout(IGraph graph)
        {
            if (graph != null)
            {
                var multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.Right) as IMultiGraphAxis;
                if (multiGraphAxis != null)
                {
                    _childAxisLayout = multiGraphAxis.ChildAxisLayout;
                }
            }
            return _childAxisLayout;
        }

        /// <summary>
        /// Starts false. UpdatePlot can force it to true, and it then stays true until someone sets
        /// it back.
        /// </summary>
        private bool? _showSeparatePlots = false;
        /// <summary>
        /// Gets or sets a value indicating whether the [show separate plots].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show separate plots]; otherwise, <c>false</c>.
        /// </value>
        public bool? ShowSeparatePlots
        {
            get { return _showSeparatePlots; }
            set
            {
                if (_showSeparatePlots != value)
                {
                    // The value is stored before UpdatePlot runs, because the rebuild reads
                    // ShowSeparatePlots to choose the layout.
                    SetShowSeparatePlots(value);
                    UpdatePlot();
                }
            }
        }

        /// <summary>
        /// Raises the change notification without comparing values, because UpdatePlot calls this
        /// on every rebuild.
        /// </summary>
        private void SetShowSeparatePlots(bool? value)
        {
            _showSeparatePlots = value;
            RaisePropertyChanged("ShowSeparatePlots");
        }

        /// <summary>
        /// true puts the legend top-left inside each frame and false removes it; null leaves each
        /// graph's legend position as it is.
        /// </summary>
        private bool? _showLegend = false;
        /// <summary>
        /// Show the chart legend
        /// </summary>
        public bool? ShowLegend
        {
            get
            {
                return _showLegend;
            }
            set
            {
                if (_showLegend != value)
                {
                    _showLegend = value;
                    UpdatePlot();
                    RaisePropertyChanged("ShowLegend");
                }
            }
        }

        /// <summary>
        /// Passed to AddPlotLine as LabelLines == true, so null turns labels off just as false
        /// does.
        /// </summary>
        private bool? _labelLines = false;
        /// <summary>
        /// Label the lines with their annotation text
        /// </summary>
        public bool? LabelLines
        {
            get
            {
                return _labelLines;
            }
            set
            {
                if (_labelLines != value)
                {
                    _labelLines = value;
                    UpdatePlot();
                    RaisePropertyChanged("LabelLines");
                }
            }
        }
        #endregion Public Properties

        #region Context Menu
        /// <summary>
        /// Adds the submenu only on a single combined graph with at least two selected trends; with
        /// separate plots, no collection or fewer trends, the menu is left alone.
        /// </summary>
        private void apcPlot_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> e)
        {
            ITrendCollection trends = Trends;
            if (ShowSeparatePlots == true || (trends == null || trends.SelectedTrends.Count < 2))
            {
                return;
            }
            // Uses the first selected frame's graph; with nothing selected the graph is null, so
            // On shows unchecked.
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null;
            ActionMenu<PlotClickEventArgs> multiscale = new ActionMenu<PlotClickEventArgs>("Multi-scale y axis", "");
            // The On item toggles multi-scale. Its checked state is also passed as the fourth
            // argument when each layout item is built.
            ActionMenu<PlotClickEventArgs> layout = new ActionMenu<PlotClickEventArgs>("On", "", MultiScaleYAxis_Click);
            var isChecked = layout.IsChecked = IsMultiGraphAxis(graph);
            multiscale.Subitems.Add(layout);
            // An ActionMenu built with no arguments sits between the toggle and the layout
            // choices.
            multiscale.Subitems.Add(new ActionMenu<PlotClickEventArgs>());
            layout = new ActionMenu<PlotClickEventArgs>("Normalised", "_normalised", MultiScaleYAxisLayout_Click, isChecked);
            // GetChildAxisLayout runs first because it refreshes _childAxisLayout from the graph;
            // the later items compare against that refreshed field.
            layout.IsChecked = GetChildAxisLayout(graph) == ChildAxisLayout.Normalised;
            multiscale.Subitems.Add(layout);
            layout = new ActionMenu<PlotClickEventArgs>("Overlayed", "_overlayed", MultiScaleYAxisLayout_Click, isChecked);
            layout.IsChecked = _childAxisLayout == ChildAxisLayout.Overlayed;
            multiscale.Subitems.Add(layout);
            layout = new ActionMenu<PlotClickEventArgs>("Side by side", "_sidebyside", MultiScaleYAxisLayout_Click, isChecked);
            layout.IsChecked = _childAxisLayout == ChildAxisLayout.SideBySide;
            multiscale.Subitems.Add(layout);
            layout = new ActionMenu<PlotClickEventArgs>("Titled side by side", "_titledsidebyside", MultiScaleYAxisLayout_Click, isChecked);
            layout.IsChecked = _childAxisLayout == ChildAxisLayout.TitledSideBySide;
            multiscale.Subitems.Add(layout);
            layout = new ActionMenu<PlotClickEventArgs>("Stacked", "_stacked", MultiScaleYAxisLayout_Click, isChecked);
            layout.IsChecked = _childAxisLayout == ChildAxisLayout.Stacked;
            multiscale.Subitems.Add(layout);
            // Both inserts go to index 0, so the submenu ends up first, followed by the empty
            // item, ahead of the plot's own actions.
            e.Actions.Insert(0, new ActionMenu<PlotClickEventArgs>());
            e.Actions.Insert(0, multiscale);
        }
        /// <summary>
        /// Flips the state of the clicked graph; with no selection the graph is null and
        /// SetMultiScaleGraphAxis does nothing.
        /// </summary>
        private void MultiScaleYAxis_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null;
            SetMultiScaleGraphAxis(graph, !IsMultiGraphAxis(graph));
        }
        /// <summary>
        /// Turning multi-scale off restores the standard axes. Turning it on uses ClosedStacked for
        /// the Stacked layout and MultiplexedStandard for every other layout. Only the latter
        /// writes the layout into the right axis, which must then be an IMultiGraphAxis.
        /// </summary>
        private void SetMultiScaleGraphAxis(IGraph graph, bool setAsMultiScale)
        {
            if (graph != null)
            {
                if (!setAsMultiScale)
                {
                    graph.AxesStyle = PlotAxesStyle.Standard;
                }
                else
                {
                    if (_childAxisLayout == ChildAxisLayout.Stacked)
                    {
                        graph.AxesStyle = PlotAxesStyle.ClosedStacked;
                    }
                    else
                    {
                        graph.AxesStyle = PlotAxesStyle.MultiplexedStandard;
                        var multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.Right) as IMultiGraphAxis;
                        multiGraphAxis.ChildAxisLayout = _childAxisLayout;
                    }
                }
                // Reapplies the trend's annotator, range, format and title to the bottom and right
                // axes after the style change. The right axis gets 0.0 to 0.0, which SetAxisRange
                // treats as autoscale. Graphs with no entry skip this step and are only refreshed.
                if (_graphDictionary.ContainsKey(graph))
                {
                    var chart = _graphDictionary[graph];
                    var trends = Trends;
                    SetAxis(graph.Axes.GetAxis(PlotAxisID.Bottom), chart.XAxisType, chart.XAxisTitle, chart.XAxisFormat, trends.XRangeStart, trends.XRangeEnd);
                    SetAxis(graph.Axes.GetAxis(PlotAxisID.Right), chart.YAxisType, chart.YAxisTitle, "g4", 0.0, 0.0);
                }
                _apcPlot.Refresh();
                RaisePropertyChanged("IsMultiScaleGraph");
            }
        }
        /// <summary>
        /// A click on the item that is already checked does nothing. "_normalised" and any other
        /// unknown id fall through to Normalised.
        /// </summary>
        private void MultiScaleYAxisLayout_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null;
            var id = e.Menu.Id;
            if (graph != null && !e.Menu.IsChecked)
            {
                switch (id)
                {
                    case "_overlayed":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.Overlayed);
                        break;
                    case "_sidebyside":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.SideBySide);
                        break;
                    case "_titledsidebyside":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.TitledSideBySide);
                        break;
                    case "_stacked":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.Stacked);
                        break;
                    default:
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.Normalised);
                        break;
                }
            }
        }
        /// <summary>
        /// Same steps as turning multi-scale on, but the new layout is stored first. The graph must
        /// be in _graphDictionary, or the indexer throws KeyNotFoundException, and Trends must not
        /// be null.
        /// </summary>
        private void SetMultiScaleYAxisLayout(IGraph graph, ChildAxisLayout childAxisLayout)
        {
            if (graph != null)
            {
                _childAxisLayout = childAxisLayout;
                if (_childAxisLayout == ChildAxisLayout.Stacked)
                {
                    graph.AxesStyle = PlotAxesStyle.ClosedStacked;
                }
                else
                {
                    graph.AxesStyle = PlotAxesStyle.MultiplexedStandard;
                    var multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.Right) as IMultiGraphAxis;
                    multiGraphAxis.ChildAxisLayout = _childAxisLayout;
                }
                var chart = _graphDictionary[graph];
                var trends = Trends;
                SetAxis(graph.Axes.GetAxis(PlotAxisID.Bottom), chart.XAxisType, chart.XAxisTitle, chart.XAxisFormat, trends.XRangeStart, trends.XRangeEnd);
                SetAxis(graph.Axes.GetAxis(PlotAxisID.Right), chart.YAxisType, chart.YAxisTitle, "g4", 0.0, 0.0);
                _apcPlot.Refresh();
                RaisePropertyChanged("ChildAxisLayout");
            }
        }
        #endregion Context Menu

        #region Public Methods
        #region DataContext
        /// <summary>
        /// Invoked whenever the DataContext property of this instance changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The base handler runs first, then the control re-subscribes and rebuilds for the new
            // collection.
            base.OnDataContextChanged(sender, e);
            UpdateTrends();
        }

        /// <summary>
        /// Handlers are connected before plotting so later collection events reach this control. A
        /// missing collection passes null, which leaves Trend empty, and UpdatePlot then clears the
        /// frames.
        /// </summary>
        private void UpdateTrends()
        {
            ConnectHandlers();
            var trends = Trends;
            SetPlotData(trends != null ? trends.MultiSelectedTrend : null);
        }

        /// <summary>
        /// Acts only when the collection reference has changed. The old collection is detached with
        /// the same delegate instances that were attached, which the ?? caching guarantees.
        /// </summary>
        private void ConnectHandlers()
        {
            ITrendCollection trends = Trends;
            if (trends != _oldTrends)
            {
                if (_oldTrends != null)
                {
                    _oldTrends.SelectedTrendChanged -= _selectedChartChanged;
                    _oldTrends.TrendsChanged -= _chartsChanged;
                    _oldTrends.TrendTrackEvent -= _trackChanged;
                    _oldTrends.GlobalScooterChanged -= _globalScooterChanged;
                }
                _oldTrends = trends;
                if (trends != null)
                {
                    _selectedChartChanged = _selectedChartChanged ?? new EventHandler<SelectedTrendChangedEventArgs>(_chartGraphs_SelectedChartChanged);
                    _chartsChanged = _chartsChanged ?? new EventHandler<EventArgs>(_chartGraphs_ChartsChanged);
                    _trackChanged = _trackChanged ?? new EventHandler<TrendTrackEventArgs>(_chartGraphs_ChartTrackEvent);
                    _globalScooterChanged = _globalScooterChanged ?? new EventHandler<GlobalScooterChangedEventArgs>(_chartGraphs_GlobalScooterChanged);

                    trends.SelectedTrendChanged += _selectedChartChanged;
                    trends.TrendsChanged += _chartsChanged;
                    trends.TrendTrackEvent += _trackChanged;
                    trends.GlobalScooterChanged += _globalScooterChanged;
                }
            }
        }

        /// <summary>
        /// Gets / sets the Data Context for the control.
        /// </summary>
        public ITrendCollection Trends
        {
            // Returns null whenever DataContext holds anything other than an ITrendCollection.
            get
            {
                return DataContext as ITrendCollection;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion DataContext

        #endregion Public Methods

        #region Event Handlers
        #region chartGraphs Changes
        /// <summary>
        /// On receipt of a change to a global scooter in the model, action the change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chartGraphs_GlobalScooterChanged(object sender, GlobalScooterChangedEventArgs e)
        {
            // Applies the changed global scooter to every mapped graph; SetScooter updates the
            // scooter with the same id or creates one.
            foreach (var graph in _graphDictionary.Keys)
            {
                SetScooter(graph, e.Scooter);
            }
            _apcPlot.Refresh();
        }
        /// <summary>
        /// On receipt of a change to the trackline position in the model, action the change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chartGraphs_ChartTrackEvent(object sender, TrendTrackEventArgs e)
        {
            // Redraws only when SetTrackLines reports that a track line was or should be visible.
            if (SetTrackLines())
            {
                _apcPlot.Refresh();
            }
        }

        /// <summary>
        /// On receipt of a change to the trends collection in the model, action the change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chartGraphs_ChartsChanged(object sender, EventArgs e)
        {
            // Assumes Trends is not null when the collection raises this event.
            lock (_chartsChangedLock)
            {
                SetPlotData(Trends.MultiSelectedTrend);
            }
        }
        /// <summary>
        /// On receipt of a change to the selected trend collection in the model, action the change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chartGraphs_SelectedChartChanged(object sender, SelectedTrendChangedEventArgs e)
        {
            SetPlotData(Trends.MultiSelectedTrend);
        }

        /// <summary>
        /// On receipt of a Point Trackline (moved to a point) event, generate a corresponding model change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void apcPlot_PointTrackEvent(object sender, PlotTrackEventArgs e)
        {
            // Makes the clicked graph's trend current, which subscribes to its change event. It
            // then converts the bottom and right axis values to doubles and hands them to the
            // collection as the new track position.
            var graph = e.SelectedFrame.GraphLayout.Graph;
            if (_graphDictionary.ContainsKey(graph))
            {
                Trend = _graphDictionary[graph];
                bool isGood;
                var trends = Trends;
                if (trends != null)
                {
                    trends.SetTrackPosition(
                        PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.Bottom), e.GetAxisValue(PlotAxisID.Bottom), out isGood),
                        PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.Right), e.GetAxisValue(PlotAxisID.Right), out isGood),
                        e.Visible, true);
                }
            }
        }

        #endregion chartGraphs Changes

        #region Plot Changes

        /// <summary>
        /// Reassigning the same instance is a no-op, so the handler is never attached twice; a new
        /// trend is unsubscribed from the old one before being subscribed itself.
        /// </summary>
        protected ITrendBase Trend
        {
            get { return _trend; }
            private set
            {
                if (!ReferenceEquals(value, _trend))
                {
                    if (_trend != null)
                    {
                        _trend.ChartChangedEvent -= _chartChangedHandler;
                    }
                    _trend = value;
                    if (_trend != null)
                    {
                        if (_chartChangedHandler == null)
                        {
                            _chartChangedHandler = new EventHandler<EventArgs>(_chartGraph_ChartChangedEvent);
                        }
                        _trend.ChartChangedEvent += _chartChangedHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the PlotControl from the user control for external use e.g. to access print functionality
        /// </summary>
        public PlotCtrl PlotControl
        {
            get
            {
                return _apcPlot;
            }
        }

        /// <summary>
        /// Always rebuilds the plot, even when the trend is unchanged.
        /// </summary>
        protected virtual void SetPlotData(ITrendBase trend)
        {
            Trend = trend;
            UpdatePlot();
        }
        /// <summary>
        /// On receipt of a change to the trend in the model, action the change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chartGraph_ChartChangedEvent(object sender, EventArgs e)
        {
            // Any change to the current trend rebuilds the whole plot, unless a plot-to-model
            // write-back is running.
            UpdatePlot();
        }

        private void UpdatePlot()
        {
            // Skipped while plot edits are being copied into the model; otherwise the model's own
            // change events would rebuild the plot mid-edit.
            if (_inPropertiesUpdate)
            {
                return;
            }
            try
            {
                // Frames, track scooters and line mappings are rebuilt from scratch;
                // _graphDictionary is kept so graphs can be reused.
                _apcPlot.Plot.ClearFrames();
                _trackScooters.Clear();
                _lineDictionary.Clear();
                _lineIndex = 0;
                var trends = Trends;
                if (trends == null)
                {
                    return;
                }
                int i;
                // Separate plots are forced on when the collection has more than one trend and the
                // multi-selected trend is missing or invalid. Example: Count 3 with an invalid
                // multi-selected trend gives true. Once true, it stays true through later
                // rebuilds.
                SetShowSeparatePlots(ShowSeparatePlots == true || (trends.Count > 1 && (trends.MultiSelectedTrend == null || !trends.MultiSelectedTrend.IsValid)));
                if (trends.SelectedTrends.Count > 1 && ShowSeparatePlots == true)
                {
                    // Clearing means GetGraphForChart finds nothing, so separate mode always
                    // creates new graphs.
                    _graphDictionary.Clear();
                    for (i = 0; i < trends.SelectedTrends.Count; i++)
                    {
                        AddGraph(trends.SelectedTrends[i], i, trends.SelectedTrends.Count);
                    }
                }
                else
                {
                    // The map is kept only when it holds exactly the multi-selected trend. That
                    // graph, with its multi-scale axis style, is then reused; anything else starts
                    // fresh.
                    if ((_graphDictionary.Count > 1) || !_graphDictionary.ContainsValue(trends.MultiSelectedTrend))
                    {
                        _graphDictionary.Clear();
                    }
                    // A null or invalid multi-selected trend adds no graph, leaving the plot
                    // empty.
                    AddGraph(trends.MultiSelectedTrend, 0, 1);
                }

                SetZoomableAxes();

                SetTrackLines();
            }
            finally
            {
                // Runs even on the early return for a missing collection, so the cleared plot is
                // redrawn.
                _apcPlot.Refresh();
            }
            // Not reached on that early return. With several frames, the first one becomes
            // selected so the frame-dependent properties have a target.
            if (_apcPlot.Plot.Frames.Count > 1)
            {
                _apcPlot.Plot.SelectedFrame = _apcPlot.Plot.Frames[0];
            }
        }

        /// <summary>
        /// Lays frames out in a grid and returns fractions from 0 to 1. Rows equal
        /// ceil(sqrt(count)) and columns equal ceil(count / rows). Example: count 5 gives 3 rows
        /// and 2 columns, so position 3 is x 1, y 1, giving X 0.5, Width 0.5, Y 1/3, Height 1/3.
        /// Count 1 fills the whole area; an out-of-range position gives an empty Rect.
        /// </summary>
        private static Rect GetGraphCoords(int position, int count)
        {
            var outline = new Rect();
            if (position < 0 || position >= count)
            {
                return outline;
            }
            var dimension = (int)Math.Ceiling(Math.Sqrt((double)count));
            var columns = (int)Math.Ceiling((double)count / dimension);
            var x = position % columns;
            var y = position / columns;
            outline.X = (float)x / columns;
            outline.Width = (float)(x + 1) / (float)columns - outline.X;
            outline.Y = (float)y / dimension;
            outline.Height = (float)(y + 1) / (float)dimension - outline.Y;
            return outline;
        }

        /// <summary>
        /// Searches by reference, not equality, and returns null when the trend has no graph.
        /// </summary>
        private IGraph GetGraphForChart(ITrendBase trend)
        {
            foreach (var graph in _graphDictionary.Keys)
            {
                if (ReferenceEquals(_graphDictionary[graph], trend))
                {
                    return graph;
                }
            }
            return null;
        }

        /// <summary>
        /// Do the work to add a chart to the plot control
        /// </summary>
        /// <param name="trend"></param>
        /// <param name="pos"></param>
        /// <param name="count"></param>
        private void AddGraph(ITrendBase trend, int pos, int count)
        {
            // Null or invalid trends get no frame at all.
            if (trend == null || !trend.IsValid)
            {
                return;
            }
            var graph = GetGraphForChart(trend);
            var graphIsNew = graph == null;
            if (graphIsNew)
            {
                graph = new Graph();
            }
            var layout = graph.GraphLayout;
            // A new frame is created on every rebuild, even for a reused graph, because UpdatePlot
            // cleared all frames.
            _apcPlot.Plot.CreateFrame(GetGraphCoords(pos, count), layout);
            // Only new graphs get standard axes and the title above the frame; reused graphs keep
            // their axis style, so multi-scale survives a rebuild.
            if (graphIsNew)
            {
                graph.AxesStyle = PlotAxesStyle.Standard;
                layout.TitlePosition = GraphTitlePosition.OutSideTop;
                _graphDictionary[graph] = trend;
            }
            graph.Title = trend.Title;
            if (ShowLegend == true)
            {
                layout.LegendPosition = GraphElementPosition.TopLeft | GraphElementPosition.InsideFrame;
            }
            else if (ShowLegend == false)
            {
                layout.LegendPosition = GraphElementPosition.None;
            }
            IGraphAxis iPAxis = graph.Axes.GetAxis(PlotAxisID.Bottom);
            var trends = Trends;
            // The x range comes from the collection, so every graph shares the same horizontal
            // extent.
            SetAxis(iPAxis, trend.XAxisType, trend.XAxisTitle, trend.XAxisFormat, trends.XRangeStart, trends.XRangeEnd);
            {
                var barChart = trend as BarTrend;
                if (barChart != null)
                {
                    // Bar trends replace the numeric bottom axis with the bar labels and take
                    // their bar layout from the trend.
                    iPAxis.DataType = PlotAxisDataType.Labelled;
                    iPAxis.LabelValues = barChart.Labels;
                    graph.GraphLayout.BarLayout = barChart.BarChartLayout;
                }
            }
            iPAxis = graph.Axes.GetAxis(PlotAxisID.Right);
            // The 0.0 to 0.0 range makes SetAxisRange autoscale the y axis.
            SetAxis(iPAxis, trend.YAxisType, trend.YAxisTitle, "g4", 0.0, 0.0);
            graph.DataSeriesCollection.Clear();
            // Only read when count > 1; without a multi-selected trend the trend's own lines are used.
            var multiSelectedTrend = count > 1 ? trends.MultiSelectedTrend : null;
            for (var j = 0; j < trend.Lines.Count; j++)
            {
                ITrendLineBase line;
                if (multiSelectedTrend != null)
                {
                    if (_lineIndex >= multiSelectedTrend.Lines.Count)
                    {
                        break;
                    }
                    line = multiSelectedTrend.Lines[_lineIndex];
                }
                else
                {
                    line = trend.Lines[j];
                }
                _lineDictionary.Add(AddPlotLine(line, graph, LabelLines == true), line);
                _lineIndex++;
            }
            // Trend scooters are applied first and global scooters second; a global scooter with
            // the same id therefore overwrites the trend's own.
            graph.ScooterCollection.Clear();
            foreach (var scooter in trend.Scooters)
            {
                SetScooter(graph, scooter);
            }
            if (trends != null)
            {
                foreach (var scooter in trends.GlobalScooters)
                {
                    SetScooter(graph, scooter);
                }
            }
        }
        /// <summary>
        /// Matches an existing graph scooter by id, ignoring case, and creates one only when none
        /// matches; all display settings are then copied over it.
        /// </summary>
        private static void SetScooter(IGraph graph, Scooter scooter)
        {
            if (graph == null)
            {
                return;
            }
            IGraphScooter igp = null;
            foreach (var iGraphScooter in graph.ScooterCollection)
            {
                if (String.Compare(iGraphScooter.Id, scooter.Id, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    continue;
                }
                igp = iGraphScooter;
                break;
            }
            if (igp == null)
            {
                igp = graph.NewScooter();
                igp.Id = scooter.Id;
            }
            igp.Label = scooter.Label;
            igp.LineStyle = scooter.LineStyle;
            igp.LineWidth = scooter.LineThickness;
            igp.LineColour = scooter.Colour;
            // Horizontal scooters follow the right (y) axis; every other orientation follows the
            // bottom axis.
            switch (scooter.Orientation)
            {
                case ScooterOrientation.horizontal:
                    igp.LinkedAxisId = PlotAxisID.Right;
                    break;
                default:
                    igp.LinkedAxisId = PlotAxisID.Bottom;
                    break;
            }
            igp.ScooterType = scooter.ScooterType;
            igp.ScooterPosition = scooter.Position;
            // One model flag drives all three user permissions: delete, format and move.
            igp.UserCanDelete = igp.UserCanFormat = igp.UserMoveable = scooter.UserAdjustable;
            igp.Visible = scooter.Visible;
            igp.ShowIntersectTicks = igp.ShowIntersectValues = scooter.ShowIntersects;
        }

        /// <summary>
        /// Add a line plot to the plot control
        /// </summary>
        /// <param name="line"></param>
        /// <param name="graph"></param>
        /// <param name="showLineLabels"></param>
        private IDataSeries AddPlotLine(ITrendLineBase line, IGraph graph, bool showLineLabels)
        {
            IDataSeries dataSeries = graph.NewDataSeries();
            dataSeries.Label = line.Annotation;
            dataSeries.SymbolColour = dataSeries.LineColour = line.Colour;
            dataSeries.LineStyle = line.LineStyle;
            dataSeries.LineWidth = line.LineThickness;
            dataSeries.SymbolStyle = line.SymbolType;
            dataSeries.SymbolScale = line.SymbolScale;
            dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.LabelLines, showLineLabels);// when labelling lines, enable labels on lines
            dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, line.ShowInLegend);
            dataSeries.Visible = line.IsVisible;
            dataSeries.AxisGroup = line.ChartGroup;
            var dataStore = dataSeries.DataSource as IPlotDataStore;
            LimitStyle wantedStyle = null, lastStyle = null;
            TrendPoint point, point2, lastPoint;
            var barLine = line as BarTrendLine;
            var barChart = barLine != null;
            // Bar lines not drawn as lines lose their line and get a filled 3D brush in the line
            // colour with a bar data source.
            if (barChart && !barLine.PlotAsLine)
            {
                dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Line, false);
                dataSeries.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, true);
                dataSeries.FillBrush = WpfSilverlightSupport.Make3DBrush(line.Colour, Orientation.Horizontal);
                dataStore.DataSourceType = PlotDataSourceType.Bar;
            }

            for (var i = 0; i < line.Count; i++)
            {
                point = line[i];
                if (barChart)
                {
                    if (!barLine.PlotAsLine)
                    {
                        // For drawn bars, each label gets a 0.0 point before its value.
                        dataStore.AddPoint(point.Label, 0.0);
                    }
                    dataStore.AddPoint(point.Label, point.Y);
                }
                else
                {
                    // For ordinary lines, point2 is the previous point; for the first point it is
                    // the point itself.
                    point2 = i == 0 ? point : line[i - 1];
                    do
                    {
                        // Each pass starts lastPoint at the current point. GetLimitStyle may move
                        // it through the ref argument and returns the style for that piece.
                        lastPoint = point;
                        lastStyle = wantedStyle;
                        wantedStyle = line.GetLimitStyle(point2, ref lastPoint);
                        // A series style is created once for each limit style, and only when the
                        // style differs from the previous pass and is not on the series yet.
                        if (wantedStyle != null && !ReferenceEquals(wantedStyle, lastStyle) && dataSeries.GetStyle(wantedStyle) == null)
                        {
                            var style = dataSeries.NewStyle(wantedStyle);
                            style.SymbolColour = style.LineColour =
                                                 wantedStyle.Colour;
                            style.LineStyle = wantedStyle.LineStyle;
                            style.SymbolStyle = wantedStyle.SymbolType;
                            style.LineWidth = wantedStyle.LineThickness;
                            style.SymbolScale = wantedStyle.SymbolScale;
                        }
                        // The final argument is true when the added point is not the original data
                        // point.
                        dataStore.AddPoint(lastPoint.ObjectX, lastPoint.Y,
                                           lastPoint.Label, lastPoint.NewSegment,
                                           wantedStyle,
                                           lastPoint.X != point.X);
                        // Stops when the returned point has not advanced past point2. Otherwise
                        // the next pass starts from it, until the current point's X is reached.
                        if (point2.X == lastPoint.X)
                        {
                            break;
                        }
                        point2 = lastPoint;
                    } while (point2.X < point.X);
                }
            }
            return dataSeries;
        }

        /// <summary>
        /// Sets the annotator for the axis type; DateTime also switches the axis data type. Any
        /// other type keeps the axis's current annotator.
        /// </summary>
        private void SetAxis(IGraphAxis iPAxis, PlotAxisType type, string title, string format, object min, object max)
        {
            if (iPAxis == null)
            {
                return;
            }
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
            // A multi-scale axis in the Normalised layout keeps its range untouched; every other
            // axis gets the converted min and max.
            if (!(iPAxis is IMultiGraphAxis) || _childAxisLayout != ChildAxisLayout.Normalised)
            {
                bool minIsGood;
                bool maxIsGood;
                SetAxisRange(iPAxis, PlotSupport.ValueToDouble(iPAxis, min, out minIsGood), PlotSupport.ValueToDouble(iPAxis, max, out maxIsGood));
            }
            iPAxis.DataLabelFormatString = format;
            iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.ExactTickMarks, false);
            iPAxis.Title = title;
        }
        /// <summary>
        /// Uses a fixed range only when both ends are numbers and differ. Example: 0 and 100 gives
        /// Ranged 0 to 100, while 0 and 0, or any NaN, gives AutoExpandSingleValue.
        /// </summary>
        private static void SetAxisRange(IGraphAxis axis, double min, double max)
        {
            if (!double.IsNaN(min) && !double.IsNaN(max) && min != max)
            {
                axis.Scaling = PlotAxisScaling.Ranged;
                axis.DataRange.SetAbsolute(min, max, true);
            }
            else
            {
                axis.Scaling = PlotAxisScaling.AutoExpandSingleValue;
            }
        }
        /// <summary>
        /// Gives each mapped trend one track scooter and returns whether any scooter was visible
        /// before or the collection's track line is visible, so the caller knows a redraw is
        /// needed.
        /// </summary>
        private bool SetTrackLines()
        {
            var retVal = false;
            foreach (IGraph graph in _graphDictionary.Keys)
            {
                var chart = _graphDictionary[graph];
                IGraphScooter scooter;
                try
                {
                    _addingTrackScooter = true;
                    // A trend that already has a track scooter reuses it; only new ones are made,
                    // with the flag set for the duration of that call.
                    scooter = _trackScooters.ContainsKey(chart) ? _trackScooters[chart] : graph.NewScooter();
                }
                finally
                {
                    _addingTrackScooter = false;
                }
                if (!_trackScooters.ContainsKey(chart))
                {
                    // New track scooters are dashed purple vertical lines on the bottom axis. The
                    // label background is white with alpha 170 of 255, so it is partly
                    // transparent.
                    scooter.LineStyle = LineStyle.Dash;
                    scooter.LineWidth = 2.0;
                    scooter.ScooterType = ScooterType.Vertical;
                    scooter.LinkedAxisId = PlotAxisID.Bottom;
                    scooter.LineColour = Colors.Purple;
                    var textColour = Colors.White;
                    textColour.A = 170;
                    scooter.LabelBackground = textColour;
                    scooter.ShowIntersectTicks = true;
                    scooter.Label = "Track:";
                    _trackScooters.Add(chart, scooter);
                }
                var trends = Trends;
                // Read before the scooter is hidden, so a line that was showing still triggers a
                // redraw.
                retVal = retVal || scooter.Visible || trends.TrackLineVisible;
                scooter.Visible = false;
                if (trends.TrackLineVisible)
                {
                    var extents = chart.GetDataExtents();
                    // The line is shown only when the track value lies within this trend's
                    // horizontal data extents and converts to a valid axis position.
                    if (trends.TrackLineValue >= extents.Left && trends.TrackLineValue <= extents.Right)
                    {
                        bool isGood;
                        var position = PlotSupport.DoubleToValue(scooter.LinkedAxis, trends.TrackLineValue, out isGood);
                        if (isGood)
                        {
                            scooter.ScooterPosition = position;
                            scooter.Visible = true;
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Set by the plot-to-model handlers so that UpdatePlot returns early until their writes
        /// are done.
        /// </summary>
        private bool _inPropertiesUpdate;
        /// <summary>
        /// Copy point format from graph to trend (line and style definitions)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void apcPlot_OnPropertiesUpdated(object sender, PlotEventArgs e)
        {
            _inPropertiesUpdate = true;
            Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];
            Trend.BeginUpdate();
            try
            {
                foreach (var line in _lineDictionary.Keys)
                {
                    var trendLine = _lineDictionary[line];
                    trendLine.IsVisible = line.Visible;
                    trendLine.Colour = line.LineColour;
                    trendLine.LineStyle = line.LineStyle;
                    trendLine.SymbolType = line.SymbolStyle;
                    trendLine.LineThickness = line.LineWidth;
                    trendLine.Annotation = line.Label;
                    trendLine.ShowInLegend = line.GetVisualElementVisibility(PlotSeriesVisualElements.Legend);
                }
                foreach (var scooter in e.SelectedFrame.GraphLayout.Graph.ScooterCollection)
                {
                    var trendScooter = Trend.FindScooterById(scooter.Id);
                    if (trendScooter != null)
                    {
                        trendScooter.Label = scooter.Label;
                        trendScooter.LineStyle = scooter.LineStyle;
                        trendScooter.LineThickness = scooter.LineWidth;
                        trendScooter.Colour = scooter.LineColour;
                        trendScooter.ScooterType = scooter.ScooterType;
                        trendScooter.Position = scooter.ScooterPosition;
                        trendScooter.Visible = scooter.Visible;
                        trendScooter.UserAdjustable = scooter.UserMoveable;
                        trendScooter.ShowIntersects = scooter.ShowIntersectTicks || scooter.ShowIntersectValues;
                        // The reverse of SetScooter's mapping: a scooter linked to the bottom or
                        // top axis is vertical, and any other is horizontal.
                        if ((scooter.LinkedAxisId & (PlotAxisID.Bottom | PlotAxisID.Top)) != 0)
                        {
                            trendScooter.Orientation = ScooterOrientation.vertical;
                        }
                        else
                        {
                            trendScooter.Orientation = ScooterOrientation.horizontal;
                        }
                    }
                }
                // Derives ShowLegend from all graphs: false when none shows a legend, true when
                // all do, null when they differ. Example: one graph with a legend and one without
                // gives showLegend null and hideLegend true, so ShowLegend becomes null.
                bool? showLegend = true;
                var hideLegend = false;
                foreach (var graph in _graphDictionary.Keys)
                {
                    var layout = graph.GraphLayout;
                    if (layout.LegendPosition == GraphElementPosition.None)
                    {
                        showLegend = null;
                    }
                    else
                    {
                        hideLegend = true;
                    }
                }
                ShowLegend = hideLegend ? showLegend : false;
            }
            finally
            {
                // EndUpdate runs while the flag is still set, so any UpdatePlot reached from it
                // returns early.
                Trend.EndUpdate();
                _inPropertiesUpdate = false;
            }
        }

        /// <summary>
        /// Copy the moved scooter position to the trend scooter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void apcPlot_OnScooterMoved(object sender, PlotScooterEventArgs e)
        {
            _inPropertiesUpdate = true;
            try
            {
                var trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];
                var scooter = trend.FindScooterById(e.Scooter.Id);
                if (scooter != null)
                {
                    scooter.Position = e.Scooter.ScooterPosition;
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }
        }

        /// <summary>
        /// Removes the matching model scooter from the graph's trend; an unknown id leaves the
        /// model untouched.
        /// </summary>
        private void apcPlot_OnScooterDeleted(object sender, PlotScooterEventArgs e)
        {
            _inPropertiesUpdate = true;
            try
            {
                Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];
                var scooter = _trend.FindScooterById(e.Scooter.Id);
                if (scooter != null)
                {
                    Trend.RemoveScooter(scooter);
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }
        }
        private void apcPlot_OnScooterAdded(object sender, PlotScooterEventArgs e)
        {
            // Ignores the control's own track scooters, which SetTrackLines creates under this
            // flag.
            if (_addingTrackScooter)
            {
                return;
            }
            _inPropertiesUpdate = true;
            try
            {
                var scooter = e.Scooter;
                Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];
                var trendScooter = _trend.FindScooterById(scooter.Id);
                bool newScooter = false;
                // An unknown id creates a model scooter, which is added to the trend only after
                // all its settings are copied.
                if (trendScooter == null)
                {
                    trendScooter = new Scooter(scooter.Id, scooter.Label);
                    newScooter = true;
                }
                trendScooter.Label = scooter.Label;
                trendScooter.LineStyle = scooter.LineStyle;
                trendScooter.LineThickness = scooter.LineWidth;
                trendScooter.Colour = scooter.LineColour;
                trendScooter.Visible = scooter.Visible;
                trendScooter.ScooterType = scooter.ScooterType;
                trendScooter.Position = scooter.ScooterPosition;
                trendScooter.UserAdjustable = scooter.UserMoveable;
                trendScooter.ShowIntersects = scooter.ShowIntersectTicks || scooter.ShowIntersectValues;
                if ((scooter.LinkedAxisId & (PlotAxisID.Bottom | PlotAxisID.Top)) != 0)
                {
                    trendScooter.Orientation = ScooterOrientation.vertical;
                }
                else
                {
                    trendScooter.Orientation = ScooterOrientation.horizontal;
                }
                if (newScooter)
                {
                    Trend.AddScooter(trendScooter);
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }
        }
        #endregion Plot Changes

        #region ZoomableAxes

        /// <summary>
        /// Zooming starts enabled on all four axes.
        /// </summary>
        private PlotAxisID _zoomableAxes = PlotAxisID.Right | PlotAxisID.Left | PlotAxisID.Top | PlotAxisID.Bottom;
        public PlotAxisID ZoomableAxes
        {
            get { return _zoomableAxes; }
            set
            {
                if (_zoomableAxes != value)
                {
                    _zoomableAxes = value;
                    SetZoomableAxes();
                    RaisePropertyChanged("ZoomableAxes");
                }
            }
        }

        /// <summary>
        /// Applies only to graphs already mapped; UpdatePlot calls this after each rebuild so new
        /// graphs get the setting too.
        /// </summary>
        private void SetZoomableAxes()
        {
            foreach (var graph in _graphDictionary.Keys)
            {
                graph.Axes.ZoomableAxes = _zoomableAxes;
            }
        }

        #endregion

        #endregion Event Handlers

        #region PropertyChanged Event Implementation
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // Copied to a local so a handler removed between the null check and the call cannot
            // cause a null invocation.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion PropertyChanged Event Implementation
    }
}

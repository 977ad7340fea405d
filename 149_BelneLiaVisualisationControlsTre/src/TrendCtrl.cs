/*
 * Hosts a PlotCtrl that draws the trends of an ITrendCollection taken from the DataContext. It
 * rebuilds graph frames, data series and scooters whenever the collection, its selection or the
 * current trend reports a change. UpdatePlot clears the plot and, through AddGraph, AddPlotLine
 * and SetScooter, builds either one graph for the multi-selected trend or one graph per selected
 * trend laid out in a grid. It records which graph came from which trend and which series came
 * from which line. Edits made inside the plot (line styles, scooters, legend) flow back into those
 * trend objects. During that write-back _inPropertiesUpdate is set, so UpdatePlot returns at once
 * instead of rebuilding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.LocalSupport;
using System.Windows.Threading;
using drawing = System.Windows.Media;
using System.Reflection;

namespace BelneLia.Visualisation.Controls.Trend
{
    using Orientation = System.Windows.Controls.Orientation;

    /// <summary>
    /// Interaction logic for TrendCtrl.xaml
    /// </summary>
    public partial class TrendCtrl : TrendControlBase, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Plot created in the constructor and placed in bRoot; every graph frame, series and
        /// scooter of this control lives in it.
        /// </summary>
        private PlotCtrl _apcPlot;
        private UIElement _current;
        private LocalSupport _local;
        /// <summary>
        /// The three bool? options use null as a mixed state, and ShowLegend becomes null when only
        /// some graphs show a legend. Code tests them with == true or == false, so null takes
        /// neither branch.
        /// </summary>
        private bool? _showSeparatePlots = false;
        private bool? _showLegend = false;
        private bool? _labelLines = false;

        /// <summary>
        /// Maps each graph built by AddGraph to its trend. Unlike the other caches, UpdatePlot does
        /// not always clear it, so a single graph for an unchanged multi-selected trend is reused
        /// together with its axes style.
        /// </summary>
        private Dictionary<IGraph, ITrendBase> _graphDictionary = new Dictionary<IGraph, ITrendBase>();
        /// <summary>
        /// Maps each series to the line it was drawn from, so apcPlot_OnPropertiesUpdated can copy
        /// plot edits back; it is rebuilt on every UpdatePlot.
        /// </summary>
        private Dictionary<IDataSeries, ITrendLineBase> _lineDictionary = new Dictionary<IDataSeries, ITrendLineBase>();

        /// <summary>
        /// Serialises rebuilds triggered by the collection's TrendsChanged event.
        /// </summary>
        private readonly object _chartsChangedLock = new object();

        /// <summary>
        /// One layout shared by all graphs. It is applied when a graph becomes multi-scale and is
        /// refreshed from a graph's y axis by GetChildAxisLayout.
        /// </summary>
        private ChildAxisLayout _childAxisLayout;

        /// <summary>
        /// Collection whose events are currently attached, so ConnectHandlers can detach them when
        /// the DataContext changes.
        /// </summary>
        private ITrendCollection _oldTrends;
        /// <summary>
        /// Cached delegates: the same instances are added to the collection's events and later
        /// removed from them.
        /// </summary>
        private EventHandler<GlobalScooterChangedEventArgs> _globalScooterChanged;
        private EventHandler<TrendTrackEventArgs> _trackChanged;
        private EventHandler<EventArgs> _chartsChanged;
        private EventHandler<SelectedTrendChangedEventArgs> _selectedChartChanged;
        /// <summary>
        /// Trend whose ChartChangedEvent is subscribed; only one trend at a time, always set
        /// through the Trend property.
        /// </summary>
        private ITrendBase _trend;
        private EventHandler<EventArgs> _chartChangedHandler;
        /// <summary>
        /// Running index into the multi-selected trend's lines across all graphs of one rebuild;
        /// UpdatePlot resets it to 0 and AddGraph advances it.
        /// </summary>
        private int _lineIndex;
        /// <summary>
        /// One track scooter per trend, created on demand by SetTrackLines and dropped when
        /// UpdatePlot clears the frames.
        /// </summary>
        private Dictionary<ITrendBase, IGraphScooter> _trackScooters = new Dictionary<ITrendBase, IGraphScooter>();
        /// <summary>
        /// True only while SetTrackLines obtains a scooter, so apcPlot_OnScooterAdded ignores that
        /// scooter instead of adding it to the trend.
        /// </summary>
        private bool _addingTrackScooter;
        private PlotAxisID _zoomableAxes = PlotAxisID.All;
        /// <summary>
        /// Set while plot edits are copied back into the trends; UpdatePlot returns at once while
        /// it is true.
        /// </summary>
        private bool _inPropertiesUpdate;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TrendCtrl"/> class.
        /// </summary>
        public TrendCtrl()
        {
            // Must run first so that bRoot exists before the plot is placed in it.
            InitializeComponent();

            // The plot is made in code; NaN width and height leave its size to WPF layout inside
            // bRoot.
            _current = _apcPlot = new PlotCtrl();
            _apcPlot.Height = _apcPlot.Width = double.NaN;
            bRoot.Child = _apcPlot;

            _apcPlot.TrackMode = MouseTrackMode.Point;
            // Pointer tracking is handled by apcPlot_PointTrackEvent, which passes the pointer
            // position on to the collection.
            _apcPlot.PointTrack += apcPlot_PointTrackEvent;
            // These four handlers copy edits made inside the plot back into the trend objects.
            _apcPlot.PropertiesUpdated += apcPlot_OnPropertiesUpdated;
            _apcPlot.ScooterAdded += apcPlot_OnScooterAdded;
            _apcPlot.ScooterDeleted += apcPlot_OnScooterDeleted;
            _apcPlot.ScooterMoved += apcPlot_OnScooterMoved;

            _apcPlot.Plot.BackgroundColour = WpfSilverlightSupport.Brushes.White;

            // Context actions add the multi-scale y axis menu. SelectAction runs after a menu
            // choice so bindings re-read the axis properties.
            _apcPlot.GetContextActions += apcPlot_GetContextActions;
            _apcPlot.SelectAction += _apcPlot_SelectAction;
            // Localisation support for menu and track labels; Localise falls back to the raw text
            // when this is null.
            _local = LocalSupport.GetAssemblyLocalSupport(VisualisationControlsLocalisation.Behaviour, Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Runs for any chosen context action, since a menu item may have changed the selected
        /// graph's axes style or layout; raising both names makes bindings re-read them.
        /// </summary>
        void _apcPlot_SelectAction(object sender, DoActionEventArgs<Plot.PlotClickEventArgs> e)
        {
            this.RaisePropertyChanged("IsMultiScaleGraph");
            this.RaisePropertyChanged("ChildAxisLayout");
        }


        /// <summary>
        /// True or False means graphs are treated as multi-scale, null means undefined
        /// </summary>
        public bool? IsMultiScaleGraph
        {
            // Reads the y axis of the selected frame's graph and gives false when nothing is
            // selected, so the getter never returns null.
            get { return IsMultiGraphAxis() ;}
            set
            {
                // Null compares unequal to both states, and value == true below makes null switch
                // multi-scale off.
                if (value != IsMultiGraphAxis())
                {
                    // Only the graph in the selected frame changes; with no selected frame the set
                    // is ignored.
                    if (_apcPlot != null && _apcPlot.Plot.SelectedFrame != null && _apcPlot.Plot.SelectedFrame.GraphLayout != null)
                    {
                        IGraph graph = _apcPlot.Plot.SelectedFrame.GraphLayout.Graph;
                        SetMultiScaleGraphAxis(graph, value == true);
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns the cached shared layout, which GetChildAxisLayout refreshes from a
        /// graph. The setter applies a new layout to the selected graph, switching it to
        /// multi-scale or stacked, and does nothing when no frame is selected.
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
                    IGraph graph = _apcPlot.Plot.SelectedFrame.GraphLayout.Graph;
                    SetMultiScaleYAxisLayout(graph, value);
                }
            }
        }


        /// <summary>
        /// Multi-scale test for the graph of the selected frame; false with no plot or no selected
        /// frame.
        /// </summary>
        private bool IsMultiGraphAxis()
        {
            return _apcPlot != null && _apcPlot.Plot.SelectedFrame != null ? IsMultiGraphAxis(_apcPlot.Plot.SelectedFrame.GraphLayout.Graph) : false;
        }

        /// <summary>
        /// A graph counts as multi-scale only when its y axis object implements IMultiGraphAxis; a
        /// null graph counts as single scale.
        /// </summary>
        private static bool IsMultiGraphAxis(IGraph graph)
        {
            if (graph == null)
            {
                return false;
            }

            return graph.Axes.GetAxis(PlotAxisID.YAxis) is IMultiGraphAxis;
        }

        /// <summary>
        /// As a side effect, copies the layout from the graph's multi-scale y axis into
        /// _childAxisLayout, then returns the field. For a null or single-scale graph the last
        /// cached layout is returned unchanged.
        /// </summary>
        private ChildAxisLayout GetChildAxisLayout(IGraph graph)
        {
            if (graph != null)
            {
                IMultiGraphAxis multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.YAxis) as IMultiGraphAxis;

                if (multiGraphAxis != null)
                {
                    _childAxisLayout = multiGraphAxis.ChildAxisLayout;
                }
            }
            return _childAxisLayout;
        }



        /// <summary>
        /// Gets or sets whether each trend line is drawn in its own graph.
        /// </summary>
        /// <value>The show separate plots.</value>
        public bool? ShowSeparatePlots
        {
            get { return _showSeparatePlots; }
            set
            {
                if (_showSeparatePlots != value)
                {
                    // SetShowSeparatePlots stores the value and notifies without rebuilding, so
                    // UpdatePlot runs once here.
                    this.SetShowSeparatePlots(value);
                    this.UpdatePlot();
                }
            }
        }

        /// <summary>
        /// Stores and notifies without rebuilding; UpdatePlot calls this so that forcing separate
        /// plots does not start a nested rebuild.
        /// </summary>
        void SetShowSeparatePlots(bool? value)
        {
            _showSeparatePlots = value;
            this.RaisePropertyChanged("ShowSeparatePlots");
        }

        /// <summary>
        /// Gets or sets whether the plot legend is displayed.
        /// </summary>
        /// <value>The show legend.</value>
        public bool? ShowLegend
        {
            get { return _showLegend; }
            set
            {
                if (_showLegend != value)
                {
                    _showLegend = value;
                    // The rebuild comes before the notification so bound views see the new plot.
                    // While _inPropertiesUpdate is set the rebuild is skipped and only the
                    // notification goes out.
                    this.UpdatePlot();
                    this.RaisePropertyChanged("ShowLegend");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the plot lines are labelled with the line annotations.
        /// </summary>
        /// <value>The label lines.</value>
        public bool? LabelLines
        {
            get { return _labelLines; }
            set
            {
                if (_labelLines != value)
                {
                    _labelLines = value;
                    // UpdatePlot passes this to AddPlotLine, which turns point labels on only when
                    // it is true.
                    this.UpdatePlot();
                    this.RaisePropertyChanged("LabelLines");
                }
            }
        }


        /// <summary>
        /// Returns the text unchanged when no localisation support was found, otherwise the
        /// localised default for this control.
        /// </summary>
        private string Localise(string text)
        {
            if (_local == null)
            {
                return text;
            }

            return _local.LocaliseDefault(this, text );
        }

        void apcPlot_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> e)
        {
            ITrendCollection tc = Trends;
            // The submenu is added only when trends share one plot and at least two are selected;
            // otherwise the plot's own actions are left as they are.
            if (ShowSeparatePlots == true || tc == null || tc.SelectedTrends.Count < 2)
            {
                return;
            }

            // The graph comes from the first selected plot's frame; with no selection it is null,
            // and IsMultiGraphAxis then reports false.
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null; 

            var xxx = new ActionMenu<PlotClickEventArgs>(Localise("Multi-scale y axis"), "");
            ActionMenu<PlotClickEventArgs> mi = new ActionMenu<PlotClickEventArgs>("On", "", MultiScaleYAxis_Click);
            // isMultiScale is also passed to each layout item below, tying those items to the On
            // state.
            bool isMultiScale = mi.IsChecked = IsMultiGraphAxis(graph);

            xxx.Subitems.Add(mi);
            xxx.Subitems.Add(new ActionMenu<PlotClickEventArgs>());

            mi = new ActionMenu<PlotClickEventArgs>(Localise("Normalised"), "_normalised", MultiScaleYAxisLayout_Click, isMultiScale);
            // GetChildAxisLayout refreshes _childAxisLayout from the graph, so it must run before
            // the checks below, which read the field directly.
            mi.IsChecked = GetChildAxisLayout(graph) == ChildAxisLayout.Normalised;
            xxx.Subitems.Add(mi);

            mi = new ActionMenu<PlotClickEventArgs>(Localise("Overlayed"), "_overlayed", MultiScaleYAxisLayout_Click, isMultiScale);
            mi.IsChecked = this._childAxisLayout == ChildAxisLayout.CompressedOverlayed;
            xxx.Subitems.Add(mi);

            mi = new ActionMenu<PlotClickEventArgs>(Localise("Side by side"), "_sidebyside", MultiScaleYAxisLayout_Click, isMultiScale);
            mi.IsChecked = this._childAxisLayout == ChildAxisLayout.CompressedSideBySide;
            xxx.Subitems.Add(mi);

            mi = new ActionMenu<PlotClickEventArgs>(Localise("Titled side by side"), "_titledsidebyside", MultiScaleYAxisLayout_Click, isMultiScale);
            mi.IsChecked = this._childAxisLayout == ChildAxisLayout.CompressedSideBySideWithTitle;
            xxx.Subitems.Add(mi);

            mi = new ActionMenu<PlotClickEventArgs>(Localise("Stacked"), "_stacked", MultiScaleYAxisLayout_Click, isMultiScale);
            mi.IsChecked = this._childAxisLayout == ChildAxisLayout.Stacked;
            xxx.Subitems.Add(mi);

            // Inserting the separator first and the submenu second, both at index 0, leaves the
            // submenu at the top with the separator after it.
            e.Actions.Insert(0, new ActionMenu<PlotClickEventArgs>());
            e.Actions.Insert(0, xxx);
        }


        /// <summary>
        /// Toggles the selected graph between single and multi-scale; with no selection the graph
        /// is null and SetMultiScaleGraphAxis does nothing.
        /// </summary>
        private void MultiScaleYAxis_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null;
            SetMultiScaleGraphAxis(graph, !IsMultiGraphAxis(graph));
        }

        /// <summary>
        /// Switching off restores the default axes style. Switching on uses the stacked style when
        /// the cached layout is Stacked. Otherwise it uses the multi-scale style and copies the
        /// cached layout onto the y axis, which this code expects to be an IMultiGraphAxis after
        /// the style change.
        /// </summary>
        private void SetMultiScaleGraphAxis(IGraph graph, bool setAsMultiScale)
        {
            if (graph != null)
            {
                if (!setAsMultiScale)
                {
                    graph.AxesStyle = PlotAxesStyle.Default;
                }
                else
                {
                    if (_childAxisLayout == ChildAxisLayout.Stacked)
                    {
                        graph.AxesStyle = PlotAxesStyle.Stacked;
                    }
                    else
                    {
                        graph.AxesStyle = PlotAxesStyle.MultiScale;

                        IMultiGraphAxis multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.YAxis) as IMultiGraphAxis;
                        multiGraphAxis.ChildAxisLayout = _childAxisLayout;
                    }
                }

                // set as we go to / from multi-scale, because appearance of x-axis is affected (data labels only appear on last axis)
                if (_graphDictionary.ContainsKey(graph))
                {
                    // The axes are set again from the trend and the collection's x range, giving
                    // the new style the annotators, titles and ranges that AddGraph set; graphs
                    // missing from the dictionary keep their axes as they are.
                    ITrendBase trend = _graphDictionary[graph];
                    ITrendCollection charts  = Trends;
                    SetAxis(graph.Axes.GetAxis(PlotAxisID.XAxis), trend.XAxisType, trend.XAxisTitle, trend.XAxisFormat, charts.XRangeStart, charts.XRangeEnd);
                    SetAxis(graph.Axes.GetAxis(PlotAxisID.YAxis), trend.YAxisType, trend.YAxisTitle, "g4", 0.0, 0.0);
                }

                // Redraws before notifying so bindings read the new state.
                _apcPlot.Refresh();
                this.RaisePropertyChanged("IsMultiScaleGraph");
            }
        }

        private void MultiScaleYAxisLayout_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            IGraph graph = e.Selected.Count > 0 ? e.Selected[0].SelectedFrame.GraphLayout.Graph : null;
            
            // Clicking an already checked layout does nothing; ids not matched below fall to
            // Normalised.
            if (graph != null && !e.Menu.IsChecked)
            {
                switch (e.Menu.Id)
                {
                    case "_overlayed":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.CompressedOverlayed);
                        break;

                    case "_sidebyside":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.CompressedSideBySide);
                        break;

                    case "_titledsidebyside":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.CompressedSideBySideWithTitle);
                        break;

                    case "_stacked":
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.Stacked);
                        break;

                    case "_normalised":
                    default:
                        SetMultiScaleYAxisLayout(graph, ChildAxisLayout.Normalised);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the layout as the shared one, then applies it: Stacked gets the stacked axes
        /// style, every other layout the multi-scale style with the layout on its y axis, so
        /// picking a layout also turns multi-scale on. The graph must be in _graphDictionary,
        /// because its trend is read without a check to reapply the axes.
        /// </summary>
        private void SetMultiScaleYAxisLayout(IGraph graph, ChildAxisLayout childAxisLayout)
        {
            if (graph != null)
            {
                _childAxisLayout = childAxisLayout;

                if (_childAxisLayout == ChildAxisLayout.Stacked)
                {
                    graph.AxesStyle = PlotAxesStyle.Stacked;
                }
                else
                {
                    graph.AxesStyle = PlotAxesStyle.MultiScale;

                    IMultiGraphAxis multiGraphAxis = graph.Axes.GetAxis(PlotAxisID.YAxis) as IMultiGraphAxis;
                    multiGraphAxis.ChildAxisLayout = _childAxisLayout;
                }
                
                ITrendBase trend = _graphDictionary[graph];
                ITrendCollection charts = Trends;
                SetAxis(graph.Axes.GetAxis(PlotAxisID.XAxis), trend.XAxisType, trend.XAxisTitle, trend.XAxisFormat, charts.XRangeStart, charts.XRangeEnd);
                // A 0,0 y range makes SetAxisRange choose automatic scaling, and under the
                // Normalised layout SetAxis skips the range entirely.
                SetAxis(graph.Axes.GetAxis(PlotAxisID.YAxis), trend.YAxisType, trend.YAxisTitle, "g4", 0.0, 0.0);
                _apcPlot.Refresh();

                this.RaisePropertyChanged("ChildAxisLayout");
            }
        }

        #endregion

        #region Control overrides
        /// <summary>
        /// Called when [data context changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);

            // After the base handling, attach to the new collection and rebuild for its
            // multi-selected trend.
            this.UpdateTrends();
        }
        #endregion

        #region Updating GUI

        /// <summary>
        /// Updates the charts.
        /// </summary>
        private void UpdateTrends()
        {
            // Handlers are connected before the rebuild so the collection's later events are seen.
            this.ConnectHandlers();

            ITrendCollection charts = Trends;
            // A null collection gives a null trend; UpdatePlot then clears the plot and returns.
            this.SetPlotData(charts != null ? charts.MultiSelectedTrend : null);
        }

        /// <summary>
        /// Connects the handlers.
        /// </summary>
        private void ConnectHandlers()
        {
            ITrendCollection charts = Trends;
            // Acts only when the DataContext collection actually changed, so repeated calls never
            // attach twice.
            if (charts != _oldTrends)
            {
                if (_oldTrends != null)
                {
                    // Detaching uses the same cached delegate instances that were attached.
                    _oldTrends.SelectedTrendChanged -= _selectedChartChanged;
                    _oldTrends.TrendsChanged -= _chartsChanged;
                    _oldTrends.TrendTrackEvent -= _trackChanged;
                    _oldTrends.GlobalScooterChanged -= _globalScooterChanged;
                }

                _oldTrends = charts;

                if (charts != null)
                {
                    if (_selectedChartChanged == null)
                    {
                        _selectedChartChanged = _chartGraphs_SelectedChartChanged;
                    }
                    if (_chartsChanged == null)
                    {
                        _chartsChanged = _chartGraphs_ChartsChanged;
                    }
                    if (_trackChanged == null)
                    {
                        _trackChanged = _chartGraphs_ChartTrackEvent;
                    }
                    if (_globalScooterChanged == null)
                    {
                        _globalScooterChanged = _chartGraphs_GlobalScooterChanged;
                    }

                    charts.SelectedTrendChanged += _selectedChartChanged;
                    charts.TrendsChanged += _chartsChanged;
                    charts.TrendTrackEvent += _trackChanged;
                    charts.GlobalScooterChanged += _globalScooterChanged;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the charts.
        /// </summary>
        /// <value>The charts.</value>
        public ITrendCollection Trends
        {
            // The collection is the DataContext itself; any other object yields null, which leaves
            // an empty plot.
            get { return this.DataContext as ITrendCollection; }
            set
            {
                // Setting it goes through OnDataContextChanged, which reconnects handlers and
                // rebuilds.
                this.DataContext = value;
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles the GlobalScooterChanged event of the _chartDataProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GlobalScooterChangedEventArgs"/> instance containing the event data.</param>
        void _chartGraphs_GlobalScooterChanged(object sender, GlobalScooterChangedEventArgs e)
        {
            // The global scooter is updated or added on every graph by id without a full rebuild;
            // one refresh afterwards redraws them all.
            foreach (IGraph graph in _graphDictionary.Keys)
            {
                SetScooter(graph, e.Scooter);
            }
            _apcPlot.Refresh();
        }

        /// <summary>
        /// Handles the TrackEvent event of the _chartDataProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TrendTrackEventArgs"/> instance containing the event data.</param>
        void _chartGraphs_ChartTrackEvent(object sender, TrendTrackEventArgs e)
        {
            // SetTrackLines reports whether any track scooter was visible or tracking is on, so
            // the refresh is skipped while tracking stays off.
            if (SetTrackLines())
            {
                _apcPlot.Refresh();
            }
        }

        /// <summary>
        /// Handles the ChartsChanged event of the _chartDataProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _chartGraphs_ChartsChanged(object sender, EventArgs e)
        {
            // The lock keeps two TrendsChanged rebuilds from running at once; the other rebuild
            // paths do not take it.
            lock (_chartsChangedLock)
            {
                SetPlotData(Trends.MultiSelectedTrend);
            }
        }

        /// <summary>
        /// Handles the SelectedChartChanged event of the _chartDataProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectedTrendChangedEventArgs"/> instance containing the event data.</param>
        void _chartGraphs_SelectedChartChanged(object sender, SelectedTrendChangedEventArgs e)
        {
            // Rebuilds for the collection's current multi-selected trend.
            SetPlotData(Trends.MultiSelectedTrend);
        }

        /// <summary>
        /// Handles the PointTrackEvent event of the apcPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Plot.PlotTrackEventArgs"/> instance containing the event data.</param>
        void apcPlot_PointTrackEvent(object sender, PlotTrackEventArgs e)
        {
            // Graph under the pointer; pointer moves over graphs this control did not build are
            // ignored.
            IGraph graph = e.SelectedFrame.GraphLayout.Graph;
            bool flag = false;
            if (_graphDictionary.ContainsKey(graph))
            {
                // Tracking makes the trend under the pointer the current one, so its
                // ChartChangedEvent is followed from now on.
                this.Trend = _graphDictionary[graph];

                ITrendCollection charts = Trends;
                if (charts != null)
                {
                    // Both axis values are converted to doubles for SetTrackPosition, together
                    // with whether the pointer position is visible.
                    double xValue = PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.XAxis), e.GetAxisValue(PlotAxisID.XAxis), out flag);
                    double yValue = PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.YAxis), e.GetAxisValue(PlotAxisID.YAxis), out flag);
                    charts.SetTrackPosition(xValue, yValue, e.Visible, true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the trend.
        /// </summary>
        /// <value>The trend.</value>
        protected ITrendBase Trend
        {
            get { return _trend; }
            private set
            {
                // Setting the same trend again keeps the subscription. Otherwise the handler moves
                // from the old trend to the new one, so only one trend's changes trigger rebuilds.
                if (value != _trend)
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
                            _chartChangedHandler = _chartGraph_ChartChangedEvent;
                        }
                        _trend.ChartChangedEvent += _chartChangedHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the plot control.
        /// </summary>
        /// <value>The plot control.</value>
        public PlotCtrl PlotControl { get { return _apcPlot; } }
        #endregion

        #region Protected functions

        /// <summary>
        /// Sets the plot data.
        /// </summary>
        /// <param name="trend">The trend.</param>
        protected virtual void SetPlotData(ITrendBase trend)
        {
            // Subscribes first, then rebuilds; derived classes can override this to change what is
            // shown for a trend.
            this.Trend = trend;
            this.UpdatePlot();
        }

        /// <summary>
        /// Handles the ChartChangedEvent event of the chart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _chartGraph_ChartChangedEvent(object sender, EventArgs e)
        {
            // Any change in the current trend rebuilds the whole plot, unless a write-back from
            // the plot is in progress.
            this.UpdatePlot();
        }

        /// <summary>
        /// Updates the plot.
        /// </summary>
        private void UpdatePlot()
        {
            // While plot edits are being copied back, rebuilding would clear the frames those
            // handlers still read, so the call returns at once.
            if (_inPropertiesUpdate) { return; }

            try
            {
                // Frames, track scooters and series mappings are rebuilt from scratch each time;
                // _graphDictionary is handled further down.
                _apcPlot.Plot.ClearFrames();
                _trackScooters.Clear();
                _lineDictionary.Clear();

                _lineIndex = 0;

                ITrendCollection charts = Trends;

                if (charts == null)
                {
                    // The finally block still refreshes, drawing an empty plot.
                    return;
                }
                // Separate plots are forced once there are several trends and no valid
                // multi-selected trend to combine them. Once true the value stays true, and null
                // resolves here to true or false. The value is set without the setter, whose own
                // rebuild would run inside this one.
                this.SetShowSeparatePlots(ShowSeparatePlots == true ||
                    charts.Count > 1 &&
                    (charts.MultiSelectedTrend == null || charts.MultiSelectedTrend.IsValid == false));

                // Separate plots need more than one selected trend. With one, the multi-selected
                // trend is drawn in a single frame even if ShowSeparatePlots is true.
                if (charts.SelectedTrends.Count > 1 && ShowSeparatePlots == true)
                {
                    // Clearing means every trend gets a new graph at its grid cell; for example,
                    // three trends give a 2 by 2 grid with the third trend in column 0 of the
                    // second row.
                    _graphDictionary.Clear();

                    for (int i = 0; i < charts.SelectedTrends.Count; i++)
                    {
                        AddGraph(charts.SelectedTrends[i], i, charts.SelectedTrends.Count);
                    }
                }
                else
                {
                    // The existing graph is kept only when the dictionary holds nothing but the
                    // multi-selected trend, so its axes style and multi-scale layout survive a
                    // rebuild; otherwise everything starts over.
                    if (_graphDictionary.Count > 1 || !_graphDictionary.ContainsValue(charts.MultiSelectedTrend))
                    {
                        _graphDictionary.Clear();
                    }
                    // AddGraph ignores a null or invalid trend and leaves no frame.
                    AddGraph(charts.MultiSelectedTrend, 0, 1);
                }
                // Zoom settings and track scooters are applied to the graphs just added.
                SetZoomableAxes();
                SetTrackLines();
            }
            finally
            {
                // Runs even when building throws or returns early.
                _apcPlot.Refresh();
            }

            // With several frames the first is selected, so members that read the selected frame
            // have one to act on.
            if (_apcPlot.Plot.Frames.Count > 1)
            {
                _apcPlot.Plot.SelectedFrame = _apcPlot.Plot.Frames[0];
            }
        }
        #endregion

        #region Private Utility functions

        /// <summary>
        /// Gets the graph coords.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        private static Rect GetGraphCoords(int position, int count)
        {
            // Returns the fractional rectangle for frame position in a grid of count frames; an
            // out-of-range position gives an empty rectangle. numCols is ceil(sqrt(count)) and
            // numRows is ceil(count / numCols); numRows cells run across and numCols cells run
            // down, filled row by row. For count 5: numCols is 3 and numRows is 2, so position 4
            // lands at column 0, row 2, with X 0, width 0.5, Y 2/3 and height 1/3. Count 1 gives
            // the whole area.
            Rect r = new Rect();
            if (position < 0 || position >= count)
            {
                return r;
            }

            int numCols = (int)Math.Ceiling(Math.Sqrt(count));
            int numRows = (int)Math.Ceiling(count / (double)numCols);
            int col = position % numRows;
            int row = position / numRows;
            r.X = (float)col / (float)numRows;
            r.Width = (float)(col + 1) / (float)numRows - r.X;
            r.Y = (float)row / (float)numCols;
            r.Height = (float)(row + 1) / (float)numCols - r.Y;
            return r;
        }

        /// <summary>
        /// Gets the graph.
        /// </summary>
        /// <param name="trend">The trend.</param>
        /// <returns></returns>
        private IGraph GetGraphForChart(ITrendBase trend)
        {
            // Linear search by value, since the dictionary is keyed by graph; returns null when
            // the trend has no graph yet.
            foreach (IGraph graph in _graphDictionary.Keys)
            {
                if (_graphDictionary[graph] == trend)
                {
                    return graph;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the graph.
        /// </summary>
        /// <param name="trend">The trend.</param>
        /// <param name="pos">The position.</param>
        /// <param name="count">The count.</param>
        private void AddGraph(ITrendBase trend, int pos, int count)
        {
            // Null or invalid trends get no frame and no dictionary entry.
            if (trend == null || !trend.IsValid)
            {
                return;
            }

            // A trend already in _graphDictionary reuses its graph and keeps its axes style; a new
            // graph gets the default style and title position only once.
            IGraph graph = GetGraphForChart(trend);
            bool firstTime = (graph == null);
            if (graph == null)
            {
                graph = new Plot.Graph();
            }

            IGraphLayout layout = graph.GraphLayout;
            // The frame's area is the grid cell for pos out of count.
            _apcPlot.Plot.CreateFrame(GetGraphCoords(pos, count), layout);

            if (firstTime)
            {
                graph.AxesStyle = PlotAxesStyle.Default;

                // a single frame is used, so the title should always be placed
                // at the top, otherwise it can overlap with the axis label.
                layout.TitlePosition = GraphTitlePosition.WithAxisLabel;
                _graphDictionary[graph] = trend;
            }

            graph.Title = trend.Title;
            // The legend sits along the bottom; Hide is added only when ShowLegend is false, so
            // null still shows it.
            layout.LegendPosition = GraphElementPosition.BottomLeft | GraphElementPosition.BottomCenter | GraphElementPosition.BottomRight;
            if (ShowLegend == false)
            {
                layout.LegendPosition |= GraphElementPosition.Hide;
            }

            IGraphAxis axis = graph.Axes.GetAxis(PlotAxisID.XAxis);
            ITrendCollection charts = Trends;
            // The x axis uses the collection's shared range, so every graph covers the same x
            // span; NaN or equal ends give automatic scaling.
            SetAxis(axis, trend.XAxisType, trend.XAxisTitle, trend.XAxisFormat, charts.XRangeStart, charts.XRangeEnd);

            BarTrend barChart;
            // Bar trends show their labels as string categories on the x axis and carry their bar
            // layout over to the graph.
            if ((barChart = (trend as BarTrend)) != null)
            {
                axis.DataType = PlotAxisDataType.StringArray;
                axis.LabelValues = barChart.Labels;
                graph.GraphLayout.BarLayout = barChart.BarChartLayout;
            }

            axis = graph.Axes.GetAxis(PlotAxisID.YAxis);
            // Every y axis gets the g4 format and a 0..0 range, which means automatic scaling.
            SetAxis(axis, trend.YAxisType, trend.YAxisTitle, "g4", 0.0, 0.0);

            // Series and scooters are cleared because a reused graph still holds those from the
            // last build.
            graph.DataSeriesCollection.Clear();

            // Without a multi-selected trend the trend's own lines are used.
            ITrendBase multiSelectedTrend = count > 1 ? charts.MultiSelectedTrend : null;
            TrendLineCollection graphlines = multiSelectedTrend != null ? multiSelectedTrend.Lines : null;
            for (int i = 0; i < trend.Lines.Count; i++)
            {
                ITrendLineBase line ;
                if (graphlines != null)
                {
                    if (_lineIndex >= graphlines.Count)
                    {
                        break;
                    }
                    line = graphlines[_lineIndex];
                }
                else
                {
                    line = trend.Lines[i];
                }

                // Each new series is mapped to its line so apcPlot_OnPropertiesUpdated can write
                // edits back.
                _lineDictionary.Add(AddPlotLine(line, graph, LabelLines == true), line);
                _lineIndex++;
            }

            // Trend scooters and then global scooters are merged by id, so a global scooter with a
            // trend scooter's id overwrites that scooter's settings.
            graph.ScooterCollection.Clear();
            foreach (Scooter graphscooter in trend.Scooters)
            {
                SetScooter(graph, graphscooter);
            }

            if (charts != null)
            {
                foreach (Scooter globalscooter in charts.GlobalScooters)
                {
                    SetScooter(graph, globalscooter);
                }
            }
        }

        /// <summary>
        /// Sets the scooter.
        /// </summary>
        /// <param name="graph">The graph.</param>
        /// <param name="scooter">The scooter.</param>
        private static void SetScooter(IGraph graph, Scooter scooter)
        {
            // A null graph is left alone. The graph scooter with the same id, compared without
            // case, is updated, or a new one is made, so repeated calls never duplicate a scooter.
            if (graph == null)
            {
                return;
            }

            IGraphScooter tmpScooter = null;
            foreach (IGraphScooter gs in graph.ScooterCollection)
            {
                if (string.Compare(gs.Id, scooter.Id, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    tmpScooter = gs;
                    break;
                }
            }

            if (tmpScooter == null)
            {
                tmpScooter = graph.NewScooter();
                tmpScooter.Id = scooter.Id;
            }

            tmpScooter.Label = scooter.Label;
            tmpScooter.LineStyle = scooter.LineStyle;
            tmpScooter.LineWidth = scooter.LineThickness;
            tmpScooter.LineColour = scooter.Colour;

            // Horizontal scooters are tied to the y axis, vertical and any other orientation to
            // the x axis; the write-back handlers map linked axes back the other way.
            switch (scooter.Orientation)
            {
                case ScooterOrientation.horizontal:
                    tmpScooter.LinkedAxisId = PlotAxisID.YAxis;
                    break;

                default:
                    tmpScooter.LinkedAxisId = PlotAxisID.XAxis;
                    break;
            }

            tmpScooter.ScooterType = scooter.ScooterType;
            tmpScooter.ScooterPosition = scooter.Position;

            // One UserAdjustable flag turns delete, format and move on or off together, and ticks
            // and values both follow ShowIntersects.
            tmpScooter.UserCanDelete = tmpScooter.UserCanFormat = tmpScooter.UserMoveable = scooter.UserAdjustable;
            tmpScooter.Visible = scooter.Visible;
            tmpScooter.ShowIntersectValues = tmpScooter.ShowIntersectTicks = scooter.ShowIntersects;
        }

        /// <summary>
        /// Adds the plot line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="graph">The graph.</param>
        /// <returns></returns>
        private IDataSeries AddPlotLine(ITrendLineBase line, IGraph graph, bool showLineLabels)
        {
            // Style, colour, legend and visibility come from the line; showLineLabels alone
            // controls point labels.
            IDataSeries series = graph.NewDataSeries();
            series.Label = line.Annotation;
            series.SymbolColour = series.LineColour = line.Colour;
            series.LineStyle = line.LineStyle;
            series.LineWidth = line.LineThickness;
            series.SymbolStyle = line.SymbolType;
            series.SymbolScale = line.SymbolScale;
            series.SetVisualElementVisibility(PlotSeriesVisualElements.PointLabels, showLineLabels);
            series.SetVisualElementVisibility(PlotSeriesVisualElements.Legend, line.ShowInLegend);
            series.Visible = line.IsVisible;
            // Series whose lines share a ChartGroup get the same axis group.
            series.AxisGroup = line.ChartGroup;

            // Points are written to the series' data source, used as an IPlotDataStore.
            IPlotDataStore dataStore = series.DataSource as IPlotDataStore;

            LimitStyle lastLimit = null;
            LimitStyle limit = null;
            BarTrendLine barTrendLine;

            bool isBar = (barTrendLine = line as BarTrendLine) != null;            
            // Bars drawn as bars show only a 3D-shaded fill, and their points are stored as label
            // against y.
            if (isBar && barTrendLine.PlotAsLine == false)
            {
                // if we're drawing bars, we only want the fill
                series.SetVisualElementVisibility(PlotSeriesVisualElements.Line, false);
                series.SetVisualElementVisibility(PlotSeriesVisualElements.Fill, true);
                series.FillBrush = WpfSilverlightSupport.Make3DBrush(line.Colour, System.Windows.Controls.Orientation.Horizontal);
                dataStore.DataSourceType = PlotDataSourceType.X1Y;
            }

            for (int y = 0; y < line.Count; y++)
            {
                var p = line[y];

                // Each filled bar adds a zero point and then its value at the same label, giving
                // the fill a base at 0; bars plotted as lines add only the value.
                if (isBar)
                {
                    if (barTrendLine.PlotAsLine == false)
                    {
                        dataStore.AddPoint(p.Label, 0.0);
                    }

                    dataStore.AddPoint(p.Label, p.Y);
                }
                else
                {
                    // For ordinary lines the step from the previous point to this one is walked so
                    // limit changes can insert extra points; the first point uses itself as the
                    // previous one.
                    var prevP = y == 0 ? p : line[y - 1];
                    TrendPoint checkPoint;

                    // GetLimitStyle may move checkPoint to an x between prevP and p and returns
                    // the limit style that applies there. That point is added with the style,
                    // flagged when its x differs from p's, and the walk continues from it until p
                    // is reached. If checkPoint's x equals prevP's, nothing advanced and the loop
                    // ends, so it cannot spin.
                    do
                    {
                        checkPoint = p;
                        var prevLimit = lastLimit;
                        lastLimit = line.GetLimitStyle(prevP, ref checkPoint);

                        // A style is created at most once per limit per series: only when the
                        // limit differs from the one just used and the series has none for it yet.
                        if (lastLimit != null && lastLimit != prevLimit && series.GetStyle(lastLimit) == null)
                        {
                            // defines a series style that can be attached to a specific data point based on limit state
                            IDataSeriesStyle dataSeriesStyle = series.NewStyle(lastLimit);
                            dataSeriesStyle.SymbolColour = dataSeriesStyle.LineColour = lastLimit.Colour;
                            dataSeriesStyle.LineStyle = lastLimit.LineStyle;
                            dataSeriesStyle.SymbolStyle = lastLimit.SymbolType;
                            dataSeriesStyle.LineWidth = lastLimit.LineThickness;
                            dataSeriesStyle.SymbolScale = lastLimit.SymbolScale;
                        }

                        dataStore.AddPoint(checkPoint.ObjectX, checkPoint.Y, checkPoint.Label, checkPoint.NewSegment, lastLimit, checkPoint.X != p.X);

                        if (prevP.X == checkPoint.X) { break; }
                        prevP = checkPoint;
                    } while (prevP.X < p.X);
                }
            }

            return series;
        }

        /// <summary>
        /// Sets the axis.
        /// </summary>
        /// <param name="iPAxis">The axis.</param>
        /// <param name="type">The type.</param>
        /// <param name="title">The title.</param>
        /// <param name="format">The format.</param>
        /// <param name="min">The min.</param>
        /// <param name="max">The max.</param>
        private void SetAxis(IGraphAxis iPAxis, PlotAxisType type, string title, string format, object min, object max)
        {
            // A null axis is ignored. Axis types outside the four cases keep the axis's current
            // annotator.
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

                case PlotAxisType.Time:
                    // Time axes also switch their data type to DateTime before getting the date
                    // annotator.
                    iPAxis.DataType = PlotAxisDataType.DateTime;
                    iPAxis.AxisAnnotator = new DateTimeAxisAnnotator();
                    break;
            }

            bool flag = false;

            // Under the Normalised layout a multi-scale axis gets no explicit range, leaving
            // scaling to that layout; every other axis goes through SetAxisRange.
            if (!(iPAxis is IMultiGraphAxis) || _childAxisLayout  != ChildAxisLayout.Normalised)
            {
                SetAxisRange(iPAxis, PlotSupport.ValueToDouble(iPAxis, min, out flag), PlotSupport.ValueToDouble(iPAxis, max, out flag));
            }

            iPAxis.DataLabelFormatString = format;
            // The axis label element is hidden; only the title text is set.
            iPAxis.SetVisualElementVisibility(PlotAxisVisualElements.AxisLabel, false);
            iPAxis.Title = title;
        }

        /// <summary>
        /// NaN or equal ends give automatic scaling, as with the 0,0 passed for every y axis;
        /// otherwise the range is fixed to min..max.
        /// </summary>
        private static void SetAxisRange(IGraphAxis axis, double min, double max)
        {
            if (double.IsNaN(min) || double.IsNaN(max) || min == max)
            {
                axis.Scaling = PlotAxisScaling.Auto;
            }
            else
            {
                axis.Scaling = PlotAxisScaling.AbsoluteWithExplicitMinorDivisions;
                axis.DataRange.SetAbsolute(min, max, true);
            }
        }

        /// <summary>
        /// Sets the track lines.
        /// </summary>
        /// <returns></returns>
        private bool SetTrackLines()
        {
            // Creates or updates the track scooter of each graph and shows it only where the
            // collection's track value lies within that trend's x extents. Returns true when any
            // scooter was visible before or tracking is on, meaning a redraw is needed.
            bool ret = false;
            bool flag = false;

            foreach (IGraph graph in _graphDictionary.Keys)
            {
                var trend = _graphDictionary[graph];

                IGraphScooter scooter;
                try
                {
                    // The flag makes the ScooterAdded handler skip this scooter, and the finally
                    // block clears it even if creation fails.
                    _addingTrackScooter = true;
                    scooter = _trackScooters.ContainsKey(trend) ? _trackScooters[trend] : graph.NewScooter();
                }
                finally
                {
                    _addingTrackScooter = false;
                }

                if (!_trackScooters.ContainsKey(trend))
                {
                    // Styling happens only when the scooter is first made: dashed purple, width 2,
                    // on the x axis, with a white label background at alpha 170 out of 255.
                    scooter.LineStyle = LineStyle.Dash;
                    scooter.LineWidth = 2;
                    scooter.ScooterType = ScooterType.Line;
                    scooter.LinkedAxisId = PlotAxisID.XAxis;
                    scooter.LineColour = drawing.Colors.Purple;

                    var label = drawing.Colors.White;
                    label.A = 170;
                    scooter.LabelBackground = label;
                    scooter.ShowIntersectTicks = true;
                    scooter.Label = Localise("Track:");

                    _trackScooters.Add(trend, scooter);
                }

                var charts = Trends;
                // Visibility is recorded before hiding; each pass starts hidden and turns visible
                // only when the scooter is placed.
                ret |= scooter.Visible || charts.TrackLineVisible;
                scooter.Visible = false;

                if (charts.TrackLineVisible)
                {
                    var dataExtents = trend.GetDataExtents();
                    // Values outside the trend's extents hide the line on that graph; a track
                    // value of 12 shows on a trend spanning 0 to 20 but not on one spanning 0 to
                    // 10.
                    if (charts.TrackLineValue >= dataExtents.Left && charts.TrackLineValue <= dataExtents.Right)
                    {
                        object x = PlotSupport.DoubleToValue(scooter.LinkedAxis, charts.TrackLineValue, out flag);
                        // The scooter is shown only when the value converts to the linked axis's
                        // type.
                        if (flag)
                        {
                            scooter.ScooterPosition = x;
                            scooter.Visible = true;
                        }
                    }
                }
            }

            return ret;
        }

        #endregion

        #region APCPlot changes
        /// <summary>
        /// Handles the OnPropertiesUpdated event of the apcPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PlotEventArgs"/> instance containing the event data.</param>
        void apcPlot_OnPropertiesUpdated(object sender, PlotEventArgs e)
        {
            // While set, rebuilds triggered by the changes below are skipped; the finally block
            // clears it.
            _inPropertiesUpdate = true;

            // The selected frame's trend becomes current, and the write-back runs between its
            // BeginUpdate and EndUpdate.
            this.Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];
            this.Trend.BeginUpdate();
            try
            {


                // Series edits go back to their lines for every graph built, not only the selected
                // one.
                foreach (IDataSeries series in _lineDictionary.Keys)
                {
                    ITrendLineBase line = _lineDictionary[series];
                    line.IsVisible = series.Visible;
                    line.Colour = series.LineColour;
                    line.LineStyle = series.LineStyle;
                    line.SymbolType = series.SymbolStyle;
                    line.LineThickness = series.LineWidth;
                    line.Annotation = series.Label;
                    line.ShowInLegend = series.GetVisualElementVisibility(PlotSeriesVisualElements.Legend);
                }

                // Only scooters of the selected graph are written back, and only those the current
                // trend finds by id.
                foreach (IGraphScooter iScooter in e.SelectedFrame.GraphLayout.Graph.ScooterCollection)
                {
                    Scooter scooter = this.Trend.FindScooterById(iScooter.Id);
                    if (scooter != null)
                    {
                        scooter.Label = iScooter.Label;
                        scooter.LineStyle = iScooter.LineStyle;
                        scooter.LineThickness = iScooter.LineWidth;
                        scooter.Colour = iScooter.LineColour;

                        scooter.ScooterType = iScooter.ScooterType;
                        scooter.Position = iScooter.ScooterPosition;
                        scooter.Visible = iScooter.Visible;
                        scooter.UserAdjustable = iScooter.UserMoveable;
                        scooter.ShowIntersects = iScooter.ShowIntersectTicks | iScooter.ShowIntersectValues;
                        // Scooters linked to the X or X2 axis become vertical; all others become
                        // horizontal.
                        if ((iScooter.LinkedAxisId & (PlotAxisID.XAxis | PlotAxisID.X2Axis)) != 0)
                        {
                            scooter.Orientation = ScooterOrientation.vertical;
                        }
                        else
                        {
                            scooter.Orientation = ScooterOrientation.horizontal;
                        }
                    }
                }

                // Legend state over all graphs: all shown gives true, some shown gives null, none
                // shown gives false. A legend at the Default position counts as not shown.
                bool? tmpShowLegend = true;
                bool showLegend = false;

                foreach (IGraph graph in _graphDictionary.Keys)
                {
                    IGraphLayout layout = graph.GraphLayout;
                    if (layout.LegendPosition == GraphElementPosition.Default ||
                        layout.LegendPosition.HasFlag(GraphElementPosition.Hide))
                    {
                        tmpShowLegend = null;
                    }
                    else
                    {
                        showLegend = true;
                    }
                }

                // Setting ShowLegend raises a change, but its rebuild is skipped because the flag
                // is still set.
                ShowLegend = showLegend ? tmpShowLegend : false;
            }
            finally
            {
                // EndUpdate runs before the flag clears, so any UpdatePlot it triggers also
                // returns at once.
                this.Trend.EndUpdate();
                _inPropertiesUpdate = false;
            }
        }

        /// <summary>
        /// Handles the OnScooterMoved event of the apcPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PlotScooterEventArgs"/> instance containing the event data.</param>
        void apcPlot_OnScooterMoved(object sender, PlotScooterEventArgs e)
        {
            _inPropertiesUpdate = true;
            try
            {
                // Only the position goes back to the trend scooter with the same id; unlike the
                // other handlers, the current trend is left as it is.
                Scooter trendScooter = _graphDictionary[e.SelectedFrame.GraphLayout.Graph].FindScooterById(e.Scooter.Id);
                if (trendScooter != null)
                {
                    trendScooter.Position = e.Scooter.ScooterPosition;
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }
        }

        /// <summary>
        /// Handles the OnScooterDeleted event of the apcPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PlotScooterEventArgs"/> instance containing the event data.</param>
        void apcPlot_OnScooterDeleted(object sender, PlotScooterEventArgs e)
        {
            _inPropertiesUpdate = true;
            try
            {
                // The graph's trend becomes current, and the scooter with the deleted id is
                // removed from it if found.
                this.Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];

                Scooter trendScooter = _trend.FindScooterById(e.Scooter.Id);
                if (trendScooter != null)
                {
                    this.Trend.RemoveScooter(trendScooter);
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }
        }

        /// <summary>
        /// Handles the OnScooterAdded event of the apcPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PlotScooterEventArgs"/> instance containing the event data.</param>
        void apcPlot_OnScooterAdded(object sender, PlotScooterEventArgs e)
        {
            // Track scooters made by SetTrackLines do not belong to any trend and are ignored.
            if (_addingTrackScooter)
            {
                return;
            }

            _inPropertiesUpdate = true;
            try
            {
                IGraphScooter scooter = e.Scooter;
                this.Trend = _graphDictionary[e.SelectedFrame.GraphLayout.Graph];

                // An existing scooter with the id is updated in place. Otherwise a new one is
                // filled in and added to the trend last, after all its fields are set.
                Scooter tScooter = _trend.FindScooterById(scooter.Id);
                bool addIt = false;
                if (tScooter == null)
                {
                    tScooter = new Scooter(scooter.Id, scooter.Label);
                    addIt = true;
                }

                tScooter.Label = scooter.Label;
                tScooter.LineStyle = scooter.LineStyle;
                tScooter.LineThickness = scooter.LineWidth;
                tScooter.Colour = scooter.LineColour;
                tScooter.Visible = scooter.Visible;

                tScooter.ScooterType = scooter.ScooterType;
                tScooter.Position = scooter.ScooterPosition;
                tScooter.UserAdjustable = scooter.UserMoveable;
                tScooter.ShowIntersects = scooter.ShowIntersectTicks | scooter.ShowIntersectValues;
                // Scooters linked to the X or X2 axis become vertical; all others become
                // horizontal.
                if ((scooter.LinkedAxisId & (PlotAxisID.XAxis | PlotAxisID.X2Axis)) != 0)
                {
                    tScooter.Orientation = ScooterOrientation.vertical;
                }
                else
                {
                    tScooter.Orientation = ScooterOrientation.horizontal;
                }

                if (addIt)
                {
                    this.Trend.AddScooter(tScooter);
                }
            }
            finally
            {
                _inPropertiesUpdate = false;
            }

        }

        #endregion

        #region Zooming

        /// <summary>
        /// Axes that may be zoomed on every graph; stored here, and UpdatePlot reapplies it to
        /// newly built graphs.
        /// </summary>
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
        /// Applies the setting to each graph in _graphDictionary.
        /// </summary>
        private void SetZoomableAxes()
        {
            foreach (var kvp in _graphDictionary)
            {
                kvp.Key.Axes.ZoomableAxes = _zoomableAxes; 
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property when there is at least one listener.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}

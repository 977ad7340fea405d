using System;
using System.Collections.Generic;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;


namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Interaction logic for GridThumbnailList.xaml
    /// </summary>
    public partial class GridThumbnailList : TrendControlBase, ISupportsActions<ITrendBase>
    {

        #region Variables
        // The current selected thumbnail.
        ThumbnailTrendCtrl _selectedThumbnail;
        //  The selected thumbnails.
        Dictionary<ITrendBase, ThumbnailTrendCtrl> _chartThumbnails;
        // Is trackline visible?
        Boolean _trackLineVisible = false;
        // The track line position.
        double _trackLineValue = 0d;
        // An event handler used for event
        private MouseButtonEventHandler _plotMouseLeftButtonDownHandler;
        // An event handler used for event
        private EventHandler<PlotTrackEventArgs> _plotTrackHandler;
        // The previous trend collection.  Needed because this class changes it over time.
        private ITrendCollection _oldTrends;
        // An event handler used for event
        private EventHandler<TrendTrackEventArgs> _chartTrackEvent;
        // An event handler used for event
        private EventHandler<TrendAddedEventArgs> _chartAdded;
        // An event handler used for event
        private EventHandler<TrendRemovedEventArgs> _chartRemoved;
        // An event handler used for event
        private EventHandler<EventArgs> _chartsChanged;
        // An event handler used for event
        private EventHandler<SelectedTrendChangedEventArgs> _selectedChartChanged;
        // Are we in the middle of selection update?
        private bool _inSelectionUpdate;
        /// <summary>
        ///  The size of a thumbnail graph.  This is the minimum size of the graph.  Gradually, as more space becomes
        ///  available, these controls will grow.
        /// </summary>
        private Size _thumbnailSize = new Size(100, 80);
        /// <summary>
        /// Is it possible to multi-select the items in this list?  (true, default)
        /// </summary>
        private bool _isMultiSelect = true;
        ///<summary>
        /// Is it possible to interact with this list?
        /// </summary>
        private bool _isInteractive = true;

        // Contextmenu
        private ContextMenu _cmThumbnails = new ContextMenu();

        #endregion variables



        /// <summary>
        /// Create this control.
        /// </summary>
        public GridThumbnailList() : base()
        {
            InitializeComponent();

            // Eventhandlers
            _plotMouseLeftButtonDownHandler = new MouseButtonEventHandler(plot_MouseLeftButtonDown);
            _plotTrackHandler = new EventHandler<PlotTrackEventArgs>(plot_PointTrackEvent);

            wpThumbnails.ContextMenu = _cmThumbnails;
            wpThumbnails.ContextMenuOpening += cmThumbnails_ContextMenuOpening;
        }



        /// <summary>
        /// Set or get whether it is possible to multi-select the content of this control.
        /// </summary>
        public Boolean IsMultiSelect
        {
            get { return _isMultiSelect; }
            set { _isMultiSelect = value; }
        }


        /// <summary>
        /// Set or get whether it is possible to interact with this control.
        /// </summary>
        public Boolean IsInteractive
        {
            get
            {
                return _isInteractive;
            }
            set
            {
                if (_isInteractive != value)
                {
                    _isInteractive = value;
                    foreach (ThumbnailTrendCtrl thumbnailCtrl in ChartThumbnails.Values)
                    {
                        thumbnailCtrl.IsInteractive = _isInteractive;
                    }
                }
            }
        }
        /// <summary>
        /// Called when data context of this plot changes.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
        protected override void OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Pass through so that listeners get it.
            base.OnDataContextChanged(sender, e);
            ConnectHandlers();
            ChartsChanged();

        }


        /// <summary>
        /// Connect event handlers between this control and ITrendCollection under it.
        /// </summary>
        private void ConnectHandlers()
        {
            // The collection is the DataContext, so this runs on every DataContext change; the
            // reference check keeps handlers from being attached twice to the same collection.
            ITrendCollection chartGraphs = this.Trends;
            if (!ReferenceEquals(chartGraphs, _oldTrends))
            {
                // Detach from the previous collection first, otherwise it keeps raising events
                // into this control and keeps it alive.
                if (_oldTrends != null)
                {
                    _oldTrends.TrendAdded -= _chartAdded;
                    _oldTrends.TrendRemoved -= _chartRemoved;
                    _oldTrends.TrendsChanged -= _chartsChanged;
                    _oldTrends.SelectedTrendChanged -= _selectedChartChanged;
                    _oldTrends.TrendTrackEvent -= _chartTrackEvent;
                }
                _oldTrends = chartGraphs;
                if (chartGraphs != null)
                {
                    // Handler delegates are created once and reused, so the same instances can
                    // later be passed to -= and actually removed.
                    if (_chartAdded == null)
                    {
                        _chartAdded = new EventHandler<TrendAddedEventArgs>(_chartGraphs_ChartAdded);
                    }
                    if (_chartRemoved == null)
                    {
                        _chartRemoved = new EventHandler<TrendRemovedEventArgs>(_chartGraphs_ChartRemoved);
                    }
                    if (_chartsChanged == null)
                    {
                        _chartsChanged = new EventHandler<EventArgs>(_chartGraphs_ChartsChanged);
                    }
                    if (_selectedChartChanged == null)
                    {
                        _selectedChartChanged = new EventHandler<SelectedTrendChangedEventArgs>(_chartGraphs_SelectedChartChanged);
                    }
                    if (_chartTrackEvent == null)
                    {
                        _chartTrackEvent = new EventHandler<TrendTrackEventArgs>(_chartGraphs_ChartTrackEvent);
                    }
                    chartGraphs.TrendAdded += _chartAdded;
                    chartGraphs.TrendRemoved += _chartRemoved;
                    chartGraphs.TrendsChanged += _chartsChanged;
                    chartGraphs.SelectedTrendChanged += _selectedChartChanged;
                    chartGraphs.TrendTrackEvent += _chartTrackEvent;
                    // Selection logic below relies on the collection holding several selected
                    // trends, so multi-select is forced on the collection regardless of
                    // IsMultiSelect here; IsMultiSelect only decides whether modifier keys extend
                    // the selection.
                    chartGraphs.IsMultiSelect = true;
                }
            }

        }


        /// <summary>
        /// Set of Get the Chart controls for this list.
        /// </summary>
        public ITrendCollection Trends
        {
            get { return this.DataContext as ITrendCollection; }
            set { this.DataContext = value; }
        }

        #region Event handlers

        /// <summary>
        /// Set all the plot's limits.
        /// </summary>
        /// <param name="axisId">The Axis id.  Only X and Y are valid.</param>
        /// <param name="min">min, Nan to go back to auto range</param>
        /// <param name="max">max,Nan to go back to auto range</param>
        public void SetLimits(PlotAxisID axisId, double min, double max)
        {
            foreach (ThumbnailTrendCtrl thumbnailCtrl in ChartThumbnails.Values)
            {
                IGraphAxis axis = thumbnailCtrl.ApcPlot.Plot.Frames[0].GraphLayout.Graph.Axes.GetAxis(axisId);
                if (Double.IsNaN(min) || Double.IsNaN(max))
                {
                    axis.Scaling = PlotAxisScaling.Auto;
                }
                else
                {
                    axis.Scaling = PlotAxisScaling.Manual;
                    axis.DataRange.SetAbsolute(min, max, true);
                }
                thumbnailCtrl.ApcPlot.Refresh();
            }
        }

    
        /// <summary>
        /// Event handler for the track event in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_ChartTrackEvent(object sender, TrendTrackEventArgs e)
        {
            TrackLineValue = e.X;
            TrackLineVisible = e.TrackOn;
        }


        /// <summary>
        /// Event handler for SelectedChart changed in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_SelectedChartChanged(object sender, SelectedTrendChangedEventArgs e)
        {
            SelectedChart = e.NewSelection;
        }

        /// <summary>
        /// Event handler for ChartsChanged in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_ChartsChanged(object sender, EventArgs e)
        {
            ChartsChanged();
        }


        /// <summary>
        /// Event handler for ChartRemoved in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_ChartRemoved(object sender, TrendRemovedEventArgs e)
        {
            lock (ChartThumbnails)
            {
                RemoveChartGraph(e.RemovedChart);
                SetWidth();
            }
        }

        /// <summary>
        /// Event handler for ChartAdded in chart group.
        /// </summary>
        /// <param name="sender">ChartGraph.</param>
        /// <param name="e">Passed on from ChartGraph.</param>
        private void _chartGraphs_ChartAdded(object sender, TrendAddedEventArgs e)
        {
            lock (ChartThumbnails)
            {
                ITrendCollection trends = Trends;
                AddChartGraph(e.NewChart, trends.SelectedTrends.Contains(e.NewChart), trends.IndexOf(e.NewChart));
                SetWidth();
            }
        }

        /// <summary>
        /// Called when charts have changed to do the layout of the charts.
        /// </summary>
        private void ChartsChanged()
        {
            lock (ChartThumbnails)
            {
                ITrendCollection trends = Trends;
                // Keys are copied to an array first because RemoveChartGraph removes from the
                // dictionary, which would break enumeration over Keys.
                if ((_chartThumbnails != null) && (_chartThumbnails.Count > 0))
                {
                    ITrendBase[] subControlArray = new ITrendBase[_chartThumbnails.Keys.Count];
                    _chartThumbnails.Keys.CopyTo(subControlArray, 0);
                    foreach (ITrendBase subControl in subControlArray)
                    {
                        // A null collection removes every thumbnail, leaving the panel empty.
                        if (trends == null || !trends.Contains(subControl))
                        {
                            RemoveChartGraph(subControl);
                        }
                    }
                }
                // The selected thumbnail may just have been removed, so it is cleared rather than
                // left pointing at a control no longer in the panel.
                _selectedThumbnail = null;
                if (trends != null)
                {
                    // AddChartGraph skips trends that already have a thumbnail, so only new ones
                    // are created and existing ones keep their position.
                    foreach (ITrendBase chartGraph in trends)
                    {
                        AddChartGraph(chartGraph, trends.SelectedTrends.Contains(chartGraph), trends.IndexOf(chartGraph));
                    }
                }
                SetWidth();
            }
        }

        /// <summary>
        /// Set the width of the thumbnail controls.  This creates the following algorithm: Start
        /// with one column.  Decide how many rows it will take and the height of an individual
        /// thumbnail.  Calculate the ratio of width of an individual thumnail to height.  If it is 
        /// greater than 1.8 times height, add a column and recalculate.  This is done until the 
        /// ratio is less than 1.8.  Store that number as the width of a thumbnail, set the width correctly.
        /// </summary>
        private void SetWidth()
        {
            ITrendCollection trends = Trends;
            if ((trends != null) && (trends.Count > 0))
            {
                // Size is taken from this control's render size, so before the first layout pass
                // both are zero and the method returns without changing ThumbnailSize.
                double usablewidth = this.RenderSize.Width;
                double usableHeight = this.RenderSize.Height;
                if (usablewidth == 0 || usableHeight == 0)
                {
                    return;
                }

                double individualheight = usableHeight / trends.Count;
                double individualwidth = usablewidth;
                int columns = 0;
                // Columns grow until a cell is no wider than 1.8 times its height. Example: 6
                // trends in 600 x 200 gives 1 column 600 x 33, 2 columns 300 x 67, 3 columns 200 x
                // 100; 200 <= 180 fails, so 4 columns 150 x 100 stops the loop.
                do
                {
                    columns++;
                    individualwidth = usablewidth / columns;
                    individualheight = usableHeight / Math.Ceiling(((double)trends.Count) / columns);
                }
                while (individualwidth > 1.8 * individualheight);
                // Then columns shrink again while a cell would be narrower than 40, but never
                // below one column. Example: 200 wide with 6 columns gives 33, so it falls to 5
                // columns at 40.
                do
                {
                    individualwidth = usablewidth / columns;
                    if (columns == 1)
                        break;
                    if (individualwidth < 40)
                    {
                        columns--;
                    }
                }
                while (individualwidth < 40);
                // Height is recomputed from the final column count, since the second loop may have
                // reduced columns and so increased the rows.
                int rows = (int)Math.Ceiling(((double)trends.Count) / columns);
                individualheight = usableHeight / rows;
                ThumbnailSize = new Size(individualwidth, individualheight);
            }
        }

        /// <summary>
        /// Set or get if the track line is visible.
        /// </summary>
        public Boolean TrackLineVisible
        {
            get { return _trackLineVisible; }
            set
            {
                if (_trackLineVisible != value)
                {
                    _trackLineVisible = value;
                    // Thumbnails and the shared collection are both updated so every chart shows
                    // the same line; the inequality check stops the collection's track event
                    // echoing back into this setter endlessly.
                    foreach (ThumbnailTrendCtrl thumbnailCtrl in wpThumbnails.Children)
                    {
                        thumbnailCtrl.TrackLineVisible = value;
                    }
                    ITrendCollection chartGraphs = Trends;
                    if (chartGraphs != null)
                    {
                        chartGraphs.TrackLineVisible = value;
                    }
                }
            }
        }

        /// <summary>
        /// Set or get the place for the track line.
        /// </summary>
        public double TrackLineValue
        {
            get { return _trackLineValue; }
            set
            {
                // Equals is used rather than == so that NaN compares equal to NaN and a repeated
                // NaN does not trigger another round of updates.
                if (!_trackLineValue.Equals(value))
                {
                    _trackLineValue = value;
                    foreach (ThumbnailTrendCtrl thumbnailCtrl in wpThumbnails.Children)
                    {
                        thumbnailCtrl.TrackLineValue = value;
                    }
                    ITrendCollection chartGraphs = Trends;
                    if (chartGraphs != null)
                    {
                        chartGraphs.TrackLineValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Set or get the size of a thumbnail graph.  This is the minimum size of the
        /// graph.  Gradually, as more space becomes available, these controls cells will 
        /// grow.  The control cell can maximally grow to 1.8 times height as wide as height
        /// before a new column is introduced.
        /// </summary>
        private Size ThumbnailSize
        {
            get { return _thumbnailSize; }
            set 
            {
                // Avoid recursion here and an infinite loop.
                if (_thumbnailSize.Height != value.Height || _thumbnailSize.Width != value.Width)
                {
                    _thumbnailSize = value;
                }
                // Sizes are reapplied even when the value is unchanged, so thumbnails added since
                // the last call also get the current size.
                SetThumbnailRowsAndColumns(); 
            }
        }

        /// <summary>
        /// Set the thumbnail sizes, based on size in the
        /// panel that holds them.
        /// </summary>
        private void SetThumbnailRowsAndColumns()
        {
            foreach (ThumbnailTrendCtrl thumbnailCtrl in wpThumbnails.Children)
            {
                thumbnailCtrl.Width = _thumbnailSize.Width;
                thumbnailCtrl.Height = _thumbnailSize.Height;
            }
        }


        
        /// <summary>
        /// Set or get the chart control that is selected.
        /// </summary>
        public ITrendBase SelectedChart
        {
            get
            {
                return _selectedThumbnail == null ? (ITrendBase)null : _selectedThumbnail.Trend;
            }
            set
            {
                // Only trends that already have a thumbnail can be selected; any other non-null
                // value throws.
                if (value == null || _chartThumbnails.ContainsKey(value))
                {
                    SetThumbnailSelection(value == null ? null : _chartThumbnails[value]);
                }
                else
                {
                    throw new ArgumentException("Unknown chart", "value");
                }
            }
        }

        /// <summary>
        /// Get the thumbnail that is selected.
        /// </summary>
        internal ThumbnailTrendCtrl SelectedThumbnail
        {
            get { return _selectedThumbnail; }
        }


        /// <summary>
        /// Event fires before the selected trend changes and allows the
        /// user to cancel the change.
        /// </summary>
        public event EventHandler<SelectedTrendChangingEventArgs> SelectedChartChanging;

        /// <summary>
        /// Fires the SelectedChartChanging event.
        /// </summary>
        /// <param name="e"></param>
        protected void OnSelectedChartChanging(SelectedTrendChangingEventArgs e)
        {
            if (SelectedChartChanging != null)
            {
                SelectedChartChanging(this, e);
            }
        }

        /// <summary>
        /// Event fires after the selected trend has changed.
        /// </summary>
        public event EventHandler<SelectedTrendChangedEventArgs> SelectedChartChanged;

        /// <summary>
        /// Fires the SelectedChartChanged event.
        /// </summary>
        /// <param name="e"></param>
        protected void OnSelectedChartChanged(SelectedTrendChangedEventArgs e)
        {
            if (SelectedChartChanged != null)
            {
                SelectedChartChanged(this, e);
            }
            if (SelectAction != null)
            {
                // SelectAction receives the whole selected set, not just the single new selection;
                // Trends is not null-checked here.
                SelectAction(this, new DoActionEventArgs<ITrendBase>(Trends.SelectedTrends, Rect.Empty));
            }
        }


        /// <summary>
        /// The selected chart controls.  We keep this, as a .Net dictionary, for easy lookup.
        /// </summary>
        internal Dictionary<ITrendBase, ThumbnailTrendCtrl> ChartThumbnails
        {
            get
            {
                if (_chartThumbnails == null)
                {
                    _chartThumbnails = new Dictionary<ITrendBase, ThumbnailTrendCtrl>();
                }
                return _chartThumbnails;
            }
        }


        /// <summary>
        /// Creates and adds a new thumbnail for a chart graph.  We presume
        /// that the dictionary has already been checked to verify that this chart graph
        /// is not already found.
        /// </summary>
        /// <param name="chartGraph">A chart graph.</param>
        /// <param name="selected">Is it selected?</param>
        /// <param name="pos">Index if at a particular point in the list.</param>
        /// <returns>The new chart.</returns>
        private ThumbnailTrendCtrl AddChartGraph(ITrendBase chartGraph, bool selected, int pos)
        {
            ThumbnailTrendCtrl thumbnailCtrl = null;
            if (chartGraph != null && !ChartThumbnails.ContainsKey(chartGraph))
            {
                thumbnailCtrl = new ThumbnailTrendCtrl();
                thumbnailCtrl.IsInteractive = IsInteractive;
                // Every handler added here must be removed in RemoveChartGraph so a removed
                // thumbnail does not keep calling back into this control.
                thumbnailCtrl.MouseLeftButtonDown += _plotMouseLeftButtonDownHandler;
                thumbnailCtrl.MouseDoubleClick += plot_MouseDoubleClick;
                thumbnailCtrl.ApcPlot.PointTrack += _plotTrackHandler;
                thumbnailCtrl.Width = _thumbnailSize.Width;
                thumbnailCtrl.Height = _thumbnailSize.Height;
                thumbnailCtrl.Trend = chartGraph;
                thumbnailCtrl.TrackLineVisible = _trackLineVisible;
                thumbnailCtrl.TrackLineValue = _trackLineValue;
                thumbnailCtrl.ShowSelection = true;
                thumbnailCtrl.Selected = selected;
                ChartThumbnails.Add(chartGraph, thumbnailCtrl);
                // An index outside the panel, including -1 for a trend not found, appends at the
                // end instead of throwing.
                if (pos < 0 || pos > wpThumbnails.Children.Count)
                {
                    wpThumbnails.Children.Add(thumbnailCtrl);
                }
                else
                {
                    wpThumbnails.Children.Insert(pos, thumbnailCtrl);
                }
            }
            return thumbnailCtrl;
        }


        /// <summary>
        /// Event handler for DoubleClick".
        /// </summary>
        /// <param name="sender">Thumbnail that was dbl-clicked.</param>
        /// <param name="e">Passed on from Thumbnail.</param>
        private void plot_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Make sure it is one of my thumbnails that was dbl-clicked.
            if (sender is ThumbnailTrendCtrl)
            {
                // Only call if listeners are registered.
                if (DoubleClickAction != null)
                {
                    // Double-click acts on the current selection, not on the thumbnail that was
                    // clicked.
                    DoubleClickAction(this, new DoActionEventArgs<ITrendBase>(Trends?.SelectedTrends, Rect.Empty));
                }
            }
        }


        /// <summary>
        /// Removes the thumbnail of a chart graph.
        /// </summary>
        /// <param name="chartGraph">A chart graph.</param>
        private void RemoveChartGraph(ITrendBase chartGraph)
        {
            if (ChartThumbnails.ContainsKey(chartGraph))
            {
                ThumbnailTrendCtrl thumbnailCtrl = ChartThumbnails[chartGraph];

                wpThumbnails.Children.Remove(thumbnailCtrl);
                thumbnailCtrl.MouseLeftButtonDown -= _plotMouseLeftButtonDownHandler;
                thumbnailCtrl.ApcPlot.PointTrack -= _plotTrackHandler;
                // The dictionary entry is removed last, after the control has left the panel and
                // its handlers are detached.
                ChartThumbnails.Remove(chartGraph);
            }
        }



        /// <summary>
        /// This event fires when the mouse is pressed in a particular graph.
        /// </summary>
        /// <param name="sender">The graph window.</param>
        /// <param name="e">mouse event args.</param>
        private void plot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ThumbnailTrendCtrl thumbnailCtrl = sender as ThumbnailTrendCtrl;
            if (thumbnailCtrl != null)
            {
                // Modifier keys are read at click time so Ctrl and Shift decide how the selection
                // changes.
                SetThumbnailSelection(thumbnailCtrl, Keyboard.Modifiers, true);

            }
        }


        /// <summary>
        /// Set the thumbnail of selection.
        /// </summary>
        /// <param name="selectedThumbnail">null to turn off selection or a Thumbnail to select</param>
        private void SetThumbnailSelection(ThumbnailTrendCtrl selectedThumbnail)
        {
            SetThumbnailSelection(selectedThumbnail, ModifierKeys.None, false);
        }

        /// <summary>
        /// Set the thumbnail of selection.
        /// </summary>
        /// <param name="selectedThumbnail">null to turn off selection or a Thumbnail to select</param>
        /// <param name="modifierKeys">Key modifiers that were set for this change..</param>
        /// <param name="userChange">User initiated the change via mouse or keyboard.</param>
        private void SetThumbnailSelection(ThumbnailTrendCtrl selectedThumbnail, ModifierKeys modifierKeys, Boolean userChange)
        {
            if (selectedThumbnail != null && !ChartThumbnails.ContainsValue(selectedThumbnail))
            {
                throw new ArgumentException("Unknown chart", "selectedThumbnail");
            }
            lock (ChartThumbnails)
            {
                // Setting the collection's SelectedTrend raises SelectedTrendChanged, which comes
                // back into SelectedChart and here; this flag makes that nested call do nothing.
                if (!_inSelectionUpdate)
                {
                    _inSelectionUpdate = true;
                    ITrendCollection trends = Trends;
                    try
                    {
                        // A user click on the already selected thumbnail still runs when something
                        // is selected, so a plain click can collapse a multi-selection to one item
                        // and a modifier click can toggle it.
                        if ((!ReferenceEquals(_selectedThumbnail, selectedThumbnail)) ||
                            (userChange && trends != null && trends.SelectedTrends.Count > 0))
                        {
                            SelectedTrendChangingEventArgs eventArgs = new SelectedTrendChangingEventArgs(
                                _selectedThumbnail == null ? null : _selectedThumbnail.Trend,
                                selectedThumbnail == null ? null : selectedThumbnail.Trend);
                            OnSelectedChartChanging(eventArgs);
                            // A listener can cancel the change; nothing has been changed yet, and
                            // the finally block still clears the flag.
                            if (eventArgs.Cancel)
                            {
                                return;
                            }
                            // Only Ctrl and Shift matter; Alt and Windows keys are masked out so
                            // they do not block a plain selection.
                            modifierKeys &= ModifierKeys.Control | ModifierKeys.Shift;
                            if (!_isMultiSelect || modifierKeys == ModifierKeys.None)
                            {
                                trends.ResetSelectedTrends(true);
                                trends.SelectedTrend = selectedThumbnail != null ? selectedThumbnail.Trend : null;
                                _selectedThumbnail = selectedThumbnail;
                            }
                            else if ((modifierKeys & ModifierKeys.Control) == ModifierKeys.Control)
                            {
                                // Ctrl toggles just the clicked trend; the current item then
                                // follows the collection's SelectedTrend, which must have a
                                // thumbnail.
                                trends.ToggleTrendSelection(selectedThumbnail.Trend);
                                _selectedThumbnail = ChartThumbnails[trends.SelectedTrend];
                            }
                            else
                            {
                                // Shift
                                trends.ResetSelectedTrends();
                                // Shift selects every trend between the current item and the
                                // clicked one, inclusive, in either direction, and the current
                                // item stays the anchor.
                                int oldindex = trends.IndexOf(trends.SelectedTrend);
                                int curindex = trends.IndexOf(selectedThumbnail.Trend);
                                if (oldindex < 0)
                                {
                                    oldindex = curindex;
                                }
                                if (oldindex < curindex)
                                {
                                    for (int index = oldindex; index <= curindex; index++)
                                    {
                                        trends.ToggleTrendSelection(trends[index]);
                                    }
                                }
                                else
                                {
                                    for (int index = oldindex; index >= curindex; index--)
                                    {
                                        trends.ToggleTrendSelection(trends[index]);
                                    }
                                }
                                // SelectedTrend is set back to the anchor so repeated Shift clicks
                                // extend from the same start.
                                trends.SelectedTrend = trends[oldindex];
                                _selectedThumbnail = ChartThumbnails[trends.SelectedTrend];
                            }
                            // Every thumbnail's highlight is rebuilt from the collection, which
                            // holds the one selected set.
                            foreach (ThumbnailTrendCtrl thumbnailCtrl in wpThumbnails.Children)
                            {
                                thumbnailCtrl.Selected = trends.SelectedTrends.Contains(thumbnailCtrl.Trend);
                            }
                            OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedThumbnail == null ? null : _selectedThumbnail.Trend));
                        }
                    }
                    finally
                    {
                        _inSelectionUpdate = false;
                        if (_selectedThumbnail != null)
                        {
                            // Runs even when the change was cancelled or nothing changed, so the
                            // current item is always scrolled into view.
                            _selectedThumbnail.BringIntoView();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This event fires when a graph wants to update the track line position.
        /// </summary>
        /// <param name="sender">The graph that fired the  event.</param>
        /// <param name="e">PlotTrackEventArgs holds what the values are.</param>
        private void plot_PointTrackEvent(object sender, PlotTrackEventArgs e)
        {
            Boolean clipped;
            ITrendCollection trends = Trends;
            // Non-interactive lists ignore tracking from their thumbnails; the position goes to
            // the collection, which then raises TrendTrackEvent to every listener.
            if (IsInteractive && trends != null) 
            {
                IGraph graph = e.SelectedFrame.GraphLayout.Graph;
                trends.SetTrackPosition(
                    PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.X), e.GetAxisValue(PlotAxisID.X), out clipped),
                    PlotSupport.ValueToDouble(graph.Axes.GetAxis(PlotAxisID.Y1), e.GetAxisValue(PlotAxisID.Y1), out clipped),
                    e.Visible, false);
            }
            // Never show TrackLine - that's up to the chart controls which have their own internal labels, etc.
            e.Visible = false;
        }

        /// <summary>
        /// Ensure the thumbnails resize when the user resizes the ThumbnailControl.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetWidth();
        }

        #endregion Event handlers

        #region ISupportsActions<ITrendBase> Members

        /// <summary>
        /// Event that will be called when a right mouse click is made in this control.
        /// </summary>
        public event GetActionsEventHandler<ITrendBase> GetContextActions;

        /// <summary>
        /// Event that will be called when a mouse double click is made in this control.
        /// </summary>
        public event DoActionEventHandler<ITrendBase> DoubleClickAction;

        /// <summary>
        /// Event that will be called when a mouse click or keyswitch is made in this control, and something new is selected.
        /// </summary>
        public event DoActionEventHandler<ITrendBase> SelectAction;

        #endregion

        #region Event Handling

        /// <summary>
        /// Called when the context menu opens.
        /// </summary>
        /// <param name="sender">the context menu fireing this event.</param>
        /// <param name="e">The events associated with this happening.</param>
        private void cmThumbnails_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            _cmThumbnails.Items.Clear();
            if (GetContextActions != null)
            {
                ITrendCollection trends = Trends;
                ActionSupport<ITrendBase>.AddToContextMenu(_cmThumbnails.Items, GetContextActions, this,
                    trends?.SelectedTrends, Rect.Empty);
            }
            // Marking the event handled when there are no items stops an empty menu from opening.
            e.Handled = _cmThumbnails.Items.Count == 0;
        }


        #endregion
    }
}

/*
 * Keeps an ordered list of trends together with a selection model: one current trend plus a list
 * of selected trends, which in multi-select mode is kept in collection order. The new Add, Insert,
 * Remove and Clear wrap the list's own methods. They hook each trend's change event, apply the
 * shared X range on Add, and choose a new current trend when needed. Selection and list changes
 * raise events, which a nesting counter suppresses between BeginUpdate and EndUpdate. With several
 * trends selected, MultiSelectedTrend builds a combined trend from copies of their lines and
 * caches it until a dirty flag is set. Track line positions go to every trend and to that combined
 * trend, and the collection reads and writes XML as a Trends element holding Trend children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using BelneLia.Visualisation.Controls.Plot;
using System.Xml.Linq;
using BelneLia.Visualisation.SharedSource;
namespace BelneLia.Visualisation.Controls.Trend
{
    /// <summary>
    /// Indexing, Count, Contains and IndexOf come straight from List&lt;ITrendBase&gt;; the methods
    /// declared with new below add event wiring and selection upkeep on top of the list's own
    /// behaviour.
    /// </summary>
    public class TrendCollection : List<ITrendBase>, INotifyPropertyChanged, ITrendCollection
    {
        #region Fields

        /// <summary>
        /// Written to and read from the "id" attribute of the Trends XML element; starts empty.
        /// </summary>
        private string _id = string.Empty;
        /// <summary>
        /// Written to and read from the "name" attribute; also prefixes the title of the combined
        /// multi-selection trend.
        /// </summary>
        private string _name = string.Empty;

        #region Event Handling

        /// <summary>
        /// The current trend; SetChartGraphSelection also places it in _selectedCharts in both
        /// selection modes.
        /// </summary>
        private ITrendBase _selectedChartGraph;
        /// <summary>
        /// When this is turned off, the selection is trimmed back to the current trend only.
        /// </summary>
        private bool _multiSelect;
        /// <summary>
        /// Typed as object so it may hold a boxed double or a DateTime; ConvertRangeToDouble turns
        /// it into the double given to each added trend.
        /// </summary>
        private object _xRangeStart;
        private object _xRangeEnd;
        /// <summary>
        /// Created on first read of GlobalScooters.
        /// </summary>
        private ScooterCollection _globalScooters;
        /// <summary>
        /// Created once in the constructor, so the same delegate instance is used for both += and
        /// -= on every trend.
        /// </summary>
        private EventHandler<EventArgs> _chartChangedEventHandler;
        /// <summary>
        /// One delegate shared by all scooters, created on the first AddScooter, so RemoveScooter
        /// can detach exactly what was attached.
        /// </summary>
        private EventHandler<EventArgs> _scooterChangedEvent;
        /// <summary>
        /// The selected trends; holds only the current trend in single-select mode.
        /// </summary>
        private SelectedTrends _selectedCharts = new SelectedTrends();
        /// <summary>
        /// Cached combined trend built by MultiSelectedTrend; kept across rebuilds while its type
        /// matches the current trend.
        /// </summary>
        private ITrendBase _multiSelectedChart;
        /// <summary>
        /// True means MultiSelectedTrend must rebuild the cache before returning it; starts true so
        /// the first read builds it.
        /// </summary>
        private bool _isMultiSelectedChartDirty = true;
        #endregion Event Handling

        #region Track line Handling
        /// <summary>
        /// Nesting depth of BeginUpdate; while above zero the selection, added, removed and changed
        /// events are held back, but track, property and scooter events are not.
        /// </summary>
        private int _updateCount;
        private bool _trackLineVisible;
        private bool _trackLineEnabled;
        private double _trackLineValue;
        /// <summary>
        /// Starts as NaN; since NaN compares unequal to everything, a NaN y in SetTrackPosition
        /// always counts as a change.
        /// </summary>
        private double _trackYValue = double.NaN;
        #endregion Track line Handling
        
        #region Xml Handling
        /// <summary>
        /// Shared by all instances; every element name in WriteXml, CreateFromXml and ReadXml is
        /// built from it.
        /// </summary>
        private static XNamespace _namespace = XNamespace.Get("http://www.vendor.example/visualisation/Trend");
        #endregion Xml Handling

        #endregion Fields
        #region Constructor
        public TrendCollection()
            : base()
        {
            _chartChangedEventHandler = item_ChartChangedEvent;
        }

        #endregion Constructor

        #region Properties

        #region Global scooters

        public event EventHandler<GlobalScooterChangedEventArgs> GlobalScooterChanged;

        protected void OnGlobalScooterChanged(GlobalScooterChangedEventArgs e)
        {
            // Copying the delegate to a local first keeps it from going null between the check and
            // the call if a subscriber detaches on another thread.
            EventHandler<GlobalScooterChangedEventArgs> handler = GlobalScooterChanged;
            if (handler != null)
                handler(this, e);

        }

        private void scooter_ScooterChangedEvent(object sender, EventArgs e)
        {
            // The sender is cast to Scooter, so a sender of another type would throw
            // InvalidCastException here.
            OnGlobalScooterChanged(new GlobalScooterChangedEventArgs((Scooter)sender));
        }

        public ScooterCollection GlobalScooters
        {
            get
            {
                // Created on demand, so the getter never returns null.
                if (_globalScooters == null)
                    _globalScooters = new ScooterCollection();
                return _globalScooters;
            }
        }

        //Global scooter handling
        public void AddScooter(Scooter scooter)
        {
            // Null and already-listed scooters are ignored, so each scooter's handler is attached
            // only once.
            if (scooter != null)
                if (!GlobalScooters.Contains(scooter))
                {
                    GlobalScooters.Add(scooter);
                    if (_scooterChangedEvent == null)
                        _scooterChangedEvent = scooter_ScooterChangedEvent;
                    scooter.ScooterChangedEvent += _scooterChangedEvent;
                }
        }

        public void RemoveScooter(Scooter scooter)
        {
            // Only scooters in the list are detached; any other scooter is left alone.
            if (GlobalScooters.Contains(scooter))
            {
                GlobalScooters.Remove(scooter);
                scooter.ScooterChangedEvent -= _scooterChangedEvent;
            }
        }

        #endregion Global Scooters

        //Global range handling
        public object XRangeStart
        {
            get
            {
                // An unset start reads as a boxed double 0.
                if (_xRangeStart == null)
                    return (double)0;
                return _xRangeStart;
            }
            // Only trends added later through Add pick up the new value; trends already in the
            // list keep their axis limits.
            set { _xRangeStart = value; }
        }

        public object XRangeEnd
        {
            get
            {
                // An unset end reads as a boxed double 0.
                if (_xRangeEnd == null)
                    return (double)0;
                return _xRangeEnd;
            }
            set
            {
                _xRangeEnd = value;
            }
        }

        /// <summary>
        /// Null gives 0 and a DateTime gives its Ticks, so a date range is compared on tick counts;
        /// any other value must be a boxed double, because unboxing a boxed int or decimal as
        /// double throws InvalidCastException.
        /// </summary>
        private static double ConvertRangeToDouble(object rangeValue)
        {
            if (rangeValue == null)
                return 0;
            if (rangeValue is DateTime)
                return ((DateTime)rangeValue).Ticks;
            return (double)rangeValue;
        }

        public bool IsMultiSelect
        {
            get { return _multiSelect; }
            set
            {
                // Turning off multi-select drops every selected trend except the current one, with
                // no selection event.
                if (_multiSelect != value)
                {
                    _multiSelect = value;
                    if (!_multiSelect)
                        ResetSelectedTrends();
                }
            }
        }

        public SelectedTrends SelectedTrends
        {
            get { return _selectedCharts; }
        }

        public SelectedTrendsIndices SelectedTrendIndices
        {
            get
            {
                // Lists each selected trend's collection index in _selectedCharts order; in
                // multi-select mode that order matches the collection order.
                SelectedTrendsIndices indices = new SelectedTrendsIndices();
                foreach (ITrendBase chart in _selectedCharts)
                {
                    indices.Add(IndexOf(chart));
                }
                return indices;
            }
            set
            {
                // Each index that is in range selects that trend in turn and earlier selections
                // are not cleared first; in single-select mode the last valid index wins, and in
                // multi-select mode each one is added.
                if (value != null)
                {
                    ITrendBase chart;
                    foreach (int index in value)
                    {
                        if ((index >= 0) && (index < Count))
                        {
                            chart = this[index];
                            if (chart != null)
                                SetChartGraphSelection(chart);
                        }
                    }
                }
            }
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion Properties

        #region Selected charts support
        public ITrendBase SelectedTrend
        {
            get { return _selectedChartGraph; }
            set
            {
                // Assigning the current trend again does nothing; otherwise the trend is selected
                // without the cancellable SelectedTrendChanging event.
                if (!ReferenceEquals(_selectedChartGraph, value))
                    SetChartGraphSelection(value);
            }
        }

        public void ToggleTrendSelection(ITrendBase item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (!Contains(item))
                throw new ArgumentException("TrendBase object not in collection", "item");

            // An unselected item is selected through the cancellable path, so
            // SelectedTrendChanging handlers may veto it.
            if (!_selectedCharts.Contains(item))
            {
                //Select this item
                SetChartGraphSelection(item, true);
            }
            else
            {
                //deselect unless leaving the only one selected
                if (_multiSelect)
                {
                    if (SelectedTrends.Count > 1)
                    {
                        if (ReferenceEquals(_selectedChartGraph, item))
                        {
                            // Example: selected [A, B, C] with B current at position 1; removing B
                            // leaves [A, C], Math.Min(1, 1) = 1, so C becomes current. With C
                            // current at 2, the result is [A, B] and Math.Min(2, 1) = 1, so B
                            // becomes current.
                            int index = _selectedCharts.IndexOf(item);
                            _selectedCharts.Remove(item);
                            index = Math.Min(index, _selectedCharts.Count - 1);
                            SetChartGraphSelection(_selectedCharts[index]);
                        }
                        else
                        {
                            // The current trend stays the same, but the changed event still fires
                            // so listeners and the combined trend see the smaller set.
                            _selectedCharts.Remove(item);
                            OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
                        }
                    }
                }
            }
        }

        public void ResetSelectedTrends()
        {
            ResetSelectedTrends(false);
        }

        /// <summary>
        /// With clearSelected false only the current trend survives; with true the selection and
        /// the current trend are both emptied. No event is raised, but the combined trend is marked
        /// for rebuild.
        /// </summary>
        public void ResetSelectedTrends(bool clearSelected)
        {
            _isMultiSelectedChartDirty = true;
            // Walking backwards keeps RemoveAt from shifting items that are still to be checked.
            for (int i = _selectedCharts.Count - 1; i >= 0; i--)
                if ((clearSelected) || (!ReferenceEquals(_selectedCharts[i], _selectedChartGraph)))
                    _selectedCharts.RemoveAt(i);
            if (clearSelected)
                _selectedChartGraph = null;
        }

        private void SetChartGraphSelection(ITrendBase chartGraph)
        {
            SetChartGraphSelection(chartGraph, false);
        }
        /// <summary>
        /// An item that is not in the collection throws; null is allowed and clears the current
        /// trend. With canCancel, SelectedTrendChanging runs first and a cancel stops everything,
        /// but that event is suppressed during BeginUpdate, so nothing can cancel then.
        /// </summary>
        private void SetChartGraphSelection(ITrendBase chartGraph, bool canCancel)
        {
            if (chartGraph != null)
            {
                if (!Contains(chartGraph))
                    throw new ArgumentException("Unknown chart", "chartGraph");
            }

            if (!ReferenceEquals(_selectedChartGraph, chartGraph))
            {
                if (canCancel)
                {
                    SelectedTrendChangingEventArgs e = new SelectedTrendChangingEventArgs(_selectedChartGraph, chartGraph);

                    OnSelectedChartChanging(e);
                    if (e.Cancel) //The event has been canceled, so just return
                        return;
                }
                _selectedChartGraph = chartGraph;
                if (!_multiSelect)
                {
                    _selectedCharts.Clear();
                    _selectedCharts.Add(_selectedChartGraph);
                }
                else
                {
                    //Add to selected charts
                    if (!_selectedCharts.Contains(_selectedChartGraph))
                    {
                        // Indices are taken before the insert, so indices[i] lines up with
                        // _selectedCharts[i]. Example: selected indices [1, 4] and the new trend
                        // at 3: position 0 holds 1, which is not above 3; position 1 holds 4, so
                        // the trend goes in at 1, giving [1, 3, 4].
                        SelectedTrendsIndices indices = SelectedTrendIndices;
                        int currentIndex = IndexOf(_selectedChartGraph);
                        for (int i = 0; i < _selectedCharts.Count; i++)
                        {
                            if (indices[i] > currentIndex)
                            {
                                _selectedCharts.Insert(i, _selectedChartGraph);
                                break;
                            }
                        }
                        // No selected trend lies after it in the collection, so it goes at the
                        // end.
                        if (!_selectedCharts.Contains(_selectedChartGraph))
                            _selectedCharts.Add(_selectedChartGraph);
                    }
                }
                // Raised only when the current trend actually changes.
                OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
            }
        }
        #endregion

        #region Add/Insert/Remove/Clear
        /// <summary>
        /// A duplicate is ignored silently. The item must be non-null, because its members are used
        /// right after the list add. The first trend added while nothing is current becomes
        /// current.
        /// </summary>
        public new void Add(ITrendBase item)
        {
            if (!Contains(item))
            {
                base.Add(item);
                //Set the global range start/end to the trends:
                item.XAxisMin = ConvertRangeToDouble(_xRangeStart);
                item.XAxisMax = ConvertRangeToDouble(_xRangeEnd);
                // After the base add the new trend is last, so its index is Count - 1.
                OnChartAdded(new TrendAddedEventArgs(item, Count - 1));
                item.ChartChangedEvent += _chartChangedEventHandler;
                if (_selectedChartGraph == null)
                    SetChartGraphSelection(item);
            }
        }

        /// <summary>
        /// Each trend's own change is forwarded as TrendsChanged, which also marks the combined
        /// trend for rebuild.
        /// </summary>
        void item_ChartChangedEvent(object sender, EventArgs e)
        {
            OnChartsChanged(e);
        }

        /// <summary>
        /// Unlike Add, this does not apply the shared X range to the inserted trend.
        /// </summary>
        public new void Insert(int index, ITrendBase item)
        {
            if (!Contains(item))
            {
                base.Insert(index, item);
                OnChartAdded(new TrendAddedEventArgs(item, index));
                item.ChartChangedEvent += _chartChangedEventHandler;
                if (_selectedChartGraph == null)
                    SetChartGraphSelection(item);
            }
        }

        public new bool Remove(ITrendBase item)
        {
            // The index is taken before removal so a neighbour can be chosen as the new current
            // trend.
            int index = IndexOf(item);
            bool result = base.Remove(item);

            if (result)
            {
                item.ChartChangedEvent -= _chartChangedEventHandler;
                bool wasSelected = _selectedCharts.Remove(item);
                if (wasSelected)
                {
                    _isMultiSelectedChartDirty = true;
                }
                OnChartRemoved(new TrendRemovedEventArgs(item));
                if (ReferenceEquals(_selectedChartGraph, item)) //Selecting a new item:
                {
                    // Example: [A, B, C] with C current at 2; after removal Count is 2, which
                    // equals the index, so B at 1 is chosen. Removing current B at 1 chooses
                    // this[1], which is now C. Removing the last trend passes null.
                    SetChartGraphSelection(Count == 0 ? null : Count == index ? this[index - 1] : this[index]);
                }
                else if (wasSelected)
                {
                    // A selected trend that was not current was removed, so the selection set
                    // still changed.
                    OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
                }
            }
            return result;
        }

        /// <summary>
        /// Raises TrendsChanged only, with no TrendRemoved or selection events for the trends that
        /// were dropped.
        /// </summary>
        public new void Clear()
        {
            //Clear out all the selected graphs:
            _selectedChartGraph = null;
            _selectedCharts.Clear();
            base.Clear();
            OnChartsChanged(new EventArgs());
        }

        #endregion

        #region events
        public event EventHandler<SelectedTrendChangingEventArgs> SelectedTrendChanging;

        protected void OnSelectedChartChanging(SelectedTrendChangingEventArgs e)
        {
            // Suppressed during BeginUpdate, so selection changes made then cannot be cancelled.
            if (_updateCount == 0)
            {
                EventHandler<SelectedTrendChangingEventArgs> handler = SelectedTrendChanging;
                if (handler != null)
                    handler(this, e);
            }
        }
        public event EventHandler<SelectedTrendChangedEventArgs> SelectedTrendChanged;

        protected void OnSelectedChartChanged(SelectedTrendChangedEventArgs e)
        {
            // The dirty flag is set even while updates are suppressed, so the next read of
            // MultiSelectedTrend rebuilds.
            _isMultiSelectedChartDirty = true;
            if (_updateCount == 0)
            {
                // Bindings to MultiSelectedTrend are told before SelectedTrendChanged handlers
                // run.
                RaisePropertyChanged("MultiSelectedTrend");
                EventHandler<SelectedTrendChangedEventArgs> handler = SelectedTrendChanged;
                if (handler != null)
                    handler(this, e);
            }
        }

        public event EventHandler<EventArgs> TrendsChanged;

        protected void OnChartsChanged(EventArgs e)
        {
            // The dirty flag is set even during updates, so list changes made inside BeginUpdate
            // still force a rebuild.
            _isMultiSelectedChartDirty = true;
            if (_updateCount == 0)
            {
                EventHandler<EventArgs> handler = TrendsChanged;
                if (handler != null)
                    handler(this, e);
            }
        }


        public event EventHandler<TrendAddedEventArgs> TrendAdded;

        protected void OnChartAdded(TrendAddedEventArgs e)
        {
            if (_updateCount == 0)
            {
                EventHandler<TrendAddedEventArgs> handler = TrendAdded;
                if (handler != null)
                    handler(this, e);
            }
        }

        public event EventHandler<TrendRemovedEventArgs> TrendRemoved;

        protected void OnChartRemoved(TrendRemovedEventArgs e)
        {
            if (_updateCount == 0)
            {
                EventHandler<TrendRemovedEventArgs> handler = TrendRemoved;
                if (handler != null)
                    handler(this, e);
            }
        }
        #endregion Events


        #region Prevent updating/trend changed events:

        /// <summary>
        /// Calls must be paired with EndUpdate; each trend present now also enters its own update.
        /// </summary>
        public void BeginUpdate()
        {
            _updateCount++;
            foreach (ITrendBase item in this)
            {
                item.BeginUpdate();
            }
        }

        public void EndUpdate()
        {
            EndUpdate(true);
        }

        /// <summary>
        /// EndUpdate is forwarded to every trend even when the count is already zero. TrendsChanged
        /// is raised only when the count returns to zero, because OnChartsChanged checks it;
        /// selection events swallowed during the update are not replayed.
        /// </summary>
        public void EndUpdate(bool raiseChangedEvent)
        {
            foreach (ITrendBase item in this)
            {
                item.EndUpdate();
            }
            if (_updateCount > 0)
            {
                _updateCount--;
                if (raiseChangedEvent)
                    OnChartsChanged(new EventArgs());
            }
        }
        #endregion

        #region Track line support

        public bool TrackLineEnabled
        {
            get { return _trackLineEnabled; }
            set
            {
                if (_trackLineEnabled != value)
                {
                    _trackLineEnabled = value;
                    // The event and TrackLineVisible both report the enabled and visible flags
                    // combined, so both properties are notified.
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled && _trackLineVisible));
                    RaisePropertyChanged("TrackLineEnabled");
                    RaisePropertyChanged("TrackLineVisible");
                }
            }
        }

        public bool TrackLineVisible
        {
            // The stored flag is kept separate; setting it true while disabled reads false until
            // the track line is enabled.
            get { return _trackLineVisible && _trackLineEnabled; }
            set
            {
                if (_trackLineVisible != value)
                {
                    _trackLineVisible = value;
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled && _trackLineVisible));
                    RaisePropertyChanged("TrackLineVisible");
                }
            }
        }

        public double TrackLineValue
        {
            get { return _trackLineValue; }
            set
            {
                if (_trackLineValue != value)
                {
                    _trackLineValue = value;
                    // Passes null for value visibility to every trend and to the combined trend.
                    SetLineTrackValues(null);
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled && _trackLineVisible));
                    RaisePropertyChanged("TrackLineValue");
                }
            }
        }

        public event EventHandler<TrendTrackEventArgs> TrendTrackEvent;

        protected void OnTrackLineEvent(TrendTrackEventArgs e)
        {
            EventHandler<TrendTrackEventArgs> handler = TrendTrackEvent;
            if (handler != null)
                handler(this, e);
        }

        public void SetTrackPosition(double x, double y, bool trackVisible, bool? trackValueVisible)
        {
            // Nothing happens when x, y and visibility all match the stored values; a NaN y always
            // gets through, since NaN never compares equal.
            if ((_trackLineValue != x) || (_trackYValue != y) || trackVisible != _trackLineVisible)
            {
                _trackLineValue = x;
                _trackYValue = y;
                _trackLineVisible = trackVisible;
                // A visible and enabled track line forces the values to be shown; otherwise the
                // caller's choice, which may be null, is passed on.
                if (trackVisible && _trackLineEnabled)
                    trackValueVisible = true;
                SetLineTrackValues(trackValueVisible);
                OnTrackLineEvent(new TrendTrackEventArgs(null, x, y, trackVisible && _trackLineEnabled));
            }
        }
        private void SetLineTrackValues(bool? trackValuesVisible)
        {
            foreach (ITrendBase item in this)
            {
                // Every trend gets the same x and y position.
                item.SetTrackPosition(_trackLineValue, _trackYValue, trackValuesVisible);
            }
            // The cached combined trend is kept in step even when it is not currently shown.
            if (_multiSelectedChart != null)
                _multiSelectedChart.SetTrackPosition(_trackLineValue, _trackYValue, trackValuesVisible);
        }



        #endregion Track Line Support
        //Returns item by name:
        public ITrendBase FindTrendByName(string name)
        {
            // Titles are compared ordinal and case-insensitive; the first match in collection
            // order wins, and null means no match.
            foreach (ITrendBase item in this)
                if (string.Compare(item.Title, name, StringComparison.OrdinalIgnoreCase) == 0)
                    return item;
            return null;
        }
        //Returns item by unique id:
        public ITrendBase FindTrendById(string id)
        {
            // Same rule as FindTrendByName, applied to the trend Id.
            foreach (ITrendBase item in this)
                if (string.Compare(item.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                    return item;
            return null;

        }


        //Returns the item holding the line with the given id:
        public ITrendBase FindTrendByLineId(string id)
        {
            // Returns the first trend whose FindLineById finds a line, or null.
            foreach (ITrendBase item in this)
                if (item.FindLineById(id) != null)
                    return item;
            return null;
        }

        public void ClearMultiSelectedTrend()
        {
            // The cache is kept; the call only marks it dirty and notifies listeners, and only
            // when a combined trend already exists.
            if (_multiSelectedChart != null)
            {
                OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
            }
        }

        public ITrendBase MultiSelectedTrend
        {
            get
            {
                // With one or no selected trend, or in single-select mode, the current trend is
                // returned as is.
                if (!_multiSelect || _selectedCharts.Count <= 1)
                    return _selectedChartGraph;

                // The cache is replaced when its type differs from the current trend's, using that
                // trend's CreateNew.
                if ((_multiSelectedChart == null) || (!_multiSelectedChart.GetType().Equals(_selectedChartGraph.GetType())))
                {
                    _multiSelectedChart = _selectedChartGraph.CreateNew();
                    _isMultiSelectedChartDirty = true;
                }
                if (_isMultiSelectedChartDirty)
                {
                    _multiSelectedChart.BeginUpdate();
                    _multiSelectedChart.IsValid = true;
                    _multiSelectedChart.Title = _name + ": selected charts";
                    _multiSelectedChart.Lines.Clear();
                    _multiSelectedChart.LineColourIndex = 0;
                    Type selectedChartType = _selectedChartGraph.GetType();
                    List<string> combinedLabels = null;
                    // Each selected item must be a TrendBase, or this foreach throws
                    // InvalidCastException.
                    foreach (TrendBase chart in _selectedCharts)
                    {
                        if (!chart.GetType().Equals(selectedChartType))
                            _multiSelectedChart.IsValid = false;
                        // Bar labels are merged in first-seen order. Example: [Jan, Feb] and then
                        // [Feb, Mar] give [Jan, Feb, Mar].
                        if (selectedChartType == typeof(BarTrend) && chart is BarTrend) //Manipulating bar charts, so attempt to get a merged label list:
                        {
                            if (combinedLabels == null)
                                combinedLabels = new List<string>();
                            List<string> chartLabels = (chart as BarTrend).Labels;
                            if (chartLabels != null)
                            {
                                foreach (string label in chartLabels)
                                    if (!combinedLabels.Contains(label))
                                        combinedLabels.Add(label);
                                (_multiSelectedChart as BarTrend).DefaultLabels = combinedLabels;
                            }
                        }
                        foreach (ITrendLineBase line in chart.Lines)
                        {
                            ITrendLineBase subline;

                            // IsValid reflects only the charts seen so far, so lines from earlier
                            // charts may come from the combined trend's factory and later ones
                            // from the source chart's own.
                            if (_multiSelectedChart.IsValid)
                                subline = _multiSelectedChart.GetNewLine(chart.Title + ": " + line.Annotation);
                            else
                                subline = chart.GetNewLine(chart.Title + ": " + line.Annotation);
                            // Each copied line is named "Title: Annotation" and grouped under its
                            // source chart's title, so lines with the same annotation stay
                            // distinct.
                            subline.ChartGroup = chart.Title;
                            foreach (var point in line)
                                subline.Add(point);
                            subline.LineStyle = line.LineStyle;
                            subline.SymbolType = line.SymbolType;
                            subline.ShowInLegend = line.ShowInLegend;
                            subline.Limits.AddRange(line.Limits);
                            BarTrendLine subBarLine = subline as BarTrendLine;
                            if (subBarLine != null)
                            {
                                BarTrendLine barLine = line as BarTrendLine;
                                if (barLine != null)
                                    subBarLine.PlotAsLine = barLine.PlotAsLine;
                            }
                            _multiSelectedChart.AddLine(subline);
                        }
                    }
                    // The flag is cleared before EndUpdate, so any change raised while the update
                    // ends marks the cache dirty again.
                    _isMultiSelectedChartDirty = false;
                    _multiSelectedChart.EndUpdate();
                }
                return _multiSelectedChart;
            }
        }

        ///<summary>
        /// Selects the specified charts by their ids or line ids, will also deselect any not specified.
        ///</summary>
        ///<param name="ids">Array of chart or line ids</param>
        public void SelectChartsByIds(string[] ids)
        {
            // The update bracket holds back the selection event for each id; EndUpdate then raises
            // TrendsChanged once.
            BeginUpdate();
            try
            {
                ResetSelectedTrends(true);
                ITrendBase chart;
                // Each id is tried first as a trend id, then as a line id; unknown ids are
                // skipped. In single-select mode only the last match stays selected.
                foreach (string id in ids)
                {
                    chart = FindTrendById(id);
                    if (chart == null)
                        chart = FindTrendByLineId(id);
                    if (chart != null)
                        SetChartGraphSelection(chart);
                }
                // When no id matched, the first trend becomes current, so a non-empty collection
                // never ends with nothing selected.
                if ((Count > 0) && (_selectedCharts.Count == 0))
                    SelectedTrend = this[0];
            }
            finally
            {
                EndUpdate();
            }
        }


        #region Xml namespace
        public static XNamespace XmlNamespace
        {
            get { return _namespace; }
        }
        #endregion Xml namespace
        #region Xml Serialise
        public XElement WriteXml()
        {
            // Only the id, the name and each trend's own XML are written, in collection order;
            // selection, X range and track state are not.
            XElement element = new XElement(XmlNamespace + "Trends");
            element.SetAttributeValue("id", Id);
            element.SetAttributeValue("name", Name);
            foreach (ITrendBase trend in this)
            {
                element.Add(trend.WriteXml());
            }

            return element;
        }

        public static TrendCollection CreateFromXml(XElement element)
        {
            // Returns null rather than throwing when the element is missing or has another name.
            if ((element == null) || (element.Name != XmlNamespace + "Trends"))
                return null;

            TrendCollection newTrends = new TrendCollection();

            newTrends.ReadXml(element);
            return newTrends;
        }

        #region ReadXml
        internal void ReadXml(XElement element)
        {
            if ((element == null) || (element.Name != XmlNamespace + "Trends"))
                return;

            // Missing attributes fall back to empty strings; trends are appended to any already
            // present.
            Id = element.AttributeValue("id", string.Empty);
            Name = element.AttributeValue("name", string.Empty);

            foreach (XElement trendElement in element.Elements(XmlNamespace + "Trend"))
            {
                // Each trend goes through Add, so it gets the shared X range, and the first one
                // becomes current if none is set.
                Add(TrendBase.CreateFromXml(trendElement));
            }
        }
        #endregion ReadXml

        #endregion Xml Serialise
        #region INotifyPropertyChanged
        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged is not held back by BeginUpdate.
            OnPropertyChanged(propertyName);
        }
        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion INotifyPropertyChanged
    }
}

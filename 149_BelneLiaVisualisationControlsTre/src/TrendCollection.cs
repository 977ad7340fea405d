/*
 * Holds an ordered list of trend charts and tracks which are selected: one primary chart plus, in
 * multi-select mode, a set of selected charts that MultiSelectedTrend merges into one lazily
 * rebuilt chart. Add, Insert and Remove subscribe to each chart's change event, update the
 * selection and raise added, removed, selection and change events, all held back while BeginUpdate
 * calls outnumber EndUpdate calls. A shared track line position and visibility is pushed to every
 * chart and to the merged chart, and changes to registered global scooters are forwarded as
 * GlobalScooterChanged. WriteXml and ReadXml save and load the id, name and trends as namespaced
 * XML elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using BelneLia.Visualisation.Controls.Support.Internal;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class TrendCollection : List<ITrendBase>, INotifyPropertyChanged, ITrendCollection
    {
        /// <summary>
        /// Builds the chart-change handler once so Add, Insert and Remove attach and detach the
        /// same delegate instance.
        /// </summary>
        public TrendCollection()
        {
            _chartChangedEventHandler = new EventHandler<EventArgs>(item_ChartChangedEvent);
        }

        /// <summary>
        /// Element names written and accepted are qualified with this namespace; a root with the
        /// bare name is rejected.
        /// </summary>
        public static XNamespace XmlNamespace
        {
            get
            {
                return _namespace;
            }
        }

        /// <summary>
        /// Produces a Trends element with id and name attributes and one child per trend in list
        /// order, each built by that trend's own WriteXml.
        /// </summary>
        public XElement WriteXml()
        {
            XElement root = new XElement(XmlNamespace + CFN.Trends);
            root.SetAttributeValue(CFN.id, Id);
            root.SetAttributeValue(CFN.name, Name);
            foreach (var item in this)
            {
                root.Add(item.WriteXml());
            }

            return root;
        }

        /// <summary>
        /// Creates a TrendCollection from a XElement
        /// </summary>
        /// <param name="element"></param>
        /// <returns>A TrendCollection if the element is valid, null otherwise</returns>
        public static TrendCollection CreateFromXml(XElement element)
        {
            if (element == null || element.Name != XmlNamespace + CFN.Trends)
            {
                return null;
            }
            // Filling through ReadXml sends each loaded trend through Add, so the first one
            // becomes the selected trend.
            TrendCollection result = new TrendCollection();
            result.ReadXml(element);
            return result;
        }

        /// <summary>
        /// Appends to whatever the collection already holds; nothing is cleared first. A null or
        /// wrongly named element leaves the collection untouched.
        /// </summary>
        internal void ReadXml(XElement element)
        {
            if (element == null || element.Name != XmlNamespace + CFN.Trends)
            {
                return;
            }

            // string.Empty is passed as the fallback for a missing id or name attribute.
            Id = element.AttributeValue(CFN.id, string.Empty);
            Name = element.AttributeValue(CFN.name, string.Empty);

            // Only direct Trend children in the namespace are read; each goes through Add, which
            // skips a trend already present, sets its X axis from the current range and raises
            // TrendAdded.
            foreach (XElement trendElement in element.Elements(XmlNamespace + CFN.Trend))
            {
                Add(TrendBase.CreateFromXml(trendElement));
            }

        }

        public event EventHandler<GlobalScooterChangedEventArgs> GlobalScooterChanged;
        protected void OnGlobalScooterChanged(GlobalScooterChangedEventArgs e)
        {
            if (GlobalScooterChanged != null)
                GlobalScooterChanged(this, e);
        }
        /// <summary>
        /// Attached to every scooter passed to AddScooter; the cast relies on Scooter raising its
        /// event with itself as sender.
        /// </summary>
        private void scooter_ScooterChangedEvent(object sender, EventArgs e)
        {
            OnGlobalScooterChanged(new GlobalScooterChangedEventArgs((Scooter)sender));
        }
        /// <summary>
        /// Created on first access through GlobalScooters.
        /// </summary>
        ScooterCollection _globalScooters;
        public ScooterCollection GlobalScooters
        {
            get
            {
                if (_globalScooters == null)
                {
                    _globalScooters = new ScooterCollection();
                }
                return _globalScooters;
            }
        }

        /// <summary>
        /// Null and already-present scooters are ignored, so no scooter is subscribed twice. The
        /// handler delegate is made on first use and reused so RemoveScooter can detach it.
        /// </summary>
        public void AddScooter(Scooter scooter)
        {
            if (scooter != null && !GlobalScooters.Contains(scooter))
            {
                GlobalScooters.Add(scooter);
                if (_scooterChangedEvent == null)
                    _scooterChangedEvent = new EventHandler<EventArgs>(scooter_ScooterChangedEvent);
                scooter.ScooterChangedEvent += _scooterChangedEvent;
            }
        }

        /// <summary>
        /// Does nothing for a scooter not in GlobalScooters; otherwise removes it and stops
        /// forwarding its changes.
        /// </summary>
        public void RemoveScooter(Scooter scooter)
        {
            if (GlobalScooters.Contains(scooter))
            {
                GlobalScooters.Remove(scooter);
                scooter.ScooterChangedEvent -= _scooterChangedEvent;
            }
        }


        private string _id = string.Empty;
        private string _name = string.Empty;
        /// <summary>
        /// Raw range bounds, null until set; ConvertRangeToDouble expects each to hold a DateTime
        /// or a boxed double.
        /// </summary>
        object _xRangeStart;
        object _xRangeEnd;


        /// <summary>
        /// Reads as a boxed 0.0 while unset. Setting it does not touch trends already in the
        /// collection; the range is applied only to trends passed to Add afterwards.
        /// </summary>
        public object XRangeStart
        {
            get
            {
                if (_xRangeStart == null)
                    return 0.0;
                return _xRangeStart;
            }
            set
            {
                _xRangeStart = value;
            }
        }

        public object XRangeEnd
        {
            get
            {
                if (_xRangeEnd == null)
                    return 0.0;
                return _xRangeEnd;
            }
            set
            {
                _xRangeEnd = value;
            }
        }

        /// <summary>
        /// Turns a range bound into an axis value: null gives 0.0, a DateTime gives its tick count
        /// (one second after DateTime.MinValue gives 10,000,000), and anything else is unboxed as
        /// double, so a boxed int or float throws InvalidCastException.
        /// </summary>
        private static double ConvertRangeToDouble(object rangeValue)
        {
            if (rangeValue == null)
                return 0.0;

            if (rangeValue is DateTime)
            {
                return ((DateTime)rangeValue).Ticks;
            }

            return (double)rangeValue;
        }

        /// <summary>
        /// The primary selection, which the selection events report and MultiSelectedTrend falls
        /// back to.
        /// </summary>
        ITrendBase _selectedChartGraph;
        /// <summary>
        /// When false, SetChartGraphSelection keeps _selectedCharts holding just the primary chart.
        /// </summary>
        bool _multiSelect;

                /// <summary>
        /// Determines whether more than one chart can be selected at a time
        /// </summary>
        public bool IsMultiSelect
        {
            get { return _multiSelect; }
            // Switching it off trims the selection to the primary chart without raising selection
            // events; switching it on leaves the selection as it is.
            set
            {
                if (_multiSelect != value)
                {
                    _multiSelect = value;
                    if (!_multiSelect)
                        ResetSelectedTrends();
                }
            }
        }

        /// <summary>
        /// All selected charts, the primary included; in multi-select mode new entries are placed
        /// by collection index.
        /// </summary>
        SelectedTrends _selectedCharts = new SelectedTrends();

        /// <summary>
        /// The currently selected charts
        /// </summary>
        public SelectedTrends SelectedTrends
        {
            get { return _selectedCharts; }
        }

        /// <summary>
        /// The indices of the currently selected charts
        /// </summary>
        public SelectedTrendsIndices SelectedTrendIndices
        {
            // Builds a fresh list on each read, in the order of SelectedTrends, so editing the
            // returned list changes nothing.
            get
            {
                SelectedTrendsIndices indices = new SelectedTrendsIndices();
                foreach (ITrendBase chart in _selectedCharts)
                {
                    indices.Add(IndexOf(chart));
                }

                return indices;
            }
            // Adds to the current selection rather than replacing it and skips indices outside
            // 0..Count-1. In single-select mode each valid index replaces the previous one, so
            // only the last stays selected. No SelectedTrendChanging is raised, so these changes
            // cannot be cancelled.
            set
            {
                if (value != null)
                {
                    foreach (int index in value)
                    {
                        if (index >= 0 && index < Count)
                        {
                            ITrendBase chart = this[index];
                            if (chart != null)
                                SetChartGraphSelection(chart);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Id of the trend
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// The name of the trend. 
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the currently selected chart
        /// </summary>
        public ITrendBase SelectedTrend
        {
            get 
            {
                return _selectedChartGraph;
            }
            // Compared by reference; a new value goes through SetChartGraphSelection without the
            // cancelable Changing event, and a chart not in the collection throws
            // ArgumentException.
            set 
            {
                if (_selectedChartGraph != value)
                {
                    SetChartGraphSelection(value);
                }
            }
        }

        /// <summary>
        /// Toggles whether the specified chart is selected
        /// </summary>
        /// <param name="item">The chart</param>
        /// <exception cref="ArgumentNullException">Item parameter is null</exception>
        /// <exception cref="ArgumentException">Collection does not contain the specified Item</exception>
        public void ToggleTrendSelection(ITrendBase item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            if (!Contains(item))
            {
                throw new ArgumentException("TrendBase object not in collection", "item");
            }
            // An unselected chart becomes primary through the cancelable path, so a
            // SelectedTrendChanging handler can veto it; in single-select mode it replaces the
            // previous selection. An already selected chart stays selected in single-select mode
            // or when it is the only one selected.
            if (!_selectedCharts.Contains(item))
            {
                SetChartGraphSelection(item, true);
            }
            else
            // should only deselect if not last item
            if (_multiSelect && SelectedTrends.Count > 1)
            {
                // Deselecting the primary passes primary status to the chart now at its old
                // position in the selection, or to the last one if it was last: with [A, B, C] and
                // B primary, removing B leaves [A, C] and Math.Min(1, 1) picks C.
                if (_selectedChartGraph == item)
                {
                    int pos = _selectedCharts.IndexOf(item);
                    _selectedCharts.Remove(item);
                    pos = Math.Min(pos, _selectedCharts.Count - 1);
                    SetChartGraphSelection(_selectedCharts[pos]);
                }
                else
                {
                    // A non-primary chart is simply dropped, and SelectedTrendChanged still fires
                    // with the unchanged primary. Deselection never raises SelectedTrendChanging.
                    _selectedCharts.Remove(item);
                    OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
                }
            }
        }

        /// <summary>
        /// Resets the selection to the currently selected chart
        /// </summary>
        public void ResetSelectedTrends()
        {
            ResetSelectedTrends(false);
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries still to be visited. With
        /// clearSelected false only the primary survives; with true both selection and primary are
        /// emptied. Raises no events but marks the merged chart for rebuild.
        /// </summary>
        public void ResetSelectedTrends(bool clearSelected)
        {
            _isMultiSelectedChartDirty = true;
            for (int i = _selectedCharts.Count - 1; i >= 0; i--)
            {
                if (clearSelected || _selectedCharts[i] != _selectedChartGraph)
                    _selectedCharts.RemoveAt(i);
            }
            if (clearSelected)
                _selectedChartGraph = null;
        }

        void SetChartGraphSelection(ITrendBase chartGraph)
        {
            SetChartGraphSelection(chartGraph, false);
        }

        /// <summary>
        /// Central selection path: throws for a non-null chart not in the collection, and does
        /// nothing, raising no event, when the chart is already primary by reference.
        /// </summary>
        void SetChartGraphSelection(ITrendBase chartGraph, bool canCancel)
        {
            if (chartGraph != null && !Contains(chartGraph))
                throw new ArgumentException("Unknown chart", "chartGraph");

            if (!ReferenceEquals(_selectedChartGraph, chartGraph))
            {
                // Handlers see the old and new primary first; a cancel returns before any field
                // changes.
                if (canCancel)
                {
                    SelectedTrendChangingEventArgs e = new SelectedTrendChangingEventArgs(_selectedChartGraph, chartGraph);
                    OnSelectedChartChanging(e);
                    if (e.Cancel)
                        return;
                }
                _selectedChartGraph = chartGraph;

                // Single-select: the selection becomes only the new primary.
                if (!_multiSelect)
                {
                    _selectedCharts.Clear();
                    _selectedCharts.Add(_selectedChartGraph);
                }
                else
                    if (!_selectedCharts.Contains(_selectedChartGraph))
                    {
                        // Indices are read before inserting; the chart goes in front of the first
                        // selected chart with a higher collection index, and the break stops the
                        // loop before it reads the shifted list. With collection T0..T4 and [T1,
                        // T3] selected, selecting T2 gives index 2, the first higher index 3 is at
                        // i = 1, so the result is [T1, T2, T3].
                        SelectedTrendsIndices indices = SelectedTrendIndices;
                        int thisIndex = IndexOf(_selectedChartGraph);
                        for (int i = 0; i < _selectedCharts.Count; i++)
                        {
                            if (indices[i] > thisIndex)
                            {
                                _selectedCharts.Insert(i, _selectedChartGraph);
                                break;
                            }
                        }
                        // No selected chart had a higher index, so it goes at the end.
                        if (!_selectedCharts.Contains(_selectedChartGraph))
                            _selectedCharts.Add(_selectedChartGraph);
                    }
                // Raised for every real change of primary, cancelable or not, including one where
                // the chart was already in the multi-selection.
                OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
            }
        }

        /// <summary>
        /// Hides List.Add rather than overriding it, so this logic runs only through a
        /// TrendCollection-typed reference. Duplicates are ignored. The trend's X axis is set from
        /// the current range, TrendAdded reports index Count - 1, then its changes are forwarded as
        /// TrendsChanged; with no primary yet, the trend becomes primary.
        /// </summary>
        public void Add(ITrendBase item)
        {
            if (!Contains(item))
            {
                base.Add(item);
                item.XAxisMin = ConvertRangeToDouble(_xRangeStart);
                item.XAxisMax = ConvertRangeToDouble(_xRangeEnd);
                OnChartAdded(new TrendAddedEventArgs(item, Count - 1));
                item.ChartChangedEvent += _chartChangedEventHandler;
                if (_selectedChartGraph == null)
                {
                    SetChartGraphSelection(item);
                }
            }
        }

        /// <summary>
        /// Shared handler that forwards any chart's change to TrendsChanged, which also marks the
        /// merged chart for rebuild.
        /// </summary>
        EventHandler<EventArgs> _chartChangedEventHandler;

        void item_ChartChangedEvent(object sender, EventArgs e)
        {
            OnChartsChanged(e);
        }

        /// <summary>
        /// Works like Add, except that the trend's X axis limits are left unchanged and TrendAdded
        /// reports the requested index.
        /// </summary>
        public void Insert(int index, ITrendBase item)
        {
            if (!Contains(item))
            {
                base.Insert(index, item);
                OnChartAdded(new TrendAddedEventArgs(item, index));
                item.ChartChangedEvent += _chartChangedEventHandler;
                if (_selectedChartGraph == null)
                {
                    SetChartGraphSelection(item);
                }
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public bool Remove(ITrendBase item)
        {
            // Taken before removal so the replacement primary can be picked from the chart that
            // moves into this slot.
            int index = IndexOf(item);

            bool isRemoved = base.Remove(item);

            if (isRemoved)
            {
                item.ChartChangedEvent -= _chartChangedEventHandler;
                // Removal from the selection marks the merged chart for rebuild.
                bool wasSelected = _selectedCharts.Remove(item);
                if (wasSelected)
                {
                    _isMultiSelectedChartDirty = true;
                }

                // TrendRemoved fires before the primary is replaced, so its handlers may still see
                // the removed chart as SelectedTrend.
                OnChartRemoved(new TrendRemovedEventArgs(item));

                if (_selectedChartGraph == item)
                {
                    // New primary is null if the collection is now empty, the previous chart if
                    // the removed one was last, else the chart that took its index. With [A, B, C]
                    // and C primary, index 2 equals the new Count 2, so B is chosen; with A
                    // primary, Count 2 differs from 0, so base[0], now B, is chosen.
                    SetChartGraphSelection(Count == 0 ? null : Count == index ? base[index - 1] : base[index]);
                }
                else if (wasSelected)
                {
                    // A secondary selected chart went away, so listeners are told even though the
                    // primary is the same.
                    OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
                }
            }
            return isRemoved;
        }

        /// <summary>
        /// Hides List.Clear. Empties trends and selection directly, so neither TrendRemoved nor any
        /// selection event fires; only TrendsChanged is raised.
        /// </summary>
        public void Clear()
        {
            _selectedChartGraph = null;
            _selectedCharts.Clear();
            base.Clear();
            OnChartsChanged(new EventArgs());
        }

        /// <summary>
        /// Occurs before the selected chart changes, so that the user may cancel the change.
        /// </summary>
        public event EventHandler<SelectedTrendChangingEventArgs> SelectedTrendChanging;

        /// <summary>
        /// Raises the <see cref="SelectedTrendChanging"/> event.
        /// </summary>
        /// <param name="e">The <see cref="SelectedTrendChangingEventArgs"/> instance containing the event data.</param>
        protected void OnSelectedChartChanging(SelectedTrendChangingEventArgs e)
        {
            // Suppressed while an update is open, like the other list and selection events; a
            // suppressed Changing event cannot cancel anything.
            if (_updateCount == 0)
            {
                if (SelectedTrendChanging != null)
                {
                    SelectedTrendChanging(this, e);
                }
            }
        }

        /// <summary>
        /// Occurs when selection changes
        /// </summary>
        public event EventHandler<SelectedTrendChangedEventArgs> SelectedTrendChanged;

        /// <summary>
        /// Raises the <see cref="SelectedTrendChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="SelectedTrendChangedEventArgs"/> instance containing the event data.</param>
        protected void OnSelectedChartChanged(SelectedTrendChangedEventArgs e)
        {
            // The dirty flag is set even when the event is suppressed, so the next read of
            // MultiSelectedTrend rebuilds.
            _isMultiSelectedChartDirty = true;
            if (_updateCount == 0)
            {
                // PropertyChanged listeners re-read MultiSelectedTrend, which rebuilds the merged
                // chart on demand.
                RaisePropertyChanged("MultiSelectedTrend");
                if (SelectedTrendChanged != null)
                {
                    SelectedTrendChanged(this, e);
                }
            }
        }


        /// <summary>
        /// Occurs when the list of charts changes in any way
        /// </summary>
        public event EventHandler<EventArgs> TrendsChanged;

        /// <summary>
        /// Raises the <see cref="TrendsChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void OnChartsChanged(EventArgs e)
        {
            // A change inside any chart, Clear and EndUpdate all pass through here, so each forces
            // the merged chart to be rebuilt on its next read.
            _isMultiSelectedChartDirty = true;
            if (_updateCount == 0)
            {
                if (TrendsChanged != null)
                {
                    TrendsChanged(this, e);
                }
            }
        }

        /// <summary>
        /// Occurs when a chart is added
        /// </summary>
        public event EventHandler<TrendAddedEventArgs> TrendAdded;

        /// <summary>
        /// Raises the <see cref="TrendAdded"/> event.
        /// </summary>
        /// <param name="e">The <see cref="TrendAddedEventArgs"/> instance containing the event data.</param>
        protected void OnChartAdded(TrendAddedEventArgs e)
        {
            if (_updateCount == 0)
            {
                if (TrendAdded != null)
                {
                    TrendAdded(this, e);
                }
            }
        }

        /// <summary>
        /// Occurs when a chart is removed
        /// </summary>
        public event EventHandler<TrendRemovedEventArgs> TrendRemoved;

        /// <summary>
        /// Raises the <see cref="TrendRemoved"/> event.
        /// </summary>
        /// <param name="e">The <see cref="TrendRemovedEventArgs"/> instance containing the event data.</param>
        protected void OnChartRemoved(TrendRemovedEventArgs e)
        {
            if (_updateCount == 0)
            {
                if (TrendRemoved != null)
                {
                    TrendRemoved(this, e);
                }
            }
        }

        /// <summary>
        /// Depth of nested BeginUpdate calls; list and selection events fire only at zero.
        /// </summary>
        private int _updateCount;

        /// <summary>
        /// Also puts each chart currently in the collection into update mode, so calls nest at both
        /// levels.
        /// </summary>
        public void BeginUpdate()
        {
            _updateCount++;
            foreach (ITrendBase chart in this)
            {
                chart.BeginUpdate();
            }
        }

        public void EndUpdate()
        {
            EndUpdate(true);
        }

        /// <summary>
        /// Ends update mode on every chart present now, even with no update open, then lowers the
        /// count if positive. With two open updates, the first EndUpdate brings the count to 1 and
        /// its TrendsChanged is still suppressed; the second reaches 0 and raises it. Events held
        /// back during the update are not replayed.
        /// </summary>
        public void EndUpdate(bool raiseChangedEvent)
        {
            foreach (ITrendBase chart in this)
            {
                chart.EndUpdate();
            }
            if (_updateCount > 0)
            {
                _updateCount--;
                if (raiseChangedEvent)
                    OnChartsChanged(new EventArgs());
            }
        }

        /// <summary>
        /// _trackLineVisible is the requested visibility; it takes effect only while
        /// _trackLineEnabled is true.
        /// </summary>
        bool _trackLineVisible;
        bool _trackLineEnabled;

        /// <summary>
        /// Gets or sets a value indicating whether track lines are enabled for all charts
        /// </summary>
        public bool TrackLineEnabled
        {
            get { return _trackLineEnabled; }
            // Re-sends the track position with the effective visibility and notifies both
            // properties, since TrackLineVisible's reported value depends on this one.
            set
            {
                if (_trackLineEnabled != value)
                {
                    _trackLineEnabled = value;
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled ? _trackLineVisible : false));
                    RaisePropertyChanged("TrackLineEnabled");
                    RaisePropertyChanged("TrackLineVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether track lines are visible
        /// </summary>
        public bool TrackLineVisible
        {
            // Reports false while track lines are disabled, even if visibility was requested.
            get { return _trackLineEnabled ? _trackLineVisible : false; }
            set
            {
                if (_trackLineVisible != value)
                {
                    _trackLineVisible = value;
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled ? _trackLineVisible : false));
                    RaisePropertyChanged("TrackLineVisible");
                }
            }
        }

        double _trackLineValue;
        /// <summary>
        /// Starts as NaN; NaN never compares equal, so SetTrackPosition treats any NaN y as a
        /// change.
        /// </summary>
        double _trackYValue = double.NaN;

        /// <summary>
        /// Gets or sets the track line value
        /// </summary>
        public double TrackLineValue
        {
            get { return _trackLineValue; }
            // Pushes the new x to every chart, passing null for value visibility, before raising
            // TrendTrackEvent.
            set
            {
                if (_trackLineValue != value)
                {
                    _trackLineValue = value;
                    SetLineTrackValues(null);
                    OnTrackLineEvent(new TrendTrackEventArgs(null, _trackLineValue, _trackYValue, _trackLineEnabled ? _trackLineVisible : false));
                    RaisePropertyChanged("TrackLineValue");
                }

            }

        }

        /// <summary>
        /// Occurs after the track line changes.
        /// </summary>
        public event EventHandler<TrendTrackEventArgs> TrendTrackEvent;
        /// <summary>
        /// Not held back by BeginUpdate, unlike the list and selection events.
        /// </summary>
        protected void OnTrackLineEvent(TrendTrackEventArgs e)
        {
            if (TrendTrackEvent != null)
            {
                TrendTrackEvent(this, e);
            }
        }

        /// <summary>
        /// Stores x, y and visibility without PropertyChanged notifications, then pushes them to
        /// all charts. Skipped when nothing changed, except that a NaN y always passes the test
        /// because NaN != NaN is true.
        /// </summary>
        public void SetTrackPosition(double x, double y, bool trackVisible, bool? trackValueVisible)
        {
            
            if (_trackLineValue != x || _trackYValue != y || trackVisible != _trackLineVisible)
            {
                _trackLineValue = x;
                _trackYValue = y;
                _trackLineVisible = trackVisible;
                // A visible, enabled track line forces value display on; otherwise the caller's
                // choice, null included, is passed through.
                if (trackVisible && _trackLineEnabled)
                    trackValueVisible = true;
                SetLineTrackValues(trackValueVisible);
                OnTrackLineEvent(new TrendTrackEventArgs(null, x, y, trackVisible && _trackLineEnabled));
            }
        }

        /// <summary>
        /// Also updates the merged chart once it has been built, so it stays in step with the
        /// charts.
        /// </summary>
        void SetLineTrackValues(bool? trackValuesVisible)
        {
            foreach (ITrendBase chart in this)
            {
                chart.SetTrackPosition(_trackLineValue, _trackYValue, trackValuesVisible);
            }

            if (_multiSelectedChart != null)
            {
                _multiSelectedChart.SetTrackPosition(_trackLineValue, _trackYValue, trackValuesVisible);
            }
        }

        /// <summary>
        /// Finds the trend with the specified name
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The Trend</returns>
        public ITrendBase FindTrendByName(string name)
        {
            foreach (ITrendBase trend in this)
            {
                // First match wins; titles compare ordinally, ignoring case; null when none match.
                if (string.Compare(trend.Title, name, StringComparison.OrdinalIgnoreCase) == 0)
                    return trend;
            }
            return null;
        }

        /// <summary>
        /// Finds the trend with the specified id
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The Trend</returns>
        public ITrendBase FindTrendById(string id)
        {
            foreach (ITrendBase trend in this)
            {
                // Same search as FindTrendByName, on Id instead of Title.
                if (string.Compare(trend.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                    return trend;
            }
            return null;
        }

        /// <summary>
        /// Finds the trend containing the line with the specified id
        /// </summary>
        /// <param name="id">The id.</param>
        public ITrendBase FindTrendByLineId(string id)
        {
            foreach (ITrendBase trend in this)
            {
                // Delegates the line search to each trend in list order.
                if (trend.FindLineById(id) != null)
                    return trend;
            }
            return null;
        }

        /// <summary>
        /// Clears the multi selected trend.
        /// </summary>
        public void ClearMultiSelectedTrend()
        {
            // The merged chart is kept; this only marks it for rebuild and raises
            // SelectedTrendChanged, and does so only once a merged chart exists.
            if (_multiSelectedChart != null)
                OnSelectedChartChanged(new SelectedTrendChangedEventArgs(_selectedChartGraph));
        }

        /// <summary>
        /// Gets the multi selected trend.
        /// </summary>
        /// <value>The multi selected trend.</value>
        public ITrendBase MultiSelectedTrend
        {
            get
            {
                // With multi-select off or at most one chart selected, the primary, possibly null,
                // stands in for the merged chart.
                if (!_multiSelect || _selectedCharts.Count <= 1)
                {
                    return _selectedChartGraph;
                }
                // The merged chart comes from the primary's CreateNew and is replaced when the
                // primary's type changes.
                if (_multiSelectedChart == null || !_multiSelectedChart.GetType().Equals(_selectedChartGraph.GetType()))
                {
                    _multiSelectedChart = _selectedChartGraph.CreateNew();
                    _isMultiSelectedChartDirty = true;
                }
                // Rebuilt only when marked dirty; selection changes, chart changes, removals and
                // resets set the flag.
                if (_isMultiSelectedChartDirty)
                {
                    _multiSelectedChart.BeginUpdate();
                    _multiSelectedChart.IsValid = true;
                    // _name is this collection's Name, so a collection named Plant gives "Plant:
                    // selected charts".
                    _multiSelectedChart.Title = _name + ": selected charts";
                    _multiSelectedChart.Lines.Clear();
                    _multiSelectedChart.LineColourIndex = 0;
                    Type type = _selectedChartGraph.GetType();

                    List<string> defaultLabels = null; ;

                    // The foreach casts each selected chart to TrendBase, so every one must derive
                    // from it or an InvalidCastException is thrown.
                    foreach (TrendBase chart in _selectedCharts)
                    {
                        // Mixing chart types marks the merged chart invalid; from then on each
                        // line is made by its source chart's GetNewLine instead of the merged
                        // chart's.
                        if (!chart.GetType().Equals(type))
                        {
                            _multiSelectedChart.IsValid = false;
                        }

                        // For bar trends the labels of all selected charts are merged without
                        // duplicates, in first-seen order, and set as the merged chart's default
                        // labels.
                        if (type == typeof (BarTrend))
                        {
                            var barChart = chart as BarTrend;
                            if (barChart != null)
                            {
                                if (defaultLabels == null)
                                {
                                    defaultLabels = new List<string>();
                                }

                                List<string> tmpLabels = barChart.Labels;

                                if (tmpLabels != null)
                                {
                                    foreach (string tmpLabel in tmpLabels)
                                    {
                                        if (!defaultLabels.Contains(tmpLabel))
                                        {
                                            defaultLabels.Add(tmpLabel);
                                        }
                                    }
                                    (_multiSelectedChart as BarTrend).DefaultLabels = defaultLabels;
                                }
                                
                            }
                        }
                                
                        foreach (ITrendLineBase line in chart.Lines)
                        {
                            ITrendLineBase mcgLine;
                            if (_multiSelectedChart.IsValid)
                                mcgLine = _multiSelectedChart.GetNewLine(chart.Title + ": " + line.Annotation);
                            else
                                mcgLine = chart.GetNewLine(chart.Title + ": " + line.Annotation);
                            // Lines are named and grouped by their source chart's title, so two
                            // charts with the same title share a group.
                            mcgLine.ChartGroup = chart.Title;
                            foreach (TrendPoint point in line)
                            {
                                mcgLine.Add(point);
                            }
                            mcgLine.LineStyle = line.LineStyle;
                            mcgLine.SymbolType = line.SymbolType;
                            mcgLine.ShowInLegend = line.ShowInLegend;
                            mcgLine.Limits.AddRange(line.Limits);
                        
                            // Bar lines also carry over whether they are plotted as lines.
                            BarTrendLine bmcgLine = mcgLine as BarTrendLine;
                            if (bmcgLine != null)
                            {
                                var bline = line as BarTrendLine;
                                if (bline != null)
                                {
                                    bmcgLine.PlotAsLine = bline.PlotAsLine;
                                }
                            }
                            _multiSelectedChart.AddLine(mcgLine);
                        }
                    }
                    // Cleared before EndUpdate, which runs last so the merged chart's own update
                    // closes after all lines are in place.
                    _isMultiSelectedChartDirty = false;
                    _multiSelectedChart.EndUpdate();

                }
                return _multiSelectedChart;
            }
        }

        /// <summary>
        /// Selects the charts by ids (must be a full id, not a partial one)
        /// If none match, the first chart will be selected
        /// </summary>
        /// <param name="ids">The ids.</param>
        public void SelectChartsByIds(string[] ids)
        {
            // The selection change runs inside an update, so per-chart selection events are
            // suppressed and a single TrendsChanged fires at the end; finally closes the update
            // even if a lookup throws.
            BeginUpdate();
            try
            {
                // Starts from an empty selection with no primary.
                ResetSelectedTrends(true);
                foreach (string id in ids)
                {
                    // Each id is matched against trend ids first, then line ids, both ignoring
                    // case; unmatched ids are skipped. In single-select mode only the last match
                    // stays selected.
                    ITrendBase chart = FindTrendById(id);
                    if (chart == null)
                        chart = FindTrendByLineId(id);

                    if (chart != null)
                    {
                        SetChartGraphSelection(chart);
                    }
                }
                // Falls back to the first chart when no id matched.
                if (Count > 0 && _selectedCharts.Count == 0)
                {
                    SelectedTrend = this[0];
                }
            }
            finally
            {
                EndUpdate(true);
            }
        }

        /// <summary>
        /// Starts true so the first multi-chart read builds the merged chart.
        /// </summary>
        bool _isMultiSelectedChartDirty = true;
        /// <summary>
        /// Cache of the merged chart; null until first built.
        /// </summary>
        ITrendBase _multiSelectedChart;
        EventHandler<EventArgs> _scooterChangedEvent;

        private void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        internal void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null test and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Namespace for every element name read and written here.
        /// </summary>
        static XNamespace _namespace = "http://www.trendvendor.example/visualisation/Trend";
    }
}

/*
 * Holds a plot's titles, record count, zoom and window settings as dependency properties, and
 * serves x-axis and per-series point values on demand. Values are not stored up front: a cache
 * miss builds a query args object and passes it to the parent SpecPlotControl, and whatever Value
 * the query comes back with is cached by record index. Every property change, and every change to
 * DataSeriesCollection, is forwarded to a callback on the same parent control. InvalidateData and
 * ClearValuesInCache are the only ways cached values are dropped, so a data source that changes
 * must call one of them before new values can be read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

// ReSharper disable once CheckNamespace
namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// Represents plot's data
    /// </summary>
    public class SpecPlotData : DependencyObject
    {
        #region Dependency Properties
        public static readonly DependencyProperty PlotTitleProperty =
            DependencyProperty.Register("PlotTitle",
                typeof(string),
                typeof(SpecPlotData),
                new PropertyMetadata(OnPlotTitlePropertyChanged));

        public static readonly DependencyProperty XAxisTitleProperty =
            DependencyProperty.Register("XAxisTitle",
                typeof(string),
                typeof(SpecPlotData),
                new PropertyMetadata(OnXAxisTitlePropertyChanged));

        public static readonly DependencyProperty YAxisTitleProperty =
            DependencyProperty.Register("YAxisTitle",
                typeof(string),
                typeof(SpecPlotData),
                new PropertyMetadata(OnYAxisTitlePropertyChanged));

        public static readonly DependencyProperty RecordIndexerColumnHeaderProperty =
            DependencyProperty.Register("RecordIndexerColumnHeader", typeof(string), typeof(SpecPlotData));

        public static readonly DependencyProperty RecordsCountProperty =
            DependencyProperty.Register("RecordsCount",
                typeof(int),
                typeof(SpecPlotData),
                new PropertyMetadata(OnRecordsCountPropertyChanged));

        /// <summary>
        /// The coerce callback runs on every set, so the stored ZoomRange is whatever FixRange
        /// returns for the current ExtentRange, not necessarily the value that was assigned.
        /// </summary>
        public static readonly DependencyProperty ZoomRangeProperty =
            DependencyProperty.Register("ZoomRange",
                typeof(SpecPlotValueRange),
                typeof(SpecPlotData),
                new PropertyMetadata(null,
                    OnZoomRangePropertyChanged, OnZoomRangePropertyCoerced));

        /// <summary>
        /// The coerce callback turns NaN, zero, negative and non-double values into 0, so
        /// MinWindowSize is never negative or NaN.
        /// </summary>
        public static readonly DependencyProperty MinWindowSizeProperty =
            DependencyProperty.Register("MinWindowSize",
                typeof(double),
                typeof(SpecPlotData),
                new PropertyMetadata(default(double),
                    OnMinWindowSizePropertyChanged, OnMinWindowSizePropertyCoerced));

        public static readonly DependencyProperty XAxisLablesProperty =
            DependencyProperty.Register("XAxisLables",
                typeof(IEnumerable<string>),
                typeof(SpecPlotData),
                new PropertyMetadata(OnXAxisLablesPropertyChanged));

        public static readonly DependencyProperty DisplayedTextWhenNoDataSeriesProperty =
            DependencyProperty.Register("DisplayedTextWhenNoDataSeries", typeof(string), typeof(SpecPlotControl));

        public string PlotTitle
        {
            get { return (string)GetValue(PlotTitleProperty); }
            set { SetValue(PlotTitleProperty, value); }
        }

        public string XAxisTitle
        {
            get { return (string)GetValue(XAxisTitleProperty); }
            set { SetValue(XAxisTitleProperty, value); }
        }

        public string YAxisTitle
        {
            get { return (string)GetValue(YAxisTitleProperty); }
            set { SetValue(YAxisTitleProperty, value); }
        }

        public string RecordIndexerColumnHeader
        {
            get { return (string)GetValue(RecordIndexerColumnHeaderProperty); }
            set { SetValue(RecordIndexerColumnHeaderProperty, value); }
        }

        public int RecordsCount
        {
            get { return (int)GetValue(RecordsCountProperty); }
            set { SetValue(RecordsCountProperty, value); }
        }

        public SpecPlotValueRange ZoomRange
        {
            get { return (SpecPlotValueRange)GetValue(ZoomRangeProperty); }
            set { SetValue(ZoomRangeProperty, value); }
        }

        public SpecPlotValueRange ExtentRange
        {
            // Building this range may raise x-axis queries for the first and last record, which
            // then fill the x-axis cache.
            get
            {
                // With no records, the extent is one minimum-size window starting at 0, e.g. (0,
                // 5) when MinWindowSize is 5.
                if (RecordsCount <= 0)
                    return new SpecPlotValueRange(0, MinWindowSize);

                var start = GetXAxisValue(0);
                // The extent is never narrower than MinWindowSize: with x(0)=10, x(last)=12 and
                // MinWindowSize 5, end is max(15, 12) = 15, giving (10, 15).
                var end = Math.Max(start + MinWindowSize, GetXAxisValue(RecordsCount - 1));
                return new SpecPlotValueRange(start, end);
            }
        }

        public double MinWindowSize
        {
            get { return (double)GetValue(MinWindowSizeProperty); }
            set { SetValue(MinWindowSizeProperty, value); }
        }

        public IEnumerable<string> XAxisLables
        {
            get { return (IEnumerable<string>)GetValue(XAxisLablesProperty); }
            set { SetValue(XAxisLablesProperty, value); }
        }

        #endregion

        public ObservableCollection<SpecPlotDataSeries> DataSeriesCollection { get; private set; }

        public string DisplayedTextWhenNoDataSeries
        {
            get { return (string)GetValue(DisplayedTextWhenNoDataSeriesProperty); }
            set { SetValue(DisplayedTextWhenNoDataSeriesProperty, value); }
        }

        private readonly SpecPlotControl _parentPlotControl;
        /// <summary>
        /// Maps record index to its queried x value; entries stay until ClearValuesInCache.
        /// </summary>
        private readonly Dictionary<int, double> _xAxisValuesCache = new Dictionary<int, double>();
        /// <summary>
        /// Per series, maps record index to the queried value; a null entry means the query was
        /// made and gave no value, which is what the empty-values-only invalidation targets.
        /// </summary>
        private readonly Dictionary<SpecPlotDataSeries, Dictionary<int, double?>> _pointValuesCache = new Dictionary<SpecPlotDataSeries, Dictionary<int, double?>>();

        internal SpecPlotData(SpecPlotControl parentPlotControl)
        {
            if (parentPlotControl == null)
                throw new ArgumentNullException("parentPlotControl");

            _parentPlotControl = parentPlotControl;
            DataSeriesCollection = new ObservableCollection<SpecPlotDataSeries>();
            // Subscribing in the constructor, before any series exists, means every series ever
            // added passes through the handler below.
            DataSeriesCollection.CollectionChanged += DataSeries_CollectionChanged;
        }

        /// <summary>
        /// Links added series to the owning control and unlinks removed ones, then tells the
        /// control, so the control sees the series with their parent already set.
        /// </summary>
        private void DataSeries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    ((SpecPlotDataSeries)item).ParentPlotControl = null;
                }
            }
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((SpecPlotDataSeries)item).ParentPlotControl = _parentPlotControl;
                }
            }
            _parentPlotControl.OnDataSeriesCollectionChanged();
        }

        public double GetXAxisValue(int recordIndex)
        {
            // Out-of-range indices give 0 without raising a query or touching the cache.
            if (recordIndex < 0 || recordIndex >= RecordsCount)
                return 0;

            // Checking the cache
            if (_xAxisValuesCache.ContainsKey(recordIndex))
                return _xAxisValuesCache[recordIndex];

            // Cache miss
            var args = new SpecPlotXAxisDataQueryEventArgs(recordIndex);
            // Only the first read of an index raises the query; later reads return the cached
            // value until ClearValuesInCache runs.
            _parentPlotControl.OnXAxisDataQueried(args);

            // Update cache
            _xAxisValuesCache[recordIndex] = args.Value;

            return args.Value;
        }

        public double? GetPointValue(SpecPlotDataSeries series, int recordIndex)
        {
            if (series == null)
                throw new ArgumentNullException("series");

            // Out-of-range indices give null without a query, the same result as a point with no
            // value.
            if (recordIndex < 0 || recordIndex >= RecordsCount)
                return null;

            // Check cache
            Dictionary<int, double?> pointValuesCache = null;
            // The inner dictionary for a series is created on its first read, so ClearCachedPoints
            // finds no entry for a series that has never been read.
            if (!_pointValuesCache.TryGetValue(series, out pointValuesCache))
                _pointValuesCache[series] = pointValuesCache = new Dictionary<int, double?>();

            // Checking the cache
            if (pointValuesCache.ContainsKey(recordIndex))
                return pointValuesCache[recordIndex];

            // Cache miss
            var xAxisValue = GetXAxisValue(recordIndex);
            // The x value is resolved first, so for an uncached index the x-axis query is raised
            // before the point query.
            var args = new SpecPlotPointDataQueryEventArgs(recordIndex, xAxisValue, series);
            _parentPlotControl.OnPointDataQueried(args);

            // Update cache
            pointValuesCache[recordIndex] = args.Value;

            return args.Value;
        }

        /// <summary>
        /// Null series means all series and null range means all records; invalidateEmptyValuesOnly
        /// keeps known values and drops only null ones, so only points that had no value are
        /// queried again.
        /// </summary>
        public void InvalidateData(SpecPlotDataSeries series = null, SpecPlotLocationRange range = null,
            bool invalidateEmptyValuesOnly = false)
        {
            // The local cache is cleared before the control is told to invalidate, so any value
            // read afterwards comes from a new query rather than a stale entry.
            ClearCachedPoints(series, range, invalidateEmptyValuesOnly);
            _parentPlotControl.ClearPlotCachedPoints(series, range);
            _parentPlotControl.InvalidateData();
        }

        /// <summary>
        /// Unlike InvalidateData this also drops cached x values and does not notify the control.
        /// </summary>
        public void ClearValuesInCache()
        {
            _xAxisValuesCache.Clear();
            _pointValuesCache.Clear();
        }

        private void ClearCachedPoints(SpecPlotDataSeries series = null, SpecPlotLocationRange range = null,
            bool onlyEmptyValues = false)
        {
            // A series that has no cache entry has nothing to clear.
            if (series != null && !_pointValuesCache.ContainsKey(series))
                return;

            if (range == null)
            {
                if (series == null)
                {
                    if (!onlyEmptyValues)
                    {
                        _pointValuesCache.Clear();
                    }
                    else
                    {
                        foreach (var points in _pointValuesCache.Values)
                        {
                            // Keys are copied with ToList because removing from the dictionary
                            // while enumerating its Keys would throw.
                            var pointsToRemove = points.Keys.Where(x => points[x] == null).ToList();
                            foreach (var point in pointsToRemove)
                            {
                                points.Remove(point);
                            }
                        }
                    }
                }
                else
                {
                    if (!onlyEmptyValues)
                    {
                        _pointValuesCache.Remove(series);
                    }
                    else
                    {
                        var points = _pointValuesCache[series];
                        var pointsToRemove = points.Keys.Where(x => points[x] == null).ToList();
                        foreach (var point in pointsToRemove)
                        {
                            points.Remove(point);
                        }
                    }
                }
            }
            else
            {
                if (series == null)
                {
                    if (!onlyEmptyValues)
                    {
                        foreach (var points in _pointValuesCache.Values)
                        {
                            // The range is inclusive at both ends: Start 2 and End 4 remove
                            // indices 2, 3 and 4 from every series.
                            for (var i = range.Start; i <= range.End; i++)
                            {
                                if (points.ContainsKey(i))
                                    points.Remove(i);
                            }
                        }
                    }
                    else
                    {
                        foreach (var points in _pointValuesCache.Values)
                        {
                            for (var i = range.Start; i <= range.End; i++)
                            {
                                if (points.ContainsKey(i))
                                {
                                    // Only entries cached as null are removed here; cached numbers
                                    // in the range stay.
                                    if (points[i] == null)
                                        points.Remove(i);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (!onlyEmptyValues)
                    {
                        // This lookup cannot fail, because the early return above leaves only
                        // series that have a cache entry.
                        var points = _pointValuesCache[series];
                        for (var i = range.Start; i <= range.End; i++)
                        {
                            if (points.ContainsKey(i))
                                points.Remove(i);
                        }
                    }
                    else
                    {
                        var points = _pointValuesCache[series];
                        for (var i = range.Start; i <= range.End; i++)
                        {
                            if (points.ContainsKey(i))
                            {
                                if (points[i] == null)
                                    points.Remove(i);
                            }
                        }
                    }
                }
            }
        }

        #region Dependency Property's callbacks

        private static void OnPlotTitlePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.OnPlotTitleChanged();
        }

        private static void OnXAxisTitlePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.OnXAxisTitleChanged();
        }

        private static void OnYAxisTitlePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.OnYAxisTitleChanged();
        }

        private static void OnRecordsCountPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.OnRecordsCountChanged();
        }

        private static void OnZoomRangePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // A change is not forwarded when both ranges are non-null and equal; if either side is
            // null, the control is always notified.
            var @this = d as SpecPlotData;
            var oldRange = e.OldValue as SpecPlotValueRange;
            var newRange = e.NewValue as SpecPlotValueRange;
            if (oldRange != null && newRange != null && oldRange.Equals(newRange))
                return;
            @this._parentPlotControl.OnXAxisZoomRangeChanged();
        }

        private static object OnZoomRangePropertyCoerced(DependencyObject d, object value)
        {
            // The requested range is checked against the current extent through
            // SpecPlotValueRange.FixRange, and FixRange's return value is the value that is
            // stored.
            return SpecPlotValueRange.FixRange((d as SpecPlotData).ExtentRange, value as SpecPlotValueRange);
        }

        private static void OnMinWindowSizePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.UpdateDataRangeX();
        }

        private static object OnMinWindowSizePropertyCoerced(DependencyObject d, object value)
        {
            if (value is double)
            {
                // Examples: 2.5 is kept, while -3 or NaN becomes 0.
                var minSize = (double)value;
                if (!double.IsNaN(minSize) && minSize > 0)
                    return minSize;
            }

            return 0d;
        }

        private static void OnXAxisLablesPropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotData)._parentPlotControl.InvalidateYAxis();
        }
        #endregion
    }
}

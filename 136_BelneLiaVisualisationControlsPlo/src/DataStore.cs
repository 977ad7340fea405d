/*
 * Holds data points in memory and raises the Updated flag whenever its contents, data source type
 * or units change. A consumer can poll the flag and then clear it. The list methods are hidden
 * with `new` rather than overridden. Calls made through a List<IDataPoint> or interface reference
 * therefore reach the base methods directly and do not set the flag. The AddPoint overloads all
 * funnel into one method that builds an RDataPoint and returns its index.
 */
namespace BelneLia.Visualisation.Controls.Plot
{
    using System.Collections.Generic;
    public class DataStore : List<IDataPoint>, IPlotDataStore
    {
        /// <summary>
        /// Starts at the enum's default value, which DataSize maps to 1 unless that value is one of
        /// the listed cases.
        /// </summary>
        private PlotDataSourceType _dataSourceType;
        private string _xUom = string.Empty;
        private string _yUom = string.Empty;
        private string _zUom = string.Empty;
        /// <summary>
        /// Raised by every mutator below and cleared only through the Updated setter.
        /// </summary>
        private bool _updated = false;

        public new void Add(IDataPoint item)
        {
            base.Add(item);
            _updated = true;
        }
        public new void Insert(int index, IDataPoint item)
        {
            base.Insert(index, item);
            _updated = true;
        }
        public new void RemoveAt(int index)
        {
            base.RemoveAt(index);
            _updated = true;
        }
        public new void Clear()
        {
            // Sets the flag even when the list was already empty.
            base.Clear();
            _updated = true;
        }
        public new bool Remove(IDataPoint item)
        {
            // The flag is only raised when the item was found, unlike Clear and RemoveRange, which
            // set it unconditionally.
            bool removed = base.Remove(item);
            if (removed)
            {
                _updated = true;
            }
            return removed;
        }
        public new int RemoveAll(System.Predicate<IDataPoint> match)
        {
            int removed = base.RemoveAll(match);
            if (removed > 0)
            {
                _updated = true;
            }
            return removed;
        }
        public new void RemoveRange(int index, int count)
        {
            base.RemoveRange(index, count);
            // Raised even when count is 0 and nothing is removed.
            _updated = true;
        }
        public new void AddRange(IEnumerable<IDataPoint> collection)
        {
            base.AddRange(collection);
            _updated = true;
        }

        public new IDataPoint this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                // Compared by reference: storing the same object again leaves the flag alone, but
                // an equal yet distinct object still counts as a change.
                if (!ReferenceEquals(base[index], value))
                {
                    base[index] = value;
                    _updated = true;
                }
            }
        }
        public PlotDataSourceType DataSourceType
        {
            get
            {
                return _dataSourceType;
            }
            set
            {
                if (_dataSourceType != value)
                {
                    _dataSourceType = value;
                    _updated = true;
                }
            }
        }

        public int AddPoint(object x, object y)
        {
            // Defaults used by the shorter overloads: z is the boxed integer 0, the label is
            // empty, and there is no new segment, no style key and no hidden symbol.
            return AddPoint(x, y, 0, string.Empty, false);
        }
        public int AddPoint(object x, object y, object z)
        {
            return AddPoint(x, y, z, string.Empty, false);
        }
        public int AddPoint(object x, object y, string label, bool newSegment)
        {
            return AddPoint(x, y, 0, label, newSegment);
        }
        public int AddPoint(object x, object y, object z, string label)
        {
            return AddPoint(x, y, z, label, false);
        }
        public int AddPoint(object x, object y, object z, string label, bool newSegment)
        {
            return AddPoint(x, y, z, label, newSegment, null, false);
        }
        public int AddPoint(object x, object y, string label, bool newSegment, object styleKey, bool hideSymbol)
        {
            return AddPoint(x, y, 0, label, newSegment, styleKey, hideSymbol);
        }
        public int AddPoint(object x, object y, object z, string label, bool newSegment, object styleKey, bool hideSymbol)
        {
            RDataPoint p = new RDataPoint();
            p.X = x;
            p.Y = y;
            p.Z = z;
            p.Label = label;
            p.NewSegment = newSegment;
            p.StyleKey = styleKey;
            p.HideSymbol = hideSymbol;
            Add(p);
            // The point was appended, so its index is Count - 1; the first point added to an empty
            // store returns 0.
            return base.Count - 1;
        }
        public void GetDataUom(out string xUom, out string yUom, out string zUom)
        {
            xUom = _xUom;
            yUom = _yUom;
            zUom = _zUom;
        }
        public void SetDataUom(string xUom, string yUom, string zUom)
        {
            // String comparison is by value, so passing the current units again does not raise the
            // flag.
            if (xUom != _xUom || yUom != _yUom || zUom != _zUom)
            {
                _xUom = xUom;
                _yUom = yUom;
                _zUom = zUom;
                _updated = true;
            }
        }

        public bool LiveDataSource
        {
            get
            {
                // Always false for this store.
                return false;
            }
        }
        public int DataSize
        {
            get
            {
                // Gives the number of values per point for each source type: Surface and HiLoAvg
                // give 3, the four listed types give 2, and any other type gives 1.
                switch (_dataSourceType)
                {
                    case PlotDataSourceType.Surface:
                    case PlotDataSourceType.HiLoAvg:
                        return 3;
                    case PlotDataSourceType.Bar:
                    case PlotDataSourceType.Histogram:
                    case PlotDataSourceType.Bubble:
                    case PlotDataSourceType.HiLo:
                        return 2;
                    default:
                        return 1;
                }
            }
        }
        public bool Updated
        {
            get
            {
                return _updated;
            }
            // Consumers set this back to false after they have taken the data.
            set
            {
                _updated = value;
            }
        }
    }
}

/*
 * Holds a plot series' data points as a list and keeps one flag recording whether the data changed
 * since the flag was last cleared. Each list mutator is hidden by a version that calls the base
 * list and then sets the flag. Every AddPoint overload funnels into the seven-argument form, which
 * builds a point and appends it through Add. The source type and the units of measure also set the
 * flag, but only when the new value differs. Because these members hide rather than override, the
 * flag is set only when they are called through a DataStore reference.
 */
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Plot
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification="This naming convention is intentional")]
	public class DataStore : List<IDataPoint>, IPlotDataStore
	{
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
			// The flag is set only when an item was found and removed, so removing a point that is
			// not present leaves it unchanged.
			bool removed = base.Remove(item);
			if (removed)
			{
				_updated = true;
			}
			return removed;
		}

		public new int RemoveAll(System.Predicate<IDataPoint> match)
		{
			// Only a nonzero removal count marks the store as changed.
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
				// Compares references, so assigning the same instance leaves the flag alone, while
				// a different but equal point still sets it.
				if ((object)(base[index]) != (object)value)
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
			// Without a z value this passes 0, an empty label and no new segment.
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
            RDataPoint point = new RDataPoint();
            point.X = x;
            point.Y = y;
            point.Z = z;
            point.Label = label;
            point.NewSegment = newSegment;
            point.StyleKey = styleKey;
            point.HideSymbol = hideSymbol;
            Add(point);
            // Add always appends, so the new point sits at the last index; on a store holding 4
            // points this returns 4.
            return (Count - 1);
        }

        public void GetDataUom(out string xUom, out string yUom, out string zUom)
        {
            xUom = _xUom;
            yUom = _yUom;
            zUom = _zUom;
        }

        public void SetDataUom(string xUom, string yUom, string zUom)
        {
            // Strings compare by value, and a change to any one unit replaces all three and sets
            // the flag.
            if ((xUom != _xUom) || (yUom != _yUom) || (zUom != _zUom))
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
                return false;
            }
        }

        // the amount of numeric data associated with each data point in this data block
        // 1 for Markers, Lines e.t.c; 3 for XYZ Surface Plots
        public int DataSize
        {
            get
            {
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

            // Setting this to false resets change tracking, so the next mutation can be detected
            // again.
            set
            {
                _updated = value;
            }
        }

        private PlotDataSourceType _dataSourceType;
        private string _xUom = string.Empty;
        private string _yUom = string.Empty;
        private string _zUom = string.Empty;
        private bool _updated;
	}
}

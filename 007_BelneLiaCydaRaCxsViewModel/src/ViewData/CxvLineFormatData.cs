/*
 * Turns a stream or utility line's format string from the data store into a color, a palette
 * index, a weight and a style for drawing. The string is fetched lazily through one value watch on
 * the expanded data path. A watch change refreshes the cached value and notifies every derived
 * property, while a change to anything the path expansion read discards the path and watch and
 * builds them again. Each derived property splits the string on semicolons, uses its first three
 * fields and falls back to defaults when fewer than three fields exist or a field does not parse.
 * Unload releases both subscriptions and clears the container so nothing more is fetched.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{

    /// <summary>
    /// Represents the property of an LanroVex stream or utility.
    /// </summary>
    public class CxvLineFormatData : CxvPropertyData, ICxvPropertyData
    {
        /// <summary>
        /// Initializes a new instance of the CxvLineFormatData class.
        /// </summary>
        /// <param name="dataContainer">The data container of this data.</param>
        /// <param name="property">The property that defines this data.</param>
        /// <param name="dependencies">Collects data dependencies of the data.</param>
        public CxvLineFormatData(ICxvViewDataContainer dataContainer, CxvLineFormatProperty property, CxvPropertyWatch dependencies)
            : base(dataContainer, property)
        {
            // The container is kept in a field so Unload can clear it; IsUnloaded means exactly
            // that this field is null.
            _dataContainer = dataContainer;
            _property = property;
        }

        #region ChangeableBagProperties
        /// <summary>
        /// Gets the Lanrovex graphics color of the stream or utility line.
        /// </summary>
        public object Value
        {
            get
            {
                // The first read creates the watch. Later reads return the cached value that the
                // watch keeps current.
                EnsureData();
                return _value;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets the Lanrovex graphics line color of the stream or utility line.
        /// </summary>
        public Color LineColor
        {
            get
            {
                EnsureData();

                int index = 0;    //default color setting is using index of 0.
                string format = CxsConverter.ValueToString(_value);
                if (!string.IsNullOrEmpty(format))
                {
                    string[] formatParts = format.Split(';');
                    if (formatParts.Length >= 3)
                    {
                        // A first field starting with # is parsed as a color string and returned
                        // directly. If it fails to parse, palette index 0 is used.
                        if (formatParts[0].StartsWith("#"))
                        {
                            try
                            {
                                return (Color)ColorConverter.ConvertFromString(formatParts[0]);
                            }
                            catch (FormatException)
                            {
                                // ignore it
                            }
                        }
                        else
                        {
                            // Otherwise the first field indexes _definedColors; for example,
                            // 2;1.5;0 gives Green.
                            int? val = CxsConverter.ValueToInt32(formatParts[0]);
                            if (val.HasValue)
                            {
                                index = val.Value;
                            }
                        }
                    }
                }
                // Indexes that are negative or 16 and above fall back to 0, which is Black.
                if (index < 0 || index > _definedColors.Length - 1)
                {
                    index = 0; // default
                }
                return _definedColors[index];
            }
        }

        /// <summary>
        /// Gets the Lanrovex graphics line color Index of the stream or utility line.
        /// </summary>
        public int ColorIndex
        {
            get
            {
                EnsureData();

                int index = 0;    //default color setting is using index of 0.
                string format = CxsConverter.ValueToString(_value);
                if (!string.IsNullOrEmpty(format))
                {
                    string[] formatParts = format.Split(';');
                    if (formatParts.Length >= 3)
                    {
                        // A # color has no palette index, so the index stays 0.
                        if (!formatParts[0].StartsWith("#"))
                        {
                            int? val = CxsConverter.ValueToInt32(formatParts[0]);
                            if (val.HasValue)
                            {
                                index = val.Value;
                            }
                        }
                    }
                }
                if (index < 0 || index > _definedColors.Length - 1)
                {
                    index = 0; // default
                }
                return index;
            }
        }

        /// <summary>
        /// Gets the Lanrovex graphics line weight of the stream or utility line.
        /// </summary>
        public double LineWeight
        {
            get
            {
                EnsureData();
                string format = CxsConverter.ValueToString(_value);
                if (!string.IsNullOrEmpty(format))
                {
                    string[] formatParts = format.Split(';');
                    if (formatParts.Length >= 3)
                    {
                        // The second field is the weight; for example, 3;2.5;1 gives 2.5.
                        double? val = CxsConverter.ValueToDouble(formatParts[1]);
                        if (val.HasValue)
                        {
                            return val.Value;
                        }
                    }
                }
                // Without a parsable weight, the property's default is used, or 1.0 when none is
                // set.
                if (_property.DefaultLineWeight.HasValue)
                {
                    return _property.DefaultLineWeight.Value;
                }
                else
                {
                    return 1.0;
                }
            }
        }

        /// <summary>
        /// Gets the Lanrovex graphics line style of the stream or utility line.
        /// </summary>
        public int LineStyle
        {
            get
            {
                EnsureData();

                string format = CxsConverter.ValueToString(_value);
                if (!string.IsNullOrEmpty(format))
                {
                    string[] formatParts = format.Split(';');
                    if (formatParts.Length >= 3)
                    {
                        // The third field is the style, and 0 is returned when it is missing or
                        // not an integer.
                        int? val = CxsConverter.ValueToInt32(formatParts[2]);
                        if (val.HasValue)
                        {
                            return val.Value;
                        }
                    }
                }
                return 0;
            }
        }
        #endregion

        private void EnsureData()
        {
            // Data is fetched only while no watch exists and the data is not unloaded.
            if ((_watch == null) && (_dataContainer != null))
            {
                RefreshData();
            }
        }

        private void RefreshData()
        {
            if (!IsUnloaded)
            {
                var path = EnsureDataPath();
                if (!string.IsNullOrEmpty(path))
                {
                    if (_watch == null)
                    {
                        var watch = _dataContainer.CreateCxsWatch();
                        // With no watch from the container, nothing is cached and the derived
                        // properties return their defaults.
                        if (watch == null)
                        {
                            return;
                        }
                        watch.AddWatch(path, "value");
                        // Installing the watch subscribes RefreshData to its changes, so later
                        // store changes come back through this method.
                        UpdateWatch(watch);
                    }

                    var values = _watch.Values;
                    // Only the value attribute is watched, so the first entry is the format
                    // string.
                    RefreshValue(values[0]);
                }
            }
        }

        #region ValueMember
        private ICxvViewDataContainer _dataContainer;

        private CxvLineFormatProperty _property;
        private string _dataPathResolved;
        private CxvPropertyWatch _dataPathDependencies;
        private ICxsDataWatch _watch;
        private object _value;
        #endregion

        #region ValueEvents
        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;
        private EventHandler _watch_ValuesChangedHandler;
        #endregion


        //The map of GraphInfo.Color settings to the CXSPanel colors.
        private static Color[] _definedColors = new[] { 
			Colors.Black,
			Colors.Navy,
			Colors.Green,
			Colors.Teal,
			Colors.Brown,
			Colors.Purple,
			Colors.DarkOliveGreen,
			Colors.Gray,
			Colors.DarkGray,
			Colors.Blue,
			Colors.LightGreen,
			Colors.SkyBlue,
			Colors.Red,
			Colors.Fuchsia,
			Colors.Yellow,
			Colors.LightGray
		};

        private void RefreshValue(object value, bool notify = true)
        {
            // A null value is stored and notified even when the cache already held null.
            if ((_value != value) || (value == null))
            {
                _value = value;
                if (notify == true)
                {
                    // All five properties are notified together because each is derived from the
                    // same string.
                    OnPropertyChanged("Value");
                    OnPropertyChanged("LineColor");
                    OnPropertyChanged("ColorIndex");
                    OnPropertyChanged("LineWeight");
                    OnPropertyChanged("LineStyle");
                }
            }
        }

        private string EnsureDataPath()
        {
            // The expanded path is cached until ResetDataPath clears it.
            if (string.IsNullOrEmpty(_dataPathResolved))
            {
                ResolveDataPath();
            }
            return _dataPathResolved;
        }

        private void ResolveDataPath()
        {
            if (IsUnloaded)
            {
                return;
            }
            // Old dependencies are released before expanding, so the fresh collection records only
            // what this expansion reads.
            UpdateDataPathDependencies(null);
            var pathDependencies = new CxvPropertyWatch();

            if (!string.IsNullOrEmpty(_property.DataPath))
            {
                _dataPathResolved = _dataContainer.ExpandDataPath(_property.DataPath, pathDependencies);
            }

            // If the expansion read nothing, the collection is not kept and no re-resolution will
            // ever be triggered.
            UpdateDataPathDependencies(pathDependencies);
        }

        private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
        {
            // Passing the current collection does nothing, which avoids unsubscribing and clearing
            // the collection that is about to be kept.
            if (ReferenceEquals(dataPathDependencies, _dataPathDependencies))
            {
                return;
            }
            if (_dataPathDependencies != null)
            {
                if (_pathDependencies_PropertyDependencyChangedHandler != null)
                {
                    _dataPathDependencies.PropertyDependencyChanged -= _pathDependencies_PropertyDependencyChangedHandler;
                }
                _dataPathDependencies.Clear();
                _dataPathDependencies = null;
            }

            if ((dataPathDependencies != null) && (!dataPathDependencies.IsEmpty))
            {
                _dataPathDependencies = dataPathDependencies;
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    // The handler is created once and reused, so the same instance can be removed
                    // on the next swap.
                    _pathDependencies_PropertyDependencyChangedHandler = (e, i) => ResetDataPath();
                }
                _dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        private void ResetDataPath()
        {
            // Order matters: dependencies, path and watch are cleared before RefreshData, which
            // then expands the path again and creates a new watch on it.
            UpdateDataPathDependencies(null);
            _dataPathResolved = null;
            UpdateWatch(null);
            RefreshData();
            OnPropertyChanged("CxsItemMoniker");
        }

        private void UpdateWatch(ICxsDataWatch watch)
        {
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler != null)
                {
                    // The old watch is unsubscribed and unloaded before it is replaced, so a
                    // discarded watch no longer calls RefreshData.
                    _watch.ValuesChanged -= _watch_ValuesChangedHandler;
                }
                _watch.Unload();
            }
            _watch = watch;
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler == null)
                {
                    _watch_ValuesChangedHandler = (e, i) => RefreshData();
                }
                _watch.ValuesChanged += _watch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the item represented by the property  has been unloaded.
        /// </summary>
        public bool IsUnloaded { get { return _dataContainer == null; } }

        /// <summary>
        /// Unloads the property and releases resources.
        /// </summary>
        public void Unload()
        {
            // The watch and path subscriptions are released, then the references are cleared.
            UpdateWatch(null);
            UpdateDataPathDependencies(null);
            _property = null;
            // Clearing the container makes IsUnloaded true, so EnsureData, RefreshData and
            // ResolveDataPath do nothing afterwards.
            _dataContainer = null;
        }
    }

}

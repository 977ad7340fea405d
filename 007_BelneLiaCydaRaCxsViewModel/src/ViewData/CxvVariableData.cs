using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    ///   Provides the data of one case variable (value, units, options and state) to a CxvVariableProperty.
    /// </summary>
    public class CxvVariableData : CxvStatePropertyData, IViewDataSerializable
    {
        /// <summary>
        ///   The option that asks for a new item to be created; listed when the property allows new items.
        /// </summary>
        public const string NewItem = "<new>";

        private readonly CxvVariableProperty _property;
        private ICxvViewDataContainer _dataContainer;
        private string _dataPathResolved;
        private CxvPropertyWatch _dataPathDependencies;
        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;
        private ICxsDataWatch _watch;
        private EventHandler _watch_ValuesChangedHandler;
        private bool _settingValue;
        private object _value;
        private string _units;
        private string _requestedUnits;
        private string _dimension;
        private bool? _canEnter;
        private bool? _isProxy;
        private bool? _isCalculated;
        private bool _isCalculatedSet;
        private bool? _isEntered;
        private bool? _readOnly;
        private ObservableCollection<string> _valueOptions;
        private Dictionary<string, string> _optionPrompts;

        public CxvVariableData(ICxvViewDataContainer dataContainer, CxvVariableProperty property)
            : base(dataContainer, property)
        {
            _dataContainer = dataContainer;
            _property = property;
        }

        #region Public data properties

        /// <summary>
        ///   The resolved case path of the variable.
        /// </summary>
        public string DataPath => EnsureDataPath();

        public string CxsItemMoniker => CxvObservableObject.CxsPathToMoniker(EnsureDataPath());

        public object Value
        {
            get
            {
                EnsureData();
                return _value;
            }
            set
            {
                if (Equals(Value, value))
                {
                    return;
                }
                // A validator on the declaration can refuse the value; the old value stays.
                if (_property.ValueValidator != null && !_property.ValueValidator(value, DataContainer))
                {
                    OnPropertyChangedAccordingly("Value", false);
                    return;
                }
                string dataPath = EnsureDataPath();
                bool changed = false;
                if (dataPath != null)
                {
                    // Our own write raises watch notifications; they must not clear the value being set.
                    _settingValue = true;
                    try
                    {
                        changed = DataContainer.ResolvedCxsProvider.BatchSet(dataPath, _property.DataAttributeResolved, _requestedUnits ?? string.Empty, value);
                    }
                    finally
                    {
                        _settingValue = false;
                    }
                }
                if (changed)
                {
                    _value = value;
                    // Entered and calculated flags follow the new value.
                    UpdateWatch(null);
                    EnsureData();
                }
                OnPropertyChangedAccordingly("Value", changed);
            }
        }

        /// <summary>
        ///   The units the value is shown in; setting them reads the value again in the new units.
        /// </summary>
        public string Units
        {
            get
            {
                EnsureData();
                return _requestedUnits ?? _units;
            }
            set
            {
                if (value != Units)
                {
                    _requestedUnits = string.IsNullOrEmpty(value) ? null : value;
                    RefreshData();
                    OnPropertyChanged("Units");
                }
            }
        }

        /// <summary>
        ///   The row of the units table for the dimension; 0 when the dimension is not a row number.
        /// </summary>
        public int UnitRow
        {
            get
            {
                int row;
                return int.TryParse(Dimension, out row) ? row : 0;
            }
        }

        public string Dimension
        {
            get
            {
                EnsureData();
                return _dimension;
            }
        }

        public CxvVariableTypeCode ResolvedExposeAs
        {
            get
            {
                if (_property.ExposeAs != CxvVariableTypeCode.Unknown)
                {
                    return _property.ExposeAs;
                }
                object value = Value;
                if (value is double || value is float)
                {
                    return CxvVariableTypeCode.Real;
                }
                if (value is int || value is long)
                {
                    return CxvVariableTypeCode.Integer;
                }
                if (value is bool)
                {
                    return CxvVariableTypeCode.Boolean;
                }
                return value is string ? CxvVariableTypeCode.String : CxvVariableTypeCode.Unknown;
            }
        }

        public ObservableCollection<string> ValueOptions
        {
            get
            {
                EnsureData();
                return _valueOptions;
            }
        }

        public virtual Dictionary<string, string> OptionPrompts
        {
            get
            {
                EnsureData();
                return _optionPrompts;
            }
        }

        public override string VariablePrompt
        {
            get
            {
                if (!string.IsNullOrEmpty(_property.VariablePromptLocalized))
                {
                    return _property.VariablePromptLocalized;
                }
                return GetCustomedTooltipText() ??
                       CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("VariablePrompt", _property.DataPath, "description"));
            }
        }

        /// <summary>
        ///   Read-only when the declaration says so, when set so by the view, or when the case refuses entry.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                if (_readOnly.HasValue)
                {
                    return _readOnly.Value;
                }
                if (_property.IsReadOnly.HasValue)
                {
                    return _property.IsReadOnly.Value;
                }
                EnsureData();
                return (_canEnter.HasValue && !_canEnter.Value) ||
                       (_property.ReadOnlyIfProxy.GetValueOrDefault() && _isProxy.GetValueOrDefault());
            }
            set
            {
                if (_readOnly != value)
                {
                    _readOnly = value;
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }

        /// <summary>
        ///   Returns IsReadOnly to what the declaration and the case say.
        /// </summary>
        public void UnsetReadOnly()
        {
            if (_readOnly.HasValue)
            {
                _readOnly = null;
                OnPropertyChanged("IsReadOnly");
            }
        }

        public bool? IsCalculated
        {
            get
            {
                if (_isCalculatedSet)
                {
                    return _isCalculated;
                }
                EnsureData();
                return _property.IsCalculated ?? _isCalculated;
            }
            set
            {
                _isCalculatedSet = true;
                if (_isCalculated != value)
                {
                    _isCalculated = value;
                    OnPropertyChanged("IsCalculated");
                }
            }
        }

        public bool? IsEntered
        {
            get
            {
                EnsureData();
                return _property.IsEntered ?? _isEntered;
            }
        }

        #endregion

        #region Refresh

        private void EnsureData()
        {
            if (_watch != null || IsUnloaded)
            {
                return;
            }
            string dataPath = EnsureDataPath();
            if (string.IsNullOrEmpty(dataPath))
            {
                return;
            }
            ICxsDataWatch watch = _dataContainer.CreateCxsWatch();
            if (watch == null)
            {
                // Without a watch nothing is cached and the next read tries again.
                return;
            }
            string optionsPath = string.IsNullOrEmpty(_property.OptionsPath) ? dataPath : _dataContainer.ExpandDataPath(_property.OptionsPath);
            watch.AddWatch(dataPath, _property.DataAttributeResolved, _requestedUnits ?? string.Empty);
            watch.AddWatch(dataPath, _property.UnitAttributeResolved);
            watch.AddWatch(dataPath, "dimension");
            watch.AddWatch(dataPath, "can_enter");
            watch.AddWatch(dataPath, "is_proxy");
            watch.AddWatch(dataPath, "calculated");
            watch.AddWatch(dataPath, "user_entered");
            watch.AddWatch(optionsPath, _property.OptionsAttribute ?? "option_list");
            watch.AddWatch(optionsPath, "option_prompts");

            // Values come back in the order the watches were added above.
            object[] values = watch.Values ?? new object[9];
            _value = values[0];
            _units = CxsConverter.ValueToString(values[1]);
            _dimension = CxsConverter.ValueToString(values[2]);
            _canEnter = CxsConverter.ValueToBoolean(values[3]);
            _isProxy = CxsConverter.ValueToBoolean(values[4]);
            if (!_isCalculatedSet)
            {
                _isCalculated = CxsConverter.ValueToBoolean(values[5]);
            }
            _isEntered = CxsConverter.ValueToBoolean(values[6]);

            string optionValue = CxsConverter.ValueToString(values[7]);
            string optionPromptsValue = CxsConverter.ValueToString(values[8]);
            CxvInternalHelpers.ReviseOptionAndOptionPrompt(ref optionValue, ref optionPromptsValue);
            RefreshOptions(optionValue, optionPromptsValue);

            UpdateWatch(watch);
        }

        private void RefreshOptions(string optionValue, string optionPromptsValue)
        {
            ReadOnlyCollection<string> options = string.IsNullOrEmpty(optionValue) ? null : CxsConverter.ValueToOptionsCollection(optionValue);
            IEnumerable<string> ordered = options ?? Enumerable.Empty<string>();
            if (_property.Sorted.GetValueOrDefault())
            {
                ordered = ordered.OrderBy(o => o, StringComparer.CurrentCultureIgnoreCase);
            }
            _valueOptions = new ObservableCollection<string>(ordered);
            if (_property.AllowNew.GetValueOrDefault())
            {
                _valueOptions.Add(NewItem);
            }
            if (options == null && _valueOptions.Count == 0)
            {
                _valueOptions = null;
            }

            // The prompts are newline-separated and matched by position to the options.
            _optionPrompts = new Dictionary<string, string>();
            if (options != null && !string.IsNullOrEmpty(optionPromptsValue))
            {
                string[] prompts = optionPromptsValue.Split('\n');
                for (int i = 0; i < prompts.Length && i < options.Count; i++)
                {
                    if (!string.IsNullOrEmpty(options[i]))
                    {
                        _optionPrompts[options[i]] = prompts[i];
                    }
                }
            }
        }

        /// <summary>
        ///   Drops the cached data so that it is read again from the case.
        /// </summary>
        public void RefreshData()
        {
            // Ignores notifications caused by this object's own BatchSet.
            if (_settingValue)
            {
                return;
            }
            UpdateWatch(null);
            OnPropertyChanged("Value");
            OnPropertyChanged("ValueOptions");
            OnPropertyChanged("OptionPrompts");
            OnPropertyChanged("IsReadOnly");
            OnPropertyChanged("IsCalculated");
            OnPropertyChanged("IsEntered");
        }

        /// <summary>
        ///   Custom tooltip text of the variable; null when the variable has none.
        /// </summary>
        protected virtual string GetCustomedTooltipText()
        {
            return null;
        }

        private void UpdateWatch(ICxsDataWatch watch)
        {
            if (watch == _watch)
            {
                return;
            }
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler != null)
                {
                    _watch.ValuesChanged -= _watch_ValuesChangedHandler;
                }
                _watch.Unload();
            }
            _watch = watch;
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler == null)
                {
                    _watch_ValuesChangedHandler = delegate { RefreshData(); };
                }
                _watch.ValuesChanged += _watch_ValuesChangedHandler;
            }
        }

        private string EnsureDataPath()
        {
            if (string.IsNullOrEmpty(_dataPathResolved) && !IsUnloaded && !string.IsNullOrEmpty(_property.DataPath))
            {
                UpdateDataPathDependencies(null);
                var dependencies = new CxvPropertyWatch();
                _dataPathResolved = _dataContainer.ExpandDataPath(_property.DataPath, dependencies);
                UpdateDataPathDependencies(dependencies);
            }
            return _dataPathResolved;
        }

        private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
        {
            if (dataPathDependencies == _dataPathDependencies)
            {
                return;
            }
            if (_dataPathDependencies != null)
            {
                _dataPathDependencies.PropertyDependencyChanged -= _pathDependencies_PropertyDependencyChangedHandler;
                _dataPathDependencies.Clear();
                _dataPathDependencies = null;
            }
            // A path with no variable parts never re-resolves.
            if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
            {
                _dataPathDependencies = dataPathDependencies;
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    _pathDependencies_PropertyDependencyChangedHandler = delegate { ResetDataPath(); };
                }
                _dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        private void ResetDataPath()
        {
            UpdateDataPathDependencies(null);
            _dataPathResolved = null;
            RefreshData();
            UpdateDataAttributeValue("VariablePrompt");
            OnPropertyChanged("CxsItemMoniker");
        }

        #endregion

        #region Unload

        public bool IsUnloaded => _dataContainer == null;

        public void Unload()
        {
            UpdateWatch(null);
            UpdateDataPathDependencies(null);
            _dataContainer = null;
        }

        #endregion

        XElement IViewDataSerializable.WriteXElement()
        {
            var list = new List<XElement>();
            if (Value != null)
            {
                list.Add(new XElement("Value", Value));
            }
            if (Units != null)
            {
                list.Add(new XElement("Units", Units));
            }
            list.Add(new XElement("IsReadOnly", IsReadOnly));
            if (IsEntered.HasValue)
            {
                list.Add(new XElement("IsEntered", IsEntered.Value));
            }
            if (IsCalculated.HasValue)
            {
                list.Add(new XElement("IsCalculated", IsCalculated.Value));
            }
            return new XElement(GetType().Name, list);
        }
    }
}

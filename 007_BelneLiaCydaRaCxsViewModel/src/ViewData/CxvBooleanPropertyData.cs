/*
 * Exposes a nullable boolean bound either to a container parameter, when a parameter name is
 * given, or to a data path expanded against the container. For a path, Value resolves the path
 * lazily while recording the properties it depends on. It then reads value, is_proxy and default
 * through a watch and caches them. A watched value change clears the cache through RefreshData,
 * and a dependency change clears the resolved path through ResetDataPath; both raise notifications
 * so the next read rebuilds. Optional TrueValue and FalseValue map stored values to booleans in
 * both directions, and serialization and quick reads use the same mapping.
 */
using System;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.ViewDataV2;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	public class CxvBooleanPropertyData : CxvStatePropertyData, IViewDataSerializable, ICxvPropertyData, IQuickValueReadable
	{
		/// <summary>
		/// A non-empty _parameter sends every read and write to the container parameter instead of
		/// the data path.
		/// </summary>
		private readonly string _parameter;private readonly string _dataPath;private readonly CxvBooleanProperty _property;
		/// <summary>
		/// A null _value means no cached read yet, so EnsureData reads again whenever no watch is
		/// active.
		/// </summary>
		private bool? _value;
		private bool? _isProxy;
		/// <summary>
		/// True only while this object's own BatchSet runs, so the resulting watch change does not
		/// clear the cache.
		/// </summary>
		private bool _settingValue;
		/// <summary>
		/// The stored default; a path write equal to it is sent as null.
		/// </summary>
		private bool? _defaultCxsValue;
		private string _dataPathResolved;
		/// <summary>
		/// Set after an expansion yields an empty path, so further resolution is skipped until
		/// ResetDataPath clears it.
		/// </summary>
		private bool _unresolvedPath;
		private CxvPropertyWatch _dataPathDependencies;private EventHandler _pathDependencies_PropertyDependencyChangedHandler;
		private ICxsDataWatch _watch;private EventHandler _dataWatch_ValuesChangedHandler;
		private IHappDataAccessor _happDataAccessor;
		public bool? Value
		{
			get
			{
				if (!string.IsNullOrEmpty(_parameter))
				{
					return GetBooleanValue(ICxvViewDataContainerExtensions.ResolveParameter(DataContainer, _parameter));
				}
				EnsureData();
				return _value;
			}
			set
			{
				bool? value2 = Value;
				bool? flag = value;
				// Compares both value and presence, so null to false counts as a change; an
				// unchanged value writes nothing.
				if ((value2.GetValueOrDefault() != flag.GetValueOrDefault()) || value2.HasValue != flag.HasValue)
				{
					if (!string.IsNullOrEmpty(_parameter))
					{
						// Parameter writes pass false, so a value equal to the default is still
						// stored as is.
						ICxvViewDataContainerExtensions.ResolveUpdateParameter(DataContainer, _parameter, GetCxsValue(value, false));
						return;
					}
					_settingValue = true;
					// The cache changes only when BatchSet reports success; on failure the old
					// cached value stays.
					if (DataContainer.ResolvedCxsProvider.BatchSet(EnsureDataPath(), "value", string.Empty, GetCxsValue(value, true)))
					{
						_value = value;
					}
					_settingValue = false;
					// If nothing is cached after the write, for example after clearing to null,
					// the old watch is dropped and the stored value is read back.
					if (!_value.HasValue)
					{
						UpdateWatch(null);
						EnsureData();
					}
					// The second argument reports whether the cache now holds the requested value.
					OnPropertyChangedAccordingly("Value", _value == value);
				}
			}
		}
		private void EnsureData()
		{
			if (!_value.HasValue && _watch == null)
			{
				string text = EnsureDataPath();
				// Without a resolvable path the value falls back to GetBooleanValue(null): the
				// property default when a true or false value is configured, otherwise
				// ValueToBoolean(null).
				if (text == null)
				{
					_value = GetBooleanValue(null);
					return;
				}
				ICxsDataWatch cxsDataWatch = DataContainer.CreateCxsWatch();
				if (cxsDataWatch == null)
				{
					return;
				}
				cxsDataWatch.AddWatch(text, "value");
				cxsDataWatch.AddWatch(text, "is_proxy");
				cxsDataWatch.AddWatch(text, "default");
				// Indices follow the AddWatch order: value, is_proxy, default.
				object[] values = cxsDataWatch.Values;
				_value = GetBooleanValue(values[0]);
				_isProxy = CxsConverter.ValueToBoolean(values[1]);
				_defaultCxsValue = CxsConverter.ValueToBoolean(values[2]);
				// Keeping the watch makes later data changes call RefreshData.
				UpdateWatch(cxsDataWatch);
			}
		}
		public void RefreshData()
		{
			// Outside this object's own write, drops the watch and cache so the next Value read
			// fetches fresh data.
			if (!_settingValue)
			{
				UpdateWatch(null);
				_value = null;
				OnPropertyChanged("Value");
			}
		}
		private string EnsureDataPath()
		{
			if (string.IsNullOrEmpty(_dataPathResolved) && !string.IsNullOrEmpty(_property.DataPath))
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
			// Once a resolution failed, later calls return at once until ResetDataPath clears the
			// flag.
			if (string.IsNullOrEmpty(_dataPathResolved) && _unresolvedPath)
			{
				return;
			}
			UpdateDataPathDependencies(null);
			// Collects the properties the path expansion reads; a change to any of them triggers
			// ResetDataPath.
			CxvPropertyWatch cxvPropertyWatch = new CxvPropertyWatch();
			if (!string.IsNullOrEmpty(_property.DataPath))
			{
				_dataPathResolved = DataContainer.ExpandDataPath(_property.DataPath, cxvPropertyWatch);
			}
			UpdateDataPathDependencies(cxvPropertyWatch);
			if (string.IsNullOrEmpty(_dataPathResolved))
			{
				_unresolvedPath = true;
			}
		}
		private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
		{
			if (dataPathDependencies == _dataPathDependencies)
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
			// An empty dependency set is not kept, since nothing could change the path.
			if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
			{
				_dataPathDependencies = dataPathDependencies;
				if (_pathDependencies_PropertyDependencyChangedHandler == null)
				{
					_pathDependencies_PropertyDependencyChangedHandler = delegate
					{
						ResetDataPath();
					};
				}
				_dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
			}
		}
		private void ResetDataPath()
		{
			// Clears everything derived from the path and announces Value, VariablePrompt and
			// CxsItemMoniker, so each is recomputed from a newly expanded path.
			UpdateDataPathDependencies(null);
			UpdateWatch(null);
			_dataPathResolved = null;
			_unresolvedPath = false;
			_value = null;
			OnPropertyChanged("Value");
			UpdateDataAttributeValue("VariablePrompt");
			OnPropertyChanged("CxsItemMoniker");
		}
		private void UpdateWatch(ICxsDataWatch watch)
		{
			if (watch == _watch)
			{
				return;
			}
			// Detaches and unloads the old watch before storing a new one, so at most one data
			// watch stays live.
			if (_watch != null && _dataWatch_ValuesChangedHandler != null)
			{
				_watch.ValuesChanged -= _dataWatch_ValuesChangedHandler;
				_watch.Unload();
				_watch = null;
			}
			if (watch != null && !watch.IsEmpty)
			{
				if (_dataWatch_ValuesChangedHandler == null)
				{
					_dataWatch_ValuesChangedHandler = delegate
					{
						RefreshData();
					};
				}
				_watch = watch;
				watch.ValuesChanged += _dataWatch_ValuesChangedHandler;
			}
		}
		public bool? IsEntered
		{
			get
			{
				if (!string.IsNullOrEmpty(_parameter))
				{
					// A parameter binding always reports entered, calculated and enterable as
					// true.
					return true;
				}
				return CxsConverter.ValueToBoolean(GetDataAttributeValue("IsEntered", _dataPath, "user_entered"));
			}
		}
		public bool? IsCalculated
		{
			get
			{
				if (!string.IsNullOrEmpty(_parameter))
				{
					return true;
				}
				return CxsConverter.ValueToBoolean(GetDataAttributeValue("IsCalculated", _dataPath, "calculated"));
			}
		}
		public bool? CanEnter
		{
			get
			{
				if (!string.IsNullOrEmpty(_parameter))
				{
					return true;
				}
				return CxsConverter.ValueToBoolean(GetDataAttributeValue("CanEnter", _dataPath, "can_enter"));
			}
		}
		public bool? CanClear => _property.CanClear;
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "CanEnter")
			{
				// IsReadOnly is derived from CanEnter, so it is announced too.
				OnPropertyChanged("IsReadOnly");
			}
		}
		public bool? IsReadOnly
		{
			get
			{
				// CanEnter null or true gives false, CanEnter false gives true; a proxy then
				// forces true when ReadOnlyIfProxy is set. _isProxy is filled only by EnsureData,
				// so it stays null until Value has been read.
				bool? flag = CanEnter.HasValue ? !CanEnter.Value : false;
				if (!flag.GetValueOrDefault() && _property.ReadOnlyIfProxy.GetValueOrDefault() && _isProxy.GetValueOrDefault())
				{
					flag = true;
				}
				return flag;
			}
		}
		public string CxsItemMoniker => CxvObservableObject.CxsPathToMoniker(_dataPath);

        public override string VariablePrompt => CxvInternalHelpers.ValueToStringRemoveXml(GetDataAttributeValue("VariablePrompt", _dataPath, "description"));

        public CxvBooleanPropertyData(ICxvViewDataContainer dataContainer, CxvBooleanProperty property, string dataPath, string parameter)
				: base(dataContainer, property)
		{
			_property = property;
			_dataPath = dataPath;
			_parameter = parameter;
		}
		private bool? GetBooleanValue(object cxsValue)
		{
			// Without configured true or false values the raw conversion is used. Example with
			// TrueValue 1 and FalseValue 0: 1 gives true, 0 gives false, null or DBNull gives
			// DefaultValue, and 2 gives null.
			if (_property.TrueValue == null && _property.FalseValue == null)
			{
				return CxsConverter.ValueToBoolean(cxsValue);
			}
			if (CxvHelpers.ValuesEquivalent(cxsValue, _property.TrueValue))
			{
				return true;
			}
			if (CxvHelpers.ValuesEquivalent(cxsValue, _property.FalseValue))
			{
				return false;
			}
			if (cxsValue == null || cxsValue.GetType() == typeof(System.DBNull))
			{
				return _property.DefaultValue;
			}
			return null;
		}
		/// <summary>
		/// Null stays null. With defaultResetsValue, a value equal to the stored default also
		/// becomes null; for example, default true and writing true sends null. Otherwise the raw
		/// bool or the configured value is returned.
		/// </summary>
		private object GetCxsValue(bool? booleanValue, bool defaultResetsValue)
		{
			if (!booleanValue.HasValue)
			{
				return null;
			}
			if (defaultResetsValue && _defaultCxsValue.HasValue && booleanValue.Value == _defaultCxsValue.Value)
			{
				return null;
			}
			if (_property.TrueValue == null && _property.FalseValue == null)
			{
				return booleanValue.Value;
			}
			if (booleanValue.Value)
			{
				return _property.TrueValue;
			}
			return _property.FalseValue;
		}
		/// <summary>
		/// Only properties that have a value become child elements; the root element is named after
		/// the runtime type.
		/// </summary>
		private XElement WriteXElement()
		{
			System.Collections.Generic.List<XElement> list = new System.Collections.Generic.List<XElement>();
			bool? value = Value;
			if (value.HasValue)
			{
				list.Add(new XElement("Value", value.Value));
			}
			bool? isReadOnly = IsReadOnly;
			bool? isCalculated = IsCalculated;
			bool? isEntered = IsEntered;
			bool? canEnter = CanEnter;
			if (isReadOnly.HasValue)
			{
				list.Add(new XElement("IsReadOnly", isReadOnly.Value));
			}
			if (isEntered.HasValue)
			{
				list.Add(new XElement("IsEntered", isEntered.Value));
			}
			if (isCalculated.HasValue)
			{
				list.Add(new XElement("IsCalculated", isCalculated.Value));
			}
			if (canEnter.HasValue)
			{
				list.Add(new XElement("CanEnter", canEnter.Value));
			}
			return new XElement(GetType().Name, list);
		}
		XElement IViewDataSerializable.WriteXElement()
		{
			return WriteXElement();
		}
		public bool IsUnloaded
		{
			get;set;
		}
		public void Unload()
		{
			// Releases the watch and the path dependencies together.
			UpdateWatch(null);
			UpdateDataPathDependencies(null);
		}
		/// <summary>
		/// Reads without creating a watch or caching, trying in order: parameter, empty path
		/// (GetBooleanValue(null)), HAPP node, case BatchGet, then Value. This path expansion
		/// records no dependencies.
		/// </summary>
		object IQuickValueReadable.QuickValue
		{
			get
			{
				if (!string.IsNullOrEmpty(_parameter))
				{
					return GetBooleanValue(ICxvViewDataContainerExtensions.ResolveParameter(DataContainer, _parameter));
				}
				string dataPathResolved = ICxvViewDataContainerExtensions.ExpandDataPath(DataContainer, _property.DataPath);
				if (string.IsNullOrWhiteSpace(dataPathResolved))
				{
					return GetBooleanValue(null);
				}
				IHappDataNode happDataNode = this.FindHappDataNode(dataPathResolved);
				if (happDataNode != null)
				{
					return GetBooleanValue(happDataNode.Value);
				}
				CxsCase cxsCase = DataContainer?.ResolvedCxsProvider?.Case;
				if (cxsCase != null)
				{
					return GetBooleanValue(cxsCase.BatchGet(dataPathResolved, "value"));
				}
				return Value;
			}
		}
		/// <summary>
		/// Same order as QuickValue; canEnter and isDefaulted are set only when a HAPP node is
		/// found and otherwise stay null.
		/// </summary>
		object IQuickValueReadable.GetQuickValue(out bool? canEnter, out bool? isDefaulted)
		{
			canEnter = (isDefaulted = null);
			if (!string.IsNullOrEmpty(_parameter))
			{
				return GetBooleanValue(ICxvViewDataContainerExtensions.ResolveParameter(DataContainer, _parameter));
			}
			string dataPathResolved = ICxvViewDataContainerExtensions.ExpandDataPath(DataContainer, _property.DataPath);
			if (string.IsNullOrWhiteSpace(dataPathResolved))
			{
				return GetBooleanValue(null);
			}
			IHappDataNode happDataNode = this.FindHappDataNode(dataPathResolved);
			if (happDataNode != null)
			{
				canEnter = CxsConverter.ValueToBoolean(happDataNode.GetAttributeValue(HappDataNodeAttribute.Enterable));
				isDefaulted = false;
				return GetBooleanValue(happDataNode.Value);
			}
			CxsCase cxsCase = DataContainer?.ResolvedCxsProvider?.Case;
			if (cxsCase != null)
			{
				return GetBooleanValue(cxsCase.BatchGet(dataPathResolved, "value"));
			}
			return Value;
		}
		private IHappDataAccessor ResolvedHappDataAccessor
		{
			get
			{
				// Resolved lazily; a null result is not stored, so resolution is attempted again
				// on the next call.
				return _happDataAccessor ?? (_happDataAccessor = (DataContainer?.UnityContainer)?.TryResolve<IHappDataAccessor>());
			}
		}
		private IHappDataNode FindHappDataNode(string dataPath)
		{
			return ResolvedHappDataAccessor?.GetHappNode(dataPath);
		}
	}
}

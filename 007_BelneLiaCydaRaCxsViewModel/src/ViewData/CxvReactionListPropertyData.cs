/*
 * Builds a filtered list of reaction strings for a view and keeps a selected reaction in step with
 * a bound view property. Reading Items or Value lazily calls RefreshData. RefreshData resolves the
 * data path, watches its child ids, reads each reaction under @main.Custom.Reactions and keeps
 * those that pass a per-id filter. A change to the child-id watch, to a reaction value or to a
 * filter value reruns RefreshData, and a change to the data path's own dependencies resets the
 * path and rebuilds. RefreshSelectedItem reconciles the selection with the bound id in both
 * directions. Unload drops the container, and the refresh methods then return early.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    ///   Provides data for CxvReactionListProperty.
    /// </summary>
    public class CxvReactionListPropertyData : CxvObservableObject, ICxvPropertyData, IViewDataSerializable
    {
        /// <summary>
        /// Handlers are kept in fields so the same delegate instance that was added to a watch can
        /// later be removed from it.
        /// </summary>
        private EventHandler _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
        private EventHandler _watch_ValuesChangedHandler;
        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;


        /// <summary>
        /// Set to null by Unload; IsUnloaded and the early returns in the refresh methods depend on
        /// that.
        /// </summary>
        private ICxvViewDataContainer _dataContainer;
        private CxvReactionListProperty _property;
        /// <summary>
        /// Cached expansion of the property's DataPath. Null or empty means it must be expanded
        /// again, which ResetDataPath forces when a dependency changes.
        /// </summary>
        private string _dataPathResolved;
        /// <summary>
        /// Records what the data path expansion depended on; it is also passed when expanding each
        /// reaction path in RefreshData.
        /// </summary>
        private CxvPropertyWatch _dataPathDependencies;
        private CxvPropertyWatch _selectedItemPropertyWatch;
        /// <summary>
        /// Collects the filter watches built by the last RefreshData; it is set to null when no
        /// filter value was watched.
        /// </summary>
        private CxvPropertyWatch _filterPropertyWatch;
        private string _selectedItem;

        /// <summary>
        /// Watch on the data path's child_ids and on each reaction's value. Non-null means data has
        /// been loaded, which is what EnsureData checks.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Holds every reaction read, whether or not it passed the filter; only the filtered subset
        /// goes into _options.
        /// </summary>
        private ObservableCollection<string> _allrxnsList = new ObservableCollection<string>();
        private ObservableCollection<string> _value = new ObservableCollection<string>();
        /// <summary>
        /// Filtered reactions exposed as Items and used by the selection code to match ids.
        /// </summary>
        private ReadOnlyObservableCollection<string> _options;
        /// <summary>
        /// Child ids read on the last refresh.
        /// </summary>
        private ReadOnlyCollection<string> _childIds;

        /// <summary>
        ///   Initializes a new instance of the <see cref="CxvReactionListPropertyData" /> class.
        /// </summary>
        /// <param name="dataProvider">The data provider.</param>
        /// <param name="property">The property that the provider is to represent.</param>
        public CxvReactionListPropertyData(ICxvViewDataContainer dataProvider, CxvReactionListProperty property)
        {
            _dataContainer = dataProvider;
            _property = property;
        }

        /// <summary>
        ///   Gets the value of this property.
        /// </summary>
        /// <value>
        ///   The value.
        /// </value>
        public ObservableCollection<string> Value
        {
            get
            {
                // The first read triggers a full data load.
                EnsureData();
                return _value;
            }
        }

        /// <summary>
        /// Created once so the same instance is attached and can be matched later; any change to
        /// what the bound selection path depended on rereads the selection.
        /// </summary>
        private EventHandler selectedItemPropertyWatch_PropertyDependencyChangedHandler
        {
            get
            {
                if (_selectedItemPropertyWatch_PropertyDependencyChangedHandler == null)
                {
                    _selectedItemPropertyWatch_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        RefreshSelectedItem();
                    };
                }
                return _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Guard set while this object writes a selected id back through the binding, so that a
        /// change notification caused by the write does not re-enter RefreshSelectedItem.
        /// </summary>
        private bool bInSideRefreshSelItem = false;
        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>
        /// The selected item.
        /// </value>
        public string SelectedItem
        {
            get
            {
                // Lazy evaluation.
                if (_options == null || _options.Count == 0)
                {
                    // With no options there is nothing to select, so any stale selection is
                    // dropped.
                    _selectedItem = null;
                }
                else if (_selectedItem == null)
                {
                    // The first read with options present takes the selection from the bound
                    // value, or falls back to the first option.
                    RefreshSelectedItem();
                }
                return _selectedItem;
            }
            set
            {
                // Assigning the same value does nothing; a new value goes through
                // RefreshSelectedItem, which writes its id back to the bound path.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    RefreshSelectedItem();
                }
            }
        }


        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <value>
        /// The selected item options.
        /// </value>
        public ReadOnlyObservableCollection<string> Items
        {
            get
            {
                EnsureData();
                return _options;
            }
        }

        /// <summary>
        /// Gets the item moniker of the current CxsItem.
        /// </summary>
        /// <value>
        /// The item moniker.
        /// </value>
        public string CxsItemMoniker
        {
            // Based on the cached resolved path; ResetDataPath raises a change for this property
            // when that path is invalidated.
            get { return CxsPathToMoniker(_dataPathResolved); }
        }

        /// <summary>
        /// Gets if the property is read only.
        /// </summary>
        public bool? IsReadOnly
        {
            get
            {
                // Falls back to false both when the property sets no value and after Unload, when
                // _property is null.
                if (_property != null)
                {
                    if (_property.IsReadOnly.HasValue)
                    {
                        return _property.IsReadOnly;
                    }
                }
                return false;
            }
        }

        private void EnsureData()
        {
            // The watch is the load marker: once RefreshData has created one, later reads do not
            // reload.
            if (_watch == null)
            {
                RefreshData();
            }
        }

        private void RefreshSelectedItem()
        {
            if (IsUnloaded)
            {
                return;
            }

            if (bInSideRefreshSelItem)
            {
                return;
            }

            // Path of the view property that holds the selected id; when it is empty, nothing is
            // written back.
            string selectedItemValue = _property.SelectedItemBinding;

            if (!string.IsNullOrEmpty(selectedItemValue))
            {
                if (_selectedItemPropertyWatch == null)
                {
                    _selectedItemPropertyWatch = new CxvPropertyWatch();
                    _selectedItemPropertyWatch.PropertyDependencyChanged += selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }
                // Cleared before each resolve so it records only the dependencies of this read.
                _selectedItemPropertyWatch.Clear();
            }

            string newValue = null;
            // Get value first, in case watch has disappeared by the end of this sentence.
            var selectedIntItemValue = CxsConverter.ValueToString(_dataContainer.ResolveViewPropertyPath(selectedItemValue, _selectedItemPropertyWatch));

            if (!string.IsNullOrEmpty(selectedIntItemValue))
            {
                if (_options != null && _options.Count > 0)
                {
                    // Options have the form "id) reaction", so a bound id matches the option that
                    // starts with it and its ")"; for example "12" matches "12) A --> B", not "123) ...".
                    newValue = _options.FirstOrDefault(p => p.StartsWith(selectedIntItemValue + ")"));
                }
            }

            // With no current selection, the option matching the bound id is adopted, or else the
            // first option. For example, with options "3) A --> B" and "12) C --> D", a bound "12"
            // selects the second option, and an empty or unmatched id selects the first.
            if (string.IsNullOrEmpty(_selectedItem))
            {
                if (!string.IsNullOrEmpty(newValue))
                {
                    _selectedItem = newValue;
                    newValue = null;
                }
                else
                {
                    if (_options != null && _options.Count > 0)
                    {
                        _selectedItem = _options[0];
                    }
                }

            }

            // When the selection differs from the option the bound id points at, the selection's
            // id is pushed to the bound path.
            if (!CxvHelpers.ValuesEquivalent(_selectedItem, newValue))
            {
                if (!string.IsNullOrEmpty(selectedItemValue) &&
                    !string.IsNullOrEmpty(_selectedItem))
                {
                    bInSideRefreshSelItem = true;

                    // Only the id before ")" is written back; for example "7) A <--> B" writes
                    // "7". An item with no ")" is not written back.
                    var closeIndex = _selectedItem.IndexOf(")", StringComparison.OrdinalIgnoreCase);
                    if (closeIndex >= 0)
                    {
                        var result = _selectedItem.Substring(0, closeIndex);
                        _dataContainer.ResolveUpdateViewPropertyPath(selectedItemValue, result);
                    }

                    bInSideRefreshSelItem = false;
                }
            }
            else
            {
                // Reached when the bound id is non-empty but nothing is selected, so the bound id
                // refers to nothing selectable and the binding is reset to null.
                if (string.IsNullOrEmpty(_selectedItem) && !string.IsNullOrEmpty(selectedIntItemValue))
                {
                    if (!string.IsNullOrEmpty(selectedItemValue))
                    {
                        bInSideRefreshSelItem = true;

                        _dataContainer.ResolveUpdateViewPropertyPath(selectedItemValue, null);

                        bInSideRefreshSelItem = false;
                    }
                }
            }



            // Raised on every pass that gets this far, even when nothing changed.
            OnPropertyChanged("SelectedItem");
        }

        /// <summary>
        ///   Updates the data from the CXS service.
        /// </summary>
        public void RefreshData()
        {
            // Without a resolved path there is nothing to watch, and the previous watch and list
            // are left as they are.
            var dataPath = EnsureDataPath();
            if (string.IsNullOrEmpty(dataPath))
            {
                return;
            }
            // Drops the old watch and its handler first, so the check below always builds a fresh
            // watch holding the current child ids.
            UpdateWatch(null);
            _allrxnsList.Clear();

            if (_dataContainer == null)
            {
                return;
            }

            if (_watch == null)
            {
                var watch = _dataContainer.CreateCxsWatch();
                if (watch == null)
                {
                    return;
                }
                // This is the first watched value, read below as Values[0] to get the child-id
                // list.
                watch.AddWatch(dataPath, "child_ids");
                UpdateWatch(watch);
            }

            var watchValues = _watch.Values;
            if (watchValues == null)
            {
                // A watch that has no values yet is treated as an empty child-id list.
                watchValues = new object[4];
            }

            var wightsRxnsList = new List<string>();

            // The handler is detached before the rebuild and reattached at the end, so it is
            // attached at most once.
            if (_filterPropertyWatch != null)
            {
                _filterPropertyWatch.PropertyDependencyChanged -= _filterPropertyWatch_PropertyDependencyChanged;
            }

            if (_filterPropertyWatch != null)
            {
                _filterPropertyWatch.Clear();
            }
            else
            {
                _filterPropertyWatch = new CxvPropertyWatch();
            }

            _childIds = CxsConverter.ValueToOptionsCollection(watchValues[0]);

            if (_childIds != null)
            {
                // Reaction text is read from this fixed root, one child per id, separate from the
                // property's own data path.
                var rxnPath = "@main.Custom.Reactions";

                foreach (var childId in _childIds)
                {
                    var rxnPathI = rxnPath;

                    var filterPath = _property.FilterDataPath;
                    var provider = _dataContainer.ResolvedCxsProvider;
                    // flag decides whether a reaction passes the filter. With no filter path,
                    // every reaction passes. With one, a single non-null value is parsed as an
                    // integer and nonzero passes, so "1" shows the reaction while "0" or
                    // unparsable text hides it. Any other number of values passes. When there is
                    // no provider, the path expands to empty, or there are no values, flag stays 0
                    // and the reaction is hidden.
                    var flag = 0;
                    if (!string.IsNullOrEmpty(filterPath))
                    {
                        filterPath += ("." + childId);

                        if (provider != null)
                        {
                            var filterWatch = provider.CreateWatch();
                            // Expanding through _filterPropertyWatch records the filter path's
                            // dependencies, so a change to them reruns RefreshData.
                            var expandedfilterPath = _dataContainer.ExpandDataPath(filterPath, _filterPropertyWatch);
                            if (!string.IsNullOrEmpty(expandedfilterPath))
                            {
                                filterWatch.AddWatch(expandedfilterPath, "value", null);
                                if (filterWatch.Values != null)
                                {
                                    _filterPropertyWatch.AddWatch(filterWatch);

                                    if (filterWatch.Values.Length == 1
                                        && filterWatch.Values[0] != null)
                                    {
                                        int intResult;
                                        if (int.TryParse(filterWatch.Values[0].ToString(), out intResult))
                                        {
                                            flag = intResult;
                                        }
                                    }
                                    else
                                    {
                                        flag = 1;
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        flag = 1;
                    }

                    rxnPathI += ("." + childId);
                    var rxnPath_Resolved = _dataContainer.ExpandDataPath(rxnPathI, _dataPathDependencies);
                    // Each reaction value is also added to the main watch, so a change to any
                    // reaction text triggers a rebuild through ValuesChanged.
                    _watch.AddWatch(rxnPath_Resolved, "value");
                    // Without a provider the reaction value cannot be read, so it is skipped.
                    var rxn = provider != null ? provider.BatchGet(rxnPath_Resolved, "value", null) : null;
                    if (rxn != null)
                    {
                        var rxnString = CxsConverter.ValueToString(rxn);
                        // Types other than Forward show reversible arrows, so "A --> B" becomes "A
                        // <--> B". The id is then prefixed, as in "7) A <--> B", which is the form
                        // the selection code parses.
                        if (_property.ReactionType != CxvReactionListProperty.eReactionType.Forward)
                        {
                            rxnString = rxnString.Replace(" --> ", " <--> ");
                        }

                        rxnString = childId + ") " + rxnString;

                        _allrxnsList.Add(rxnString);
                        // Filtered-out reactions stay only in _allrxnsList.
                        if (flag != 0)
                        {
                            wightsRxnsList.Add(rxnString);
                        }
                    }

                }
            }

            // The new collection is never the same reference as _options, so Items is rebuilt and
            // a change is raised on every refresh.
            RefreshOptions(new ReadOnlyCollection<string>(wightsRxnsList));


            // With no selection, one is picked now. If the filter removed the current selection,
            // the binding is pointed at the first option's id and the selection is then reread;
            // for example, "5) X --> Y" writes "5".
            if (string.IsNullOrEmpty(_selectedItem))
            {
                RefreshSelectedItem();
            }
            else
            {
                if (!wightsRxnsList.Contains(_selectedItem))
                {
                    if (_options != null && _options.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(_options[0]))
                        {
                            bInSideRefreshSelItem = true;
                            _selectedItem = null;
                            _dataContainer.ResolveUpdateViewPropertyPath(_property.SelectedItemBinding, _options[0].Substring(0, _options[0].IndexOf(')')));
                            bInSideRefreshSelItem = false;
                        }
                    }
                    RefreshSelectedItem();
                }
            }


            // An empty filter watch is discarded, so the next refresh creates a fresh one.
            if (_filterPropertyWatch.IsEmpty)
            {
                _filterPropertyWatch = null;
            }
            else
            {
                _filterPropertyWatch.PropertyDependencyChanged += _filterPropertyWatch_PropertyDependencyChanged;
            }

        }

        private void _filterPropertyWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Swaps the main watch: the old one is detached and unloaded before the new one is
        /// attached, and the new one calls RefreshData on any value change.
        /// </summary>
        private void UpdateWatch(ICxsDataWatch watch)
        {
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
                // On value change, simply refresh data - this will cause the watch to be recreated.
                _watch_ValuesChangedHandler = (e, p) => RefreshData();
                _watch.ValuesChanged += _watch_ValuesChangedHandler;
            }
        }

        private void RefreshOptions(ReadOnlyCollection<string> value)
        {
            // A new read-only wrapper is built over a copy of the items.
            if (value != _options)
            {
                var collection = new ObservableCollection<string>();
                foreach (var item in value)
                {
                    collection.Add(item);
                }
                _options = new ReadOnlyObservableCollection<string>(collection);
                OnPropertyChanged("Items");
            }
        }

        /// <summary>
        /// Expands lazily and caches the result; ResetDataPath clears the cache.
        /// </summary>
        private string EnsureDataPath()
        {
            if (string.IsNullOrEmpty(_dataPathResolved))
            {
                ResolveDataPath();
            }

            return _dataPathResolved;
        }

        /// <summary>
        /// Replaces the dependency watch with one filled by this expansion; if DataPath is empty,
        /// the cached path is left unchanged.
        /// </summary>
        private void ResolveDataPath()
        {
            if (IsUnloaded)
            {
                return;
            }

            UpdateDataPathDependencies(null);

            var pathDependencies = new CxvPropertyWatch();
            if (!string.IsNullOrEmpty(_property.DataPath))
            {
                _dataPathResolved = _dataContainer.ExpandDataPath(_property.DataPath, pathDependencies);
            }

            UpdateDataPathDependencies(pathDependencies);
        }

        private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
        {
            // Passing in the current watch again does nothing, which avoids a detach followed by a
            // reattach.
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

            // An empty dependency set is not kept, since nothing recorded in it could change the
            // path.
            if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
            {
                _dataPathDependencies = dataPathDependencies;
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    // Invalidate paths if could change who we are.
                    _pathDependencies_PropertyDependencyChangedHandler = (e, p) => ResetDataPath();
                }

                _dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        ///   Resets the data path.
        /// </summary>
        private void ResetDataPath()
        {
            // Forgets the path so the next EnsureDataPath expands it again. Data is rebuilt now
            // only if it had already been loaded; otherwise the next read of Items or Value loads
            // it.
            UpdateDataPathDependencies(null);
            _dataPathResolved = null;

            if (_watch != null)
            {
                UpdateWatch(null);
                RefreshData();
            }

            OnPropertyChanged("CxsItemMoniker");
        }

        #region ICxvPropertyData Members

        /// <summary>
        ///   Gets a value indicating whether the object has been unloaded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is unloaded; otherwise, <c>false</c>.
        /// </value>
        public bool IsUnloaded
        {
            get
            {
                return _dataContainer == null;
            }
        }

        #endregion

        #region ICxvPropertyData Members

        /// <summary>
        ///   Unloads the property
        /// </summary>
        public void Unload()
        {
            // Nulling the container marks the object unloaded; the path dependencies are then
            // detached and the data watch is unloaded.
            _property = null;
            _dataContainer = null;
            UpdateDataPathDependencies(null);
            if (_watch != null)
            {
                _watch.Unload();
            }
        }

        #endregion

        #region IViewDataSerializable Members

        /// <summary>
        ///   Generate the Xml Element for the object.
        /// </summary>
        /// <returns>The <see cref="T:XElement" /> representing state for this object. If there is no state, return <c>null</c>.</returns>
        XElement IViewDataSerializable.WriteXElement()
        {
            // Value, SelectedItem and Items are read through their getters, so serializing can
            // load data and resolve the selection first. Each section is written as string
            // elements with a Count attribute. The result is named after the runtime type, or is
            // null when no section was added.
            var values = new List<object>();

            var localValue = Value;
            if (localValue != null)
            {
                values.Add(new XElement("Value",
                    from value in localValue select new XElement("string", value),
                    new XAttribute("Count", localValue.Count)));
            }

            var localSelectedItems = SelectedItem;
            if (!string.IsNullOrEmpty(localSelectedItems))
            {
                values.Add(new XElement("SelectedItem", localSelectedItems));
            }

            var localOptions = Items;
            if (localOptions != null)
            {
                values.Add(new XElement("Items",
                    from item in localOptions select new XElement("string", item),
                    new XAttribute("Count", localOptions.Count)));
            }

            return values.Count > 0 ? new XElement(GetType().Name, values) : null;
        }
        #endregion
    }
}

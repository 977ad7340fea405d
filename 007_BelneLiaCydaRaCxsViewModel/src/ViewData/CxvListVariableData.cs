#region Namespaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.Properties;

// Suppress warnings for public API xml comments and exceptions
// Suppress FxCop warnings due to variable naming
#pragma warning disable 1591     // Ignore missing xml comments
#pragma warning disable 1573     // Ignore missing params/returns xml comment tags
#pragma warning disable 1570     // Ignore poorly formed xml comments

#endregion

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{

    /// <summary>
    /// Provides data value and metadata for a variable list property.
    /// </summary>
    public class CxvListVariableData : CxvPropertyData, ICxvEditableObject, IViewDataSerializable
    {
        private EventHandler    _watch_ValuesChangedHandler;
        private EventHandler    _pathDependencies_PropertyDependencyChangedHandler;

        private ICxvViewDataContainer           _dataContainer;
        private CxvVariableProperty             _property;
        private string                          _dataPathResolved;
        private CxvPropertyWatch                _dataPathDependencies;
        private ICxsDataWatch                   _watch;
        private ReadOnlyObservableCollection<string>    _options;
        private ObservableCollection<string>    _value = new ObservableCollection<string>();
        private Collection<string>              _previousValue = new Collection<string>();
        private Dictionary<string, string>      _optionPrompts;
        private string                          _optionPromptsString;
        private ReadOnlyCollection<string>      _childIds;
        private bool?                           _readOnly = false;
        private bool?                           _canReorder;
        private bool?                           _canDefine;
        private bool                            _inUpdate;
        private bool                            _inNew;
        private bool                            _inEditMode;
        private bool                            _itemsChanged;
        private string                          _focusProperty;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="T:CxvListVariableData"/> class.
        /// </summary>
        /// <param name="dataProvider">A reference to the view data container.</param>
        /// <param name="property">The variable list view property with its configuration.</param>
        public CxvListVariableData(ICxvViewDataContainer dataProvider, CxvVariableProperty property)
            : base(dataProvider, property)
        {
            this._dataContainer = dataProvider;
            this._property = property;
        }

        #endregion

        #region Public data properties

        /// <summary>
        /// The data value for the local V-Name list.
        /// </summary>
        public ObservableCollection<string> Value
        {
            get
            {
                this.EnsureData();

                return this._value;
            }
        }

        /// <summary>
        /// The list of available (children/owned) variables available in the list.
        /// </summary>
        public ReadOnlyObservableCollection<string> Options
        {
            get
            {
                this.EnsureData();

                return this._options;
            }
        }

        /// <summary>
        /// Gets the optional option prompts.
        /// </summary>
        /// <value>The option prompts.</value>
        public Dictionary<string, string> OptionPrompts
        {
            get
            {
                this.EnsureData();

                return this._optionPrompts;
            }
        }

        /// <summary>
        /// The variable prompt.
        /// </summary>
        public string VariablePrompt
        {
            get
            {
                return CxvInternalHelpers.ValueToStringRemoveXml(
                    GetDataAttributeValue("VariablePrompt", this.EnsureDataPath(), "description"));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this variable is read only.
        /// </summary>
        /// <value>True if read only, false if read write.</value>
        public bool? IsReadOnly 
        {
            get
            {
                return _readOnly;
            }

            private set
            {
                if (value != _readOnly)
                {
                    _readOnly = value;
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }


        /// <summary>
        /// Determines if the property value is calculated or not.  For list variables, this is always false.
        /// </summary>
        public bool? IsCalculated
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines if the property has a value entered.
        /// </summary>
        public bool? IsEntered
        {
            get
            {
                return ((this._value != null) && (this._value.Count > 0));
            }
        }

        /// <summary>
        /// Determines if the list can be reordered.
        /// </summary>
        public bool? CanReorder
        {
            get
            {
                this.EnsureData();

                return this._canReorder;
            }
            set
            {
                if (this._canReorder != value)
                {
                    this._canReorder = value;
                    this.OnPropertyChanged("CanReorder");
                }
            }
        }

        /// <summary>
        /// Determines if the last item in the list can be 'defined', i.e. added and named.
        /// </summary>
        public bool? CanDefine
        {
            get
            {
                this.EnsureData();

                return this._canDefine;
            }
        }

        /// <summary>
        /// Gets the CXS item moniker associated with this property, if there is one.
        /// </summary>
        public string CxsItemMoniker
        {
            get
            {
                return CxvObservableObject.CxsPathToMoniker(this._dataPathResolved);
            }
        }

        #endregion

        #region Internal data

        /// <summary>
        /// Ensures the current value from CxfDll is retrieved at least once.
        /// </summary>
        private void EnsureData()
        {
            if (this._watch == null)
            {
                this.RefreshData();
            }
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Reloads the value and dependent properties from the DLL.
        /// </summary>
        public void RefreshData()
        {
            string dataPath = this.EnsureDataPath();

            if (string.IsNullOrEmpty(dataPath))
            {
                // With no resolvable path, any options and values left from an earlier path are
                // cleared, and the list becomes read-only until a path resolves.
                if ((_options != null) && (_options.Count > 0))
                {
                    this.RefreshOptions(new ReadOnlyCollection<string>(new List<string>()), true);
                    this.RefreshOptionPrompts("", true);
                }

                if ((_value != null) && (_value.Count > 0))
                {
                    
                    this.RefreshValue(new ReadOnlyCollection<string>(new List<string>()));
                }

                this.IsReadOnly = true;
                return;
            }
            else
            {
                this.IsReadOnly = false;
            }

            this._inNew = false;

            if (this._watch == null)
            {
                ICxsDataWatch watch = this._dataContainer.CreateCxsWatch();

                if (watch != null)
                {
                    watch.AddWatch(dataPath, "child_ids");
                    watch.AddWatch(dataPath, "option_list");
                    watch.AddWatch(dataPath, "option_prompts");
                    watch.AddWatch(dataPath, "action_status", "ReorderChildren");
                    watch.AddWatch(dataPath, "action_status", "DefineChild");

                    this.UpdateWatch(watch);
                }
                else
                {
                    // Without a watch there is nothing to read from. _watch stays null, so the
                    // next EnsureData call tries again.
                    return;
                }
            }

            // The watch values come back in the order the watches were added above: 0 child_ids, 1
            // option_list, 2 option_prompts, 3 ReorderChildren status, 4 DefineChild status.
            // Changing the AddWatch order means changing every index used below.
            object[] values = this._watch.Values;

            // Ensure array isn't null, use empty array if it is
            if (values == null)
                values = new object[5];

            // Convert to string and apply empty override 
            string optionValue = CxsConverter.ValueToString(values[1]);
            string optionPromptsValue = CxsConverter.ValueToString(values[2]);

            CxvInternalHelpers.ReviseOptionAndOptionPrompt(ref optionValue, ref optionPromptsValue);

            this.RefreshOptions(CxsConverter.ValueToOptionsCollection(optionValue), false);
            this.RefreshOptionPrompts(CxsConverter.ValueToString(optionPromptsValue), false);
            this._childIds = CxsConverter.ValueToOptionsCollection(values[0]);

            // While an update of our own is in progress (_inUpdate), the local list is the source
            // of truth, so only options and child ids are refreshed. Reloading the values here
            // would overwrite the list that is still being pushed to the backend.
            if (!this._inUpdate)
            {
                 List<string> refreshedValue = new List<string>();

                if (this._childIds != null)
                {
                    ICxsDataWatch valuesWatch = this._dataContainer.CreateCxsWatch();
                    foreach (string child in this._childIds)
                    {
                        valuesWatch.AddWatch(dataPath + "." + child, "value");
                        // Each child's value is also added to the main watch, so renaming a child
                        // raises ValuesChanged and refreshes this list. The separate valuesWatch
                        // exists only so that its Values hold just the child names, in child_ids
                        // order.
                        this._watch.AddWatch(dataPath + "." + child, "value");
                    }

                    foreach (object v in valuesWatch.Values)
                    {
                        refreshedValue.Add(v.ToString());
                    }
                }

                this.RefreshValue(new ReadOnlyCollection<string>(refreshedValue));

                // Reordering is allowed only when AllowSort is unset or true, and the backend's
                // ReorderChildren status must also report CanInvoke.
                if (_property.AllowSort.HasValue == false
                    || _property.AllowSort.Value == true)
                {
                    if (values[3] == null)
                    {
                        _canReorder = false;
                    }
                    else
                    {
                        var details = CxsConverter.ValueToActionStatusDetails(values[3]);

                        // This goes through the setter so that a change in the reorder flag raises
                        // CanReorder. The other branches assign the field without notifying.
                        CanReorder = (details != null) ? details.CanInvoke : false;
                    }
                }
                else
                {
                    _canReorder = false;
                }

                if (values[4] == null)
                {
                    _canDefine = false;
                }
                else
                {
                    var details = CxsConverter.ValueToActionStatusDetails(values[4]);

                    _canDefine = (details != null) ? details.CanInvoke : false;
                }
            }

            this.OnPropertyChanged("Options");
            this.OnPropertyChanged("OptionPrompts");
        }

        /// <summary>
        /// Updates the data watcher.
        /// </summary>
        /// <param name="watch">The watch.</param>
        private void UpdateWatch(ICxsDataWatch watch)
        {

            if (this._watch != null)
            {
               // Only this object's own handler is detached. The old watch is then unloaded, so it
               // cannot refresh this instance after being replaced.
               if (_watch_ValuesChangedHandler != null)
               {
                  if (_watch_ValuesChangedHandler != null)
                  {
                     this._watch.ValuesChanged -= _watch_ValuesChangedHandler;
                  }
               }

               this._watch.Unload();
            }

            this._watch = watch;

            if (this._watch != null)
            {
               if (_watch_ValuesChangedHandler == null)
               {
                  // The same delegate instance is created once and reused, so that -= on the next
                  // replacement removes exactly what was added.
                  _watch_ValuesChangedHandler =
                     delegate(object sender, EventArgs e)
                     {
                        this.RefreshData();
                     };
               }

               this._watch.ValuesChanged += _watch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Refreshes the value stored locally from the CAPE-OPEN component.
        /// No notifications occur if the data value in CxfDll is not different from the current value.
        /// </summary>
        /// <param name="value">The value to refresh from.</param>
        private void RefreshValue(ReadOnlyCollection<string> value)
        {
            // The local collection is rebuilt only when its contents differ, so a refresh with the
            // same data raises no CollectionChanged toward the UI.
            try
            {
                bool changed = (this._value.Count != value.Count);

                if (!changed)
                {
                    for (int re = 0; re < value.Count; re++)
                    {
                        if (this._value[re] != value[re])
                        {
                            changed = true;
                            break;
                        }
                    }
                }

                if (changed)
                {                
                    // The handler is detached while the collection is rebuilt from the backend.
                    // Otherwise each Clear and Add would call OnSetValue and write the same values
                    // back.
                    this._value.CollectionChanged -= this._value_CollectionChanged;

                    this._value.Clear();

                    foreach (string s in value)
                        this._value.Add(s);

                    this._value.CollectionChanged += this._value_CollectionChanged;
                }

                this.OnPropertyChanged("Value");
                this.OnPropertyChanged("IsEntered");

                // _previousValue is the snapshot of the last known backend state. OnSetValue
                // compares against it to tell whether an item was added, removed or reordered.
                this._previousValue.Clear();
                foreach (string s in this._value)
                    this._previousValue.Add(s);
            }
            catch (InvalidOperationException)
            {
                // Modifications to collection while iterating
            }
            finally
            {
                // Removing and then adding leaves exactly one subscription, whether or not the try
                // block left the handler detached. This keeps OnSetValue from firing twice.
                this._value.CollectionChanged -= this._value_CollectionChanged;
                this._value.CollectionChanged += this._value_CollectionChanged;
            }
        }

        private void _value_CollectionChanged(
            object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // In edit mode, changes are only recorded. They are pushed by EndEdit, or undone by
            // CancelEdit from _previousValue.
            if (!_inEditMode)
            {
                this.OnSetValue();
            }
            else
            {
                this._itemsChanged = true;
            }
        }

        #endregion

        #region Update value

        /// <summary>
        /// Attempts to update the data item with the value stored locally.
        /// If the item value is not changed by the update call, the value
        /// is refreshed locally from CxfDll.
        /// </summary>
        private void OnSetValue()
        {
            string dataPath = this.EnsureDataPath();
            bool reorder = false;
            bool changed = false;
            bool added = false;
            bool removed = false;
            int removedIndex = -1;

            // Check if an item was added to the end of the list
            if (this._value.Count > this._previousValue.Count)
            {
                added = true;
                
                for (int i = 0; i < this._previousValue.Count; i++)
                {
                    if (this._value[i] != this._previousValue[i])
                    {
                        added = false;
                        break;
                    }
                }
            }

            // Check if an an item was removed from anywhere in the list
            if (this._value.Count == this._previousValue.Count - 1)
            {
                int valueindex = 0;
                removed = true;

                for (int i = 0; i < this._previousValue.Count; i++)
                {
                    if (valueindex == this._value.Count || this._value[valueindex] != this._previousValue[i])
                    {
                        // only one item can be removed
                        if (removedIndex != -1)
                        {
                            removed = false;
                            break;
                        }

                        //save the item being removed
                        removedIndex = i;
                        continue;
                    }

                    valueindex++;
                }
            }

            if (removed)
            {
                // _inUpdate is set during the action, so any RefreshData that the backend triggers
                // does not overwrite the local list mid-delete.
                this._inUpdate = true;
                CxvActionResult result = _dataContainer.ResolvedCxsProvider.InvokeAction(
                    dataPath,
                    "DeleteChild",
                    true,
                    new object[] { removedIndex });
                _inUpdate = false;

                if (result.Succeeded)
                {
                    _previousValue.Clear();
                    
                    if (_value != null)
                    {
                        foreach (string item in _value)
                            _previousValue.Add(item);
                    }

                    // Do the restore default 
                    if (_property.RestoreDefaultOnClear.GetValueOrDefault(false))
                    {
                        if (_value == null || _value.Count() == 0)
                        {
                            // The refresh is deferred through the dispatcher, so the backend can
                            // restore its default children after the current change notification
                            // has finished.
                            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                                new Action(RefreshData));
                        }
                    }
                }

                this.OnPropertyChanged("Value");
                this.OnPropertyChanged("IsEntered");

                // On failure, raising Options makes bound controls re-read the data. The local
                // list still shows the deletion until the next refresh.
                if (!result.Succeeded)
                {
                    OnPropertyChanged("Options");
                }
                return;
            }

            // Check if the list itself changed.
            if (this._value.Count != this._previousValue.Count)
            {
                changed = true;
            }
            else
            {
                for (int i = 0; i < this._value.Count; i++)
                {
                    if (this._value[i] != this._previousValue[i])
                    {
                        changed = true;
                        reorder = true;
                        break;
                    }
                }
            }

            if (changed)
            {
                // The reorder fast path is used only when the counts match, some position differs,
                // and reordering is currently allowed.
                if (reorder && _canReorder.HasValue && _canReorder.Value)
                {
                    // It's conceivable that the only thing that changed here is the ordering.
                    // If all of the items are the same (no adding or removing),
                    // then just call the Reorder Children action.

                    object[] reorderedItems = new object[_value.Count];
                    // The array is passed as a single object, so InvokeAction receives it as one
                    // argument and not as a params list.
                    object reorderedArray = reorderedItems;

                    for (int i = 0; i < this._value.Count; i++)
                    {
                        bool foundItem = false;
                        for (int j = 0; j < this._previousValue.Count; j++)
                        {
                            if (_value[i] == _previousValue[j])
                            {
                                foundItem = true;
                                reorderedItems[i] = j;
                                break;
                            }
                        }

                        if (!foundItem)
                        {
                            reorder = false;
                            break;
                        }
                    }

                    if (reorder)
                    {
                        CxvActionResult result;

                        if (_property.SkipSemanticOnReorder.GetValueOrDefault(false))
                        {
                            result = this._dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "ReorderChildren",
                                                 true, reorderedArray, 1);
                        }
                        else
                        {
                            result = this._dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "ReorderChildren",
                                 true, reorderedArray);
                        }


                        if (result.Succeeded)
                        {
                            // Refresh the data underlying the view
                            this._dataContainer.ResolvedCxsProvider.UpdateDataCache(dataPath);

                            this._previousValue.Clear();
                            foreach (string item in this._value)
                                this._previousValue.Add(item);

                            return;
                        }
                    }
                }

                
                // Child ids are needed to work out the delete and insert counts. The cache is
                // refreshed once to obtain them, and if that still yields nothing, the list is
                // treated as empty.
                if (_childIds == null)
                {
                    if (_watch != null)
                    {
                        _inUpdate = true;
                        _dataContainer.ResolvedCxsProvider.UpdateDataCache(dataPath);
                        RefreshData();
                        _inUpdate = false;
                    }

                    // If we have no children _EVEN_ after updating the cache, just
                    // assume there are none and move on.
                    if (_childIds == null)
                        _childIds = new ReadOnlyCollection<string>(new List<string>());
                }

                this._inUpdate = true;

                // delete any extraneous items
                for (int i = this._childIds.Count; i > this._value.Count; i--)
                {
                    this._dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "DeleteChild", 
                          i == this._value.Count+1, i - 1);
                }

                // insert any new items, if needed
                Collection<int> insertedItemList = new Collection<int>();

                // Notifications are suspended from here on. Every return path below must call
                // ResumeNotifications.
                this._dataContainer.ResolvedCxsProvider.SuspendNotifications();
                bool allOk = true;
                try
                {

                if (_childIds == null)
                    _childIds = new ReadOnlyCollection<string>(new List<string>());

                // New children are appended (-1). Only the last insert passes true for the flag.
                // The indices are saved so the inserts can be rolled back if renaming fails.
                for (int i = this._childIds.Count; i < this._value.Count; i++)
                {
                    this._dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "InsertChild",
                        i == this._value.Count-1, -1);
                    insertedItemList.Add(i);
                }

                this._inUpdate = false;

                // Refresh the data after the Insert and Remove actions 
                if (_watch != null)
                {
                    _inUpdate = true;
                    _dataContainer.ResolvedCxsProvider.UpdateDataCache(dataPath);
                    RefreshData();
                    _inUpdate = false;
                }


                if (_value == null || _value.Count == 0)
                {
                    this.OnPropertyChanged("Value");
                    this.OnPropertyChanged("IsEntered");

                    if (_property.RestoreDefaultOnClear.GetValueOrDefault(false))
                    {
                        if (_value == null || _value.Count() == 0)
                        {
                            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                                new Action(RefreshData));
                        }
                    }

                    this._previousValue.Clear();
                    this._dataContainer.ResolvedCxsProvider.ResumeNotifications();
                    return;
                }

                if ((_childIds != null) && (!added))
                {
                    // Since we updated the item list, it may indeed be out of date with
                    // respect to the local V-name. Therefore, we simply set each name again.
                    CxsBatchRequestData namesBatch = new CxsBatchRequestData();
                    // A null value is set on each child first, from index 1, for a non-append
                    // edit. Presumably this clears names so the following rename can reuse a name
                    // another child held.
                    for (int i = 1; i < this._childIds.Count; i+=1 )
                    {
                        if (_value != null && _value.Count > i)
                            namesBatch.AddRequest(dataPath + "." + this._childIds[i], "value", null, null);
                    }
                    this._dataContainer.ResolvedCxsProvider.BatchSet(namesBatch);
                }
                
                // set the new items added.
                if (_childIds != null)
                {
                    CxsBatchRequestData namesBatch = new CxsBatchRequestData();
                    if (added)
                    {
                        // For a pure append, only the new trailing children are named. Existing
                        // children keep their names.
                        for (int i = this._previousValue.Count; i < this._childIds.Count; i += 1)
                        {
                            if (_value != null && _value.Count > i)
                                namesBatch.AddRequest(dataPath + "." + this._childIds[i], "value", null, _value[i]);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this._childIds.Count; i += 1)
                        {
                            if (_value != null && _value.Count > i)
                                namesBatch.AddRequest(dataPath + "." + this._childIds[i], "value", null, _value[i]);
                        }
                    }

                    // If any rename fails, the inserted children are deleted again, and a deferred
                    // refresh reloads the backend state over the local list.
                    if (!this._dataContainer.ResolvedCxsProvider.BatchSet(namesBatch))
                    {
                        if (insertedItemList.Count > 0)
                        {
                            // NOTE - some uses of XcpFullEoComponent.CreateVar have a side effect of
                            // duplicating an earlier variable in the list under the same new name, then
                            // subsequent calls do work to change the name. The order of deletion
                            // matters here if we're going to get back to entry; in this case we must delete
                            // the last item first, then the earlier one.

                            foreach (int itemIndex in insertedItemList.Reverse())
                            {
                                _dataContainer.ResolvedCxsProvider.InvokeAction(dataPath, "DeleteChild",
                                   itemIndex == insertedItemList.First(), itemIndex);
                            }
                        }

                        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                            new Action(RefreshData));
                        this._dataContainer.ResolvedCxsProvider.ResumeNotifications();
                        return;
                    }
                }

                this._dataContainer.ResolvedCxsProvider.ResumeNotifications();
                }
                catch
                {
                    this._inUpdate = false;
                    this._dataContainer.ResolvedCxsProvider.ResumeNotifications();
                    throw;
                }

                // If any changes were made, empty the local copy and let it refresh from CxfDll
                if (allOk)
                {
                    this._previousValue.Clear();
                    foreach (string item in this._value)
                        this._previousValue.Add(item);
                    
                    // refresh the options list immediately so that subsequent options list
                    // regeneration is faster
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                        new Action(RefreshData));
                }

                this.OnPropertyChanged("Value");
                this.OnPropertyChanged("IsEntered");

                if (!allOk)
                {
                    this.OnPropertyChanged("Options");
                }
            }

            return;
        }

        #endregion

        #region Options refresh

        /// <summary>
        /// Refreshes the value stored locally from the CAPE-OPEN component.
        /// No notifications occur if the data value in CxfDll is not different from the current value.
        /// </summary>
        /// <param name="value">The value to refresh from.</param>
        /// <param name="notify">True to raise property change notifications, false if not.</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Call is only for initialization.")]
        private void RefreshOptions(ReadOnlyCollection<string> value, bool notify)
        {
            if (value != _options)
            {
                var options = new ObservableCollection<string>();

                if (value != null)
                {
                    foreach (var o in value)
                        options.Add(o);
                }

                _options = new ReadOnlyObservableCollection<string>(options);

                if (notify)
                {
                    this.OnPropertyChanged("Options");
                }
            }
        }

        /// <summary>
        /// Refreshes the value stored locally from the CAPE-OPEN component.
        /// No notifications occur if the data value in CxfDll is not different from the current value.
        /// </summary>
        /// <param name="value">The value to refresh from.</param>
        /// <param name="notify">True to raise property change notifications, false if not.</param>
        private void RefreshOptionPrompts(string value, bool notify)
        {
            if (value != this._optionPromptsString)
            {
                this._optionPromptsString = value;

                var prompts = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(this._optionPromptsString))
                {
                    // The prompts are newline-separated and matched by position to _options. Extra
                    // lines, or lines for empty option names, are dropped. RefreshOptions must
                    // therefore run first.
                    var splits = this._optionPromptsString.Split(new[] { '\n' });
                    int count = 0;

                    foreach (var s in splits)
                    {
                        if (_options != null &&
                            _options.Count > count &&
                                !string.IsNullOrEmpty(_options[count]))

                        {
                            // For this one path, prompts come from the localized tooltip helper
                            // and not from the backend text. The nth line still only takes part if
                            // option n exists.
                            if (EnsureDataPath().Contains("Pure Databanks.Input.FILE_SYM_NAM"))
                            {
                                prompts[_options[count]] =
                               CxvCustomTooltipHelper.LocalizationLDBToolTip(_options[count]);

                            }
                            else
                            {
                                   prompts[_options[count]] = s;
                            }
                        }

                        count++;
                    }
                }

                this._optionPrompts = prompts;

                if (notify)
                {
                    this.OnPropertyChanged("OptionPrompts");
                }
            }
        }

        #endregion

        #region Item operations (required CAPE-OPEN actions)

        /// <summary>
        /// Called to invoke the [new] operation.
        /// </summary>
        public void OnNewItem()
        {
            // New items can be created only when DefineChild is known to be invokable. A null
            // status counts as not allowed.
            if(_canDefine == null || (_canDefine.HasValue && !_canDefine.Value))
            {
                return;
            }

            // A second call while a previous "new" is pending cancels it and does nothing else.
            // _inNew is also reset by every RefreshData.
            if (_inNew)
            {
                _inNew = false;
                return;
            }

            _inNew = true;

            ICxsDataWatch watch = this._dataContainer.CreateCxsWatch();

            if (watch == null)
            {
                _inNew = false;
                return;
            }

            watch.AddWatch(_dataPathResolved, "default_name");
            watch.AddWatch(_dataPathResolved, "create_id_string");

            object[] values = watch.Values;

            // Ensure array isn't null, use empty array if it is
            if (values == null)
                values = new object[] {string.Empty, string.Empty};

            // Convert to string and apply empty override 
            string createIdString = CxsConverter.ValueToString(values[1]);

            GetUserInputEventArgs evt = new GetUserInputEventArgs();
            evt.Title = _property.CreateNewTitleLocalized;
            if (evt.Title == null)
            {
                evt.Title = String.Format(CultureInfo.CurrentCulture,
                    Resources.CreateNewNameTitle, "Item");
            }

            evt.Message = createIdString;
            if (evt.Message == null || evt.Message.Length == 0)
            {
                evt.Message = _property.CreateNewPromptLocalized;
                if (evt.Message == null)
                {
                    evt.Message = String.Format(CultureInfo.CurrentCulture,
                        Resources.CreateNewNamePrompt, "item");
                }
            }

            evt.InputValue = CxsConverter.ValueToString(values[0]);
            if (string.IsNullOrEmpty(evt.InputValue as string))
            {
                // With no backend default name, the first unused prefix+number is proposed.
                // Example: prefix "V" with options V1 and V2 gives V3.
                string prefix = _property.CreateNewPrefix;
                if (prefix != null)
                {
                    int num = 1;
                    string val = prefix + num.ToString(CultureInfo.InvariantCulture);
                    while (_options != null
                        && _options.Contains(val))
                    {
                        num++;
                        val = prefix + num.ToString(CultureInfo.InvariantCulture);
                    }

                    evt.InputValue = val;
                }
            }

            evt.InputMask = InputMasks.GlobalId;

            this._dataContainer.GetUserInput(evt);

            if (evt.DialogResult == null ||
                evt.DialogResult.Value == false)
            {
                this.CancelEdit();
                _inNew = false;

                return;
            }

            try
            {
                // The entered name is upper-cased with the current culture. Adding it raises
                // CollectionChanged, which pushes the insert through OnSetValue unless edit mode
                // is on.
                this._value.Add(CxsConverter.ValueToString(evt.InputValue.ToString().ToUpper(CultureInfo.CurrentCulture)));
            }
            catch (CxsException)
            {
            }

            this.RefreshData();
        }

        #endregion

        #region Path processing

        /// <summary>
        /// Ensures the dynamic data path has been resolved at least once.
        /// </summary>
        /// <returns>The resolved data path.</returns>
        private string EnsureDataPath()
        {
            if (string.IsNullOrEmpty(this._dataPathResolved))
            {
                this.ResolveDataPath();
            }

            return this._dataPathResolved;
        }

        /// <summary>
        /// Resolves the data path.
        /// </summary>
        private void ResolveDataPath()
        {
            // After Unload, _dataContainer is null, so the path stays unresolved and RefreshData
            // treats the list as read-only.
            if (this.IsUnloaded)
            {
                return;
            }

            // Old dependencies are detached before expanding the path, so changes raised during
            // expansion do not trigger ResetDataPath recursively.
            this.UpdateDataPathDependencies(null);

            CxvPropertyWatch dependencies = new CxvPropertyWatch();

            if (!string.IsNullOrEmpty(this._property.DataPath))
            {
                this._dataPathResolved = this._dataContainer.ExpandDataPath(this._property.DataPath, dependencies);
            }

            this.UpdateDataPathDependencies(dependencies);
        }

        /// <summary>
        /// Updates the path dependencies.
        /// </summary>
        /// <param name="dataPathDependencies">The data path dependencies.</param>
        private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
        {
            if (dataPathDependencies == this._dataPathDependencies)
            {
                return;
            }

            if (this._dataPathDependencies != null)
            {
                if (this._pathDependencies_PropertyDependencyChangedHandler != null)
                {
                    this._dataPathDependencies.PropertyDependencyChanged -= this._pathDependencies_PropertyDependencyChangedHandler;
                }

                this._dataPathDependencies.Clear();
                this._dataPathDependencies = null;
            }

            // An empty dependency set is not kept. A path with no variable parts never
            // re-resolves.
            if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
            {
                this._dataPathDependencies = dataPathDependencies;

                if (this._pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    this._pathDependencies_PropertyDependencyChangedHandler =
                        delegate(object sender, EventArgs e)
                    {
                        this.ResetDataPath();
                    };
                }

                this._dataPathDependencies.PropertyDependencyChanged += this._pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Resets the data path to force calculation of a new resolved data path.
        /// </summary>
        private void ResetDataPath()
        {
            this.UpdateDataPathDependencies(null);
            this._dataPathResolved = null;

            // The watch on the old path is dropped, so RefreshData builds a new one on the newly
            // resolved path.
            this.UpdateWatch(null);

            this.RefreshData();

            this.OnPropertyChanged("CxsItemMoniker");
        }

        #endregion

        #region Unload

        /// <summary>
        /// Determines if this instance is in the unload state.
        /// </summary>
        public bool IsUnloaded
        {
            get
            {
                return this._dataContainer == null;
            }
        }

        /// <summary>
        /// Disposes of all managed resources and cleanly removes references so that
        /// this instance may be garbage collected.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Call is only for initialization.")]
        public void Unload()
        {
            this._property = null;
            this._dataContainer = null;
            this.UpdateDataPathDependencies(null);

            if (this._watch != null)
            {
                this._watch.Unload();
                this._watch = null;
            }

            this._dataPathResolved = null;
        }

        #endregion

        #region Editable Object

        /// <summary>
        /// Gets whether this instance is in edit mode or not.
        /// </summary>
        public bool InEditMode
        {
            get
            {
                return _inEditMode;
            }
        }

        /// <summary>
        /// The 'focused property' indicates the editable property which currently has the keyboard focus.
        /// If this is cleared, the object goes out of edit mode.  Multiple edit controls on property grid
        /// may update this, so it's set via this property rather than directly.
        /// </summary>
        public string FocusProperty
        {
            get
            {
                return _focusProperty;
            }
            set
            {
                if (_focusProperty != value)
                {
                    _focusProperty = value;
                    // Losing focus with no new focus target commits the edit. If the commit throws
                    // CxsException, the edit is rolled back.
                    if (_inEditMode && string.IsNullOrEmpty(_focusProperty))
                    {
                        try
                        {
                            this.EndEdit();
                        }
                        catch (CxsException)
                        {
                            this.CancelEdit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called on the first edit field Changed event.
        /// </summary>
        public void BeginEdit()
        {
            _inEditMode = true;
            _itemsChanged = false;
        }

        /// <summary>
        /// Called when the edited object is requested to cancel editing.
        /// </summary>
        public void CancelEdit()
        {
            // if we made any changes undo them and set the previous values back
            if (_itemsChanged)
            {
                // The restore is done with the handler detached, so rolling back does not itself
                // trigger an OnSetValue write.
                _value.CollectionChanged -= _value_CollectionChanged;
                _value.Clear();

                foreach (string item in _previousValue)
                    _value.Add(item);

                _value.CollectionChanged += _value_CollectionChanged;
            }

            _itemsChanged = false;
            _inEditMode = false;
        }

        /// <summary>
        /// Called when the edited  object is notified to announce edit operation is completed.
        /// </summary>
        public void EndEdit()
        {
            if (_itemsChanged)
            {
                this.OnSetValue();
            }

            _itemsChanged = false;
            _inEditMode = false;
        }

        #endregion


        #region IViewDataSerializable Members

        /// <summary/>
        XElement BelneLia.CydaRa.CxsViewModel.Internal.IViewDataSerializable.WriteXElement()
        {
            List<XElement> propertyList = new List<XElement>();

            // The public getters are read here, so serializing loads data from the backend if it
            // has not been loaded yet.
            ObservableCollection<string> value = this.Value;
            if (value != null)
            {
                propertyList.Add(
                    new XElement("Value",
                        from s in value select new XElement("string", s),
                        new XAttribute("Count", value.Count)));
            }

            ReadOnlyObservableCollection<string> options = this.Options;
            if (options != null)
            {
                propertyList.Add(
                    new XElement("Options",
                        from option in options select new XElement("string", option),
                        new XAttribute("Count", options.Count)));
            }

            Dictionary<string, string> optionPrompts = this.OptionPrompts;
            if (optionPrompts != null)
            {
                propertyList.Add(
                    new XElement("OptionPrompts",
                        from prompt in optionPrompts select new XElement("string", prompt),
                        new XAttribute("Count", optionPrompts.Count)));
            }

            bool? isReadOnly = this.IsReadOnly;
            bool? isCalculated = this.IsCalculated;
            bool? isEntered = this.IsEntered;
            bool? canReorder = this.CanReorder;
            bool? canDefine = this.CanDefine;

            if (isReadOnly.HasValue)
            {
                propertyList.Add(
                    new XElement("IsReadOnly", isReadOnly.Value));
            }
            if (isEntered.HasValue)
            {
                propertyList.Add(
                    new XElement("IsEntered", isEntered.Value));
            }
            if (isCalculated.HasValue)
            {
                propertyList.Add(
                    new XElement("IsCalculated", isCalculated.Value));
            }
            if (canReorder.HasValue)
            {
                propertyList.Add(
                    new XElement("CanReorder", canReorder.Value));
            }
            if (canDefine.HasValue)
            {
                propertyList.Add(
                    new XElement("CanDefine", canDefine.Value));
            }

            XElement returnValue = null;

            if (propertyList.Count > 0)
            {
                returnValue = new XElement(this.GetType().Name, propertyList);
            }

            return returnValue;
        }

        #endregion
    }
}

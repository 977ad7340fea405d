/*
 * Exposes a multi-map property to the view: a set of variables, each backed by a data path or a
 * parameter, and a list of options, each mapping those variables to values. Reading the selection
 * resolves every variable, watches the paths and picks the first option whose values all match.
 * Choosing an option writes its values back in batch requests and reverts once to the previous
 * option if the write fails. Read-only, entered and calculated states are combined from per-path
 * attributes and cached until a watched dependency changes. Unload detaches every watch and
 * disconnects the container.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using BelneLia.CydaRa;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// The CxvMultiMapPropertyData class implements the view model layer for CxvMultiMapPropertyData
    /// by overriding CxvStatePropertyData members that are specific to a CxvMultiMapPropertyData.
    /// </summary>
    public class CxvMultiMapPropertyData : CxvStatePropertyData, IViewDataSerializable, ICxvPropertyData, IQuickValueReadable, IQuickValueEditable
    {
        /// <summary>
        /// _isEntered and _isCalculated stay null while unknown and are recomputed in the same pass
        /// as _isReadOnly.
        /// </summary>
        private bool? _isEntered;
        private bool? _isCalculated;
        private EventHandler _selectedItemDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Cached read-only result. Null means it has not been computed or was invalidated, and
        /// EnsureIsReadOnly then recomputes it.
        /// </summary>
        private bool? _isReadOnly;
        /// <summary>
        /// Watch over each path variable's can_enter, user_entered and calculated attributes. Its
        /// change handler resets the read-only cache.
        /// </summary>
        private ICxsDataWatch _readOnlyDataWatch;
        /// <summary>
        /// One delegate shared by _readOnlyDataWatch and _isReadOnlyDependencies, so the same
        /// instance can be detached from either.
        /// </summary>
        private EventHandler _isReadOnlyDependencies_EventHandler;
        private CxvPropertyWatch _isReadOnlyDependencies;
        private ICxvViewDataContainer _dataContainer;
        private CxvMultiMapProperty _mapProperty;
        /// <summary>
        /// Matched option. It is null when no option matches, a path cannot be resolved, or the
        /// variables were reset, and readers then retry the match.
        /// </summary>
        private CxvMultiMapOption _selectedItem;
        /// <summary>
        /// Display names of the options in option order. The collection is rebuilt when its count
        /// stops matching the option count.
        /// </summary>
        private ObservableCollection<string> _items;
        /// <summary>
        /// Records what the variable paths depend on, so a change runs RefreshSelectedItem. It is
        /// cleared and reused between refreshes, and set to null when it tracks nothing.
        /// </summary>
        private CxvPropertyWatch _selectedItemDependencies;
        /// <summary>
        /// True while OnPropertyChanged raises an event, so a SelectedItem write coming from a
        /// handler of that event is ignored.
        /// </summary>
        private bool _inNotify;

        /// <summary>
        /// Option prompts keyed by option display name. Entries are added or overwritten, never
        /// removed.
        /// </summary>
        private readonly Dictionary<string, string> _optionPrompts = new Dictionary<string, string>();
        /// <summary>
        /// Variable descriptions keyed by variable name, taken from the watched description
        /// attribute of path variables.
        /// </summary>
        private readonly Dictionary<string, string> _variablePrompts = new Dictionary<string, string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvMultiMapPropertyData"/> class.
        /// </summary>
        public CxvMultiMapPropertyData(ICxvViewDataContainer dataContainer, CxvMultiMapProperty mapProperty)
            : base(dataContainer, mapProperty)
        {
            _dataContainer = dataContainer;
            _mapProperty = mapProperty;
        }

        #region ICxvPropertyData implementation

        /// <summary>
        /// Display name of the matched option. A null selection is recomputed on every read, so
        /// this getter can set up watches and raise notifications.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                if (_dataContainer == null) { return null; }
                if (_selectedItem == null) { RefreshSelectedItem(); }
                return (_selectedItem == null) ? null : _selectedItem.DisplayLocalized;
            }
            set
            {
                if (_dataContainer == null) { return; }
                // This ensures that the value will not be set if setter is executed within its notification.
                if (_inNotify) { return; }
                // A null write clears the variables only when something is selected. Null over no
                // selection changes nothing.
                if ((value == null) && (_selectedItem != null))
                {
                    // Reset variables to NULL.
                    OnResetVariables();
                }
                else if (value != ((_selectedItem == null) ? null : _selectedItem.DisplayLocalized))
                {
                    // An unknown display name yields no option, and OnSelectedItemChanged ignores
                    // a null option, so the selection stays as it was.
                    CxvMultiMapOption selectedItem = _mapProperty.FindOptionByDisplayName(value);
                    if (!Object.ReferenceEquals(selectedItem, _selectedItem))
                    {
                        OnSelectedItemChanged(selectedItem, true);
                    }
                }
                // When the selection ends up different from the requested text (name not found,
                // change vetoed, or write failed), a queued notification makes bindings read the
                // real value back. BeginInvoke runs it later, when the current dispatcher
                // processes its queue, outside this setter.
                if (value != ((_selectedItem == null) ? null : _selectedItem.DisplayLocalized))
                {
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "SelectedItem");
                }
            }
        }

        public object Value
        {
            get
            {
                // After Unload the refresh returns early, so this returns the value of the last
                // cached option.
                if (_selectedItem == null) { RefreshSelectedItem(); }
                return (_selectedItem == null) ? null : _selectedItem.Value;
            }
            set
            {
                // Mirrors the SelectedItem setter but matches by option value. The re-notification
                // is queued only when a lookup was attempted and the selected value is still not
                // equivalent to the requested one.
                if ((value == null) && (_selectedItem != null))
                {
                    // Reset variables to NULL.
                    OnResetVariables();
                }
                else if ((_selectedItem == null) || (value != _selectedItem.Value))
                {
                    CxvMultiMapOption selectedItem = _mapProperty.FindOptionByValue(value);
                    if (!Object.ReferenceEquals(selectedItem, _selectedItem))
                    {
                        OnSelectedItemChanged(selectedItem, true);
                    }
                    if ((_selectedItem == null) || !CxvHelpers.ValuesEquivalent(_selectedItem.Value, value))
                    {
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "Value");
                    }
                }
            }
        }

        /// <summary>
        /// Falls back in this order: the map prompt, then the tooltip, then the option prompt of
        /// the selected display name, then the prompt of the selected option's only variable. With
        /// nothing selected, it uses the single known variable prompt. Example: with no prompt or
        /// tooltip, and a selected option whose one value sets variable V, the description watched
        /// for V is returned.
        /// </summary>
        public override string VariablePrompt
        {
            get
            {
                if (_mapProperty == null) { return string.Empty; }
                if (!string.IsNullOrEmpty(_mapProperty.PromptLocalized)) { return _mapProperty.PromptLocalized; }
                if (!string.IsNullOrEmpty(_mapProperty.ToolTipTextLocalized)) { return _mapProperty.ToolTipTextLocalized; }
                if (_selectedItem != null)
                {
                    string displayName = _selectedItem.DisplayLocalized;
                    if (_optionPrompts.ContainsKey(displayName)) { return _optionPrompts[displayName]; }
                    if ((_selectedItem.Values.Count == 1) && _variablePrompts.ContainsKey(_selectedItem.Values[0].Variable))
                    {
                        return _variablePrompts[_selectedItem.Values[0].Variable];
                    }
                }
                else if ((_variablePrompts != null) && (_variablePrompts.Count == 1))
                {
                    return _variablePrompts.ElementAt(0).Value;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Filled while Items is built, so it may be empty until Items has been read.
        /// </summary>
        public Dictionary<string, string> OptionPrompts => _optionPrompts;

        #endregion

        #region ICxvStateProperty implementation

        /// <summary>
        /// Reads as true while the read-only state cannot be determined.
        /// </summary>
        public bool IsReadOnly => EnsureIsReadOnly();

        /// <summary>
        /// Reads go through EnsureIsReadOnly because these flags are computed in the same pass as
        /// the read-only state.
        /// </summary>
        public bool? IsEntered { get { EnsureIsReadOnly(); return _isEntered; } }

        public bool? IsCalculated { get { EnsureIsReadOnly(); return _isCalculated; } }

        #endregion

        #region ICxvEnumProperty implementation

        /// <summary>
        /// Builds the collection on the first read and rebuilds it when the option count changes.
        /// </summary>
        public ObservableCollection<string> Items
        {
            get
            {
                InitializeItemsCollection();
                return _items;
            }
        }

        /// <summary>
        /// Returns the last built collection without building it. It stays null until Items or a
        /// selection refresh has built it.
        /// </summary>
        public ObservableCollection<string> ValueOptions => _items;

        #endregion

        /// <summary>
        /// Dependent names are raised recursively: SelectedItem also raises VariablePrompt, and
        /// Items also raises OptionPrompts. _inNotify stays set for the whole cascade.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            _inNotify = true;
            base.OnPropertyChanged(propertyName);
            if (propertyName == "SelectedItem") { OnPropertyChanged("VariablePrompt"); }
            if (propertyName == "Items") { OnPropertyChanged("OptionPrompts"); }
            _inNotify = false;
        }

        /// <summary>
        /// Recomputes the selection from current data. It resolves each variable, watches path
        /// values and descriptions, matches the first option whose values are all equivalent, and
        /// raises notifications only when the matched option object changes. It does nothing when
        /// the map has no variables or no options.
        /// </summary>
        private void RefreshSelectedItem()
        {
            if ((_mapProperty == null) || (_mapProperty.Variables.Count == 0) || (_mapProperty.Options.Count == 0)) { return; }

            // The previous SelectedItem dependencies no longer valid so remove handler and stop watching for changes.
            if (_selectedItemDependencies != null)
            {
                // Detaching first keeps the handler from being attached twice when it is added
                // again below.
                _selectedItemDependencies.PropertyDependencyChanged -=
                    selectedItemDependencies_PropertyDependencyChangedHandler;
            }
            // Reuse dependency objects to avoid allocation on this possibly frequent update.
            if (_selectedItemDependencies != null)
            {
                _selectedItemDependencies.Clear();
            }
            else
            {
                _selectedItemDependencies = new CxvPropertyWatch();
            }
            ICxsDataWatch cxsWatch = null;
            ICxsDataWatch promptWatch = null;
            // values holds one entry per variable, in variable order. Parameters are resolved at
            // once, and each path variable gets a null slot whose position goes into pathIndexes.
            List<object> values = new List<object>();
            List<int> pathIndexes = new List<int>();
            List<object> descriptions = new List<object>();
            foreach (CxvMultiMapVariable variable in _mapProperty.Variables)
            {
                if (!string.IsNullOrEmpty(variable.Parameter))
                {
                    values.Add(_dataContainer.ResolveParameter(variable.Parameter));
                }
                else
                {
                    // Expanding the path records its dependencies in _selectedItemDependencies,
                    // which is how a later change to them triggers a new refresh.
                    string path = _dataContainer.ExpandDataPath(variable.DataPath, _selectedItemDependencies);
                    // An unresolved path ends the refresh with no selection. The handler is kept
                    // only if some dependency was recorded, so a later change can retry.
                    if (string.IsNullOrEmpty(path))
                    {
                        // Cctdll should handle this, dead-end path - force refresh if it becomes valid.
                        if (!_selectedItemDependencies.IsEmpty)
                        {
                            _selectedItemDependencies.PropertyDependencyChanged +=
                            selectedItemDependencies_PropertyDependencyChangedHandler;
                        }
                        else
                        {
                            // No dependcies - should never be changed, so remove reference.
                            _selectedItemDependencies = null;
                        }
                        // No value for this item.
                        if (_selectedItem != null)
                        {
                            _selectedItem = null;
                            RaiseSelectedItemPropertyChanged();
                        }
                        return;
                    }

                    if (cxsWatch == null)
                    {
                        cxsWatch = _dataContainer.CreateCxsWatch();
                    }
                    if (promptWatch == null)
                    {
                        promptWatch = _dataContainer.CreateCxsWatch();
                    }

                    // Example: variables [P parameter, A path, B path] give values [pValue, null,
                    // null] and pathIndexes [1, 2], and the watch returns the values of A and B in
                    // that order.
                    pathIndexes.Add(values.Count);
                    values.Add(null);
                    cxsWatch.AddWatch(path, "value");
                    promptWatch.AddWatch(path, "description");
                }
            }
            // Ensure cxsWatch has values.
            if (cxsWatch != null)
            {
                // Registering both watches in the dependencies makes a later change to a watched
                // value or description run this refresh again.
                _selectedItemDependencies.AddWatch(cxsWatch, "Values");
                _selectedItemDependencies.AddWatch(promptWatch, "VariablePrompts");
                // Parameter values were already added in loop order, and the watched path values
                // fill the slots reserved for them, so values follows the variable order.
                object[] watchedValues = cxsWatch.Values;
                // Continuing the example, watchedValues [a, b] fill values[1] and values[2],
                // giving [pValue, a, b].
                for (int k = 0; k < pathIndexes.Count; k++)
                {
                    values[pathIndexes[k]] = watchedValues[k];
                }
                // Descriptions stay in watch order, so descriptions[d] belongs to the d-th path
                // variable.
                descriptions.AddRange(promptWatch.Values);
            }
            // Maps variable name to resolved value. When two variables share a name, the later one
            // wins.
            Dictionary<string, object> variablesState = new Dictionary<string, object>();
            // Cleared before refilling, so prompts of variables that no longer resolve are
            // dropped.
            _variablePrompts.Clear();
            int j = 0;
            foreach (CxvMultiMapVariable mapVariable in _mapProperty.Variables)
            {
                variablesState[mapVariable.Name] = values[j];
                // Only path variables have descriptions, in the order of their slots in values.
                int d = pathIndexes.IndexOf(j);
                if (d >= 0 && descriptions.Count > d) { _variablePrompts[mapVariable.Name] = CxvInternalHelpers.ValueToStringRemoveXml(descriptions[d]); }
                j++;
            }

            // Compare to options.
            CxvMultiMapOption newValue = null;
            // The first option in list order whose every value is equivalent wins, and an option
            // with no values matches anything. Each value's Variable must be a name in Variables,
            // otherwise the dictionary lookup throws.
            foreach (CxvMultiMapOption option in _mapProperty.Options)
            {
                bool itemMatch = true;
                foreach (CxvMultiMapValue itemValue in option.Values)
                {
                    object itemVariableValue = itemValue.Value;
                    object optionVariableValue = variablesState[itemValue.Variable];
                    if (!CxvHelpers.ValuesEquivalent(itemVariableValue, optionVariableValue))
                    {
                        itemMatch = false;
                        break;
                    }
                }
                if (itemMatch)
                {
                    newValue = option;
                    break;
                }
            }

            // The handler is attached only to a non-empty watch. An empty one records nothing that
            // could change, so no later refresh is triggered.
            if (!_selectedItemDependencies.IsEmpty)
            {
                _selectedItemDependencies.PropertyDependencyChanged +=
                    selectedItemDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                // No dependcies - should never be changed, so remove reference.
                _selectedItemDependencies = null;
            }

            // Because this is a reference comparison, notifications fire only when a different
            // option object is matched, not when the same option is found again.
            if (!Object.ReferenceEquals(newValue, _selectedItem))
            {
                _selectedItem = newValue;
                RaiseSelectedItemPropertyChanged();
            }

            // Ensures Items exists after a refresh, since ValueOptions does not build it.
            InitializeItemsCollection();
        }

        /// <summary>
        /// Refreshes descriptions for path variables without recording dependencies. Entries are
        /// only overwritten, so a variable whose path does not resolve keeps its previous prompt.
        /// </summary>
        private void UpdatePrompts()
        {
            ICxsDataWatch promptWatch = null;
            List<object> descriptions = new List<object>();
            List<string> promptNames = new List<string>();

            if (_mapProperty != null)
            {
                foreach (CxvMultiMapVariable variable in _mapProperty.Variables)
                {
                    if (string.IsNullOrEmpty(variable.Parameter))
                    {
                        string path = _dataContainer.ExpandDataPath(variable.DataPath);
                        if (!string.IsNullOrEmpty(path))
                        {
                            if (promptWatch == null)
                            {
                                promptWatch = _dataContainer.CreateCxsWatch();
                            }
                            promptWatch.AddWatch(path, "description");
                            // promptNames keeps each variable name at the same position as its
                            // watched description.
                            promptNames.Add(variable.Name);
                        }
                    }
                }
            }

            if (promptWatch != null)
            {
                descriptions.AddRange(promptWatch.Values);

                // Each description belongs to the variable whose path was watched in its place.
                for (int j = 0; j < promptNames.Count && j < descriptions.Count; j++)
                {
                    _variablePrompts[promptNames[j]] = CxvInternalHelpers.ValueToStringRemoveXml(descriptions[j]);
                }
            }
        }

        // Caching the dependencies' event handler avoids allocation when handler is attached/detached.
        private EventHandler selectedItemDependencies_PropertyDependencyChangedHandler
            => _selectedItemDependencies_PropertyDependencyChangedHandler ??
            (_selectedItemDependencies_PropertyDependencyChangedHandler = (e, i) => RefreshSelectedItem());

        /// <summary>
        /// Writes the new option's values to the model and selects the option only if the writes
        /// succeed. When resetOnFailure is true, a failure triggers one attempt to restore the
        /// previous option with resetOnFailure false, so it cannot recurse further. A null option
        /// does nothing, and that includes a null previous option on revert.
        /// </summary>
        private void OnSelectedItemChanged(CxvMultiMapOption newSelecton, bool resetOnFailure)
        {
            if (newSelecton == null) { return; }

            // Kept so that a failed write can restore it.
            CxvMultiMapOption oldSelection = _selectedItem;

            // Check for constraints that might prevent this change.
            foreach (var (variable, oldValue, newValue) in GetValuesToChange(oldSelection, newSelecton))
            {
                // One veto from ShouldCancelPropertyChanging abandons the whole change before
                // anything is written. When there was no previous selection, nothing is checked.
                if (ShouldCancelPropertyChanging(variable, oldValue, newValue))
                {
                    return;
                }
            }

            var requestsForPaths = new CxsBatchRequestData();

            // Allow first requests to fail startup failure, hold failure on last parameter.
            var requestsForParameters = new CxsBatchRequestData();

            foreach (CxvMultiMapValue mapValue in newSelecton.Values)
            {
                CxvMultiMapVariable mapVariable = _mapProperty.FindVariable(mapValue.Variable);

                if (!string.IsNullOrEmpty(mapVariable.Parameter))
                {
                    // Parameter values are written immediately, before any batch is sent, and do
                    // not count toward success.
                    _dataContainer.ResolveUpdateParameter(mapVariable.Parameter, mapValue.Value);
                }
                else
                {
                    string path = _dataContainer.ExpandDataPath(mapVariable.DataPath, null);
                    if (!string.IsNullOrEmpty(path))
                    {
                        // The option's last value goes in its own batch, sent after the others.
                        // Example: with path values X, Y and Z, X and Y go into requestsForPaths
                        // and Z into requestsForParameters. The test compares references against
                        // Last().
                        if (mapValue == newSelecton.Values.Last())
                        {
                            requestsForParameters.AddRequest(path, "value", null, mapValue.Value);
                        }
                        else
                        {
                            requestsForPaths.AddRequest(path, "value", null, mapValue.Value);
                        }
                    }
                }
            }

            // Indicates if last batch set was successful.
            bool success = true;

            // Stop monitoring dependencies for changes due to writes/updates.
            if (_selectedItemDependencies != null)
            {
                // The handler stays detached across both batches and is attached again afterwards,
                // even when a CxsException is caught.
                _selectedItemDependencies.PropertyDependencyChanged -=
                    selectedItemDependencies_PropertyDependencyChangedHandler;
            }

            try
            {
                if (requestsForPaths.RequestsCount > 0)
                {
                    CxsBatchRequestData requestsToSend = new CxsBatchRequestData();
                    // An ignore_errors entry set to 1 at the batch's common base path is placed
                    // ahead of the collected requests.
                    requestsToSend.AddRequest(requestsForPaths.CommonBasePath, "ignore_errors", null, 1);
                    requestsToSend.AddRequests(requestsForPaths.Requests);
                    // This result decides whether the last-value batch is sent at all.
                    success = _dataContainer.ResolvedCxsProvider.BatchSet(requestsToSend);
                }
                if (requestsForParameters.RequestsCount > 0)
                {
                    bool isAlreadySelectedItem = false;
                    if (success)
                    {
                        // Only on the revert pass (resetOnFailure false) is the current value read
                        // first. If its text equals the value to write, the write is skipped and
                        // the step counts as success.
                        if (!resetOnFailure && !string.IsNullOrEmpty(requestsForParameters.CommonBasePath))
                        {
                            object selectedValue = _dataContainer.ResolvedCxsProvider.BatchGet(
                                        requestsForParameters.CommonBasePath,
                                        "value", null);

                            // requestsForParameters holds the single last-value request, so index
                            // 0 is the value being written.
                            var selectedValueData = requestsForParameters.Requests[0].Value;

                            if (selectedValue != null && selectedValue.ToString() == selectedValueData.ToString())
                            {
                                isAlreadySelectedItem = true;
                            }
                        }

                        if (!isAlreadySelectedItem)
                        {
                            success = _dataContainer.ResolvedCxsProvider.BatchSet(requestsForParameters);
                        }
                    }
                }
            }

            // These are primarily model exceptions thrown by point updates.
            catch (CxsException)
            {
                // A model exception from either batch counts as failure, which leads to the revert
                // when resetOnFailure is set.
                success = false;
            }

            // Resume monitoring dependencies for changes due to external changes.
            if (_selectedItemDependencies != null)
            {
                _selectedItemDependencies.PropertyDependencyChanged +=
                    selectedItemDependencies_PropertyDependencyChangedHandler;
            }

            if (success)
            {
                // The option is assigned directly rather than matched again. Descriptions are then
                // refreshed and notifications raised.
                _selectedItem = newSelecton;
                UpdatePrompts();
                RaiseSelectedItemPropertyChanged();
            }
            else if (resetOnFailure)
            {
                OnSelectedItemChanged(oldSelection, false);
            }
        }

        /// <summary>
        /// Pairs each variable of the old option with its value in the new option, or with null
        /// when the new option does not set it. It yields nothing unless both options exist. It is
        /// evaluated lazily inside the constraint loop, so the first vetoed variable stops it.
        /// </summary>
        private IEnumerable<(string variable, object oldValue, object newValue)> GetValuesToChange(
            CxvMultiMapOption oldSelection, CxvMultiMapOption newSelection)
        {
            if (oldSelection != null && newSelection != null)
            {
                foreach (CxvMultiMapValue oldValue in oldSelection.Values)
                {
                    CxvMultiMapValue newValue = newSelection.Values.FirstOrDefault(x => x.Variable == oldValue.Variable);
                    yield return (oldValue.Variable, oldValue.Value, newValue?.Value);
                }
            }
        }

        /// <summary>
        /// Writes null to every path variable's value in one batch and leaves parameters unchanged.
        /// The selection and the read-only cache are then cleared, whatever the batch result.
        /// </summary>
        private void OnResetVariables()
        {
            var requests = new CxsBatchRequestData();

            foreach (CxvMultiMapVariable mapVariable in _mapProperty.Variables)
            {
                if (string.IsNullOrEmpty(mapVariable.Parameter))
                {
                    string path = _dataContainer.ExpandDataPath(mapVariable.DataPath, null);
                    if (!string.IsNullOrEmpty(path))
                    {
                        requests.AddRequest(path, "value", null, null);
                    }
                }
            }

            // Do not care if this succeeds or not.
            try
            {
                _dataContainer.ResolvedCxsProvider.BatchSet(requests);
            }
            catch (CxsException)
            {
            }

            // Clearing the field makes the next read run RefreshSelectedItem, which may match an
            // option again from the written data.
            _selectedItem = null;
            RaiseSelectedItemPropertyChanged();

            // Clears the cached flags, so IsReadOnly, IsEntered and IsCalculated are recomputed on
            // the next read.
            ResetIsReadOnly();
        }

        /// <summary>
        /// Rebuilds the display names and option prompts when the collection is missing or its
        /// count differs from the option count. Renamed options with an unchanged count do not
        /// trigger a rebuild. Each option's prompt is searched in this order: its own prompt, a
        /// resource keyed by path and first value, the matching option_prompts entry, a resource
        /// keyed by path, and finally the path's description.
        /// </summary>
        private void InitializeItemsCollection()
        {
            if ((_items != null) && (_items.Count == _mapProperty.Options.Count)) { return; }
            ObservableCollection<string> items = new ObservableCollection<string>();
            foreach (CxvMultiMapOption option in _mapProperty.Options)
            {
                items.Add(option.DisplayLocalized);

                // MultiMapProperty has no ValueConstraints to provide CxsOptionPrompts so get from values.
                if (!string.IsNullOrEmpty(option.PromptLocalized))
                {
                    _optionPrompts[option.DisplayLocalized] = option.PromptLocalized;
                }
                else if (option.Values.Count > 0)
                {
                    // Use using external resource containing the prompt for the first value.
                    CxvMultiMapVariable firstVariable = _mapProperty.FindVariable(option.Values[0].Variable);
                    // Only the variable of the option's first value is used for the lookup.
                    string firstPath = DataContainer.ExpandDataPath(firstVariable.DataPath);

                    string prompt = string.Empty;

                    // Optionprompt lookup key = path_value.
                    string firstValue = option.Values[0].Value as string;
                    string valueResourceKey = CxvInternalHelpers.GetResourceOptionKey(_dataContainer, firstPath, firstValue);
                    if (!string.IsNullOrEmpty(valueResourceKey))
                    {
                        prompt = CxvInternalHelpers.LocalizeOptionPrompt(_dataContainer, firstValue, valueResourceKey + "_prompt", "ComboItemPrompt");
                    }

                    if (!string.IsNullOrEmpty(prompt))
                    {
                        _optionPrompts[option.DisplayLocalized] = prompt;
                    }
                    else
                    {
                        // First look for option_prompt matching the value in option_list - if not
                        // found then look for a parent path value or use the description for the option.
                        string[] firstValueOptionList = CxsConverter.ValueToStringArray(ReadData(
                                                                        firstVariable.DataPath,
                                                                        "option_list", null));
                        string[] firstValueOptionPrompts = CxsConverter.ValueToStringArray(ReadData(
                                                                        firstVariable.DataPath,
                                                                        "option_prompts", null));

                        // When there is one more prompt than list entries and the first prompt is
                        // blank, that prompt is dropped so positions line up. Example: option_list
                        // [a, b] with option_prompts [blank, pa, pb] becomes [pa, pb], so b pairs
                        // with pb.
                        if (firstValueOptionPrompts != null && firstValueOptionList != null
                                                            && firstValueOptionPrompts.Length > firstValueOptionList.Length
                                                            && string.IsNullOrEmpty(firstValueOptionPrompts[0]))
                        {
                            // Remove blank prompt for implied <NONE> option.
                            var list = new List<string>(firstValueOptionPrompts);
                            list.RemoveAt(0);
                            firstValueOptionPrompts = list.ToArray();
                        }

                        if (firstValueOptionList != null
                            && firstValueOptionPrompts != null
                            && firstValueOptionList.Contains(firstValue)
                            && firstValueOptionList.Length == firstValueOptionPrompts.Length)
                        {
                            // The loop does not stop at a match, so with repeated values the last
                            // matching prompt is taken.
                            for (int i = 0; i < firstValueOptionList.Length; i++)
                            {

                                if (!string.IsNullOrEmpty(firstValueOptionList[i])
                                    && firstValueOptionList[i].Equals(firstValue))
                                {
                                    prompt = firstValueOptionPrompts[i];
                                }
                            }
                        }
                        // Still no prompt found - check parent value key in external resource.
                        if (string.IsNullOrEmpty(prompt))
                        {
                            // Optionprompt lookup key = path.
                            string resourceKey = CxvInternalHelpers.GetResourceOptionKey(_dataContainer, firstPath);
                            if (!string.IsNullOrEmpty(resourceKey))
                            {
                                prompt = CxvInternalHelpers.LocalizeOptionPrompt(_dataContainer, string.Empty, resourceKey + "_prompt", "ComboItemPrompt");
                            }
                        }
                        // Still no prompt found - use the description.
                        if (string.IsNullOrEmpty(prompt))
                        {
                            // Use generic description.
                            prompt = CxsConverter.ValueToString(ReadData(firstVariable.DataPath, "description", null));
                        }
                        // The prompt is stored even when no source supplied any text.
                        _optionPrompts[option.DisplayLocalized] = prompt;
                    }
                }
            }
            // The new collection is stored before the notifications so handlers read it. Raising
            // Items also raises OptionPrompts through the override.
            _items = items;
            OnPropertyChanged("Items");
            OnPropertyChanged("ValueOptions");
        }

        private void RaiseSelectedItemPropertyChanged()
        {
            // This notification also raises VariablePrompt through the override.
            OnPropertyChanged("SelectedItem");
            OnPropertyChanged("Value"); // For multi-map property, value of selected item can change.
            OnPropertyChanged("QuickValue");
        }

        /// <summary>
        /// Computes the read-only state lazily and returns true while it stays unknown. Examples
        /// are when there is no map property, or when the IsReadOnlyPropertyPath value does not
        /// convert to a Boolean.
        /// </summary>
        private bool EnsureIsReadOnly()
        {
            if (!_isReadOnly.HasValue)
            {
                RefreshIsReadOnly();
            }
            if (!_isReadOnly.HasValue)
            {
                return true;
            }
            return _isReadOnly.Value;
        }

        /// <summary>
        /// Builds a watch over can_enter, user_entered and calculated for each path variable and
        /// combines them into node flags. It hooks both the watch and the recorded dependencies to
        /// ResetIsReadOnly. An explicit IsReadOnly on the map overrides the combined value, and
        /// otherwise IsReadOnlyPropertyPath is used when set. Both overrides apply only when some
        /// path variable was watched.
        /// </summary>
        private void RefreshIsReadOnly()
        {
            if (_mapProperty == null) { return; }
            CxvPropertyWatch propertyDependencies = new CxvPropertyWatch();
            ICxsDataWatch cxsDependencies = null;
            foreach (CxvMultiMapVariable mapVariable in _mapProperty.Variables)
            {
                if (string.IsNullOrEmpty(mapVariable.Parameter))
                {
                    string path = _dataContainer.ExpandDataPath(mapVariable.DataPath, propertyDependencies);
                    if (string.IsNullOrEmpty(path))
                    {
                        // The first unresolved path stops the scan, and the variables after it are
                        // not watched.
                        break;
                    }
                    if (cxsDependencies == null)
                    {
                        cxsDependencies = _dataContainer.CreateCxsWatch();
                    }
                    // Three attributes per variable, in this order, give values a stride of 3:
                    // values[i] is can_enter, values[i+1] user_entered and values[i+2] calculated.
                    cxsDependencies.AddWatch(path, "can_enter");
                    cxsDependencies.AddWatch(path, "user_entered");
                    cxsDependencies.AddWatch(path, "calculated");
                }
            }
            // Called before the branch so that a previous watch is replaced even when no new watch
            // was built.
            UpdateIsReadOnlyDataWatch(cxsDependencies);
            if (cxsDependencies == null)
            {
                // This node does not have any variables, cannot be read-only from cxdtll, determine later.
                _isReadOnly = false;
                _isEntered = null;
                _isCalculated = null;
                UpdateIsReadOnlyDependencies(propertyDependencies);
            }
            else
            {
                object[] values = cxsDependencies.Values;
                if (values == null)
                {
                    // Not validated yet, we know at least that it is read-only.
                    _isReadOnly = true;
                    _isEntered = null;
                    _isCalculated = null;
                }
                else
                {
                    // Initialize state.
                    _isReadOnly = true;
                    _isEntered = null;
                    _isCalculated = null;
                    // Example with two variables: can_enter false and true gives not read-only;
                    // user_entered false and unknown gives false; calculated true and false gives
                    // false.
                    for (int i = 0; i < values.Length; i += 3)
                    {
                        bool? canEnter = CxsConverter.ValueToBoolean(values[i]);
                        if (canEnter.HasValue && canEnter.Value)
                        {
                            // This variable is read-write, node is read-write.
                            _isReadOnly = false;
                        }
                        bool? isEntered = CxsConverter.ValueToBoolean(values[i + 1]);
                        if (isEntered.HasValue)
                        {
                            if (isEntered.Value)
                            {
                                // At least one variables is user entered, node is user entered.
                                _isEntered = true;
                            }
                            else if (!_isEntered.HasValue)
                            {
                                // No variables are user entered so far, node not user entered.
                                _isEntered = false;
                            }
                        }
                        bool? isCalculated = CxsConverter.ValueToBoolean(values[i + 2]);
                        if (isCalculated.HasValue)
                        {
                            if (!isCalculated.Value)
                            {
                                // One variable is not calculated, node not calculated.
                                _isCalculated = false;
                            }
                            else if (!_isCalculated.HasValue)
                            {
                                // All variables calculated so far, node is calculated.
                                _isCalculated = true;
                            }
                        }
                    }
                }
                if (_mapProperty.IsReadOnly.HasValue)
                {
                    _isReadOnly = _mapProperty.IsReadOnly.Value;
                }
                else if (!string.IsNullOrEmpty(_mapProperty.IsReadOnlyPropertyPath))
                {
                    // Resolving the view path also records its dependencies, so a change there
                    // resets the cache as well.
                    object isReadOnlyValue = _dataContainer.ResolveViewPropertyPath(_mapProperty.IsReadOnlyPropertyPath, propertyDependencies);
                    _isReadOnly = CxsConverter.ValueToBoolean(isReadOnlyValue);
                }
                UpdateIsReadOnlyDependencies(propertyDependencies);
            }
        }

        /// <summary>
        /// Swaps the watch whose value changes reset the read-only cache. The old watch is detached
        /// and unloaded, and an empty new watch is not kept.
        /// </summary>
        private void UpdateIsReadOnlyDataWatch(ICxsDataWatch dataWatch)
        {
            if (Object.ReferenceEquals(dataWatch, _readOnlyDataWatch))
            {
                return;
            }
            if (_readOnlyDataWatch != null)
            {
                if (_isReadOnlyDependencies_EventHandler != null)
                {
                    _readOnlyDataWatch.ValuesChanged -= _isReadOnlyDependencies_EventHandler;
                }
                _readOnlyDataWatch.Unload();
                _readOnlyDataWatch = null;
            }
            if (dataWatch != null && !dataWatch.IsEmpty)
            {
                _readOnlyDataWatch = dataWatch;
                if (_isReadOnlyDependencies_EventHandler == null)
                {
                    _isReadOnlyDependencies_EventHandler = (e, i) => ResetIsReadOnly();
                }
                dataWatch.ValuesChanged += _isReadOnlyDependencies_EventHandler;
            }
        }

        /// <summary>
        /// Performs the same swap for view-property dependencies, reusing the one reset handler.
        /// </summary>
        private void UpdateIsReadOnlyDependencies(CxvPropertyWatch dependencies)
        {
            if (_isReadOnlyDependencies != null)
            {
                if (_isReadOnlyDependencies_EventHandler != null)
                {
                    _isReadOnlyDependencies.PropertyDependencyChanged -= _isReadOnlyDependencies_EventHandler;
                }
                _isReadOnlyDependencies = null;
            }
            if (dependencies != null && !dependencies.IsEmpty)
            {
                if (_isReadOnlyDependencies_EventHandler == null)
                {
                    _isReadOnlyDependencies_EventHandler = (e, i) => ResetIsReadOnly();
                }
                _isReadOnlyDependencies = dependencies;
                _isReadOnlyDependencies.PropertyDependencyChanged += _isReadOnlyDependencies_EventHandler;
            }
        }

        /// <summary>
        /// Drops both watches and the cached flag, then notifies, so bindings read again and
        /// trigger a fresh RefreshIsReadOnly.
        /// </summary>
        private void ResetIsReadOnly()
        {
            UpdateIsReadOnlyDependencies(null);
            UpdateIsReadOnlyDataWatch(null);
            _isReadOnly = null;
            OnPropertyChanged("IsReadOnly");
            OnPropertyChanged("IsCalculated");
            OnPropertyChanged("IsEntered");
        }

        /// <summary>
        /// Built from the first variable's expanded path only. It is null when there are no
        /// variables or after Unload.
        /// </summary>
        public string CxsItemMoniker
        {
            get
            {
                if (_mapProperty != null && _mapProperty.Variables.Count > 0)
                {
                    return CxvObservableObject.CxsPathToMoniker(_dataContainer.ExpandDataPath(_mapProperty.Variables[0].DataPath));
                }
                return null;
            }
        }

        #region IViewDataSerializable

        /// <summary>
        /// Reading the properties first runs any pending selection refresh, item build and
        /// read-only calculation, so the element reflects computed state. Null or empty values are
        /// left out, IsReadOnly is always written, and each option prompt is written as its key, a
        /// comma and its value.
        /// </summary>
        XElement IViewDataSerializable.WriteXElement()
        {
            List<XElement> subelements = new List<XElement>();
            string selectedItem = SelectedItem;
            object value = Value;
            ObservableCollection<string> items = Items;
            Dictionary<string, string> optionPrompts = OptionPrompts;
            bool isReadOnly = IsReadOnly;
            bool? isCalculated = IsCalculated;
            bool? isEntered = IsEntered;
            if (value != null)
            {
                subelements.Add(new XElement("Value", value.ToString()));
            }
            if (!string.IsNullOrEmpty(selectedItem))
            {
                subelements.Add(new XElement("SelectedItem", selectedItem));
            }
            if (items != null)
            {
                subelements.Add(new XElement("Items",
                    from item in items select new XElement("string", item),
                    new XAttribute("Count", items.Count)));
            }
            if (optionPrompts != null)
            {
                subelements.Add(new XElement("OptionPrompts",
                    from item in optionPrompts select new XElement("string", item.Key + ", " + item.Value),
                    new XAttribute("Count", optionPrompts.Count)));
            }
            subelements.Add(new XElement("IsReadOnly", isReadOnly));
            if (isEntered.HasValue)
            {
                subelements.Add(new XElement("IsEntered", isEntered.Value));
            }
            if (isCalculated.HasValue)
            {
                subelements.Add(new XElement("IsCalculated", isCalculated.Value));
            }
            // The root element is named after the runtime type.
            return new XElement(GetType().Name, subelements);
        }

        #endregion

        /// <summary>
        /// Gets the IsUnloaded indicateor - just check establised to DataContainer to dtermine this.
        /// </summary>
        public bool IsUnloaded => _dataContainer == null;

        /// <summary>
        /// Detaches all watches and handlers and drops the map and container. Afterwards IsUnloaded
        /// is true, SelectedItem reads null and ignores writes. A second call does nothing.
        /// </summary>
        public void Unload()
        {
            if (_dataContainer != null)
            {
                UpdateIsReadOnlyDependencies(null);
                UpdateIsReadOnlyDataWatch(null);
                if (_selectedItemDependencies != null)
                {
                    _selectedItemDependencies.PropertyDependencyChanged -=
                        selectedItemDependencies_PropertyDependencyChangedHandler;
                    _selectedItemDependencies.Clear();
                    _selectedItemDependencies = null;
                }
                _mapProperty = null;
                _dataContainer = null;
            }
        }

        #region IQuickValueReadable

        public object QuickValue => SelectedItem;

        /// <summary>
        /// Neither canEnter nor isDefaulted is reported; both come back null.
        /// </summary>
        object IQuickValueReadable.GetQuickValue(out bool? canEnter, out bool? isDefaulted)
        {
            isDefaulted = canEnter = isDefaulted = canEnter = null;
            return SelectedItem;
        }

        #endregion

        #region IQuickValueEditable

        void IQuickValueEditable.QuickUpdate(object value)
        {
            // A non-string value becomes null, which clears the variables when something is
            // selected.
            SelectedItem = value as string;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel.Properties;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary class="Document">
    /// An object characterizing an item in a spec control
    /// </summary>
    public class CxvSpecPropertyDataItem : CxvObservableObject, IViewDataSerializable, IStateData, ICxvPropertyData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CxvSpecPropertyDataItem(CxvSpecPropertyData controller)
        {
            _controller = controller;
        }

        /// <summary class="Document">
        /// Gets the list of items in the combo box for the spec.
        /// </summary>
        public ObservableCollection<string> Items
        {
            get
            {
                // _items starts out non-null and becomes null only after a CxsItemMoniker change,
                // so only that case triggers a controller rebuild here.
                if (_items == null)
                    _controller.UpdateItems(); // Enforce selection consistency across specs.

                return _items;
            }
        }
        private ObservableCollection<string> _items = new ObservableCollection<string>();

        /// <summary class="Document">
        /// Setup when combobox value is cleared.
        /// </summary>
        public bool? IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary class="Document">
        /// Setup when combobox value is cleared.
        /// </summary>
        public bool? IsCalculated
        {
            get
            {
                return false;
            }
        }

        /// <summary class="Document">
        /// Gets an optional "Is Entered" indicator to display next to the property. May be undefined (null).
        /// </summary>
        public bool? IsEntered
        {
            get
            {
                if (_variable == null)
                {
                    return null;
                }
                else
                {
                    if (_variable is CxvVariableData)
                    {
                        return (_variable as CxvVariableData).IsEntered;
                    }
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Public event to raise the Is Entered change.
        /// </summary>
        public void RaiseIsEnteredChanged()
        {
            OnPropertyChanged("IsEntered");
        }

        /// <summary class="Document">
        /// The selected item in the combo box for the spec.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                // A null selection asks the controller to auto-fill the specs. That call may still
                // leave this spec null.
                if (_selectedItem == null)
                    _controller.UpdateSelectedItem(); // Supply first item by default.
                return _selectedItem;
            }
            set
            {
                // The controller may rewrite _selectedItem, for example clearing it when the new
                // option is illegal. In that case the options are rebuilt and a second
                // notification is posted on the dispatcher, so the bound combo box picks up the
                // corrected value after the current binding update finishes.
                if (value != _selectedItem)
                {
                    _selectedItem = value;
                    _controller.OnSelectedItemChanged(this);
                    if (_selectedItem != value)
                    {
                        // _controller.OnSelectedItemChanged() may change it.
                        _controller.RefreshOptions();
                    }
                    OnPropertyChanged("SelectedItem");
                    if (_selectedItem != value)
                    {
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "SelectedItem" );
                    }
                }
            }
        }

        /// <summary class="Document">
        /// Gets the current value of the variable.
        /// </summary>
        public object Variable
        {
            get
            {
                if (_variable == null)
                    CreateVariable();
                return _variable;
            }
        }

        /// <summary>
        /// Returns the current selected item. May be null.
        /// </summary>
        /// <remarks>
        /// This method is indirectly called from ConstructItems, so we must avoid a stack overflow.
        /// </remarks>
        internal string PeekSelectedItem()
        {
            return _selectedItem;
        }

        internal void SilentlySetSelectedItem(string/*?*/ value)
        {
            if (_selectedItem != value)
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");

                // Reset the variable.
                ResetVariable(false);
            }
        }

        // Sets the current selected item, but prevents recursion for callbacks called from ResetVariable, which are prone to do so.
        internal void SilentlySetSelectedItemNR(string value)
        {
            if (_selectedItem != value)
            {
                _selectedItem = value;
                ResetVariable(false);
            }
        }

        /// <summary>
        /// Updates the items for the specification.
        /// </summary>
        /// <param name="value">the list of items to display in the combo box</param>
        public void UpdateItems(ObservableCollection<string> value)
        {
            _items = value;
            OnPropertyChanged("Items");
        }

        private void CreateVariable()
        {
            CxvPropertyWatch dependencies = new CxvPropertyWatch();
            _variable = _controller.CreateSpecVariable(this, dependencies);
            if (_variable != null)
            {
                OnPropertyChanged("Variable");
            }
            // The subscription is matched by the unsubscription in ResetVariable, which runs
            // before _variable is replaced.
            var npc = _variable as INotifyPropertyChanged;
            if (npc != null)
                npc.PropertyChanged += new PropertyChangedEventHandler(variable_PropertyChanged);
            UpdateItemDependencies(dependencies);
        }

        /// <summary>
        /// Resets the variable.
        /// </summary>
        /// <param name="clearValue">Clears the value of the variable.</param>
        public void ResetVariable(bool clearValue)
        {
            // Dependencies are dropped before the variable, so a late dependency change cannot
            // reset a variable that is already being torn down.
            UpdateItemDependencies(null);

            if (clearValue)
            {
                var variable = _variable as CxvVariableData;
                if (variable != null)
                    variable.Value = null;
                // After a value is cleared, the data cache is refreshed so that later batch reads
                // see the cleared value.
                _controller.DataContainer.ResolvedCxsProvider.UpdateDataCache();
            }

            //each CxvVariableProperty can have a unique CxvVariableData association
            //this requires us to leave the current CxvVariableData alone so that 
            //we don't impact other CxvVariableProperty's that share this data
            INotifyPropertyChanged npc = _variable as INotifyPropertyChanged;
            if (npc != null)
                npc.PropertyChanged -= new PropertyChangedEventHandler(variable_PropertyChanged);
            _variable = null;

            OnPropertyChanged("Variable");
        }
        
        /// <summary>
        /// Creates the dependency watches as well as the eventhandler for the watches.
        /// </summary>
        void UpdateItemDependencies(CxvPropertyWatch /*?*/ newDependencies)
        {
            // Unresolve current dependencies.
            if (_dataDependencies != null)
            {
                _dataDependencies.PropertyDependencyChanged -= dataDependencies_PropertyDependencyChangedHandler;
            }

            if (newDependencies != null && !newDependencies.IsEmpty)
            {
                // Constructed with dependencies
                _dataDependencies = newDependencies;
                _dataDependencies.PropertyDependencyChanged += dataDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                _dataDependencies = null;
            }
        }

        /// <summary>
        /// Event handler for the dependency watch.
        /// </summary>
        private EventHandler dataDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_dataDependencies_PropertyDependencyChangedHandler == null)
                {
                    // To better manage its lifetime.
                    _dataDependencies_PropertyDependencyChangedHandler = (sender, e) =>
                        {
                            ResetVariable(false);
                        };
                }
                return _dataDependencies_PropertyDependencyChangedHandler;
            }
        }
        private EventHandler /*?*/_dataDependencies_PropertyDependencyChangedHandler;
        private CxvSpecPropertyData _controller;
        private string /*?*/ _selectedItem;
        private object/*?*/ _variable;
        CxvPropertyWatch /*?*/ _dataDependencies;

        #region IViewDataSerializable

        XElement IViewDataSerializable.WriteXElement()
        {
            List<XElement> elements = new List<XElement>();

            // Reading SelectedItem, Items and Variable here may auto-select a spec or create its
            // variable, so writing the XML can change state.
            string selectedItem = SelectedItem;
            if (!String.IsNullOrEmpty(selectedItem))
            {
                elements.Add(new XElement("SelectedItem", selectedItem));
            }

            var items = Items;
            if (items != null)
            {
                elements.Add(new XElement("Items", items.Select((item) => new XElement("string", item)), new XAttribute("Count", items.Count)));
            }

            object variable = this.Variable;
            if (variable != null)
            {
                XElement xData = CxvInternalHelpers.WriteDataToXElement(variable);
                if (xData != null)
                {
                    elements.Add(new XElement("Variable", xData));
                }
            }
            // IsReadOnly and IsCalculated are always false, so both elements are always written.
            bool? isReadOnly = IsReadOnly;
            bool? isCalculated = IsCalculated;
            bool? isEntered = IsEntered;

            if (isReadOnly.HasValue)
            {
                elements.Add(new XElement("IsReadOnly", isReadOnly));
            }
            if (isEntered.HasValue)
            {
                elements.Add(new XElement("IsEntered", isEntered.Value));
            }
            if (isCalculated.HasValue)
            {
                elements.Add(new XElement("IsCalculated", isCalculated.Value));
            }
            

            return new XElement(this.GetType().Name, elements);
        }

        #endregion IViewDataSerializable

        #region implements ICxvPropertyData

        /// <summary>
        /// Gets an optional "Enable" indicator. Must be "true" for the property to be enabled
        /// for user interaction. May be undefined (null).
        /// </summary>
        public bool? IsEnabled
        {
            get
            {
                return _controller.IsEnabled;
            }
        }

        /// <summary>
        /// Gets an optional "Show" indicator. Property is hidden if this value is "false".
        /// May be undefined (null).
        /// </summary>
        public bool? IsVisible
        {
            get
            {
                return _controller.IsVisible;
            }
        }

        /// <summary>
        /// Gets an optional "disabled prompt," which supplies a non-editable text when the property
        /// is not enabled. May be empty but never null.
        /// </summary>
        public string DisabledPrompt
        {
            get
            {
                return _controller.DisabledPrompt;
            }
        }

        /// <summary>
        /// Gets the variable prompt
        /// </summary>
        public string VariablePrompt
        {
            get
            {
                if ( SelectedItem != null && OptionPrompts.ContainsKey(SelectedItem))
                {
                    return OptionPrompts[SelectedItem];
                }
                if (Items == null || Items.Count == 0)
                {
                    return Resources.NoSpecPrompt;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Options for the spec control
        /// </summary>
        public Dictionary<string, string> OptionPrompts
        {
            get { return _controller.OptionPrompts; }
        }

        #endregion implements ICxvPropertyData

        /// <summary>
        /// Notification that a property has changed.
        /// </summary>
        /// <param name="propertyName">the unique name of the property that has changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "SelectedItem")
            {
                OnPropertyChanged("VariablePrompt");
            }
            if (propertyName == "Items")
            {
                OnPropertyChanged("OptionPrompts");
            }
        }

        /// <summary>
        /// Callback for changes in the variable property
        /// </summary>
        private void variable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CxsItemMoniker")
            {
                var oldIsEntered = IsEntered;
                // A moniker change invalidates the list and the selection. Nulling them before the
                // controller rebuild makes the getters recompute them.
                _items = null;
                _selectedItem = null;
                _controller.UpdateItems();
                if (oldIsEntered != IsEntered)
                {
                    OnPropertyChanged("IsEntered");
                }
            }
            if (e.PropertyName == "IsEntered")
            {
                OnPropertyChanged("IsEntered");
            }
        }

        /// <summary>
        /// Is this item unloaded? (Can't watch anything anymore)
        /// </summary>
        public bool IsUnloaded { get; set; }

        /// <summary>
        /// Releases any CXS resources created for this property.
        /// </summary>
        public void Unload()
        {
            if (!IsUnloaded)
            {
                // The flag is set before the reset, so a second call does nothing.
                IsUnloaded = true;
                ResetVariable(false); // Unresolves dependencies.
            }
        }
    }

    /// <summary class="Document">
    /// Encapsulates spec control data.
    /// </summary>
    public class CxvSpecPropertyData : CxvStatePropertyData, IViewDataSerializable, ICxvPropertyData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataContainer">the data container containing related data</param>
        /// <param name="specProperty">property containing spec control information</param>
        public CxvSpecPropertyData(ICxvViewDataContainer dataContainer, CxvSpecProperty specProperty)
            : base(dataContainer, specProperty)
        {
            _dataContainer = dataContainer;
            if (specProperty != null)
            {
                _specOptions = specProperty.Options;
                _specItems = new List<CxvSpecPropertyDataItem>();
                // One item is created per specProperty.Count. A null specProperty leaves
                // _specItems and _specOptions null.
                for (int i = 0; i < specProperty.Count; i++)
                {
                    _specItems.Add(new CxvSpecPropertyDataItem(this));
                }
            }
        }

        /// <summary class="Document">
        /// Gets the spec items
        /// </summary>
        public IEnumerable<CxvSpecPropertyDataItem> Specs
        {
            get { return _specItems; }
        }
        /// <summary>
        /// Updates the selected item
        /// </summary>
        public void UpdateSelectedItem()
        {
            RefreshSpecSelections();
        }

        /// <summary>
        /// Updates the items for the spec control
        /// </summary>
        internal void UpdateItems()
        {
            ReconstructSpecOptions();
        }

        /// <summary>
        /// Notification that the selected item has changed.
        /// </summary>
        /// <param name="spec">The spec item that the user has changed</param>
        internal void OnSelectedItemChanged(CxvSpecPropertyDataItem spec)
        {
            // The value is captured before ResetVariable, because the reset clears the variable's
            // value. It is then restored without notifications, so this callback does not call
            // itself again.
            string newValue = spec.SelectedItem;
            spec.ResetVariable(true /*clearValue*/);
            spec.SilentlySetSelectedItemNR(newValue);

            // The user is changing one spec, so for all others that denote UNSPECIFIED,
            // clear the selection.
            foreach (var specOther in _specItems)
            {
                // Another spec set to the unspecified marker is freed when the user edits a spec,
                // so that auto-selection can fill it again.
                if (specOther.PeekSelectedItem() == Resources.UnspecifiedSpecSelection)
                {
                    specOther.SilentlySetSelectedItem(null);
                }
            }

            ReconstructSpecOptions();
        }

        internal object CreateSpecVariable(CxvSpecPropertyDataItem spec, CxvPropertyWatch dependencies)
        {
            CxvSpecOption specOption = FindSpecOption(spec.SelectedItem);
            if (specOption == null)
            {
                // With no option matched, a frozen read-only placeholder is returned. It only
                // shows the no-spec prompt when this spec has no items at all.
                if (spec.Items == null || spec.Items.Count == 0)
                {
                    return new CxvManualVariableData()
                    {
                        IsReadOnly = true,
                        IsCalculated = false,
                        VariablePrompt = Resources.NoSpecPrompt,
                        Freeze = true // suppress "Refresh Properties" command.
                    };
                }
                else
                {
                    return new CxvManualVariableData()
                    {
                        IsReadOnly = true,
                        IsCalculated = false,
                        Freeze = true // suppress "Refresh Properties" command.
                    };
                }
            }
            else
            {
                // Construct a regular property (read-only).
                CxvVariableProperty variableProperty = new CxvVariableProperty()
                {
                    DataPath = specOption.DataPath,
                    ExposeAs = specOption.ExposeAs,
                    BasisPath = specOption.BasisPath,
                };
                return variableProperty.GetPropertyValue(_dataContainer, dependencies);
            }
        }

        /// <summary>
        /// Filters the current spec's options to only the ones still possible.
        /// </summary>
        private void ReconstructSpecOptions()
        {
            // We can only begin to compute combinations and permutations when all the specs are set.
            // Until then the algorithm doesn't work.
            if (!AllItemsSet())
            {
                RefreshSpecSelections();
                return; 
            }

            CxsDataProvider cache = _dataContainer.ResolvedCxsProvider;
            CxsCase cc = cache == null ? null : cache.Case;
            if (cc == null)
                return;

            // The handler is detached before the rebuild and reattached at the end, so
            // pretend_entered toggles during the rebuild do not re-enter it.
            if (_canEnterWatch != null)
            {
                _canEnterWatch.ValuesChanged -= new EventHandler(_canEnterWatch_ValuesChanged);
            }

            List<ObservableCollection<string>> aggregators = new List<ObservableCollection<string>>(_specItems.Count);
            for (int i = 0; i < _specItems.Count; i++)
            {
                aggregators.Add(new ObservableCollection<string>());
            }

            // Prepare to create spec options.
            List<string> resolvedPaths = new List<string>(_specOptions.Count);
            CxsBatchRequestData getValueInfo = new CxsBatchRequestData();
            CxsBatchRequestData getCanEnterInfo = new CxsBatchRequestData();
            CxsBatchRequestData getPromptInfo = new CxsBatchRequestData();
            foreach (var specOption in _specOptions)
            {
                string resolvedPath = _dataContainer.ExpandDataPath(specOption.DataPath, null);
                if (String.IsNullOrEmpty(resolvedPath))
                {
                    // Aborting here leaves items, prompts and the can_enter watch unchanged, and
                    // the old watch stays unsubscribed. The next rebuild retries.
                    return; // temporarily abort.
                }
                resolvedPaths.Add(resolvedPath);
                getValueInfo.AddRequest(resolvedPath, "value");
                getCanEnterInfo.AddRequest(resolvedPath, "can_enter");
                getPromptInfo.AddRequest(resolvedPath, "description");
            }

            // Retrieve current value states.
            object[] varsValues = cache.BatchGet(getValueInfo);

            // Compute combinations of values for each spec
            // Fix values for each spec and compute which other specs can be enabled.
            int iSpec = -1;
            foreach (var currentSpec in _specItems)
            {
                ++iSpec;
                ObservableCollection<string> itemsSpec = aggregators[iSpec];

                // Collect the combinations of possible values for the active spec.
                string selectedCurrentSpec = currentSpec.PeekSelectedItem();
                // A spec with no selection, or with an empty one, gets an empty item list. Its
                // aggregator stays empty, so VariablePrompt then shows the no-spec prompt.
                if (!String.IsNullOrEmpty(selectedCurrentSpec))
                {
                    // This can return -1 if the selection is not a known option, for example the
                    // unspecified marker. Such a selection is then not toggled below.
                    int currentSpec_Index = this.FindSpecOptionIndex(selectedCurrentSpec);

                    // Original CAN_ENTER settings:
                    object[] canEnters = cc.BatchGet(getCanEnterInfo);

                    // Tempoarily edit-enable the selected spec (if not already).
                    bool toggleEnter = false;
                    // The selected option is made editable only when its variable already holds a
                    // value; an empty or DBNull value leaves can_enter untouched. pretend_entered
                    // is set to 0 so the case reports which options would become enterable if this
                    // spec were released.
                    if (currentSpec_Index >= 0 && varsValues[currentSpec_Index] != null && !DBNull.Value.Equals(varsValues[currentSpec_Index]) )
                    {
                        toggleEnter = true;
                        try
                        {
                            // A CxsException here is swallowed, so canEnters2 then equals
                            // canEnters and the OR below reduces to the original state.
                            cc.BatchSet(resolvedPaths[currentSpec_Index], "pretend_entered", 0);
                        }
                        catch (CxsException)
                        {
                        }
                    }

                    // New CAN_ENTER states.
                    object[] canEnters2 = cc.BatchGet(getCanEnterInfo);

                    // Revert to old "entered" state.
                    if (toggleEnter)
                    {
                        try
                        {
                            // The restore step runs only when toggleEnter was set, so a spec whose
                            // value was never set is never marked entered. A failed revert is
                            // swallowed like the set.
                            cc.BatchSet(resolvedPaths[currentSpec_Index], "pretend_entered", 1);
                        }
                        catch (CxsException)
                        {
                        }
                    }

                    int iOption = -1;
                    foreach (var specOption in _specOptions)
                    {
                        ++iOption;

                        // Legend:
                        //             True    False    Null    
                        // OR   True   True    True     True    
                        //      False  True    False    False   
                        //      Null   True    False    Null    

                        bool? canEnter1 = CxsConverter.ValueToBoolean(canEnters[iOption]);
                        bool? canEnter2 = CxsConverter.ValueToBoolean(canEnters2[iOption]);
                        // Three-valued OR of the two can_enter readings: null only when both are
                        // null, true when either is true. For example, a false followed by a null
                        // gives false, and a null followed by a true gives true.
                        bool? canEnter = (null as bool?);
                        if (canEnter1.HasValue || canEnter2.HasValue)
                        {
                            canEnter = (canEnter1 ?? false) || (canEnter2 ?? false);
                        }

                        // The option already chosen by this spec stays offered unless both
                        // readings say false. In that case the selection is cleared without
                        // notifying the controller, so no recursive rebuild starts.
                        if (iOption == currentSpec_Index)
                        {
                            if (!canEnter.HasValue || canEnter.Value)
                            {
                                // Add the only possibility for this spec.
                                itemsSpec.Add(specOption.DisplayLocalized);
                            }
                            else
                            {
                                // On the boundary of another spec option possibility. The new spec value is illegal.
                                currentSpec.SilentlySetSelectedItem(null);
                            }
                            continue; // the current spec already has a value (it was enabled above).
                        }

                        bool enableSpec = false;
                        // An option held by another spec is offered here only if that spec's
                        // original can_enter is not false. enableSpec marks that the option was
                        // handled by that check, so the can_enter test below is skipped for it.
                        foreach (var itemOther in _specItems)
                        {
                            // The other spec must not reference the same option
                            if (!Object.ReferenceEquals(itemOther, currentSpec) &&
                                itemOther.PeekSelectedItem() == specOption.DisplayLocalized)
                            {
                                // Other spec references this option - make sure it's allowed. If it is no false, we can't add this option.
                                int currentSpecOther_Index = FindSpecOptionIndex(itemOther.SelectedItem);

                                // Original CAN_ENTER settings:
                                bool? canEnterOther = CxsConverter.ValueToBoolean(canEnters[currentSpecOther_Index]);
                                // A null can_enter counts as allowed; only an explicit false
                                // blocks the option.
                                if ( canEnterOther.HasValue && !canEnterOther.Value )
                                {
                                    break; // reference options are prohibitted (not blanket true).
                                }
                                enableSpec = true;
                                break;
                            }
                        }

                        if (!enableSpec)
                        {
                            if (!canEnter.HasValue || canEnter.Value)
                            {
                                // No other item references this spec, enable it.
                                itemsSpec.Add(specOption.DisplayLocalized);
                            }
                            // else - this option can't be entered.
                        }
                    }
                }
            }

            // Now show prompts only for possible options.

            iSpec = -1;
            List<string> specsTemp = new List<string>();
            foreach (var currentSpec in _specItems)
            {
                ++iSpec;
                _ = aggregators[iSpec];

                // Collect the combinations of possible values for the active spec.
                string selectedCurrentSpec = currentSpec.PeekSelectedItem();
                if (!String.IsNullOrEmpty(selectedCurrentSpec))
                {
                    int currentSpec_Index = this.FindSpecOptionIndex(selectedCurrentSpec);
                    // Tempoarily edit-disable the selected spec (if not already).
                    if (currentSpec_Index >= 0 && varsValues[currentSpec_Index] != null && !DBNull.Value.Equals(varsValues[currentSpec_Index]))
                    {
                        try
                        {
                            cc.BatchSet(resolvedPaths[currentSpec_Index], "pretend_entered", 0);
                            specsTemp.Add(resolvedPaths[currentSpec_Index]);
                        }
                        catch (CxsException)
                        {
                        }
                    }
                }
            }

            // prompts follows the order of _specOptions, because getPromptInfo was filled in that
            // order. ind relies on that order matching.
            object[] prompts = cc.BatchGet(getPromptInfo);
            int ind = 0;
            foreach (var specOption in _specOptions)
            {
                // The prompts are keyed by display text, so two options with the same
                // DisplayLocalized would overwrite one another.
                _optionPrompts[specOption.DisplayLocalized] = CxvInternalHelpers.ValueToStringRemoveXml(prompts[ind]);
                ind++;
            }

            // Restore prior edit-enable states.
            foreach (var item in specsTemp)
            {
                try
                {
                    cc.BatchSet(item, "pretend_entered", 1);
                }
                catch (CxsException)
                {
                }
            }
            
            // Update specs (notify that items have changed).
            iSpec = -1;
            foreach (var currentSpec in _specItems)
            {
                ++iSpec;
                currentSpec.UpdateItems(aggregators[iSpec]);
            }

            // The can_enter watch is created only once. Later rebuilds just resubscribe, so
            // watched paths are not re-expanded if the data paths change.
            if (_canEnterWatch == null)
            {
                _canEnterWatch = _dataContainer.CreateCxsWatch();
                foreach (var specOption in _specOptions)
                {
                    string resolvedPath = _dataContainer.ExpandDataPath(specOption.DataPath, null);
                    if (String.IsNullOrEmpty(resolvedPath))
                    {
                        return; // temporarily abort creating cx watch
                    }
                    _canEnterWatch.AddWatch(resolvedPath, "can_enter");
                }

                // Reading Values once primes the watch. The result itself is not used.
                object[] dummy = _canEnterWatch.Values;
                _ = dummy; // unused - silence code analysis
            }

            if (_canEnterWatch != null)
            {
                _canEnterWatch.ValuesChanged += new EventHandler(_canEnterWatch_ValuesChanged);
            }
        }

        /// <summary>
        /// Refreshes the specifications
        /// </summary>
        private void RefreshSpecSelections()
        {
            // Auto-selection runs only while some spec is still null. Once every spec is filled,
            // the user's choices are left as they are.
            bool isAllItemsSet = AllItemsSet();
            if (isAllItemsSet)
                return; // spec already updated.
            
            CxsDataProvider cache = _dataContainer.ResolvedCxsProvider;
            CxsCase cc = (cache == null ? null : cache.Case);
            if (cc == null)
                return; // can't get updated.

            // Old path dependencies are dropped first. The new ones are gathered while expanding
            // the data paths below and then registered at the end.
            UpdateDataPathDependencies(null); // reset.

            CxvPropertyWatch dataPathDependencies = new CxvPropertyWatch();

            // If an enabled spec has a value but is not already selected, select it.
            foreach (var specOption in _specOptions)
            {
                // Expand the data path
                string specOptionPath = CxvViewModel.ExpandDataPath(specOption.DataPath, _dataContainer, dataPathDependencies);
                object varValue = cache.BatchGet(specOptionPath, "value");
                // Options that already hold a value get the first free spec, in option order,
                // until every spec is filled.
                if (varValue != null && !DBNull.Value.Equals(varValue))
                {
                    // User has set value, but only enabled option can be selected.

                    bool specItemFound = false;
                    // Check if already selected
                    foreach (var specItem in _specItems)
                    {
                        if (specOption.DisplayLocalized == specItem.PeekSelectedItem())
                        {
                            specItemFound = true;
                            break; // multiple selections aren't allowed.
                        }
                    }

                    // Select it (first available spec control).
                    if (!specItemFound)
                    {
                        CxvSpecPropertyDataItem freeItem = null;
                        foreach (var specItem in _specItems)
                        {
                            string itemSelectedItem = specItem.PeekSelectedItem();
                            if (string.IsNullOrEmpty(itemSelectedItem))
                            {
                                freeItem = specItem;
                                break; // found unused spec control.
                            }
                        }
            
                        if (freeItem != null)
                        {
                            freeItem.SilentlySetSelectedItem(specOption.DisplayLocalized);
                        }
                    }

                    isAllItemsSet = AllItemsSet();
                    if (isAllItemsSet)
                        break; // done
                }
            }

            // If the last specification selection (that isn't full) has a can_enter value, select it.
            if (!isAllItemsSet)
            {
                foreach (var specOption in _specOptions)
                {
                    bool selectionFound = false;
                    foreach (var specItem in _specItems)
                    {
                        if (specOption.DisplayLocalized == specItem.PeekSelectedItem())
                        {
                            selectionFound = true;
                            break;
                        }
                    }

                    if (selectionFound)
                    {
                        // Move to next spec option.
                        if (Object.ReferenceEquals(specOption, _specOptions.Last()))
                        {
                            // We're in the last spec option -- finalize the empty spec control
                            // to UNSPECIFIED.
                            foreach (var specItem in _specItems)
                            {
                                if (String.IsNullOrEmpty(specItem.PeekSelectedItem()))
                                {
                                    specItem.SilentlySetSelectedItem(Resources.UnspecifiedSpecSelection);
                                    break;
                                }
                            }
                        }
                        isAllItemsSet = AllItemsSet();
                    }
                    else
                    {
                        // Option not selected and no item holds the value -- is it available?
                        string resolvedPath = _dataContainer.ExpandDataPath(specOption.DataPath, null);
                        bool? canEnter = CxsConverter.ValueToBoolean(cache.BatchGet(resolvedPath, "can_enter"));
                        // Only an explicit false skips the option; a null can_enter is treated as
                        // enterable.
                        if (canEnter.HasValue && !canEnter.Value)
                        {
                            if (Object.ReferenceEquals(specOption, _specOptions.Last()))
                            {
                                // We're in the last spec option -- finalize the empty spec control
                                // to UNSPECIFIED.
                                foreach (var specItem in _specItems)
                                {
                                    if (String.IsNullOrEmpty(specItem.PeekSelectedItem()))
                                    {
                                        specItem.SilentlySetSelectedItem(Resources.UnspecifiedSpecSelection);
                                        break;
                                    }
                                }
                            }
                            isAllItemsSet = AllItemsSet();
                        }
                        else
                        {
                            // This spec must have either the option (if set), or be able to be set,
                            // so find an empty spec.
                            foreach (var specItem in _specItems)
                            {
                                if (String.IsNullOrEmpty(specItem.PeekSelectedItem()))
                                {
                                    specItem.SilentlySetSelectedItem(specOption.DisplayLocalized);
                                    break;
                                }
                            }
                            isAllItemsSet = AllItemsSet();
                            if (isAllItemsSet) 
                                break; // all set -- done.
                        }
                    }
                }
            }
            
            // Create ValuesChanged watches (if not created already) for all paths that.
            if (isAllItemsSet)
            {
                ReconstructSpecOptions();
                if (_unfilledWatch != null)
                {
                    _unfilledWatch.Unload();
                    _unfilledWatch = null;
                }
            }
            else
            {
                if (_unfilledWatch == null)
                {
                    _unfilledWatch = _dataContainer.CreateCxsWatch();
                    foreach (var specOption in _specOptions)
                    {
                        string resolvedPath = CxvViewModel.ExpandDataPath(specOption.DataPath, _dataContainer, null);
                        if (!String.IsNullOrEmpty(resolvedPath))
                        {
                            _unfilledWatch.AddWatch(resolvedPath, "value");
                            _unfilledWatch.AddWatch(resolvedPath, "can_enter");
                        }
                    }

                    object[] dummy = _unfilledWatch.Values;
                    _ = dummy; // unused - silence code analysis

                    _unfilledWatch.ValuesChanged += new EventHandler(_unfilledWatch_ValuesChanged);
                }
            }

            UpdateDataPathDependencies(dataPathDependencies);
        }

        /// <summary>
        /// Updates the spec controls
        /// </summary>
        private void _unfilledWatch_ValuesChanged(object sender, EventArgs e)
        {
            ReconstructSpecOptions();
        }

        /// <summary>
        /// Checks if each spec has an item selected
        /// </summary>
        /// <returns>true if all items are selected, and false otherwise</returns>
        private bool AllItemsSet()
        {
            foreach (var specItem in _specItems)
            {
                // NOTE: it's ok for one spec to unspecified.
                if (specItem.PeekSelectedItem() == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the index of the option name.
        /// </summary>
        private int FindSpecOptionIndex(string specDisplay)
        {
            int i = -1;
            foreach (var specOption in _specOptions)
            {
                ++i;
                if (specOption.DisplayLocalized == specDisplay)
                {
                    return i;
                }
            }
            // -1 means no option has this display text. Callers that index arrays with the result
            // must not pass unknown text.
            return -1;
        }

        /// <summary>
        /// Returns the spec option
        /// </summary>
        /// <param name="specDisplay">the displayed name of the option</param>
        /// <returns>the matching spec option, or null</returns>
        private CxvSpecOption FindSpecOption(string specDisplay)
        {
            foreach (var specOption in _specOptions)
            {
                if (specOption.DisplayLocalized == specDisplay)
                {
                    return specOption;
                }
            }
            return null;
        }

        /// <summary>
        /// Updates the dependency watches
        /// </summary>
        private void UpdateDataPathDependencies(CxvPropertyWatch /*?*/ dataPathDependencies)
        {
            // Passing the watch that is already registered is a no-op, so it is not cleared and
            // then reattached to itself.
            if (Object.ReferenceEquals(dataPathDependencies, _dataPathDependencies))
            {
                return;
            }

            if (_dataPathDependencies != null)
            {
                if (_pathDependencies_PropertyDependencyChangedHandler != null)
                {
                    _dataPathDependencies.PropertyDependencyChanged -= _pathDependencies_PropertyDependencyChangedHandler;
                }
                // The old watch is cleared after its handler is detached, so it stops tracking
                // paths.
                _dataPathDependencies.Clear();
                _dataPathDependencies = null;
            }

            if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
            {
                _dataPathDependencies = dataPathDependencies;
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    _pathDependencies_PropertyDependencyChangedHandler = (sender, e) => 
                    { 
                       ResetDataPath(); 
                    };
                }
                _dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
            }
        }
        
        /// <summary>
        /// Resets the specifications
        /// </summary>
        private void ResetDataPath()
        {
            UpdateDataPathDependencies(null); // update _dataPathDependencies

            // The unspecified marker and any selection whose variable is empty are set to null.
            // RefreshSpecSelections can then fill those specs again from the current case values.
            foreach (var spec in _specItems)
            {
                if (spec.PeekSelectedItem() == Resources.UnspecifiedSpecSelection || spec.Variable == null)
                {
                    spec.SilentlySetSelectedItemNR(null);
                }

                // Check if the item selected still has a value.
                CxvVariableData variable = spec.Variable as CxvVariableData;
                if (variable == null || variable.Value == null)
                {
                    spec.SilentlySetSelectedItemNR(null);
                }
            }

            RefreshSpecSelections();
            ReconstructSpecOptions();
        }

        /// <summary>
        /// Refreshes the spec options
        /// </summary>
        public void RefreshOptions()
        {
            ReconstructSpecOptions();
        }

        #region IViewDataSerializable

        XElement IViewDataSerializable.WriteXElement()
        {
            List<object> elements = new List<object>();
            foreach (var item in this.Specs)
            {
                elements.Add(CxvInternalHelpers.WriteDataToXElement(item));
            }
            elements.Add(new XAttribute("Count", Specs.Count()));
            if (OptionPrompts != null)
            {
                elements.Add(new XElement("OptionPrompts", OptionPrompts.Select((item) => new XElement("string", item.Key + ", " + item.Value)), new XAttribute("Count", OptionPrompts.Count)));
            }
            return new XElement(this.GetType().Name, elements);
        }

        #endregion IViewDataSerializable

        #region IUnloadData

        /// <summary>
        /// Is this property unloaded? (Can't watch anything anymore)
        /// </summary>
        public bool IsUnloaded { get; set; }

        /// <summary>
        /// Frees any CXS resources created for this property.
        /// </summary>
        public void Unload()
        {
            if (!IsUnloaded)
            {
                UpdateDataPathDependencies(null);
                if (_canEnterWatch != null)
                {
                    _canEnterWatch.ValuesChanged -= new EventHandler(_canEnterWatch_ValuesChanged);
                    _canEnterWatch.Unload();
                }
                if (_unfilledWatch != null)
                {
                    _unfilledWatch.ValuesChanged -= new EventHandler(_unfilledWatch_ValuesChanged);
                    _unfilledWatch.Unload();
                    _unfilledWatch = null;
                }

                foreach (CxvSpecPropertyDataItem item in _specItems)
                {
                    item.Unload();
                }
                // Items are unloaded before the list is cleared. After this the controller holds
                // no specs.
                _specItems.Clear();

                IsUnloaded = true;
            }
        }

        #endregion IUnloadData

        /// <summary>
        /// Updates all the specifications when the can_enter states change.
        /// </summary>
        private void _canEnterWatch_ValuesChanged(object sender, EventArgs e)
        {
            foreach (CxvSpecPropertyDataItem dataItem in _specItems)
            {
                // Reading Variable may create the variable, and that in turn registers its
                // dependencies.
                if (dataItem.PeekSelectedItem() == Resources.UnspecifiedSpecSelection || dataItem.Variable == null)
                {
                    dataItem.SilentlySetSelectedItemNR(null);
                }

                // Check if the item selected is enabled.
                CxvVariableData variable = dataItem.Variable as CxvVariableData; 
                // A selection is dropped only when its variable has no value and is read-only,
                // meaning the option can no longer be entered.
                if (variable != null && variable.Value == null && variable.IsReadOnly)
                {
                    dataItem.SilentlySetSelectedItemNR(null);
                }
            }

            RefreshSpecSelections();
            ReconstructSpecOptions();
        }

        private ICxvViewDataContainer _dataContainer;
        private ICxsDataWatch _canEnterWatch;
        private ICxsDataWatch _unfilledWatch;
        private CxvSpecOptions _specOptions;
        private List<CxvSpecPropertyDataItem> _specItems;

        private readonly Dictionary<string, string> _optionPrompts = new Dictionary<string, string>();
        /// <summary>
        /// exposes the option prompts
        /// </summary>
        public Dictionary<string, string> OptionPrompts
        {
            get
            {
                return _optionPrompts;
            }
        }

        private CxvPropertyWatch /*?*/_dataPathDependencies;
        private EventHandler /*?*/_pathDependencies_PropertyDependencyChangedHandler;
    }
}

/*
 * Keeps the view-model state for a collection-valued property: the list of items to pick from,
 * which item is selected, and the create, rename, delete and clear actions on the underlying data.
 * Items come either from a fixed item list on the property, filtered by per-item enabled paths, or
 * from data watches on a resolved data path that report child ids, display values, options, action
 * permissions and prompts. Watches and dependency objects call back into RefreshItems,
 * ResetDataPath, RefreshSelectedItem or OnCompleteValueChange. A data-path rebuild re-derives the
 * permission flags, the item list, the per-item complete and entered flags, and the selection.
 * Selection changes go through ChangeSelectedItem, which may insert a child first and then writes
 * the chosen id back to an optional bound view property. Unload releases the item, value, complete
 * and selection watches and marks the object unloaded, after which the refresh methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.Properties;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// The verb, XML-serialization and completion contracts are served by EnumerateVerbs, FindVerb
    /// and DoVerb, by WriteXElement, and by IsComplete and ShowNextIncomplete, all near the end of
    /// the class.
    /// </summary>
    public class CxvAdvCollectionPropertyData : CxvStatePropertyData, ICxvPropertyData, ICxvObjectVerbs, IViewDataSerializable, ICxvCompletableObject
    {
        /// <summary>
        /// Value read from the watched "calculated" attribute. IsCalculated uses it only when the
        /// property itself leaves IsCalculated null.
        /// </summary>
        private bool? _isCalculated;
        private string _variablePrompt;
        /// <summary>
        /// These five fields cache the delegates created by the matching handler properties.
        /// Subscribing and unsubscribing must use the same delegate instance, because removing a
        /// newly created lambda from an event removes nothing.
        /// </summary>
        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;
        private EventHandler _itemsDependencies_PropertyDependencyChangedHandler;
        private EventHandler _itemsWatch_ValuesChangedHandler;
        private EventHandler _completeWatch_ValuesChangedHandler;
        private EventHandler _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
        private CxvAdvCollectionProperty _property;
        private ICxvViewDataContainer _dataContainer;
        /// <summary>
        /// Constructor data path. It only decides whether resolution runs at all: ResolveDataPath
        /// expands the property's DataPath, not this string.
        /// </summary>
        private string _dataPath;
        /// <summary>
        /// Expanded data path. It stays null until EnsureDataPath resolves it and is cleared again
        /// by ResetDataPath when any placeholder it depends on changes.
        /// </summary>
        private string _resolvedDataPath;
        /// <summary>
        /// Watch on the collection node's attributes. It is created once per resolved path, and its
        /// value order fixes the indexes read by the two data-path builders.
        /// </summary>
        private ICxsDataWatch _itemsWatch;
        /// <summary>
        /// Per-child "value" watch used when items display child values. It is rebuilt on every
        /// such refresh, and the old instance is unsubscribed first.
        /// </summary>
        private ICxsDataWatch _itemsValueWatch;
        /// <summary>
        /// Records that "default_name" and "create_id_string" have already been appended to
        /// _itemsWatch, so they are appended only once. It is reset whenever that watch is
        /// discarded.
        /// </summary>
        private bool _idWatchItemsAdded;
        /// <summary>
        /// Holds the dependencies of the SelectedItemBinding path. It is set to null when reading
        /// the binding produced no dependencies.
        /// </summary>
        private CxvPropertyWatch _selectedItemPropertyWatch;
        /// <summary>
        /// Dependencies gathered while expanding the data path and the complete and entered paths.
        /// A change in any of them resets the whole resolved state.
        /// </summary>
        private CxvPropertyWatch _dataPathDependencies;
        private ICxsDataWatch _completeValuesWatch;
        private ObservableCollection<CxvAdvCollectionPropertyDataItem> _items;
        private string _selectedItem;
        private ReadOnlyCollection<string> _validAttributes;
        /// <summary>
        /// Child ids, in the order the data reports them. _currentChildrenDisplay runs in parallel
        /// by index and may later be replaced by localized text or by child values.
        /// </summary>
        private ReadOnlyCollection<string> _currentChildren;
        private ReadOnlyCollection<string> _currentChildrenDisplay;
        /// <summary>
        /// Selectable child-id options. In a system-ordered array they come from "option_list"
        /// instead of "child_ids_options".
        /// </summary>
        private ReadOnlyCollection<string> _childIdOptions;
        private ReadOnlyCollection<string> _childIdHelpFiles;
        private ReadOnlyCollection<string> _childIdHelpIds;
        private ObservableCollection<CxvAdvCollectionItem> _sourceItems;
        private CxvPropertyWatch _itemsDependencies;
        /// <summary>
        /// Permission flags derived from the action statuses on each data-path rebuild.
        /// EnumerateVerbs and the SelectedItem setter read them.
        /// </summary>
        private bool _canEditCollection;
        private bool _canInsertCollection;
        private bool _canRenameChild;
        private bool _canDeleteChild;
        private bool _canClearChild;
        private Collection<CxvVerbDescriptor> _verbs;
        /// <summary>
        /// Re-entrance guard for choosing the create-new entry. Reading SelectedItem or
        /// SelectedObject clears it.
        /// </summary>
        private bool _inNew;
        /// <summary>
        /// Input mask passed to the name prompts for creating and renaming.
        /// </summary>
        private int _textmask;
        /// <summary>
        /// Complete and entered paths as supplied to the constructor. The resolved forms are filled
        /// by ResolveCompletePaths and ResolveEnteredPaths.
        /// </summary>
        private IList<string> _complete;
        private Collection<string> _resolvedComplete;
        private IList<string> _entered;
        private Collection<string> _resolvedEntered;
        /// <summary>
        /// Set when the node is an array that also reports an "option_list". Its children are then
        /// shown by value and matched against that option list.
        /// </summary>
        private bool _isSystemOrderArray;
        private bool? _isArray;
        /// <summary>
        /// Set as soon as the value-display builder runs. From then on create, rename and delete
        /// work on child values and indexes instead of ids.
        /// </summary>
        private bool _isArrayOfValues;
        /// <summary>
        /// True when the node's valid attributes include "child_ids_options". Children are then
        /// chosen from a fixed option list rather than named freely, so rename and delete are
        /// disabled and clear is allowed.
        /// </summary>
        private bool _indexOrdered;
        private Dictionary<string, string> _optionPrompts;

        /// <summary>
        /// Creates view data that tracks complete paths but not entered paths. The base constructor
        /// runs before the null check here, so it receives the null property before this exception
        /// is thrown.
        /// </summary>
        public CxvAdvCollectionPropertyData(CxvAdvCollectionProperty property, ICxvViewDataContainer dataProvider, string dataPath, int newItemMask, IList<string> complete)
            : base(dataProvider, property)
        {
            if (property == null)
            {
                throw new System.ArgumentException("property cannot be null.");
            }
            _property = property;
            _dataContainer = dataProvider;
            _dataPath = dataPath;
            _textmask = newItemMask;
            _complete = complete;
            _entered = null;
            // Hands the filter the container and subscribes to its update event, so that filter
            // changes rebuild the items. Unload removes this subscription.
            if (_property.Filter != null)
            {
                _property.Filter.SetContainer(dataProvider);
                _property.Filter.UpdateItems += Filter_UpdateItems; 
            }
        }

        /// <summary>
        /// Same as the other constructor, but it also records entered paths. Those paths make
        /// RefreshCompleteValues compute an Entered flag for each item.
        /// </summary>
        public CxvAdvCollectionPropertyData(CxvAdvCollectionProperty property, ICxvViewDataContainer dataProvider, string dataPath, int newItemMask, IList<string> complete, IList<string> entered)
            : base(dataProvider, property)
        {
            if (property == null)
            {
                throw new System.ArgumentException("property cannot be null.");
            }
            _property = property;
            _dataContainer = dataProvider;
            _dataPath = dataPath;
            _textmask = newItemMask;
            _complete = complete;
            _entered = entered;
            if (_property.Filter != null)
            {
                _property.Filter.SetContainer(dataProvider);
                _property.Filter.UpdateItems += Filter_UpdateItems;
            }
        }


        /// <summary>
        /// Rebuilds the items whenever the property's filter reports a change.
        /// </summary>
        private void Filter_UpdateItems(object sender, EventArgs e)
        {
            RefreshItems();
        }

        /// <summary>
        /// Lazily builds the items on first access. When the property is Sorted, each read returns
        /// a new collection ordered by Display, so edits to the returned collection do not reach
        /// _items.
        /// </summary>
        public ObservableCollection<CxvAdvCollectionPropertyDataItem> Items
        {
            get
            {
                if (_items == null)
                {
                    RefreshItems();
                }

                // The sorted copy is a separate instance on every get. Code that needs the live
                // collection reads _items directly.
                if (_property.Sorted == true  && _items != null)
                {
                    return new ObservableCollection<CxvAdvCollectionPropertyDataItem>(_items.OrderBy(i => i.Display));
                }

                return _items;
            }
        }

        /// <summary>
        /// Display text of the selected item. The getter resolves it lazily; the setter routes a
        /// non-null value through ChangeSelectedItem, which may create a child first.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                if (_selectedItem == null)
                {
                    RefreshSelectedItem();
                }
                // Any read of the selection ends a pending create-new guard, so the next pick of
                // the create-new entry opens the prompt again.
                _inNew = false;
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    if (value == null)
                    {
                        // Clearing the selection deletes or clears the selected child. The null
                        // argument binds as a null params array, so DoVerb falls back to the
                        // current _selectedItem as the target.
                        if (_canClearChild || _canDeleteChild)
                        {
                            DoVerb("Delete", null);
                        }
                    }
                    else
                    {
                        // ChangeSelectedItem assigns _selectedItem and raises notifications
                        // itself, except on its early returns such as a cancelled prompt or a
                        // failed insert.
                        ChangeSelectedItem(value);
                        // When the selection did not end up as the requested value, the UI control
                        // still shows that value. Re-raising the notifications makes the control
                        // read back the real selection.
                        if (_selectedItem != value)
                        {
                            OnPropertyChanged("SelectedItem");
                            OnPropertyChanged("SelectedObject");
                            // Tooltip views show a prompt tied to the selection, so their prompt
                            // must be re-read as well.
                            if (this is CxvAdvCollectionTooltipData)
                            {
                                OnPropertyChanged("VariablePrompt");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When set, it replaces the data's default name as the initial text in the create-new
        /// prompt.
        /// </summary>
        public string DefaultNewName
        {
            get;
            set;
        }

        /// <summary>
        /// Returns false for every instance, so WriteXElement always writes IsReadOnly as false.
        /// </summary>
        public bool? IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A non-null IsCalculated on the property overrides the watched "calculated" attribute.
        /// When both are missing the result is false.
        /// </summary>
        public bool? IsCalculated
        {
            get
            {
                if (_property.IsCalculated != null)
                {
                    return (bool?)_property.IsCalculated;
                }
                return _isCalculated ?? false;
            }

        }

        /// <summary>
        /// Counts as entered when there is more than one item, or a single item that is not the
        /// create-new entry. For example, ["A", create-new] gives true, [create-new] gives false,
        /// and an empty list gives false.
        /// </summary>
        public bool? IsEntered
        {
            get
            {
                if (_items == null)
                {
                    RefreshItems();
                }

                if (_items == null)
                {
                    return false;
                }
                else
                {
                    if (_items.Count > 1)
                    {
                        return true;
                    }
                    else
                    {
                        if (_items.Count == 1 && _items[0].Display != Resources.CreateNewMenuItem)
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the item whose Display equals the selected text, or the first such item when
        /// displays repeat. It returns null when nothing matches or no items were built.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                if (_selectedItem == null)
                {
                    RefreshSelectedItem();
                }
                _inNew = false;
                if (_items == null)
                {
                    return null;
                }
                return _items.Where(p => p.Display == _selectedItem).FirstOrDefault();
            }
            set
            {
                var selectedDataItem = value as CxvAdvCollectionPropertyDataItem;
                // Assigns SelectedItem only when the display text actually differs. This avoids
                // re-running ChangeSelectedItem, with its possible inserts, for the same
                // selection.
                if ((selectedDataItem == null && _selectedItem != null) || (selectedDataItem != null && selectedDataItem.Display != _selectedItem))
                {
                    this.SelectedItem = selectedDataItem == null ? null : selectedDataItem.Display;
                }
            }
        }

        /// <summary>
        /// Reads _resolvedDataPath without resolving it first, so it reflects the last resolution.
        /// ResetDataPath raises a change for it.
        /// </summary>
        public string CxsItemMoniker
        {
            get
            {
                return CxvObservableObject.CxsPathToMoniker(_resolvedDataPath);
            }
        }

        /// <summary>
        /// A localized prompt configured on the property wins. Otherwise the value comes from the
        /// data's id description or, when that is empty, its description, captured during the last
        /// data-path rebuild.
        /// </summary>
        public override string VariablePrompt
        {
            get
            {
                if (!string.IsNullOrEmpty(_property.PromptLocalized))
                    {
                        return _property.PromptLocalized;
                    }
                return _variablePrompt;
            }
        }

        /// <summary>
        /// Maps option text to prompt text. It stays null until a build finds at least one prompt,
        /// and a build with no prompts keeps the previous map.
        /// </summary>
        public virtual Dictionary<string, string> OptionPrompts
        {
            get
            {
                return _optionPrompts;
            }
        }

        /// <summary>
        /// Resolves the data path at most once per reset. It needs a container and a constructor
        /// path, and it returns null while either is missing.
        /// </summary>
        private string EnsureDataPath()
        {
            if (_resolvedDataPath == null && _dataContainer != null && _dataPath != null)
            {
                ResolveDataPath();
            }
            return _resolvedDataPath;
        }

        /// <summary>
        /// Called when a dependency of the resolved paths changes. It drops the resolved path,
        /// items, selection and watches, then raises notifications so bindings re-read the
        /// properties. Items is rebuilt lazily on that next read.
        /// </summary>
        private void ResetDataPath()
        {
            if (_dataPathDependencies != null)
            {
                _dataPathDependencies.PropertyDependencyChanged -= pathDependencies_PropertyDependencyChangedHandler;
                _dataPathDependencies = null;
            }
            _resolvedDataPath = null;
            _items = null;
            _selectedItem = null;
            // Discarding the items watch also discards the id attributes appended to it, so the
            // appended flag must be reset together with it.
            if (_itemsWatch != null)
            {
                _itemsWatch.ValuesChanged -= itemsWatch_ValuesChangedHandler;
                _itemsWatch = null;
                _idWatchItemsAdded = false;
            }
            if (_itemsValueWatch != null)
            {
                _itemsValueWatch.ValuesChanged -= itemsWatch_ValuesChangedHandler;
                _itemsValueWatch = null;
            }
            ResetCompletePaths();
            if (_property.Filter != null)
            {
                // The filter's cached values may depend on the old path, so they are reset along
                // with everything else.
                _property.Filter.ResetValues();
            }
            OnPropertyChanged("Items");
            OnPropertyChanged("SelectedItem");
            OnPropertyChanged("SelectedObject");
            OnPropertyChanged("CxsItemMoniker");
            OnPropertyChanged("IsEntered");
            OnPropertyChanged("VariablePrompt");
            OnPropertyChanged("OptionPrompts");
        }

        /// <summary>
        /// When neither complete nor entered paths were configured, RefreshCompleteValues never
        /// creates a watch, so there is nothing to detach.
        /// </summary>
        private void ResetCompletePaths()
        {
            if ((_complete == null || _complete.Count == 0)
                && (_entered == null || _entered.Count == 0))
            {
                return;
            }
            if (_completeValuesWatch != null)
            {
                _completeValuesWatch.ValuesChanged -= completeWatch_ValuesChangedHandler;
                _completeValuesWatch = null;
            }
            _resolvedComplete = null;
            _resolvedEntered = null;
        }

        /// <summary>
        /// Expands the property's data path and every complete and entered path into one shared
        /// dependency set. It subscribes only when there is at least one dependency to observe.
        /// </summary>
        private void ResolveDataPath()
        {
            if (_dataPathDependencies != null)
            {
                _dataPathDependencies.PropertyDependencyChanged -= pathDependencies_PropertyDependencyChangedHandler;
                _dataPathDependencies = null;
            }
            // A single dependency object collects placeholders from all three kinds of path. A
            // change in any of them triggers ResetDataPath, which rebuilds everything, not only
            // the path that changed.
            CxvPropertyWatch dependencies = new CxvPropertyWatch();
            if (!string.IsNullOrEmpty(_property.DataPath))
            {
                _resolvedDataPath = _dataContainer.ExpandDataPath(_property.DataPath, dependencies);
            }
            ResolveCompletePaths(dependencies);
            ResolveEnteredPaths(dependencies);
            if (!(dependencies.IsEmpty))
            {
                _dataPathDependencies = dependencies;
                _dataPathDependencies.PropertyDependencyChanged += pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Lazily creates and caches the path-dependency handler, so += and -= always see the same
        /// delegate.
        /// </summary>
        private EventHandler pathDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    _pathDependencies_PropertyDependencyChangedHandler = (object o, EventArgs e) =>
                    {
                        ResetDataPath();
                    };
                }
                return _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Rebuilds the items from the configured source, refreshes the complete and entered flags,
        /// and re-derives the selection when it may no longer be valid. Once Unload has run it does
        /// nothing.
        /// </summary>
        public void RefreshItems()
        {
            if (IsUnloaded)
            {
                return;
            }
            ObservableCollection<CxvAdvCollectionPropertyDataItem> newItems = null;
            // There are three sources: the property's fixed item list, the data path with child
            // values as displays, or the data path with child ids or display names.
            if (_property.UseItemsCollectionResolved)
            {
                newItems = RefreshItemsFromCollection();
            }
            else
            {
                if (_property.DisplayValues != null && _property.DisplayValues == true)
                {
                    newItems = RefreshItemsFromDataPathUsingValues();
                }
                else
                {
                    newItems = RefreshItemsFromDataPath();
                }
            }
            // Each builder returns a newly built collection or null, so this reference comparison
            // is true whenever a builder returns a collection.
            bool itemsChanged = _items != newItems;
            object oldSelectedObject = null;
            // The old selected object is captured before _items is replaced. RefreshSelectedItem
            // can then notice changed Complete or Entered flags on an item whose name stayed the
            // same.
            if (_items != null && _selectedItem != null)
            {
                oldSelectedObject = SelectedObject;
            }
            // After a refresh _items is never null, even when the builder gave nothing, so later
            // readers only check whether it is empty.
            _items = (newItems != null) ? newItems : new ObservableCollection<CxvAdvCollectionPropertyDataItem>();
            // Complete and entered flags are computed only for data-path items. The fixed-list
            // source has no child ids to watch.
            if (!_property.UseItemsCollectionResolved)
            {
                RefreshCompleteValues();
            }
            if (itemsChanged)
            {
                OnPropertyChanged("Items");
                OnPropertyChanged("IsEntered");
            }
            // Selection is recomputed when there is none, when the items changed, or when the
            // current selection is no longer among the fixed items or among the current children
            // (compared by display name when display names exist, otherwise by id).
            if (_selectedItem == null ||
                 itemsChanged ||
                 (_property.UseItemsCollectionResolved && !(_items.Contains(new CxvAdvCollectionPropertyDataItem(_selectedItem, null)))) ||
                 (!_property.UseItemsCollectionResolved && (_currentChildren == null || (((_currentChildrenDisplay != null && !(_currentChildrenDisplay.Contains(_selectedItem))) || (_currentChildrenDisplay == null && !(_currentChildren.Contains(_selectedItem))))))))
            {
                RefreshSelectedItem(oldSelectedObject);
            }
        }

        /// <summary>
        /// Builds items from the property's fixed item list. An item is kept only when its enabled
        /// path, if any, converts to true, and the localized prompts are collected into
        /// OptionPrompts.
        /// </summary>
        private ObservableCollection<CxvAdvCollectionPropertyDataItem> RefreshItemsFromCollection()
        {
            if (_sourceItems != _property.Items)
            {
                _sourceItems = _property.Items;
            }
            // Old dependencies are detached before re-evaluation. Otherwise a stale enabled path
            // could keep triggering rebuilds.
            if (_itemsDependencies != null)
            {
                _itemsDependencies.PropertyDependencyChanged -= this.itemsDependencies_PropertyDependencyChangedHandler;
                _itemsDependencies = null;
            }
            ObservableCollection<CxvAdvCollectionPropertyDataItem> items = new ObservableCollection<CxvAdvCollectionPropertyDataItem>();
            CxvPropertyWatch dependencies = new CxvPropertyWatch();
            if (_sourceItems != null)
            {
                Dictionary<string, string> prompts = new Dictionary<string, string>();
                foreach (CxvAdvCollectionItem i in _sourceItems)
                {
                    bool? isEnabled = true;
                    if (!string.IsNullOrEmpty(i.EnabledPropertyPath))
                    {
                        // A value that does not convert to a boolean gives null, and null excludes
                        // the item just as false does.
                        isEnabled = CxsConverter.ValueToBoolean(_dataContainer.ResolveViewPropertyPath(i.EnabledPropertyPath, dependencies));
                    }
                    if (isEnabled != null && (bool)isEnabled)
                    {
                        items.Add(new CxvAdvCollectionPropertyDataItem(i.DisplayLocalized, null));
                    }
                    // Prompts are collected for disabled items too. Two items with the same
                    // localized display and a prompt would make the dictionary Add throw.
                    if (!string.IsNullOrEmpty(i.PromptLocalized))
                    {
                        prompts.Add(i.DisplayLocalized, i.PromptLocalized);
                    }
                }
                if (prompts.Count > 0)
                {
                    _optionPrompts = prompts;
                    OnPropertyChanged("OptionPrompts");
                }
            }
            // Subscribes only when some enabled path had dependencies. A change in any of them
            // rebuilds the whole item list.
            if (!(dependencies.IsEmpty))
            {
                _itemsDependencies = dependencies;
                _itemsDependencies.PropertyDependencyChanged += this.itemsDependencies_PropertyDependencyChangedHandler;
            }
            return items;
        }

        /// <summary>
        /// Called when a watched complete or entered state changes. It updates the flags on the
        /// existing items in place rather than rebuilding them, then asks bindings to re-read.
        /// </summary>
        private void OnCompleteValueChange()
        {
            RefreshCompleteValues();
            OnPropertyChanged("Items");
            OnPropertyChanged("SelectedItem");
            OnPropertyChanged("SelectedObject");
        }

        /// <summary>
        /// Sets each item's Complete and Entered flags from "tabstate" watches on every resolved
        /// complete and entered path per child. It then re-subscribes so later state changes call
        /// OnCompleteValueChange.
        /// </summary>
        private void RefreshCompleteValues()
        {
            if (_items == null)
            {
                return;
            }
            // With no complete paths, every real child counts as complete. Items whose id is not
            // among the current children (the create-new entry, or index-ordered options not yet
            // created) get null, which IsComplete ignores.
            if (_complete == null || _complete.Count == 0)
            {
                foreach (var item in _items)
                {
                    if (item.Display != Resources.CreateNewMenuItem)
                    {
                        item.Complete = true;
                    }
                    if (_currentChildren == null || !_currentChildren.Contains(item.Id))
                    {
                        item.Complete = null;
                    }
                }
            }
            // With no entered paths, items whose id is not a current child are marked not entered.
            // Existing children keep whatever flag they already had.
            if (_entered == null || _entered.Count == 0)
            {
                foreach (var item in _items)
                {
                    if (item.Display != Resources.CreateNewMenuItem)
                    {
                        if (_currentChildren == null || !_currentChildren.Contains(item.Id))
                        {
                            item.Entered = false;
                        }
                    }
                }
            }
            // Only when both lists are empty does the method stop here; with either list present
            // the watches below are rebuilt.
            if (_complete == null || _complete.Count == 0)
            {
                if (_entered == null || _entered.Count == 0)
                {
                    return;
                }
            }
            if (_completeValuesWatch != null)
            {
                _completeValuesWatch.ValuesChanged -= completeWatch_ValuesChangedHandler;
                _completeValuesWatch = null;
            }
            // A null watch means the container cannot supply data. The flags set above then stay
            // as they are.
            ICxsDataWatch watch = _dataContainer.CreateCxsWatch();
            if (watch == null)
            {
                return;
            }
            // One "isleaf" probe per resolved path, complete paths first and then entered paths. A
            // leaf path is watched directly; a non-leaf path is watched per child as path + "." +
            // child id.
            ICxsDataWatch argsWatch = _dataContainer.CreateCxsWatch();
            if (_resolvedComplete != null)
            {
                foreach (string path in _resolvedComplete)
                {
                    argsWatch.AddWatch(path, "isleaf", null);
                }
            }
            if (_resolvedEntered != null)
            {
                foreach (string path in _resolvedEntered)
                {
                    argsWatch.AddWatch(path, "isleaf", null);
                }
            }
            object[] args = argsWatch.Values;
            int argsCtr = 0;
            // In a system-ordered array the watches are per current child id. Otherwise they are
            // per listed item except the create-new entry. For example, with one complete path P
            // that is not a leaf and children #0 and #1, it watches "P.#0" and "P.#1".
            if (_isSystemOrderArray)
            {
                if (_currentChildren != null)
                {
                    foreach (string childId in _currentChildren)
                    {
                        // The probe index restarts for each child because the probe results are
                        // per path, not per child.
                        argsCtr = 0;
                        if (_resolvedComplete != null)
                        {
                            foreach (string path in _resolvedComplete)
                            {
                                if (args != null && argsCtr < args.Length)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(args[argsCtr]);
                                    if (isLeaf == true)
                                    {
                                        watch.AddWatch(path, "tabstate", "complete");
                                    }
                                    else
                                    {
                                        watch.AddWatch(path + "." + childId, "tabstate", "complete");
                                    }
                                    ++argsCtr;
                                }
                                else
                                {
                                    // When the probe values are missing or too few, the per-child
                                    // form is used.
                                    watch.AddWatch(path + "." + childId, "tabstate", "complete");
                                }
                            }
                        }
                        if (_resolvedEntered != null)
                        {
                            foreach (string path in _resolvedEntered)
                            {
                                if (args != null && argsCtr < args.Length)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(args[argsCtr]);
                                    if (isLeaf == true)
                                    {
                                        watch.AddWatch(path, "tabstate", "entered");
                                    }
                                    else
                                    {
                                        watch.AddWatch(path + "." + childId, "tabstate", "entered");
                                    }
                                    ++argsCtr;
                                }
                                else
                                {
                                    watch.AddWatch(path + "." + childId, "tabstate", "entered");
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (var item in _items)
                {
                    if (item.Display != Resources.CreateNewMenuItem)
                    {
                        argsCtr = 0;
                        if (_resolvedComplete != null)
                        {
                            foreach (string path in _resolvedComplete)
                            {
                                if (args != null && argsCtr < args.Length)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(args[argsCtr]);
                                    if (isLeaf == true)
                                    {
                                        watch.AddWatch(path, "tabstate", "complete");
                                    }
                                    else
                                    {
                                        watch.AddWatch(path + "." + item.Id, "tabstate", "complete");
                                    }
                                    ++argsCtr;
                                }
                                else
                                {
                                    watch.AddWatch(path + "." + item.Id, "tabstate", "complete");
                                }
                            }
                        }
                        if (_resolvedEntered != null)
                        {
                            foreach (string path in _resolvedEntered)
                            {
                                if (args != null && argsCtr < args.Length)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(args[argsCtr]);
                                    if (isLeaf == true)
                                    {
                                        watch.AddWatch(path, "tabstate", "entered");
                                    }
                                    else
                                    {
                                        watch.AddWatch(path + "." + item.Id, "tabstate", "entered");
                                    }
                                    ++argsCtr;
                                }
                                else
                                {
                                    watch.AddWatch(path + "." + item.Id, "tabstate", "entered");
                                }
                            }
                        }
                    }
                }
            }
            // Values come back in the order added: for each child, one value per complete path and
            // then one per entered path. With two children, one complete path and one entered
            // path, the order is [c0, e0, c1, e1].
            object[] values = watch.Values;
            if (values == null)
            {
                // Without values no state is known, so both flags are cleared to null on every
                // item.
                foreach (var item in _items)
                {
                    item.Complete = null;
                    item.Entered = null;
                }
            }
            else
            {
                int ctr = 0;
                if (_isSystemOrderArray)
                {
                    if (_items != null)
                    {
                        // All Complete flags are cleared first, so options that have no existing
                        // child stay null.
                        foreach (var item in _items)
                        {
                            item.Complete = null;
                        }
                    }
                    // Walks the children by display text, in the same order the watches were
                    // added, and matches each back to its item by Display.
                    foreach (string childId in _currentChildrenDisplay)
                    {
                        bool isComplete = true;
                        if (_resolvedComplete != null)
                        {
                            foreach (string path in _resolvedComplete)
                            {
                                // A child is complete unless some complete path reports false. A
                                // null value does not count against it, so [true, null] still
                                // gives complete.
                                bool? isLeaf = CxsConverter.ValueToBoolean(values[ctr]);
                                if (isLeaf == false)
                                {
                                    isComplete = false;
                                }
                                ++ctr;
                            }
                            if (_items != null)
                            {
                                CxvAdvCollectionPropertyDataItem childItem = _items.Where(p => p.Display == childId).FirstOrDefault();
                                if (childItem != null)
                                {
                                    childItem.Complete = isComplete;
                                }
                            }
                            if (_resolvedEntered != null)
                            {
                                // A child is entered when any entered path reports true. For
                                // example, [false, true] gives entered.
                                bool isEntered = false;
                                foreach (string path in _resolvedEntered)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(values[ctr]);
                                    if (isLeaf == true)
                                    {
                                        isEntered = true;
                                    }
                                    ++ctr;
                                }
                                if (_items != null)
                                {
                                    CxvAdvCollectionPropertyDataItem childItem = _items.Where(p => p.Display == childId).FirstOrDefault();
                                    if (childItem != null)
                                    {
                                        childItem.Entered = isEntered;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (var item in _items)
                    {
                        if (item.Display != Resources.CreateNewMenuItem)
                        {
                            // The same reading runs in list order. The counter only advances for
                            // items that had watches added, which keeps it aligned with the
                            // skipped create-new entry.
                            bool isComplete = true;
                            if (_resolvedComplete != null)
                            {
                                foreach (string path in _resolvedComplete)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(values[ctr]);
                                    if (isLeaf == false)
                                    {
                                        isComplete = false;
                                    }
                                    ++ctr;
                                }
                                // Items that are not existing children get null for Complete and
                                // false for Entered, whatever the watched values say.
                                if (_currentChildren == null || !_currentChildren.Contains(item.Id))
                                {
                                    item.Complete = null;
                                }
                                else
                                {
                                    item.Complete = isComplete;
                                }
                            }

                            if (_resolvedEntered != null)
                            {
                                bool isEntered = false;
                                foreach (string path in _resolvedEntered)
                                {
                                    bool? isLeaf = CxsConverter.ValueToBoolean(values[ctr]);
                                    if (isLeaf == true)
                                    {
                                        isEntered = true;
                                    }
                                    ++ctr;
                                }
                                if (_currentChildren == null || !_currentChildren.Contains(item.Id))
                                {
                                    item.Entered = false;
                                }
                                else
                                {
                                    item.Entered = isEntered;
                                }
                            }
                        }
                    }
                }
            }
            // Kept only when something was actually watched; otherwise no subscription is made.
            if (!(watch.IsEmpty))
            {
                _completeValuesWatch = watch;
                _completeValuesWatch.ValuesChanged += this.completeWatch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Expands each configured complete path into _resolvedComplete, collecting its
        /// dependencies. Empty entries and paths that expand to nothing are dropped, so the
        /// resolved list can be shorter than the configured one.
        /// </summary>
        private void ResolveCompletePaths(CxvPropertyWatch dependencies)
        {
            if (_complete == null || _complete.Count == 0)
            {
                return;
            }
            _resolvedComplete = new Collection<string>();
            foreach (string completePath in _complete)
            {
                if (!string.IsNullOrEmpty(completePath))
                {
                    string expandPath = completePath;
                    // A path not starting with '@' is taken as relative and gets the fixed prefix,
                    // so "Foo" is expanded as "@main.CC Nodes.Foo".
                    if (completePath[0] != '@')
                    {
                        expandPath = "@main.CC Nodes." + completePath;
                    }
                    string resolvedPath = _dataContainer.ExpandDataPath(expandPath, dependencies);
                    if (!string.IsNullOrEmpty(resolvedPath))
                    {
                        _resolvedComplete.Add(resolvedPath);
                    }
                }
            }
        }

        /// <summary>
        /// Same expansion rules as ResolveCompletePaths, applied to the entered paths and stored in
        /// _resolvedEntered.
        /// </summary>
        private void ResolveEnteredPaths(CxvPropertyWatch dependencies)
        {
            if (_entered == null || _entered.Count == 0)
            {
                return;
            }
            _resolvedEntered = new Collection<string>();
            foreach (string enteredPath in _entered)
            {
                if (!string.IsNullOrEmpty(enteredPath))
                {
                    string expandPath = enteredPath;
                    if (enteredPath[0] != '@')
                    {
                        expandPath = "@main.CC Nodes." + enteredPath;
                    }
                    string resolvedPath = _dataContainer.ExpandDataPath(expandPath, dependencies);
                    if (!string.IsNullOrEmpty(resolvedPath))
                    {
                        _resolvedEntered.Add(resolvedPath);
                    }
                }
            }
        }

        /// <summary>
        /// Lazily creates and caches the handler for enabled-path dependencies, so it can be
        /// removed later.
        /// </summary>
        private EventHandler itemsDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_itemsDependencies_PropertyDependencyChangedHandler == null)
                {
                    _itemsDependencies_PropertyDependencyChangedHandler = ((object o, EventArgs e) =>
                    {
                        RefreshItems();
                    });
                }
                return _itemsDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Builds items from the watched attributes of the collection node at the resolved path.
        /// Along the way it sets the child lists, permissions, prompts and help data. It returns
        /// null when there is no path, no container or no watch.
        /// </summary>
        private ObservableCollection<CxvAdvCollectionPropertyDataItem> RefreshItemsFromDataPath()
        {
            if (string.IsNullOrEmpty(_dataPath) || _dataContainer == null)
            {
                return null;
            }
            string resolvedDataPath = EnsureDataPath();
            if (resolvedDataPath == null)
            {
                return null;
            }
            // The watch is created once and reused until ResetDataPath or Unload drops it. Every
            // ValuesChanged event rebuilds the items.
            if (_itemsWatch == null)
            {
                _itemsWatch = _dataContainer.CreateCxsWatch();
                if (_itemsWatch == null)
                {
                    return null;
                }
                // The order of these watches sets the index of each value read below: 0 valid
                // attributes, 1 to 3 insert, rename and delete statuses, 4 child ids, 5 display
                // ids, 6 options, 7 is_array, 8 prompts, 9 calculated, 10 and 11 descriptions, 12
                // and 13 help file and help id.
                _itemsWatch.AddWatch(resolvedDataPath, "valid_attributes");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "InsertChild");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "RenameChild");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "DeleteChild");
                _itemsWatch.AddWatch(resolvedDataPath, "child_ids");
                _itemsWatch.AddWatch(resolvedDataPath, "child_ids", "d");
                if (_property.ValidateIds == true)
                {
                    _itemsWatch.AddWatch(resolvedDataPath, "child_ids_options", "validate");
                }
                else
                {
                    _itemsWatch.AddWatch(resolvedDataPath, "child_ids_options");
                }

                _itemsWatch.AddWatch(resolvedDataPath, "is_array");
                _itemsWatch.AddWatch(resolvedDataPath, "child_id_prompts");
                _itemsWatch.AddWatch(resolvedDataPath, "calculated");
                _itemsWatch.AddWatch(resolvedDataPath, "id_description");
                _itemsWatch.AddWatch(resolvedDataPath, "description");
                _itemsWatch.AddWatch(resolvedDataPath, "child_id_helpfile");
                _itemsWatch.AddWatch(resolvedDataPath, "child_id_helpid");
                _itemsWatch.ValuesChanged += itemsWatch_ValuesChangedHandler;
            }
            object[] values = _itemsWatch.Values;
            if (values == null)
            {
                // Without data every slot is an empty string, so every index read below stays in
                // range.
                values = new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            }
            _validAttributes = CxsConverter.ValueToOptionsCollection(values[0]);
            _currentChildren = CxsConverter.ValueToOptionsCollection(values[4]);
            _currentChildrenDisplay = CxsConverter.ValueToOptionsCollection(values[5]);
            _childIdOptions = CxsConverter.ValueToOptionsCollection(values[6]);
            ReadOnlyCollection<string> prompts = CxsConverter.ValueToOptionsCollection(values[8]);
            _isArray = CxsConverter.ValueToBoolean(values[7]);
            _isCalculated = CxsConverter.ValueToBoolean(values[9]);
            _variablePrompt = values[10].ValueToStringRemoveXml();
            if (string.IsNullOrEmpty(_variablePrompt))
            {
                _variablePrompt = values[11].ValueToStringRemoveXml();
            }
            _childIdHelpFiles = CxsConverter.ValueToOptionsCollection(values[12]);
            _childIdHelpIds = CxsConverter.ValueToOptionsCollection(values[13]);

            // Index ordering depends on whether "child_ids_options" is a valid attribute, not on
            // whether any options came back.
            _indexOrdered = (_validAttributes != null && _validAttributes.Contains("child_ids_options"));
            if (values[1] == null)
            {
                _canEditCollection = false;
                _canInsertCollection = false;
            }
            else
            {
                CxsActionStatusDetails insertStatus = CxsConverter.ValueToActionStatusDetails(values[1]);
                // Editing needs an invocable insert action and a property AllowChange that is not
                // false. Insertion also requires that the node is not index ordered. For example,
                // with insert invocable, AllowChange null and the node index ordered, edit is true
                // and insert is false.
                _canEditCollection = (insertStatus != null && insertStatus.CanInvoke && _property != null && (_property.AllowChange ?? true));
                _canInsertCollection = _canEditCollection && !_indexOrdered && _property != null && (_property.AllowChange ?? true);
            }

            // Rename is refused for index-ordered nodes and for arrays.
            if (values[2] == null || _indexOrdered)
            {
                _canRenameChild = false;
            }
            else
            {
                CxsActionStatusDetails renameStatus = CxsConverter.ValueToActionStatusDetails(values[2]);
                _canRenameChild = ((renameStatus != null && renameStatus.CanInvoke) && _property != null && (_property.AllowChange ?? true) && !_isArray.GetValueOrDefault(false));
            }

            // Delete and clear both read the DeleteChild status. Delete needs the node not to be
            // index ordered and clear needs it to be index ordered, so at most one of them is
            // true. Delete also honours AllowChange and AllowDelete.
            if (values[3] == null || _indexOrdered)
            {
                _canDeleteChild = false;
            }
            else
            {
                CxsActionStatusDetails deleteStatus = CxsConverter.ValueToActionStatusDetails(values[3]);
                _canDeleteChild = ((deleteStatus != null && deleteStatus.CanInvoke) && _property != null && (_property.AllowChange ?? true) && (_property.AllowDelete ?? true));
            }


            if (values[3] == null || !_indexOrdered)
            {
                _canClearChild = false;
            }
            else
            {
                CxsActionStatusDetails clearStatus = CxsConverter.ValueToActionStatusDetails(values[3]);
                _canClearChild = (clearStatus != null && clearStatus.CanInvoke);
            }

            var items = new ObservableCollection<CxvAdvCollectionPropertyDataItem>();

            // There are three item layouts: read-only lists the existing children, index-ordered
            // lists every option, and editable lists the existing children followed by the
            // create-new entry.
            if (!_canEditCollection)
            {
                if (_currentChildrenDisplay != null && _currentChildren != null)
                {
                    Collection<string> translatedList = new Collection<string>();
                    for (int i = 0; i < _currentChildrenDisplay.Count; ++i)
                    {
                        // The localization key is "option_" plus the display text, passed through
                        // ReplaceSpecialChars and then lowercased. The translated list replaces
                        // the display list so that later Display comparisons use the translated
                        // text.
                        string key = ("option_" + _currentChildrenDisplay[i]).ReplaceSpecialChars().ToLower();
                        translatedList.Add(CxvInternalHelpers.LocalizeString(this._dataContainer, _currentChildrenDisplay[i], key, "AdvOption"));
                    }
                    _currentChildrenDisplay = new ReadOnlyCollection<string>(translatedList);


                    // Help files and help ids line up with the children by index. A missing entry
                    // gives null, and a present help id must be a numeric string.
                    for (int i = 0; i < _currentChildren.Count; ++i)
                    {
                        string item = _currentChildren[i];
                        string helpFile = _childIdHelpFiles == null || _childIdHelpFiles.Count <= i ? null : _childIdHelpFiles[i];
                        int? helpId = null;
                        if (_childIdHelpIds != null && _childIdHelpIds.Count > i)
                        {
                            helpId = Convert.ToInt32(_childIdHelpIds[i], CultureInfo.InvariantCulture);
                        }
                        // The property's filter is applied only in this read-only layout.
                        if (_property.Filter != null)
                        {
                            if (_property.Filter.Allow(item))
                            {
                                items.Add(new CxvAdvCollectionPropertyDataItem(item, _currentChildrenDisplay[i]) { HelpFile = helpFile, HelpId = helpId }); ;
                            }
                        }
                        else
                        {
                            items.Add(new CxvAdvCollectionPropertyDataItem(item, _currentChildrenDisplay[i]) { HelpFile = helpFile, HelpId = helpId });
                        }
                    }
                }
                else if (_currentChildren != null)
                {
                    int ctr = 0;
                    foreach (string child in _currentChildren)
                    {
                        string helpFile = _childIdHelpFiles == null || _childIdHelpFiles.Count <= ctr ? null : _childIdHelpFiles[ctr];
                        int? helpId = null;
                        if (_childIdHelpIds != null && _childIdHelpIds.Count > ctr)
                        {
                            helpId = Convert.ToInt32(_childIdHelpIds[ctr], CultureInfo.InvariantCulture);
                        }
                        items.Add(new CxvAdvCollectionPropertyDataItem(child, null) { HelpFile = helpFile, HelpId = helpId });
                        ++ctr;
                    }
                }
            }
            else if (_indexOrdered)
            {
                // Every option becomes an item, whether or not a child exists for it. Prompts are
                // matched by index, and only the first prompts.Count options get one.
                if (_childIdOptions != null)
                {
                    Dictionary<string, string> childPrompts = new Dictionary<string, string>();
                    int ctr = 0;
                    foreach (string item in _childIdOptions)
                    {
                        string helpFile = _childIdHelpFiles == null || _childIdHelpFiles.Count <= ctr ? null : _childIdHelpFiles[ctr];
                        int? helpId = null;
                        if (_childIdHelpIds != null && _childIdHelpIds.Count > ctr)
                        {
                            helpId = Convert.ToInt32(_childIdHelpIds[ctr], CultureInfo.InvariantCulture);
                        }
                        CxvAdvCollectionPropertyDataItem dataItem = new CxvAdvCollectionPropertyDataItem(item, null) { HelpFile = helpFile, HelpId = helpId };
                        items.Add(dataItem);
                        if (prompts != null && prompts.Count > ctr)
                        {
                            childPrompts.Add(item, prompts[ctr]);
                        }
                        ++ctr;
                    }
                    if (childPrompts.Count > 0)
                    {
                        _optionPrompts = childPrompts;
                        OnPropertyChanged("OptionPrompts");
                    }
                }
            }
            else
            {
                // Editable layout: pairs ids with display names by index, or uses the ids alone
                // when no display list exists.
                if (_currentChildrenDisplay != null && _currentChildren != null)
                {
                    for (int i = 0; i < _currentChildren.Count; ++i)
                    {
                        string helpFile = _childIdHelpFiles == null || _childIdHelpFiles.Count <= i ? null : _childIdHelpFiles[i];
                        int? helpId = null;
                        if (_childIdHelpIds != null && _childIdHelpIds.Count > i)
                        {
                            helpId = Convert.ToInt32(_childIdHelpIds[i], CultureInfo.InvariantCulture);
                        }
                        items.Add(new CxvAdvCollectionPropertyDataItem(_currentChildren[i], _currentChildrenDisplay[i]) { HelpFile = helpFile, HelpId = helpId });
                    }
                }
                else if (_currentChildren != null)
                {
                    int ctr = 0;
                    foreach (string item in _currentChildren)
                    {
                        string helpFile = _childIdHelpFiles == null || _childIdHelpFiles.Count <= ctr ? null : _childIdHelpFiles[ctr];
                        int? helpId = null;
                        if (_childIdHelpIds != null && _childIdHelpIds.Count > ctr)
                        {
                            helpId = Convert.ToInt32(_childIdHelpIds[ctr], CultureInfo.InvariantCulture);
                        }
                        items.Add(new CxvAdvCollectionPropertyDataItem(item, null) { HelpFile = helpFile, HelpId = helpId });
                        ++ctr;
                    }
                }
                // The create-new entry is always last. IsEntered, the complete-state code and
                // DoVerb all treat it as a placeholder rather than a child.
                items.Add(new CxvAdvCollectionPropertyDataItem(Resources.CreateNewMenuItem, null));
            }
            return items;
        }

        /// <summary>
        /// Variant builder in which each child is shown by its own "value" attribute. It also
        /// recognizes system-ordered arrays, whose children are picked from an option list, and
        /// sets the same permission and prompt state as the other data-path builder.
        /// </summary>
        private ObservableCollection<CxvAdvCollectionPropertyDataItem> RefreshItemsFromDataPathUsingValues()
        {
            // The flag is set before the early returns, so create, rename and delete use value
            // semantics even when no data was available.
            _isArrayOfValues = true;
            if (string.IsNullOrEmpty(_dataPath) || _dataContainer == null)
            {
                return null;
            }
            string resolvedDataPath = EnsureDataPath();
            if (resolvedDataPath == null)
            {
                return null;
            }
            if (_itemsWatch == null)
            {
                _itemsWatch = _dataContainer.CreateCxsWatch();
                if (_itemsWatch == null)
                {
                    return null;
                }
                // Value indexes here: 0 valid attributes, 1 to 3 insert, rename and delete
                // statuses, 4 child ids, 5 options, 6 is_array, 7 option list, 8 prompts, 9
                // calculated, 10 and 11 descriptions.
                _itemsWatch.AddWatch(resolvedDataPath, "valid_attributes");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "InsertChild");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "RenameChild");
                _itemsWatch.AddWatch(resolvedDataPath, "action_status", "DeleteChild");
                _itemsWatch.AddWatch(resolvedDataPath, "child_ids");
                if (_property.ValidateIds == true)
                {
                    _itemsWatch.AddWatch(resolvedDataPath, "child_ids_options", "validate");
                }
                else
                {
                    _itemsWatch.AddWatch(resolvedDataPath, "child_ids_options");
                }
                _itemsWatch.AddWatch(resolvedDataPath, "is_array");
                _itemsWatch.AddWatch(resolvedDataPath, "option_list");
                _itemsWatch.AddWatch(resolvedDataPath, "child_id_prompts");
                _itemsWatch.AddWatch(resolvedDataPath, "calculated");
                _itemsWatch.AddWatch(resolvedDataPath, "id_description");
                _itemsWatch.AddWatch(resolvedDataPath, "description");
                _itemsWatch.ValuesChanged += itemsWatch_ValuesChangedHandler;
            }
            object[] values = _itemsWatch.Values;
            if (values == null)
            {
                values = new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            }
            _validAttributes = CxsConverter.ValueToOptionsCollection(values[0]);
            _currentChildren = CxsConverter.ValueToOptionsCollection(values[4]);
            _isArray = CxsConverter.ValueToBoolean(values[6]);
            ReadOnlyCollection<string> systemOrderChildOptions = CxsConverter.ValueToOptionsCollection(values[7]);
            ReadOnlyCollection<string> prompts = CxsConverter.ValueToOptionsCollection(values[8]);
            _isCalculated = CxsConverter.ValueToBoolean(values[9]);
            _variablePrompt = values[10].ValueToStringRemoveXml();
            if (string.IsNullOrEmpty(_variablePrompt))
            {
                _variablePrompt = values[11].ValueToStringRemoveXml();
            }
            // A system-ordered array is an array that also reports an option list. Its options
            // then replace the "child_ids_options" options.
            _isSystemOrderArray = (_isArray != null && (bool)_isArray == true) && systemOrderChildOptions != null;
            if (_isSystemOrderArray)
            {
                _childIdOptions = systemOrderChildOptions;
            }
            else
            {
                _childIdOptions = CxsConverter.ValueToOptionsCollection(values[5]);
            }
            _indexOrdered = (_validAttributes != null && _validAttributes.Contains("child_ids_options"));
            // For a system-ordered array the create-new entry is never offered, because new
            // children are added by choosing an option in ChangeSelectedItem.
            if (values[1] == null)
            {
                _canEditCollection = false;
                _canInsertCollection = false;
            }
            else
            {
                if (_isSystemOrderArray)
                {
                    _canEditCollection = false;
                    _canInsertCollection = false;
                }
                else
                {
                    CxsActionStatusDetails insertStatus = CxsConverter.ValueToActionStatusDetails(values[1]);
                    _canEditCollection = (insertStatus != null && insertStatus.CanInvoke && _property != null && (_property.AllowChange ?? true));
                    _canInsertCollection = _canEditCollection && !_indexOrdered && _property != null && (_property.AllowChange ?? true);
                }
            }

            if (values[2] == null || _indexOrdered || _isSystemOrderArray)
            {
                _canRenameChild = false;
            }
            else
            {
                CxsActionStatusDetails renameStatus = CxsConverter.ValueToActionStatusDetails(values[2]);
                _canRenameChild = ((renameStatus != null && renameStatus.CanInvoke) && _property != null && (_property.AllowChange ?? true));
            }

            if (values[3] == null || _indexOrdered || _isSystemOrderArray)
            {
                _canDeleteChild = false;
            }
            else
            {
                CxsActionStatusDetails deleteStatus = CxsConverter.ValueToActionStatusDetails(values[3]);
                _canDeleteChild = ((deleteStatus != null && deleteStatus.CanInvoke) && _property != null && (_property.AllowChange ?? true));
            }

            // Clearing is always permitted for a system-ordered array; the verb still needs a
            // selection to be enabled.
            if (_isSystemOrderArray)
            {
                _canClearChild = true;
            }
            else
            {
                if (values[3] == null || !_indexOrdered)
                {
                    _canClearChild = false;
                }
                else
                {
                    CxsActionStatusDetails clearStatus = CxsConverter.ValueToActionStatusDetails(values[3]);
                    _canClearChild = (clearStatus != null && clearStatus.CanInvoke);
                }
            }

            // The previous value watch is unsubscribed before a new one is created, so only the
            // current set of child paths triggers rebuilds.
            if (_itemsValueWatch != null)
            {
                _itemsValueWatch.ValuesChanged -= itemsWatch_ValuesChangedHandler;
            }
            _itemsValueWatch = _dataContainer.CreateCxsWatch();
            Collection<string> display = new Collection<string>();
            if (_currentChildren != null)
            {
                foreach (string item in _currentChildren)
                {
                    _itemsValueWatch.AddWatch(resolvedDataPath + "." + item, "value");
                }
                _itemsValueWatch.ValuesChanged += itemsWatch_ValuesChangedHandler;
                // Display texts are the children's values in child order. Without values the child
                // ids stand in, so the display list always has one entry per child.
                values = _itemsValueWatch.Values;
                if (values == null)
                {
                    foreach (string item in _currentChildren)
                    {
                        display.Add(item);
                    }
                }
                else
                {
                    for (int i = 0; i < _currentChildren.Count; ++i)
                    {
                        display.Add(CxsConverter.ValueToString(values[i]));
                    }
                }
            }
            _currentChildrenDisplay = new ReadOnlyCollection<string>(display);


            ObservableCollection<CxvAdvCollectionPropertyDataItem> items = new ObservableCollection<CxvAdvCollectionPropertyDataItem>();
            // Every option is listed. An option that matches an existing child's value takes the
            // id "#" plus that child's position and is marked entered. For example, options [X, Y,
            // Z] with child values [Y] give X and Z unentered and Y with id "#0".
            if (_isSystemOrderArray)
            {
                if (_childIdOptions != null)
                {
                    Dictionary<string, string> childPrompts = new Dictionary<string, string>();
                    int ctr = 0;
                    foreach (string item in _childIdOptions)
                    {
                        bool isExisting = false;
                        string childId = item;
                        if (_currentChildrenDisplay != null && _currentChildrenDisplay.Contains(item))
                        {
                            isExisting = true;
                            childId = "#" + _currentChildrenDisplay.IndexOf(item).ToString(CultureInfo.InvariantCulture);
                        }
                        CxvAdvCollectionPropertyDataItem dataItem = new CxvAdvCollectionPropertyDataItem(childId, item) { Entered = isExisting };
                        items.Add(dataItem);
                        if (prompts != null && prompts.Count > ctr)
                        {
                            childPrompts.Add(item, prompts[ctr]);
                        }
                        ++ctr;
                    }
                    if (childPrompts.Count > 0)
                    {
                        _optionPrompts = childPrompts;
                        OnPropertyChanged("OptionPrompts");
                    }
                }
            }
            else if (!_canEditCollection)
            {
                if (_currentChildrenDisplay != null && _currentChildren != null)
                {
                    for (int i = 0; i < _currentChildren.Count; ++i)
                    {
                        // Unless duplicates are allowed, only the first child with a given display
                        // value is listed. Values [A, B, A] list the children at positions 0 and
                        // 1.
                        if (!(bool)_property.AllowDuplicateDisplayValues)
                        {
                            bool currentIndexIsADuplicate = false;
                            for (int j = 0; j < i; ++j)
                            {
                                if (_currentChildrenDisplay[j] == _currentChildrenDisplay[i])
                                {
                                    currentIndexIsADuplicate = true;
                                    break;
                                }
                            }
                            if (currentIndexIsADuplicate)
                            {
                                continue;
                            }
                        }
                        items.Add(new CxvAdvCollectionPropertyDataItem(_currentChildren[i], _currentChildrenDisplay[i])); ;
                    }
                }
                else if (_currentChildren != null)
                {
                    foreach (string item in _currentChildren)
                    {
                        items.Add(new CxvAdvCollectionPropertyDataItem(item, null)); ;
                    }
                }
            }
            else
            {
                if (_indexOrdered)
                {
                    if (_childIdOptions != null)
                    {
                        Dictionary<string, string> childPrompts = new Dictionary<string, string>();
                        int ctr = 0;
                        foreach (string item in _childIdOptions)
                        {
                            CxvAdvCollectionPropertyDataItem dataItem = new CxvAdvCollectionPropertyDataItem(item, null);
                            items.Add(dataItem);
                            if (prompts != null && prompts.Count > ctr)
                            {
                                childPrompts.Add(item, prompts[ctr]);
                            }
                            ++ctr;
                        }
                        if (childPrompts.Count > 0)
                        {
                            _optionPrompts = childPrompts;
                            OnPropertyChanged("OptionPrompts");
                        }
                    }
                }
                else
                {
                    if (_currentChildrenDisplay != null && _currentChildren != null)
                    {
                        for (int i = 0; i < _currentChildren.Count; ++i)
                        {
                            items.Add(new CxvAdvCollectionPropertyDataItem(_currentChildren[i], _currentChildrenDisplay[i])); ;
                        }
                    }
                    else if (_currentChildren != null)
                    {
                        foreach (string item in _currentChildren)
                        {
                            items.Add(new CxvAdvCollectionPropertyDataItem(item, null));
                        }
                    }
                }
                // As in the other builder, the editable layout ends with the create-new entry.
                items.Add(new CxvAdvCollectionPropertyDataItem(Resources.CreateNewMenuItem, null));
            }
            return items;
        }

        /// <summary>
        /// Cached handler shared by the attribute watch and the value watch; either one changing
        /// triggers a full item rebuild.
        /// </summary>
        private EventHandler itemsWatch_ValuesChangedHandler
        {
            get
            {
                if (_itemsWatch_ValuesChangedHandler == null)
                {
                    _itemsWatch_ValuesChangedHandler = (object o, EventArgs e) =>
                    {
                        RefreshItems();
                    };
                }
                return _itemsWatch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Cached handler for the complete and entered watch. It only updates flags and does not
        /// rebuild the items.
        /// </summary>
        private EventHandler completeWatch_ValuesChangedHandler
        {
            get
            {
                if (_completeWatch_ValuesChangedHandler == null)
                {
                    _completeWatch_ValuesChangedHandler = ((object o, EventArgs e) =>
                    {
                        OnCompleteValueChange();
                    });
                }
                return _completeWatch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Re-derives the selection: first from the bound view property if one is configured,
        /// otherwise from the first available item. It raises notifications when the selection or
        /// its flags changed and writes the resulting id back to the binding when that differs.
        /// </summary>
        public void RefreshSelectedItem(object oldSelectedObject = null)
        {
            if (IsUnloaded)
            {
                return;
            }
            // Reading Items may itself build the items, and with Sorted it returns a sorted copy,
            // so the fallback of "first item" follows the sorted order.
            ObservableCollection<CxvAdvCollectionPropertyDataItem> items = this.Items;
            string newSelectedItem = null;
            string selectedItemBoundValue = null;
            string selectedItemBinding = _property.SelectedItemBinding;
            if (!string.IsNullOrEmpty(selectedItemBinding))
            {
                // The handler is detached and the watch cleared before the binding is re-read, so
                // that only the dependencies found by this read trigger later refreshes.
                if (_selectedItemPropertyWatch != null)
                {
                    _selectedItemPropertyWatch.PropertyDependencyChanged -= selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }
                if (_selectedItemPropertyWatch == null)
                {
                    _selectedItemPropertyWatch = new CxvPropertyWatch();
                }
                _selectedItemPropertyWatch.Clear();
                selectedItemBoundValue = CxsConverter.ValueToString(_dataContainer.ResolveViewPropertyPath(selectedItemBinding, _selectedItemPropertyWatch));
                if (!(_selectedItemPropertyWatch.IsEmpty))
                {
                    _selectedItemPropertyWatch.PropertyDependencyChanged += selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }
                else
                {
                    _selectedItemPropertyWatch = null;
                }
                // The bound value is stored in invariant form and is converted to the localized
                // display before it is compared with the items.
                selectedItemBoundValue = InvariantValueToLocalizedValue(selectedItemBoundValue);
                if (_property.UseItemsCollectionResolved)
                {
                    if (!(items.Contains(new CxvAdvCollectionPropertyDataItem(selectedItemBoundValue, null))))
                    {
                        newSelectedItem = null;
                    }
                    else
                    {
                        newSelectedItem = selectedItemBoundValue;
                    }
                }
                else
                {
                    // In data-path mode the bound value is a child id. It is accepted only when it
                    // is a current child, or in a system-ordered array, and it is mapped to that
                    // item's display text.
                    if (!_isSystemOrderArray && (_currentChildren == null || !(_currentChildren.Contains(selectedItemBoundValue))))
                    {
                        newSelectedItem = null;
                    }
                    else
                    {
                        CxvAdvCollectionPropertyDataItem foundItem = items.Where(p => p.Id == selectedItemBoundValue).FirstOrDefault();
                        newSelectedItem = foundItem != null ? foundItem.Display : null;
                    }
                }
            }
            // Fallback when the binding gave nothing usable. Fixed or filtered lists take the
            // first item; data-path lists take the first display name, or the first id when there
            // are no display names. For example, children [c1, c2] with displays [First, Second]
            // select "First".
            if (string.IsNullOrEmpty(newSelectedItem))
            {
                if (_property.UseItemsCollectionResolved || _property.Filter != null)
                {
                    if (items != null && items.Count > 0)
                    {
                        newSelectedItem = items[0].Display;
                    }
                }
                else if (_isSystemOrderArray)
                {
                    if (_currentChildrenDisplay != null && _currentChildrenDisplay.Count > 0)
                    {
                        newSelectedItem = _currentChildrenDisplay[0];
                    }
                }
                else
                {
                    if (_currentChildrenDisplay != null && _currentChildrenDisplay.Count > 0)
                    {
                        newSelectedItem = _currentChildrenDisplay[0];
                    }
                    else if (_currentChildren != null && _currentChildren.Count > 0)
                    {
                        newSelectedItem = _currentChildren[0];
                    }
                }
            }
            if (!CxvHelpers.ValuesEquivalent(_selectedItem, newSelectedItem))
            {
                _selectedItem = newSelectedItem;
                OnPropertyChanged("SelectedItem");
                OnPropertyChanged("SelectedObject");
            }
            else if (!string.IsNullOrEmpty(newSelectedItem))
            {
                CxvAdvCollectionPropertyDataItem oldObject = oldSelectedObject as CxvAdvCollectionPropertyDataItem;
                CxvAdvCollectionPropertyDataItem newObject = SelectedObject as CxvAdvCollectionPropertyDataItem;
                if (oldObject != null && newObject != null
                    && !(oldObject.Entered == newObject.Entered && oldObject.Complete == newObject.Complete))
                {
                    OnPropertyChanged("SelectedItem");
                    OnPropertyChanged("SelectedObject");
                }
            }
            if (!string.IsNullOrEmpty(selectedItemBinding))
            {
                string newBoundValue = null;
                // Without display names the selection text is the id. Otherwise the id of the item
                // with that display is written back.
                if (_currentChildrenDisplay == null)
                {
                    newBoundValue = _selectedItem;
                }
                else
                {
                    CxvAdvCollectionPropertyDataItem foundItem = items.Where(p => p.Display == _selectedItem).FirstOrDefault();
                    newBoundValue = foundItem != null ? foundItem.Id : null;
                }
                if (!CxvHelpers.ValuesEquivalent(newBoundValue, selectedItemBoundValue))
                {
                    string invariantValue = LocalizedValueToInvariantValue(newBoundValue);
                    // The handler is detached around the write, so this object's own update of the
                    // bound property does not re-enter RefreshSelectedItem.
                    if (_selectedItemPropertyWatch != null)
                    {
                        _selectedItemPropertyWatch.PropertyDependencyChanged -= selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                    }
                    _dataContainer.ResolveUpdateViewPropertyPath(selectedItemBinding, invariantValue);
                    if (_selectedItemPropertyWatch != null && !(_selectedItemPropertyWatch.IsEmpty))
                    {
                        _selectedItemPropertyWatch.PropertyDependencyChanged += selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a localized display back to the property item's invariant Display, so bound values
        /// are stored the same way whatever the UI language. The first match wins, and values
        /// without a match pass through unchanged.
        /// </summary>
        private string LocalizedValueToInvariantValue(string value)
        {
            if (!_property.UseItemsCollectionResolved)
            {
                return value;
            }
            foreach (CxvAdvCollectionItem item in _property.Items)
            {
                if (item.DisplayLocalized == value)
                {
                    return item.Display;
                }
            }
            return value;
        }

        /// <summary>
        /// The inverse of LocalizedValueToInvariantValue: an invariant Display becomes the item's
        /// localized text. It only applies to fixed-item lists.
        /// </summary>
        private string InvariantValueToLocalizedValue(string value)
        {
            if (!_property.UseItemsCollectionResolved)
            {
                return value;
            }
            foreach (CxvAdvCollectionItem item in _property.Items)
            {
                if (item.Display == value)
                {
                    return item.DisplayLocalized;
                }
            }
            return value;
        }

        /// <summary>
        /// Cached handler so that changes to the bound view property re-run RefreshSelectedItem.
        /// </summary>
        private EventHandler selectedItemPropertyWatch_PropertyDependencyChangedHandler
        {
            get
            {
                if (_selectedItemPropertyWatch_PropertyDependencyChangedHandler == null)
                {
                    _selectedItemPropertyWatch_PropertyDependencyChangedHandler = ((object o, EventArgs e) =>
                    {
                        RefreshSelectedItem();
                    });
                }
                return _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Applies a requested selection, creating the child first when the request names one that
        /// does not exist yet. It then updates the binding and raises notifications. Early returns
        /// leave _selectedItem unchanged.
        /// </summary>
        private void ChangeSelectedItem(string newSelectedItem)
        {
            // Makes sure the child lists exist before membership is tested. System-ordered arrays
            // skip this step.
            if (_currentChildren == null && !_isSystemOrderArray)
            {
                RefreshItems();
            }
            if (!_property.UseItemsCollectionResolved && !_isSystemOrderArray)
            {
                // The create path is taken for the create-new entry, when children are unknown, or
                // for an unknown name. With display names, only an unknown value starting with '#'
                // counts; without them, any value not among the ids counts. For example, displays
                // [Alpha] and ids [#0] with request "#3" insert a child named "#3".
                if (_currentChildren == null || newSelectedItem == Resources.CreateNewMenuItem || (
                    ((_currentChildrenDisplay != null && !(_currentChildrenDisplay.Contains(newSelectedItem))
                                && !(string.IsNullOrEmpty(newSelectedItem)) && newSelectedItem[0] == '#' && !(_currentChildren.Contains(newSelectedItem))
                    || (_currentChildrenDisplay == null && !(_currentChildren.Contains(newSelectedItem)))))))
                {
                    string itemId = newSelectedItem;
                    if (itemId == Resources.CreateNewMenuItem)
                    {
                        // A second create-new request arriving before the selection was read again
                        // is ignored once. This stops a re-entered selection change from prompting
                        // twice.
                        if (_inNew)
                        {
                            _inNew = false;
                            return;
                        }
                        _inNew = true;
                        // Plain arrays number their own children, so no name is asked for and the
                        // insert passes no id.
                        if (_isArray.GetValueOrDefault(false) && !_isArrayOfValues)
                        {
                            itemId = null;
                        }
                        else
                        {
                            // The default-name and id-string attributes are appended to the items
                            // watch the first time they are needed. They become its last two
                            // values.
                            if (_itemsWatch != null && !_idWatchItemsAdded)
                            {
                                _itemsWatch.AddWatch(_resolvedDataPath, "default_name");
                                _itemsWatch.AddWatch(_resolvedDataPath, "create_id_string");
                                _idWatchItemsAdded = true;
                            }
                            object[] idValues = _itemsWatch.Values;
                            if (idValues == null)
                            {
                                idValues = new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                            }
                            bool promptForId = true;
                            // Prompts again while the entered name matches an option or an
                            // existing child id. A name matching an existing display name ends the
                            // whole creation instead.
                            while (promptForId)
                            {
                                string NewNameTitle = null;
                                string NewNameMessage = null;
                                if (_property.CreateNewPromptLocalized == null)
                                {
                                    NewNameTitle = string.Format(CultureInfo.CurrentCulture, Resources.CreateNewNameTitle, Resources.CreateNewNamePrompt_Item);
                                    NewNameMessage = string.Format(CultureInfo.CurrentCulture, Resources.CreateNewNamePrompt, Resources.CreateNewNamePrompt_Item);
                                }
                                else
                                {
                                    // A trailing colon is removed before the prompt is put into
                                    // the resource templates, so "Name:" becomes "Name".
                                    string Prompt = _property.CreateNewPromptLocalized;
                                    if (Prompt.EndsWith(":", StringComparison.CurrentCulture))
                                    {
                                        Prompt = Prompt.TrimEnd(':');
                                    }
                                    NewNameTitle = string.Format(CultureInfo.CurrentCulture, Resources.CreateNewNameTitle, Prompt);
                                    NewNameMessage = string.Format(CultureInfo.CurrentCulture, Resources.CreateNewNamePrompt, Prompt);
                                }
                                // The dialog message is the last watched value
                                // ("create_id_string") and falls back to the formatted prompt. The
                                // initial input is the second-last value ("default_name") unless
                                // DefaultNewName is set.
                                int defaultNameIndex = idValues.Length - 1;
                                GetUserInputEventArgs args = new GetUserInputEventArgs();
                                args.Title = NewNameTitle;
                                args.Message = CxsConverter.ValueToString(idValues[defaultNameIndex]);
                                if (args.Message == null || args.Message.Length == 0)
                                {
                                    args.Message = NewNameMessage;
                                }
                                int createIndex = idValues.Length - 2;
                                if (!string.IsNullOrEmpty(this.DefaultNewName))
                                {
                                    args.InputValue = this.DefaultNewName;
                                }
                                else
                                {
                                    args.InputValue = CxsConverter.ValueToString(idValues[createIndex]);
                                }
                                args.InputMask = _textmask;
                                if (_property.CreateNewMaxLength != null)
                                {
                                    args.MaxTextLength = _property.CreateNewMaxLength;
                                }
                                // The container shows the input dialog and fills DialogResult and
                                // InputValue on the same args object.
                                this._dataContainer.GetUserInput(args);
                                //Get the result from the dialog
                                if (args.DialogResult == null || args.DialogResult == false)
                                {
                                    //cancel requested
                                    RefreshItems();
                                    // RefreshItems is called before this return so the list stops
                                    // showing the create-new entry as chosen.
                                    return;
                                }
                                itemId = CxsConverter.ValueToString(args.InputValue);
                                // Choosing a name that is already a display name aborts without
                                // retrying, after a message and a refresh.
                                if (_currentChildrenDisplay != null && _currentChildrenDisplay.Contains(itemId))
                                {
                                    this._dataContainer.ShowMessageBox(
                                        new ShowMessageBoxEventArgs()
                                        {
                                            Title = Resources.LanroVex,
                                            Message = Resources.CreateNewIDExsists,
                                            MsgBoxButton = MessageBoxButton.OK,
                                            MsgBoxImage = MessageBoxImage.Exclamation,
                                        }
                                    );
                                    RefreshItems();
                                    return;
                                }
                                else
                                {
                                    if ((_childIdOptions != null && _childIdOptions.Contains(itemId)) ||
                                        (_currentChildren != null && _currentChildren.Contains(itemId)))
                                    {
                                        this._dataContainer.ShowMessageBox(
                                            new ShowMessageBoxEventArgs()
                                            {
                                                Title = Resources.LanroVex,
                                                Message = Resources.CreateNewIDExsists,
                                                MsgBoxButton = MessageBoxButton.OK,
                                                MsgBoxImage = MessageBoxImage.Exclamation,
                                            }
                                        );
                                    }
                                    else
                                    {
                                        promptForId = false;
                                    }
                                }
                            } //while
                        }
                    }
                    // Inserts the child. The code takes the last current child as the one just
                    // created, so it reads _currentChildren after the data cache has been updated.
                    object newChildId = null;
                    CxsDataProvider idProvider = this._dataContainer.ResolvedCxsProvider;
                    CxvActionResult result = null;
                    try
                    {
                        // Value arrays insert an unnamed child and then write the entered name as
                        // its value. When writing fails, the new last child is deleted again and
                        // creation stops.
                        if (_isArrayOfValues)
                        {
                            result = idProvider.InvokeAction(_resolvedDataPath, "InsertChild", true, -1);
                            idProvider.UpdateDataCache();
                            if (result.Succeeded && !(string.IsNullOrEmpty(itemId)) && _currentChildren != null)
                            {
                                bool valueSet = idProvider.BatchSet(_resolvedDataPath + "." + _currentChildren.Last<string>(), "value", null, itemId);
                                idProvider.UpdateDataCache();
                                if (valueSet)
                                {
                                    newChildId = _currentChildren.Last<string>();
                                }
                                else
                                {
                                    //failed to set the value, delete the item
                                    idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", true, _currentChildren.Count - 1);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Other nodes insert with the entered id, or without one for plain
                            // arrays where itemId was cleared above.
                            if (string.IsNullOrEmpty(itemId))
                            {
                                result = idProvider.InvokeAction(_resolvedDataPath, "InsertChild", true, -1);
                            }
                            else
                            {
                                result = idProvider.InvokeAction(_resolvedDataPath, "InsertChild", true, -1, itemId);
                            }
                            idProvider.UpdateDataCache();
                            if (result.Succeeded)
                            {
                                if (_currentChildren != null)
                                {
                                    newChildId = _currentChildren.Last<string>();
                                }
                            }
                        }
                    }
                    catch (CxsException ex1)
                    {
                        // A data-layer exception is shown to the user, and execution continues
                        // with no new child id, which ends in one of the returns below.
                        this._dataContainer.ShowMessageBox(
                            new ShowMessageBoxEventArgs()
                            {
                                    Message = ex1.Message,
                            }
                        );
                    }
                    // No new id: an action error is shown and the list refreshed. Plain arrays
                    // fall back to their last child, and anything else stops silently.
                    if (newChildId == null || string.IsNullOrEmpty((string)newChildId))
                    {
                        if (result != null && !string.IsNullOrEmpty(result.Error))
                        {
                            this._dataContainer.ShowMessageBox(
                                new ShowMessageBoxEventArgs()
                                {
                                    Title = Resources.LanroVex,
                                    Message = result.Error,
                                    MsgBoxButton = MessageBoxButton.OK,
                                    MsgBoxImage = MessageBoxImage.Exclamation,
                                }
                            );
                            RefreshItems();
                            return;
                        }
                        else
                        {
                            if (_isArray.GetValueOrDefault(false) && !_isSystemOrderArray)
                            {
                                if (_currentChildren != null)
                                {
                                    newChildId = _currentChildren.Last<string>();
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    // The cache for the collection path is refreshed before the new id is looked
                    // up among the items.
                    idProvider.UpdateDataCache(_resolvedDataPath);
                    if (newSelectedItem != (string)newChildId)
                    {
                        // The request was the create-new text or a '#' id, so it is replaced by
                        // the display name of the new child. If that child is not in the list the
                        // user is told and the selection is left alone.
                        if (_items.Contains(new CxvAdvCollectionPropertyDataItem((string)newChildId, null)))
                        {
                            CxvAdvCollectionPropertyDataItem foundItem = _items.Where(p => p.Id == (string)newChildId).FirstOrDefault();
                            newSelectedItem = foundItem.Display;
                        }
                        else
                        {
                            this._dataContainer.ShowMessageBox(
                                new ShowMessageBoxEventArgs()
                                {
                                    Message = Resources.UnableToAccessNewObject
                                }
                                );
                            return;
                        }
                    }
                }
            }
            // A system-ordered array adds a child when the chosen option is not yet an existing
            // value. The new child goes at the end, so with two children its path ends in ".#2",
            // and it then receives the option as its value.
            if (_isSystemOrderArray)
            {
                if (_currentChildren == null || !_currentChildrenDisplay.Contains(newSelectedItem))
                {
                    CxsDataProvider idProvider = this._dataContainer.ResolvedCxsProvider;
                    int childIndex = _currentChildren == null ? 0 : _currentChildren.Count;
                    if (idProvider.InvokeAction(_resolvedDataPath, "InsertChild", false, -1).Succeeded)
                    {
                        try
                        {
                            // The provider's CCAsError flag is turned on only around the value
                            // write and is turned off again on both the success and the exception
                            // paths.
                            idProvider.CCAsError = true;
                            if (!(idProvider.BatchSet(_resolvedDataPath + ".#" + childIndex.ToString(CultureInfo.InvariantCulture), "value", null, newSelectedItem)))
                            {
                                // When the value cannot be set, the new child is deleted and the
                                // previous selection is kept.
                                idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", false, childIndex);
                                newSelectedItem = _selectedItem;
                            }
                            idProvider.CCAsError = false;
                        }
                        catch (CxsException)
                        {
                            newSelectedItem = _selectedItem;
                            idProvider.CCAsError = false;
                            idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", false, childIndex);
                        }
                    }
                }
            }
            else if (_indexOrdered)
            {
                // An index-ordered node creates the child named after the chosen option when no
                // child with that display exists yet.
                if (_currentChildren == null || !_currentChildrenDisplay.Contains(newSelectedItem))
                {

                    CxsDataProvider idProvider = this._dataContainer.ResolvedCxsProvider;
                    CxvActionResult result = idProvider.InvokeAction(_resolvedDataPath, "InsertChild", true, -1, newSelectedItem);
                    if (result.Succeeded)
                    {
                        // Without entered paths nothing else would mark the new child, so its item
                        // is flagged as entered directly.
                        if (_entered == null || _entered.Count == 0)
                        {
                            CxvAdvCollectionPropertyDataItem foundItem = _items.Where(p => p.Id == newSelectedItem).FirstOrDefault();
                            if (foundItem != null)
                            {
                                foundItem.Entered = true;
                            }
                        }
                        idProvider.UpdateDataCache(_resolvedDataPath);
                    }
                    else
                    {
                        if (result != null && !string.IsNullOrEmpty(result.Error))
                        {
                            this._dataContainer.ShowMessageBox(
                                new ShowMessageBoxEventArgs()
                                {
                                    Title = Resources.LanroVex,
                                    Message = result.Error,
                                    MsgBoxButton = MessageBoxButton.OK,
                                    MsgBoxImage = MessageBoxImage.Exclamation,
                                }
                            );
                        }
                        // When insertion fails, the previous selection is kept after any error
                        // message.
                        newSelectedItem = _selectedItem;
                    }
                }
            }
            // From here the request has been accepted, possibly replaced by a new child's display
            // name or by the old selection.
            _selectedItem = newSelectedItem;
            if (!string.IsNullOrEmpty(_property.SelectedItemBinding))
            {
                string newBoundValue = null;
                // The binding receives the item's id, except when there are no display names, in
                // which case the text already is the id. System-ordered arrays always look up the
                // id, because their display names are values.
                if (_currentChildrenDisplay == null && !_isSystemOrderArray)
                {
                    newBoundValue = _selectedItem;
                }
                else
                {
                    CxvAdvCollectionPropertyDataItem foundItem = _items.Where(p => p.Display == _selectedItem).FirstOrDefault();
                    newBoundValue = foundItem != null ? foundItem.Id : null;
                }
                // Detached around the write for the same reason as in RefreshSelectedItem: a
                // self-triggered refresh must be avoided.
                if (_selectedItemPropertyWatch != null)
                {
                    _selectedItemPropertyWatch.PropertyDependencyChanged -= selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }
                string invariantValue = LocalizedValueToInvariantValue(newBoundValue);
                _dataContainer.ResolveUpdateViewPropertyPath(_property.SelectedItemBinding, invariantValue);
                if (_selectedItemPropertyWatch != null && !(_selectedItemPropertyWatch.IsEmpty))
                {
                    _selectedItemPropertyWatch.PropertyDependencyChanged += selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }
            }
            OnPropertyChanged("SelectedItem");
            OnPropertyChanged("SelectedObject");
            if (this is CxvAdvCollectionTooltipData)
            {
                OnPropertyChanged("VariablePrompt");
            }
        }
        /// <summary>
        /// A null container marks the object as unloaded. RefreshItems and RefreshSelectedItem
        /// return at once in that state.
        /// </summary>
        public bool IsUnloaded
        {
            get
            {
                return _dataContainer == null;
            }
        }
        /// <summary>
        /// Detaches the filter and the watch handlers, unloads the watches and drops the container.
        /// A second call does nothing because the container is already null.
        /// </summary>
        public void Unload()
        {
            if (_dataContainer != null)
            {
                if (_itemsDependencies != null)
                {
                    _itemsDependencies.PropertyDependencyChanged -= this.itemsDependencies_PropertyDependencyChangedHandler;
                    _itemsDependencies.Clear();
                    _itemsDependencies = null;
                }

                if (_property != null && _property.Filter != null)
                {
                    _property.Filter.ResetValues();
                    _property.Filter.UpdateItems -= Filter_UpdateItems;
                }

                if (_selectedItemPropertyWatch != null)
                {
                    _selectedItemPropertyWatch.PropertyDependencyChanged -= this.selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                    _selectedItemPropertyWatch.Clear();
                    _selectedItemPropertyWatch = null;
                }
                if (_itemsWatch != null)
                {
                    _itemsWatch.ValuesChanged -= itemsWatch_ValuesChangedHandler;
                    _itemsWatch.Unload();
                    _itemsWatch = null;
                    _idWatchItemsAdded = false;
                }
                if (_itemsValueWatch != null)
                {
                    _itemsValueWatch.ValuesChanged -= itemsWatch_ValuesChangedHandler;
                    _itemsValueWatch.Unload();
                    _itemsValueWatch = null;
                }
                if (_completeValuesWatch != null)
                {
                    _completeValuesWatch.ValuesChanged -= completeWatch_ValuesChangedHandler;
                    _completeValuesWatch.Unload();
                    _completeValuesWatch = null;
                }
                _dataContainer = null;
            }
        }

        /// <summary>
        /// Returns the four verbs in a fixed order: Create, Rename, Delete, Clear. The descriptors
        /// are created once and their Enabled flags recomputed from the permissions of the last
        /// rebuild on every call.
        /// </summary>
        public IEnumerable<CxvVerbDescriptor> EnumerateVerbs()
        {
            if (_verbs == null)
            {
                _verbs = new Collection<CxvVerbDescriptor>();
                _verbs.Add(new CxvVerbDescriptor() { Verb = "Create", VerbDisplayName = Resources.CreateVerb, Enabled = _canInsertCollection });
                _verbs.Add(new CxvVerbDescriptor() { Verb = "Rename", VerbDisplayName = Resources.RenameVerb, Enabled = (_selectedItem != null && _canRenameChild) });
                _verbs.Add(new CxvVerbDescriptor() { Verb = "Delete", VerbDisplayName = Resources.DeleteVerb, Enabled = (_selectedItem != null && _canDeleteChild) });
                _verbs.Add(new CxvVerbDescriptor() { Verb = "Clear", VerbDisplayName = Resources.ClearVerb, Enabled = (_selectedItem != null && _canClearChild) });
            }
            else
            {
                // Updating by position relies on that fixed order. Rename, Delete and Clear also
                // need a current selection.
                _verbs[0].Enabled = _canInsertCollection;
                _verbs[1].Enabled = (_selectedItem != null && _canRenameChild);
                _verbs[2].Enabled = (_selectedItem != null && _canDeleteChild);
                _verbs[3].Enabled = (_selectedItem != null && _canClearChild);
            }
            // The read-only wrapper shares the cached descriptors, so later calls update the
            // Enabled values that earlier callers hold.
            return new ReadOnlyCollection<CxvVerbDescriptor>(_verbs);
        }

        /// <summary>
        /// Refreshes the Enabled flags first, then finds a descriptor by exact verb name. It
        /// returns null for names it does not know.
        /// </summary>
        public CxvVerbDescriptor FindVerb(string verb)
        {
            EnumerateVerbs();
            foreach (CxvVerbDescriptor item in _verbs)
            {
                if (item.Verb == verb)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Carries out a verb on the selected item, or on the item named by the first argument. It
        /// returns null in every case.
        /// </summary>
        public object DoVerb(string verb, params object[] args)
        {
            string itemId = _selectedItem;
            // The first argument's ToString text replaces the selection as the target; a null
            // first argument makes the target null.
            if (args != null && args.Count() > 0)
            {
                itemId = args[0] == null ? null : args[0].ToString();
            }
            // Create is a selection of the create-new entry, which opens the naming prompt in
            // ChangeSelectedItem.
            if (verb == "Create")
            {
                this.SelectedItem = Resources.CreateNewMenuItem;
            }
            else if (verb == "Rename")
            {
                // The same id attributes used by create are appended once, so the dialog message
                // can come from the last watched value.
                if (_itemsWatch != null && !_idWatchItemsAdded)
                {
                    _itemsWatch.AddWatch(_resolvedDataPath, "default_name");
                    _itemsWatch.AddWatch(_resolvedDataPath, "create_id_string");
                    _idWatchItemsAdded = true;
                }
                object[] idValues = _itemsWatch.Values;
                if (idValues == null)
                {
                    idValues = new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                }
                string newTitle = null;
                if (_property.CreateNewPromptLocalized == null)
                {
                    newTitle = string.Format(CultureInfo.CurrentCulture, Resources.RenameItemPrompt, "item");
                }
                else
                {
                    string Prompt = _property.CreateNewPromptLocalized;
                    if (Prompt.EndsWith(":", StringComparison.CurrentCulture))
                    {
                        Prompt = Prompt.TrimEnd(':');
                    }
                    newTitle = string.Format(CultureInfo.CurrentCulture, Resources.RenameItemPrompt, Prompt);
                }
                GetUserInputEventArgs args1 = new GetUserInputEventArgs();
                args1.Title = Resources.RenameVerb;
                // The message comes from the last watched value and falls back to the title-style
                // prompt built above.
                args1.Message = CxsConverter.ValueToString(idValues[idValues.Length - 1]);
                if (args1.Message == null || args1.Message.Length == 0)
                {
                    args1.Message = newTitle;
                }
                // The current name is prefilled from the first argument: an item's Display, or the
                // argument's text.
                string oldItemName = args[0] is CxvAdvCollectionPropertyDataItem ? ((CxvAdvCollectionPropertyDataItem)args[0]).Display : args[0].ToString();
                args1.InputValue = CxsConverter.ValueToString(oldItemName);
                args1.InputMask = this._textmask;
                _dataContainer.GetUserInput(args1);
                //Get the result from the dialog
                if (args1.DialogResult == null || args1.DialogResult == false)
                {
                    //cancel requested
                    return null;
                }
                string newItemName = CxsConverter.ValueToString(args1.InputValue);
                CxsDataProvider idProvider = this._dataContainer.ResolvedCxsProvider;
                try
                {
                    // For value arrays the display name is located among the display texts, and
                    // the child at that position gets the new value. Other nodes are renamed
                    // through the RenameChild action by id.
                    if (_isArrayOfValues)
                    {
                        int itemChildIdIndex = _currentChildrenDisplay.IndexOf(itemId);
                        string itemChildId = _currentChildren[itemChildIdIndex];
                        if (_dataContainer.ResolvedCxsProvider.BatchSet(_resolvedDataPath + "." + itemChildId, "value", null, newItemName))
                        {
                            //Works
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        CxvActionResult actionResult = null;
                        actionResult = idProvider.InvokeAction(_resolvedDataPath, "RenameChild", true, itemId, newItemName);
                        if (actionResult != null && !string.IsNullOrEmpty(actionResult.Error))
                        {
                            idProvider.ShowMessageBox(
                                new ShowMessageBoxEventArgs()
                                {
                                    Title = Resources.LanroVex,
                                    Message = actionResult.Error,
                                    MsgBoxButton = MessageBoxButton.OK,
                                    MsgBoxImage = MessageBoxImage.Exclamation,
                                }
                            );
                            return null;
                        }
                    }
                }
                catch (CxvException)
                {
                }
                idProvider.UpdateDataCache();
                // Reading SelectedItem may refresh the selection. If it already equals the new
                // name only notifications are raised; otherwise the setter selects the new name.
                if (SelectedItem == newItemName)
                {
                    OnPropertyChanged("SelectedItem");
                    OnPropertyChanged("SelectedObject");
                }
                else
                {
                    SelectedItem = newItemName;
                }
            }
            else if (verb == "Delete" || verb == "Clear")
            {
                // The create-new placeholder is not a child, so there is nothing to delete or
                // clear.
                if (itemId == Resources.CreateNewMenuItem)
                {
                    return null;
                }
                // Only Delete asks for confirmation; Clear runs without asking.
                if (verb == "Delete")
                {
                    ShowMessageBoxEventArgs confirmArgs = new ShowMessageBoxEventArgs()
                    {
                        Title = Resources.DeleteConfirmTitle,
                        Message = string.Format(CultureInfo.CurrentCulture, Resources.DeleteConfirmPrompt, itemId),
                        MsgBoxButton = MessageBoxButton.YesNo,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                    };
                    _dataContainer.ShowMessageBox(confirmArgs);
                    if (confirmArgs.DialogResult != MessageBoxResult.Yes)
                    {
                        return null;
                    }
                }
                CxvActionResult result = null;
                CxsDataProvider idProvider = this._dataContainer.ResolvedCxsProvider;
                // The child to delete is found by the position of its display text among the
                // display names. In all three branches nothing is invoked when the text is not
                // there, and the result then stays null.
                if (_isSystemOrderArray)
                {
                    if (_currentChildrenDisplay != null && _currentChildrenDisplay.Contains(itemId))
                    {
                        try
                        {
                            result = idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", true, _currentChildrenDisplay.IndexOf(itemId));
                        }
                        catch (CxvException)
                        {
                        }
                    }
                }
                else if (_isArrayOfValues)
                {
                    if (_currentChildrenDisplay != null && _currentChildrenDisplay.Contains(itemId))
                    {
                        int itemChildIdIndex = _currentChildrenDisplay.IndexOf(itemId);
                        if (itemChildIdIndex >= 0)
                        {
                            try
                            {
                                result = idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", true, itemChildIdIndex);
                            }
                            catch (CxvException)
                            {
                            }
                        }
                    }
                }
                else if (_currentChildrenDisplay != null && _currentChildrenDisplay.Contains(itemId))
                {
                    int itemChildIdIndex = _currentChildrenDisplay.IndexOf(itemId);
                    if (itemChildIdIndex >= 0)
                    {
                        try
                        {
                            result = idProvider.InvokeAction(_resolvedDataPath, "DeleteChild", true, itemChildIdIndex);
                        }
                        catch (CxvException)
                        {
                        }
                    }
                }
                // Only a result that exists and reports failure produces an error message. Skipped
                // or swallowed cases show nothing.
                if (result != null && !result.Succeeded)
                {
                    ShowMessageBoxEventArgs errorArgs = new ShowMessageBoxEventArgs()
                    {
                        Title = Resources.LanroVex,
                        Message = string.Format(CultureInfo.CurrentCulture, Resources.DeleteError, result.Error),
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                    };
                    _dataContainer.ShowMessageBox(errorArgs);
                }
                idProvider.UpdateDataCache(_resolvedDataPath);
                // The selection and its binding are cleared, and RefreshItems then picks a
                // fallback selection from the new list.
                _selectedItem = null;
                string selectedItemBinding = _property.SelectedItemBinding;
                if (!string.IsNullOrEmpty(selectedItemBinding))
                {
                    if (_selectedItemPropertyWatch != null)
                    {
                        _selectedItemPropertyWatch.PropertyDependencyChanged -= selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                    }
                    // The handler is detached so that this write of null does not re-enter
                    // RefreshSelectedItem.
                    _dataContainer.ResolveUpdateViewPropertyPath(selectedItemBinding, null);
                    if (_selectedItemPropertyWatch != null && !(_selectedItemPropertyWatch.IsEmpty))
                    {
                        _selectedItemPropertyWatch.PropertyDependencyChanged += selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                    }
                }
                RefreshItems();
                OnPropertyChanged("SelectedItem");
                OnPropertyChanged("SelectedObject");
            }

            return null;
        }

        /// <summary>
        /// Writes a snapshot of the visible state as XML. The getters it reads may build the items
        /// or the selection first, and elements whose value is null or empty are left out.
        /// </summary>
        XElement IViewDataSerializable.WriteXElement()
        {
            List<XElement> elements = new List<XElement>();
            string selectedItem = SelectedItem;
            bool? isReadOnly = this.IsReadOnly;
            bool? isCalculated = this.IsCalculated;
            bool isComplete = IsComplete;
            bool? isEntered = IsEntered;
            if (!string.IsNullOrEmpty(selectedItem))
            {
                elements.Add(new XElement("SelectedItem", selectedItem));
            }
            ObservableCollection<CxvAdvCollectionPropertyDataItem> items = Items;
            if (items != null)
            {
                List<object> valueElements = new List<object>();
                foreach (CxvAdvCollectionPropertyDataItem item in items)
                {
                    valueElements.Add(item.WriteDataToXElement());
                }
                // Items are written in the order Items returns them, sorted when Sorted is set,
                // together with a Count attribute.
                elements.Add(new XElement("Items", new object[] { valueElements, new XAttribute("Count", items.Count) }));
            }
            if (isReadOnly != null)
            {
                elements.Add(new XElement("IsReadOnly", isReadOnly.Value));
            }
            if (isEntered != null)
            {
                elements.Add(new XElement("IsEntered", isEntered.Value));
            }
            if (isCalculated != null)
            {
                elements.Add(new XElement("IsCalculated", isCalculated.Value));
            }
            elements.Add(new XElement("IsComplete", isComplete));
            object data = SelectedObject;
            if (data != null)
            {
                elements.Add(new XElement("SelectedObject", data.ToString()));
            }
            // The root element is named after the runtime type, so subclasses produce differently
            // named roots.
            return new XElement(GetType().Name, elements);
        }

        /// <summary>
        /// False as soon as any item has Complete set to false. Null counts as complete, so an
        /// empty list or one with only null flags gives true.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                foreach (CxvAdvCollectionPropertyDataItem item in this.Items)
                {
                    if (item.Complete != null)
                    {
                        if (item.Complete == false)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Returns 1 when the current selection is itself incomplete and leaves it selected. It
        /// returns 0 after selecting the first incomplete item in list order, and -1 when no item
        /// is incomplete.
        /// </summary>
        public int ShowNextIncomplete()
        {
            if (_selectedItem != null)
            {
                var selectedItem = this.Items.Where(p => p.Display == _selectedItem).FirstOrDefault();
                if (selectedItem != null)
                {
                    if (selectedItem.Complete != null)
                    {
                        if (selectedItem.Complete == false)
                        {
                            return 1;
                        }
                    }
                }
            }
            foreach (CxvAdvCollectionPropertyDataItem item in this.Items)
            {
                if (item != null)
                {
                    if (item.Complete != null)
                    {
                        if (item.Complete == false)
                        {
                            // Going through the setter may create or insert nothing here, since
                            // the display text already exists. The explicit notifications make
                            // sure bindings update even when the setter saw no change.
                            this.SelectedItem = item.Display;
                            OnPropertyChanged("SelectedItem");
                            OnPropertyChanged("SelectedObject");
                            return 0;
                        }
                    }
                }
            }
            return -1;
        }
    }
}

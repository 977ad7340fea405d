/*
 * Presents a selectable list of component ids, each optionally qualified by a substream name as
 * "Comp (Sub)", and keeps the chosen entry in step with a CXS data model. Reading Items calls
 * RefreshData through EnsureData, which watches the component option list and builds the displayed
 * options and the per-component substream table by probing a scratch view model. Reading or
 * setting SelectedItem goes through RefreshSelectedItem, which either loads the stored value or
 * writes a new component id, inserting a child when needed, and then calls SetSubstreamChildId for
 * the substream. Setting null goes to Clear instead. Resolved paths, the selection and the watch
 * are shared state, and ResetDataPath discards them when a path dependency changes. Once Unload
 * nulls the container, the methods that check IsUnloaded do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.Properties;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Holds one selection bound to the stoic data path, plus an option list that mixes plain
    /// component ids with "id (substream)" entries when a component allows more than one substream.
    /// </summary>
    public class CxvComponentSubstrmPropertyData : CxvObservableObject, ICxvPropertyData, IViewDataSerializable
    {
        // -----------------------------------------------------------------
        // Fields
        // -----------------------------------------------------------------

        private EventHandler _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
        /// <summary>
        /// Created once in UpdateWatch and reused, so the -= there removes the same delegate
        /// instance that the += added.
        /// </summary>
        private EventHandler _watch_ValuesChangedHandler;
        /// <summary>
        /// Created once in UpdateDataPathDependencies and reused so it can be detached later; it
        /// calls ResetDataPath.
        /// </summary>
        private EventHandler _pathDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Set to null by Unload, and IsUnloaded reports exactly that, so most methods return early
        /// once it is null.
        /// </summary>
        private ICxvViewDataContainer _dataContainer;
        /// <summary>
        /// The property definition; the constructor overwrites its two option paths and its
        /// selection binding.
        /// </summary>
        private CxvComponentSubstrmProperty _property;
        
        // Data path strings that have been resolved to actually point to data.
        private string _dataStoicPathResolved;
        /// <summary>
        /// When empty, the selection is stored as display_name on the item path and the substream
        /// as display_name of the stoic path's "#0" child; when set, both are written as "value"
        /// and this path receives the substream.
        /// </summary>
        private string _dataSubstreamPathResolved;
        /// <summary>
        /// Filled by ResolveDataPath and returned by EnsureDataPath; RefreshData builds no watch
        /// while it is null or empty.
        /// </summary>
        private string _dataComponentOptionPathResolved;
        /// <summary>
        /// Assigned again, without dependency tracking, by SetSubstreamChildId and RefreshData, so
        /// it holds whatever expansion ran last.
        /// </summary>
        private string _dataSubstreamOptionPathPathResolved;

        /// <summary>
        /// Expansion dependencies collected by ResolveDataPath; a change in any of them runs
        /// ResetDataPath.
        /// </summary>
        private CxvPropertyWatch _dataPathDependencies;
        /// <summary>
        /// Created lazily by RefreshSelectedItem or Clear, with a handler that calls
        /// RefreshSelectedItem again; both methods clear it on each call.
        /// </summary>
        private CxvPropertyWatch _selectedItemPropertyWatch;

        /// <summary>
        /// Null means the value has not been read yet, and the getter then loads it from the data
        /// instead of writing.
        /// </summary>
        private string _selectedItem;

        /// <summary>
        /// Null until RefreshData creates it; EnsureData uses that null to decide whether the
        /// options still need loading.
        /// </summary>
        private ICxsDataWatch _watch;
        /// <summary>
        /// Displayed options, replaced as a whole by RefreshOptions.
        /// </summary>
        private ReadOnlyObservableCollection<string> _options;
        /// <summary>
        /// First holds the raw component option list from the watch, then RefreshData replaces it
        /// with the expanded "id (substream)" list.
        /// </summary>
        private ReadOnlyCollection<string> _compsList;
        /// <summary>
        /// Maps each component id to the substream names it allows. RefreshData rebuilds it, and
        /// SetSubstreamChildId reads it to check or default a substream.
        /// </summary>
        private Dictionary<string, ReadOnlyCollection<string>> _validSubstreams;
        // -----------------------------------------------------------------
        // Constructor
        // -----------------------------------------------------------------
        public CxvComponentSubstrmPropertyData(ICxvViewDataContainer dataProvider, CxvComponentSubstrmProperty property)
        {
            _dataContainer = dataProvider;
            _property = property;
            // The two option paths are replaced by fixed paths whatever the property held, and the
            // selection is bound to StoicDataPath. RefreshSelectedItem and Clear therefore read
            // and write the stoic path.
            _property.SubstreamOptionPath = "@main.Input.FCVAR2";
            _property.ComponentOptionPath = "@main.Input.FCVAR1";
            _property.SelectedItemBinding = _property.StoicDataPath;
        }
 
        // -----------------------------------------------------------------
        // Properties
        // -----------------------------------------------------------------

        public string SelectedItem
        {
            // While the field is null, each read calls RefreshSelectedItem. If that cannot read a
            // value (no item path, no case), the field stays null and the next read tries again.
            get
            {
                if (_selectedItem == null)
                {
                    RefreshSelectedItem();
                }

                return _selectedItem;
            }

            set
            {
                // Only a real change does work, so a binding that re-sends the current text causes
                // no writes.
                if (_selectedItem != value)
                {
                    // Null clears the data, and the field becomes null only when Clear reports
                    // success; otherwise the old selection stays.
                    if (value == null)
                    {
                        // Clear
                        if (Clear(_selectedItem))
                        {
                            _selectedItem = value;
                        }
                    }
                    else
                    {
                        // Storing first matters: RefreshSelectedItem sees a non-null selection
                        // that differs from the data and writes it. On failure it resets the field
                        // to the stored value.
                        _selectedItem = value;
                        RefreshSelectedItem();
                    }

                    // Raises the change only when the field ended up different from what was
                    // requested. For example, picking "Mixer (Solid)" whose write fails leaves the
                    // earlier stored text, so the UI is told to redisplay it.
                    if (!CxvHelpers.ValuesEquivalent(_selectedItem, value))
                    {
                        // Dispatch because this is called by the TextBox BindingExpression.
                        // Unity/WPF does not like this being updated in the same stack of calls.
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(OnPropertyChanged), "SelectedItem");
                    }
                }
            }
        }
        public string VariablePrompt => Resources.ComponentSubstreamPrompt;

        /// <summary>
        /// Reading this can build the whole option list through EnsureData and RefreshData.
        /// </summary>
        public ReadOnlyObservableCollection<string> Items
        {
            get
            {
                EnsureData();
                // When sorted, every read returns a new ordered copy, so callers get a different
                // instance each time. Unsorted reads return the cached collection, which may be
                // null before the first load.
                if (_property.Sorted == true && _options != null)
                {
                    return new ReadOnlyObservableCollection<string>(
                        new ObservableCollection<string>(_options.OrderBy(i => i)));
                }
                else
                {
                    return _options;
                }
            }
        }
        public bool? IsCalculated => false;
        public bool? IsEntered => true;
        public bool? IsReadOnly => false;
        /// <summary>
        /// Null until ResolveDataPath has expanded the stoic path; UpdateStoicPath can later change
        /// the value it is based on.
        /// </summary>
        public string CxsItemMoniker => CxvObservableObject.CxsPathToMoniker(_dataStoicPathResolved);

        // -----------------------------------------------------------------
        // Methods
        // -----------------------------------------------------------------

        private void EnsureData()
        {
            // A missing watch stands for "options not loaded", so RefreshData runs only until a
            // watch exists.
            if (_watch == null)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Splits a "Comp (Sub)" selection, picks a substream valid for that component and writes
        /// it. Returns false only when there is no provider or the batch write fails, and callers
        /// then roll back. Every early exit and the case with nothing to write return true.
        /// </summary>
        private bool SetSubstreamChildId(string sCompId)
        {
            if (IsUnloaded)
            {
                return true; 
            }
            if (string.IsNullOrEmpty(sCompId)) return true;
            if (this == null) return true;

            string sCompIdTmp = null;
            string sSubstreamIdTmp = null;
            // Traced with _selectedItem and sCompId both "Mixer (Liquid)": LastIndexOf('(') is 6,
            // so Substring(0,6).TrimEnd() gives "Mixer", and Substring(7) with ")" trimmed gives
            // "Liquid". A text without "(" is taken whole as the component id.
            if (sCompId.Contains('('))
            {
                sCompIdTmp = sCompId.Substring(0, _selectedItem.LastIndexOf('(')).TrimEnd();
                sSubstreamIdTmp = sCompId.Substring(_selectedItem.LastIndexOf('(') + 1);
                sSubstreamIdTmp = sSubstreamIdTmp.TrimEnd(')');
            }
            else
            {
                sCompIdTmp = sCompId;
            }

            var path = _dataContainer.ExpandDataPath(_property.ComponentOptionPath);
            _dataSubstreamOptionPathPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamOptionPath);
            _dataContainer.CreateCxsWatch();
            // With no component option path there is nothing to check against, which counts as
            // success.
            if (string.IsNullOrEmpty(path))
            {
                return true;
            }
            var provider = _dataContainer.ResolvedCxsProvider;
            if (provider == null)
            {
                return false;
            }
            // Before RefreshData has built the substream table, nothing is written and the call
            // counts as success.
            if (_validSubstreams == null)
            {
                return true;
            }
            // A component that was not among the options read by RefreshData has no entry, and
            // then nothing is written.
            ReadOnlyCollection<string> subcompid;
            _validSubstreams.TryGetValue(sCompIdTmp, out subcompid);
            string selectedsubstream = null;
            if (subcompid != null)
            {
                // The requested substream is used only if the component allows it; otherwise the
                // first allowed one is used. For example, allowed {"Liquid","Solid"} and requested
                // "Gas" gives "Liquid". An empty list writes nothing.
                if (sSubstreamIdTmp != null && subcompid.Contains(sSubstreamIdTmp))
                {
                    selectedsubstream = sSubstreamIdTmp;
                }
                else if (subcompid.Count > 0)
                {
                    selectedsubstream = subcompid[0];
                }
            }
            if (!string.IsNullOrEmpty(selectedsubstream))
            {
                var batchOptParameters = new CxsBatchRequestData();

                // Without a substream path, the substream name goes into display_name of the stoic
                // path's first child "#0"; with one, it goes into that path's value.
                if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
                {
                    batchOptParameters.AddRequest(_dataStoicPathResolved + ".#0", "display_name", null, selectedsubstream);
                }
                else
                {
                    batchOptParameters.AddRequest(_dataSubstreamPathResolved, "value", null, selectedsubstream);
                }
                return provider.BatchSet(batchOptParameters);
            }
            return true;
        }

        /// <summary>
        /// Serves two roles. When _selectedItem is null it only reads the stored value into the
        /// field. Otherwise it compares the field with the data and writes the selection, inserting
        /// a child first if the index points past the existing children, and rolls back on failure.
        /// </summary>
        private void RefreshSelectedItem()
        {
            if (IsUnloaded)
            {
                return;
            }
            EnsureData();
            string[] compOptionList = null;
            if (_dataContainer != null && _dataContainer.ResolvedCxsProvider != null)
            {
                // This option list tells whether a selection containing "(" is itself a plain
                // option and must be kept whole rather than split.
                compOptionList = CxsConverter.ValueToOptionArray(_dataContainer.ResolvedCxsProvider.BatchGet(_dataContainer.ExpandDataPath(_property.ComponentOptionPath), "option_list", null));
            }
            var provider = _dataContainer.ResolvedCxsProvider;
            var dataItemPath = _property.SelectedItemBinding;

            if (!string.IsNullOrEmpty(dataItemPath))
            {
                // The watch is created and subscribed once, then emptied on every call.
                if (_selectedItemPropertyWatch == null)
                {
                    _selectedItemPropertyWatch = new CxvPropertyWatch();
                    _selectedItemPropertyWatch.PropertyDependencyChanged += this.selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }

                _selectedItemPropertyWatch.Clear();
            }
            var batchParameters = new CxsBatchRequestData();

            var itemPath = _dataContainer.ExpandDataPath(dataItemPath);
            // Returning here leaves _selectedItem unchanged, so a null selection stays null and
            // the getter retries later.
            if (string.IsNullOrEmpty(itemPath))
            {
                return;
            }

            // Resolves the substream path lazily if ResolveDataPath has not filled it, because it
            // chooses between display_name and value below.
            if (string.IsNullOrEmpty(_dataSubstreamPathResolved) && !string.IsNullOrEmpty(_property.SubstreamDataPath))
                _dataSubstreamPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamDataPath);

            if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
            {
                batchParameters.AddRequest(itemPath, "display_name");
            }
            else
            {
                batchParameters.AddRequest(itemPath, "value");
            }

            var cxsProvider = _dataContainer.ResolvedCxsProvider;
            var cxsCase = cxsProvider?.Case;
            // Without a loaded case nothing is read or written, and a null selection stays null.
            if (cxsCase == null)
            {
                return;
            }
            var results = cxsProvider.BatchGet(batchParameters);
            string itemValue = null;
            string subcompIdPath;
            int subSubstreamCount, subSubstreamID;

            if (results != null)
            {
                // The first batch result is the stored component text; it stays null when the
                // provider returns no results.
                itemValue = results != null ? CxsConverter.ValueToString(results[0]) : string.Empty;

                // Value type casts to a substream, so need to check if field has names.
                if (!string.IsNullOrEmpty(itemValue) && Items != null && !Items.Contains(itemValue))
                {
                    // A stored id that is not an option as-is is qualified with its current
                    // substream name, so it matches the "Comp (Sub)" entries. For example, "Mixer"
                    // with substream "Liquid" becomes "Mixer (Liquid)". A CxsException leaves the
                    // unqualified id.
                    object result5 = null;
                    try
                    {
                        if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
                        {
                            result5 = cxsProvider.BatchGet(_dataStoicPathResolved + ".#0", "display_name");
                        }
                        else
                        {
                            result5 = cxsProvider.BatchGet(_dataSubstreamPathResolved, "value");
                        }
                    }
                    catch (CxsException)
                    {
                    }
                    // A DBNull result counts as no substream, so the id is left unqualified.
                    if (result5 != null && result5.GetType() != typeof(DBNull))
                    {
                        itemValue = itemValue + " (" + result5.ToString() + ")";
                    }
                }
            }

            if (_selectedItem == null) // When the selectedItem has not beed retrieved from Initialize, set the selectedItem in data field. 
            {
                _selectedItem = itemValue;
                return;
            }

            // Write path: the selection is set and may differ from the stored itemValue, which all
            // failure branches restore.
            batchParameters.Clear();
            subcompIdPath = null;
            subSubstreamCount = 0;
            subSubstreamID = 0;
            // Format of itemPath is either "@main.Input.ChildComponents.#0" or "#0.#0".
            // The parent path, like "@main.Input.ChildComponents", is used to get the total number of component children.
            if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
            {
                // Splits the item path at its last dot. For example,
                // "@main.Input.ChildComponents.#2" gives parent "@main.Input.ChildComponents" and
                // index 2. A named suffix becomes its position in the parent's child_ids, and
                // stays 0 if not found.
                int lastDotPosition = itemPath.LastIndexOf(".");
                if (lastDotPosition != -1)
                {
                    subcompIdPath = itemPath.Substring(0, lastDotPosition);
                    results = null;
                    if (!string.IsNullOrEmpty(subcompIdPath))
                    {
                        batchParameters.AddRequest(subcompIdPath, "child_count");
                        batchParameters.AddRequest(subcompIdPath, "child_ids");
                        results = cxsProvider.BatchGet(batchParameters);
                        if (results != null)
                        {
                            var nTotalComps = CxsConverter.ValueToInt32(results[0]);
                            if (nTotalComps.HasValue)
                            {
                                subSubstreamCount = nTotalComps.Value;
                            }
                        }
                    }
                    var subBlockIdPathSuffix = itemPath.Substring(lastDotPosition + 1);
                    if (!string.IsNullOrEmpty(subBlockIdPathSuffix))
                    {
                        if (subBlockIdPathSuffix[0] == '#')
                        {
                            subSubstreamID = Convert.ToInt32(itemPath.Substring(lastDotPosition + 2), CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            var tmpOptions = CxsConverter.ValueToOptionsCollection(results[1]);
                            int i = 0;
                            foreach (string s in tmpOptions)
                            {
                                if (s == subBlockIdPathSuffix)
                                {
                                    subSubstreamID = i;
                                    break;
                                }
                                i++;
                            }
                        }
                    }

                }

                // An index at or beyond the child count means the child does not exist yet. For
                // example, count 2 and index 2 gives 3 > 2, so a child is inserted under the
                // parent before its substream is set.
                if ((subSubstreamID + 1) > subSubstreamCount)
                {
                    try
                    {
                        string sSubstreamId = null;
                        // The component id is the selection itself when it is a listed option or
                        // has no "(". Otherwise it is the text before the last "(", so "Mixer
                        // (Liquid)" gives "Mixer".
                        if ((compOptionList != null) && (!string.IsNullOrEmpty(_selectedItem)) && compOptionList.Contains(_selectedItem))
                            sSubstreamId = _selectedItem;
                        else if (_selectedItem.Contains('('))
                        {
                            sSubstreamId = _selectedItem.Substring(0, _selectedItem.LastIndexOf('(')).TrimEnd();
                        }
                        else
                            sSubstreamId = _selectedItem;

                        CxvActionResult actionResult = provider.InvokeAction(subcompIdPath, "InsertChild", false, -1, sSubstreamId);
                        // A failed insert shows the provider's error when there is one, restores
                        // the stored value and stops before any substream is written.
                        if (!actionResult.Succeeded)
                        {
                            if (!string.IsNullOrEmpty(actionResult.Error))
                            {
                                _dataContainer.ResolvedCxsProvider.ShowMessageBox(new CompositeEvents.ShowMessageBoxEventArgs
                                {
                                    Message = actionResult.Error,
                                    Title = cxsCase.ApplicationName,
                                    MsgBoxButton = MessageBoxButton.OK,
                                    MsgBoxImage = MessageBoxImage.Exclamation
                                });
                            }
                            _selectedItem = itemValue;
                            return;
                        }
                        var sName = CxsConverter.ValueToString(actionResult.Result);
                    }
                    catch (CxsException ex)
                    {
                        // A CxsException is only shown; execution continues to the substream
                        // write.
                        _dataContainer.ShowMessageBox(new CompositeEvents.ShowMessageBoxEventArgs
                        {
                            Message = ex.Message
                        });
                    }
                    // If the substream cannot be written, the selection is restored and the child
                    // at the computed index is deleted again.
                    if (!SetSubstreamChildId(_selectedItem))
                    {
                        _selectedItem = itemValue;
                        provider.InvokeAction(subcompIdPath, "DeleteChild", true, subSubstreamID);
                    }
                    return;
                }
            }

            // The child exists and holds a different value, so the component id is written in
            // place and the substream follows. Nothing is written when the values are equivalent
            // or there is no binding.
            if ((!CxvHelpers.ValuesEquivalent(_selectedItem, itemValue)) && !string.IsNullOrEmpty(dataItemPath))
            {
                string sSubstreamId = null;
                if ((compOptionList != null) && (!string.IsNullOrEmpty(_selectedItem)) && compOptionList.Contains(_selectedItem))
                    sSubstreamId = _selectedItem;
                else if (_selectedItem.Contains('('))
                {
                    sSubstreamId = _selectedItem.Substring(0, _selectedItem.LastIndexOf('(')).TrimEnd();
                }
                else
                    sSubstreamId = _selectedItem;
                try
                {
                    var batchActionParameters = new CxsBatchRequestData();
                    if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
                    {
                        batchActionParameters.AddRequest(itemPath, "display_name", null, sSubstreamId);
                        // The old id comes from the stored value, so the stoic path's trailing old
                        // id is swapped for the new one and the following ".#0" write targets the
                        // renamed child.
                        UpdateStoicPath(sSubstreamId, ComponentIdOf(itemValue, compOptionList));
                    }
                    else
                    {
                        batchActionParameters.AddRequest(itemPath, "value", null, sSubstreamId);
                    }
                    // Only after the component write succeeds is the cache refreshed and the
                    // substream written. If that second step fails, the old component id and its
                    // substream are written back.
                    if (cxsProvider.BatchSet(batchActionParameters))
                    {
                        provider.UpdateDataCache(_dataStoicPathResolved);
                        if (!SetSubstreamChildId(_selectedItem))
                        {
                            var newCompId = sSubstreamId;
                            _selectedItem = itemValue;
                            batchActionParameters.Clear();
                            if (itemValue.Contains('('))
                            {
                                // Cuts at the first "(" minus one, which drops the single space of
                                // the "id (sub)" format. For example, "Mixer (Liquid)" has "(" at
                                // 6, giving Substring(0,5) = "Mixer".
                                sSubstreamId = itemValue.Substring(0, itemValue.IndexOf('(') - 1);
                            }
                            else
                            {
                                sSubstreamId = itemValue;
                            }
                            if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
                            {
                                batchActionParameters.AddRequest(itemPath, "display_name", null, sSubstreamId);
                                // Reverses the earlier path rename, turning the newly written id
                                // back into the restored one.
                                UpdateStoicPath(sSubstreamId, newCompId);
                            }
                            else
                            {
                                batchActionParameters.AddRequest(itemPath, "value", null, sSubstreamId);
                            }
                            cxsProvider.BatchSet(batchActionParameters);
                            provider.UpdateDataCache(_dataStoicPathResolved);
                            SetSubstreamChildId(itemValue);
                        }
                    }
                    else
                    {
                        // A refused write leaves the data unchanged, so the field is restored to
                        // the stored value.
                        _selectedItem = itemValue;
                    }

                }
                catch (CxsException)
                {
                    // On a CxsException the field is restored to the stored value, as with a
                    // refused write.
                    _selectedItem = itemValue;
                }
            }
        }

        /// <summary>
        /// Blanks the stored selection. Returns true only when the final batch write succeeds; an
        /// unloaded instance, no matching child or an out-of-range index gives false, and the
        /// setter then keeps the old value.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
         Justification = "This method is called from an odd location and very disruptive and complicated to" +
        "change the design of the exception handling when in fact no exceptions should occur at all, " +
        "and if so, this method will just bouce without changing anything, which is an ok fallback.")]
        private bool Clear(string oldValue)
        {
            if (IsUnloaded)
            {
                return false;
            }
            var provider = _dataContainer.ResolvedCxsProvider;
            if (string.IsNullOrEmpty(_dataSubstreamPathResolved) && !string.IsNullOrEmpty(_property.SubstreamDataPath))
                _dataSubstreamPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamDataPath);

            var dataItemPath = _property.SelectedItemBinding;

            if (!string.IsNullOrEmpty(dataItemPath))
            {
                if (_selectedItemPropertyWatch == null)
                {
                    _selectedItemPropertyWatch = new CxvPropertyWatch();
                    _selectedItemPropertyWatch.PropertyDependencyChanged += this.selectedItemPropertyWatch_PropertyDependencyChangedHandler;
                }

                _selectedItemPropertyWatch.Clear();
            }
            // Format of itemPath is either "@main.Input.ChildSubBlocks.#1" or "#0.#0".
            var itemPath = _dataContainer.ExpandDataPath(dataItemPath);
            if (string.IsNullOrEmpty(_dataSubstreamPathResolved))
            {
                // A path without a dot falls through to return false without writing.
                int lastdotPos = itemPath.LastIndexOf(".");
                if (lastdotPos != -1)
                {
                    // Parent path is used to get the total number of component children.
                    var totalCompNumber = 0;
                    int subBlockID = 0;
                    var numString = itemPath.Substring(0, lastdotPos);
                    var subBlockIDPathSuffix = itemPath.Substring(lastdotPos + 1);
                    CxsBatchRequestData parameters = new CxsBatchRequestData();
                    object[] results = null;
                    if (!string.IsNullOrEmpty(numString))
                    {
                        parameters.AddRequest(numString, "child_count");
                        parameters.AddRequest(numString, "child_ids");
                        results = provider.BatchGet(parameters);
                        if (results != null)
                        {
                            var totalblocks = CxsConverter.ValueToInt32(results[0]);
                            if (totalblocks.HasValue)
                            {
                                totalCompNumber = totalblocks.Value;
                            }
                        }
                    }
                    // Collects every position whose child id equals the suffix, because several
                    // children can share one id; a "#n" suffix uses the index directly and leaves
                    // this empty.
                    Collection<int> itemIDs = new Collection<int>();
                    if (!string.IsNullOrEmpty(subBlockIDPathSuffix))
                    {
                        if (subBlockIDPathSuffix[0] == '#')
                        {
                            subBlockID = Convert.ToInt32(itemPath.Substring(lastdotPos + 2), CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            var tmpOptions = CxsConverter.ValueToOptionsCollection(results[1]);
                            int i = 0;
                            foreach (string s in tmpOptions)
                            {
                                if (s == subBlockIDPathSuffix)
                                {
                                    subBlockID = i;
                                    itemIDs.Add(i);
                                }
                                i++;
                            }
                            // A named suffix that no child carries means nothing can be cleared.
                            if (itemIDs.Count == 0)
                            {
                                return false;
                            }
                        }
                    }
                    // With duplicates, the substream in oldValue chooses the child whose first
                    // grandchild id matches it. For example, children ["Mixer","Pump","Mixer"]
                    // give candidates {0,2}, and "Mixer (Solid)" checks "#0" and "#2" for "Solid".
                    // Without a match, the last candidate, set in the loop above, is used.
                    if (itemIDs.Count > 1)
                    {
                        string sValue = null;
                        if (oldValue.Contains('('))
                        {
                            sValue = oldValue.Substring(oldValue.IndexOf('(') + 1);
                            sValue = sValue.TrimEnd(')');
                        }
                        if (string.IsNullOrEmpty(sValue))
                        {
                            subBlockID = itemIDs[0];
                        }
                        else
                        {
                            foreach (int id in itemIDs)
                            {
                                parameters.Clear();
                                var prefix = numString + ".#" + id.ToString(CultureInfo.InvariantCulture);
                                parameters.AddRequest(prefix, "child_count");
                                parameters.AddRequest(prefix, "child_ids");
                                results = provider.BatchGet(parameters);
                                if (results != null)
                                {
                                    var totalblocks = CxsConverter.ValueToInt32(results[0]);
                                    if (totalblocks.GetValueOrDefault(0) > 0)
                                    {
                                        string[] array = CxsConverter.ValueToStringArray(results[1]);
                                        if (array != null && array.Length != 0 &&
                                            array[0] == sValue)
                                        {
                                            subBlockID = id;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }

                    // Writes an empty display_name to both the child and its first child; an index
                    // past the child count writes nothing and returns false.
                    if (subBlockID < totalCompNumber)
                    {
                        CxsBatchRequestData parameters2 = new CxsBatchRequestData();
                        string defaultStreamPath = numString + ".#" + subBlockID.ToString();
                        parameters2.AddRequest(defaultStreamPath + ".#0", "display_name", null, "");
                        parameters2.AddRequest(defaultStreamPath, "display_name", null, "");
                        return provider.BatchSet(parameters2);
                    }
                }

                return false;
            }
            else
            {
                // With a substream path, both the substream path and the item path get a null
                // value in one batch.
                CxsBatchRequestData parameters1 = new CxsBatchRequestData();
                parameters1.AddRequest( _dataSubstreamPathResolved, "value", null, null);
                parameters1.AddRequest(itemPath, "value", null,null);
                return provider.BatchSet(parameters1);
            }
        }

        /// <summary>
        /// Lazily built delegate that re-runs RefreshSelectedItem when the selected-item watch
        /// reports a dependency change.
        /// </summary>
        private EventHandler selectedItemPropertyWatch_PropertyDependencyChangedHandler
        {
            get
            {
                // FYI, for performance improvement, the anonymous method is cached in field _selectedItemPropertyWatch_PropertyDependencyChangedHandler.
                if (_selectedItemPropertyWatch_PropertyDependencyChangedHandler == null)
                {
                    _selectedItemPropertyWatch_PropertyDependencyChangedHandler = (e, i) =>
                    {
                        this.RefreshSelectedItem();
                    };
                }
                return _selectedItemPropertyWatch_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// Unsubscribes and unloads the old watch before storing the new one, so an old watch can
        /// no longer call RefreshData. Passing null only releases the current watch.
        /// </summary>
        private void UpdateWatch(ICxsDataWatch watch)
        {
            // Get rid of old watch, if there is one.
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler != null)
                {
                    _watch.ValuesChanged -= _watch_ValuesChangedHandler;
                }

                _watch.Unload();
            }

            // Set up new watch, if there is one.
            _watch = watch;
            if (_watch != null)
            {
                if (_watch_ValuesChangedHandler == null)
                {
                    // Any change in watched values rebuilds the option list through RefreshData.
                    _watch_ValuesChangedHandler = (e, i) => RefreshData();
                }

                _watch.ValuesChanged += _watch_ValuesChangedHandler;
            }
        }

        /// <summary>
        /// Rebuilds only when given a different collection instance, copying it into a new
        /// observable collection and raising Items. The argument must not be null; RefreshData
        /// checks this first.
        /// </summary>
        private void RefreshOptions(ReadOnlyCollection<string> value)
        {
            if (!ReferenceEquals(value, _options))
            {
                ObservableCollection<string> observableOptions = new ObservableCollection<string>();
                foreach (string s in value)
                {
                    observableOptions.Add(s);
                }

                _options = new ReadOnlyObservableCollection<string>(observableOptions);
                OnPropertyChanged("Items");
            }
        }

        /// <summary>
        /// Runs when a path dependency changes. It drops the dependencies and forgets the resolved
        /// stoic path and the selection. If a watch existed, it is released and RefreshData
        /// re-resolves the paths and rebuilds the options before the UI is notified.
        /// </summary>
        private void ResetDataPath()
        {
            UpdateDataPathDependencies(null);

            // Invalidate the cached data path values so they will get recalculated.
            _dataStoicPathResolved = null;
            _selectedItem = null;

            if (_watch != null)
            {
                UpdateWatch(null);
                RefreshData();
            }

            OnPropertyChanged("SelectedItem");
            OnPropertyChanged("CxsItemMoniker");
        }

        /// <summary>
        /// The component option path stands for all paths here; RefreshData uses it to decide
        /// whether a watch can be built.
        /// </summary>
        private string EnsureDataPath()
        {
            ResolveDataPath();
            return _dataComponentOptionPathResolved;
        }

        /// <summary>
        /// Each non-empty path is expanded while its dependencies are gathered into one watch,
        /// which then replaces the previous one. An empty path keeps its earlier resolved value.
        /// </summary>
        private void ResolveDataPath()
        {
            if (IsUnloaded)
            {
                return;
            }
            UpdateDataPathDependencies(null);
            var dependencies = new CxvPropertyWatch();

            if (!string.IsNullOrEmpty(_property.StoicDataPath))
            {
                _dataStoicPathResolved = _dataContainer.ExpandDataPath(_property.StoicDataPath, dependencies);
            }

            if (!string.IsNullOrEmpty(_property.SubstreamDataPath))
            {
                _dataSubstreamPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamDataPath, dependencies);
            }

            if (!string.IsNullOrEmpty(_property.ComponentOptionPath))
                _dataComponentOptionPathResolved = _dataContainer.ExpandDataPath(_property.ComponentOptionPath, dependencies);

            if (!string.IsNullOrEmpty(_property.SubstreamOptionPath))
                _dataSubstreamOptionPathPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamOptionPath, dependencies);

            UpdateDataPathDependencies(dependencies);
        }

        /// <summary>
        /// Only the component option list is watched, so it is the first watch value that
        /// RefreshData reads.
        /// </summary>
        private void AddDataToWatch(ICxsDataWatch watch)
        {
            if (_dataComponentOptionPathResolved != null)
                watch.AddWatch(_dataComponentOptionPathResolved, "option_list");
        }

        /// <summary>
        /// Creates the watch on first use, then rebuilds the option list and substream table from
        /// its current values. This happens on every watched change and after path resets.
        /// </summary>
        public void RefreshData()
        {
            if (IsUnloaded)
            {
                return;
            }
            // Watch object does not exist and data has not been unloaded, so create it.
            if (_watch == null && _dataContainer != null)
            {
                var dataPath = EnsureDataPath();
                if (string.IsNullOrEmpty(dataPath))
                {
                    return;
                }

                ICxsDataWatch watch = _dataContainer.CreateCxsWatch();
                if (watch == null)
                {
                    return;
                }

                AddDataToWatch(watch);
                UpdateWatch(watch);
            }

            if (_watch != null)
            {
                var values = _watch.Values;
                // Missing watch values are treated as empty slots, so the raw option list is built
                // from null.
                if (values == null)
                    values = new object[4] { null, null, null, null };
                _compsList = CxsConverter.ValueToOptionsCollection(values[0]);
                // The table is built anew on every refresh, so entries for components no longer
                // listed disappear.
                _validSubstreams = new Dictionary<string, ReadOnlyCollection<string>>();
                var subcompList = new Collection<string>();

                var compPropsPath = _dataContainer.ExpandDataPath(_property.ComponentOptionPath);
                _dataSubstreamOptionPathPathResolved = _dataContainer.ExpandDataPath(_property.SubstreamOptionPath);

                // The substream expansion needs both option paths; without them the raw component
                // list is shown unchanged.
                if (!string.IsNullOrEmpty(compPropsPath) && !string.IsNullOrEmpty(_dataSubstreamOptionPathPathResolved))
                {
                    // Within this child container CxsDataProvider is a single instance, so the
                    // scratch view model and the provider it exposes share one object that is
                    // discarded with the container.
                    IUnityContainer childContainer = _dataContainer.UnityContainer.CreateChildContainer();
                    childContainer.RegisterType<CxsDataProvider>(new ContainerControlledLifetimeManager());

                    // We need a new view model here so we don't change the state on the existing one, which is running inside the dialog.
                    var viewModel = childContainer.Resolve<CxvViewModel>();
                    // First add a new child component, and for each child component look up the subsubstream ids
                    foreach (string compId in _compsList)
                    {
                        // Without a provider the scratch model is cleaned up and the method
                        // returns before the options are replaced.
                        CxsDataProvider dp = viewModel.ResolvedCxsProvider;
                        if (dp == null)
                        {
                            viewModel.Unload();
                            childContainer.Dispose();
                            return;
                        }
                        // Add a new component of compId to set up the names of the children of type subsubstream.
                        CxsBatchRequestData componentbatchParameters = new CxsBatchRequestData();
                        componentbatchParameters.AddRequest(compPropsPath, "value", null, compId);

                        // If setting a component is refused, the loop stops; components handled so
                        // far keep their entries and the rest are left out.
                        if (!dp.BatchSetNoRefresh(componentbatchParameters))
                        {
                            break;
                        }

                        // The write used no refresh, so the cache is updated by hand before the
                        // dependent option list is read.
                        dp.UpdateDataCache();
                        // Now get the names allowed for substream of the given component.
                        var substreamtypes = CxsConverter.ValueToOptionsCollection(dp.BatchGet(_dataSubstreamOptionPathPathResolved,
                          "option_list", null));
                        // Dictionary.Add throws on a duplicate key, so a component id listed twice
                        // in the options is not accepted.
                        _validSubstreams.Add(compId, substreamtypes);

                        // Zero or one allowed substream shows the bare id; more show one entry
                        // each. For example, "Mixer" with {"Liquid","Solid"} gives "Mixer
                        // (Liquid)" and "Mixer (Solid)", while "Pump" with {"Liquid"} gives
                        // "Pump".
                        if (substreamtypes == null || substreamtypes.Count == 0 || substreamtypes.Count == 1)
                        {
                            subcompList.Add(compId);
                        }
                        else
                        {
                            foreach (string substreamtype in substreamtypes)
                            {
                                subcompList.Add(compId + " (" + substreamtype + ")");
                            }
                        }
                    }
                    _compsList = new ReadOnlyCollection<string>(subcompList);
                    // The scratch view model is unloaded and its container disposed once every
                    // component has been probed.
                    viewModel.Unload();
                    childContainer.Dispose();
                }

                if (_compsList != null)
                {
                    RefreshOptions(_compsList);
                }
            }
        }

        /// <summary>
        /// Passing the current instance does nothing. Otherwise the old watcher is detached and
        /// cleared, and the new one is attached only when it has dependencies, so null or an empty
        /// watch leaves none.
        /// </summary>
        private void UpdateDataPathDependencies(CxvPropertyWatch dataPathDependencies)
        {
            if (ReferenceEquals(dataPathDependencies, _dataPathDependencies))
            {
                return;
            }

            // Get rid of old watcher, if there is one.
            if (_dataPathDependencies != null)
            {
                if (_pathDependencies_PropertyDependencyChangedHandler != null)
                {
                    _dataPathDependencies.PropertyDependencyChanged -=
                      _pathDependencies_PropertyDependencyChangedHandler;
                }

                _dataPathDependencies.Clear();
                _dataPathDependencies = null;
            }

            // Set up new watcher, if there is one.
            if (dataPathDependencies != null && !dataPathDependencies.IsEmpty)
            {
                _dataPathDependencies = dataPathDependencies;

                if (_pathDependencies_PropertyDependencyChangedHandler == null)
                {
                    _pathDependencies_PropertyDependencyChangedHandler = (e, i) => ResetDataPath();
                }

                _dataPathDependencies.PropertyDependencyChanged += _pathDependencies_PropertyDependencyChangedHandler;
            }
        }

        private void UpdateStoicPath(string newId, string oldId)
        {
            if (!string.IsNullOrEmpty(_dataStoicPathResolved) && !string.IsNullOrEmpty(oldId) && _dataStoicPathResolved.EndsWith(oldId))
            {
                var prefixIdx = _dataStoicPathResolved.Length - oldId.Length;
                _dataStoicPathResolved = _dataStoicPathResolved.Substring(0, prefixIdx) + newId;
            }
        }

        /// <summary>
        /// Returns the value unchanged when it is empty, has no "(", or is itself a listed option.
        /// Otherwise it returns the trimmed text before the last "(", so "Mixer (Liquid)" gives
        /// "Mixer".
        /// </summary>
        private static string ComponentIdOf(string value, string[] compOptionList)
        {
            if (string.IsNullOrEmpty(value) || !value.Contains('(') || (compOptionList != null && compOptionList.Contains(value)))
            {
                return value;
            }
            return value.Substring(0, value.LastIndexOf('(')).TrimEnd();
        }

        public bool IsUnloaded
        {
            get { return _dataContainer == null; }
        }

        /// <summary>
        /// Nulling the container turns on IsUnloaded for later calls. The watch is unloaded but the
        /// reference is kept, so EnsureData does not create a new one.
        /// </summary>
        public void Unload()
        {
            _property = null;
            _dataContainer = null;
            UpdateDataPathDependencies(null);

            if (_watch != null)
            { _watch.Unload(); }
        }

        /// <summary>
        /// Reading SelectedItem and Items here can trigger data reads and option loading. Count is
        /// written beside the items, and null is returned when neither value exists; the element
        /// name is the runtime type name.
        /// </summary>
        XElement IViewDataSerializable.WriteXElement()
        {
            var items = new List<XElement>();

            // Serialize interface state.
            var propertyItemSelectionValue = this.SelectedItem;
            if (!string.IsNullOrEmpty(propertyItemSelectionValue))
            {
                items.Add(new XElement("SelectedItem", propertyItemSelectionValue));
            }

            // Serialize selection items and count because count could be different than number of items written.
            var propertyItemSelectionItems = this.Items;
            if (propertyItemSelectionItems != null)
            {
                items.Add(new XElement("Items",
                  from item in propertyItemSelectionItems
                  select new XElement("string", item),
                  new XAttribute("Count", propertyItemSelectionItems.Count)));
            }

            return items.Count > 0 ? new XElement(GetType().Name, items) : null;
        }
    }
}

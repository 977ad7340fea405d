/*
 * Drives a results grid whose rows follow a shared list of selected stream names. CustomIndexBasis
 * passes its two parameter names to CustomIndexBasisData. That class resolves the selected and
 * available string collections from the data container and reports one row per selected name, plus
 * a trailing row for a new choice. CustomStreamSelectedObject backs one row's cell: setting its
 * Value edits the shared selected list in place, and it builds readable prompts from watched type,
 * description and status values. StreamHelper fills and filters those same collections when the
 * form opens or the stream choice changes, and it suspends each row's index basis around bulk
 * refills so counts are recomputed once.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.Results_Summary
{
    /// <summary>
    /// Index basis that carries the parameter names for the selected and available collections into
    /// each CustomIndexBasisData it creates.
    /// </summary>
    public class CustomIndexBasis : CxvChildCountIndexBasis
    {
        private string paramSelectedStreams;
        private string paramAvailableStreams;

        public CustomIndexBasis(
            string paramSelectedStreams,
            string paramAvailableStreams)
        {
            this.paramAvailableStreams = paramAvailableStreams;
            this.paramSelectedStreams = paramSelectedStreams;
        }

        /// <summary>
        /// The dependencies watch is not passed on; the data object reads its collections straight
        /// from the container by parameter name.
        /// </summary>
        public override CxvIndexBasisBaseData CreateData(
            ICxvViewDataContainer dataContainer,
            CxvPropertyWatch dependencies)
        {
            return new CustomIndexBasisData(this, dataContainer, paramSelectedStreams, paramAvailableStreams);
        }

    }

    /// <summary>
    /// Row-count source for one grid: its rows mirror the selected-stream list, and it notifies the
    /// grid through OnCountChanged whenever that list changes, unless SuspendUpdate is set.
    /// </summary>
    public class CustomIndexBasisData : CxvChildCountIndexBasisData
    {
        private string paramSelectedStreams;
        private string paramAvailableStreams;

        private ObservableCollection<string> selectedStreams;
        private ObservableCollection<string> availableStreams;

        public CustomIndexBasisData(
            CxvChildCountIndexBasis basis,
            ICxvViewDataContainer dataContainer,
            string paramSelectedStreams,
            string paramAvailableStreams
            )
            : base(basis, dataContainer)
        {
            this.paramAvailableStreams = paramAvailableStreams;
            this.paramSelectedStreams = paramSelectedStreams;
            SuspendUpdate = false;
            // Subscribing here means every Add, Remove, Clear or replace on the shared list raises
            // a recount; a name that resolves to null leaves the basis with zero rows and no
            // subscription.
            selectedStreams = dataContainer.ResolveParameter<ObservableCollection<string>>(paramSelectedStreams);
            if (selectedStreams != null)
            {
                selectedStreams.CollectionChanged += selectedStreams_CollectionChanged;
            }
            // The available list is not watched; it only gates Count, so a change to it shows up
            // at the next recount triggered elsewhere.
            availableStreams = DataContainer.ResolveParameter<ObservableCollection<string>>(paramAvailableStreams);

        }

        /// <summary>
        /// Set by StreamHelper around bulk refills of the selected list so a Clear followed by many
        /// Adds does not raise one recount per change; Update is then called once to catch up.
        /// </summary>
        public bool SuspendUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Forces a recount whatever SuspendUpdate holds; StreamHelper calls it after a suspended
        /// refill.
        /// </summary>
        public void Update()
        {
            OnCountChanged();
        }

        private void selectedStreams_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (SuspendUpdate == false)
            {
                OnCountChanged();
            }
        }

        public override int Count
        {
            get
            {
                if(DataContainer == null)
                {
                    return 0;
                }

                // No rows at all while nothing can be chosen, even if names are still selected.
                if (availableStreams == null || availableStreams.Count == 0 || selectedStreams == null)
                {
                    return 0;
                }

                // One row per selected name plus a trailing blank row for picking another; for
                // example, two selected names give 3 rows and an empty selection gives 1.
                return (selectedStreams.Count + 1);
            }
        }

        public override object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
        {
            if (selectedStreams == null)
            {
                return null;
            }

            // Rows inside the selection show the stream name itself; the trailing row gets a
            // '#'-prefixed label built from the base count, the same prefix that
            // CustomStreamSelectedObject clears to an empty id.
            if (index < selectedStreams.Count)
            {
                return selectedStreams[index];
            }
            else
            {
                // InvariantCulture keeps the number free of culture-specific digit formatting.
                return ("#" + (base.Count + 1).ToString(CultureInfo.InvariantCulture));
            }
        }

        protected override void RefreshChildIds()
        {
            base.RefreshChildIds();
            // The selection is re-read by name so the basis follows the container's current
            // collection after child ids are rebuilt.
            selectedStreams = DataContainer.ResolveParameter<ObservableCollection<string>>(paramSelectedStreams);
        }

        public override void Unload()
        {
            base.Unload();
            // Nothing is unsubscribed if the selection was never resolved or was cleared earlier.
            if (selectedStreams != null)
            {
                selectedStreams.CollectionChanged -= selectedStreams_CollectionChanged;
            }
            selectedStreams = null;
        }


        /// <summary>
        /// Rows may always be removed; RemoveAt ignores the trailing blank row.
        /// </summary>
        public override bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        public override void RemoveAt(int index)
        {
            // An index at or past the list's Count, such as the trailing blank row, removes
            // nothing.
            if (selectedStreams != null && index < selectedStreams.Count)
            {
                var item = selectedStreams[index];
                selectedStreams.Remove(item);
            }
        }
    }

    /// <summary>
    /// Cell object for one grid row's stream choice: Value is the chosen stream name, ValueOptions
    /// lists the available names, and OptionPrompts and VariablePrompt give readable labels with
    /// details for them.
    /// </summary>
    public class CustomStreamSelectedObject<GridData_ItemTemplate,FormViewModel> : INotifyPropertyChanged where GridData_ItemTemplate : MMControls.MMViewModel, IItemTemplate
            where FormViewModel : MMControls.MMTabPageViewModel, IFormViewModel
    {
        private string paramSelectedStreams;
        private string paramAvailableStreams;
        private string paramStreamVisible;
        private ICxvViewDataContainer _dataContainer;
        /// <summary>
        /// The row's current stream name; empty means the row holds no selection yet.
        /// </summary>
        private string _id;
        private ICxsDataWatch _tooltipWatch;
        /// <summary>
        /// Created once and reused so the same delegate can be detached from an old watch and
        /// attached to a new one.
        /// </summary>
        private EventHandler _tooltipWatch_ValuesChangedHandler;
        private ObservableCollection<string> _valueOptions;
        /// <summary>
        /// Maps each available stream name to its prompt text; filled once in the constructor.
        /// </summary>
        private Dictionary<string, string> _ComboPropmptsDictionary = new Dictionary<string, string>();

        public CustomStreamSelectedObject(
            ICxvViewDataContainer dataContainer,
            string paramSelectedStreams,
            string paramAvailableStreams,
            string paramStreamVisible
            )
        {
            this.paramSelectedStreams = paramSelectedStreams;
            this.paramAvailableStreams = paramAvailableStreams;
            this.paramStreamVisible = paramStreamVisible;
            _dataContainer = dataContainer;
            _id = dataContainer.ResolveParameter<string>("x");
            // A '#'-prefixed id marks a placeholder row rather than a real stream, so it is
            // treated as no selection.
            if (!string.IsNullOrEmpty(_id) && _id.StartsWith("#"))
            {
                _id = "";
            }
            _valueOptions = dataContainer.ResolveParameter<ObservableCollection<string>>(paramAvailableStreams);
            // The dictionary is freshly created, so this fills it once per object; each
            // GetVariablePrompt call also swaps the tooltip watch, which leaves only the last
            // option's watch attached.
            if(_ComboPropmptsDictionary.Count == 0)
            {
                foreach(var item in _valueOptions)
                {
                    _ComboPropmptsDictionary[item] = GetVariablePrompt(item);
                }
            }
        }

        /// <summary>
        /// Read-only only when there is nothing to choose and nothing chosen; a row with an
        /// existing name stays editable even without options.
        /// </summary>
        public bool? IsReadOnly
        {
            get
            {
                if (_valueOptions == null || _valueOptions.Count == 0)
                {
                    if (string.IsNullOrEmpty(_id))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool? IsCalculated
        {
            get
            {
                return true;
            }
        }

        public bool? IsEntered
        {
            get
            {
                return false;
            }
        }

        public bool? IsEnabled
        {
            get
            {
                return true;
            }
        }

        public Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public object Value
        {
            get
            {
                return _id;
            }
            set
            {
                // Only a real change touches the shared list, so setting the same name again
                // causes no collection events.
                if (_id != (string)value)
                {
                    var oldValue = _id;
                    _id = (string)value;
                    int idx = -1;

                    // The selected list is resolved fresh on each set rather than cached, so edits
                    // go to whatever collection the container holds now.
                    var selectedValue = _dataContainer.ResolveParameter<ObservableCollection<string>>(paramSelectedStreams);
                    // idx stays -1 when the old value was empty or is no longer listed, so the new
                    // name is appended below.
                    if (!string.IsNullOrEmpty(oldValue) && selectedValue.Contains(oldValue))
                    {
                        var n_old = selectedValue.Where(x => x == oldValue).Count();
                        if (n_old == 1)
                        {
                            idx = selectedValue.IndexOf(oldValue);
                        }
                        else
                        {
                            // IndexOf finds only the first copy, so the grid rows are scanned from
                            // there for the row whose view model is this container, and the right
                            // copy is replaced. For example, with list [A, B, A], this being the
                            // third row and A changed to C: idx starts at 0, row 0 is not this
                            // one, row 2 is, and the list becomes [A, B, C].
                            idx = selectedValue.IndexOf(oldValue);
                            var me = _dataContainer as MMControls.MMViewModel;
                            var pa = me.Parent as GridData_ItemTemplate;
                            if (pa != null)
                            {
                                var vpv = (pa as IItemTemplate).inner as CxvVectorPropertyData;
                                if (vpv != null && vpv[idx] != me as CxvViewModel)
                                {
                                    for (int i = idx + 1; i < vpv.Count; i++)
                                    {
                                        if (vpv[i] == me as CxvViewModel)
                                        {
                                            idx = i;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Null clears the row by removing its entry; otherwise an unmatched row
                    // appends the name and a matched one overwrites it in place, which keeps the
                    // row order.
                    if (value == null)
                    {
                        if (idx != -1)
                        {
                            selectedValue.RemoveAt(idx);
                        }
                    }
                    else
                    {
                        if (idx == -1)
                        {
                            selectedValue.Add(_id);
                        }
                        else
                        {
                            selectedValue[idx] = _id;
                        }
                    }
					
					// When the grid was showing all streams (flag true or not yet set), a manual
					// pick switches to explicit mode: the flag is cleared and the first ancestor
					// that is a form view model has its stream selector set to 'Streams'.
					if(_dataContainer.ResolveParameter<bool?>(paramStreamVisible) ?? true)
                    {
                        _dataContainer.ResolveUpdateParameter(paramStreamVisible, false);
                        MMControls.MMViewModel vm = _dataContainer as MMControls.MMViewModel;
                        // Climbs Parent links until a form view model is found; if none is found,
                        // the loop ends with no change.
                        while (vm != null)
                        {
                            var gg = vm as FormViewModel;
                            if (gg != null)
                            {
                                var bb = gg.stream_AdvCollection as CxvAdvCollectionPropertyData;
                                bb.SelectedItem = "Streams";
                                break;
                            }
                            vm = vm.Parent as MMControls.MMViewModel;
                        }
                    }
				}
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// In this class it is raised only for VariablePrompt, from the tooltip watch handler.
        /// </summary>
        protected void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        public Dictionary<string, string> OptionPrompts
        {
            get
            {
                return _ComboPropmptsDictionary;
            }
        }
        /// <summary>
        /// Keeps at most one live tooltip watch: the previous one is detached and unloaded before
        /// the new one is stored, and passing the same instance again does nothing.
        /// </summary>
        private void UpdateTooltipWatch(ICxsDataWatch tooltipWatch)
        {
            if (ReferenceEquals(tooltipWatch, _tooltipWatch))
            {
                return;
            }

            if (_tooltipWatch != null && _tooltipWatch_ValuesChangedHandler != null)
            {
                _tooltipWatch.ValuesChanged -= _tooltipWatch_ValuesChangedHandler;
                _tooltipWatch.Unload();
                _tooltipWatch = null;
            }

            // A null or empty watch is not stored, so after such a call no watch is held.
            if (tooltipWatch != null && !tooltipWatch.IsEmpty)
            {
                if (_tooltipWatch_ValuesChangedHandler == null)
                {
                    // Any change in the watched values asks bindings to re-read VariablePrompt,
                    // which rebuilds the text.
                    _tooltipWatch_ValuesChangedHandler = (object e, EventArgs p) =>
                    {
                        OnPropertyChanged("VariablePrompt");
                    };
                }
                _tooltipWatch = tooltipWatch;
                _tooltipWatch.ValuesChanged += _tooltipWatch_ValuesChangedHandler;
            }
        }


        /// <summary>
        /// Null for an empty id; otherwise rebuilt on each read, which also replaces the tooltip
        /// watch with one for this id.
        /// </summary>
        public string VariablePrompt
        {
            get
            {
                if(string.IsNullOrEmpty(_id))
                {
                    return null;
                }

                return GetVariablePrompt(_id);
            }
        }

        private string GetVariablePrompt(string id)
        {
            // The stream path is derived from the Results Summary path held in main2: that segment
            // is swapped for the Streams collection with a value placeholder, which the helper
            // fills with id.
            var _dataPath = _dataContainer.ExpandDataPath("@main2").Replace("Results Summary", "Streams.[Value]");
            var streamDataPath = CxvCustomTooltipHelper.ResolveDataPath(_dataPath, id);
            // Turns the data path into a readable label:
            // 'Top.appModelV8.Blocks.B1.Data.Streams.S1' becomes 'Blocks.B1.Data.Streams.S1', then
            // 'Block B1.Data.Stream S1', then 'Block B1 (Hierarchy) Stream S1'. '.Data.' has to be
            // replaced before the final dot-to-space step.
            var gg = streamDataPath.Replace("Top.appModelV8.", string.Empty)
                .Replace("Blocks.", "Block ")
                .Replace("Streams.", "Stream ")
                .Replace(".Data.", " (Hierarchy) ")
                .Replace(".", " ");
            var tooltipWatch = _dataContainer.ResolvedCxsProvider.CreateWatch();
            // Values come back in the order they were added (description, then type, then status),
            // and the indexes below rely on that order.
            tooltipWatch.AddWatch(CxvCustomTooltipHelper.ResolveDescriptionPath(streamDataPath), "value");
            tooltipWatch.AddWatch(streamDataPath, "type");
            tooltipWatch.AddWatch(streamDataPath, "status");
            UpdateTooltipWatch(tooltipWatch);
            var values = tooltipWatch.Values;
            var description = CxsConverter.ValueToString(values[0]);
            var type = CxsConverter.ValueToString(values[1]);
            var status = CxsConverter.ValueToString(values[2]);
            // Each part is added only when non-empty: the label, then ' (type)', then description
            // and status on their own lines.
            return gg + (string.IsNullOrEmpty(type) ? string.Empty : " (" + type + ")") + (string.IsNullOrEmpty(description) ? string.Empty : "\n" + description) + (string.IsNullOrEmpty(status) ? string.Empty : "\n" + status);
        }

        public System.Collections.IEnumerable ValueOptions
        {
            get
            {
                return _valueOptions;
            }

        }

    }

    /// <summary>
    /// Fills and filters the shared selected and available stream lists for a form, and switches
    /// between showing all streams and an explicit choice, using the visible-flag parameter to
    /// remember which mode is active.
    /// </summary>
    public class StreamHelper<GridData_ItemTemplate> where GridData_ItemTemplate : MMControls.MMViewModel, IItemTemplate
    {
        private ObservableCollection<string> _selectedStreams;
        private ObservableCollection<string> _availableStreams;
        private MMControls.MMTabPageViewModel _vm;
        private string _paramStreamVisible;
        private object _grdResults_GridData;
        private ICxsDataWatch _connectionWatch;
        private CxvAdvCollectionPropertyData _stream;


        public StreamHelper(string paramStreamVisible, MMControls.MMTabPageViewModel vm, ObservableCollection<string> _selectedStreams, ObservableCollection<string> _availableStreams, object grdResults_GridData, CxvAdvCollectionPropertyData stream)
        {
            _paramStreamVisible = paramStreamVisible;
            _vm = vm;
            this._selectedStreams = _selectedStreams;
            this._availableStreams = _availableStreams;
            _grdResults_GridData = grdResults_GridData;
            _stream = stream;
        }

        /// <summary>
        /// Replaces the available list's contents in place so existing bindings and index bases
        /// keep the same collection; null leaves it empty.
        /// </summary>
        internal void InitAvailableStreams(Collection<string> streams)
        {
            _availableStreams.Clear();
            if (streams != null)
            {
                foreach (var item in streams)
                {
                    _availableStreams.Add(item);
                }
            }
        }

        /// <summary>
        /// Drops selected names that are no longer available; the index only advances when an entry
        /// is kept, so back-to-back removals are not skipped. For example, selected [A, X, Y, B]
        /// with available [A, B] ends as [A, B].
        /// </summary>
        internal void InSetVariable(Collection<string> streams)
        {
            int i = 0;
            while (i < _selectedStreams.Count)
            {
                if (_availableStreams.Contains(_selectedStreams[i]))
                {
                    i++;
                }
                else
                {
                    _selectedStreams.RemoveAt(i);
                }
            }

            // In all-streams mode (flag true or unset), the selection is rebuilt as a copy of
            // every available name.
            if (_vm.ResolveParameter<bool?>(_paramStreamVisible) ?? true)
            {
                // Every row's index basis is suspended first so the Clear and each Add do not
                // trigger a recount; with three names that would be four recounts per row.
                var gg = _grdResults_GridData as CxvVectorPropertyData;
                CustomIndexBasisData inner = null;
                for (int j = 0; j < gg.Count; j++)
                {
                    var tg = (gg[j] as GridData_ItemTemplate).inner as CxvVectorPropertyData;
                    if (tg != null)
                    {
                        inner = (tg.IndexBasis as CustomIndexBasisData);
                        if (inner != null)
                        {
                            inner.SuspendUpdate = true;
                        }
                    }
                }
                _selectedStreams.Clear();
                foreach (var item in _availableStreams)
                {
                    _selectedStreams.Add(item);
                }
                // Resumes and recounts each row once, now that the list holds its final contents.
                for (int j = 0; j < gg.Count; j++)
                {
                    var tg = (gg[j] as GridData_ItemTemplate).inner as CxvVectorPropertyData;
                    if (tg != null)
                    {
                        inner = (tg.IndexBasis as CustomIndexBasisData);
                        if (inner != null)
                        {
                            inner.SuspendUpdate = false;
                            inner.Update();
                        }
                    }
                }
            }
            else
            {
                // In explicit mode the user's picks are kept unless nothing is available at all.
                if (_availableStreams.Count == 0)
                {
                    _selectedStreams.Clear();
                }
            }
        }

        /// <summary>
        /// Chooses the mode from where the form is opened. On a Results Summary node it shows all
        /// streams. Below a Streams node it preselects that stream. Anywhere else it preselects the
        /// stream ids listed under the node's Connections.
        /// </summary>
        internal void SetInitialDisplay()
        {
            var me = _vm.ExpandDataPath("@main");
            _stream.RefreshItems();
            if (CxsPath.LeafId(me) == "Results Summary")
            {
                // main2 holds the Results Summary path that GetVariablePrompt turns into stream
                // paths.
                _vm.ResolveUpdateParameter("main2", me);
                _vm.ResolveUpdateParameter(_paramStreamVisible, true);
            }
            else
            {
                if (CxsPath.LeafId(CxsPath.ParentPath(me)) == "Streams")
                {
                    _selectedStreams.Add(CxsPath.LeafId(me));
                }
                else
                {
                    // The connections watch is kept in a field so Unload can release it.
                    _connectionWatch = _vm.ResolvedCxsProvider.CreateWatch();
                    _connectionWatch.AddWatch(me + ".Connections", "child_ids");
                    var values = _connectionWatch.Values;
                    if (values != null && values[0] != null)
                    {
                        Collection<string> list;
                        list = CxsConverter.ValueToStringCollection(values[0]);
                        if (list != null)
                        {
                            foreach (var item in list)
                            {
                                _selectedStreams.Add(item);
                            }
                        }
                    }
                    _connectionWatch.ValuesChanged += _connectionWatch_ValuesChanged;
                }
                // Outside Results Summary, main2 points to the Results Summary node two levels up
                // from this node.
                _vm.ResolveUpdateParameter("main2", CxsPath.ParentPath(CxsPath.ParentPath(me)) + ".Results Summary");
                _vm.ResolveUpdateParameter(_paramStreamVisible, false);
                // Selects the second entry of the stream selector, so the selector has to hold at
                // least two items here.
                _stream.SelectedItem = _stream.Items[1].Display;
            }

        }

        private void _connectionWatch_ValuesChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the connections watch taken in SetInitialDisplay; does nothing when none was
        /// created.
        /// </summary>
        internal void Unload()
        {
            if (_connectionWatch != null)
            {
                _connectionWatch.Unload();
                _connectionWatch = null;
            }
        }

        /// <summary>
        /// Reacts to the stream selector: field initialisation on the scroll area is held off while
        /// the selection is rebuilt, then redone once at the end.
        /// </summary>
        internal void OnStreamChanged(MMControls.MMScrollArea sa)
        {
            sa.SuspendInitFields = true;
            var s = _stream.SelectedItem as string;
            if (s == null)
                return;
            var gg = _grdResults_GridData as CxvVectorPropertyData;
            // visible is the mode before this change, read before the flag is updated below.
            var visible = _vm.ResolveParameter<bool?>(_paramStreamVisible) ?? true;
            if (s == "All streams")
            {
                _vm.ResolveUpdateParameter(_paramStreamVisible, true);
                // Only a switch from explicit mode refills the list, so choosing 'All streams'
                // again leaves the current list untouched.
                if (!visible && _selectedStreams != null)
                {
                    CustomIndexBasisData inner = null;
                    for (int i = 0; i < gg.Count; i++)
                    {
                        var tg = (gg[i] as GridData_ItemTemplate).inner as CxvVectorPropertyData;
                        if (tg != null)
                        {
                            inner = (tg.IndexBasis as CustomIndexBasisData);
                            if (inner != null)
                            {
                                inner.SuspendUpdate = true;
                            }
                        }
                    }
                    _selectedStreams.Clear();
                    foreach (var item in _availableStreams)
                    {
                        _selectedStreams.Add(item);
                    }
                    for (int i = 0; i < gg.Count; i++)
                    {
                        var tg = (gg[i] as GridData_ItemTemplate).inner as CxvVectorPropertyData;
                        if (tg != null)
                        {
                            inner = (tg.IndexBasis as CustomIndexBasisData);
                            if (inner != null)
                            {
                                inner.SuspendUpdate = false;
                                inner.Update();
                            }
                        }
                    }
                }
            }
            else if (s == "Streams")
            {
                _vm.ResolveUpdateParameter(_paramStreamVisible, false);
                // Switching from all-streams mode empties the list so an explicit selection starts
                // from nothing.
                if (visible && _selectedStreams != null)
                {
                    _selectedStreams.Clear();
                }
            }
            sa.SuspendInitFields = false;
            sa.ReInitFields();
        }
    }
}

/*
 * Keeps the mapping rows shown to the user in step with the parent ribbon view model, and
 * withdraws a workspace object from the other rows of its type once one row holds it. Two pools,
 * one for systems and one for tanks, hold the workspace names that no row uses. Each row gets a
 * sorted copy of its pool plus its own name as candidates. When a row's selection changes, the
 * pool is updated and every other row of that type swaps the new name out and the old name in.
 * Parent events add, change, remove or clear rows, and the update command sends the selected rows
 * back to the parent as MappingInfo objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ABE.SafetyPlugin
{
    // Wrapper for UI interactions used in mapping Simulation and SafetyAnalysis objects together
    public class MapperViewModel : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null check so that an unsubscribe between
        /// the check and the call cannot leave it null.
        /// </summary>
        void _NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Free system workspace names: ones the server knows that no row holds. A selection
        /// removes a name and a release adds it back; _unselectedTanks below does the same for
        /// every non-system type.
        /// </summary>
        private readonly HashSet<string> _unselectedSystems = new HashSet<string>();
        private readonly HashSet<string> _unselectedTanks = new HashSet<string>();
        /// <summary>
        /// Every workspace name seen for both types; nothing here removes from it. A row may offer
        /// create-new only when its safety object name is not already in this set. For example,
        /// with {P-1, P-2} a safety object named P-1 gets canCreateNew false.
        /// </summary>
        private readonly HashSet<string> _allWorkspaceObjects = new HashSet<string>();

        public ObservableCollection<MapperItemViewModel> MapperItems
        {
            get
            {
                return _mapperItems;
            }
        }

        #region Internal Updates
        private readonly ObservableCollection<MapperItemViewModel> _mapperItems = new ObservableCollection<MapperItemViewModel>();
        #endregion

        #region UpdateSelection
        /// <summary>
        /// Backing field for AllSelected, written by its setter and recomputed by
        /// OnItemSelectedChanged.
        /// </summary>
        private bool _allSelected = true;

        /// <summary>
        /// Unlike the AllSelected setter, this leaves _allSelectedProcessing false, so any
        /// IsSelectedChanged raised by the rows reaches OnItemSelectedChanged, which recomputes
        /// AllSelected.
        /// </summary>
        public void SetAllSelectionState(bool newState)
        {
            foreach (var itemVM in MapperItems)
            {
                itemVM.IsSelected = newState;
            }
        }
        #endregion

        #region UpdateMapping
        /// <summary>
        /// Built on first access; its can-execute predicate reads CanUpdateMapping afresh each time
        /// the UI queries it.
        /// </summary>
        private readonly Lazy<ActionCommand> _updateMappingCommand;

        public ICommand UpdateMappingCommand
        {
            get
            {
                return _updateMappingCommand.Value;
            }
        }

        /// <summary>
        /// While true, OnItemSelectedChanged ignores row changes, so setting AllSelected does not
        /// recompute itself once per row.
        /// </summary>
        bool _allSelectedProcessing = false;

        public bool AllSelected
        {
            get
            {
                return _allSelected;
            }
            set
            {
                try
                {
                    // The finally block clears the flag even if a row's handler throws; otherwise
                    // later row clicks would stop updating AllSelected.
                    _allSelectedProcessing = true;
                    _allSelected = value;
                    foreach (var itemVM in MapperItems)
                    {
                        itemVM.IsSelected = value;
                    }
                    _NotifyPropertyChanged("AllSelected");
                }
                finally
                {
                    _allSelectedProcessing = false;
                }
            }
        }

        /// <summary>
        /// Builds a row whose candidate list is a sorted copy of the matching pool, so later pool
        /// edits do not reach it. With checkCandidate, the mapping's workspace name is kept only if
        /// it is still free, and it is then claimed from the pool. For example, pool {A, B} with
        /// mapping A leaves the pool {B}, and the row gets A with candidates {A, B}; mapping C gets
        /// null. Without checkCandidate, the name is added to the row's own copy only, and the pool
        /// is unchanged.
        /// </summary>
        private MapperItemViewModel _CreateItemVMFromMapping(MappingInfo mapping, bool checkCandidate, bool canCreateNew)
        {
            SortedSet<string> candidates;
            if (mapping.SafetyObjectType == SafetyObjectType.System)
            {
                candidates = new SortedSet<string>(_unselectedSystems);
            }
            else
            {
                candidates = new SortedSet<string>(_unselectedTanks);
            }

            var workspaceObjectName = mapping.WorkspaceObjectName;
            if (checkCandidate)
            {
                if (!candidates.Contains(mapping.WorkspaceObjectName))
                {
                    workspaceObjectName = null;
                }
                else if (mapping.SafetyObjectType == SafetyObjectType.System)
                {
                    _unselectedSystems.Remove(workspaceObjectName);
                }
                else
                {
                    _unselectedTanks.Remove(workspaceObjectName);
                }
            }
            else
            {
                // Always add it.
                candidates.Add(workspaceObjectName);
            }
            return new MapperItemViewModel(mapping.SafetyObjectName, mapping.SafetyObjectType, mapping.SafetyObjectId, workspaceObjectName, mapping.WorkspaceObjectId, candidates, canCreateNew);
        }

        /// <summary>
        /// Create-new rows send a null workspace name. A row with no type sends the enum's default
        /// value.
        /// </summary>
        private static MappingInfo _CreateMappingFromItemVM(MapperItemViewModel vm)
        {
            if (vm.IsCreateNew)
            {
                return new MappingInfo(vm.FlowsheetObject, vm.FlowsheetObjectTypeAsType.GetValueOrDefault(), vm.FlowsheetObjectId, null, null);
            }
            else
            {
                return new MappingInfo(vm.FlowsheetObject, vm.FlowsheetObjectTypeAsType.GetValueOrDefault(), vm.FlowsheetObjectId, vm.WorkspaceObject, null);
            }
        }
        #endregion

        #region ParentViewModel Interaction

        private readonly SafetyABERibbonViewModel _parentViewModel;
        private bool _canUpdateMapping = true;

        /// <summary>
        /// The parent is read only when the local flag is true, so the early return in the
        /// constructor leaves this false without touching the unset parent.
        /// </summary>
        public bool CanUpdateMapping
        {
            get
            {
                return _canUpdateMapping && _parentViewModel.CanUpdateMapping;
            }
        }
        #endregion
        public MapperViewModel(SafetyABERibbonViewModel parentViewModel)
        {
            // Created before the early return so that UpdateMappingCommand is usable even when the
            // mapper cannot run.
            _updateMappingCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnUpdateMapping(), () => CanUpdateMapping));

            // With no mapper available, no rows are built, no parent events are hooked and
            // _parentViewModel stays null.
            if (!parentViewModel.CanExecuteMapper)
            {
                _canUpdateMapping = false;
                return;
            }

            _unselectedSystems.AddRange(parentViewModel.GetServerSystems());
            _unselectedTanks.AddRange(parentViewModel.GetServerTanks());
            _allWorkspaceObjects.AddRange(_unselectedSystems);
            _allWorkspaceObjects.AddRange(_unselectedTanks);

            // Materialised once because it is walked twice below.
            var mapping = parentViewModel.GetMappingInfo().ToList();
            // The first pass removes every mapped name from its pool before any row is built, so
            // no row offers a name held by a later row. Doing both steps in one pass would let
            // earlier rows see those names as free.
            foreach (var mappingInfo in mapping)
            {
                if (mappingInfo.SafetyObjectType == SafetyObjectType.System)
                {
                    _unselectedSystems.Remove(mappingInfo.WorkspaceObjectName);
                }
                else
                {
                    _unselectedTanks.Remove(mappingInfo.WorkspaceObjectName);
                }
            }

            // The second pass builds the rows without checking candidates, because the names were
            // already taken out above; each row adds its own name back.
            foreach (var mappingInfo in mapping)
            {
                var canCreateNew = !_allWorkspaceObjects.Contains(mappingInfo.SafetyObjectName);
                var checkCandidate = false;
                var vm = _CreateItemVMFromMapping(mappingInfo, checkCandidate, canCreateNew);
                if (mappingInfo.SafetyObjectType == SafetyObjectType.System)
                {
                    vm.SelectionChanged += OnChangeSelectedSystem;
                }
                else
                {
                    vm.SelectionChanged += OnChangeSelectedTank;
                }
                vm.IsSelectedChanged += OnItemSelectedChanged;
                MapperItems.Add(vm);
            }

            // Assigned and hooked only after the rows exist, so parent events never see a
            // half-built list.
            _parentViewModel = parentViewModel;
            parentViewModel.MappingCleared += OnMappingCleared;
            parentViewModel.MappingAdded += OnMappingAdded;
            parentViewModel.MappingChanged += OnMappingChanged;
            parentViewModel.MappingRemoved += OnMappingRemoved;
            parentViewModel.PropertyChanged += OnParentNotify;
        }

        internal void OnHelpExecuted()
        {
            _parentViewModel.OnMapperHelp();
        }

        #region Event Handling
        /// <summary>
        /// Only rows with IsSelected set are converted and sent; unselected rows are left out of
        /// the update.
        /// </summary>
        async void OnUpdateMapping()
        {
            await _parentViewModel.ExecuteUpdatedMapping(from x in MapperItems where x.IsSelected select _CreateMappingFromItemVM(x));
        }

        /// <summary>
        /// Matches a row whose flowsheet id equals the mapping's safety object id and updates only
        /// the first such row.
        /// </summary>
        void OnMappingChanged(object sender, MappingInfoEventArgs e)
        {
            for (int index = 0; index < MapperItems.Count; ++index)
            {
                var existing = MapperItems[index];
                if (existing.FlowsheetObjectId == e.Mapping.SafetyObjectId)
                {
                    var oldMapping = existing.WorkspaceObject;
                    existing.ChangeWorkspaceObject(e.Mapping.SafetyObjectName, oldMapping, e.Mapping.WorkspaceObjectName);
                    break;
                }
            }
        }

        /// <summary>
        /// A workspace name not seen before (HashSet.Add returns true) is put into its type's pool
        /// first, so the candidate check below can find and claim it.
        /// </summary>
        void OnMappingAdded(object sender, MappingInfoEventArgs e)
        {
            var unknown = _allWorkspaceObjects.Add(e.Mapping.WorkspaceObjectName);
            if (unknown)
            {
                if (e.Mapping.SafetyObjectType == SafetyObjectType.System)
                {
                    _unselectedSystems.Add(e.Mapping.WorkspaceObjectName);
                }
                else
                {
                    _unselectedTanks.Add(e.Mapping.WorkspaceObjectName);
                }
            }
            var canCreateNew = !_allWorkspaceObjects.Contains(e.Mapping.SafetyObjectName);
            var checkCandidate = true;
            var vm = _CreateItemVMFromMapping(e.Mapping, checkCandidate, canCreateNew);
            if (e.Mapping.SafetyObjectType == SafetyObjectType.System)
            {
                vm.SelectionChanged += OnChangeSelectedSystem;
            }
            else
            {
                vm.SelectionChanged += OnChangeSelectedTank;
            }
            vm.IsSelectedChanged += OnItemSelectedChanged;
            // A row holding a real workspace object withdraws that name from every same-type row
            // already in the list; the new row is added afterwards, so it is not touched.
            if (vm.WorkspaceObject != null && !vm.IsCreateNew)
            {
                foreach (var itemVM in MapperItems)
                {
                    if (itemVM.FlowsheetObjectTypeAsType == vm.FlowsheetObjectTypeAsType)
                    {
                        itemVM.ExchangeCandidateObjects(vm.WorkspaceObject, null);
                    }
                }
            }
            MapperItems.Add(vm);
        }

        /// <summary>
        /// Returns the row's workspace name to its pool and unhooks the row's handlers before
        /// removal, so the removed row cannot call back into this list.
        /// </summary>
        void OnMappingRemoved(object sender, MappingInfoEventArgs e)
        {
            for (int index = 0; index < MapperItems.Count; ++index)
            {
                var existing = MapperItems[index];
                if (existing.FlowsheetObjectId == e.Mapping.SafetyObjectId)
                {
                    if (existing.FlowsheetObjectTypeAsType.GetValueOrDefault() == SafetyObjectType.System)
                    {
                        _unselectedSystems.Add(existing.WorkspaceObject);
                        existing.SelectionChanged -= OnChangeSelectedSystem;
                    }
                    else
                    {
                        _unselectedTanks.Add(existing.WorkspaceObject);
                        existing.SelectionChanged -= OnChangeSelectedTank;
                    }
                    existing.IsSelectedChanged -= OnItemSelectedChanged;
                    MapperItems.RemoveAt(index);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns each held name to its pool, skipping create-new rows and rows with no name. It
        /// then unhooks every row and empties the list.
        /// </summary>
        void _ClearMapping()
        {
            foreach (var vm in MapperItems)
            {
                if (vm.FlowsheetObjectTypeAsType.GetValueOrDefault() == SafetyObjectType.System)
                {
                    if (vm.WorkspaceObject != null && !vm.IsCreateNew)
                    {
                        _unselectedSystems.Add(vm.WorkspaceObject);
                    }
                    vm.SelectionChanged -= OnChangeSelectedSystem;
                }
                else
                {
                    if (vm.WorkspaceObject != null && !vm.IsCreateNew)
                    {
                        _unselectedTanks.Add(vm.WorkspaceObject);
                    }
                    vm.SelectionChanged -= OnChangeSelectedTank;
                }
                vm.IsSelectedChanged -= OnItemSelectedChanged;
            }
            MapperItems.Clear();
        }

        void OnMappingCleared(object sender, EventArgs e)
        {
            _ClearMapping();
        }

        /// <summary>
        /// The new choice leaves the pool and the old one returns to it. Every other system row
        /// then drops the new name and offers the old one. For example, a row switching from A to B
        /// makes the pool lose B and gain A. The sender keeps both names as its own candidates.
        /// </summary>
        internal void OnChangeSelectedSystem(object sender, ObjectSelectionChangedEventArgs e)
        {
            if (e.NewSelection != null)
            {
                _unselectedSystems.Remove(e.NewSelection);
            }
            if (e.OldSelection != null)
            {
                _unselectedSystems.Add(e.OldSelection);
            }

            var changedViewModel = (MapperItemViewModel)sender;
            foreach (var itemVM in MapperItems)
            {
                if (itemVM.FlowsheetObjectTypeAsType == changedViewModel.FlowsheetObjectTypeAsType
                    && itemVM != sender)
                {
                    itemVM.ExchangeCandidateObjects(e.NewSelection, e.OldSelection);
                }
            }
        }
        /// <summary>
        /// Same steps as the system handler, applied to the tank pool and to rows of the sender's
        /// type.
        /// </summary>
        internal void OnChangeSelectedTank(object sender, ObjectSelectionChangedEventArgs e)
        {
            if (e.NewSelection != null)
            {
                _unselectedTanks.Remove(e.NewSelection);
            }
            if (e.OldSelection != null)
            {
                _unselectedTanks.Add(e.OldSelection);
            }

            var changedViewModel = (MapperItemViewModel)sender;
            foreach (var itemVM in MapperItems)
            {
                if (itemVM.FlowsheetObjectTypeAsType == changedViewModel.FlowsheetObjectTypeAsType
                    && itemVM != sender)
                {
                    itemVM.ExchangeCandidateObjects(e.NewSelection, e.OldSelection);
                }
            }
        }

        /// <summary>
        /// Sets AllSelected to false as soon as one row is unselected, and to true otherwise,
        /// including for an empty list; both cases raise the notification.
        /// </summary>
        internal void OnItemSelectedChanged(object sender, EventArgs e)
        {
            if (_allSelectedProcessing)
            {
                return;
            }
            foreach (var itemVM in MapperItems)
            {
                if (!itemVM.IsSelected)
                {
                    _allSelected = false;
                    _NotifyPropertyChanged("AllSelected");
                    return;
                }
            }
            _allSelected = true;
            _NotifyPropertyChanged("AllSelected");
        }

        /// <summary>
        /// CanUpdateMapping includes the parent's value, so a parent change must make the command
        /// re-query can-execute. Reading Value creates the command if it does not exist yet.
        /// </summary>
        internal void OnParentNotify(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CanUpdateMapping")
            {
                _updateMappingCommand.Value.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// disposedValue makes repeat calls no-ops. Parent events are unhooked only when a parent
        /// was set, and the rows are always cleared so their handlers are released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_parentViewModel != null)
                    {
                        _parentViewModel.MappingCleared -= OnMappingCleared;
                        _parentViewModel.MappingAdded -= OnMappingAdded;
                        _parentViewModel.MappingChanged -= OnMappingChanged;
                        _parentViewModel.MappingRemoved -= OnMappingRemoved;
                    }
                    _ClearMapping();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}

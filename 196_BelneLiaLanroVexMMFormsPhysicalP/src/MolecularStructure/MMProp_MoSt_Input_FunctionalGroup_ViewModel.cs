/*
 * Backs a tab that lists the functional groups entered for the selected method, lets the user add,
 * paste, edit and delete them, and shows a sample image of the current group. Every value is read
 * from and written to nodes under "@main.Input.NOCCUR.@method" via ExpandDataPathAndGet/Set, keyed
 * by group type and then group id. A change of method refreshes the group types, which refresh the
 * group items, which refresh the sample image; these steps are queued through BeginInvokeOnce. The
 * nested FunctionalGroupDataTable rebuilds its FgDataRow rows from the data model whenever a
 * FunctionalGroupDataUpdatedEvent with the same main path and method arrives, including events
 * this instance publishes after each write.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using BelneLia.WpfControls.Engineering.Properties;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Image = System.Windows.Controls.Image;

#nullable enable
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    public class MMProp_MoSt_Input_FunctionalGroup_ViewModel : MMTabPageViewModel
    {
        private static UnmanagedResourceServer unmanagedResServer = new UnmanagedResourceServer();
        public static readonly CxvPropertyDeclaration Methods_Var_Property = CxvPropertyDeclaration.Register(nameof (Methods_Var), typeof (MMProp_MoSt_Input_FunctionalGroup_ViewModel), (CxvPropertyBase) new CxvAdvCollectionProperty()
        {
            DataPath = "@main.Input.NOCCUR",
            SelectedItemBinding = "SelectedMethod_Var.Value",
            CreateNewPrompt = "Method:",
            CreateNewPromptResourceKey = "MMProp_MoSt_Input_FuncGr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Method_",
            CompletePaths = {
              "SPE1"
            },
            EnteredPaths = {
              "ENTMETH"
            }
        });
        /// <summary>
        /// Exposes the "method" parameter; SelectedMethod below resolves the same parameter name as
        /// a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration SelectedMethod_Var_Property = CxvPropertyDeclaration.Register(nameof (SelectedMethod_Var), typeof (MMProp_MoSt_Input_FunctionalGroup_ViewModel), (CxvPropertyBase) new CxvParameterProperty()
        {
            Parameter = "method"
        });

        /// <summary>
        /// Read-only view of the registered collection property, for binding the method selector.
        /// </summary>
        public object? Methods_Var
        {
            get => this.GetValue(MMProp_MoSt_Input_FunctionalGroup_ViewModel.Methods_Var_Property);
        }

        public object? SelectedMethod_Var
        {
            get
            {
                return this.GetValue(MMProp_MoSt_Input_FunctionalGroup_ViewModel.SelectedMethod_Var_Property);
            }
        }

        /// <summary>
        /// Null when the parameter is unset or not a string; most methods below do nothing or
        /// return empty results in that case.
        /// </summary>
        public string? SelectedMethod => this.ResolveParameter("method") as string;

        /// <summary>
        /// Rebuilds the whole tab for a new method: group types are re-read on the dispatcher and
        /// the row table is rebuilt from the new method's data.
        /// </summary>
        protected virtual void OnSelectedMethodChanged()
        {
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshGroupTypes));
            this.InternalDataTable.InvalidateData();
        }

        /// <summary>
        /// Runs the same refresh as a method change so the tab fills in on first load.
        /// </summary>
        public void InitializeLoading()
        {
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshGroupTypes));
            this.InternalDataTable.InvalidateData();
        }

        /// <summary>
        /// Display (localized) text of the chosen group type, as shown in GroupTypes.
        /// </summary>
        private string? _selectedGroupType;

        /// <summary>
        /// Lazily resolved data-model id that matches _selectedGroupType; cleared whenever the
        /// display text changes.
        /// </summary>
        private string? _selectedGroupTypeValue;

        /// <summary>
        /// Pairs each data-model group type id with its localized text, so the display text chosen
        /// in the UI can be turned back into the id used in data paths.
        /// </summary>
        private GroupTypeOptionsCollection _groupTypeOptionsList = new GroupTypeOptionsCollection();

        /// <summary>
        /// The UI binds to localized text; data paths need SelectedGroupTypeValue, which is derived
        /// from this.
        /// </summary>
        public string? SelectedGroupType
        {
            get
            {
              return this._selectedGroupType;
            }
            set
            {
              if (!(this._selectedGroupType != value))
                return;
              // Clearing the cached id first makes the SelectedGroupTypeValue getter, called from
              // OnSelectedGroupTypeChanged below, resolve the id for the new text instead of
              // returning the old one.
              this.SelectedGroupTypeValue = (string) null;
              string? oldValue = this._selectedGroupType;
              this._selectedGroupType = value;
              this.OnSelectedGroupTypeChanged(oldValue, this._selectedGroupType);
              this.OnPropertyChanged("SelectedGroupType");
            }
        }

        /// <summary>
        /// Example: with an option whose localized text is "T" and id "t", setting
        /// SelectedGroupType to "T" makes this return "t"; if no option matches, the lookup leaves
        /// it null or empty.
        /// </summary>
        public string? SelectedGroupTypeValue
        {
            get
            {
                // Re-queries the lookup on every read while unresolved, so it picks up options
                // added after the type was chosen.
                if (string.IsNullOrEmpty(this._selectedGroupTypeValue))
                    this._groupTypeOptionsList.TryGetValueByLocalizedValue(this.SelectedGroupType, out this._selectedGroupTypeValue);
                return this._selectedGroupTypeValue;
            }
            private set
            {
              this._selectedGroupTypeValue = value;
            }
        }

        /// <summary>
        /// Localized type texts in display order: "All" first if present, then the rest sorted.
        /// </summary>
        public ObservableCollection<string> GroupTypes { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Re-reads the available group types for the current method, keeps the current selection
        /// if its id is still offered, and otherwise falls back to the first option.
        /// </summary>
        private void RefreshGroupTypes()
        {
            // Both lists are cleared together so GroupTypes and the id/text lookup stay
            // index-for-index in step.
            this.GroupTypes.Clear();
            this._groupTypeOptionsList.Collection.Clear();
            // "child_ids_options" lists every type the method offers, not only the types already
            // present in the data.
            string[] description1 = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method", "child_ids_options"));
            this.LocalizeGroupTypeOptions(description1);
            // Compares ids rather than display text, so a selection whose localized text changed
            // but whose id is still offered is kept.
            bool flag = this._groupTypeOptionsList.Collection.Any<GroupTypeOption>((Func<GroupTypeOption, bool>) (r => r.Value == this.SelectedGroupTypeValue));
            // Example: the old type id "x" is no longer offered and the first option is "All", so
            // the selection becomes the localized "All"; with no options it becomes null.
            if (string.IsNullOrEmpty(this.SelectedGroupType) || !flag)
            {
                GroupTypeOption groupTypeOption = this._groupTypeOptionsList.Collection.FirstOrDefault<GroupTypeOption>();
                this.SelectedGroupType = groupTypeOption != null ? groupTypeOption.LocalizedValue : (string) null;
            }
            // Always called, because the setter above skips the change callback when the same text
            // is reassigned, yet group items must still be reloaded for the new method.
            this.OnSelectedGroupTypeChanged((string) null, (string) null);
        }

        /// <summary>
        /// When both a method and a type are set, ensures the type exists as a child in the data,
        /// then queues a reload of the group items list.
        /// </summary>
        protected virtual void OnSelectedGroupTypeChanged(string? oldValue, string? newValue)
        {
            if (!string.IsNullOrEmpty(this.SelectedMethod) && !string.IsNullOrEmpty(this.SelectedGroupType))
                this.EnsureGroupTypeInitialized(this.SelectedGroupTypeValue);
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshGroupItems));
        }

        /// <summary>
        /// Appends groupType as a new child of the method node when it is not yet among the node's
        /// child ids; otherwise does nothing.
        /// </summary>
        private void EnsureGroupTypeInitialized(string? groupType)
        {
            List<string> groupTypes = this.GetGroupTypes(true);
            if (groupTypes.Contains(groupType))
                return;
            // The new child goes at index "#N", where N is the number of existing children.
            // Example: child ids ["All", "t"] give "#2".
            this.ExpandDataPathAndSet(string.Format("@main.Input.NOCCUR.@method.#{0}", (object) groupTypes.Count), "id", (object) groupType);
        }

        /// <summary>
        /// With onlyInitialized true, returns type ids present in the data; otherwise returns the
        /// localized texts currently in GroupTypes.
        /// </summary>
        private List<string> GetGroupTypes(bool onlyInitialized)
        {
            List<string> groupTypes = new List<string>();
            if (!onlyInitialized)
            {
                groupTypes.AddRange((IEnumerable<string>) this.GroupTypes);
            }
            else
            {
                // A null array from the converter yields an empty list instead of an exception.
                string[] item = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method", "child_ids"));
                if (item != null)
                    groupTypes.AddRange((IEnumerable<string>) item);
            }
            return groupTypes;
        }

        /// <summary>
        /// Full item text in the "id\tdescription" form used by GroupItems.
        /// </summary>
        public string? SelectedGroupItem
        {
            get
            {
              return this._selectedGroupItem;
            }
            set
            {
              if (!(this._selectedGroupItem != value))
                return;
              string? oldValue = this._selectedGroupItem;
              this._selectedGroupItem = value;
              this.OnSelectedGroupItemChanged(oldValue, this._selectedGroupItem);
              this.OnPropertyChanged("SelectedGroupItem");
              // SelectedGroup is derived from this value, so bindings to it are notified too.
              this.OnPropertyChanged("SelectedGroup");
            }
        }

        private string? _selectedGroupItem;

        /// <summary>
        /// The sample image follows the selected item.
        /// </summary>
        protected virtual void OnSelectedGroupItemChanged(string? oldValue, string? newValue)
        {
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshSampleImage));
        }

        /// <summary>
        /// Group id part of the selected item. Example: "g1\tSome text" gives "g1". An item without
        /// a tab, or with a tab at position 0, is returned whole.
        /// </summary>
        public string? SelectedGroup
        {
            get
            {
                if (!string.IsNullOrEmpty(this.SelectedGroupItem))
                {
                    int length = this.SelectedGroupItem.IndexOf('\t');
                    if (length > 0)
                        return this.SelectedGroupItem.Substring(0, length);
                }
                return this.SelectedGroupItem;
            }
        }

        /// <summary>
        /// Looks up the description resource for a method and group, with every '-' in the key
        /// turned into '_'. Example: method "m-1", group "g-2" gives key
        /// "IDS_HMS_P_GENERIC_GRFILTER_m_1_g_2"; ResourceManager.GetString returns null when no
        /// such resource exists.
        /// </summary>
        internal static string? GetGroupItemDescription(string? method, string? groupId) => HMSResources.ResourceManager.GetString(("IDS_HMS_P_GENERIC_GRFILTER_" + method + "_" + groupId).Replace('-', '_'));

        /// <summary>
        /// Items shown in the group picker, each "id\tdescription", sorted by id.
        /// </summary>
        public ObservableCollection<string> GroupItems { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Description per offered group id of the current type, refilled on each
        /// RefreshGroupItems.
        /// </summary>
        private readonly Dictionary<string, string?> _groupPrompts = new Dictionary<string, string?>();

        /// <summary>
        /// Reloads the group picker from the groups offered for the selected type, keeps the
        /// current item if it is still listed, and queues a sample image refresh.
        /// </summary>
        private void RefreshGroupItems()
        {
            this.GroupItems.Clear();
            // Uses the offered groups ("child_ids_options"), so groups not yet entered can be
            // picked and added.
            List<string> groupsForGroupType = this.GetGroupsForGroupType(this.SelectedGroupTypeValue, false);
            this._groupPrompts.Clear();
            // A group with no description resource maps to null, which concatenation below renders
            // as empty text after the tab.
            for (int index = 0; index < groupsForGroupType.Count; ++index)
                this._groupPrompts[groupsForGroupType[index]] = MMProp_MoSt_Input_FunctionalGroup_ViewModel.GetGroupItemDescription(this.SelectedMethod, groupsForGroupType[index]);
            // Sorts ids with the default culture-aware string comparer before building the display
            // items.
            IOrderedEnumerable<string> source = groupsForGroupType.OrderBy<string, string>((Func<string, string>) (x => x));
            foreach (string str in source)
            {
                if (this._groupPrompts.ContainsKey(str))
                    this.GroupItems.Add(str + "\t" + this._groupPrompts[str]);
                else
                    this.GroupItems.Add(str);
            }
            // Matching is on the full "id\tdescription" text; when the item has gone, the first
            // item, or null for an empty list, becomes selected, which in turn refreshes the
            // image.
            if (string.IsNullOrEmpty(this.SelectedGroupItem) || !this.GroupItems.Contains(this.SelectedGroupItem))
                this.SelectedGroupItem = this.GroupItems.FirstOrDefault<string>();
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshSampleImage));
        }

        protected virtual void OnSelectedGroupChanged(string? oldValue, string? newValue)
        {
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshSampleImage));
        }

        /// <summary>
        /// Returns the group ids under one type: the ids already entered ("child_ids") or all ids
        /// offered for it ("child_ids_options"); empty when the converter returns null.
        /// </summary>
        private List<string> GetGroupsForGroupType(string? groupType, bool onlyInitialized)
        {
            List<string> forGroupType = new List<string>();
            if (onlyInitialized)
            {
                string[] value = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + groupType, "child_ids"));
                if (value != null)
                    forGroupType.AddRange((IEnumerable<string>) value);
            }
            else
            {
                string[] value = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + groupType, "child_ids_options"));
                if (value != null)
                    forGroupType.AddRange((IEnumerable<string>) value);
            }
            return forGroupType;
        }

        /// <summary>
        /// Created on first access of AddCommand and reused after that.
        /// </summary>
        private ICommand? _addCommand;

        /// <summary>
        /// Can execute only when a method, a group type and a group are all chosen.
        /// </summary>
        public ICommand AddCommand => this._addCommand ?? (this._addCommand = (ICommand) new RelayActionCommand<object>(new Action<object>(this.AddCommand_Execute), new Func<object, bool>(this.AddCommand_CanExecute)));

        /// <summary>
        /// Adds the selected group as a new child of the selected type, unless a row with that
        /// group id already exists in any type.
        /// </summary>
        private void AddCommand_Execute(object parameter)
        {
            if (string.IsNullOrEmpty(this.SelectedGroup))
                return;
            // The duplicate check covers the rows currently in the table, so it depends on the
            // table having been rebuilt since the last change.
            if (this.HasGroupBeenSpecified(this.SelectedGroup))
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Title = CommonResource.Form_MoleculeStructure_StructureAndFunctionalGroup_AddConfirm_Title,
                    Message = CommonResource.Form_MoleculeStructure_StructureAndFunctionalGroup_AddConfirm_Message,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
            }
            else
            {
                // The current child count of the type node gives the index for the new child.
                int? nullable = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + this.SelectedGroupTypeValue, "child_count"));
                // Example: a type with 4 children gets the new group at "#4" with the group id as
                // its "id".
                this.ExpandDataPathAndSet(string.Format("@main.Input.NOCCUR.@method.{0}.#{1}", (object) this.SelectedGroupTypeValue, (object) nullable), "id", (object) this.SelectedGroup);
                // This instance is also a subscriber, so publishing invalidates its own table as
                // well as other views of the same main path and method.
                this.PublishFunctionalGroupDataUpdatedEvent();
                (this.View as MMProp_MoSt_Input_FunctionalGroup).Dispatcher.BeginInvoke(DispatcherPriority.Input, (Delegate) new Action(() => this.SelectRow(this.SelectedGroup)));
            }
        }

        /// <summary>
        /// Checked by the command infrastructure; AddCommand_Execute still guards against an empty
        /// group itself.
        /// </summary>
        private bool AddCommand_CanExecute(object parameter) => !string.IsNullOrEmpty(this.SelectedMethod) && !string.IsNullOrEmpty(this.SelectedGroupType) && !string.IsNullOrEmpty(this.SelectedGroup);

        /// <summary>
        /// True when a table row already holds this group id, whatever its type; always false
        /// without a method or a group.
        /// </summary>
        private bool HasGroupBeenSpecified(string? group)
        {
            if (!string.IsNullOrEmpty(this.SelectedMethod) && !string.IsNullOrEmpty(group))
            {
                foreach (MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgDataRow row in (IEnumerable<DataRow>) this.InternalDataTable.Rows)
                {
                    if (string.Equals(row.Group, group, StringComparison.InvariantCulture))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scrolls to, selects and focuses the first row whose group id matches; does nothing when
        /// no row matches.
        /// </summary>
        private void SelectRow(string? group)
        {
            if (string.IsNullOrEmpty(this.SelectedMethod) || string.IsNullOrEmpty(group))
                return;
            foreach (MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgDataRow row in (IEnumerable<DataRow>) this.InternalDataTable.Rows)
            {
                if (string.Equals(row.Group, group, StringComparison.InvariantCulture))
                {
                    MMProp_MoSt_Input_FunctionalGroup view = this.View as MMProp_MoSt_Input_FunctionalGroup;
                    // Selection is cleared first so only the matched row ends up selected.
                    view.theGridControl.ScrollIntoView((DataRow) row);
                    view.theGridControl.DeselectAll();
                    view.theGridControl.SelectRow((DataRow) row);
                    // Column 0 is the Group column, as created first in CreateColumns; reordering
                    // the columns changes which cell gets focus.
                    view.theGridControl.CurrentCell = new DataCellInfo((DataRow) row, this.InternalDataTable.Columns[0]);
                    // Shows the image for SelectedGroup, which equals the matched group when
                    // called from the add path.
                    this.RefreshSampleImage();
                    break;
                }
            }
        }

        private ImageSource? _sampleImageSource;

        private Visibility _sampleImageVisibility = Visibility.Collapsed;

        /// <summary>
        /// Bound by the view; assigning the same instance raises no change notification.
        /// </summary>
        public ImageSource? SampleImageSource
        {
            get
            {
              return this._sampleImageSource;
            }
            set
            {
              if (this._sampleImageSource == value)
                return;
              this._sampleImageSource = value;
              this.OnPropertyChanged("SampleImageSource");
            }
        }

        /// <summary>
        /// Collapsed when there is no image, so an empty frame is not shown.
        /// </summary>
        public Visibility SampleImageVisibility
        {
            get
            {
              return this._sampleImageVisibility;
            }
            set
            {
              if (this._sampleImageVisibility == value)
                return;
              this._sampleImageVisibility = value;
              this.OnPropertyChanged("SampleImageVisibility");
            }
        }

        /// <summary>
        /// Subscribes to data-updated events once a container is available; without a container or
        /// event aggregator nothing is subscribed.
        /// </summary>
        protected override void OnUnityContainerChanged()
        {
            this.UnityContainer?.TryResolve<IEventAggregator>()?.GetEvent<FunctionalGroupDataUpdatedEvent>().Subscribe(new Action<FunctionalGroupDataUpdatedEventArgs>(this.OnFunctionalGroupDataUpdatedEvent));
            base.OnUnityContainerChanged();
        }

        /// <summary>
        /// Unsubscribes using a new delegate to the same method and instance as the one passed to
        /// Subscribe.
        /// </summary>
        public override void OnViewClosed()
        {
            this.UnityContainer?.TryResolve<IEventAggregator>()?.GetEvent<FunctionalGroupDataUpdatedEvent>().Unsubscribe(new Action<FunctionalGroupDataUpdatedEventArgs>(this.OnFunctionalGroupDataUpdatedEvent));
            base.OnViewClosed();
        }

        /// <summary>
        /// Tells every subscriber that the functional group data for this main path and method
        /// changed; without a container or aggregator nothing is sent.
        /// </summary>
        private void PublishFunctionalGroupDataUpdatedEvent()
        {
            if (this.UnityContainer == null)
                return;
            IEventAggregator eventAggregator = this.UnityContainer.TryResolve<IEventAggregator>();
            if (eventAggregator == null)
                return;
            FunctionalGroupDataUpdatedEvent event1 = eventAggregator.GetEvent<FunctionalGroupDataUpdatedEvent>();
            // The expanded main path, with the method, identifies which data set changed.
            string? mainPath = this.ExpandDataPath("@main");
            string? selectedMethod = this.SelectedMethod;
            FunctionalGroupDataUpdatedEventArgs eventArgs = new FunctionalGroupDataUpdatedEventArgs(mainPath, selectedMethod);
            event1.Publish(eventArgs);
        }

        /// <summary>
        /// Rebuilds the table only when the event names the same expanded main path and the same
        /// method as this instance, both compared with current-culture rules.
        /// </summary>
        protected virtual void OnFunctionalGroupDataUpdatedEvent(FunctionalGroupDataUpdatedEventArgs args)
        {
            if (!string.Equals(this.ExpandDataPath("@main"), args.MainPath, StringComparison.CurrentCulture) || !string.Equals(this.SelectedMethod, args.Method, StringComparison.CurrentCulture))
                return;
            this.InternalDataTable.InvalidateData();
        }

        /// <summary>
        /// A display update reloads the group picker and queues a table rebuild.
        /// </summary>
        protected override void OnViewUpdateDisplayEvent()
        {
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RefreshGroupItems));
            DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.InternalDataTable.InvalidateData));
            base.OnViewUpdateDisplayEvent();
        }

        /// <summary>
        /// Only the "Value" sub-property of the method parameter counts as a method change; every
        /// change is still passed to the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(
          CxvPropertyDeclaration pd,
          string? subPropertyName)
        {
            if (pd == MMProp_MoSt_Input_FunctionalGroup_ViewModel.SelectedMethod_Var_Property && subPropertyName == "Value")
                this.OnSelectedMethodChanged();
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Created once in the constructor and never replaced, so views bound to DataSource keep
        /// the same table.
        /// </summary>
        private FunctionalGroupDataTable InternalDataTable { get; }

        /// <summary>
        /// The table as the base DataTable type for the grid control, hiding the nested type.
        /// </summary>
        public DataTable DataSource => (DataTable) this.InternalDataTable;

        /// <summary>
        /// The table keeps a back reference to this instance to read data paths and the selected
        /// method.
        /// </summary>
        public MMProp_MoSt_Input_FunctionalGroup_ViewModel() => this.InternalDataTable = new FunctionalGroupDataTable(this);

        /// <summary>
        /// Called with a grid row to preview that row's group; with no row or a row of another type
        /// it falls back to the selected group.
        /// </summary>
        public void RefreshSampleImageForRow(DataRow? row = null)
        {
            if (row is FgDataRow fgDataRow)
                this.RefreshSampleImage(fgDataRow.Group);
            else
                this.RefreshSampleImage(this.SelectedGroup);
        }

        private void RefreshSampleImage() => this.RefreshSampleImage(this.SelectedGroup);

        /// <summary>
        /// Image and visibility are set together so they always agree.
        /// </summary>
        private void RefreshSampleImage(string? group)
        {
            this.SampleImageSource = this.FindFunctionalGroupImage(group);
            // A null image from FindFunctionalGroupImage hides the image area.
            this.SampleImageVisibility = this.SampleImageSource == null ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Deletes the child at the row's position under its own type node.
        /// </summary>
        private void DeleteGroupSpecifiedByRow(MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgDataRow row) => this.DeleteChild("@main.Input.NOCCUR.@method." + row.GroupType, row.GroupLocation);

        /// <summary>
        /// Returns null when there is no container, no method or no group; otherwise asks
        /// FunctionalGroupImageProvider, with isInSmallSize choosing the grid size.
        /// </summary>
        public ImageSource? FindFunctionalGroupImage(string? group, bool isInSmallSize = false)
        {
            return this.UnityContainer != null && !string.IsNullOrEmpty(this.SelectedMethod) && !string.IsNullOrEmpty(group) ? FunctionalGroupImageProvider.GetImage(this.SelectedMethod, group, isInSmallSize) : (ImageSource) null;
        }

        /// <summary>
        /// After one Yes/No confirmation, deletes all given rows and sends one update event; an
        /// empty or null set, or any answer but Yes, changes nothing.
        /// </summary>
        public void DeleteRows(IEnumerable<DataRow> rows)
        {
            if (rows == null || !rows.Any<DataRow>())
                return;
            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs()
            {
                Title = CommonResource.Form_MoleculeStructure_StructureAndFunctionalGroup_DeleteRowsConfirm_Title,
                Message = CommonResource.Form_MoleculeStructure_StructureAndFunctionalGroup_DeleteRowsConfirm_Message,
                MsgBoxButton = MessageBoxButton.YesNo,
                MsgBoxImage = MessageBoxImage.Question
            };
            this.ShowMessageBox(args);
            if (args.DialogResult != MessageBoxResult.Yes)
                return;
            // Positions are removed from highest to lowest so that, if removing a child shifts
            // later children down, the positions still to delete stay correct. Example: rows at 1
            // and 3 delete 3 first. Cast throws when a row is not an FgDataRow.
            foreach (FgDataRow row in rows.Cast<FgDataRow>().OrderByDescending<FgDataRow, int>((Func<FgDataRow, int>) (x => x.GroupLocation)))
                this.DeleteGroupSpecifiedByRow(row);
            // One event after all deletions makes the table rebuild once.
            this.PublishFunctionalGroupDataUpdatedEvent();
        }

        /// <summary>
        /// For Group and NumberOfOccurences cells, builds "cxs:" followed by the expanded path of
        /// the row's group node; other columns and empty cells give null.
        /// </summary>
        public string? GetCxsMonikerForCopy(DataCellInfo cell)
        {
            if (!cell.IsEmpty && cell.Row is FgDataRow row && cell.Column is FgDataColumn column)
            {
                switch (column.ColumnType)
                {
                    case FgColumnType.Group:
                        return "cxs:" + this.ExpandDataPath("@main.Input.NOCCUR.@method." + row.GroupType + "." + row.Group);
                    case FgColumnType.NumberOfOccurences:
                        return "cxs:" + this.ExpandDataPath("@main.Input.NOCCUR.@method." + row.GroupType + "." + row.Group);
                }
            }
            return (string) null;
        }

        /// <summary>
        /// Maps each group id to its occurrence count, taking only cells in the Group column and
        /// keeping the first cell per group.
        /// </summary>
        public IDictionary<string, int> GetGroupsToCopy(
          IEnumerable<DataCellInfo> cells)
        {
            Dictionary<string, int> groupsToCopy = new Dictionary<string, int>();
            foreach (DataCellInfo cell in cells)
            {
                if (cell.Row is FgDataRow row)
                {
                    FgDataColumn column = cell.Column as FgDataColumn;
                    // Example: two selected Group cells of the same row, plus its Description
                    // cell, give one entry.
                    if (column != null && column.ColumnType == FgColumnType.Group && !groupsToCopy.ContainsKey(row.Group))
                        groupsToCopy.Add(row.Group, row.NumberOfOccurences);
                }
            }
            return (IDictionary<string, int>) groupsToCopy;
        }

        /// <summary>
        /// Null for rows that are not FgDataRow.
        /// </summary>
        public string? GetNumberOfOccurencesTooltip(DataRow row) => row is FgDataRow fgDataRow ? fgDataRow.NumberOfOccurencesTooltip : (string) null;

        /// <summary>
        /// Pastes a map of group id to optional count: groups already in the table get their count
        /// set when one is given, and the others are appended as new groups.
        /// </summary>
        public void PastingGroups(IDictionary<string, int?> groups)
        {
            if (string.IsNullOrEmpty(this.SelectedMethod))
                return;
            // A snapshot of the rows, so the writes below do not change the list being searched.
            List<FgDataRow> list = this.InternalDataTable.Rows.Cast<FgDataRow>().ToList<FgDataRow>();
            List<(string, int?)> newGroups = new List<(string, int?)>();
            foreach (string key in (IEnumerable<string>) groups.Keys)
            {
                FgDataRow fgDataRow = list.FirstOrDefault<FgDataRow>((Func<FgDataRow, bool>) (x => string.Equals(x.Group, key, StringComparison.InvariantCulture)));
                if (fgDataRow != null)
                {
                    int? nullable = groups[key];
                    // A null count leaves an existing row unchanged.
                    if (nullable.HasValue)
                    {
                        fgDataRow.NumberOfOccurences = nullable.Value;
                    }
                }
                else
                    newGroups.Add((key, groups[key]));
            }
            // With only existing groups in the map this sends no event, because AppendGroups
            // returns early; the rows' property notifications refresh the counts shown.
            this.AppendGroups((IEnumerable<(string, int?)>) newGroups);
        }

        /// <summary>
        /// Appends each distinct group once under the "All" type, writing its count only when it is
        /// set, positive and not 1.
        /// </summary>
        private void AppendGroups(IEnumerable<(string Group, int? NumberOfOccurences)> groups)
        {
            if (groups == null || !groups.Any<(string, int?)>())
                return;
            // Next free index per type, read once from "child_count" and then counted up locally.
            Dictionary<string, int> typeAddedGroupsCount = new Dictionary<string, int>();

            // Writes one group at the next free index of targetType. Example: a type with 3
            // children receives pasted "a" (count 2) at "#3" with value 2 and "b" (no count) at
            // "#4" with id only.
            void AppendGroupToGroupType(
              string targetType,
              string group,
              int? numberOfOccurences)
            {
                // A missing or unconvertible child count counts as 0.
                if (!typeAddedGroupsCount.ContainsKey(targetType))
                    typeAddedGroupsCount[targetType] = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + targetType, "child_count")).GetValueOrDefault();
                int num = typeAddedGroupsCount[targetType];
                int? nullable = numberOfOccurences;
                this.ExpandDataPathAndSet(string.Format("@main.Input.NOCCUR.@method.{0}.#{1}", (object) targetType, (object) num), "id", (object) group);
                // Only counts above 1 are written; 1, zero, negatives and null leave the "value"
                // entry unset.
                if (nullable.HasValue && nullable.Value > 0 && nullable.Value != 1)
                    this.ExpandDataPathAndSet(string.Format("@main.Input.NOCCUR.@method.{0}.#{1}", (object) targetType, (object) num), "value", (object) nullable.Value);
                // Counting up locally keeps later groups of the same paste from reusing an index.
                typeAddedGroupsCount[targetType] = num + 1;
            }

            List<string> stringList = new List<string>();
            // A group repeated in the input is appended only the first time.
            foreach ((string str, int? nullable) in groups)
            {
                if (!stringList.Contains(str))
                {
                    // Every pasted group goes to the "All" type, which is created first if the
                    // data lacks it.
                    string targetType = "All";
                    this.EnsureGroupTypeInitialized(targetType);
                    if (!string.IsNullOrEmpty(targetType))
                        AppendGroupToGroupType(targetType, str, nullable);
                    stringList.Add(str);
                }
            }
            // One event for the whole paste, so the table rebuilds once.
            this.PublishFunctionalGroupDataUpdatedEvent();
        }

        /// <summary>
        /// Fills GroupTypes and the id/text lookup from the raw ids, with "All" (any letter case)
        /// first and the rest in sorted order. Example: ["t2", "all", "t1"] gives "all", "t1",
        /// "t2".
        /// </summary>
        private void LocalizeGroupTypeOptions(string[]? newOptions)
        {
            if (newOptions == null)
                return;
            // Only the first id equal to "All" ignoring case is moved to the front; the others are
            // sorted in with the rest.
            string str1 = newOptions.FirstOrDefault<string>((Func<string, bool>) (x => string.Equals(x, "All", StringComparison.CurrentCultureIgnoreCase)));
            GroupTypeOption groupTypeOption;
            if (str1 != null)
            {
                groupTypeOption = new GroupTypeOption(str1);
                this._groupTypeOptionsList.Collection.Add(groupTypeOption);
                this.GroupTypes.Add(groupTypeOption.LocalizedValue);
            }
            // The exact-match test skips the id already added at the front.
            foreach (string str2 in ((IEnumerable<string>) newOptions).OrderBy<string, string>((Func<string, string>) (x => x)))
            {
                if (!(str2 == str1))
                {
                    groupTypeOption = new GroupTypeOption(str2);
                    this._groupTypeOptionsList.Collection.Add(groupTypeOption);
                    this.GroupTypes.Add(groupTypeOption.LocalizedValue);
                }
            }
        }

        /// <summary>
        /// Grid data table whose rows are the entered functional groups of every entered type for
        /// the current method, rebuilt from the data model on demand.
        /// </summary>
        private class FunctionalGroupDataTable : DataTable
        {
            /// <summary>
            /// Static, so every table shares one delete command; the command gets its row, and
            /// through it the view model, from the command parameter.
            /// </summary>
            private static ICommand? _deleteGroupCommand;

            public MMProp_MoSt_Input_FunctionalGroup_ViewModel ViewModel { get; }

            public FunctionalGroupDataTable(
              MMProp_MoSt_Input_FunctionalGroup_ViewModel vm)
              : base(MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.CreateColumns())
            {
                if (vm == null)
                    throw new ArgumentNullException(nameof (vm));
                this.ViewModel = vm;
            }

            /// <summary>
            /// Queues RebuildRows on the dispatcher rather than rebuilding at once.
            /// </summary>
            public void InvalidateData() => DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.RebuildRows));

            /// <summary>
            /// Drops each row's cached count so the next read comes from the data model.
            /// </summary>
            public void UpdateNumberOfOccurences()
            {
                foreach (MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgDataRow row in (IEnumerable<DataRow>) this.Rows)
                    row.UpdateNumberOfOccurences();
            }

            /// <summary>
            /// Supplies cell content per column type; Image and DeleteButton cells are empty text
            /// because their templates draw them from the row.
            /// </summary>
            protected override IDataCell OnCellValueQueried(DataRow row, DataColumn column)
            {
                FgDataRow fgDataRow = row as FgDataRow;
                switch (((FgDataColumn) column).ColumnType)
                {
                    case FgColumnType.Group:
                        // A group no longer offered for its type shows as blank text.
                        return (IDataCell) new DataCellText(!fgDataRow.IsValid ? string.Empty : fgDataRow.Group);
                    case FgColumnType.Image:
                        return (IDataCell) new DataCellText();
                    case FgColumnType.Description:
                        return (IDataCell) new DataCellText(fgDataRow.Description);
                    case FgColumnType.DeleteButton:
                        return (IDataCell) new DataCellText();
                    case FgColumnType.NumberOfOccurences:
                        // Integer cell that enters edit mode on focus, bound one way to the row's
                        // count; edits go through the edit template's two-way binding.
                        DataCellInteger numberOfOccurences = new DataCellInteger();
                        numberOfOccurences.ShouldEnterEditModeWhenFocused = true;
                        ((DataCell<int?>) numberOfOccurences).SetBinding("Value", (BindingBase) new Binding("NumberOfOccurences")
                        {
                            Source = (object) fgDataRow,
                            Mode = BindingMode.OneWay
                        });
                        return (IDataCell) numberOfOccurences;
                    default:
                        return base.OnCellValueQueried(row, column);
                }
            }

            /// <summary>
            /// Builds one row per entered group of every entered type; with no method the table is
            /// emptied.
            /// </summary>
            private void RebuildRows()
            {
                List<FgDataRow> fgDataRowList = new List<FgDataRow>();
                if (!string.IsNullOrEmpty(this.ViewModel.SelectedMethod))
                {
                    // Only types present in the data contribute rows.
                    foreach (string groupType in this.ViewModel.GetGroupTypes(true))
                    {
                        List<string> availableGroups = this.ViewModel.GetGroupsForGroupType(groupType, false);
                        List<string> initializedGroups = this.ViewModel.GetGroupsForGroupType(groupType, true);
                        for (int index = 0; index < initializedGroups.Count; ++index)
                        {
                            string group = initializedGroups[index];
                            // The index in the type's child list becomes GroupLocation, which
                            // deletion uses; the row is valid when the group is still offered for
                            // its type.
                            FgDataRow fgDataRow = new FgDataRow(this, groupType, group, index, availableGroups.Contains(group));
                            fgDataRowList.Add(fgDataRow);
                        }
                    }
                }
                // Rows from all types are merged and sorted by group id.
                this.UpdateRows((IEnumerable<DataRow>) fgDataRowList.OrderBy<FgDataRow, string>((Func<FgDataRow, string>) (r => r.Group)));
                // Queued after the rebuild so the image reflects the current selection.
                DispatcherExtensions.BeginInvokeOnce(Dispatcher.CurrentDispatcher, new Action(this.ViewModel.RefreshSampleImage));
            }

            /// <summary>
            /// Five columns in this fixed order; the order matters to SelectRow, which focuses
            /// column 0.
            /// </summary>
            private static IEnumerable<DataColumn> CreateColumns() => (IEnumerable<DataColumn>) new DataColumn[5]
            {
                (DataColumn) new FgDataColumn(TormedorResources.MMProp_MoSt_Input_FuncGr_MMFLabel0, 160.0, FgColumnType.Group)
                {
                    IsReadOnly = true
                },
                (DataColumn) new FgDataColumn(TormedorResources.MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Image, 300.0, FgColumnType.Image)
                {
                    // This Width of 120 replaces the 300 passed to the constructor, because the
                    // initializer runs after the constructor.
                    Template = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.ImageTemplate,
                    Width = new double?(120.0),
                    IsReadOnly = true,
                    CanSorting = false
                },
                (DataColumn) new FgDataColumn(TormedorResources.MMProp_MoSt_Input_FunctionalGroup_ColumnHeader_Description, 300.0, FgColumnType.Description)
                {
                    IsReadOnly = true
                },
                (DataColumn) new FgDataColumn(TormedorResources.MMProp_MoSt_Input_FuncGr_MMFLabel1, 120.0, FgColumnType.NumberOfOccurences)
                {
                    EditTemplate = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.SpinBoxTemplate,
                    AllowCellDrag = new bool?(false)
                },
                (DataColumn) new FgDataColumn(string.Empty, 100.0, FgColumnType.DeleteButton)
                {
                    Template = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.DeleteButtonTemplate,
                    AllowCellDrag = new bool?(false),
                    IsReadOnly = true,
                    CanSorting = false
                }
            };

            /// <summary>
            /// Built once for the type and shared by all tables.
            /// </summary>
            private static DataTemplate ImageTemplate { get; } = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.CreateImageTemplate();

            private static DataTemplate CreateImageTemplate()
            {
                FrameworkElementFactory element = new FrameworkElementFactory(typeof (Image));
                element.SetValue(Image.StretchProperty, (object) Stretch.Uniform);
                element.SetValue(FrameworkElement.WidthProperty, (object) 108.0);
                element.SetValue(FrameworkElement.HeightProperty, (object) 93.0);
                element.SetValue(FrameworkElement.HorizontalAlignmentProperty, (object) HorizontalAlignment.Center);
                // Binds to the row's Image, the small-size picture cached per row.
                element.SetBinding(Image.SourceProperty, (BindingBase) new Binding("Row.Image")
                {
                    Mode = BindingMode.OneWay
                });
                return new DataTemplate()
                {
                    VisualTree = element
                };
            }

            private static DataTemplate SpinBoxTemplate { get; } = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.CreateNumberOfOccurencesTemplate();

            private static DataTemplate CreateNumberOfOccurencesTemplate()
            {
                // Spin editor for the count: integer mask, step 1, at most 5 characters, with
                // limits and tooltip bound to the row.
                FrameworkElementFactory element = new FrameworkElementFactory(typeof (AesXamValueEdit));
                element.SetValue(AesXamValueEdit.SpinVisibilityProperty, (object) Visibility.Visible);
                element.SetValue(AesXamValueEdit.SpinStepSizeProperty, (object) 1);
                element.SetValue(AesXamValueEdit.MaskProperty, (object) AesMaskOption.Integer);
                element.SetValue(XamTextEditor.TextAlignmentProperty, (object) TextAlignment.Right);
                element.SetValue(Control.HorizontalContentAlignmentProperty, (object) HorizontalAlignment.Right);
                // Together with the integer mask, 5 characters allow at most 99999, or -9999 with
                // a sign.
                element.SetValue(AesXamValueEdit.MaxLengthProperty, (object) 5);
                element.SetValue(AesXamValueEdit.UpperLimitProperty, (object) new Binding("Row.NumberOfOccurencesUpperLimit"));
                element.SetValue(AesXamValueEdit.LowerLimitProperty, (object) new Binding("Row.NumberOfOccurencesLowerLimit"));
                element.SetValue(FrameworkElement.ToolTipProperty, (object) new Binding("Row.NumberOfOccurencesTooltip"));
                // Two-way with LostFocus, so the row's setter, and so the data model write, runs
                // only when the editor loses focus.
                element.SetBinding(ValueEditor.ValueProperty, (BindingBase) new Binding("Row.NumberOfOccurences")
                {
                    Mode = BindingMode.TwoWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.LostFocus
                });
                return new DataTemplate()
                {
                    VisualTree = element
                };
            }

            /// <summary>
            /// Button template with a delete icon whose command parameter is the cell's row.
            /// </summary>
            private static DataTemplate DeleteButtonTemplate { get; } = MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.CreateDeleteButtonTemplate();

            private static DataTemplate CreateDeleteButtonTemplate()
            {
                FrameworkElementFactory frameworkElementFactory1 = new FrameworkElementFactory(typeof (Image));
                frameworkElementFactory1.SetValue(Image.StretchProperty, (object) Stretch.None);
                frameworkElementFactory1.SetValue(Image.SourceProperty, (object) CommonImages.Instance.Delete_16);
                FrameworkElementFactory frameworkElementFactory2 = new FrameworkElementFactory(typeof (Button));
                frameworkElementFactory2.AppendChild(frameworkElementFactory1);
                frameworkElementFactory2.SetValue(Control.BackgroundProperty, (object) Brushes.Transparent);
                frameworkElementFactory2.SetValue(Control.BorderBrushProperty, (object) Brushes.Transparent);
                frameworkElementFactory2.SetValue(Control.HorizontalContentAlignmentProperty, (object) HorizontalAlignment.Center);
                frameworkElementFactory2.SetValue(FrameworkElement.HorizontalAlignmentProperty, (object) HorizontalAlignment.Stretch);
                // Touching DeleteGroupCommand here creates the shared command when the template is
                // built.
                frameworkElementFactory2.SetValue(ButtonBase.CommandProperty, (object) MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.DeleteGroupCommand);
                frameworkElementFactory2.SetBinding(ButtonBase.CommandParameterProperty, (BindingBase) new Binding("Row")
                {
                    Mode = BindingMode.OneWay
                });
                return new DataTemplate()
                {
                    VisualTree = frameworkElementFactory2
                };
            }

            /// <summary>
            /// Created on first access and shared by all delete buttons.
            /// </summary>
            public static ICommand DeleteGroupCommand
            {
                get => MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable._deleteGroupCommand ?? (MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable._deleteGroupCommand = (ICommand) new RelayActionCommand<object>(new Action<object>(MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable.DeleteGroupCommand_Executed)));
            }

            /// <summary>
            /// Ignores parameters that are not an FgDataRow; otherwise the row asks for
            /// confirmation and deletes itself.
            /// </summary>
            private static void DeleteGroupCommand_Executed(object parameter)
            {
                if (!(parameter is FgDataRow row))
                    return;
                row.TryDeleteMe();
            }
        }

        /// <summary>
        /// Identifies each column's role, so cell content does not depend on header text.
        /// </summary>
        private enum FgColumnType
        {
            Group,
            Image,
            Description,
            NumberOfOccurences,
            DeleteButton,
        }

        /// <summary>
        /// Data column that carries its FgColumnType and a starting width.
        /// </summary>
        private class FgDataColumn : DataColumn
        {
            public MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgColumnType ColumnType { get; }

            public FgDataColumn(
              string? header,
              double width,
              MMProp_MoSt_Input_FunctionalGroup_ViewModel.FgColumnType columnType)
              : base(header)
            {
                this.Width = new double?(width);
                this.ColumnType = columnType;
            }
        }

        /// <summary>
        /// One entered group: its type, id, position under the type and whether it is still
        /// offered, with count, limits, tooltip and image read from the group's data node.
        /// </summary>
        private class FgDataRow : DataRow
        {
            /// <summary>
            /// Cached count; null means it must be re-read from the data model.
            /// </summary>
            private int? _numberOfOccurences;

            private ImageSource? _image;

            private MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable FgTable => this.DataTable as MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable;

            public string? GroupType { get; }

            public string? Group { get; }

            public int GroupLocation { get; }

            public bool IsValid { get; }

            public string? Description => this.GetDescription();

            public int? NumberOfOccurencesUpperLimit => this.GetNumberOfOccurencesUpperLimit();

            public int? NumberOfOccurencesLowerLimit => this.GetNumberOfOccurencesLowerLimit();

            public string? NumberOfOccurencesTooltip => this.GetNumberOfOcurrencesTooltip();

            /// <summary>
            /// Reads the stored "value" on first access, treating a missing or unconvertible value
            /// as 0.
            /// </summary>
            public int NumberOfOccurences
            {
                get
                {
                    if (!this._numberOfOccurences.HasValue)
                        this._numberOfOccurences = new int?(this.GetNumberOfOccurences());
                    return this._numberOfOccurences.Value;
                }
                set
                {
                    // Compares with the cache only; while the cache is empty any value is written.
                    if (this._numberOfOccurences == value)
                        return;
                    this.SetNumberOfOccurences(value);
                    // The cache is cleared instead of set, so the next read returns what the data
                    // model holds rather than the value passed in.
                    this._numberOfOccurences = new int?();
                    this.OnPropertyChanged(nameof (NumberOfOccurences));
                }
            }

            /// <summary>
            /// Looked up once per row in small size; a rebuilt table gets new rows and fresh
            /// lookups.
            /// </summary>
            public ImageSource? Image => this._image ?? (this._image = this.FgTable.ViewModel.FindFunctionalGroupImage(this.Group, true));

            public FgDataRow(
              MMProp_MoSt_Input_FunctionalGroup_ViewModel.FunctionalGroupDataTable table,
              string? groupType,
              string? group,
              int groupLocation,
              bool isValid)
              : base((DataTable) table)
            {
                this.GroupType = groupType;
                this.Group = group;
                this.GroupLocation = groupLocation;
                this.IsValid = isValid;
            }

            /// <summary>
            /// Forces a re-read of the count and notifies bindings.
            /// </summary>
            public void UpdateNumberOfOccurences()
            {
                this._numberOfOccurences = new int?();
                this.OnPropertyChanged(nameof (NumberOfOccurences));
            }

            private string? GetDescription() => MMProp_MoSt_Input_FunctionalGroup_ViewModel.GetGroupItemDescription(this.FgTable.ViewModel.SelectedMethod, this.Group);

            /// <summary>
            /// Limits come from the group's "upper_limit" and "lower_limit" entries and are null
            /// when absent or not integers.
            /// </summary>
            private int? GetNumberOfOccurencesUpperLimit() => CxsConverter.ValueToInt32(((CxvViewModel) this.FgTable.ViewModel).ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + this.GroupType + "." + this.Group, "upper_limit"));

            private int? GetNumberOfOccurencesLowerLimit() => CxsConverter.ValueToInt32(((CxvViewModel) this.FgTable.ViewModel).ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + this.GroupType + "." + this.Group, "lower_limit"));

            /// <summary>
            /// Description, a line break, then LimitsPrompt formatted with the lower and upper
            /// limits; string.Format renders a null limit as empty text.
            /// </summary>
            private string? GetNumberOfOcurrencesTooltip() => CxsConverter.ValueToString(((CxvViewModel) this.FgTable.ViewModel).ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + this.GroupType + "." + this.Group, "description")) + "\n" + string.Format(Resources.LimitsPrompt, (object) this.NumberOfOccurencesLowerLimit, (object) this.NumberOfOccurencesUpperLimit);

            /// <summary>
            /// Missing or unconvertible values read as 0.
            /// </summary>
            private int GetNumberOfOccurences() => CxsConverter.ValueToInt32(((CxvViewModel) this.FgTable.ViewModel).ExpandDataPathAndGet("@main.Input.NOCCUR.@method." + this.GroupType + "." + this.Group, "value")).GetValueOrDefault();

            private void SetNumberOfOccurences(int number) => ((CxvViewModel) this.FgTable.ViewModel).ExpandDataPathAndSet("@main.Input.NOCCUR.@method." + this.GroupType + "." + this.Group, "value", (object) number);

            /// <summary>
            /// Asks for a Yes/No confirmation and, on Yes, deletes this row's group and sends one
            /// update event so every matching table rebuilds.
            /// </summary>
            public void TryDeleteMe()
            {
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs()
                {
                    Title = TormedorResources.MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Title,
                    Message = TormedorResources.MMProp_MoSt_Input_FunctionalGroup_DeleteComfirm_Message,
                    MsgBoxButton = MessageBoxButton.YesNo,
                    MsgBoxImage = MessageBoxImage.Question
                };
                ((CxvViewModel) this.FgTable.ViewModel).ShowMessageBox(args);
                if (args.DialogResult != MessageBoxResult.Yes)
                    return;
                // Uses the GroupLocation captured at the last rebuild to find the child to delete.
                this.FgTable.ViewModel.DeleteGroupSpecifiedByRow(this);
                this.FgTable.ViewModel.PublishFunctionalGroupDataUpdatedEvent();
            }
        }
    }
}

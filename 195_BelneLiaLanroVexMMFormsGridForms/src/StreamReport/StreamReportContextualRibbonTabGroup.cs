/*
 * Drives the stream report on the active tab page from a contextual ribbon tab group. Two combo
 * boxes pick a stream group and a report template, and a set of commands edits, saves, copies or
 * exports the report. Every action finds its target anew through TargetControl, which is null
 * unless the active page is a StreamReportForm. Event aggregator notifications rebuild the combo
 * lists and reselect items, and each new selection writes its group or template name back into the
 * control. Commands are built on first request and cached by key, so every binding to a command
 * property gets the same instance.
 */
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.GridForms.Dialogs;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using TormedorCommand = BelneLia.LanroVex.Infrastructure.TormedorCommand;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public partial class StreamReportContextualRibbonTabGroup : ContextualTabGroup
    {
        /// <summary>
        /// Used on demand to resolve the shell, both managers and the event aggregator; nothing
        /// else is injected.
        /// </summary>
        private readonly IUnityContainer _unityContainer;
        /// <summary>
        /// Stays false while the constructor runs, so visibility changes raised during
        /// InitializeComponent are ignored by OnIsVisibleChanged. It turns true only after the
        /// events are subscribed.
        /// </summary>
        private readonly bool _initialized;

        /// <summary>
        /// Set when the active control reports it has initialized. Until then,
        /// OnSelectedStreamGroupChanged only stores the group name and does not switch to the
        /// group's default template. No shown code sets it back to false.
        /// </summary>
        private bool _isFormInitialized;
        /// <summary>
        /// Backing field for GroupsManager, filled on first read.
        /// </summary>
        private StreamGroupsManager _groupsManager;
        /// <summary>
        /// Backing field for TemplatesManager, filled on first read.
        /// </summary>
        private ReportTemplatesManager _templatesManager;

        /// <summary>
        /// Bound list and selection for the stream group combo box.
        /// </summary>
        private IEnumerable<StreamGroupItem> _streamGroups;
        private StreamGroupItem _selectedStreamGroup;
        /// <summary>
        /// Bound list and selection for the report template combo box.
        /// </summary>
        private IEnumerable<ReportTemplateItem> _reportTemplates;
        private ReportTemplateItem _selectedReportTemplate;

        /// <summary>
        /// True only while OnIsVisibleChanged enables or disables the tools; its finally block
        /// clears it even when that work throws.
        /// </summary>
        private bool IsUpdatingStatus { get; set; }

        private IShellApplication Application
        {
            // Resolved from the container on every read instead of being cached.
            get { return _unityContainer.Resolve<IShellApplication>(); }
        }

        private StreamGroupsManager GroupsManager
        {
            get
            {
                // Resolved the first time it is needed; later reads return the same instance.
                if (_groupsManager == null)
                {
                    _groupsManager = _unityContainer.Resolve<StreamGroupsManager>();
                }
                return _groupsManager;
            }
        }

        private ReportTemplatesManager TemplatesManager
        {
            get
            {
                // Same lazy pattern as GroupsManager.
                if (_templatesManager == null)
                {
                    _templatesManager = _unityContainer.Resolve<ReportTemplatesManager>();
                }
                return _templatesManager;
            }
        }

        /// <summary>
        /// Walks the shell's active window, its active screen, the screen's active page and that
        /// page's report control. It returns null if any link is missing, the screen is not an
        /// ITabPageScreen, or the page is not a StreamReportForm. Because it is recomputed on each
        /// read, methods that need one stable target copy it to a local first.
        /// </summary>
        public StreamReportControl TargetControl
        {
            get
            {
                var application = Application;
                if (application != null)
                {
                    var mainWindow = application.ActiveWindow;
                    if (mainWindow != null && mainWindow.ActiveScreen != null)
                    {
                        var screen = mainWindow.ActiveScreen as ITabPageScreen;
                        if (screen != null)
                        {
                            var form = screen.ActivePage as StreamReportForm;
                            if (form != null)
                            {
                                return form.ReportControl;
                            }
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// True only when a report control is active, it has a template item, and that item reports
        /// itself dirty against the container. DiscardChangeCommand uses it to decide whether it
        /// can run.
        /// </summary>
        public bool IsEditingTemplateChanged
        {
            get { return TargetControl != null && EditingTemplateItem != null && EditingTemplateItem.IsDirty(_unityContainer); }
        }

        /// <summary>
        /// The template item the control is actually editing. This can differ from
        /// SelectedReportTemplate, which is only the combo box choice.
        /// </summary>
        private ReportTemplateItem EditingTemplateItem
        {
            get
            {
                var control = TargetControl;
                return control == null ? null : control.TemplateItem;
            }
        }

        #region Constructor

        /// <summary>
        /// Command cache keyed by command property name, filled by GetCommand.
        /// </summary>
        private readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

        /// <summary>
        /// The steps run in a fixed order. The container is stored, the XAML tree is built, then
        /// each ribbon tab's DataContext is pointed at this instance so bindings inside the tabs
        /// resolve to these properties. Events are subscribed last, before marking the group
        /// initialized.
        /// </summary>
        public StreamReportContextualRibbonTabGroup(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            _unityContainer = unityContainer;
            _initialized = false;

            InitializeComponent();

            // Without this, bindings inside the tabs would inherit some other DataContext and
            // would not reach the commands and lists here.
            foreach (RibbonTabItem tab in Tabs)
            {
                tab.DataContext = this;
            }

            SubscribeEvents();

            _initialized = true;
        }

        private void SubscribeEvents()
        {
            // Opening a drop-down rebuilds its list, so it reflects groups or templates added
            // elsewhere since the last refresh.
            comboStreamGroup.DropDownOpened += comboStreamGroup_DropDownOpened;
            comboTemplate.DropDownOpened += comboTemplate_DropDownOpened;

            // Each handler below filters on TargetControl itself; the subscriptions are not scoped
            // to any one control.
            var eventAggregator = _unityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<StreamGroupCreatedEvent>().Subscribe(OnStreamGroupCreated);
            eventAggregator.GetEvent<ReportTemplateCreatedEvent>().Subscribe(OnReportTemplateCreated);
            eventAggregator.GetEvent<ReportTemplateDeletedEvent>().Subscribe(OnReportTemplateDeleted);
            eventAggregator.GetEvent<ReportTemplateRenamedEvent>().Subscribe(OnReportTemplateRenamed);
            eventAggregator.GetEvent<UpdateDisplayEvent>().Subscribe(OnUpdateDisplayEvent);
            eventAggregator.GetEvent<StreamReportControlInitializedEvent>().Subscribe(OnStreamReportFormViewInitialized);
            eventAggregator.GetEvent<StreamReportControlGroupChangedEvent>().Subscribe(OnStreamReportControlGroupChanged);
            eventAggregator.GetEvent<StreamReportControlTemplateChangedEvent>().Subscribe(OnStreamReportControlTemplateChanged);
            eventAggregator.GetEvent<ActiveScreenChangedEvent>().Subscribe(OnActiveScreenChanged);
            eventAggregator.GetEvent<SimulationStatusChangedEvent>().Subscribe(OnSimulationStatusChanged);
        }

        private void comboStreamGroup_DropDownOpened(object sender, RoutedEventArgs e)
        {
            UpdateStreamGroups(TargetControl);
        }

        private void comboTemplate_DropDownOpened(object sender, RoutedEventArgs e)
        {
            UpdateTemplates(TargetControl);
        }

        #endregion

        /// <summary>
        /// Only IsVisibleProperty is intercepted, and its handler runs before the base
        /// implementation sees the change.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == IsVisibleProperty)
            {
                OnIsVisibleChanged();
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Showing the group enables the tools and reloads the data for the current control. Hiding
        /// it disables them.
        /// </summary>
        protected virtual void OnIsVisibleChanged()
        {
            if (!_initialized)
            {
                return;
            }

            try
            {
                IsUpdatingStatus = true;
                if (IsVisible)
                {
                    InitializeToolsStatus();
                }
                else
                {
                    ResetToolsStatus();
                }
            }
            finally
            {
                IsUpdatingStatus = false;
            }

        }

        /// <summary>
        /// Empty hook; the display update event is subscribed but nothing happens here.
        /// </summary>
        protected virtual void OnUpdateDisplayEvent(UpdateDisplayEventArgs e)
        {
        }

        #region Event Handling

        /// <summary>
        /// Rebuilding the list also reruns the selection rules of UpdateStreamGroups.
        /// </summary>
        protected virtual void OnStreamGroupCreated(StreamGroupCreatedEventArgs e)
        {
            UpdateStreamGroups(TargetControl);
        }

        protected virtual void OnReportTemplateCreated(ReportTemplateCreatedEventArgs e)
        {
            UpdateTemplates(TargetControl);
        }

        protected virtual void OnReportTemplateDeleted(ReportTemplateDeletedEventArgs e)
        {
            UpdateTemplates(TargetControl);
        }

        protected virtual void OnReportTemplateRenamed(ReportTemplateRenamedEventArgs e)
        {
            UpdateTemplates(TargetControl);
        }

        /// <summary>
        /// Ignores initialization events from report controls that are not currently shown. For the
        /// shown one, it loads the data first and then sets the flag, so the selections made during
        /// that load do not trigger default-template switching.
        /// </summary>
        private void OnStreamReportFormViewInitialized(StreamReportControlInitializedEventArgs e)
        {
            if (TargetControl == e.Sender)
            {
                InitializeData();

                _isFormInitialized = true;
            }
        }

        /// <summary>
        /// Returns early when there is no active control, when the sender is another control, or
        /// when the combo already shows the control's group name (case-insensitive, current
        /// culture). That last check avoids a rebuild and the loop a reselection would cause, since
        /// setting SelectedStreamGroup writes GroupName back to the control.
        /// </summary>
        private void OnStreamReportControlGroupChanged(StreamReportControlGroupChangedEventArgs e)
        {
            if (TargetControl == null)
            {
                return;
            }
            if (TargetControl != e.Sender)
            {
                return;
            }
            if (SelectedStreamGroup != null && string.Equals(SelectedStreamGroup.Name, TargetControl.GroupName, StringComparison.CurrentCultureIgnoreCase))
            {
                return;
            }

            UpdateStreamGroups(TargetControl);
        }

        /// <summary>
        /// The template list is rebuilt only when the selected name differs from the control's
        /// template name. The bindings refresh in every case, because the template's contents may
        /// have changed even when its name has not.
        /// </summary>
        private void OnStreamReportControlTemplateChanged(StreamReportControlTemplateChangedEventArgs e)
        {
            if (TargetControl == null)
            {
                return;
            }
            if (TargetControl != e.Sender)
            {
                return;
            }
            if (SelectedReportTemplate == null || !string.Equals(SelectedReportTemplate.Name, TargetControl.TemplateName, StringComparison.CurrentCultureIgnoreCase))
            {
                UpdateTemplates(TargetControl);
            }

            InvalidateCheckBoxBindings();
        }

        /// <summary>
        /// A screen change can swap the report control, so the lists, selections and child-stream
        /// flags are reloaded for the new one.
        /// </summary>
        private void OnActiveScreenChanged(ActiveScreenChangedEventArgs e)
        {
            if (TargetControl != null)
            {
                InitializeData();
            }
        }

        /// <summary>
        /// Only the child-stream flag depends on simulation status.
        /// </summary>
        private void OnSimulationStatusChanged(SimulationStatusChangedEventArgs e)
        {
            HasChildHierarchyStreams = GetHasChildHierarchyStreams();
        }

        /// <summary>
        /// Groups are updated before templates because UpdateTemplates falls back to the default
        /// template of SelectedStreamGroup. With no control, both lists are still filled (all
        /// groups, templates for a null parent), but the child-stream flags are left as they were.
        /// </summary>
        private void InitializeData()
        {
            UpdateStreamGroups(TargetControl);
            UpdateTemplates(TargetControl);

            var control = TargetControl;
            if (control == null)
            {
                return;
            }

            HasChildHierarchyStreams = GetHasChildHierarchyStreams();
            // If this differs from the current value, the change callback writes the same value
            // back into the control, so the net effect is only syncing the ribbon.
            ShowChildHierarchyStreams = control.IncludesChildHierarchyStreams;

            InvalidateCheckBoxBindings();
        }

        /// <summary>
        /// Picks the selection in this order: the group whose name exactly matches
        /// control.GroupName; else the first group of type Default; else the first group; else null
        /// for an empty list. For example, with GroupName "Feeds" and a list holding "feeds" and a
        /// default group "All", the case-sensitive match fails and "All" is selected.
        /// </summary>
        private void UpdateStreamGroups(StreamReportControl control)
        {
            // update stream groups
            StreamGroups = GetAvailableStreamGroups().ToList();

            // update selected value
            StreamGroupItem selectedGroup = null;
            if (control != null && !string.IsNullOrEmpty(control.GroupName))
            {
                // string.Equals with no comparison argument is ordinal and case-sensitive, unlike
                // the culture-insensitive name checks elsewhere in this class.
                selectedGroup = StreamGroups.FirstOrDefault(x => string.Equals(control.GroupName, x.Name));
            }
            if (selectedGroup == null)
            {
                selectedGroup = StreamGroups.FirstOrDefault(x => x.Type == StreamGroupType.Default);
            }
            if (selectedGroup == null)
            {
                selectedGroup = StreamGroups.FirstOrDefault();
            }
            // The setter calls OnSelectedStreamGroupChanged, which writes the name into the
            // control and may switch the control's template.
            SelectedStreamGroup = selectedGroup;
        }

        /// <summary>
        /// Loads the template items for the control's main node, or for a null parent when there is
        /// no control. It then selects, in this order: the item matching control.TemplateName
        /// (invariant culture, ignoring case); else the selected group's default template; else the
        /// first item; else null.
        /// </summary>
        private void UpdateTemplates(StreamReportControl control)
        {
            // update templates
            IHNode parent = control == null ? null : control.MainNode; 
            ReportTemplates = TemplatesManager.GetTemplateItems(true, parent).ToList();

            // update selected value
            ReportTemplateItem selectedTemplate = null;
            if (control != null)
            {
                selectedTemplate = ReportTemplates.FirstOrDefault(x => string.Equals(x.Name, control.TemplateName, StringComparison.InvariantCultureIgnoreCase));
            }
            if (selectedTemplate == null && SelectedStreamGroup != null)
            {
                // The group's default template name is fetched inside the predicate, so it is
                // requested once for each item compared until a match is found.
                selectedTemplate = ReportTemplates.FirstOrDefault(x => string.Equals(x.Name, GroupsManager.GetDefaultTemplateOfStreamGroup(SelectedStreamGroup), StringComparison.InvariantCultureIgnoreCase));
            }
            if (selectedTemplate == null)
            {
                selectedTemplate = ReportTemplates.FirstOrDefault();
            }
            // The setter writes the chosen name back into the control and refreshes the checkbox
            // bindings.
            SelectedReportTemplate = selectedTemplate;
        }

        /// <summary>
        /// Does nothing without an active control. The bindings are refreshed after the control's
        /// call returns, so they show any template changes made in the editor.
        /// </summary>
        private void OpenTemplateEditor(TemplateEditorTabMode initialTab)
        {
            var control = TargetControl;
            if (control != null)
            {
                control.OpenTemplateEditor(initialTab);
                InvalidateCheckBoxBindings();
            }
        }

        /// <summary>
        /// Asks navigation to open the given path within the simulation group, optionally in a new
        /// tab. The path string is passed through as written.
        /// </summary>
        private void GoToNode(string path, bool useNewTab = false)
        {
            var eventAggregator = _unityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<NavigateToEvent>().Publish(new NavigateToEventArgs
            {
                Group = NavigationGroupKeys.SimulationGroup,
                Path = path,
                UseNewTab = useNewTab
            });
        }

        /// <summary>
        /// Child hierarchy streams count only when the main node is neither a single stream nor a
        /// stream set. With no control, or for those two node types, the result is false.
        /// </summary>
        private bool GetHasChildHierarchyStreams()
        {
            var control = TargetControl;
            if (control != null && (control.MainNodeType != HNodeType.STRM && control.MainNodeType != HNodeType.STRMSET))
            {
                return control.HasChildHierarchyStreams;
            }
            return false;
        }

        /// <summary>
        /// With an active control, the groups come from that control; otherwise all known groups
        /// come from the manager.
        /// </summary>
        private IEnumerable<StreamGroupItem> GetAvailableStreamGroups()
        {
            var control = TargetControl;
            if (control != null)
            {
                return control.GetAvailableStreamGroups();
            }

            return GroupsManager.GetAllGroupItems();
        }

        #endregion

        #region Data Bindings

        /// <summary>
        /// Compares by reference. Because UpdateStreamGroups always assigns a fresh ToList result,
        /// every update raises the change notification.
        /// </summary>
        public IEnumerable<StreamGroupItem> StreamGroups
        {
            get { return _streamGroups; }
            set
            {
                if (_streamGroups != value)
                {
                    _streamGroups = value;
                    OnPropertyChanged("StreamGroups");
                }
            }
        }

        /// <summary>
        /// The change callback runs before the notification, so the control already holds the new
        /// group name when bindings react.
        /// </summary>
        public StreamGroupItem SelectedStreamGroup
        {
            get { return _selectedStreamGroup; }
            set
            {
                if (_selectedStreamGroup != value)
                {
                    var oldValue = _selectedStreamGroup;
                    _selectedStreamGroup = value;
                    OnSelectedStreamGroupChanged(oldValue, _selectedStreamGroup);
                    OnPropertyChanged("SelectedStreamGroup");
                }
            }
        }

        /// <summary>
        /// Writes the new group name into the control, or null when nothing is selected. Only after
        /// the form is initialized, when the control is not pending restore, and when the name
        /// really changed (ordinal, ignoring case), it looks up the group's default template. If
        /// that name is in ReportTemplates (culture-sensitive, case-sensitive), it sets the
        /// control's TemplateName directly. Example: moving from "All" to "Feeds" with default
        /// "Compact" sets TemplateName to "Compact", while "feeds" to "Feeds" counts as no change.
        /// </summary>
        protected virtual void OnSelectedStreamGroupChanged(StreamGroupItem oldValue, StreamGroupItem newValue)
        {
            if (TargetControl != null)
            {
                var oldGroupName = TargetControl.GroupName;
                TargetControl.GroupName = newValue == null ? null : newValue.Name;

                if (_isFormInitialized && !TargetControl.IsPendingForRestore && !string.Equals(oldGroupName, TargetControl.GroupName, StringComparison.OrdinalIgnoreCase))
                {
                    var selectedGroup = SelectedStreamGroup;
                    if (selectedGroup != null)
                    {
                        var newTemplateName = GroupsManager.GetDefaultTemplateOfStreamGroup(selectedGroup);
                        if (!string.IsNullOrWhiteSpace(newTemplateName))
                        {
                            var newRepTemplateItem = ReportTemplates.FirstOrDefault(x => string.Equals(x.Name, newTemplateName, StringComparison.CurrentCulture));

                            if (newRepTemplateItem != null)
                            {
                                // Only the control is updated here; the combo selection follows
                                // once OnStreamReportControlTemplateChanged sees a name that
                                // differs from it.
                                TargetControl.TemplateName = newRepTemplateItem.Name;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same reference-based change check as StreamGroups.
        /// </summary>
        public IEnumerable<ReportTemplateItem> ReportTemplates
        {
            get { return _reportTemplates; }
            set
            {
                if (_reportTemplates != value)
                {
                    _reportTemplates = value;
                    OnPropertyChanged("ReportTemplates");
                }
            }
        }

        /// <summary>
        /// The order is fixed: push the name to the control, notify the combo binding, then refresh
        /// the checkbox bindings so they read the control's new template settings.
        /// </summary>
        public ReportTemplateItem SelectedReportTemplate
        {
            get { return _selectedReportTemplate; }
            set
            {
                if (_selectedReportTemplate != value)
                {
                    _selectedReportTemplate = value;
                    OnSelectedReportTemplateChanged();
                    OnPropertyChanged("SelectedReportTemplate");

                    InvalidateCheckBoxBindings();
                }
            }
        }

        /// <summary>
        /// Clears the control's template name when the selection becomes null.
        /// </summary>
        protected virtual void OnSelectedReportTemplateChanged()
        {
            if (TargetControl != null)
            {
                TargetControl.TemplateName = SelectedReportTemplate == null ? null : SelectedReportTemplate.Name;
            }
        }

        /// <summary>
        /// Raising a change for TargetControl makes every binding whose path starts there
        /// re-evaluate it and reread the control's current values. The property has no notification
        /// of its own otherwise.
        /// </summary>
        private void InvalidateCheckBoxBindings()
        {
            OnPropertyChanged("TargetControl");
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// A read-only dependency property; only this class can set it, through the private key.
        /// </summary>
        public bool HasChildHierarchyStreams
        {
            get { return (bool)GetValue(HasChildHierarchyStreamsProperty); }
            private set { SetValue(HasChildHierarchyStreamsPropertyKey, value); }
        }

        /// <summary>
        /// The key returned by registration is the only way to write the value, which is why it
        /// stays private.
        /// </summary>
        private static readonly DependencyPropertyKey HasChildHierarchyStreamsPropertyKey =
            DependencyProperty.RegisterReadOnly("HasChildHierarchyStreams", typeof(bool), typeof(StreamReportContextualRibbonTabGroup), new PropertyMetadata());

        public static readonly DependencyProperty HasChildHierarchyStreamsProperty = HasChildHierarchyStreamsPropertyKey.DependencyProperty;

        /// <summary>
        /// Mirrors the control's IncludesChildHierarchyStreams; the change callback writes user
        /// changes through to the control.
        /// </summary>
        public bool ShowChildHierarchyStreams
        {
            get { return (bool)GetValue(ShowChildHierarchyStreamsProperty); }
            set { SetValue(ShowChildHierarchyStreamsProperty, value); }
        }

        public static readonly DependencyProperty ShowChildHierarchyStreamsProperty =
            DependencyProperty.Register("ShowChildHierarchyStreams", typeof(bool), typeof(StreamReportContextualRibbonTabGroup),
            new PropertyMetadata(OnShowChildHierarchyStreamsPropertyChanged));

        /// <summary>
        /// The static callback only forwards the old and new values to the instance method.
        /// </summary>
        private static void OnShowChildHierarchyStreamsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as StreamReportContextualRibbonTabGroup).OnShowChildHierarchyStreamsChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// With no active control, the new value is kept only on the ribbon.
        /// </summary>
        protected virtual void OnShowChildHierarchyStreamsChanged(bool oldValue, bool newValue)
        {
            if (TargetControl != null)
            {
                TargetControl.IncludesChildHierarchyStreams = newValue;
            }
        }

        #endregion

        /// <summary>
        /// Disables both combo boxes and the seven option checkboxes. The child-stream flag is
        /// still recomputed and is false unless a qualifying control is active.
        /// </summary>
        private void ResetToolsStatus()
        {
            SetIsEnabled(false, comboStreamGroup, comboTemplate, checkOptionsTotal, checkOptionsSubstreams,
                checkFlowsMole, checkFlowsMass, checkFlowsVolume,
                checkCompositionMole, checkCompositionMass);

            HasChildHierarchyStreams = GetHasChildHierarchyStreams();
        }

        /// <summary>
        /// Enables the same nine elements, then reloads the lists and selections for the current
        /// control.
        /// </summary>
        private void InitializeToolsStatus()
        {
            SetIsEnabled(true, comboStreamGroup, comboTemplate, checkOptionsTotal, checkOptionsSubstreams,
                checkFlowsMole, checkFlowsMass, checkFlowsVolume,
                checkCompositionMole, checkCompositionMass);

            HasChildHierarchyStreams = GetHasChildHierarchyStreams();

            InitializeData();
        }

        /// <summary>
        /// Tolerates a null array and null entries, skipping them instead of throwing.
        /// </summary>
        private void SetIsEnabled(bool value, params FrameworkElement[] elements)
        {
            if (elements != null)
            {
                foreach (var element in elements)
                {
                    if (element != null)
                    {
                        element.IsEnabled = value;
                    }
                }
            }
        }

        #region Commands

        /// <summary>
        /// Each command property returns the cached instance for its key, so the ribbon always
        /// binds to one stable command object.
        /// </summary>
        public ICommand SaveCurrentGroupCommand
        {
            get { return GetCommand("SaveCurrentGroupCommand", SaveCurrentGroupCommand_Executed, SaveCurrentGroupCommand_CanExecute); }
        }

        private void SaveCurrentGroupCommand_Executed()
        {
            // Replaces the group's stored stream list with the stream ids currently displayed.
            GroupsManager.SaveStreamGroup(SelectedStreamGroup, TargetControl.GetDisplayedStreamIds());
        }

        /// <summary>
        /// Enabled only for a selected user-defined, non-conditional group, with at least one
        /// displayed stream, whose stored stream list differs from what is displayed.
        /// </summary>
        private bool SaveCurrentGroupCommand_CanExecute()
        {
            if (TargetControl == null || SelectedStreamGroup == null || SelectedStreamGroup.Type != StreamGroupType.UserDefined)
            {
                return false;
            }
            if (SelectedStreamGroup.IsConditional)
            {
                return false;
            }
            var displayedStreams = TargetControl.GetDisplayedStreamIds();
            if (displayedStreams == null || displayedStreams.Count() == 0)
            {
                return false;
            }
            var streamsDefinedInGroup = GroupsManager.GetStreamsDefinedInStreamGroup(SelectedStreamGroup);
            // SequenceEqual is order-sensitive but ignores case. A group of "S1","S2" against
            // displayed "s1","s2" is unchanged, so the command stays disabled; displayed "S2","S1"
            // counts as different and enables it.
            if (SameStringCollection(streamsDefinedInGroup, displayedStreams))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Two null collections are equal, exactly one null makes them different, and otherwise
        /// elements are compared pairwise in order, ignoring case.
        /// </summary>
        private bool SameStringCollection(IEnumerable<string> first, IEnumerable<string> second)
        {
            if (first == null && second == null)
            {
                return true;
            }
            if (first == null || second == null)
            {
                return false;
            }
            return first.SequenceEqual(second, StringComparer.InvariantCultureIgnoreCase);
        }

        public ICommand CreateNewGroupCommand
        {
            get { return GetCommand("CreateNewGroupCommand", CreateNewGroupCommand_Executed, CreateNewGroupCommand_CanExecute); }
        }

        /// <summary>
        /// Creates a group from the displayed stream ids. The control's GroupName is set before the
        /// rebuild, so UpdateStreamGroups selects the new group by name. A null or empty name
        /// leaves everything unchanged.
        /// </summary>
        private void CreateNewGroupCommand_Executed()
        {
            var control = TargetControl;
            if (control != null)
            {
                string newGroupName = GroupsManager.CreateStreamGroup(control.GetDisplayedStreamIds());
                if (!string.IsNullOrEmpty(newGroupName))
                {
                    control.GroupName = newGroupName;
                    UpdateStreamGroups(control);
                }
            }
        }

        /// <summary>
        /// Needs an active control and some selected group, of any type.
        /// </summary>
        private bool CreateNewGroupCommand_CanExecute()
        {
            return TargetControl != null && SelectedStreamGroup != null;
        }

        public ICommand ManageGroupsCommand
        {
            get { return GetCommand("ManageGroupsCommand", ManageGroupsCommand_Executed, ManageGroupsCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the stream group setup node in a new tab; the command is always enabled.
        /// </summary>
        private void ManageGroupsCommand_Executed()
        {
            GoToNode("Setup.Stream-Groups", true);
        }

        private bool ManageGroupsCommand_CanExecute()
        {
            return true;
        }

        public ICommand SaveCurrentTemplateCommand
        {
            get { return GetCommand("SaveCurrentTemplateCommand", SaveCurrentTemplateCommand_Executed, SaveCurrentTemplateCommand_CanExecute); }
        }

        /// <summary>
        /// Saves the template the control is editing, not the combo choice.
        /// </summary>
        private void SaveCurrentTemplateCommand_Executed()
        {
            TemplatesManager.SaveTemplate(EditingTemplateItem);
        }

        /// <summary>
        /// Only user-defined templates with unsaved changes can be saved.
        /// </summary>
        private bool SaveCurrentTemplateCommand_CanExecute()
        {
            return TargetControl != null && EditingTemplateItem != null && EditingTemplateItem.Type == ReportTemplateType.UserDefined &&
                EditingTemplateItem.IsDirty(_unityContainer);
        }

        public ICommand CreateNewTemplateCommand
        {
            get { return GetCommand("CreateNewTemplateCommand", CreateNewTemplateCommand_Executed, CreateNewTemplateCommand_CanExecute); }
        }

        /// <summary>
        /// Creates a new template from the one being edited and points the control at it by name.
        /// Any exception is shown in an error message box and written to the console instead of
        /// leaving the command.
        /// </summary>
        private void CreateNewTemplateCommand_Executed()
        {
            try
            {
                var control = TargetControl;
                if (control != null)
                {
                    string newTemplateName = TemplatesManager.CreateTemplate(EditingTemplateItem);
                    if (!string.IsNullOrEmpty(newTemplateName) && control != null)
                    {
                        control.TemplateName = newTemplateName;
                    }
                }
            }
            catch (Exception e)
            {
                MMMessageBox.Show(e.Message, GridFormsResources.StreamTemplate_ManageTemplates, MMMessageBoxButton.Ok, MMMessageBoxImage.Error);
                Console.WriteLine("An error occurred: '{0}'", e);
            }
        }

        private bool CreateNewTemplateCommand_CanExecute()
        {
            return TargetControl != null && SelectedReportTemplate != null;
        }

        public ICommand DiscardChangeCommand
        {
            get { return GetCommand("DiscardChangeCommand", DiscardChangeCommand_Executed, DiscardChangeCommand_CanExecute); }
        }

        /// <summary>
        /// Reloads the stored settings of the editing template, refreshes the bindings so the
        /// checkboxes show them, and requeues the grid data at normal dispatcher priority.
        /// </summary>
        private void DiscardChangeCommand_Executed()
        {
            ReportTemplatesManager.ReloadTemplateSettings(EditingTemplateItem);
            InvalidateCheckBoxBindings();
            TargetControl.InvalidateGridData(DispatcherPriority.Normal);
        }

        /// <summary>
        /// Also shows or hides the star label, so the marker follows the dirty state each time the
        /// command system asks whether this command can run.
        /// </summary>
        private bool DiscardChangeCommand_CanExecute()
        {
            var isDirty = IsEditingTemplateChanged;
            lblStar.Visibility = isDirty ? Visibility.Visible : Visibility.Collapsed;
            return isDirty;
        }

        public ICommand ManageTemplatesCommand
        {
            get { return GetCommand("ManageTemplatesCommand", ManageTemplatesCommand_Executed, ManageTemplatesCommand_CanExecute); }
        }

        /// <summary>
        /// Hands off to the templates manager's management screen; always enabled.
        /// </summary>
        private void ManageTemplatesCommand_Executed()
        {
            TemplatesManager.OpenTemplateManagementScreen();
        }

        private bool ManageTemplatesCommand_CanExecute()
        {
            return true;
        }

        public ICommand GeneralOptionsCommand
        {
            get { return GetCommand("GeneralOptionsCommand", GeneralOptionsCommand_Executed, GeneralOptionsCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the template editor at its general options tab. This and the three commands below
        /// differ only in the initial tab and share the same rule: an active control and a selected
        /// template.
        /// </summary>
        private void GeneralOptionsCommand_Executed()
        {
            OpenTemplateEditor(TemplateEditorTabMode.GeneralOptions);
        }

        private bool GeneralOptionsCommand_CanExecute()
        {
            return TargetControl != null && SelectedReportTemplate != null;
        }

        public ICommand SelectPropertiesCommand
        {
            get { return GetCommand("SelectPropertiesCommand", SelectPropertiesCommand_Executed, SelectPropertiesCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the editor at the property selection tab.
        /// </summary>
        private void SelectPropertiesCommand_Executed()
        {
            OpenTemplateEditor(TemplateEditorTabMode.SelectProperties);
        }

        private bool SelectPropertiesCommand_CanExecute()
        {
            return TargetControl != null && SelectedReportTemplate != null;
        }

        public ICommand DisplayOptionsCommand
        {
            get { return GetCommand("DisplayOptionsCommand", DisplayOptionsCommand_Executed, DisplayOptionsCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the editor at the display options tab.
        /// </summary>
        private void DisplayOptionsCommand_Executed()
        {
            OpenTemplateEditor(TemplateEditorTabMode.DisplayOptions);
        }

        private bool DisplayOptionsCommand_CanExecute()
        {
            return TargetControl != null && SelectedReportTemplate != null;
        }

        public ICommand CalculationOptionsCommand
        {
            get { return GetCommand("CalculationOptionsCommand", CalculationOptionsCommand_Executed, CalculationOptionsCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the editor at the calculation options tab.
        /// </summary>
        private void CalculationOptionsCommand_Executed()
        {
            OpenTemplateEditor(TemplateEditorTabMode.CalculationOptions);
        }

        private bool CalculationOptionsCommand_CanExecute()
        {
            return TargetControl != null && SelectedReportTemplate != null;
        }

        public ICommand SendToExcelAswCommand
        {
            get { return GetCommand("SendToExcelAswCommand", SendToExcelAswCommand_Executed, SendToExcelAswCommand_CanExecute); }
        }

        /// <summary>
        /// Exports the current report through StreamReportExcelSender.
        /// </summary>
        private void SendToExcelAswCommand_Executed()
        {
            var sender = new StreamReportExcelSender(TargetControl);
            sender.SendToExcel();
        }

        /// <summary>
        /// Requires a grid whose data source has at least one column.
        /// </summary>
        private bool SendToExcelAswCommand_CanExecute()
        {
            return TargetControl != null && TargetControl.ReportGrid != null && TargetControl.ReportGrid.DataSource != null &&
                TargetControl.ReportGrid.DataSource.Columns.Count > 0;
        }

        public ICommand SendToFlowsheetCommand
        {
            get { return GetCommand("SendToFlowsheetCommand", SendToFlowsheetCommand_Executed, SendToFlowsheetCommand_CanExecute); }
        }

        /// <summary>
        /// Shows a dialog for whether to sync the stream group and the template, then sends the
        /// report. Cancelling sends nothing. With neither option checked, it sends right away.
        /// Otherwise it saves or creates the group and the template as needed, and stops without
        /// sending if a required creation fails.
        /// </summary>
        private void SendToFlowsheetCommand_Executed()
        {
            SyncStreamGroupAndTemplateDialog dlg = new SyncStreamGroupAndTemplateDialog();
            bool? result = dlg.ShowDialog();
            bool hasCheckedSyncStreamGroupOption = false;
            bool hasCheckedSyncTemplateOption = false;

            // The checkbox states are read only after the dialog returns true.
            if (result.GetValueOrDefault(false))
            {
                hasCheckedSyncStreamGroupOption = (bool)dlg.chkSyncStreamGroup.IsChecked;
                hasCheckedSyncTemplateOption = (bool)dlg.chkSyncTemplate.IsChecked;
            }
            else
            {
                return;
            }

            if (hasCheckedSyncStreamGroupOption == false && hasCheckedSyncTemplateOption == false)
            {
                var sender0 = new StreamReportFlowsheetSender(TargetControl, hasCheckedSyncTemplateOption, hasCheckedSyncStreamGroupOption);
                sender0.SendToFlowsheet();
                return;
            }

            // Both lists are captured before any saving, so the comparison reflects the state
            // before this command changed anything.
            var currentDisplayedStreams = TargetControl.GetDisplayedStreamIds();
            var reportOptionsStreamsDef = GroupsManager.GetStreamsDefinedInStreamGroup(SelectedStreamGroup);

            if (hasCheckedSyncStreamGroupOption)
            {

                // A user-defined, non-conditional selected group is overwritten only when its
                // stored streams differ. Any other group leads to a new group built from the
                // displayed streams instead.
                if (TargetControl != null && SelectedStreamGroup != null && SelectedStreamGroup.Type == StreamGroupType.UserDefined && !SelectedStreamGroup.IsConditional)
                {
                    if (!SameStringCollection(reportOptionsStreamsDef, currentDisplayedStreams))
                    {
                        GroupsManager.SaveStreamGroup(SelectedStreamGroup, TargetControl.GetDisplayedStreamIds());
                    }
                }
                else
                {
                    string newGroupName = GroupsManager.CreateStreamGroup(TargetControl.GetDisplayedStreamIds());
                    if (!string.IsNullOrEmpty(newGroupName))
                    {
                        TargetControl.GroupName = newGroupName;
                        UpdateStreamGroups(TargetControl);
                    }
                    else
                    {
                        // Group creation yielded no name, so the report is not sent.
                        return;
                    }
                }
            }

            // A dirty user-defined template is saved in place. Of the other cases, only the type
            // tested below gets a new copy assigned to the control; any other template is left as
            // it is.
            if (hasCheckedSyncTemplateOption && EditingTemplateItem != null)
            {
                if (EditingTemplateItem.Type == ReportTemplateType.UserDefined && EditingTemplateItem.IsDirty(_unityContainer))
                {
                    TemplatesManager.SaveTemplate(EditingTemplateItem);
                }
                else
                {
                    if (EditingTemplateItem.Type == ReportTemplateType.AspenDefault) // No changes need to be done for standardTemplates
                    {

                        string newTemplateName = TemplatesManager.CreateTemplate(EditingTemplateItem);
                        if (!string.IsNullOrEmpty(newTemplateName) && TargetControl != null)
                        {
                            TargetControl.TemplateName = newTemplateName;
                        }
                        else
                        {
                            // Template creation yielded no name, so the report is not sent.
                            return;
                        }
                    }
                }
            }

            // The sender receives both sync flags after any saving or creation has finished.
            var sender = new StreamReportFlowsheetSender(TargetControl, hasCheckedSyncTemplateOption, hasCheckedSyncStreamGroupOption);
            sender.SendToFlowsheet();
        }

        /// <summary>
        /// Beyond needing grid data with columns, the control's document must be in simulation
        /// mode.
        /// </summary>
        private bool SendToFlowsheetCommand_CanExecute()
        {
            return TargetControl != null &&
                TargetControl.ReportGrid != null &&
                TargetControl.ReportGrid.DataSource != null &&
                TargetControl.ReportGrid.DataSource.Columns.Count > 0 &&
                TargetControl.UnityContainer != null &&
                TargetControl.UnityContainer.GetDocumentActiveMode() == ProblemModes.Simulation;
        }

        public ICommand CopyAllCommand
        {
            get { return GetCommand("CopyAllCommand", CopyAllCommand_Executed, CopyAllCommand_CanExecute); }
        }

        /// <summary>
        /// Delegates to the control's own copy command, passing no parameter.
        /// </summary>
        private void CopyAllCommand_Executed()
        {
            if (TargetControl != null)
            {
                TargetControl.CopyAllCommand.Execute(null);
            }
        }

        private bool CopyAllCommand_CanExecute()
        {
            return TargetControl != null && TargetControl.CopyAllCommand.CanExecute(null);
        }

        public ICommand ReportOptionsCommand
        {
            get { return GetCommand("ReportOptionsCommand", ReportOptionsCommand_Executed, ReportOptionsCommand_CanExecute); }
        }

        /// <summary>
        /// Opens the report options setup node in a new tab; always enabled.
        /// </summary>
        private void ReportOptionsCommand_Executed()
        {
            GoToNode("Setup.Report Options", true);
        }

        private bool ReportOptionsCommand_CanExecute()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Creates a TormedorCommand from the delegates on the first request for a key and caches
        /// it. Later requests with that key return the cached command and ignore the delegates
        /// passed in.
        /// </summary>
        private ICommand GetCommand(string key, Action executeAction, Func<bool> canExecuteFunc)
        {
            if (_commands.ContainsKey(key))
            {
                return _commands[key];
            }

            var command = new TormedorCommand(executeAction, canExecuteFunc);
            _commands.Add(key, command);
            return command;
        }
    }
}

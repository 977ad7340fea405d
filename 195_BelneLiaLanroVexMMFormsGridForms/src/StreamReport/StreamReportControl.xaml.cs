/*
 * Shows a grid-based stream report for one flowsheet node. It picks a stream group and a report
 * template, filters the node's available streams through them, and binds a StreamReportDataTable
 * to ReportGrid. Initialize must run first: almost every path checks UnityContainer and returns
 * early without it. Initialize restores saved per-node settings and sets the GroupName,
 * TemplateName and IncludesChildHierarchyStreams dependency properties, whose callbacks save
 * settings, raise events and queue refreshes. Every refresh goes through InvalidateGridData, which
 * merges requests into one dispatcher callback; two flags and a forced id list tell
 * EnsureLatestDataSource whether to rebuild, prune or show a given list.
 */
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Interaction logic for StreamReportControl.xaml
    /// </summary>
    public partial class StreamReportControl : System.Windows.Controls.UserControl, IAXEmbeddedObject
    {
        /// <summary>
        /// The flag indicating the main node is a Block
        /// </summary>
        public const int NodeTypeBlock = 1;


        /// <summary>
        /// The flag indicating the main node is a Stream
        /// </summary>
        public const int NodeTypeStream = 2;
        
        /// <summary>
        /// Identifies the <see cref="GroupName"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GroupNameProperty = DependencyProperty.Register("GroupName", typeof(string), typeof(StreamReportControl), new FrameworkPropertyMetadata(OnGroupNamePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="StreamGroupPropertyKey"/> dependency property key.
        /// </summary>
        private static readonly DependencyPropertyKey StreamGroupPropertyKey = DependencyProperty.RegisterReadOnly("StreamGroup", typeof(StreamGroupItem), typeof(StreamReportControl),
            new FrameworkPropertyMetadata(OnStreamGroupPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="StreamGroup"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StreamGroupProperty = StreamGroupPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="TemplateName"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TemplateNameProperty = DependencyProperty.Register("TemplateName", typeof(string), typeof(StreamReportControl), new FrameworkPropertyMetadata(OnTemplateNamePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TemplateItemPropertyKey"/> dependency property key.
        /// </summary>
        private static readonly DependencyPropertyKey TemplateItemPropertyKey = DependencyProperty.RegisterReadOnly("TemplateItem", typeof(ReportTemplateItem), typeof(StreamReportControl),
            new FrameworkPropertyMetadata(OnTemplateItemPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="TemplateItem"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TemplateItemProperty = TemplateItemPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="IncludesChildHierarchyStreams"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IncludesChildHierarchyStreamsProperty = DependencyProperty.Register("IncludesChildHierarchyStreams", typeof(bool), typeof(StreamReportControl), new FrameworkPropertyMetadata(OnIncludesChildHierarchyStreamsPropertyChanged));




        /// <summary>
        /// Cached unit set read from the active case. The GlobalUnitSet setter queues a grid
        /// refresh only when a newly read value differs from this one.
        /// </summary>
        private string _globalUnitSet;
        /// <summary>
        /// Resolved lazily from MainNodePath by MainNode. VerifyMainNodePath clears it after a
        /// rename, so the next access resolves the new path.
        /// </summary>
        private IHNode _ihNode;
        /// <summary>
        /// Cache for MainNodeType. It stays null, and the lookup is retried on the next read,
        /// whenever GetMainNodeType returns null.
        /// </summary>
        private int? _mainNodeType;
        /// <summary>
        /// Cache for HierarchyScope. It is cleared together with _ihNode when the main node's path
        /// changes.
        /// </summary>
        private string _hierarchyScope;
        private EngineCalculator _calculator;
        private StreamGroupsManager _groupsManager;
        private ReportTemplatesManager _templatesManager;
        /// <summary>
        /// Settings XML waiting to be applied. It stays set while there is no TemplateItem, so a
        /// restore requested before Initialize is applied by Initialize once a template is chosen.
        /// It is cleared after any attempt that gets past that check.
        /// </summary>
        private string _commonShellSettingsToRestore;
        /// <summary>
        /// Guard that merges InvalidateGridData calls. It is true from the moment a refresh is
        /// queued until that queued refresh has run on an open control.
        /// </summary>
        private bool _isInvalidatingGridData;
        /// <summary>
        /// Set by InvalidateGridDataCompletely(false). The next full rebuild builds the table from
        /// the stream group, or from _forcedStreamIds, and then clears this flag.
        /// </summary>
        private bool _invalidateStreamIdsFlag;
        /// <summary>
        /// Set by InvalidateGridDataCompletely(true). The next refresh keeps the displayed stream
        /// ids but drops any that are no longer available. Only that branch clears the flag.
        /// </summary>
        private bool _checkExistingStreamIdsFlag;
        /// <summary>
        /// One-shot list of stream names to show instead of the group's streams. The next full
        /// rebuild consumes it and sets it back to null.
        /// </summary>
        private IEnumerable<string> _forcedStreamIds;
        /// <summary>
        /// True between a reinitialize event and the next run start. While it is true, every
        /// refresh binds an empty table.
        /// </summary>
        private bool _isSimulationReinitialized;
        /// <summary>
        /// Cached integer setting read from the active case. It is reset to null on run start,
        /// completion and failure, so it is read again for each run.
        /// </summary>
        private int? _enableUIduringEngineRun;
        /// <summary>
        /// Backing value for IAXEmbeddedObject.IsEditMode. GetContentSize also uses it to show or
        /// hide the edit row and column before measuring.
        /// </summary>
        private bool m_bEditModeInPFS;

        /// <summary>
        /// Initialises a new instance of the <see cref="StreamReportControl" /> class.
        /// </summary>
        public StreamReportControl()
        {
            // Grid event handlers are attached here, before Initialize, so context menus, key
            // handling, copying and dragging are wired whether or not a container is supplied
            // later. The timing block opened here is closed at the end of the constructor.
            TimingDebugger.BeingTimingBlock("StreamReportControl.Constructor");

            InitializeComponent();
            this.ReportGrid.DefaultContextMenuOpening += ReportGrid_DefaultContextMenuOpening;
            this.ReportGrid.PreviewKeyDown += ReportGrid_PreviewKeyDown;
            this.ReportGrid.DataCopying += ReportGrid_DataCopying;
            this.ReportGrid.DataDragging += ReportGrid_DataDragging;

            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Gets or sets the name of the stream group that is currently selected.
        /// </summary>
        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }

        /// <summary>
        /// Gets the stream group that is currently selected.
        /// </summary>
        public StreamGroupItem StreamGroup
        {
            get { return (StreamGroupItem)GetValue(StreamGroupProperty); }
            private set { SetValue(StreamGroupPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the name of the template that is currently selected.
        /// </summary>
        public string TemplateName
        {
            get { return (string)GetValue(TemplateNameProperty); }
            set { SetValue(TemplateNameProperty, value); }
        }

        /// <summary>
        /// Gets the template that is currently selected.
        /// </summary>
        public ReportTemplateItem TemplateItem
        {
            get { return (ReportTemplateItem)GetValue(TemplateItemProperty); }
            private set { SetValue(TemplateItemPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the stream report displays the streams of the entire hierarchy or not.
        /// </summary>
        /// <remarks>
        /// It <c>true</c>, the streams of the entire hierarchy will be displayed. It <c>false</c>, only the streams of the current hierarchy will be displayed.
        /// </remarks>
        public bool IncludesChildHierarchyStreams
        {
            get { return (bool)GetValue(IncludesChildHierarchyStreamsProperty); }
            set { SetValue(IncludesChildHierarchyStreamsProperty, value); }
        }


        /// <summary>
        /// Gets the global unit set.
        /// </summary>
        public string GlobalUnitSet
        {
            get { return _globalUnitSet; }
            private set
            {
                // For strings, != compares values, so reading the same unit set from the case
                // again does not queue a refresh.
                if (_globalUnitSet != value)
                {
                    _globalUnitSet = value;
                    InvalidateGridData();
                }
            }
        }

        /// <summary>
        /// Gets the main node.
        /// </summary>
        public IHNode MainNode
        {
            get
            {
                // Resolution is tried only once a container and a path are known. A null result is
                // not cached, so each later read tries again.
                if (_ihNode == null && UnityContainer != null && !string.IsNullOrEmpty(this.MainNodePath))
                    _ihNode = UnityContainer.GetNode(this.MainNodePath);
                return _ihNode;
            }
        }

        /// <summary>
        /// Gets the unity container this instance associated with.
        /// </summary>
        public IUnityContainer UnityContainer { get; private set; }

        /// <summary>
        /// Gets the path of the main node.
        /// </summary>
        public string MainNodePath { get; private set; }

        /// <summary>
        /// Gets the type of main node.
        /// </summary>
        public int MainNodeType
        {
            get
            {
                // GetMainNodeType may return null. The cache then stays empty and
                // GetValueOrDefault yields 0, which matches neither NodeTypeBlock nor
                // NodeTypeStream, so callers fall into their 'other node' branches.
                if (this._mainNodeType == null)
                {
                    this._mainNodeType = this.GetMainNodeType();
                }

                return this._mainNodeType.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Get the scope ID of the main node.
        /// </summary>
        /// <remarks>
        /// We do not use HNode.GetScope(), because it requires an extra v7 happ call so that we can't call in Form_Attach() event handler
        /// Here we use HNode.get_AttributeValue(AttributeID.SCOPE_ID) instead.
        /// </remarks>
        public string HierarchyScope
        {
            get
            {
                if (_hierarchyScope == null)
                {
                    var node = MainNode;
                    if (node != null)
                    {
                        // A SCOPE_ID value that is not a string leaves the cache null, so the
                        // attribute is read again on the next access.
                        var obj = node.AttributeValue[AttributeID.SCOPE_ID];
                        this._hierarchyScope = obj as string;
                    }
                }

                return this._hierarchyScope;
            }
        }

        public bool HasChildHierarchyStreams
        {
            get
            {
                // False without a main node. Otherwise GetAvailableStreams is enumerated afresh on
                // each call, and Any stops at the first stream that lies below this hierarchy
                // scope.
                if (MainNode != null)
                {
                    var this_hierarchyscope = this.HierarchyScope;
                    var allStreams = this.GetAvailableStreams();
                    if (allStreams != null)
                    {
                        return allStreams.Any(x => x.IsInDescendantLevel(this_hierarchyscope));
                    }
                }

                return false;
            }
        }


        /// <summary>
        /// Gets a <see cref="EngineCalculator"/> instance for the associated stream or block.
        /// </summary>
        public EngineCalculator Calculator
        {
            get
            {
                // Resolved from the container on first use after Initialize. Before Initialize the
                // property returns null.
                if (this._calculator == null && UnityContainer != null)
                    this._calculator = UnityContainer.Resolve<EngineCalculator>();
                return this._calculator;
            }
        }

        /// <summary>
        /// Gets the manager that manages stream groups for the cxs that the associated node belongs to.
        /// </summary>
        private StreamGroupsManager GroupsManager
        {
            get
            {
                // Like the other lazy accessors, this returns null before Initialize. Callers that
                // dereference it, such as GetAvailableStreamGroups, check UnityContainer first.
                if (this._groupsManager == null && UnityContainer != null)
                    this._groupsManager = UnityContainer.Resolve<StreamGroupsManager>();
                return this._groupsManager;
            }
        }

        /// <summary>
        /// Gets the manager that manages report templates for the cxs that the associated node belongs to.
        /// </summary>
        private ReportTemplatesManager TemplatesManager
        {
            get
            {
                if (this._templatesManager == null && UnityContainer != null)
                    this._templatesManager = UnityContainer.Resolve<ReportTemplatesManager>();
                return this._templatesManager;
            }
        }

        /// <summary>
        /// Gets a value indicating wheher this instance has been closed or not.
        /// </summary>
        public bool IsClosed { get; private set; }

        /// <summary>
        /// Initializes the report control.
        /// </summary>
        /// <param name="unityContainer">The container associated with this instance.</param>
        /// <param name="mainNodePath">The path of the main node that the report control associated with.</param>
        public void Initialize(IUnityContainer unityContainer, string mainNodePath)
        {
            // Both arguments are checked before any state is touched, so a failed call leaves the
            // control uninitialized.
            if (unityContainer == null)
                throw new ArgumentNullException("unityContainer");
            if (string.IsNullOrEmpty(mainNodePath))
                throw new ArgumentException("Argument mainNodePath cannot be null or empty.");

            TimingDebugger.BeingTimingBlock("StreamReportControl.Initialize");

            // Container and path are stored first because the dependency-property callbacks fired
            // by the assignments below already read them to save settings and to resolve groups
            // and templates.
            this.UnityContainer = unityContainer;
            this.MainNodePath = mainNodePath;

            
            string templateNameToUse = null;
            bool isTemplateGroupDefaulted = false;
            bool isTemplateGlobalDefaulted = false;
            bool includeChildHierarchyStreams = false;
            string groupNameToUse = null;

            // A context group handed over by the presenter wins over the saved per-node settings.
            // The template name and both default flags then stay at their initial values, so the
            // group default or the global default chooses the template.
            var contextGroup = StreamReportPresenter.PopContextStreamGroup();
            if (contextGroup != null)
            {
                groupNameToUse = contextGroup.Name;
            }
            else
            {
                // Settings stored earlier by SaveMainNodeSettings for this node path. A null
                // result leaves every local at its default.
                var ssxmlSettings = StreamReportReferencedTemplatesManager.GetSSXMLSettings(UnityContainer, MainNodePath);
                if (ssxmlSettings != null)
                {
                    templateNameToUse = ssxmlSettings.TemplateName;
                    groupNameToUse = ssxmlSettings.GroupName;
                    isTemplateGroupDefaulted = ssxmlSettings.IsTemplateGroupDefaulted;
                    isTemplateGlobalDefaulted = ssxmlSettings.IsTemplateGlobalDefaulted;
                    includeChildHierarchyStreams = ssxmlSettings.IncludesChildHierarchyStreams;
                }
            }

            // CalculateStreamGroup falls back to a type-based group when the saved name is missing
            // or no longer available. For example, a vanished user group on a block node yields
            // the Boundary group, if one is available.
            var defaultStreamGroup = CalculateStreamGroup(groupNameToUse);
            if (defaultStreamGroup != null)
            {
                // Setting GroupName fires OnGroupNamePropertyChanged, which looks the group up
                // itself. StreamGroup is then assigned explicitly so it holds the item computed
                // here.
                this.GroupName = defaultStreamGroup.Name;
                this.StreamGroup = defaultStreamGroup;
            }

            // With the default flags, the saved choice follows the group's or the global default
            // template rather than a fixed name. UpdateReportTemplate is called explicitly, so the
            // item is loaded even if TemplateName did not change.
            this.TemplateName = CalculateTemplateName(templateNameToUse, isTemplateGroupDefaulted, isTemplateGlobalDefaulted);
            UpdateReportTemplate();

            this.IncludesChildHierarchyStreams = includeChildHierarchyStreams;

            // This must come after UpdateReportTemplate, because TryRestoreCommonShellSettings
            // returns without doing anything while TemplateItem is null.
            if (!string.IsNullOrWhiteSpace(_commonShellSettingsToRestore))
                TryRestoreCommonShellSettings();

            UpdateGlobalUnitSet();
            // The property callbacks above may already have queued a refresh; InvalidateGridData
            // merges these into a single dispatcher callback.
            InvalidateGridData();
            // Subscribing comes after the selection is settled. Each subscription made there has a
            // matching removal in UnsubscribeEvents, which OnClosed calls.
            SubscribeEvents();

            unityContainer.Resolve<IEventAggregator>().GetEvent<StreamReportControlInitializedEvent>().Publish(new StreamReportControlInitializedEventArgs(this));
            StreamReportReferencedTemplatesManager.RegisterOpenedNode(MainNodePath);
            TimingDebugger.EndTimingBlock();
        }

        /// <summary>
        /// Save the setting of the current control to a string.
        /// </summary>
        /// <returns>A valid XML string for further storing.</returns>
        public string SaveCommonShellSettings()
        {
            // The result is one srcSettings element with StreamIds and TemplateName attributes and
            // the template's settings as its only child element. TryRestoreCommonShellSettings
            // reads back exactly these parts.
            var settings = new XElement("srcSettings");

            //Save the stream Ids
            var ids = new System.Text.StringBuilder();
            // Ids are joined with commas in displayed order, so restore splits on commas. An empty
            // display writes an empty attribute, which restore skips.
            foreach (var id in this.GetDisplayedStreamIds())
            {
                if (ids.Length > 0)
                    ids.Append(',');
                ids.Append(id);
            }
            settings.SetAttributeValue("StreamIds", ids.ToString());

            settings.SetAttributeValue("TemplateName", this.TemplateName);
            if (this.TemplateItem != null)
                settings.Add(this.TemplateItem.Settings.Save());

            // DisableFormatting keeps the whole string on one line, without indentation
            // whitespace.
            return settings.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Restore the settings which will be apply to the current control.
        /// </summary>
        /// <param name="settings">A valid XML string which will be parsed for initializing host UI.</param>
        public void RestoreCommonShellSettings(string settings)
        {
            // Blank input is ignored and does not replace a restore that is already pending.
            if (string.IsNullOrWhiteSpace(settings))
                return;

            this._commonShellSettingsToRestore = settings;
            this.TryRestoreCommonShellSettings();
        }

        /// <summary>
        /// Gets a value indicating whether the control has got common shell settings to restore.
        /// </summary>
        public bool IsPendingForRestore { get { return this._commonShellSettingsToRestore != null; } }

        /// <summary>
        /// Try to restore all stored settings to initialize the host UI.
        /// </summary>
        /// <remarks>Normally about query settings.</remarks>
        private void TryRestoreCommonShellSettings()
        {
            // Returning here keeps _commonShellSettingsToRestore pending, because the finally
            // block below is reached only from inside the try.
            if(TemplateItem == null)
                return;

            if (string.IsNullOrEmpty(this._commonShellSettingsToRestore))
                return;

            try
            {
                var settings = XElement.Parse(this._commonShellSettingsToRestore);

                //Restore the stream Ids
                var ids = (string)settings.Attribute("StreamIds");
                if (!string.IsNullOrEmpty(ids))
                {
                    // ApplyStreamIds only records the list and queues a full rebuild. The grid
                    // changes when the dispatcher later runs the refresh.
                    var spliteds = ids.Split(',');
                    this.ApplyStreamIds(spliteds);
                }

                //Restore the template query settings
                var name = (string)settings.Attribute("TemplateName");
                // Template settings are applied only when the saved template name matches the
                // current one, ignoring case. Otherwise they are dropped, while the stream ids
                // above still apply.
                var templateSettings = settings.Elements().FirstOrDefault();
                if (string.Equals(name, this.TemplateName, StringComparison.CurrentCultureIgnoreCase) && templateSettings != null)
                    this.TemplateItem.Settings.Parse(templateSettings);
            }
            catch (Exception)
            {
                //Do nothing, as the string format might be invalid. To have some default, we would better do nothing.
            }
            finally
            {
                // Cleared whether parsing succeeded or not, so a malformed string is tried once
                // and then discarded.
                this._commonShellSettingsToRestore = null;
            }
        }

        /// <summary>
        /// Change the displaying streams to the input streams.
        /// </summary>
        /// <param name="streamIds"></param>
        private void ApplyStreamIds(IEnumerable<string> streamIds)
        {
            // The forced list takes precedence over the stream group in the next full rebuild and
            // is then discarded.
            this._forcedStreamIds = streamIds;
            this.InvalidateGridDataCompletely();
        }

        /// <summary>
        /// Notify the host control that the stream report is going to close.
        /// </summary>
        public void OnClosed()
        {
            // IsClosed is set first, so an already queued refresh skips its work. Settings are
            // saved with the template's common-shell settings included, which in this control
            // happens only here.
            this.IsClosed = true;
            this.UnsubscribeEvents();
            this.SaveMainNodeSettings(true);
        }

        /// <summary>
        /// Gets a collection of stream IDs that will be included in the stream report.
        /// </summary>
        public IEnumerable<string> GetDisplayedStreamIds()
        {
            // Returns an empty list, never null, when the grid has no StreamReportDataTable bound.
            var displayedStreamIds = new List<string>();
            if (this.ReportGrid != null)
            {
                var dataTable = this.ReportGrid.DataSource as StreamReportDataTable;
                if (dataTable != null)
                    displayedStreamIds.AddRange(dataTable.GetDisplayStreamIds());
            }

            return displayedStreamIds;
        }

        /// <summary>
        /// Gets a value indicating whether this report control needs to sync user template setting into PFS object or not.
        /// </summary>
        public bool NeedSyncTheUserTemplate { get; set; }

        /// <summary>
        /// Gets a value indicating whether this report control needs to sync stream group selection into PFS object or not.
        /// </summary>
        public bool NeedSyncStreamGroup { get; set; }


        /// <summary>
        /// Check whether there're any available streams.
        /// </summary>
        public bool HasAvailableStreams()
        {
            // Enumerates the filtered available streams and stops at the first one. Returns false
            // when there is no main node.
            if (MainNode != null)
            {
                var availableStreams = this.GetAvailableStreams();
                if (availableStreams != null)
                    return availableStreams.Any();
            }

            return false;
        }

        /// <summary>
        /// Gets a collection of stream groups that are suppported by the associated node.
        /// </summary>
        /// <returns>The collection of stream groups that are suppported by the associated node.</returns>
        public IEnumerable<StreamGroupItem> GetAvailableStreamGroups()
        {
            // Before Initialize an empty array is returned instead of touching GroupsManager,
            // which would be null.
            if (this.UnityContainer == null)
                return new StreamGroupItem[0];

            var groups = this.GroupsManager.GetAllGroupItems();
            // Groups are filtered by the flag for the main node's type. A node type of 0, or any
            // other value, uses IsAllowedForAnyHierachy. The result is a lazy query over the
            // manager's items.
            if (this.MainNodeType == NodeTypeStream)
                return groups.Where(x => x.IsAllowedForStream);
            else if (this.MainNodeType == NodeTypeBlock)
                return groups.Where(x => x.IsAllowedForBlock);

            return groups.Where(x => x.IsAllowedForAnyHierachy);
        }

        /// <summary>
        /// Process when data source is updated.
        /// </summary>
        internal void OnDataSourceUpdated()
        {
            // Walks up the visual tree to a hosting StreamReportForm. When there is none, nothing
            // is notified.
            var qHostForm = GridControlHelper.GetAncestor<StreamReportForm>(this);
            if(qHostForm != null)
                qHostForm.OnGridDataSourceUpdated();
        }

        /// <summary>
        /// Sync the stream group settings onto the PFS object.
        /// </summary>
        public void SaveStreamGroup()
        {
            // Only PFS-embedded controls asked to sync write back. The group is rewritten only
            // when the displayed ids differ from the stored ones in order, in length or in more
            // than letter case.
            if (!NeedSyncStreamGroup || !((IAXEmbeddedObject)this).IsPFSObject)
                return;

            IEnumerable<string> displayedIds = this.GetDisplayedStreamIds();
            IEnumerable<string> savedIds = this.GroupsManager.GetStreamsDefinedInStreamGroup(this.StreamGroup);
            if (!SameStringCollection(savedIds, displayedIds))
                this.GroupsManager.SaveStreamGroup(this.StreamGroup, this.GetDisplayedStreamIds());

        }

        /// <summary>
        /// Check whether two string collection is exactly the same. Two null parameters are regarded as the same.
        /// </summary>
        /// <param name="first">The first string collection.</param>
        /// <param name="second">The second string collection.</param>
        /// <returns>True for the same. False for different.</returns>
        private bool SameStringCollection(IEnumerable<string> first, IEnumerable<string> second)
        {
            //Check whether the 2 objects are null
            if ((first == null && second == null))
            {
                return true;
            }
            else if (first == null || second == null)
            {
                return false;
            }

            // The comparison keeps order and ignores case. For example, a,B equals A,b, but a,b
            // differs from b,a, and a collection with one extra item differs.
            bool returnValue;

            //Check the actual values.
            if (first.SequenceEqual(second, StringComparer.InvariantCultureIgnoreCase))
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Handles the event when the associated Mmcf is going to be closed.
        /// </summary>
        public void OnRequestingClosingEvent(RequestingClosingEventArgs args)
        {
            // args.StopClosing is left untouched when there is no template, no container or no
            // unsaved change.
            if (this.TemplateItem == null) return;

            //when click OK button in PFS dialog and there's no error, PFS will return.
            //when click Close(X) in PFS dialog, need to ask if user want to save the settings
            if (this.UnityContainer == null) return;
            if (!this.TemplateItem.IsDirty(this.UnityContainer)) return;

            // Yes saves the template. For a user-defined template closing may then proceed. For
            // any other template type, a new template is created from the edits and selected, and
            // closing is stopped. No allows closing; Cancel stops it.
            var qResult = MMMessageBox.Show(Window.GetWindow(this), GridFormsResources.StreamReport_SaveTemplateConfirmDialog_Message,
                                            GridFormsResources.StreamReport_SaveTemplateConfirmDialog_Title,
                                            MMMessageBoxButton.YesNoCancel,
                                            MMMessageBoxImage.None);

            if (qResult == MMMessageBoxResult.Yes)
            {
                try
                {
                    if (this.TemplateItem.Type == ReportTemplateType.UserDefined)
                    {
                        this.TemplatesManager.SaveTemplate(this.TemplateItem);
                        args.StopClosing = false;
                    }
                    else
                    {
                        // A null or empty name from CreateTemplate leaves TemplateName unchanged.
                        var templateName = this.TemplatesManager.CreateTemplate(this.TemplateItem);
                        if (!string.IsNullOrEmpty(templateName))
                        {
                            this.TemplateName = templateName;
                        }
                        args.StopClosing = true;
                    }
                }
                catch (Exception ex)
                {
                    // A failed save shows the message, writes the exception to the console and
                    // stops closing.
                    MMMessageBox.Show(ex.Message, GridFormsResources.StreamTemplate_ManageTemplates);
                    Console.WriteLine("An error occurred: '{0}'", ex);
                    args.StopClosing = true;
                }
            }
            else if (qResult == MMMessageBoxResult.No)
            {
                args.StopClosing = false;
            }
            else if (qResult == MMMessageBoxResult.Cancel)
            {
                args.StopClosing = true;
            }

        }


        /// <summary>
        /// Open template editor dialog.
        /// </summary>
        /// <param name="initialTab">The tab to bring up at first.</param>
        /// <param name="saveChanges">Indicate whether the changes need to save in the template editor.</param>
        /// <param name="actionAfterLoaded">The action which will be performed after the dialog is loaded</param>
        public void OpenTemplateEditor(TemplateEditorTabMode initialTab = TemplateEditorTabMode.GeneralOptions, bool saveChanges = false, Action<TemplateEditor> actionAfterLoaded = null)
        {
            // Needs both a container and a current template; otherwise the call does nothing.
            if (UnityContainer == null || this.TemplateItem == null)
                return;

            ReportTemplateItem templateItem = null;

            // Only PFS-embedded controls pass NeedSyncTheUserTemplate to the editor; other hosts
            // pass false. Both calls ask for a temporary template list and pass the main node.
            if (((IAXEmbeddedObject)this).IsPFSObject)
            {
                templateItem = this.TemplatesManager.OpenTemplateEditor(this.TemplateItem, this.NeedSyncTheUserTemplate, initialTab, actionAfterLoaded: actionAfterLoaded, generateTempTemplateList: true, debugMainNode: this.MainNode);
            }
            else
            {
                templateItem = this.TemplatesManager.OpenTemplateEditor(this.TemplateItem, false, initialTab, actionAfterLoaded: actionAfterLoaded, generateTempTemplateList: true, debugMainNode: MainNode);
            }

            if (templateItem != null)
            {
                // For the same template name, old and new settings are compared as unformatted XML
                // strings with ordinal comparison. Only a real difference is parsed into the
                // current item, raises the template-changed event and queues a refresh.
                if (string.Equals(templateItem.Name, this.TemplateItem.Name))
                {
                    var oldSettings = this.TemplateItem.Settings.Save();
                    var newSettings = templateItem.Settings.Save();

                    if (!string.Equals(oldSettings.ToString(SaveOptions.DisableFormatting), newSettings.ToString(SaveOptions.DisableFormatting), StringComparison.Ordinal))
                    {
                        this.TemplateItem.Settings.Parse(newSettings);
                        RaiseTemplateChangedEvent();
                        this.InvalidateGridData();
                    }
                }
                else
                {
                    // A different template was chosen. Setting TemplateName runs
                    // UpdateReportTemplate, which loads the named item. The settings returned by
                    // the editor are then copied onto that item, so the grid uses them.
                    this.TemplateName = templateItem.Name;
                    this.TemplateItem.Settings.Parse(templateItem.Settings.Save());
                    this.InvalidateGridData();
                }
            }
        }




        /// <summary>
        /// Invalidate the old grid data and re-create new data.
        /// </summary>
        /// <param name="priority"></param>
        public void InvalidateGridData(DispatcherPriority priority = DispatcherPriority.Normal)
        {
            // While a refresh is pending, further calls return at once, so the first caller's
            // priority wins. Flags set by InvalidateGridDataCompletely are still read by the
            // pending refresh, because it runs later.
            if (_isInvalidatingGridData)
                return;

            this._isInvalidatingGridData = true;

            // The refresh runs asynchronously on the control's dispatcher. If the control has
            // closed by then, nothing runs and the guard stays set, so later calls do not queue
            // again.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!this.IsClosed)
                {
                    this.RefreshGridData();
                    this._isInvalidatingGridData = false;
                }
            }), priority);
        }

        private void RefreshGridData()
        {
            // Every prerequisite must be present. A missing grid, group, template, node or
            // container leaves the current table bound.
            if (this.ReportGrid == null)
                return;
            if (StreamGroup == null)
                return;
            if (this.TemplateItem == null)
                return;
            if (this.MainNode == null)
                return;
            if (this.UnityContainer == null)
                return;

            // Reset is called before EnsureLatestDataSource, whose stream lookups go through
            // AdbDataProvider.GetStreamElement.
            AdbDataProvider.Reset();
            TimingDebugger.BeingTimingBlock("StreamReportControl.RefreshGridData");

            var lastTable = this.ReportGrid.DataSource as StreamReportDataTable;
            // EnsureLatestDataSource may bind a new table. UpdateData then receives the table
            // bound before, which is the same object when nothing was rebuilt.
            var sameTable = EnsureLatestDataSource(lastTable);
            if (sameTable != null)
                sameTable.UpdateData(lastTable);

            // PFS hosts are told the data changed only when a StreamReportDataTable is bound.
            if (sameTable != null && ((IAXEmbeddedObject)this).IsPFSObject && this.UnityContainer != null)
            {
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<EmbeddedWPFFormDataChangedEvent>().Publish(new EmbeddedWPFFormDataChangedEventArgs(this.MainNodePath, EmbeddedActiveObjectType.STREAMREPORTFORM));
            }

            TimingDebugger.EndTimingBlock();
        }

        private StreamReportDataTable EnsureLatestDataSource(StreamReportDataTable lastTable)
        {
            // The empty-table case applies right after a reinitialize, or when no run is in
            // progress and the results resolver reports no results. It takes precedence over both
            // pending flags, which stay set for a later refresh.
            bool hasResults = _isSimulationReinitialized;
            if (!hasResults)
            {
                hasResults = !SimulatorStatusHelperForControls.Default.IsRunning && !StreamReportResultsAvailableResolver.IsResultsAvailable(this);
            }

            if (hasResults)
            {
                var newTable = new StreamReportDataTable(this, new StreamData[0], new StreamData[0]);
                this.ReportGrid.DataSource = newTable;
                return newTable;
            }
            else if (this._invalidateStreamIdsFlag || lastTable == null || lastTable.Columns.Count == 0)
            {
                // A full rebuild runs when one was requested or when there is no usable table yet.
                // Available streams are sorted with StreamDataComparer, and the sorted result is
                // used both to match ids and as the table's full stream set.
                var allStreams = this.GetAvailableStreams().OrderBy(x => x, StreamDataComparer.Default).ToListAnyway();

                IEnumerable<StreamData> filteredStreams = null;

                // Forced ids are matched to stream names ignoring case; unknown ids are skipped
                // and the forced order is kept. For example, forced S2, X, S1 with S1 and S2
                // available shows S2 then S1.
                if (this._forcedStreamIds != null)
                {
                    var customStreams = new List<StreamData>();
                    foreach (var id in _forcedStreamIds)
                    {
                        var found = allStreams.FirstOrDefault(x => string.Equals(x.Name, id, StringComparison.CurrentCultureIgnoreCase));
                        if (found != null)
                        {
                            customStreams.Add(found);
                        }
                    }

                    filteredStreams = customStreams;
                    this._forcedStreamIds = null;
                }
                else
                {
                    // Without forced ids, the stream group and the child-hierarchy option decide
                    // which streams are shown.
                    filteredStreams = GetFilteredStreams(allStreams, this.StreamGroup, this.IncludesChildHierarchyStreams);
                }

                var newTable = new StreamReportDataTable(this, filteredStreams, allStreams);

                this.ReportGrid.DataSource = newTable;
                // Only the rebuild flag is cleared here. A pending check-existing flag survives
                // and is handled by a later refresh.
                this._invalidateStreamIdsFlag = false;

            }
            else if (this._checkExistingStreamIdsFlag)
            {
                // The check branch keeps the currently displayed order and drops streams that no
                // longer resolve, while the full available list is taken fresh.
                var allStreams = this.GetAvailableStreams().OrderBy(x => x, StreamDataComparer.Default).ToListAnyway();
                var displayIds = this.GetDisplayedStreamIds();
                //Verify and remove the unavailable records
                var filteredStreams = new List<StreamData>();
                foreach (var id in displayIds)
                {
                    var found = allStreams.FirstOrDefault(x => string.Equals(x.Name, id, StringComparison.CurrentCultureIgnoreCase));
                    if (found != null)
                    {
                        filteredStreams.Add(found);
                    }
                }

                this.ReportGrid.DataSource = new StreamReportDataTable(this, filteredStreams, allStreams);
                this._checkExistingStreamIdsFlag = false;
            }

            // Returns whichever table is bound, new or old, or null if the grid holds another kind
            // of data source.
            return this.ReportGrid.DataSource as StreamReportDataTable;
        }


        private IEnumerable<StreamData> GetAvailableStreams()
        {
            // A lazy iterator: nothing is queried until it is enumerated, and each enumeration
            // calls the wrapper again. A stream is kept only when the ADB provider returns an
            // element whose success flag is set.
            var streams = WrapperProxy.GetAvailableStreams(MainNode);
            foreach (var stream in streams)
            {
                var element = AdbDataProvider.GetStreamElement(stream.Name);
                if (element != null && element.success)
                    yield return stream;
            }
        }

        private void InvalidateGridDataCompletely(bool onlyCheckExisting = false,
            DispatcherPriority priority = DispatcherPriority.Normal)
        {
            // Sets exactly one of the two flags: true means prune the displayed streams, false
            // means rebuild from the group or from the forced ids. The flag is set before
            // InvalidateGridData, so even a refresh that is already pending sees it.
            if (onlyCheckExisting)
                this._checkExistingStreamIdsFlag = true;
            else
                this._invalidateStreamIdsFlag = true;

            InvalidateGridData(priority);
        }

        private void SaveMainNodeSettings(bool includeTemplateSettings = false)
        {
            // Nothing is saved before Initialize. The default flags are recomputed on every save,
            // so the stored record says whether the current template matches the group default or
            // the global default, not just its name.
            if (this.UnityContainer != null && !string.IsNullOrEmpty(MainNodePath))
            {
                bool isTemplateGroupDefaulted = false;
                bool isTemplateGlobalDefaulted = false;

                this.CheckTemplateDefaultInfo(this.TemplateName, out isTemplateGroupDefaulted, out isTemplateGlobalDefaulted);

                var ssxmlSettings = new SSXMLSettings
                {
                    GroupName = this.GroupName,
                    TemplateName = this.TemplateName,
                    IsTemplateGroupDefaulted = isTemplateGroupDefaulted,
                    IsTemplateGlobalDefaulted = isTemplateGlobalDefaulted,
                    IncludesChildHierarchyStreams = this.IncludesChildHierarchyStreams,
                };
                if (includeTemplateSettings)
                {
                    // Template-level settings are embedded only when asked, which here is on
                    // close. Saves from the property callbacks store just the selection.
                    string commonShellSettings = SaveCommonShellSettings();
                    if (!string.IsNullOrWhiteSpace(commonShellSettings))
                    {
                        ssxmlSettings.CommonShellSettings = commonShellSettings;
                    }
                }
                StreamReportReferencedTemplatesManager.SaveSSXMLSettings(this.UnityContainer, MainNodePath, ssxmlSettings);
            }
        }

        private void CheckTemplateDefaultInfo(string templateName, out bool groupDefaulted, out bool globalDefaulted)
        {
            // Both outputs start false. Both can end true when the group default and the global
            // default name the same template. Names are compared ignoring case.
            groupDefaulted = globalDefaulted = false;

            if (this.UnityContainer != null && !string.IsNullOrWhiteSpace(templateName))
            {
                //Check template is default for group.
                if (StreamGroup != null && string.Equals(GroupsManager.GetDefaultTemplateOfStreamGroup(StreamGroup), templateName, StringComparison.CurrentCultureIgnoreCase))
                {
                    groupDefaulted = true;
                }

                //Check template is default for global.
                var streamReportProxy = UnityContainerHelper.TryResolve<IStreamReportPresenter>(this.UnityContainer);
                // TryResolve allows the presenter to be absent, in which case the global flag
                // stays false.
                if (streamReportProxy != null && string.Equals(streamReportProxy.GetDefaultTemplate(), templateName, StringComparison.CurrentCultureIgnoreCase))
                {
                    globalDefaulted = true;
                }
            }
        }


        private void ReportGrid_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            // The grid's default items are always removed and replaced according to where the menu
            // opened. An area not handled below leaves an empty menu.
            e.DefaultContextMenu.Items.Clear();
            if (e.IsOpenFromColumnHeader)
            {

                // Column header menu: copy, add streams to a group, toggle column selection,
                // freeze and unfreeze, delete the selected columns, and open the property
                // selection tab. Grid commands set ReportGrid as CommandTarget so they are routed
                // to the grid from the popup.
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new System.Windows.Controls.Image { Source = ImageSourceHelper.Copy16 },
                    Command = ApplicationCommands.Copy,
                    CommandTarget = this.ReportGrid,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_AddToStreamGroup,
                    Command = this.AddToStreamGroupCommand,
                });
                e.DefaultContextMenu.Items.Add(new Separator());


                // The check mark is taken from the column's selection state at the moment the menu
                // opens.
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    IsCheckable = true,
                    IsChecked = e.SourceColumn != null && e.SourceColumn.IsColumnSelected,
                    Command = GridControl.SelectColumnCommand,
                    CommandTarget = this.ReportGrid,
                    CommandParameter = e.SourceColumn,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new System.Windows.Controls.Image { Source = ImageSourceHelper.RecordsFreezeColumns16 },
                    Command = GridControl.FreezeColumnCommand,
                    CommandTarget = this.ReportGrid,
                    CommandParameter = e.SourceColumn,
                });
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = GridControl.UnfreezeColumnCommand,
                    CommandTarget = this.ReportGrid,
                    CommandParameter = e.SourceColumn,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new System.Windows.Controls.Image { Source = BelneLia.LanroVex.MMForms.GridForms.Controls.Internal.ImageSourceHelper.CommonShellImages.Delete_16 },
                    Command = this.DeleteSelectedColumnsCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_DeleteSelectedColumns,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.SelectPropertiesCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_SelectProperties,
                });
            }
            else if (e.IsOpenFromRowHeader)
            {
                // Row header menu: copy, toggle row selection, expand or collapse this group row,
                // and expand or collapse all. The row commands receive the row and are disabled by
                // CanExecute when it has no children or is already in that state.
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new System.Windows.Controls.Image { Source = ImageSourceHelper.Copy16 },
                    Command = ApplicationCommands.Copy,
                    CommandTarget = this.ReportGrid,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    IsCheckable = true,
                    IsChecked = e.SourceRow != null && this.ReportGrid.SelectedRows.Contains(e.SourceRow),
                    Command = GridControl.SelectRowCommand,
                    CommandTarget = this.ReportGrid,
                    CommandParameter = e.SourceRow,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.ExpandGroupRowCommand,
                    CommandParameter = e.SourceRow,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_Expand,
                });
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.CollapseGroupRowCommand,
                    CommandParameter = e.SourceRow,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_Collapse,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.ExpandAllGroupRowsCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll,
                });
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.CollapseAllGroupRowsCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll,
                });
            }
            else if (e.IsOpenFromGridCell)
            {
                // Cell menu: copy and format. The expand-all and collapse-all items are added only
                // for cells in the first displayed column.
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Icon = new System.Windows.Controls.Image { Source = ImageSourceHelper.Copy16 },
                    Command = ApplicationCommands.Copy,
                    CommandTarget = this.ReportGrid,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.FormatCommand,
                    CommandParameter = e.SourceCell,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_Format,
                });

                if (e.SourceCell.Column.DisplayIndex == 0)
                {
                    e.DefaultContextMenu.Items.Add(new Separator());
                    e.DefaultContextMenu.Items.Add(new MenuItem
                    {
                        Command = this.ExpandAllGroupRowsCommand,
                        Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll,
                    });
                    e.DefaultContextMenu.Items.Add(new MenuItem
                    {
                        Command = this.CollapseAllGroupRowsCommand,
                        Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll,
                    });
                }
            }
            else if (e.IsOpenFromHeaderPrefixArea)
            {
                // Header prefix area menu: copy everything, send to Excel, expand all and collapse
                // all.
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.CopyAllCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_CopyAll,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.SendToExcelCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_SendToExcel,
                });
                e.DefaultContextMenu.Items.Add(new Separator());

                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.ExpandAllGroupRowsCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_ExpandAll,
                });
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = this.CollapseAllGroupRowsCommand,
                    Header = GridFormsResources.StreamSummaryPage_ContextMenu_CollapseAll,
                });
            }
        }

        private void ReportGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Backspace remove the selected columns from the bound table. The key is
            // not marked handled, so it still reaches the grid.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                if (this.ReportGrid.SelectedColumns.Any())
                {
                    var table = (StreamReportDataTable)this.ReportGrid.DataSource;
                    table.DeleteColumns(this.ReportGrid.SelectedColumns);
                }
            }
        }

        private void ReportGrid_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            // Copying and dragging are handed to StreamReportClipboardHelper, with this control as
            // context.
            StreamReportClipboardHelper.DoDataCopy(this, e);
        }

        private void ReportGrid_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            StreamReportClipboardHelper.DoDataDrag(this, e);
        }

        private void OnObjectRenamedAnywhereEvent(ObjectRenamedAnywhereEventArgs e)
        {
            // The main node's own path is updated first, so the stream checks below run against
            // the renamed node.
            this.VerifyMainNodePath(e);
            //verify any object got renamed or deleted
            if (this.HasStreamRenamedOrDeleted())
            {
                // When a displayed stream was renamed, the renamed id list becomes the forced list
                // for a full rebuild. Otherwise the display is only pruned. If no stream known to
                // the table has vanished, a plain refresh is enough.
                List<string> newForcedStreamIds;
                //check if any of the current streams was renamed, and store the renamed id to replace
                if (this.HasDisplayedStreamRenamed(e, out newForcedStreamIds))
                {
                    this._forcedStreamIds = newForcedStreamIds;
                    this.InvalidateGridDataCompletely();
                }
                else
                {
                    //In case unter work on this column and then rename this stream. Then need to re-calculate the column.
                    this.InvalidateGridDataCompletely(true);
                }
            }
            else
            {
                this.InvalidateGridData();
            }
        }

        private void OnObjectDeletedAnywhereEvent(ObjectDeletedAnywhereEventArgs e)
        {
            // A deletion that removed a stream known to the table prunes the display. Any other
            // deletion only refreshes values.
            if (this.HasStreamRenamedOrDeleted())
            {
                this.InvalidateGridDataCompletely(true);
            }
            else
            {
                this.InvalidateGridData();
            }
        }

        private void VerifyMainNodePath(ObjectRenamedAnywhereEventArgs e)
        {
            // Only renames that affect the main node's path change it. Both caches are dropped, so
            // MainNode and HierarchyScope are resolved again from the new path.
            if (e.IsCxsPathImpacted(this.MainNodePath))
            {
                this.MainNodePath = e.GetNewPathAfterRenamed(this.MainNodePath);

                //verify and re-calculate the MainNode and the HierarchyScope
                this._ihNode = null;
                this._hierarchyScope = null;
            }
        }

        private bool HasStreamRenamedOrDeleted()
        {
            // Checks every stream the current table was built from, not only the displayed ones.
            // The first stream whose ADB element is missing or unsuccessful makes the result true.
            if (this.ReportGrid != null)
            {
                var table = this.ReportGrid.DataSource as StreamReportDataTable;
                if (table != null && table.AllContextAvailableStreams != null)
                {
                    foreach (var stream in table.AllContextAvailableStreams)
                    {
                        var element = AdbDataProvider.GetStreamElement(stream.Name);
                        if (element == null || element.success == false)
                            return true;
                    }
                }
            }

            return false;
        }

        private bool HasDisplayedStreamRenamed(ObjectRenamedAnywhereEventArgs renameArgs, out List<string> newStreamsList)
        {
            // newStreamsList stays null when there is no grid or nothing is displayed. Otherwise
            // it receives every displayed id, renamed or not, in display order.
            newStreamsList = null;
            if (this.ReportGrid != null)
            {
                var hasDisplayStreamRenamed = false;

                var displayedStreamIds = this.GetDisplayedStreamIds().ToListAnyway();
                if (displayedStreamIds.Count > 0)
                {
                    //Extract the renamed details
                    var orglinalStreamId = ExtractStreamIdFromRenameArgs(renameArgs.OldPath);
                    var newStreamId = ExtractStreamIdFromRenameArgs(renameArgs.NewPath);

                    //Build the new stream list 
                    newStreamsList = new List<string>();
                    foreach (var id in displayedStreamIds)
                    {
                        // Example: displayed S1, S1.A, S2 with a rename from S1 to S9 gives S9,
                        // S9.A, S2 and returns true. The exact match is case-sensitive, and an id
                        // such as S10 stays unchanged because it does not start with S1 followed
                        // by a dot.
                        if (string.Equals(id, orglinalStreamId, StringComparison.CurrentCulture))
                        {
                            newStreamsList.Add(newStreamId);
                            hasDisplayStreamRenamed = true;
                        }
                        else if (id.StartsWith(orglinalStreamId + "."))
                        {
                            //This is a sub-stream of a renamed column
                            var newSubStreamId = newStreamId + id.Substring(orglinalStreamId.Length);
                            newStreamsList.Add(newSubStreamId);
                            hasDisplayStreamRenamed = true;
                        }
                        else
                        {
                            newStreamsList.Add(id);
                        }
                    }
                }

                return hasDisplayStreamRenamed;
            }

            return false;
        }


        /// <summary>
        /// Extract the stream Id from a stream name.
        /// </summary>
        /// <param name="streamName">
        /// This value normally should be a stream name in a format like "Data.Streams.Stream1.Pressure".
        /// </param>
        /// <returns>
        /// The stream id without any prefix, data information. For example, "Data.Streams.Stream1.Pressure" will return as "Stream1".
        /// </returns>
        private static string ExtractStreamIdFromRenameArgs(string streamName)
        {
            // Example: Blocks.B1.Data.Streams.S1 becomes Blocks.B1.Streams.S1, then B1.Streams.S1
            // without the Blocks. prefix, then B1.S1. Streams.S1 becomes S1. Null or blank input
            // is returned as it is.
            if (!string.IsNullOrWhiteSpace(streamName))
            {
                //Change "Blocks.Block1.Data.Streams.Tear1" into "Blocks.Block1.Streams.Tear1"
                var trimmedValue = streamName.Trim().Replace(".Data.", ".");

                //Change "Blocks.Block1.Streams.Tear1" into "Block1.Streams.Tear1"
                if (trimmedValue.StartsWith("Blocks.", StringComparison.CurrentCultureIgnoreCase))
                {
                    // 7 is the length of the Blocks. prefix matched just above.
                    trimmedValue = trimmedValue.Substring(7);
                }

                //Change "Streams.tear1" into "tear1"
                if (trimmedValue.StartsWith("Streams.", StringComparison.CurrentCultureIgnoreCase))
                {
                    // 8 is the length of the Streams. prefix matched just above.
                    trimmedValue = trimmedValue.Substring(8);
                }

                //Change "Block1.Streams.tear1" into "Block1.tear1"
                return trimmedValue.Replace(".Blocks.", ".").Replace(".Streams.", ".");
            }

            return streamName;
        }




        private void OnUpdateDisplayEvent(UpdateDisplayEventArgs e)
        {
            // Only an unset or user-defined group is resolved again. If its stored name no longer
            // matches an available group, CalculateStreamGroup's fallback is selected. The unit
            // set is read again on every display update.
            if (this.UnityContainer == null)
                return;

            if (StreamGroup == null || StreamGroup.Type == StreamGroupType.UserDefined)
            {
                var newStreamGroup = CalculateStreamGroup(this.GroupName);
                if (newStreamGroup != null && !string.Equals(newStreamGroup.Name, this.GroupName, StringComparison.CurrentCultureIgnoreCase))
                {
                    //Set the group name instead of Stream object in order to make the whole report to refresh.
                    this.GroupName = newStreamGroup.Name;
                }
            }

            UpdateGlobalUnitSet();
        }

        private void OnStreamGroupSaved(StreamGroupSavedEventArgs e)
        {
            // Names are compared case-sensitively here, unlike most group comparisons in this
            // control.
            if (string.Equals(e.GroupName, this.GroupName, StringComparison.InvariantCulture))
            {
                //Refresh the gridcontrol anyway, even the StreamGroup Object is the same.
                //As the settings might be modified. Only the group list is not changed.
                this.UpdateStreamGroup();
                this.InvalidateGridData();
            }
        }

        private void OnReportTemplateSaved(ReportTemplateSavedEventArgs e)
        {
            // Only saves of the current template matter. UpdateReportTemplate reloads the item's
            // settings from the manager before the refresh.
            if (string.Equals(e.TemplateName, this.TemplateName, StringComparison.InvariantCulture))
            {
                //Refresh the gridcontrol anyway, even the StreamGroup Object is the same.
                //As the settings might be modified. Only the template name is not changed.
                this.UpdateReportTemplate();
                this.InvalidateGridData();
            }
        }

        /// <summary>
        /// Handles the <see cref="ReportTemplateDeletedEvent"/>
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnReportTemplateDeleted(ReportTemplateDeletedEventArgs e)
        {
            // The event data is not read; the current name is just checked again. If it is no
            // longer among the available templates, the group default or the global default
            // replaces it, and setting TemplateName loads that item.
            var newTemplateName = this.CalculateTemplateName(this.TemplateName);
            if (!string.Equals(newTemplateName, this.TemplateName, StringComparison.CurrentCultureIgnoreCase))
            {
                this.TemplateName = newTemplateName;
            }
        }

        /// <summary>
        /// Handles the <see cref="ReportTemplateRenamedEvent"/>
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnReportTemplateRenamed(ReportTemplateRenamedEventArgs e)
        {
            // Same check as for deletion. When the renamed template was the current one, its old
            // name is no longer found, so the selection falls back to a default rather than
            // following the new name.
            var newTemplateName = this.CalculateTemplateName(this.TemplateName);
            if (!string.Equals(newTemplateName, this.TemplateName, StringComparison.CurrentCultureIgnoreCase))
            {
                this.TemplateName = newTemplateName;
            }
        }

        private void OnReportTemplatePropertyChanged(ReportTemplatePropertyChangedEventArgs e)
        {
            if (string.Equals(e.TemplateName, this.TemplateName, StringComparison.InvariantCulture))
            {
                // Non-PFS hosts always refresh; PFS hosts refresh only when asked to sync the user
                // template.
                if (this.NeedSyncTheUserTemplate || !((IAXEmbeddedObject)this).IsPFSObject)
                {
                    //Need to be refresh, otherwise, when it's embedded in PFS UI, value might not be refreshed.
                    this.InvalidateGridData();
                }
                // Properties that MaterialFormSharedSettingsForBatch marks as concerned are
                // re-broadcast whatever the host type.
                if (MaterialFormSharedSettingsForBatch.IsConcernedProperty(e.PropertyName))
                    this.PublishMaterialFormSharedBatchSettingChangedEvent();
            }
        }

        private void OnSimulationRunStartedEvent(SimulationRunStartedEventArgs e)
        {
            // Clears the reinitialized state, so refreshes no longer bind the empty table
            // unconditionally, and forgets the cached UI setting. Built-in groups cause a full
            // rebuild and user groups a prune; see ShouldResetStreamsForSimulationRun.
            this._isSimulationReinitialized = false;
            this._enableUIduringEngineRun = null;
            InvalidateGridDataCompletely(!ShouldResetStreamsForSimulationRun());
        }

        private void OnSimulationRunCompletedEvent(SimulationRunCompletedEventArgs e)
        {
            this._enableUIduringEngineRun = null;
            // Completion refreshes at Background priority. Because InvalidateGridData merges
            // requests, a refresh that is already pending keeps its own priority.
            InvalidateGridDataCompletely(!ShouldResetStreamsForSimulationRun(), DispatcherPriority.Background);
        }

        private void OnSimulationRunFailedEvent(SimulationRunFailedEventArgs e)
        {
            this._enableUIduringEngineRun = null;
            InvalidateGridDataCompletely(!ShouldResetStreamsForSimulationRun());
        }

        private void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs e)
        {
            // While this is set, EnsureLatestDataSource binds an empty table. The refresh is
            // queued at Loaded priority.
            this._isSimulationReinitialized = true;
            InvalidateGridDataCompletely(!ShouldResetStreamsForSimulationRun(), DispatcherPriority.Loaded);
        }

        /// <summary>
        /// This handler and the next one are subscribed and unsubscribed like the others but do
        /// nothing.
        /// </summary>
        private void OnSimulationStatusChangedEvent(SimulationStatusChangedEventArgs e)
        {
        }

        private void OnSimulationObjectSolvingEvent(SimulationObjectSolvingEventArgs e)
        {
        }

        private void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            //Only valid for engine run. EDR will reuse this event.
            if (!SimulatorStatusHelperForControls.Default.IsRunning)
                return;

            // A setting value of 0 turns off the per-step refresh. Any other value refreshes the
            // bound data and runs a synchronous layout pass on each integration step. The setting
            // is read once per run.
            if (this.GetEnableUIduringEngineRunFlag() == 0)
                return;

            //Refresh model data.
            if (this.ReportGrid != null && this.ReportGrid.DataSource != null)
            {
                this.ReportGrid.DataSource.RefreshData();
                this.ReportGrid.UpdateLayout();
            }
        }

        private bool ShouldResetStreamsForSimulationRun()
        {
            //If the stream group belongs to model, all the columns in the table need to be re-created, because stream group might referred by both input and results.
            if (StreamGroup != null && StreamGroup.Type != StreamGroupType.UserDefined)
            {
                // Example: a Feeds or All group returns true, so callers pass false to
                // InvalidateGridDataCompletely and the table is rebuilt. A user-defined group, or
                // no group, returns false and the display is only pruned.
                return true;
            }

            return false;
        }

        private int GetEnableUIduringEngineRunFlag()
        {
            // The BatchGet value is cast to int in an unchecked context and cached until a run
            // event clears it. No container check is made; the callers are event handlers that
            // Initialize subscribes only after the container is set.
            if (!this._enableUIduringEngineRun.HasValue)
                this._enableUIduringEngineRun = unchecked((int)this.UnityContainer.GetActiveCxsCase().BatchGet("Top.appModelV8.Settings.EnableUIduringEngineRun", "value"));
            return this._enableUIduringEngineRun.Value;
        }

        private void OnStreamGroupTemplateChangedEvent(StreamGroupTemplateChangedEventArgs e)
        {

            // A new default template for the displayed group switches this control to it, unless
            // the value is blank or already selected. Group names are compared ignoring case.
            if (StreamGroup != null && string.Equals(StreamGroup.Name, e.GroupName, StringComparison.InvariantCultureIgnoreCase))
            {
                var template = e.Template;
                if (!string.IsNullOrWhiteSpace(template) && !string.Equals(template, this.TemplateName, StringComparison.InvariantCultureIgnoreCase))
                {
                    this.TemplateName = template;
                }
            }
        }

        private void OnStreamReportControlModifyVariablesEvent(StreamReportControlModifyVariablesEventArgs e)
        {
            // Only a PFS-embedded control on the same node path reacts. A user-defined current
            // template is replaced by the PFS item, together with both sync flags. For other
            // templates, a PFS item with the same name only has its settings copied, while a
            // different one replaces the current item and fires OnTemplateItemPropertyChanged.
            if (((IAXEmbeddedObject)this).IsPFSObject && this.MainNodePath == e.SMainNodePath)
            {
                if (this.TemplateItem.Type == ReportTemplateType.UserDefined)
                {
                    this.NeedSyncTheUserTemplate = e.SyncTemplateForPFSobject;
                    this.NeedSyncStreamGroup = e.SyncStreamGroupForPFSobject;
                    //in PFS mode, it need to sync the user template.
                    this.TemplateItem = e.pfsTemplateItem;

                }
                else
                {
                    if (string.Equals(e.pfsTemplateItem.Name, this.TemplateItem.Name))
                    {
                        var settings = e.pfsTemplateItem.Settings.Save();

                        this.TemplateItem.Settings.Parse(settings);
                        RaiseTemplateChangedEvent();
                        this.InvalidateGridData();
                    }
                    else
                    {
                        this.NeedSyncTheUserTemplate = e.SyncTemplateForPFSobject;
                        this.NeedSyncStreamGroup = e.SyncStreamGroupForPFSobject;
                        this.TemplateItem = e.pfsTemplateItem;

                    }

                }
            }
        }

        private void OnSelectedStreamGroupOrTemplateChangedEvent(SelectedStreamGroupOrTemplateChangedEventArgs e)
        {
            //no sync necessary if it just comes from this control
            if (e.Sender == this)
                return;

            //Synchronize the stream group and template name
            if (this.MainNodePath == e.MainNodePath)
            {
                // Setting these properties publishes the event again with this control as sender.
                // Controls that already hold the same values raise nothing further, because
                // dependency-property callbacks run only when a value actually changes.
                this.GroupName = e.GroupName;
                this.TemplateName = e.TemplateName;
                this.IncludesChildHierarchyStreams = e.IncludeChildHierarchyStreams;
            }
        }





        #region Command - AddToStreamGroupCommand

        private ICommand _AddToStreamGroupCommand;

        /// <summary>
        /// Each command is created on first access and then reused, pairing an execute method with
        /// a CanExecute predicate.
        /// </summary>
        public ICommand AddToStreamGroupCommand { get { return _AddToStreamGroupCommand ?? (_AddToStreamGroupCommand = new RelayActionCommand(AddToStreamGroupCommand_Executed, AddToStreamGroupCommand_CanExecute)); } }

        private void AddToStreamGroupCommand_Executed()
        {
            // Opens a modal AddToStreamGroupWindow, owned by this control's window, with the
            // distinct stream names behind the selected columns. Columns without a stream tag add
            // nothing.
            if (this.UnityContainer != null && this.ReportGrid != null && this.GroupsManager.StreamGroupPresenter != null)
            {
                var streamIds = this.GetStreamIdsForColumns(this.ReportGrid.SelectedColumns);
                if (streamIds.Count > 0)
                {
                    var window = new AddToStreamGroupWindow(this.GroupsManager.StreamGroupPresenter, streamIds) { Owner = Window.GetWindow(this) };
                    window.ShowDialog();
                }
            }
        }

        private bool AddToStreamGroupCommand_CanExecute()
        {
            // Enabled only when at least one selected column carries an SrdtColumnTag with a
            // stream. The ids are collected again on every query.
            if (this.UnityContainer == null || this.ReportGrid == null)
                return false;

            if (this.GroupsManager.StreamGroupPresenter == null)
                return false;

            var streamIds = this.GetStreamIdsForColumns(this.ReportGrid.SelectedColumns);
            return streamIds.Count > 0;
        }

        

        private List<string> GetStreamIdsForColumns(IEnumerable<DataColumn> columns)
        {
            var streamIds = new List<string>();
            if (columns != null)
            {
                foreach (var column in columns)
                {
                    // Duplicates are dropped with a case-sensitive Contains check and first-seen
                    // order is kept. For example, columns for S1, S2, S1 give S1, S2.
                    var qTag = column.Tag as SrdtColumnTag;
                    if (qTag != null && qTag.Stream != null && !streamIds.Contains(qTag.Stream.Name))
                    {
                        streamIds.Add(qTag.Stream.Name);
                    }
                }
            }
            return streamIds;
        }

        #endregion



        #region Command - SelectPropertiesCommand

        private ICommand _SelectPropertiesCommand;

        public ICommand SelectPropertiesCommand { get { return _SelectPropertiesCommand ?? (_SelectPropertiesCommand = new RelayActionCommand(SelectPropertiesCommand_Executed, SelectPropertiesCommand_CanExecute)); } }

        private void SelectPropertiesCommand_Executed()
        {
            // Opens the template editor on its property selection tab, with no action to run after
            // loading.
            if (this.ReportGrid != null && this.TemplateItem != null)
            {
                this.OpenTemplateEditor(TemplateEditorTabMode.SelectProperties);
            }
        }

        private bool SelectPropertiesCommand_CanExecute()
        {
            if (this.ReportGrid == null || this.TemplateItem == null || this.UnityContainer == null)
                return false;

            return true;
        }

        #endregion


        #region Command - DeleteSelectedColumnsCommand

        private ICommand _DeleteSelectedColumnsCommand;

        public ICommand DeleteSelectedColumnsCommand { get { return _DeleteSelectedColumnsCommand ?? (_DeleteSelectedColumnsCommand = new RelayActionCommand(DeleteSelectedColumnsCommand_Executed, DeleteSelectedColumnsCommand_CanExecute)); } }

        private void DeleteSelectedColumnsCommand_Executed()
        {
            // Removal is done by the table. CanExecute below enables this only when some selected
            // column has a Tag.
            if (this.ReportGrid != null && this.ReportGrid.DataSource != null)
            {
                var table = (StreamReportDataTable)this.ReportGrid.DataSource;
                table.DeleteColumns(this.ReportGrid.SelectedColumns);
            }
        }

        private bool DeleteSelectedColumnsCommand_CanExecute()
        {
            if (this.ReportGrid != null && this.ReportGrid.DataSource != null)
            {
                // Untagged columns do not count, so selecting only untagged columns leaves the
                // command disabled.
                return this.ReportGrid.SelectedColumns.Any(x => x.Tag != null);
            }

            return false;
        }

        #endregion


        #region Command - ExpandGroupRowCommand

        private ICommand _ExpandGroupRowCommand;

        public ICommand ExpandGroupRowCommand { get { return _ExpandGroupRowCommand ?? (_ExpandGroupRowCommand = new RelayActionCommand<DataRow>(ExpandGroupRowCommand_Executed, ExpandGroupRowCommand_CanExecute)); } }

        private void ExpandGroupRowCommand_Executed(DataRow row)
        {
            row.GroupingState = RowGroupingState.Expanded;
        }

        private bool ExpandGroupRowCommand_CanExecute(DataRow row)
        {
            // Enabled only for a row that has child rows and is collapsed. The collapse command
            // mirrors this for expanded rows.
            return row != null && row.GroupingRowsCount > 0 &&
                   row.GroupingState == RowGroupingState.Collapsed;
        }


        #endregion


        #region Command - CollapseGroupRowCommand

        private ICommand _CollapseGroupRowCommand;

        public ICommand CollapseGroupRowCommand { get { return _CollapseGroupRowCommand ?? (_CollapseGroupRowCommand = new RelayActionCommand<DataRow>(CollapseGroupRowCommand_Executed, CollapseGroupRowCommand_CanExecute)); } }

        private void CollapseGroupRowCommand_Executed(DataRow row)
        {
            row.GroupingState = RowGroupingState.Collapsed;
        }

        private bool CollapseGroupRowCommand_CanExecute(DataRow row)
        {
            return row != null && row.GroupingRowsCount > 0 &&
                   row.GroupingState == RowGroupingState.Expanded;
        }


        #endregion


        #region Command - ExpandAllGroupRowsCommand

        private ICommand _ExpandAllGroupRowsCommand;

        public ICommand ExpandAllGroupRowsCommand { get { return _ExpandAllGroupRowsCommand ?? (_ExpandAllGroupRowsCommand = new RelayActionCommand(ExpandAllGroupRowsCommand_Executed, ExpandAllGroupRowsCommand_CanExecute)); } }

        private void ExpandAllGroupRowsCommand_Executed()
        {
            //No support on Recursion yet
            foreach (var row in this.ReportGrid.DataSource.Rows)
            {
                // Every row in the table's Rows collection that has children is expanded; rows
                // without children are left alone.
                if (row.GroupingRowsCount > 0)
                {
                    row.GroupingState = RowGroupingState.Expanded;
                }
            }
        }

        private bool ExpandAllGroupRowsCommand_CanExecute()
        {
            if (this.ReportGrid != null && this.ReportGrid.DataSource != null)
            {
                // Checks GroupingState on all rows, without the child-count test that the execute
                // method applies.
                return this.ReportGrid.DataSource.Rows.Any(x => x.GroupingState == RowGroupingState.Collapsed);
            }

            return false;
        }


        #endregion


        #region Command - CollapseAllGroupRowsCommand

        private ICommand _CollapseAllGroupRowsCommand;

        public ICommand CollapseAllGroupRowsCommand { get { return _CollapseAllGroupRowsCommand ?? (_CollapseAllGroupRowsCommand = new RelayActionCommand(CollapseAllGroupRowsCommand_Executed, CollapseAllGroupRowsCommand_CanExecute)); } }

        private void CollapseAllGroupRowsCommand_Executed()
        {
            //No recursion yet
            foreach (var row in this.ReportGrid.DataSource.Rows)
            {
                if (row.GroupingRowsCount > 0)
                {
                    row.GroupingState = RowGroupingState.Collapsed;
                }
            }
        }

        private bool CollapseAllGroupRowsCommand_CanExecute()
        {
            if (this.ReportGrid != null && this.ReportGrid.DataSource != null)
            {
                return this.ReportGrid.DataSource.Rows.Any(x => x.GroupingState == RowGroupingState.Expanded);
            }

            return false;
        }


        #endregion



        #region Command - CopyAllCommand

        // Command.
        private ICommand _CopyAllCommand;

        /// <summary>
        /// Gets the processing command invoked to copy all to the clipboard.
        /// </summary>
        public ICommand CopyAllCommand { get { return _CopyAllCommand ?? (_CopyAllCommand = new RelayActionCommand(CopyAllCommand_Executed, CopyAllCommand_CanExecute)); } }

        /// <summary>
        /// Copies all to the clipboard.
        /// </summary>
        private void CopyAllCommand_Executed()
        {
            // The grouping state of each parent row is recorded first, so the view can be put back
            // after everything is expanded for the copy.
            if (!this.CanCopyAll) return;

            //Expand all rows anyway.
            var eachExpandedStateList = this.ReportGrid.DataSource.Rows.Where(x => x.GroupingRowsCount > 0).Select(x => new { Row = x, State = x.GroupingState }).ToList();

            bool isAllSelected = this.ReportGrid.IsAllSelected;
            try
            {
                // Selection-changed events are suppressed while the grid is temporarily expanded
                // and fully selected for the copy. The flag is reset at the end of the method.
                this.ReportGrid.SupressSelectionChangedEvent = true;

                this.ExpandAllGroupRowsCommand_Executed();

                this.ReportGrid.SelectAll();

                // Copy selected.                    
                ApplicationCommands.Copy.Execute(null, this.ReportGrid);
            }
            catch (Exception ex)
            {
                // A failure is shown to the user. The restore steps below still run, because they
                // come after the try/catch.
                MMMessageBox.Show(Window.GetWindow(this),
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message,
                    GridFormsResources.StreamSummaryPage_UpdateDataError_Title,
                    MMMessageBoxButton.OK,
                    MMMessageBoxImage.None);
            }

            // Grouping states are restored from the snapshot. Afterwards the selection is either
            // everything or nothing, depending on whether everything was selected before.
            foreach (var state in eachExpandedStateList)
            {
                state.Row.GroupingState = state.State;
            }

            if (!isAllSelected)
            {
                this.ReportGrid.DeselectAll();
            }
            else
            {
                this.ReportGrid.SelectAll();
            }
            this.ReportGrid.SupressSelectionChangedEvent = false;
        }

        /// <summary>
        /// Gets the command predicate.
        /// </summary>
        private bool CopyAllCommand_CanExecute()
        {
            return this.CanCopyAll;
        }

        /// <summary>
        /// Gets whether all can be copied to the Clipboard.
        /// </summary>
        private bool CanCopyAll
        {
            get
            {
                // Requires a bound data source with at least one row.
                return this.ReportGrid != null && this.ReportGrid.DataSource != null && this.ReportGrid.DataSource.Rows.Count > 0;
            }
        }

        #endregion


        #region Command - SendToExcelCommand

        private ICommand _SendToExcelCommand;

        public ICommand SendToExcelCommand { get { return _SendToExcelCommand ?? (_SendToExcelCommand = new RelayActionCommand(SendToExcelCommand_Executed, SendToExcelCommand_CanExecute)); } }

        private void SendToExcelCommand_Executed()
        {
            // Export is handed to a StreamReportExcelSender built around this control. CanExecute
            // also requires a container and at least one row.
            var exportToExcel = new StreamReportExcelSender(this);
            exportToExcel.SendToExcel();
        }

        private bool SendToExcelCommand_CanExecute()
        {
            return this.UnityContainer != null && this.ReportGrid != null && this.ReportGrid.DataSource != null && this.ReportGrid.DataSource.Rows.Count > 0;
        }


        #endregion


        #region Command - FormatCommand

        private ICommand _FormatCommand;

        public ICommand FormatCommand { get { return _FormatCommand ?? (_FormatCommand = new RelayActionCommand<DataGridCell>(FormatCommand_Executed, FormatCommand_CanExecute)); } }

        private void FormatCommand_Executed(DataGridCell parameter)
        {
            // Rows are gathered from all selected cells. The dialog starts from the first record's
            // format, and on OK that format string is written to every selected formattable
            // record.
            var rows = GetRowsOfSelection();
            var records = GetFormattedPropertyRecords(rows);
            if (records.Any())
            {
                var spec = FormatSpecification.Parse(records.First().Format);
                var form = new ChangeFormatDialog { FormatSpecification = spec, Owner = Window.GetWindow(this) };
                if (form.ShowDialog().GetValueOrDefault())
                {
                    string newFormat = form.FormatSpecification.ToString();
                    foreach (var record in records)
                    {
                        record.Format = newFormat;
                    }
                    // Each affected row clears its data and raises an indexer change, so its cells
                    // read their values again with the new format.
                    foreach (var row in rows)
                    {
                        row.ClearData();
                        row.RaiseIndexerPropertyChanged();
                    }
                }
            }
        }

        private bool FormatCommand_CanExecute(DataGridCell parameter)
        {
            // Enabled when any selected cell lies in a row whose Tag implements
            // IFormattableRecord.
            var rows = GetRowsOfSelection();
            return GetFormattedPropertyRecords(rows).Any();
        }

        private IEnumerable<IFormattableRecord> GetFormattedPropertyRecords(IEnumerable<DataRow> rows)
        {
            foreach (var row in rows)
            {
                // Lazy: each use in FormatCommand_Executed (Any, First and the loop) runs this
                // filter again over the same row list.
                if (row.Tag is IFormattableRecord)
                {
                    yield return (IFormattableRecord)row.Tag;
                }
            }
        }

        private List<DataRow> GetRowsOfSelection()
        {
            List<DataRow> rowList = new List<DataRow>();
            if (this.ReportGrid != null)
            {
                // Rows are deduplicated with Contains, so a row with several selected cells
                // appears once, in order of its first selected cell.
                foreach (var cell in this.ReportGrid.TotalSelectedCells)
                {
                    if (!rowList.Contains(cell.Row))
                    {
                        rowList.Add(cell.Row);
                    }
                }
            }
            return rowList;
        }


        #endregion




        #region event subscribtions
        private void SubscribeEvents()
        {
            // Each event subscribed here needs its matching Unsubscribe line in UnsubscribeEvents;
            // otherwise the handler stays subscribed after OnClosed.
            if (this.UnityContainer == null)
                return;

            var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<ObjectRenamedAnywhereEvent>().Subscribe(OnObjectRenamedAnywhereEvent);
            eventAggregator.GetEvent<ObjectDeletedAnywhereEvent>().Subscribe(OnObjectDeletedAnywhereEvent);
            eventAggregator.GetEvent<UpdateDisplayEvent>().Subscribe(OnUpdateDisplayEvent);
            eventAggregator.GetEvent<StreamGroupSavedEvent>().Subscribe(OnStreamGroupSaved);
            eventAggregator.GetEvent<ReportTemplateSavedEvent>().Subscribe(OnReportTemplateSaved);
            eventAggregator.GetEvent<ReportTemplateDeletedEvent>().Subscribe(OnReportTemplateDeleted);
            eventAggregator.GetEvent<ReportTemplateRenamedEvent>().Subscribe(OnReportTemplateRenamed);
            eventAggregator.GetEvent<ReportTemplatePropertyChangedEvent>().Subscribe(OnReportTemplatePropertyChanged);
            eventAggregator.GetEvent<SimulationRunStartedEvent>().Subscribe(OnSimulationRunStartedEvent);
            eventAggregator.GetEvent<SimulationRunCompletedEvent>().Subscribe(OnSimulationRunCompletedEvent);
            eventAggregator.GetEvent<SimulationRunFailedEvent>().Subscribe(OnSimulationRunFailedEvent);
            eventAggregator.GetEvent<SimulationReinitializedEvent>().Subscribe(OnSimulationReinitializedEvent);
            eventAggregator.GetEvent<SimulationStatusChangedEvent>().Subscribe(OnSimulationStatusChangedEvent);
            eventAggregator.GetEvent<SimulationObjectSolvingEvent>().Subscribe(OnSimulationObjectSolvingEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Subscribe(OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<StreamGroupTemplateChangedEvent>().Subscribe(OnStreamGroupTemplateChangedEvent);
            eventAggregator.GetEvent<StreamReportControlModifyVariablesEvent>().Subscribe(OnStreamReportControlModifyVariablesEvent);
            eventAggregator.GetEvent<SelectedStreamGroupOrTemplateChangedEvent>().Subscribe(OnSelectedStreamGroupOrTemplateChangedEvent);

        }

        private void UnsubscribeEvents()
        {
            // Resolves the same aggregator and removes, one for one, the handlers added by
            // SubscribeEvents.
            if (this.UnityContainer == null)
                return;

            var eventAggregator = this.UnityContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<ObjectRenamedAnywhereEvent>().Unsubscribe(OnObjectRenamedAnywhereEvent);
            eventAggregator.GetEvent<ObjectDeletedAnywhereEvent>().Unsubscribe(OnObjectDeletedAnywhereEvent);
            eventAggregator.GetEvent<UpdateDisplayEvent>().Unsubscribe(OnUpdateDisplayEvent);
            eventAggregator.GetEvent<StreamGroupSavedEvent>().Unsubscribe(OnStreamGroupSaved);
            eventAggregator.GetEvent<ReportTemplateSavedEvent>().Unsubscribe(OnReportTemplateSaved);
            eventAggregator.GetEvent<ReportTemplateDeletedEvent>().Unsubscribe(OnReportTemplateDeleted);
            eventAggregator.GetEvent<ReportTemplateRenamedEvent>().Unsubscribe(OnReportTemplateRenamed);
            eventAggregator.GetEvent<ReportTemplatePropertyChangedEvent>().Unsubscribe(OnReportTemplatePropertyChanged);
            eventAggregator.GetEvent<SimulationRunStartedEvent>().Unsubscribe(OnSimulationRunStartedEvent);
            eventAggregator.GetEvent<SimulationRunCompletedEvent>().Unsubscribe(OnSimulationRunCompletedEvent);
            eventAggregator.GetEvent<SimulationRunFailedEvent>().Unsubscribe(OnSimulationRunFailedEvent);
            eventAggregator.GetEvent<SimulationReinitializedEvent>().Unsubscribe(OnSimulationReinitializedEvent);
            eventAggregator.GetEvent<SimulationStatusChangedEvent>().Unsubscribe(OnSimulationStatusChangedEvent);
            eventAggregator.GetEvent<SimulationObjectSolvingEvent>().Unsubscribe(OnSimulationObjectSolvingEvent);
            eventAggregator.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(OnSimulationIntegrationStepEvent);
            eventAggregator.GetEvent<StreamGroupTemplateChangedEvent>().Unsubscribe(OnStreamGroupTemplateChangedEvent);
            eventAggregator.GetEvent<StreamReportControlModifyVariablesEvent>().Unsubscribe(OnStreamReportControlModifyVariablesEvent);
            eventAggregator.GetEvent<SelectedStreamGroupOrTemplateChangedEvent>().Unsubscribe(OnSelectedStreamGroupOrTemplateChangedEvent);
        }

        private void NotifySeletecStreamGroupOrTemplateChanged()
        {
            if (this.UnityContainer == null)
                return;

            // The event carries this control as sender.
            // OnSelectedStreamGroupOrTemplateChangedEvent uses it to ignore the control's own
            // notifications.
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<SelectedStreamGroupOrTemplateChangedEvent>()
                        .Publish(new SelectedStreamGroupOrTemplateChangedEventArgs(this, this.MainNodePath, this.GroupName, this.TemplateName, IncludesChildHierarchyStreams));
        }
        #endregion

        #region private methods
        /// <summary>
        /// Calculate the stream group.
        /// </summary>
        /// <param name="optionalStreamGroupName">If name is valid, the specified group will be returned.</param>
        /// <returns>The stream group item.</returns>
        private StreamGroupItem CalculateStreamGroup(string optionalStreamGroupName = null)
        {
            // Order of choice: the named group if available, ignoring case; then the Boundary
            // group for a block, the Default group for a stream, or the All group for any other
            // node; then the first available group. Returns null when no group is available.
            var availableGroups = this.GetAvailableStreamGroups();

            if (!string.IsNullOrEmpty(optionalStreamGroupName))
            {
                var defined = availableGroups.FirstOrDefault(g => string.Equals(g.Name, optionalStreamGroupName, StringComparison.CurrentCultureIgnoreCase));
                if (defined != null)
                    return defined;
            }

            if (MainNodeType == NodeTypeBlock)
            {
                var byBoundary = availableGroups.FirstOrDefault(x => x.Type == StreamGroupType.Boundary);
                if (byBoundary != null)
                    return byBoundary;
            }
            else if (MainNodeType == NodeTypeStream)
            {
                var byDefault = availableGroups.FirstOrDefault(x => x.Type == StreamGroupType.Default);
                if (byDefault != null)
                    return byDefault;
            }
            else
            {
                var byAll = availableGroups.FirstOrDefault(x => x.Type == StreamGroupType.All);
                if (byAll != null)
                    return byAll;
            }

            return availableGroups.FirstOrDefault();
        }

        /// <summary>
        /// Calculate the template name.
        /// </summary>
        /// <param name="optionalTemplateName">If name is valid, the speified template will be returned.</param>
        /// <returns>The template name, or null if not found.</returns>
        private string CalculateTemplateName(string optionalTemplateName = null)
        {
            if (this.UnityContainer != null)
            {
                // Order of choice: the given name if it is among the available templates; then the
                // stream group's default, if available; then the presenter's global default,
                // returned without an availability check. Returns null without a container or a
                // presenter.
                var availableTemplates = TemplatesManager.GetTemplateItems(true, MainNode);
                if (!string.IsNullOrEmpty(optionalTemplateName) && availableTemplates.Any(t => string.Equals(t.Name, optionalTemplateName, StringComparison.CurrentCultureIgnoreCase)))
                    return optionalTemplateName;

                if (StreamGroup != null)
                {
                    var defaultTemplate = GroupsManager.GetDefaultTemplateOfStreamGroup(StreamGroup);
                    if (availableTemplates.Any(t => string.Equals(t.Name, defaultTemplate, StringComparison.CurrentCultureIgnoreCase)))
                        return defaultTemplate;
                }

                var streamReportProxy = UnityContainerHelper.TryResolve<IStreamReportPresenter>(this.UnityContainer);
                if (streamReportProxy != null)
                {
                    return streamReportProxy.GetDefaultTemplate();
                }
            }

            return null;
        }

        /// <summary>
        /// Calculate the template name.
        /// </summary>
        /// <param name="templateName">Target template name.</param>
        /// <param name="groupDefaulted">Whether target template defaulted for group or not.</param>
        /// <param name="globalDefaulted">Whether target template defaulted for global or not.</param>
        /// <returns>The template name, or null if not found.</returns>
        private string CalculateTemplateName(string templateName, bool groupDefaulted, bool globalDefaulted)
        {
            if (this.UnityContainer != null)
            {
                // A group-defaulted record follows the group's current default, falling back to
                // the global default. A global-defaulted record always takes the global default.
                // Otherwise the one-argument order applies. Example: saved T1 with groupDefaulted
                // true and an available group default T2 yields T2.
                var availableTemplates = this.TemplatesManager.GetTemplateItems(true, this.MainNode);

                //determine (new) default template for group.
                if (groupDefaulted)
                {
                    var groupDefaultTemplate = GroupsManager.GetDefaultTemplateOfStreamGroup(this.StreamGroup);
                    if (availableTemplates.Any(t => string.Equals(t.Name, groupDefaultTemplate, StringComparison.CurrentCultureIgnoreCase)))
                        return groupDefaultTemplate;

                    return GetGlobalConfiguredDefaultTemplate();
                }

                //determine (new) default template for global.
                if (globalDefaulted)
                {
                    return GetGlobalConfiguredDefaultTemplate();
                }

                //determine (new) template by name.
                if (!string.IsNullOrEmpty(templateName) && availableTemplates.Any(t => string.Equals(t.Name, templateName, StringComparison.CurrentCultureIgnoreCase)))
                    return templateName;

                if (StreamGroup != null)
                {
                    var defaultTemplate = GroupsManager.GetDefaultTemplateOfStreamGroup(StreamGroup);
                    if (availableTemplates.Any(t => string.Equals(t.Name, defaultTemplate, StringComparison.CurrentCultureIgnoreCase)))
                        return defaultTemplate;
                }

                return GetGlobalConfiguredDefaultTemplate();
            }

            return null;
        }

        private string GetGlobalConfiguredDefaultTemplate()
        {
            // Returns null when no IStreamReportPresenter can be resolved.
            var streamReportProxy = UnityContainerHelper.TryResolve<IStreamReportPresenter>(this.UnityContainer);
            if (streamReportProxy != null)
            {
                return streamReportProxy.GetDefaultTemplate();
            }

            return null;
        }

        /// <summary>
        /// Find stream group item which is currently selected
        /// </summary>
        private void UpdateStreamGroup()
        {
            // A blank name keeps the current group. A name matching no available group, ignoring
            // case, sets StreamGroup to null, and RefreshGridData then returns without rebinding.
            if (string.IsNullOrEmpty(GroupName))
                return;

            StreamGroup = GetAvailableStreamGroups().FirstOrDefault(item => string.Equals(item.Name, GroupName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Raise the group changed event.
        /// </summary>
        private void RaiseGroupChangedEvent()
        {
            if (this.UnityContainer != null)
            {
                // Published from OnStreamGroupPropertyChanged, after settings are saved and a
                // rebuild is queued.
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<StreamReportControlGroupChangedEvent>()
                        .Publish(new StreamReportControlGroupChangedEventArgs(this));
            }
        }

        /// <summary>
        /// Raise the template changed event.
        /// </summary>
        private void RaiseTemplateChangedEvent()
        {
            if (this.UnityContainer != null)
            {
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<StreamReportControlTemplateChangedEvent>().Publish(new StreamReportControlTemplateChangedEventArgs(this));
            }
        }


        /// <summary>
        /// Find report template which is currently selected
        /// </summary>
        private void UpdateReportTemplate()
        {
            // The found item's settings are reloaded before it is assigned. If no template
            // matches, TemplateItem keeps its previous value. Assigning a different item fires
            // OnTemplateItemPropertyChanged.
            if (this.UnityContainer == null)
                return;

            if (string.IsNullOrEmpty(TemplateName))
                return;

            var templates = TemplatesManager.GetTemplateItems(true, this.MainNode).Where(item => string.Equals(item.Name, TemplateName, StringComparison.InvariantCultureIgnoreCase));
            var found = templates.FirstOrDefault();
            if (found != null)
            {
                ReportTemplatesManager.ReloadTemplateSettings(found);
                TemplateItem = found;
            }
        }

        /// <summary>
        /// Filter the stream according to input stream group
        /// </summary>
        private IEnumerable<StreamData> GetFilteredStreams(IEnumerable<StreamData> hierarchyStreams, StreamGroupItem sgi,
            bool includesChildHierarchyStreams)
        {
            // currentLevelStreams is a lazy filter of the given streams by HierarchyScope.
            // Branches that honour includesChildHierarchyStreams use the full list when it is
            // true. Boundary, Streams, block-scoped Feeds and Products, and Default on a block or
            // stream ignore it.
            var currentLevelStreams = hierarchyStreams.Where(x => x.IsInCurrentLevel(this.HierarchyScope));
            switch (sgi.Type)
            {
                case StreamGroupType.All:
                    if (includesChildHierarchyStreams)
                        return hierarchyStreams;
                    return currentLevelStreams;
                case StreamGroupType.Feeds:
                    // On a block node, feeds are limited to those of the block named by the last
                    // segment of MainNodePath; for example, Blocks.B1 gives B1. On other nodes
                    // IsFeedOf is called without a block.
                    var isBlock = this.GetMainNodeType() == NodeTypeBlock;
                    if (isBlock)
                    {
                        var blockId = GetMainNodeName();
                        return currentLevelStreams.Where(x => x.IsFeedOf(blockId));
                    }
                    else if (includesChildHierarchyStreams)
                    {
                        return hierarchyStreams.Where(x => x.IsFeedOf());
                    }
                    else
                    {
                        return currentLevelStreams.Where(x => x.IsFeedOf());
                    }
                case StreamGroupType.Products:
                    var isBlock2 = this.GetMainNodeType() == NodeTypeBlock;
                    if (isBlock2)
                    {
                        var blockId = GetMainNodeName();
                        return currentLevelStreams.Where(x => x.IsProductOf(blockId));
                    }
                    else if (includesChildHierarchyStreams)
                    {
                        return hierarchyStreams.Where(x => x.IsProductOf());
                    }
                    else
                    {
                        return currentLevelStreams.Where(x => x.IsProductOf());
                    }
                case StreamGroupType.Boundary:
                    if (this.GetMainNodeType() == NodeTypeBlock)
                    {
                        var blockId = GetMainNodeName();
                        // Union keeps a stream that is both feed and product of the block only
                        // once, with feeds listed first.
                        return currentLevelStreams.Where(x => x.IsFeedOf(blockId)).Union(currentLevelStreams.Where(x => x.IsProductOf(blockId)));
                    }
                    return currentLevelStreams.Where(x => x.IsFeedOf()).Union(currentLevelStreams.Where(x => x.IsProductOf()));
                case StreamGroupType.Tears:
                    if (includesChildHierarchyStreams)
                        return hierarchyStreams.Where(x => x.IsTear());
                    return currentLevelStreams.Where(x => x.IsTear());
                case StreamGroupType.Initialized:
                    // Whether a stream is initialized is asked of the wrapper for each stream as
                    // the result is enumerated.
                    if (includesChildHierarchyStreams)
                        return hierarchyStreams.Where(x => WrapperProxy.IsStreamInitialized(this.MainNode, x.Name));
                    return currentLevelStreams.Where(x => WrapperProxy.IsStreamInitialized(this.MainNode, x.Name));
                case StreamGroupType.Streams: //Block can not has any stream
                    // The Streams group yields no streams at all.
                    return new StreamData[] { };
                case StreamGroupType.Charge:
                // Charge and UserDefined groups keep only the streams stored for the group, within
                // the scope chosen here.
                case StreamGroupType.UserDefined:
                    if (includesChildHierarchyStreams)
                        return this.FilterUserDefinedStreams(hierarchyStreams, sgi);
                    return this.FilterUserDefinedStreams(currentLevelStreams, sgi);
                case StreamGroupType.Default:
                    var mainNodeType = this.GetMainNodeType();
                    // Default: a block shows its feeds and products; a stream node shows only
                    // itself, matched by its scope-qualified name such as H1.S1; any other node
                    // shows all streams in scope.
                    if (mainNodeType == NodeTypeBlock)
                    {
                        var blockId = GetMainNodeName();
                        return currentLevelStreams.Where(x => x.IsFeedOf(blockId)).Union(currentLevelStreams.Where(x => x.IsProductOf(blockId)));
                    }
                    else if (mainNodeType == NodeTypeStream)
                    {
                        var streamId = GetFullNodeName();
                        return currentLevelStreams.Where(x => string.Equals(x.Name, streamId, StringComparison.InvariantCultureIgnoreCase));
                    }
                    else if (includesChildHierarchyStreams)
                    {
                        return hierarchyStreams;
                    }
                    return currentLevelStreams;
                case StreamGroupType.CommonShell: //old stuff v7, will convert to feeds on loading
                default:
                    // CommonShell and any unknown type show every stream in scope.
                    if (includesChildHierarchyStreams)
                        return hierarchyStreams;
                    return currentLevelStreams;
            }
        }

        private IEnumerable<StreamData> FilterUserDefinedStreams(IEnumerable<StreamData> streams, StreamGroupItem sgi)
        {
            var filteredList = new List<StreamData>();

            //We currently only allow to define stream for "UserDefined" and "Charge" type of stream group.
            if (sgi.Type == StreamGroupType.UserDefined || sgi.Type == StreamGroupType.Charge)
            {
                // Ids come from the control's current StreamGroup and are matched to names with a
                // case-sensitive invariant-culture comparison. The stored id order is kept and ids
                // with no stream are skipped. For example, stored S2, S9, S1 against available S1
                // and S2 gives S2, S1.
                var ids = this.GroupsManager.GetStreamsDefinedInStreamGroup(this.StreamGroup);
                if (ids != null)
                {
                    foreach (var id in ids)
                    {
                        var found = streams.FirstOrDefault(x => string.Equals(id, x.Name, StringComparison.InvariantCulture));
                        if (found != null)
                            filteredList.Add(found);
                    }
                }
            }

            return filteredList;
        }

        private int? GetMainNodeType()
        {
            // Not cached here. MainNodeType caches the value, while GetFilteredStreams calls this
            // directly each time it filters.
            return StreamReportReferencedTemplatesManager.GetMainNodeType(this.MainNodePath);
        }
        private string GetFullNodeName()
        {
            // Example: scope H1 and a path ending in .S1 give H1.S1; without a scope the result is
            // just S1.
            if (string.IsNullOrEmpty(HierarchyScope))
                return GetMainNodeName();

            return String.Format("{0}.{1}", HierarchyScope, GetMainNodeName());
        }

        private string GetMainNodeName()
        {
            var path = this.MainNodePath;
            if (!string.IsNullOrEmpty(path))
            {
                // Example: Blocks.B1 gives B1. A path with no dot, or whose last dot is its first
                // character, gives null.
                var last = path.LastIndexOf('.');
                if (last > 0)
                {
                    return path.Substring(last + 1);
                }
            }

            return null;
        }

        private void UpdateGlobalUnitSet()
        {
            if (this.UnityContainer != null)
            {
                var cxsCase = this.UnityContainer.GetActiveCxsCase();
                if (cxsCase != null)
                {
                    // A non-string BatchGet value yields null. The assignment goes through the
                    // change-detecting setter, which queues a refresh only on a real change.
                    this.GlobalUnitSet = cxsCase.BatchGet("Top.appModelV8.Setup.Global.Input.INSET", "value") as string;
                }
            }
        }

        private static void OnGroupNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A new name resolves StreamGroup again, whose own callback saves settings and
            // rebuilds. The selection is then broadcast to other controls on the same node.
            var obj = d as StreamReportControl;
            obj.UpdateStreamGroup();
            obj.NotifySeletecStreamGroupOrTemplateChanged();
        }

        private static void OnStreamGroupPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as StreamReportControl;
            // Settings are saved without template-level settings, and listeners are told the group
            // changed.
            obj.SaveMainNodeSettings();
            obj.InvalidateGridDataCompletely(); //If stream group is changed, must re-create all columns.
            obj.RaiseGroupChangedEvent();
        }

        private static void OnTemplateNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as StreamReportControl;
            // Loads the matching item, which fires OnTemplateItemPropertyChanged when it differs,
            // then broadcasts the selection.
            obj.UpdateReportTemplate();
            obj.NotifySeletecStreamGroupOrTemplateChanged();
        }

        private static void OnTemplateItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as StreamReportControl;
            // Saves the selection, queues a refresh and raises the template and batch-settings
            // events. Only after that is the new item given this control's container.
            obj.SaveMainNodeSettings();
            obj.InvalidateGridData();
            obj.RaiseTemplateChangedEvent();
            obj.PublishMaterialFormSharedBatchSettingChangedEvent();
            if (obj.TemplateItem != null)
                obj.TemplateItem.UnityContainer = obj.UnityContainer;
        }

        private static void OnIncludesChildHierarchyStreamsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Saves, rebuilds and broadcasts like a group change, but does not raise
            // StreamReportControlGroupChangedEvent.
            var obj = d as StreamReportControl;
            obj.SaveMainNodeSettings();
            obj.InvalidateGridDataCompletely(); //If includes child hierarchy streams is changed, must re-create all columns.
            obj.NotifySeletecStreamGroupOrTemplateChanged();
        }
        #endregion

        #region IEmbeddedWPFForm Member

        void IAXEmbeddedObject.CopyAXEmbeddedObjectContent()
        {
            if (this.ReportGrid != null)
            {
                // Runs CopyAllCommand directly. The command still checks CanCopyAll, so an empty
                // table copies nothing.
                this.CopyAllCommand.Execute(this);
            }
        }

        bool IAXEmbeddedObject.CanAXEmbeddedObjectCopy()
        {
            // Same condition as CanCopyAll: a bound data source with at least one row.
            if (this.ReportGrid != null)
            {
                if (this.ReportGrid.DataSource != null)
                {
                    if (this.ReportGrid.DataSource.Rows.Count > 0)
                        return true;
                }
            }

            return false;
        }

        bool IAXEmbeddedObject.SupportsZoom
        {
            get
            {
                return true;
            }
        }

        void IAXEmbeddedObject.Zoom(double factor)
        {
            //Do nothing so far.
        }

        void IAXEmbeddedObject.GetContentSize(ref int nContentWidth, ref int nContentHeight)
        {
            // Each measured dimension is capped at dScreenWidth and dScreenHeight. When nothing is
            // bound yet, RefreshGridData runs synchronously rather than through the dispatcher; if
            // still no StreamReportDataTable is bound, the ref arguments are left unchanged.
            double dScreenWidth = (double)1800;
            double dScreenHeight = (double)1200;
            if (ReportGrid.DataSource == null)
            {
                RefreshGridData();
            }

            double dEmptyAreaWidth = 250.0;
            double dEmptyAreaHeight = 25.0;
            double dColumnWidth = 100.0;
            double dHeaderPrefixAreaWidth = 260;
            double dRowHeaderWidth = 120;
            double dMarginWidth = 30.0;

            var dataTable = this.ReportGrid.DataSource as StreamReportDataTable;
            if (dataTable == null)
                return;

            // Height starts at two dEmptyAreaHeight slots and adds one per visible row. A visible
            // parent row that is not expanded skips its GroupingRowsCount children. Example: a
            // collapsed parent with two children plus one more visible row gives 50 + 25 + 25 =
            // 100.
            double realContentHeight = dEmptyAreaHeight * 2.0;
            double realContentWidth = 0;

            // Edit-mode row and column visibility is updated before counting, so the edit row is
            // counted only in edit mode.
            ShowOrHideOperateRowColumn(m_bEditModeInPFS);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                var dataRow = dataTable.Rows[i];
                if (dataRow.Visibility == Visibility.Visible)
                {
                    realContentHeight += dEmptyAreaHeight;
                    if (dataRow.GroupingRowsCount > 0)
                    {
                        if (dataRow.GroupingState != RowGroupingState.Expanded)
                        {
                            i += dataRow.GroupingRowsCount;
                        }
                    }
                }
            }

            //get the width we need in the form(w.r.t. the width of the CellsPanel in GridControl)
            //if we have enough rows and columns, the width should be larger than 1200, then the scroll bar will appear
            //if not, less than 1200 ( for example) the width in the GridControl will be "NaN"
            //hack, to get the width of each column.
            bool isAllColumnWidthValid = false;
            // Widths come from the rendered header panel when it has exactly one child per data
            // column. A NaN width is replaced by a fixed width chosen by position. If the counts
            // differ but the panel has a width, its desired width is used instead.
            var columnHeadersPresenter = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_ColumnHeadersPresenter") as DataGridColumnHeadersPresenter;
            if (columnHeadersPresenter != null)
            {
                DataGridCellsPanel panel = Infragistics.Windows.Utilities.GetDescendantFromType(columnHeadersPresenter, typeof(DataGridCellsPanel), true) as DataGridCellsPanel;
                if (panel != null && panel.Children != null)
                {
                    if (panel.Children.Count == dataTable.Columns.Count)
                    {
                        for (int qIndex = 0; qIndex < panel.Children.Count; qIndex++)
                        {
                            var child = panel.Children[qIndex];
                            if (child is DataGridColumnHeader)
                            {
                                DataGridColumnHeader dataGridColumnHeader = child as DataGridColumnHeader;
                                if (double.IsNaN(dataGridColumnHeader.ActualWidth))
                                {
                                    if (qIndex == 0)
                                    {
                                        realContentWidth += dHeaderPrefixAreaWidth;
                                    }
                                    else if (qIndex == 1)
                                    {
                                        realContentWidth += dRowHeaderWidth;
                                    }
                                    else
                                    {
                                        realContentWidth += dColumnWidth;
                                    }
                                }
                                else
                                {
                                    realContentWidth += dataGridColumnHeader.ActualWidth;
                                }
                            }
                        }
                        realContentWidth += dMarginWidth;
                        isAllColumnWidthValid = true;
                    }
                    else if (!double.IsNaN(panel.ActualWidth))
                    {
                        realContentWidth = panel.DesiredSize.Width;
                        realContentWidth += dMarginWidth;
                        isAllColumnWidthValid = true;
                    }
                }
            }

            //the column width has an irreversible delay in displaying when opened from tabular report.
            if (!isAllColumnWidthValid)
            {
                // Fallback estimate over visible columns: column 0 counts dHeaderPrefixAreaWidth,
                // column 1 dRowHeaderWidth and every other column dColumnWidth. Example: both
                // header columns and three data columns give 260 + 120 + 300 + 30 = 710.
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    DataColumn column = dataTable.Columns[i];
                    if (column.Visibility == Visibility.Visible)
                    {
                        if (i == 0)
                        {
                            realContentWidth += dHeaderPrefixAreaWidth;
                        }
                        else if (i == 1)
                        {
                            realContentWidth += dRowHeaderWidth;
                        }
                        else
                        {
                            realContentWidth += dColumnWidth;
                        }
                    }
                }
                realContentWidth += dMarginWidth;
            }

            if (dataTable.Rows.Count == 0 || dataTable.Columns.Count == 0)
            {
                // With no rows or no columns, dEmptyAreaWidth is added; for example, a measured
                // 390 becomes 640.
                realContentWidth += dEmptyAreaWidth;
            }
            // The int cast truncates; for example, 710.6 becomes 710.
            nContentWidth = (int)Math.Min(realContentWidth, dScreenWidth);
            nContentHeight = (int)Math.Min(realContentHeight, dScreenHeight);
        }

        void IAXEmbeddedObject.CompactView()
        {
            //do nothing
        }

        void IAXEmbeddedObject.UpdateAXData()
        {
            // Host requests go through the same merged InvalidateGridData path as internal ones.
            if (ReportGrid == null)
                return;

            InvalidateGridData();
        }

        void IAXEmbeddedObject.Close()
        {
            // Same effect as OnClosed: marks the control closed, unsubscribes and saves settings
            // including template settings.
            OnClosed();
        }

        void IAXEmbeddedObject.ResetInternalStatus()
        {
            if (ReportGrid == null)
                return;

            // When the current cell is still in edit mode but keyboard focus has left it, focus is
            // moved back to the grid and EndEditModeIfPossible(true) is asked to end the edit.
            if (ReportGrid.CurrentCell == null)
                return;

            if (ReportGrid.CurrentCell.Data == null || ReportGrid.CurrentCell.Row == null || ReportGrid.CurrentCell.Column == null)
                return;

            GridControlCell cell = ReportGrid.CurrentCell.Data.HostControl;
            if (cell != null && !cell.IsKeyboardFocusWithin && cell.IsInEditMode)
            {
                ReportGrid.Focus();
                cell.EndEditModeIfPossible(true);
            }
        }

        void IAXEmbeddedObject.NotifyUpdatedData()
        {
            // Skipped while the host marks the form as loading. Otherwise the layout-changed event
            // is posted at Loaded priority on Dispatcher.CurrentDispatcher, the calling thread's
            // dispatcher.
            if (((IAXEmbeddedObject)this).Loading)       //opening form in UI, we don't need do anything.
                return;

            if (this.UnityContainer != null)
            {
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
                {
                    this.UnityContainer.Resolve<IEventAggregator>().GetEvent<StreamSummaryFormLayoutChangedEvent>().Publish(new StreamSummaryFormLayoutChangedEventArgs(this.MainNodePath));
                }));
            }
        }

        bool IAXEmbeddedObject.Loading
        {
            get;
            set;
        }

        bool IAXEmbeddedObject.PreparePrintingData(string strCageKey)
        {
            // Returns false whenever the key, container, bound table, rows presenter or any
            // realized row is missing. Otherwise it publishes SetDataGridCageEvent and returns the
            // Successful value left in the args, which starts as false.
            if (string.IsNullOrEmpty(strCageKey))
                return false;

            if (this.UnityContainer == null)
                return false;

            if (this.ReportGrid == null)
                return false;

            StreamReportDataTable streamReportDataTable = this.ReportGrid.DataSource as StreamReportDataTable;
            if (streamReportDataTable == null)
                return false;

            var dataGridRowsPresenter = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_RowsPresenter") as DataGridRowsPresenter;
            if (dataGridRowsPresenter == null)
                return false;

            UIElementCollection uieCollection = dataGridRowsPresenter.Children;
            if (uieCollection == null || uieCollection.Count == 0)
                return false;

            List<int> listValidRowIndex = new List<int>();
            List<int> listValidColumnIndex = new List<int>();

            // Only realized, visible row containers whose top-left corner lies above this
            // control's Height are used. When Height is unset it is NaN, the comparison is false,
            // and no row is skipped.
            foreach (var child in uieCollection)
            {
                UIElement uie = child as UIElement;
                if (uie.Visibility == Visibility.Visible)
                { //Take into account the visible rows only
                    //Deal with the non-visible data rows
                    Point point = uie.TranslatePoint(new Point(0, 0), this);
                    if (point.Y >= this.Height) //The data row is below visible area
                        continue;

                    //Deal with the non-visible columns
                    if (child is GridControlDataGridRow)
                    {
                        GridControlDataGridRow row = child as GridControlDataGridRow;
                        if (row.IsVisible)
                        {
                            //1. Get Row index
                            DataRow dataRow = row.DataContext as DataRow;
                            if (dataRow != null)
                            {
                                listValidRowIndex.Add(streamReportDataTable.Rows.IndexOf(dataRow));
                            }

                            //2. Get Column index
                            if (listValidColumnIndex.Count == 0)
                            {
                                // Columns are collected from the first qualifying row that yields
                                // any, taking visible data cells whose left edge is left of this
                                // control's Width. Every printed row then shares that column set.
                                var cellsPanel = Infragistics.Windows.Utilities.GetDescendantFromType(row, typeof(DataGridCellsPanel), true) as DataGridCellsPanel;
                                if (cellsPanel != null)
                                {
                                    foreach (var child2 in cellsPanel.Children)
                                    {
                                        UIElement uieChild = child2 as UIElement;
                                        if (uieChild != null)
                                        {
                                            Point point2 = uieChild.TranslatePoint(new Point(0, 0), this);
                                            if (point2.X >= this.Width) //The data column is at the right of visible area
                                                continue;
                                        }

                                        //deal with the non-data cell
                                        if (child2 is GridControlCell)
                                        {
                                            GridControlCell cell = child2 as GridControlCell;
                                            if (cell.IsVisible)
                                            {
                                                GridControlColumn column = cell.Column as GridControlColumn;
                                                if (column != null)
                                                {
                                                    var dataColumn = column.DataColumn;
                                                    if (dataColumn != null)
                                                    {
                                                        listValidColumnIndex.Add(streamReportDataTable.Columns.IndexOf(dataColumn));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            listValidRowIndex.Sort();
            listValidColumnIndex.Sort();

            //Start to build the data according to the template
            int rowCount = 0;
            int columnCount = 0;
            List<DataRow> listValidRowKeeper = new List<DataRow>();
            List<DataColumn> listValidColumnKeeper = new List<DataColumn>();

            // Output order follows the table's own Rows and Columns, filtered by the collected
            // index lists and by Visibility.
            foreach (var dataRow in streamReportDataTable.Rows)
            {
                if (dataRow.Visibility == Visibility.Visible && listValidRowIndex.Contains(streamReportDataTable.Rows.IndexOf(dataRow)))
                {
                    listValidRowKeeper.Add(dataRow);
                    rowCount++;
                }
            }


            foreach (var dataColumn in streamReportDataTable.Columns)
            {
                if (dataColumn.Visibility == Visibility.Visible && listValidColumnIndex.Contains(streamReportDataTable.Columns.IndexOf(dataColumn)))
                {
                    listValidColumnKeeper.Add(dataColumn);
                    columnCount++;
                }
            }

            // The header and all rows use a height of 25. Column widths come from
            // DataColumn.Width, or 50 when it is unset, and empty headers become a single space.
            int headerHeight = 25;
            string[] columnsLabelArray = new string[columnCount];
            string[,] contents = new string[rowCount, columnCount];
            short[,] contentAlign = new short[rowCount, columnCount]; //Text alignment, 0 - Left; 1 - Center; 2 - Right
            short[,] contentStyle = new short[rowCount, columnCount]; //Text style : 0 - Normal; 1 - Bold
            int[] rowsHeightArray = new int[rowCount];
            int[] columnsWidthArray = new int[columnCount];


            //columns width
            int index1 = 0;
            foreach (var dataColumn in listValidColumnKeeper)
            {
                if (string.IsNullOrEmpty(dataColumn.Header))
                {
                    columnsLabelArray[index1] = " ";
                }
                else
                {
                    columnsLabelArray[index1] = dataColumn.Header;
                }
                columnsWidthArray[index1] = dataColumn.Width.HasValue ? (int)dataColumn.Width.Value : 50;
                index1++;
            }

            //rows height
            int index2 = 0;
            foreach (var dataRow in listValidRowKeeper)
            {
                if (dataRow.GroupingRowsCount > 0)
                {
                    rowsHeightArray[index2] = 25;
                }
                else
                {
                    rowsHeightArray[index2] = 25;
                }
                index2++;
            }

            //Cell contents
            for (int i1 = 0; i1 < listValidRowKeeper.Count; i1++)
            {
                for (int j2 = 0; j2 < listValidColumnKeeper.Count; j2++)
                {
                    string text1 = string.Empty;
                    // Cells are looked up by the column's index in the full table, because the
                    // kept columns are a subset of it.
                    var cell = listValidRowKeeper[i1][streamReportDataTable.Columns.IndexOf(listValidColumnKeeper[j2])];
                    if (cell == null)
                    {
                        text1 = " ";
                        contentAlign[i1, j2] = 0;
                    }
                    else
                    {
                        // Empty values become a single space. Alignment is stored as the codes
                        // noted on contentAlign, with Left used for a null cell and for any other
                        // alignment.
                        text1 = string.IsNullOrEmpty(cell.ValueAsString) ? " " : cell.ValueAsString;
                        switch (cell.ContentHorizontalAlignment)
                        {
                            case HorizontalAlignment.Left:
                                contentAlign[i1, j2] = 0;
                                break;
                            case HorizontalAlignment.Center:
                                contentAlign[i1, j2] = 1;
                                break;
                            case HorizontalAlignment.Right:
                                contentAlign[i1, j2] = 2;
                                break;
                            default:
                                contentAlign[i1, j2] = 0;
                                break;
                        }
                    }

                    string plusMinusFlag = "";
                    // In the first column, parent rows get a minus when expanded or a plus when
                    // collapsed, and are marked bold.
                    if (j2 == 0)
                    {
                        if (listValidRowKeeper[i1].GroupingRowsCount > 0)
                        {
                            if (listValidRowKeeper[i1].GroupingState == RowGroupingState.Expanded)
                            {
                                plusMinusFlag = "- ";
                            }
                            else if (listValidRowKeeper[i1].GroupingState == RowGroupingState.Collapsed)
                            {
                                plusMinusFlag = "+ ";
                            }

                            contentStyle[i1, j2] = 1;
                        }
                        else
                        {
                            contentStyle[i1, j2] = 0;
                        }
                    }
                    else
                    {
                        contentStyle[i1, j2] = 0;
                    }

                    // The indent in spaces is GroupingIndent divided by 10, times 1.5, truncated,
                    // and is applied only in the first column. An indent of 20 gives 3 spaces; 15
                    // gives 2.
                    int indent = (int)((listValidRowKeeper[i1].GroupingIndent / 10.0) * 1.5);
                    string indentString = "";

                    if (j2 == 0)
                    {
                        while (indent > 0)
                        {
                            indentString += " ";
                            indent--;
                        }
                    }

                    contents[i1, j2] = indentString + plusMinusFlag + text1;
                }
            }


            // Successful is read back after Publish, so a handler's assignment becomes the return
            // value.
            SetDataGridCageEventArgs args = new SetDataGridCageEventArgs()
            {
                CageKey = strCageKey,
                Rows = rowCount,
                Columns = columnCount,
                HeaderHeight = headerHeight,
                RowsHeightArray = rowsHeightArray,
                ColumnsWidthArray = columnsWidthArray,
                ColumnsLabelArray = columnsLabelArray,
                Contents = contents,
                Align = contentAlign,
                Style = contentStyle,
                Successful = false
            };
            UnityContainer.Resolve<IEventAggregator>().GetEvent<SetDataGridCageEvent>().Publish(args);
            return args.Successful;
        }

        void IAXEmbeddedObject.DisposePrintingData(string strCageKey)
        {
            // No result is read back from this event or from the setup event below. A missing key
            // or container returns silently.
            if (string.IsNullOrEmpty(strCageKey))
                return;

            if (this.UnityContainer == null)
                return;

            DisposeDataGridCageEventArgs args = new DisposeDataGridCageEventArgs(strCageKey);
            UnityContainer.Resolve<IEventAggregator>().GetEvent<DisposeDataGridCageEvent>().Publish(args);
        }

        void IAXEmbeddedObject.SetupDataGridCage(string strCageKey)
        {
            if (string.IsNullOrEmpty(strCageKey))
                return;

            if (this.UnityContainer == null)
                return;

            SetupDataGridCageEventArgs args = new SetupDataGridCageEventArgs(strCageKey);
            UnityContainer.Resolve<IEventAggregator>().GetEvent<SetupDataGridCageEvent>().Publish(args);
        }

        bool IAXEmbeddedObject.IsPFSObject
        {
            get;
            set;
        }

        bool IAXEmbeddedObject.IsEditMode
        {
            get
            {
                return this.m_bEditModeInPFS;
            }
            set
            {
                // For PFS objects, toggling edit mode shows or hides the edit row and column
                // straight away.
                this.m_bEditModeInPFS = value;
                this.ShowOrHideOperateRowColumn(this.m_bEditModeInPFS);
            }
        }

        private void ShowOrHideOperateRowColumn(bool bEditMode)
        {
            // Only PFS-embedded controls have these elements toggled. The edit row is the first
            // row whose Tag's runtime type name is CommandAddPropertiesRecord; the edit column is
            // the first column with no header but with header items. Each is Visible in edit mode
            // and Collapsed otherwise, and a layout pass runs only if either one changed.
            if (!((IAXEmbeddedObject)this).IsPFSObject)
                return;

            StreamReportDataTable streamReportDataTable = this.ReportGrid.DataSource as StreamReportDataTable;
            if (streamReportDataTable == null || streamReportDataTable.Rows == null || streamReportDataTable.Columns == null)
                return;

            bool invalidateLayout = false;
            for (int i = 0; i < streamReportDataTable.Rows.Count; i++) // Row ContractedOrExpanded
            {
                DataRow dataRow = streamReportDataTable.Rows[i];
                if (dataRow.Tag != null && dataRow.Tag.GetType().Name == "CommandAddPropertiesRecord")
                {
                    if (bEditMode && dataRow.Visibility != Visibility.Visible ||
                        !bEditMode && dataRow.Visibility != Visibility.Collapsed)
                    {
                        invalidateLayout = true;
                    }

                    dataRow.Visibility = bEditMode ? Visibility.Visible : Visibility.Collapsed;
                    break;
                }
            }

            for (int i = 0; i < streamReportDataTable.Columns.Count; i++) // Column Add and Delete
            {
                DataColumn dataColumn = streamReportDataTable.Columns[i];
                if (dataColumn.Header == null && dataColumn.HeaderItems != null && dataColumn.HeaderItems.Count() > 0)
                {
                    if (bEditMode && dataColumn.Visibility != Visibility.Visible ||
                        !bEditMode && dataColumn.Visibility != Visibility.Collapsed)
                    {
                        invalidateLayout = true;
                    }

                    dataColumn.Visibility = bEditMode ? Visibility.Visible : Visibility.Collapsed;
                    break;
                }
            }

            if (invalidateLayout)
            {
                this.UpdateLayout();
            }
        }

        #endregion

        #region stuff to publish shared batch settings
        private void PublishMaterialFormSharedBatchSettingChangedEvent()
        {
            // Skipped silently when there is no container or no aggregator can be resolved. The
            // published args carry no data.
            var container = this.UnityContainer;
            if (container == null)
                return;

            var eventAggregator = UnityContainerHelper.TryResolve<IEventAggregator>(container);
            if(eventAggregator != null)
                eventAggregator.GetEvent<MaterialFormSharedBatchSettingChangedEvent>().Publish(new MaterialFormSharedBatchSettingsChangedEventArgs());
        }

        public MaterialFormSharedSettingsForBatch GetSharedSettingsForBatch()
        {
            // Builds a snapshot from the current template's scope options. Returns null when no
            // template is selected.
            if (this.TemplateItem != null)
            {
                var scopeOptions = this.TemplateItem.Settings.ScopeOptions;
                return new MaterialFormSharedSettingsForBatch(scopeOptions.TotalStream, scopeOptions.Substreams, scopeOptions.MoleFlows,
                    scopeOptions.MassFlows, scopeOptions.HideComWithZeroFlow);
            }

            return null;
        }
        #endregion

        private class StreamDataComparer : IComparer<StreamData>
        {
            /// <summary>
            /// The private constructor makes Default the only instance. Nulls sort first, the same
            /// reference compares equal, and other pairs are ordered by
            /// StringComparerMethods.AlphaCompareText on Name.
            /// </summary>
            private StreamDataComparer() { }
            public int Compare(StreamData x, StreamData y)
            {
                //Compare 2 null
                if(x == null)
                {
                    return y == null? 0: -1;
                }
                if(y == null)
                {
                    return 1;
                }

                //Compare same
                if(x == y)
                {
                    return 0;
                }

                return StringComparerMethods.AlphaCompareText(x.Name, y.Name);
            }

            /// <summary> Defauls static comparer object. </summary>
            public static readonly StreamReportControl.StreamDataComparer Default = new StreamReportControl.StreamDataComparer();

        }
    }
}

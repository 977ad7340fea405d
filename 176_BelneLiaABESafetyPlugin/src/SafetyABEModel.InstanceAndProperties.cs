using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Collections.ObjectModel;
using System.Threading;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Net;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using BelneLia.ABE.SafetyPlugin.Resources;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;


namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        #region Instance maintenance

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container">Unity container in which to resolve reference objects</param>
        public SafetyABEModel(IUnityContainer container)
        {
            // The aggregator comes from the parent container. If it resolves to null, no
            // subscriptions are made and _eventAggregator is stored as null.
            var eventAggregator = container.Parent.Resolve<IEventAggregator>();
            if (eventAggregator != null)
            {
                #region Event subscriptions

                // Each event type is used as a key in _subscribedEvents, so each type can be
                // subscribed only once per instance. A second subscription to the same type would
                // throw on the duplicate key.
                _AddSubscriptionToEvent<EnterSafetyEnvironmentEvent, EnterSafetyEnvironmentEventArgs>(eventAggregator, OnEnterSafetyEnvironment);
                _AddSubscriptionToEvent<ExitSafetyEnvironmentEvent, EventArgs>(eventAggregator, OnLeaveSafetyEnvironment);
                _AddSubscriptionToEvent<ActiveSafetyCaseChangedEvent, EnterSafetyEnvironmentEventArgs>(eventAggregator, OnActiveSafetyCaseChanged);

                // these are events involving running the Mapper
                _AddSubscriptionToEvent<SystemCreatedEvent, SystemCreatedEventArgs>(eventAggregator, OnUpdateOperation);
                // Many event types share OnUpdateOperation. They can, because each event instance
                // is a separate key in _subscribedEvents.
                _AddSubscriptionToEvent<TankCreatedEvent, TankCreatedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<SystemDeletedEvent, SystemDeletedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<TankDeletedEvent, TankDeletedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<SystemUpdatedEvent, SystemUpdatedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<SizingCaseChangedEvent, SizingCaseChangedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<ScenarioCalculationCompletedEvent, ScenarioCalculationCompletedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<ScenarioCalculationMethodChangedEvent, ScenarioCalculationMethodChangedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<ScenarioLineSizingMethodChangedEvent, ScenarioLineSizingMethodChangedEventArgs>(eventAggregator,
                    OnUpdateOperation);
                _AddSubscriptionToEvent<SystemRenamedEvent, SystemRenamedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<TankRenamedEvent, TankRenamedEventArgs>(eventAggregator, OnUpdateOperation);
                _AddSubscriptionToEvent<TankCalculationCompletedEvent, TankCalculationCompletedEventArgs>(eventAggregator, OnUpdateOperation);

                // This subscription goes into the same _subscribedEvents dictionary as the others.
                _AddSubscriptionToEvent<ActiveSafetyObjectChangedEvent, ActiveSafetyObjectChangedEventArgs>(eventAggregator, OnActiveSafetyObjectChanged);
                #endregion
            }
            // This is assigned after the subscriptions, so it ends up null whenever resolution
            // failed.
            _eventAggregator = eventAggregator;
        }

        /// <summary>
        /// Helper method for subscribing to published events
        /// </summary>
        /// <typeparam name="T">Event being published</typeparam>
        /// <typeparam name="TU">Struct containing information for the subscribing parties</typeparam>
        /// <param name="eventAggregator">Aggregator providing the event</param>
        /// <param name="onEvent">Function invoked on receiving an event notification</param>
        private void _AddSubscriptionToEvent<T, TU>(IEventAggregator eventAggregator, Action<TU> onEvent) where T : CompositePresentationEvent<TU>
        {
            // GetEvent returns the aggregator's single instance for T. That instance is the key
            // under which the token is kept.
            var eventInstance = eventAggregator.GetEvent<T>();
            // The token is kept so the subscription can later be identified and removed.
            var subscriptionToken = eventInstance.Subscribe(onEvent);

            // Dictionary.Add throws ArgumentException if this event instance is already subscribed
            // by this model.
            _subscribedEvents.Add(eventInstance, subscriptionToken);
        }
        #endregion

        #region ISafetyPluginModel implementation

        #region Read-only properties with backing members

        /// <summary>
        /// Valid workspaces for the current connection
        /// </summary>
        public ObservableCollection<string> AvailableWorkspaces { get { return _availableWorkspaces; } }

        /// <summary>
        /// Valid Safety cases for the current workspace
        /// </summary>
        public ObservableCollection<string> AvailableCases { get { return _availableCases; } }

        /// <summary>
        /// This collection is never replaced. Bindings hold the same instance, so it must be
        /// changed in place.
        /// </summary>
        readonly ObservableCollection<string> _availableWorkspaces = new ObservableCollection<string>();

        readonly ObservableCollection<string> _availableCases = new ObservableCollection<string>();

        #endregion //  Read-only properties with backing members

        #region Active data model stuff

        /// <summary>
        /// Server URL of the active model
        /// </summary>
        public string CurrentServerUrl {
            // The getter starts as string.Empty, not null.
            get { return _currentServerUrl; }
            private set
            {
                // The setter raises PropertyChanged on every assignment, even when the value is
                // unchanged.
                _currentServerUrl = value;
                _NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Current workspace name, or empty string if none
        /// </summary>
        public string CurrentWorkspace
        {
            get { return _currentWorkspace; }
            private set
            {
                // The setter always notifies. Leaving the environment sets this to string.Empty
                // rather than null.
                _currentWorkspace = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Current case name, or empty string if none
        /// </summary>
        public string CurrentCase
        {
            get { return _currentCase; }
            private set
            {
                // The setter always notifies, even when the value is unchanged.
                _currentCase = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Current case ID, or null if none
        /// </summary>
        public int? CurrentCaseId { get { return _savedCaseId; } }

        public bool IsInSafetyEnvironment
        {
            get
            {
                // Every state other than NotInSafetyEnvironment counts as inside, including
                // Disconnected and NotConnected.
                return CurrentState != CurrentStateEnum.NotInSafetyEnvironment;
            }
        }

        /// <summary>
        /// Implementation of change notification interface
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // The handlers are stored in fj, which _NotifyPropertyChanged reads.
            add { fj += value; }
            remove { fj -= value; }
        }

        /// <summary>
        /// Explicitly sets values of all properties 
        /// </summary>
        /// <param name="propertyName">CallerMemberName attribute is used in order to ensure correct spelling</param>
        void _NotifyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The delegate is copied to a local. A handler removed between the null check and the
            // call then cannot cause a NullReferenceException.
            var handlers = fj;
            if (handlers != null)
            {
                // When called without an argument, propertyName is the caller's member name, such
                // as "Status". Call it with an explicit string only from outside a property.
                handlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Safety environment is being entered
        /// </summary>
        public event EventHandler EnterSafetyEnvironment
        {
            // The handlers are stored in fk.
            add { fk += value; }
            remove { fk -= value; }
        }

        /// <summary>
        /// Workspace has just been closed
        /// </summary>
        public event EventHandler WorkspaceClosed
        {
            // The handlers are stored in fl.
            add { fl += value; }
            remove { fl -= value; }
        }
        #endregion

        /// <summary>
        /// Map of our plugin-specific info by ADB record.
        /// </summary>
        private readonly Dictionary<IAdbRecord, MappingInfo> _currentAdsMapping = new Dictionary<IAdbRecord, MappingInfo>();

        /// <summary>
        /// Server-mapped OIDs from previous Mapper run.
        /// </summary>
        private readonly Dictionary<IAdbRecord, int> _lastServerMappedOids = new Dictionary<IAdbRecord, int>();

        /// <summary>
        /// Mapping information was cleared
        /// </summary>
        public event EventHandler<MappingInfoEventArgs> MappingRemoved
        {
            // The handlers are stored in fh.
            add { fh += value; }
            remove { fh -= value; }
        }

        /// <summary>
        /// All mapping information was cleared
        /// </summary>
        public event EventHandler MappingCleared
        {
            // The handlers are stored in fi.
            add { fi += value; }
            remove { fi -= value; }
        }

        // Handler stores of the events above.
        private PropertyChangedEventHandler fj;
        private EventHandler fk;
        private EventHandler fl;
        private EventHandler<MappingInfoEventArgs> fh;
        private EventHandler fi;

        /// <summary>
        /// Update mapping for all workspace objects
        /// </summary>
        /// <param name="mapping">Collection of mappings from ADB data model to Safety object</param>
        public async Task ExecuteUpdatedMappingAsync(IEnumerable<MappingInfo> mapping)
        {
            // mapping is nonnull by fiat - basically no need to check
        }

        /// <summary>
        /// Credentials to use on next connect
        /// </summary>
        public NetworkCredential SavedCredentials { get; private set; }

        /// <summary>
        /// Function that actually prompts for and returns credentials
        /// </summary>
        public Func<NetworkCredential> OnCredentialsRequired { get; set; }


        /// <summary>
        /// Creating a workspace needs an active connection that allows it, and one of the states in
        /// _ValidForCreate: ConnectionOpen, LinkDisabled or LinkEnabled.
        /// </summary>
        bool _CanCreateWorkspaces
        {
            get
            {
                return _activeConnection != null && _activeConnection.CanCreateWorkspace
                            && _ValidForCreate.Contains(CurrentState);
            }
        }
        bool _CanCreateCases
        {
            // This returns a constant false regardless of connection or state.
            get { return false; } // always disabled
        }

        #endregion
        
        #region Active connection management

        public CurrentStateEnum CurrentState
        {
            get
            {
                return _currentState;
            }
            private set
            {
                // The setter always notifies. It does not raise notifications for derived
                // properties such as IsInSafetyEnvironment or the Can... flags.
                _currentState = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Helper function that resolves various state members that go along with a change in state
        /// </summary>
        /// <param name="newState">The new state - must be set</param>
        /// <param name="newStatus">The new user-visible status method or null to use the value from the _defaultStatus dictionary</param>
        /// <param name="newStatusDetail">The new user-visible detailed status text</param>
        void _SetState(CurrentStateEnum newState, string newStatus = null, string newStatusDetail = null)
        {
            // If newStatus is null, the default is looked up in _defaultStatus. States missing
            // from that table, such as NotConnected and RenameInProgress, throw
            // KeyNotFoundException here, so callers must pass an explicit status for them.
            newStatus = newStatus ?? _defaultStatus[newState];
            // Status is assigned before CurrentState. The Run Mapper check in the Status setter
            // therefore compares against the previous state, not newState.
            Status = newStatus;
            StatusDetail = newStatusDetail;
            // This is set last, so listeners see Status and StatusDetail already updated when the
            // state notification arrives.
            CurrentState = newState;
        }

        void SetState(CurrentStateEnum newState, string newStatus = null, string newStatusDetail = null) => _SetState(newState, newStatus, newStatusDetail);

        // Shows a new status and detail and keeps the current state.
        void SetStateNone(string newStatus, string newStatusDetail = null) => _SetState(CurrentState, newStatus, newStatusDetail);

        /// <summary>
        /// Maps each value of CurrentStatus enumeration to its corresponding default Status value
        /// </summary>
        readonly Dictionary<CurrentStateEnum, string> _defaultStatus =
            new Dictionary<CurrentStateEnum, string>
                {
                    {CurrentStateEnum.NotInSafetyEnvironment, Resources.Status.NotInSafetyEnvironment},
                    {CurrentStateEnum.Disconnected, Resources.Status.Disconnected},
                    {CurrentStateEnum.ConnectionOpen, Resources.Status.ConnectionOpen},
                    {CurrentStateEnum.LinkDisabled, Resources.Status.LinkDisabled},
                    {CurrentStateEnum.LinkEnabled, Resources.Status.LinkEnabled},
                    {CurrentStateEnum.WorkspaceClosing, Resources.Status.ClosingWorkspace},
                    {CurrentStateEnum.DisconnectInProgress, Resources.Status.Disconnecting},
                    {CurrentStateEnum.ConnectInProgress, Resources.Status.Connecting},
                    {CurrentStateEnum.MappingInProgress, Resources.Status.UpdatingMappingData},
                };
        /// <summary>
        /// The status starts as an empty string, not null.
        /// </summary>
        string _status = string.Empty;

        /// <summary>
        /// User-visible description of current status
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }
            private set
            {
                // The suggestion is appended only when the state is LinkDisabled, the link cannot
                // be enabled, and the message is one of the listed ones. For example, LinkDisabled
                // becomes RunMapperFormat filled with LinkDisabled and then RunMapper.
                if (CurrentState == CurrentStateEnum.LinkDisabled && !CanEnableLink
                    && _validForAppendRunMapper.Contains(value))
                {        
                    // The formatted result is not in _validForAppendRunMapper. Assigning it again
                    // therefore does not append the suggestion a second time.
                    value = string.Format(Resources.Status.RunMapperFormat, value, Resources.Status.RunMapper);
                }
                _status = value;
                _NotifyPropertyChanged();
            }
        }

        // Which error/status messages should we append the "Run Mapper" suggestion to?
        readonly HashSet<string> _validForAppendRunMapper = new HashSet<string>
        {
            Resources.Status.LinkDisabled,
            Resources.Status.MappingFailed,
            Resources.Status.MultipleCandidateObjects,
            Resources.Status.NewItemNameConflictShort,
            Resources.Status.RenameFailed
        };

        // User-visible, more-detailed-than-Status message.
        public string StatusDetail
        {
            get
            {
                return _statusDetail;
            }
            private set
            {
                // Null is accepted here. _SetState passes null when no detail is given.
                _statusDetail = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Each entry is the status saved by one PushProcessing, and entries may be null. Every
        /// push must be matched by exactly one pop.
        /// </summary>
        readonly Stack<string> _processing = new Stack<string>();
        public bool IsProcessing
        {
            get
            {
                // The value is true while at least one push is unmatched, including pushes that
                // saved null.
                return _processing.Any();
            }
        }
        /// <summary>
        /// Indicate that we're processing and store the given status on an internal stack.
        /// </summary>
        /// <param name="savedStatus">What to save on the to-be-restored stack.</param>
        void PushProcessing(string savedStatus = null)
        {
            // A null savedStatus is pushed as-is and still counts toward IsProcessing.
            _processing.Push(savedStatus);
            _NotifyPropertyChanged(@"IsProcessing");
        }
        /// <summary>
        /// Update processing status and, if the link is to be reenabled, recall
        /// what the status should be.
        /// </summary>
        /// <returns>The restored status, which is useful only when we're going to reenable the link</returns>
        string PopProcessing()
        {
            // Stack.Pop throws InvalidOperationException when the stack is empty, so an unmatched
            // pop fails here.
            string savedStatus = _processing.Pop();
            _NotifyPropertyChanged(@"IsProcessing");
            return savedStatus;
        }

        /// <summary>
        /// OnLeaveSafetyEnvironment cancels this source. It is never recreated, so it stays
        /// cancelled afterwards.
        /// </summary>
        private CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Null means no case has been taken yet. The first case-change event is then always
        /// applied.
        /// </summary>
        private int? _savedCaseId = null;
        /// <summary>
        /// This id is compared with EnterSafetyEnvironmentEventArgs.InstanceId, so only enter
        /// requests addressed to this instance are handled.
        /// </summary>
        readonly Guid _instanceId = Guid.NewGuid();

        bool _IsLinkDisableRequested
        {
            // RULE: Respect the value in the ABE_SE_TRANSFER column, "Transfer
            // Safety data to ABE/Create Fault Tree."
            get { return (!_topRecord.AbeSeTransfer); }
            // The stored column holds the opposite of this property: requesting a disabled link
            // writes false to AbeSeTransfer.
            set { _topRecord.AbeSeTransfer = !value; }
        }

        /// <summary>
        /// The link starts as enableable.
        /// </summary>
        bool _CanEnableLink = true;
        public bool CanEnableLink
        {
            get
            {
                return _CanEnableLink;
            }
            private set
            {
                // The field is updated before the check, but the check reads the incoming value.
                _CanEnableLink = value;
                // This covers the case where Status was set while the link was still enableable.
                // When the flag turns false later, the suggestion is appended afterwards.
                if (CurrentState == CurrentStateEnum.LinkDisabled 
                    && !value && _validForAppendRunMapper.Contains(Status))
                {
                    Status = string.Format(Resources.Status.RunMapperFormat, Status, Resources.Status.RunMapper);
                }
                _NotifyPropertyChanged();
            }
        }

        public bool CanCloseConnection
        {
            get
            {
                // The connection can be closed in every state except Disconnected, NotConnected,
                // RenameInProgress and DisconnectInProgress.
                return CurrentState != CurrentStateEnum.Disconnected && CurrentState != CurrentStateEnum.NotConnected
                        && CurrentState != CurrentStateEnum.RenameInProgress
                        && CurrentState != CurrentStateEnum.DisconnectInProgress;
            }
        }
        public bool CanOpenConnection
        {
            get
            {
                // A connect can start in any state except while a connect or disconnect is already
                // running.
                return CurrentState != CurrentStateEnum.ConnectInProgress
                        && CurrentState != CurrentStateEnum.DisconnectInProgress;
            }
        }
        public bool CanUpdateMapping
        {
            get
            {
                // This uses the same exclusions as CanCloseConnection, plus MappingInProgress, so
                // mapping runs do not overlap.
                return CurrentState != CurrentStateEnum.Disconnected && CurrentState != CurrentStateEnum.NotConnected
                        && CurrentState != CurrentStateEnum.RenameInProgress && CurrentState != CurrentStateEnum.DisconnectInProgress
                        && CurrentState != CurrentStateEnum.MappingInProgress;
            }
        }

        /// <summary>
        /// Client has requested that Safety environment link be enabled
        /// </summary>
        /// <param name="e">Event arguments</param>
        async void OnEnterSafetyEnvironment(EnterSafetyEnvironmentEventArgs e)
        {
            // Preconditions: This should be our only model running,
            // we do already have an associated link, and there's an
            // active connection.
            bool isConnected = (_activeConnection != null && _activeConnection.HasWorkspace && _activeConnection.HasSetWorkspace);

            // Entry from a case that brings its database: take the case and open the connection it stored.
            if (!isConnected && e.AdbTop != null)
            {
                _OpenConnectionFireAndForget(e);
                return;
            }

            // The request is ignored unless the connection has a workspace set and the request is
            // addressed to this instance.
            if (!isConnected || _instanceId != e.InstanceId)
            {
                return;
            }

            // So long as our connection is still open and the link is also
            // still open, we're done, but otherwise ...
            if (CurrentState != CurrentStateEnum.ConnectionOpen && CurrentState != CurrentStateEnum.LinkDisabled && CurrentState != CurrentStateEnum.LinkEnabled)
            {
                // The current Status is passed so the visible message is kept while the state
                // changes.
                _SetState(CurrentStateEnum.ConnectInProgress, Status);
                // This push is paired with PopProcessing inside the try block.
                PushProcessing();

                // ... handle workspace selection ...
                string requestedWorkspace = _availableWorkspaces[e.WorkListIndex];
                // The create-new entry returns here, before the workspace or the case is changed.
                if (requestedWorkspace == Resources.Ribbon.CreateNew)
                {
                    return;
                }

                // handle the remaining errors using a local copy of the state so we can
                // set the ABEModel state only once we've succeeded.
                try
                {
                    CurrentWorkspace = requestedWorkspace;
                    // The case id from the request is passed to the calculation engine.
                    // _savedCaseId is not changed here.
                    int currentCaseId = e.CaseId;
                    // Calculation engine now uses bridge app to interop this value
                    IApplicationContext calcApplicationContext = _activeConnection.ACMCExtendedProperties as IApplicationContext;
                    // The "as" cast yields null when the extended properties do not implement
                    // IApplicationContext. The active case is then not forwarded.
                    if (calcApplicationContext != null)
                    {
                        calcApplicationContext.SetActiveCase(currentCaseId); 
                    }

                    // The processing entry is popped before the final state is set, so
                    // IsProcessing is already false when LinkDisabled is announced.
                    PopProcessing();
                    _SetState(CurrentStateEnum.LinkDisabled, Resources.Status.LinkDisabled);
                    // This notifies a property name that has no definition among the members shown
                    // here.
                    _NotifyPropertyChanged(@"IsConnected");
                }
                catch (OperationCanceledException ex)
                {
                    // A cancellation sets NotConnected with the message as detail and shows it,
                    // without writing to the log.
                    _SetState(CurrentStateEnum.NotConnected, Resources.Status.NotConnected, ex.Message);
                    MessageBox.Show(ex.Message, Resources.Caption.ConnectionTrouble, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                catch (Exception ex)
                {
                    // Other failures are logged first, then reported the same way as a
                    // cancellation.
                    Logging.LogExceptionStackTrace(Logging.Logger, ex, @"Problem when attempting to open SafetyLink Connection");
                    _SetState(CurrentStateEnum.NotConnected, Resources.Status.NotConnected, ex.Message);

                    MessageBox.Show(ex.Message, Resources.Caption.ConnectionTrouble, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Client has requested that we leave safety environment
        /// </summary>
        /// <param name="e">Event arguments, ignored for now</param>
        async void OnLeaveSafetyEnvironment(EventArgs e)
        {
            // SPECIAL CASE: if SafetyLink changes to NotConnected or Disconnected state, an
            // update to mapping should (also) get cancelled.
            _cts.Cancel();

            // Leave Safety environment explicitly.
            _SetState(CurrentStateEnum.DisconnectInProgress, Status);
            // This push is paired with the pop below. Nothing between them can throw except the
            // connection property reads.
            PushProcessing();
            // The workspace is cleared only when a workspace was actually set.
            bool isConnected = (_activeConnection != null && _activeConnection.HasWorkspace && _activeConnection.HasSetWorkspace);

            if (isConnected)
            {
                // Clearing the workspace uses string.Empty to mean "none", as the CurrentWorkspace
                // summary states.
                CurrentWorkspace = string.Empty;
            }

            // The entry is popped before the Disconnected state is announced, so IsProcessing is
            // false by then.
            PopProcessing();
            _SetState(CurrentStateEnum.Disconnected, Resources.Status.Disconnected);
            // The saved case id is reset, so the first case change after re-entering is always
            // applied.
            _savedCaseId = null;
            _NotifyPropertyChanged(@"IsConnected");
        }

        /// <summary>
        /// Event subscription operation for updating to a case given the new ID of the case in e
        /// </summary>
        /// <param name="e">Just the ID value we're interested in</param>
        async void OnActiveSafetyCaseChanged(EnterSafetyEnvironmentEventArgs e)
        {
            // Precondition: We've already officially entered the environment.
            if (CurrentState != CurrentStateEnum.ConnectionOpen && CurrentState != CurrentStateEnum.LinkDisabled && CurrentState != CurrentStateEnum.LinkEnabled)
            {
                // Case changes are ignored unless the state is ConnectionOpen, LinkDisabled or
                // LinkEnabled.
                return;
            }

            // OK, we've received an event published by another plugin to let us know
            // to change our current case ID, _if_ it's different from the one we
            // already have.
            if (_savedCaseId.HasValue && e.CaseId == _savedCaseId.Value)
            {
                // The change is skipped only when a case is already saved and the id matches.
                // Repeated events with the same id are therefore harmless.
                return;
            }

            // Update the active case.
            _savedCaseId = e.CaseId;

            // Calculation engine now uses bridge app to interop this
            IApplicationContext calcApplicationContext = _activeConnection.ACMCExtendedProperties as IApplicationContext;
            // Nothing is forwarded when the extended properties do not implement
            // IApplicationContext. The id is still saved above.
            if (calcApplicationContext != null)
            {
                calcApplicationContext.SetActiveCase(e.CaseId);
            }
            return;
        }

        /// <summary>
        /// Check whether an operation needs to not be immediate, but pending until after a mapping.
        /// </summary>
        /// <param name="e">event args</param>
        async void OnUpdateOperation(EventArgs e)
        {
            // pend operations whether or not this is the active model in this
            // session since another session may be updating SafetyLink's model
            // rather than our own, and we'd want to update our own copy.
        }

        /// <summary>
        /// Queue of operations pending until after the next mapping
        /// </summary>
        private Queue<EventArgs> _pendingOperations = new Queue<EventArgs>();

        #endregion

        #region Internal stuff not part of ISafetyPluginModel

        #region Maintenance of last-or-latest dataset extracted from server

        // Friendly suffixes of the calculation methods.
        readonly Dictionary<AdsHelpers.OrificeSizingMethod, string> _OrificeMethodToSuffixMap = new Dictionary<AdsHelpers.OrificeSizingMethod, string>
            {
                {AdsHelpers.OrificeSizingMethod.Vapor, " [V]"},
                {AdsHelpers.OrificeSizingMethod.Steam, " [S]"},
                {AdsHelpers.OrificeSizingMethod.NonCertifiedLiquid, " [NC]"},
                {AdsHelpers.OrificeSizingMethod.Liquid, " [L]"},
                {AdsHelpers.OrificeSizingMethod.Mixed_Direct, " [HDI]"},
                {AdsHelpers.OrificeSizingMethod.Mixed_1, " [W2]"},
                {AdsHelpers.OrificeSizingMethod.Mixed_2, " [W2]"},
                {AdsHelpers.OrificeSizingMethod.Mixed_3, " [WSC]"},
                {AdsHelpers.OrificeSizingMethod.KrMethod, " [Kr]"}
            };
        /// <summary>
        /// Each value is a label suffix with a leading space, so it can be appended directly to a
        /// name. For example, Rigorous gives "Name [R]".
        /// </summary>
        readonly Dictionary<AdsHelpers.LineSizingMethod, string> _LineSizingMethodToSuffixMap = new Dictionary<AdsHelpers.LineSizingMethod, string>
            {
                {AdsHelpers.LineSizingMethod.Rigorous, " [R]"},
                {AdsHelpers.LineSizingMethod.SinglePhase, " [LV]"},
                {AdsHelpers.LineSizingMethod.Homogeneous, " [H]"}
            };
        /// <summary>
        /// The PSVPlus and VendorSpecific labels reuse strings from other maps, such as " [V]" for
        /// Vapor. The labels are unique only within one map.
        /// </summary>
        readonly Dictionary<AdsHelpers.ControlValveSizingSource, string> _ControlValveMethodToSuffixMap = new Dictionary<AdsHelpers.ControlValveSizingSource, string>
            {
                {AdsHelpers.ControlValveSizingSource.PSVPlus, " [+]"},
                {AdsHelpers.ControlValveSizingSource.Universal, " [U]"},
                {AdsHelpers.ControlValveSizingSource.ISA, " [A]"},
                {AdsHelpers.ControlValveSizingSource.VendorSpecific, " [V]"}
            };
        /// <summary>
        /// These fire labels appear next to the matching report names in
        /// _FireMethodToTemplateNameMap.
        /// </summary>
        readonly Dictionary<AdsHelpers.FireCalcMethod, string> _FireMethodToSuffixMap = new Dictionary<AdsHelpers.FireCalcMethod, string>
            {
                {AdsHelpers.FireCalcMethod.FIREWetted, " [W]"},
                {AdsHelpers.FireCalcMethod.FIREUnwetted, " [UW]"},
                {AdsHelpers.FireCalcMethod.TwoPhaseRigorous, " [SD]"},
                {AdsHelpers.FireCalcMethod.SinglePhaseRigorous, " [SC]"}
            };
        /// <summary>
        /// Mixed_1 and Mixed_2 share both the " [W2]" label and this template. KrMethod has a label
        /// but no entry here, so indexing this map with KrMethod throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<AdsHelpers.OrificeSizingMethod, string> _OrificeMethodToTemplateNameMap = new Dictionary<AdsHelpers.OrificeSizingMethod, string>
            {
                {AdsHelpers.OrificeSizingMethod.Vapor, "Safety Vapor Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Steam, "Safety Steam Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.NonCertifiedLiquid, "Safety Non-Certified Liquid Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Liquid, "Safety Liquid Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Mixed_1, "Safety Omega Non-Subcooled Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Mixed_2, "Safety Omega Non-Subcooled Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Mixed_3, "Safety Omega Subcooled Orifice Sizing Calculation Report"},
                {AdsHelpers.OrificeSizingMethod.Mixed_Direct, "Safety HDI Orifice Sizing Calculation Report"}
            };
        /// <summary>
        /// This map has the same four keys as _FireMethodToSuffixMap.
        /// </summary>
        readonly Dictionary<AdsHelpers.FireCalcMethod, string> _FireMethodToTemplateNameMap = new Dictionary<AdsHelpers.FireCalcMethod, string>
            {
                {AdsHelpers.FireCalcMethod.FIREWetted, "Safety Wetted Fire Relief Load Report"},
                {AdsHelpers.FireCalcMethod.FIREUnwetted, "Safety Unwetted Fire Relief Load Report"},
                {AdsHelpers.FireCalcMethod.TwoPhaseRigorous, "Safety Semi-Dynamic Fire Relief Load Report"},
                {AdsHelpers.FireCalcMethod.SinglePhaseRigorous, "Safety Supercritical Fire Relief Load Report"}
            };
        /// <summary>
        /// The names are used exactly as written, including any trailing characters, when matched
        /// against report templates.
        /// </summary>
        readonly Dictionary<AdsHelpers.ControlValveSizingSource, string> _ControlValveMethodToTemplateNameMap = new Dictionary<AdsHelpers.ControlValveSizingSource, string>
            {
                {AdsHelpers.ControlValveSizingSource.PSVPlus, "Safety PSV+ Control Valve Failure Relief Load Report"},
                {AdsHelpers.ControlValveSizingSource.Universal, "Safety Universal Gas Control Valve Failure Relief Load Report"},
                {AdsHelpers.ControlValveSizingSource.ISA, "Safety ANSI ISA Control Valve Failure Relief Load Report "},
                {AdsHelpers.ControlValveSizingSource.VendorSpecific, "Safety Vendor-Specific Control Valve Failure Relief Load Report "}
            };
        /// <summary>
        /// The values are arrays because SinglePhase maps to two reports, liquid and vapor. The
        /// other methods map to one report each.
        /// </summary>
        readonly Dictionary<AdsHelpers.LineSizingMethod, string[]> _LineSizingMethodToTemplateNameMap = new Dictionary<AdsHelpers.LineSizingMethod, string[]>
            {
                {AdsHelpers.LineSizingMethod.Rigorous, new[] {"Safety Rigorous Line Sizing Calculation Report" }},
                {AdsHelpers.LineSizingMethod.SinglePhase, new[] {"Safety Liquid Line Sizing Calculation Report", "Safety Vapor Line Sizing Calculation Report" }},
                {AdsHelpers.LineSizingMethod.Homogeneous, new[] {"Safety Homogeneous Line Sizing Calculation Report" }}
            };

        // Fire Disengagement Calculation report template name
        readonly string FireDisengagementReport = "Safety Fire Disengagement Report";

        #endregion // Maintenance of last-or-latest dataset extracted from server

        /// <summary>
        /// Info on last mapper run for overview.
        /// </summary>
        private readonly Dictionary<IAdbRecord, List<Datasheet>> _lastServerDatasheets =
            new Dictionary<IAdbRecord, List<Datasheet>>();
        #endregion

        #region Internal data

        /// <summary>
        /// Event subscriptions owned by this instance
        /// </summary>
        private readonly Dictionary<EventBase, SubscriptionToken> _subscribedEvents = new Dictionary<EventBase, SubscriptionToken>();

        private string _currentServerUrl = string.Empty;
        private HashSet<CurrentStateEnum> _ValidForCreate = new HashSet<CurrentStateEnum>
                {
                    CurrentStateEnum.ConnectionOpen, CurrentStateEnum.LinkDisabled, CurrentStateEnum.LinkEnabled
                };
        #endregion Internal data
    }
}

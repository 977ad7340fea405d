/*
 * Connects the ribbon to the safety plugin model. The constructor subscribes to the model's
 * property changes and events, which come back out as this object's own property notifications,
 * command enable state and re-raised mapping events. Ribbon actions become model calls, modal
 * dialogs, or ShowScreenEvent publications on the local aggregator. Screen events flow the other
 * way: active-screen changes are remembered and forwarded to the parent aggregator so the model
 * can ask for them again. The enable flags, the workspace and case overrides, and the table of
 * open datasheet editors are shared between these handlers. A change to the model's CurrentState
 * drives most of the ribbon's enable state.
 */
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.Views;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// VIEW MODEL
    /// Binds the ribbon control to the business layer.
    /// </summary>
    public sealed class SafetyABERibbonViewModel : INotifyPropertyChanged, IDisposable
    {
        #region Readonly fields
        /// <summary>
        /// Maps each datasheet status to the display text used in menu names and editor captions.
        /// It is indexed directly, so every status that can reach the datasheet menu or an editor
        /// caption needs an entry here, or the lookup throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<DatasheetStatus, string> _statusEnumTranslator = new Dictionary<DatasheetStatus, string>()
        {
            {DatasheetStatus.New, Resources.Datasheet.StatusNew},
            {DatasheetStatus.Current, Resources.Datasheet.StatusCurrent},
            {DatasheetStatus.Submitted, Resources.Datasheet.StatusSubmitted},
            {DatasheetStatus.Checked, Resources.Datasheet.StatusChecked},
            {DatasheetStatus.Issued, Resources.Datasheet.StatusIssued}
        };
        /// <summary>
        /// Built on first Value access and then shared by the explorer and every datasheet editor
        /// screen opened from here; Dispose releases it.
        /// </summary>
        private readonly Lazy<BrowserMessageQueue> _browserMessageQueue = new Lazy<BrowserMessageQueue>();
        private readonly ISafetyPluginModel _model;
        private readonly IShellMainWindow _simulatorMainWindow;
        /// <summary>
        /// Resolved from container.Parent, so events published here reach subscribers outside this
        /// plugin's own container.
        /// </summary>
        private readonly IEventAggregator _parentAggregator;
        /// <summary>
        /// Resolved from this plugin's container; screen, help and shell events are subscribed and
        /// published here.
        /// </summary>
        private readonly IEventAggregator _localAggregator;
        private readonly IShellApplication _application;

        /// <summary>
        /// Model property name to view model property name. OnModelPropertyChanged consults it only
        /// after the CurrentState, CanEnableLink and datasheet checks, so a model change of
        /// IsInSafetyEnvironment is raised as IsVisible.
        /// </summary>
        private readonly Dictionary<string, string> _ModelPropertyMap = new Dictionary<string, string>()
        {
            {"IsInSafetyEnvironment" , "IsVisible" }
        };
        #endregion

        /// <summary>
        /// Open datasheet editors, keyed by their view model, with the caption each one was shown
        /// with. CloseScreen uses that caption to find the tab, and OnScreenClosed removes the
        /// entry.
        /// </summary>
        private Dictionary<DatasheetEditorViewModel, string> _datasheetTabs = new Dictionary<DatasheetEditorViewModel, string>();

        /// <summary>
        /// Null until the first active-screen change arrives; OnRequestReissueActiveSafetyObject
        /// replays whatever is stored here.
        /// </summary>
        private ActiveScreenChangedEventArgs _lastActiveScreenChanged;

        #region constructor
        /// <summary>
        /// Ctor
        /// </summary>
        public SafetyABERibbonViewModel
            ( IUnityContainer container
            , ISafetyPluginModel model
            )
        {
            // Kept so that later handlers can ask for ActiveWindow when closing screens.
            _application = container.Resolve<IShellApplication>();

            // Each command is built only on first Value access. The predicates are therefore not
            // evaluated during construction, and may read _model even though it is assigned
            // further down. They read live state, so the state handlers call
            // RaiseCanExecuteChanged to make the buttons re-query.
            _changeServerUrlCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnChangeServerUrl(), () => CanOpenConnection));
            _toggleLiveLinkCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnToggleLiveLink()));
            _closeConnectionCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnCloseConnection(), () => CanCloseConnection));
            _openExplorerCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnOpenExplorer(), () => CanExecuteExplorer));
            _openMapperCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnOpenMapper(), () => CanExecuteMapper));
            _helpCommand = new Lazy<ActionCommand>(() => new ActionCommand(() => OnHelp()));

            _model = model;
            _simulatorMainWindow = container.Resolve<IShellMainWindow>();
            // From here on, model notifications arrive at OnModelPropertyChanged and the other
            // handlers below.
            _model.PropertyChanged += OnModelPropertyChanged;
            _model.EnterSafetyEnvironment += OnModelEnterSafetyEnvironment;
            _model.WorkspaceClosed += OnWorkspaceClosed;
            _model.RequestReissueActiveSafetyObject += OnRequestReissueActiveSafetyObject;
            _model.MappingAdded += OnModelMappingAdded;
            _model.MappingChanged += OnModelMappingChanged;
            _model.MappingRemoved += OnModelMappingRemoved;
            _model.MappingCleared += OnModelMappingCleared;

            // A delegate the model can call to prompt the user. It yields a credential, or null if
            // the dialog is cancelled.
            _model.OnCredentialsRequired = OnCredentialsRequired;

            // Registers this object with a container-controlled lifetime, so later resolutions of
            // this type from the container return this same instance.
            container.RegisterInstance(this, new ContainerControlledLifetimeManager());

            _localAggregator = container.Resolve<IEventAggregator>();
            _localAggregator.GetEvent<SafetyScreenCreatedEvent>().Subscribe(OnSafetyScreenCreated);
            _localAggregator.GetEvent<BelneLia.Visualisation.CommonShell.ActiveScreenChangedEvent>().Subscribe(OnActiveScreenChanged);
            _localAggregator.GetEvent<RestoringScreenLayoutFromWorkspaceEvent>().Subscribe(OnRestoringScreenLayout);

            // Requires the container to have a parent; resolving from a null Parent would throw.
            _parentAggregator = container.Parent.Resolve<IEventAggregator>();

            // The local server URL is read only when a local server is installed. Otherwise it
            // stays null and is passed as null to ServerUrlViewModel.
            _IsLocalServerInstalled = SystemEnvironment.IsLocalServerInstalled();
            if (_IsLocalServerInstalled)
            {
                _LocalServerUrl = SystemEnvironment.LocalServerUrl();
            }
        }

        /// <summary>
        /// Stores the arguments for later replay, then republishes them on the plugin's own
        /// ActiveScreenChangedEvent. That is a different type from the shell event with the same
        /// name subscribed in the constructor.
        /// </summary>
        private void OnActiveScreenChanged(ActiveScreenChangedEventArgs e)
        {
            _lastActiveScreenChanged = e;
            _parentAggregator.GetEvent<BelneLia.ABE.SafetyPlugin.Infrastructure.Events.ActiveScreenChangedEvent>().Publish(e);
        }

        /// <summary>
        /// Raised by the model to get the current active screen again. Does nothing if no screen
        /// change has been seen yet.
        /// </summary>
        private void OnRequestReissueActiveSafetyObject(object sender, EventArgs e)
        {
            if (_lastActiveScreenChanged != null)
            { 
                OnActiveScreenChanged(_lastActiveScreenChanged);
            }
        }

        /// <summary>
        /// Any restored workspace whose navigation group differs from the one compared here makes
        /// the parent aggregator publish ExitSafetyEnvironmentEvent.
        /// </summary>
        private void OnRestoringScreenLayout(RestoringScreenLayoutFromWorkspaceEventArgs e)
        {
            if(e.Workspace.NavigationGroupToSelect != "PSVPlus")
            {
                _parentAggregator.GetEvent<ExitSafetyEnvironmentEvent>().Publish(new EventArgs());
            }
        }

        /// <summary>
        /// Each newly created safety screen is given this contextual tab key, so the ribbon tab is
        /// required whenever that screen is shown.
        /// </summary>
        private void OnSafetyScreenCreated(SafetyScreenCreatedEventArgs e)
        {
            e.Screen.RequiredContextualTabs.Add("CTGSafetyABE");
        }

        /// <summary>
        /// When the model closes a workspace, this closes every browser host screen and mapper
        /// screen in the active window. It does nothing if the active window is not a
        /// CommonShellWindow.
        /// </summary>
        private void OnWorkspaceClosed(object sender, EventArgs e)
        {
            CommonShellWindow window = _application.ActiveWindow as CommonShellWindow;
            if (window != null)
            {
                window.CloseScreens(x => x.ScreenSubject is BrowserHostScreenSubject || x.ScreenSubject is MapperScreenSubject);
            }
        }

        #endregion

        #region public properties
        /// <summary>
        /// Gets a value that indicates that the user is allowed to select a workspace to open.
        /// </summary>
        public bool CanSelectWorkspace
        {
            // Set false by OnSelectWorkspace while a selection is in progress, and set from the
            // model state by OnModelStatusChanged. The setter notifies on every assignment, even
            // when the value is unchanged.
            get
            {
                return _canSelectWorkspace;
            }

            private set
            {
                _canSelectWorkspace = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Gets a value that indicates that the user is allowed to select a case to open.
        /// </summary>
        public bool CanSelectCase
        {
            // Set only by OnModelStatusChanged: true in the two link states, false otherwise.
            get
            {
                return _canSelectCase;
            }
            private set
            {
                _canSelectCase = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the specify server button should be enabled.
        /// </summary>
        public bool CanOpenConnection
        {
            get
            {
                // Read live from the model. Bindings and ChangeServerUrlCommand are refreshed only
                // when the model's CurrentState changes.
                return _model.CanOpenConnection;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the close connection button should be enabled.
        /// </summary>
        public bool CanCloseConnection
        {
            get
            {
                return _model.CanCloseConnection;
            }
        }

        /// <summary>
        /// Like CanOpenConnection, this is re-notified only on a CurrentState change.
        /// </summary>
        public bool CanUpdateMapping
        {
            get
            {
                return _model.CanUpdateMapping;
            }
        }

        /// <summary>
        /// Gets a value that indicates that the explorer button should be enabled.
        /// </summary>
        public bool CanExecuteExplorer
        {
            get
            {
                return _canExecuteExplorer;
            }
            // Besides notifying, this refreshes the explorer command's CanExecute. Reading Value
            // creates that command if no binding has yet.
            private set
            {
                _canExecuteExplorer = value;
                _NotifyPropertyChanged();
                _openExplorerCommand.Value.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets a value that indicates that the mapper button should be enabled.
        /// </summary>
        public bool CanExecuteMapper
        {
            get
            {
                return _canExecuteMapper;
            }
            // Mirrors CanExecuteExplorer for the mapper command.
            private set
            {
                _canExecuteMapper = value;
                _NotifyPropertyChanged();
                _openMapperCommand.Value.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the Show Datasheet button should be active.
        /// </summary>
        public bool CanShowDatasheet
        {
            get
            {
                // && binds tighter than ||, so the link must be enabled, and then either the
                // single-datasheet flag must be set or the model's list must be non-null and
                // non-empty. Example: link enabled with two datasheets gives true; link disabled
                // gives false whatever the list holds.
                return IsLiveLinkEnabled &&
                    (_isSingleDatasheet || _model.AvailableDatasheetsForActiveObjects != null &&
                    _model.AvailableDatasheetsForActiveObjects.Any());
            }
        }

        /// <summary>
        /// Rebuilt by OnModelDatasheetsChanged; null when the model offers no datasheet list.
        /// </summary>
        public IList<SafetyABERibbonDatasheetMenuItemViewModel> AvailableDatasheets
        {
            get
            {
                return _AvailableDatasheets;
            }
            set
            {
                _AvailableDatasheets = value;
                _NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Shows the resource text for "none" instead of an empty or null URL.
        /// </summary>
        public string CurrentServerUrl
        {
            get
            {
                var url = _model.CurrentServerUrl;
                if( string.IsNullOrEmpty(url))
                {
                    url = Resources.Ribbon.CurrentServerUrlNone;
                }
                return url;
            }
        }

        public string CurrentWorkspace
        {
            get { return _model.CurrentWorkspace; }
        }
        /// <summary>
        /// A workspace the user has picked but not yet opened overrides the model's current one.
        /// Setting this to null, as OnModelPropertyChanged does when the model's workspace changes,
        /// falls back to the model value.
        /// </summary>
        public string SelectedWorkspace
        {
            get { return _SelectedWorkspace ?? _model.CurrentWorkspace; }
            set
            {
                _SelectedWorkspace = value;
                _NotifyPropertyChanged();
            }
        }

        public string CurrentCase
        {
            get { return _model.CurrentCase; }
        }

        /// <summary>
        /// Same override scheme as SelectedWorkspace, reset when the model's CurrentCase changes.
        /// </summary>
        public string SelectedCase
        {
            get { return _SelectedCase ?? _model.CurrentCase; }
            set
            {
                _SelectedCase = value;
                _NotifyPropertyChanged();
            }
        }

        public string Status
        {
            get { return _model.Status; }
        }

        /// <summary>
        /// Falls back to Status when the model has no detail text.
        /// </summary>
        public string StatusDetail
        {
            get { return _model.StatusDetail ?? _model.Status; }
        }

        /// <summary>
        /// Gets a value that determines whether the ribbon should be visible.
        /// </summary>
        public bool IsVisible
        {
            get { return _model.IsInSafetyEnvironment; }
        }

        /// <summary>
        /// True only in the LinkEnabled state; every other state, including connection states,
        /// counts as not linked.
        /// </summary>
        public bool IsLiveLinkEnabled
        {
            get { return _model.CurrentState == CurrentStateEnum.LinkEnabled; }
        }

        public bool IsLiveLinkDisabled
        {
            get { return !IsLiveLinkEnabled; }
        }

        /// <summary>
        /// An enabled link can always be toggled off. A disabled link can be toggled on only if no
        /// enable is in flight and the model allows it. Example: LinkDisabled with CanEnableLink
        /// true while OnToggleLiveLink is still awaiting gives false. Any other state gives false.
        /// </summary>
        public bool CanToggleLiveLink
        {
            get
            {
                return (_model.CurrentState == CurrentStateEnum.LinkDisabled &&
                    !_isProcessingLiveLink &&
                    _model.CanEnableLink) || _model.CurrentState == CurrentStateEnum.LinkEnabled;
            }
        }

        public IList<string> AvailableWorkspaces
        {
            get { return _model.AvailableWorkspaces; }
        }

        public IList<string> AvailableCases
        {
            get { return _model.AvailableCases; }
        }

        /// <summary>
        /// Checked in order: the unlinked text wins, then the no-related-sheets text for a null or
        /// empty menu, and only then the normal tooltip.
        /// </summary>
        public string DatasheetButtonDescription
        {
            get
            {
                if (!IsLiveLinkEnabled)
                {
                    return Resources.Ribbon.ShowDatasheetTooltipUnlinked;
                }

                if (AvailableDatasheets == null || AvailableDatasheets.Any() == false)
                {
                    return Resources.Ribbon.ShowDatasheetTooltipNoRelatedSheets;
                }

                return Resources.Ribbon.ShowDatasheetTooltip;
            }
        }
        #region commands
        public ICommand ChangeServerUrlCommand
        {
            get
            {
                return _changeServerUrlCommand.Value;
            }
        }

        public ICommand ToggleLiveLinkCommand
        {
            get
            {
                return _toggleLiveLinkCommand.Value;
            }
        }

        public ICommand CloseConnectionCommand
        {
            get
            {
                return _closeConnectionCommand.Value;
            }
        }

        public ICommand OpenExplorerCommand
        {
            get
            {
                return _openExplorerCommand.Value;
            }
        }

        public ICommand OpenMapperCommand
        {
            get
            {
                return _openMapperCommand.Value;
            }
        }

        public ICommand HelpCommand
        {
            get
            {
                return _helpCommand.Value;
            }
        }

        /// <summary>
        /// OnModelDatasheetsChanged sets this to null each time the datasheet list changes.
        /// </summary>
        public ICommand ShowDatasheetCommand
        {
            get
            {
                return _showDatasheetCommand;
            }
            private set
            {
                _showDatasheetCommand = value;
                _NotifyPropertyChanged();
            }
        }
        #endregion
        #endregion // end public properties

        #region private methods

        /// <summary>
        /// Handed to ServerUrlViewModel and run while the dialog is open. _returnedUrl is cleared
        /// first, so a failed validation leaves it null. A valid result stores the URL and
        /// credential flag that OnChangeServerUrl passes to OpenConnection once the dialog closes.
        /// </summary>
        private async Task<ApplyResult> _ValidationCallback(string url)
        {
            _returnedUrl = null;
            var result = await _model.ValidateServerUrl(url);

            if (result.isValid)
            {
                _returnedUrl = result.returnedUrl;
                _returnedRequiresCredentials = result.requiresCredentials;
            }
            return result;
        }

        private void OnChangeServerUrl()
        {
            var dialog = new ServerUrlDialog();
            var viewModel = new ServerUrlViewModel(_ValidationCallback, _model.CurrentServerUrl, _LocalServerUrl, dialog);
            dialog.SetDataContext(viewModel);

            // The connection is opened only when the dialog returns true, using the values the
            // last successful validation stored; no credential is passed.
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                _model.OpenConnection(_returnedUrl, _returnedRequiresCredentials, null);
            }
        }

        /// <summary>
        /// async void, run from the command. While EnableLiveLink is awaited, the processing flag
        /// makes CanToggleLiveLink false and bindings are told so, which keeps a second enable from
        /// starting. Disabling is synchronous.
        /// </summary>
        private async void OnToggleLiveLink()
        {
            if (_model.CurrentState != CurrentStateEnum.LinkEnabled)
            {
                _isProcessingLiveLink = true;
                _NotifyPropertyChanged("CanToggleLiveLink");
                await _model.EnableLiveLink();
                _isProcessingLiveLink = false;
            }
            else if (_model.CurrentState == CurrentStateEnum.LinkEnabled)
            {
                _model.DisableLiveLink();
            }
        }

        private async void OnCloseConnection()
        {
            await _model.CloseConnection();
        }

        private void OnOpenExplorer()
        {
            Uri url = new Uri(new Uri(CurrentServerUrl), "/ixreRio.html#ixreRioABEExplorer?");
            string caption = Resources.Ribbon.OpenExplorerCaption;

            // Uses a fixed pane name and TabNamesMatch reuse, unlike the mapper and datasheet
            // editors, which use CreateNew. The last subject argument is the same number that
            // OnExplorerHelp publishes as its TopicID.
            _localAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
            {
                ScreenFactoryKey = BrowserHostScreen.FactoryKey,
                PaneName = "Explorer",
                InitialLocation = ScreenLocation.Floating,
                CreateNewTab = true,
                ReuseExisting = ShowScreenReuseOptions.TabNamesMatch,
                ForceRedisplay = false,
                ScreenSubject = new BrowserHostScreenSubject(url, WebAppType.Explorer, new WebExplorerViewModel(this), _browserMessageQueue.Value, caption, 7002)
            });
        }

        private async void OnOpenMapper()
        {
            // The mapper screen is published only after the model's mapping data update has
            // completed.
            await _model.UpdateServerMappingDataAsync();

            string caption = Resources.Ribbon.OpenMapperCaption;
            

            _localAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
            {
                PaneName = MapperScreen.FactoryKey,
                ScreenFactoryKey = MapperScreen.FactoryKey,
                InitialLocation = ScreenLocation.Floating,
                CreateNewTab = true,
                ReuseExisting = ShowScreenReuseOptions.CreateNew,
                ScreenSubject = new MapperScreenSubject()
            });
        }

        private void OnHelp()
        {
            // Each help method publishes PSVShowHelpEvent with its own fixed TopicID; the internal
            // ones below are entry points for the explorer, mapper and datasheet editor.
            _localAggregator.GetEvent<PSVShowHelpEvent>().Publish(new PSVHelpEventArgs() { TopicID = 9800 });
        }

        internal void OnMapperHelp()
        {
            _localAggregator.GetEvent<PSVShowHelpEvent>().Publish(new PSVHelpEventArgs() { TopicID = 7003 });
        }

        internal void OnExplorerHelp()
        {
            _localAggregator.GetEvent<PSVShowHelpEvent>().Publish(new PSVHelpEventArgs() { TopicID = 7002 });
        }

        internal void OnDatasheetEditorHelp()
        {
            _localAggregator.GetEvent<PSVShowHelpEvent>().Publish(new PSVHelpEventArgs() { TopicID = 7004 });
        }

        /// <summary>
        /// Opens the specified workspace. Or, if selectedWorkspace is
        /// Create New, asks for a name and creates and opens a new workspace.
        /// </summary>
        public async Task<bool> OnSelectWorkspace(string selectedWorkspace)
        {
            // Selection is disabled for the whole operation. Only the cancel path re-enables it
            // here; after an open, OnModelStatusChanged sets it again from the model's state.
            CanSelectWorkspace = false;
            // The menu's create-new entry is recognised by comparing against its resource text,
            // not by a separate flag.
            if (selectedWorkspace == Resources.Ribbon.CreateNew)
            {
                var dialog = new CreateWorkspaceDialog();
                var viewModel = new CreateWorkspaceViewModel(_model.AvailableWorkspaces, dialog);
                dialog.SetDataContext(viewModel);
                var result = dialog.ShowDialog();

                if (result.GetValueOrDefault())
                {
                    // The entered name is trimmed before the workspace is created and opened.
                    await _model.CreateAndOpenWorkspace(viewModel.WorkspaceName.Trim());
                }
                else
                {
                    CanSelectWorkspace = true;
                    return false;
                }
            }
            else
            {
                await _model.OpenWorkspace(selectedWorkspace);
            }
            return true;
        }

        /// <summary>
        /// Attempts a livelink of the specified case.
        /// </summary>
        public async Task OnSelectCase(string selectedCase)
        {
            await _model.SelectCase(selectedCase);
        }

        /// <summary>
        /// Responds to any property change notifications from the business
        /// layer. 
        /// </summary>
        /// <param name="sender">Raises the event.</param>
        /// <param name="e">Has the name of the property being changed.</param>
        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An if/else chain in which the first matching name wins. A CurrentState change
            // recomputes the enable flags first, then notifies every state-dependent property and
            // refreshes both connection commands.
            if (e.PropertyName == nameof(_model.CurrentState))
            {
                OnModelStatusChanged();

                _NotifyPropertyChanged(nameof(IsLiveLinkEnabled));
                _NotifyPropertyChanged(nameof(IsLiveLinkDisabled));
                _NotifyPropertyChanged(nameof(CanToggleLiveLink));
                _NotifyPropertyChanged(nameof(CanShowDatasheet));
                _NotifyPropertyChanged(nameof(CanOpenConnection));
                _changeServerUrlCommand.Value.RaiseCanExecuteChanged();
                _NotifyPropertyChanged(nameof(CanCloseConnection));
                _closeConnectionCommand.Value.RaiseCanExecuteChanged();
                _NotifyPropertyChanged(nameof(CanUpdateMapping));
                _NotifyPropertyChanged(nameof(DatasheetButtonDescription));
            }
            else if (e.PropertyName == nameof(_model.CanEnableLink))
            {
                _NotifyPropertyChanged(nameof(CanToggleLiveLink));
            }
            else if (e.PropertyName == nameof(_model.AvailableDatasheetsForActiveObjects))
            {
                OnModelDatasheetsChanged();
            }
            else if (_ModelPropertyMap.TryGetValue(e.PropertyName, out var value))
            {
                _NotifyPropertyChanged(value);
            }
            else if (e.PropertyName == nameof(_model.CurrentWorkspace))
            {
                // Clearing the override raises SelectedWorkspace, so the combo box falls back to
                // the model's new current workspace.
                SelectedWorkspace = null;
            }
            else if (e.PropertyName == nameof(_model.CurrentCase))
            {
                SelectedCase = null;
            }
            else
            {
                // Any other model property is forwarded with the original arguments, so view model
                // properties that share a name with the model, such as Status, refresh this way.
                PropertyChanged?.Invoke(this, e);
            }
        }

        private void OnModelStatusChanged()
        {
            // ConnectionOpen allows choosing a workspace only. LinkDisabled and LinkEnabled also
            // allow the case, explorer and mapper. Every other state disables all four.
            if (_model.CurrentState == CurrentStateEnum.ConnectionOpen ||
                _model.CurrentState == CurrentStateEnum.LinkDisabled ||
                _model.CurrentState == CurrentStateEnum.LinkEnabled)
            {
                CanSelectWorkspace = true;
            }
            else
            {
                CanSelectWorkspace = false;
            }

            if (_model.CurrentState == CurrentStateEnum.LinkDisabled ||
                _model.CurrentState == CurrentStateEnum.LinkEnabled)
            {
                CanSelectCase = true;
                CanExecuteExplorer = true;
                CanExecuteMapper = true;
            }
            else
            {
                CanSelectCase = false;
                CanExecuteExplorer = false;
                CanExecuteMapper = false;
            }
        }

        /// <summary>
        /// On entering the safety environment, the server, case and workspace bindings are
        /// refreshed from the model.
        /// </summary>
        private void OnModelEnterSafetyEnvironment(object sender, EventArgs e)
        {
            _NotifyPropertyChanged(nameof(CurrentServerUrl));
            _NotifyPropertyChanged(nameof(CurrentCase));
            _NotifyPropertyChanged(nameof(SelectedWorkspace));
            _NotifyPropertyChanged(nameof(AvailableCases));
            _NotifyPropertyChanged(nameof(AvailableWorkspaces));
        }

        private NetworkCredential OnCredentialsRequired()
        {
            // A modal prompt. It returns the entered credential on OK and null on cancel or close.
            var authorizationDialog = new AuthorizationDialog();
            authorizationDialog.DataContext = new AuthorizationDialogViewModel(authorizationDialog);
            var holder = authorizationDialog.ShowDialog();

            if (holder.GetValueOrDefault())
            {
                return authorizationDialog.GetCredential();
            }

            return null;
        }

        internal NetworkCredential GetCredential()
        {
            // Returns whatever the model has saved; it is not prompted for here.
            return _model.SavedCredentials;
        }

        private void OnModelDatasheetsChanged()
        {
            // With no list from the model, the menu and command are cleared. Otherwise the menu is
            // rebuilt from scratch, so old items never survive a change.
            if (_model.AvailableDatasheetsForActiveObjects == null)
            {
                _isSingleDatasheet = false;
                ShowDatasheetCommand = null;
                AvailableDatasheets = null;
            }
            else
            {
                _isSingleDatasheet = false;
                ShowDatasheetCommand = null;

                var items = new List<SafetyABERibbonDatasheetMenuItemViewModel>();
                foreach (var datasheet in _model.AvailableDatasheetsForActiveObjects)
                {
                    string menuName = null;
                    // The case is left out of the label when it is null or matches the selected
                    // case. Example: title Relief, status Issued and case Case2 give "Relief
                    // (<Issued text> - Case2)" unless Case2 is selected, in which case they give
                    // "Relief (<Issued text>)".
                    if (datasheet.Case == null || datasheet.Case == SelectedCase)
                    {
                        menuName = string.Format("{0} ({1})", datasheet.Title, _statusEnumTranslator[datasheet.Status]);
                    }
                    else
                    {
                        menuName = string.Format("{0} ({1} - {2})", datasheet.Title, _statusEnumTranslator[datasheet.Status], datasheet.Case);
                    }
                    items.Add(new SafetyABERibbonDatasheetMenuItemViewModel(datasheet, OnDatasheetSelected, menuName));
                }
                AvailableDatasheets = items;
            }
            // Both dependent properties are re-raised after either branch.
            _NotifyPropertyChanged(nameof(CanShowDatasheet));
            _NotifyPropertyChanged(nameof(DatasheetButtonDescription));
        }

        /// <summary>
        /// async void, called from a menu item. A datasheet without a case is captioned with the
        /// current case.
        /// </summary>
        private async void OnDatasheetSelected(Datasheet datasheet)
        {
            Uri uri = await _model.GetOrCreateSelectedDatasheet(datasheet);
            string thisCase = datasheet.Case;
            if (string.IsNullOrEmpty(thisCase))
            {
                thisCase = CurrentCase;
            }
            string caption = $"{datasheet.Title} - {thisCase} - {_statusEnumTranslator[datasheet.Status]}";
            // The caption always contains " - " separators, so it is never empty when converted to
            // a pane name.
            string paneName = _ConvertStringToValidWpfName(caption);

            // A new editor view model is made for each opening. After the screen event, it is
            // recorded with the caption, which CloseScreen later matches against the tab name.
            var dataContext = new DatasheetEditorViewModel(this);

            _localAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
            {
                ScreenFactoryKey = BrowserHostScreen.FactoryKey,
                PaneName = paneName,
                InitialLocation = ScreenLocation.Floating,
                CreateNewTab = true,
                ReuseExisting = ShowScreenReuseOptions.CreateNew,
                ScreenSubject = new BrowserHostScreenSubject(uri, WebAppType.DatasheetEditor, dataContext, _browserMessageQueue.Value, caption, 7004)
            });
            OnDatasheetDisplayed(dataContext, caption);
        }

        /// <summary>
        /// A repeat call for a view model already recorded keeps the first tab name.
        /// </summary>
        internal void OnDatasheetDisplayed(DatasheetEditorViewModel viewModel, string tabName)
        {
            // Every view model is recorded once, so editors that share a caption each get an entry
            // for CloseScreen and OnScreenClosed to find.
            if (!_datasheetTabs.ContainsKey(viewModel))
            {
                _datasheetTabs.Add(viewModel, tabName);
            }
        }

        internal void CloseScreen(DatasheetEditorViewModel viewModel)
        {
            // The view model must have been recorded by OnDatasheetDisplayed and not yet removed;
            // otherwise the indexer throws KeyNotFoundException.
            var screenToClose = (_datasheetTabs[viewModel]);
            CommonShellWindow window = _application.ActiveWindow as CommonShellWindow;
            if (window != null)
            {
                // Matches on tab name alone, so every browser host screen with the same caption is
                // closed together.
                window.CloseScreens(x => { return x.ScreenSubject is BrowserHostScreenSubject && ((BrowserHostScreenSubject)x.ScreenSubject).TabName == screenToClose; });
            }
        }

        internal void OnScreenClosed(DatasheetEditorViewModel viewModel)
        {
            // Removing a view model that is not recorded is a no-op.
            _datasheetTabs.Remove(viewModel);
        }

        /// <summary>
        /// Replaces every character that is illegal in a name with '_', and prefixes 'A' when the
        /// first character is not a letter. A null char? concatenates as nothing. Example: "Relief
        /// - Case1 - Issued" becomes "Relief___Case1___Issued", and "1 - X - Y" becomes
        /// "A1___X___Y".
        /// </summary>
        private string _ConvertStringToValidWpfName(string inputName)
        {
            char[] charArray = inputName.ToArray();
            // The start check uses the original first character, before any replacement. Indexing
            // [0] requires a non-empty input.
            char? result = (_IsLegalXamlNameStartChar((char)charArray[0])) ? null : 'A';
            for (int i = 0; i < charArray.Length; i++)
            {
                char c = charArray[i];
                if (!_IsLegalXamlNameChar(c))
                {
                    charArray[i] = '_';
                }
            }

            return result + new string(charArray);
        }

        /// <summary>
        /// Letters, combining marks, decimal digits and letter numbers are accepted. Everything
        /// else, including spaces, '-' and '_', is rejected and becomes '_'.
        /// </summary>
        private bool _IsLegalXamlNameChar(char c)
        {
            UnicodeCategory uc = char.GetUnicodeCategory(c);
            switch (uc)
            {
                case UnicodeCategory.UppercaseLetter:  // (Lu)
                case UnicodeCategory.LowercaseLetter:  // (Ll)
                case UnicodeCategory.TitlecaseLetter:  // (Lt)
                case UnicodeCategory.OtherLetter:      // (Lo)
                case UnicodeCategory.NonSpacingMark:   // (Mn)
                case UnicodeCategory.SpacingCombiningMark: // (Mc)
                case UnicodeCategory.DecimalDigitNumber:   // (Nd)
                case UnicodeCategory.LetterNumber:     // (Nl)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Only the four letter categories may start a name; digits and marks here trigger the 'A'
        /// prefix.
        /// </summary>
        private bool _IsLegalXamlNameStartChar(char c)
        {
            UnicodeCategory uc = char.GetUnicodeCategory(c);
            switch (uc)
            {
                case UnicodeCategory.UppercaseLetter:  // (Lu)
                case UnicodeCategory.LowercaseLetter:  // (Ll)
                case UnicodeCategory.TitlecaseLetter:  // (Lt)
                case UnicodeCategory.OtherLetter:      // (Lo)
                    return true;
            }

            return false;
        }

        #endregion // end private methods

        #region Public members for httpCallbackHost
#pragma warning disable IDE1006 // Naming Styles
        internal async Task ExecuteUpdatedMapping(IEnumerable<MappingInfo> mapping)
#pragma warning restore IDE1006 // Naming Styles
        {
            // Pass Mapping to safety model and reload all datasheet objects;
            await _model.ExecuteUpdatedMappingAsync(mapping);
            // Once the model has applied the mapping, bindings re-read CanToggleLiveLink, which
            // depends on the model's CanEnableLink.
            _NotifyPropertyChanged(nameof(CanToggleLiveLink));
        }


        internal IEnumerable<MappingInfo> GetMappingInfo()
        {
            // These pass straight through to the model for the browser-hosted pages.
            return _model.GetMappingInfo();
        }

        internal IEnumerable<string> GetServerSystems()
        {
            return _model.GetServerSystems();
        }

        internal IEnumerable<string> GetServerTanks()
        {
            return _model.GetServerTanks();
        }

        #endregion

        #region Public events for httpCallbackHost

        /// <summary>
        /// Each mapping event is re-raised with the model's original sender and arguments; without
        /// subscribers nothing happens.
        /// </summary>
        internal event EventHandler MappingCleared;
        private void OnModelMappingCleared(object sender, EventArgs e)
        {
            MappingCleared?.Invoke(sender, e);
        }

        internal event EventHandler<MappingInfoEventArgs> MappingChanged;
        private void OnModelMappingChanged(object sender, MappingInfoEventArgs e)
        {
            MappingChanged?.Invoke(sender, e);
        }

        internal event EventHandler<MappingInfoEventArgs> MappingRemoved;
        private void OnModelMappingRemoved(object sender, MappingInfoEventArgs e)
        {
            MappingRemoved?.Invoke(sender, e);
        }

        internal event EventHandler<MappingInfoEventArgs> MappingAdded;
        private void OnModelMappingAdded(object sender, MappingInfoEventArgs e)
        {
            MappingAdded?.Invoke(sender, e);
        }

        #endregion

        #region Private fields
        /// <summary>
        /// True only while OnToggleLiveLink awaits EnableLiveLink; read by CanToggleLiveLink.
        /// </summary>
        private bool _isProcessingLiveLink;
        /// <summary>
        /// Read by CanShowDatasheet and reset to false whenever the datasheet list changes.
        /// </summary>
        private bool _isSingleDatasheet = false;
        #endregion // end private fields


        #region Private fields for data binding/commands
        private bool _canSelectWorkspace;
        private bool _canSelectCase;
        private bool _canExecuteExplorer;
        private bool _canExecuteMapper;

        private readonly Lazy<ActionCommand> _changeServerUrlCommand;
        private readonly Lazy<ActionCommand> _toggleLiveLinkCommand;
        private readonly Lazy<ActionCommand> _closeConnectionCommand;

        private readonly Lazy<ActionCommand> _openExplorerCommand;
        private readonly Lazy<ActionCommand> _openMapperCommand;
        private readonly Lazy<ActionCommand> _helpCommand;
        private ICommand _showDatasheetCommand;

        private IList<SafetyABERibbonDatasheetMenuItemViewModel> _AvailableDatasheets;
        #endregion

        #region Private members for DataBinding/Commands

        /// <summary>
        /// CallerMemberName supplies the calling property's name when no argument is given. Copying
        /// the event to a local means a handler removed between the null check and the call cannot
        /// cause a NullReferenceException.
        /// </summary>
        private void _NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Written by _ValidationCallback during the server dialog and read by OnChangeServerUrl
        /// after it closes.
        /// </summary>
        private string _returnedUrl;
        private bool _returnedRequiresCredentials;
        /// <summary>
        /// Pending user choices; null means "use the model's current value".
        /// </summary>
        private string _SelectedWorkspace;
        private string _SelectedCase;

        #region IDisposable
        private bool disposedValue;
        private readonly bool _IsLocalServerInstalled;
        private readonly string _LocalServerUrl;

        private void Dispose(bool disposing)
        {
            // The flag makes a second Dispose a no-op. Reading Value creates the message queue if
            // no screen ever did, then disposes it.
            if (!disposedValue)
            {
                if (disposing)
                {
                    _browserMessageQueue.Value.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
        #endregion

    }
}

/*
 * Tracks one shell document's run lifecycle. It does this by listening to the ATV service's Init,
 * Show, SendApp, SendMsg, RunAppCompleted and Close events and keeping a run-status view model,
 * the IsEDRRunning flag and ApplicationData.IsInGlobalOperation in step with them. Init builds a
 * fresh status view model, publishes it over the event aggregator and raises RunStartEvent at the
 * start of a run. SendMsg and SendApp feed that model, and RunAppCompleted or Close end the run
 * and clear the flags. The view-content properties resolve the current application's views on each
 * read. The unit-of-measure helpers map a 1-based index onto the UOMs list and push a unit set to
 * the apps.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls;
using BelneLia.Visualisation.Controls.Support.Commands;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Drawing;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        private const int _numMRF = 10;
        /// <summary>
        /// Resolved once in the constructor, which attaches the six run-lifecycle handlers to it.
        /// </summary>
        private readonly IATVService _ATVService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IUnityContainer _unityContainer;
        private readonly FormScreenOpener _formScreenOpener;

        private FileInfo _filePath;
        /// <summary>
        /// Read by UnSubscribeEvents to detach the tab-changing handler from the previous form's
        /// view model.
        /// </summary>
        private FormViewActivatedEventArgs _formInfo;
        /// <summary>
        /// Show does nothing while this is null, and Close closes it and sets it back to null.
        /// </summary>
        private BelneLia.EDR.Components.UtilityForms.RunStatus.frmRunStatus _runStatusView;
        private SearchVariableLauncher _searchVariable;
        private String _UnitsValue;
        private VarExplorerLauncher _varExplorer;
        private Boolean isVarExplorerEnabled;
        /// <summary>
        /// Shared by the lifecycle handlers: Init replaces it, Close clears it, and SendMsg and
        /// SendApp drop their input while it is null.
        /// </summary>
        private BelneLia.EDR.Modules.GeneralScreens.RunStatusViewModel m_vmRunStatusViewModelInGeneralScreens;
        private EDRCommand<object> _variableListExCommand;
        private EDRCommand<object> _searchVariableCommand;
        private DelegateCommand<object> _alaMarketCommand;
        private ICommand _communityCommand;
        private ICommand _ViewUpdateReadmeCommand;
        private ICommand _showSupportCenterPageCommand;
        private ICommand _showSupportPageCommand;
        private ICommand _showLiveChatPageCommand;
        private ICommand _showTrainingPageCommand;
        private ICommand _showDocumentationPageCommand;
        private ICommand _showExamplesCommand;
        private ICommand _showSearchDialogCommand;
        private EDRCommand<string> _openCutCommand;
        private EDRCommand<string> _openCopyCommand;
        private EDRCommand<string> _openCopyWithDescriptionCommand;
        private EDRCommand<string> _openCopyForASWCommand;
        private EDRCommand<string> _openPasteCommand;
        private EDRCommand<string> _openPasteWithDescriptionCommand;
        private EDRCommand<string> _openPasteForASWCommand;
        private EDRCommand<object> _updateGeometryCommand;
        private EDRCommand<object> _NumConversionCommand;
        private EDRCommand<string> _UnitsMaintenanceCommand;
        private EDRCommand<object> _fileNewCommand;
        private EDRCommand<object> _fileOpenCommand;
        private EDRCommand<object> _saveAsCommand;
        private EDRCommand<object> _saveCommand;
        private EDRCommand<bool> _closeCommand;
        private EDRCommand<bool> _fileClosedCommand;
        private EDRCommand<string> _openApplicationCommand;
        private EDRCommand<string> _transferOrAddCommand;
        private EDRCommand<string> _AddEDRAppCommand;
        private EDRCommand<string> _RemoveApplicationCommand;
        /// <summary>
        /// Static, so the value is shared by every EDRDocument instance instead of being held per
        /// document.
        /// </summary>
        private static Boolean isCloseFile;

        private EDRCommand<string> _ImportPSFCommand;
        private EDRCommand<String> _ImportHysysCommand;
        private EDRCommand<String> _ImportHysys121Command;
        private EDRCommand<String> _ImportHysys120Command;
        private EDRCommand<String> _ImportHysys110Command;
        private EDRCommand<String> _ImportHysys100Command;
        private EDRCommand<String> _ImportHysys90Command;
        private EDRCommand<String> _ImportHysys88Command;
        private EDRCommand<String> _ImportHysys86Command;
        private EDRCommand<String> _ImportHysys84Command;
        private EDRCommand<String> _ImportHysys83Command;
        private EDRCommand<String> _ImportHysys82Command;
        private EDRCommand<String> _ImportHysys80Command;
        private EDRCommand<String> _ImportLanroVexCommand;
        private EDRCommand<String> _ImportLanroVex110Command;
        private EDRCommand<String> _ImportLanroVex120Command;
        private EDRCommand<String> _ImportLanroVex121Command;
        private EDRCommand<string> _ExportExcelDefaultCommand;
        private EDRCommand<string> _ExportExcelSpecifiedCommand;
        private EDRCommand<string> _ExportDXFCommand;
        private EDRCommand<string> _ExportInventorCommand;
        private EDRCommand<string> _ExportWordCommand;
        private EDRCommand<string> _PreviousFormCommand;
        private EDRCommand<string> _NextFormCommand;

        /// <summary>
        /// Tooltip texts are read from the localized resources when the instance is built, so they
        /// follow the UI culture active at that moment.
        /// </summary>
        private String _ToolTipAcol = Resources.Localization.ShellApp.tltp_TransferToCreate_Acol;
        private String _ToolTipFire = Resources.Localization.ShellApp.tltp_Create_Fire;
        private String _ToolTipAple = Resources.Localization.ShellApp.tltp_TransferToCreate_Plate;
        private String _ToolTipPlateFin = Resources.Localization.ShellApp.tltp_Create_PlateFin;
        private String _ToolTipCoilWound = Resources.Localization.ShellApp.tltp_Create_CoilWound;
        private String _ToolTipTasc = Resources.Localization.ShellApp.tltp_Create_ShellTube;
        private String _ToolTipTeams = Resources.Localization.ShellApp.tltp_TransferTo_Mech;

        private bool m_bAppHasResults;
        private readonly string WhatsNewHelpID = "11505";

        private EDRCommand<string> _PrintCommand;
        private EDRCommand<string> _SimulatorPrintCommand;
        private EDRCommand<string> _PrintSetupCommand;
        private EDRCommand<string> _OptionsCommand;
        private EDRCommand<string> _ProgramLogCommand;
        private EDRCommand<string> _PropertiesLogCommand;
        private EDRCommand<string> _MaterialsDatabaseCommand;
        private EDRCommand<string> _MaterialDefaultsCommand;
        private EDRCommand<string> _CostingDatabaseCommand;
        private EDRCommand<string> _ChemicalDatabaseCommand;
        private EDRCommand<string> _MostUsedComponentsCommand;
        private EDRCommand<string> _MostUsedMaterialsCommand;
        private EDRCommand<string> _HeatExchangerStandardsCommand;
        private RelayActionCommand<object> _whatsThisCommand;
        private RelayActionCommand<object> _helpContentsCommand;
        private RelayActionCommand<object> _WhatsNewCommand;
        private EDRCommand<object> _closeAllDocumentsCommand;
        private EDRCommand<object> _switchNavigationModeCommand;
        private EDRCommand<object> _createPlotOnClipboardCommand;
        private EDRCommand<object> _runCommand;
        private EDRCommand<object> _stopCommand;
        private EDRCommand<Object> _RunStatusCommand;
        private EDRCommand<String> _VersionCompareCommand;

        /// <summary>
        /// Same value as _numMRF, which is 10; a const can be initialised only from other
        /// constants.
        /// </summary>
        private const int maxMRF = _numMRF;
        /// <summary>
        /// Both start as true before the constructor's CheckWordExcelInstalled call runs.
        /// </summary>
        private bool isWordInstalled = true;
        private bool isExcelInstalled = true;

        public EDRDocument(IUnityContainer container)
        {
            _unityContainer = container;
            // Must be resolved before SubscribeEvents and FormScreenOpener, which both use it.
            _eventAggregator = container.Resolve<IEventAggregator>();

            //add ATV event handler
            _ATVService = container.Resolve<IATVService>();
            // These handlers stay attached for the object's lifetime; UnSubscribeEvents removes
            // only event-aggregator subscriptions, not these service events.
            _ATVService.Init += new EventHandler<InitEventArgs>(_dataService_Init);
            _ATVService.Show += new EventHandler(_dataService_Show);
            _ATVService.SendApp += new EventHandler<SendAppEventArgs>(_dataService_SendApp);
            _ATVService.SendMsg += new EventHandler<SendMsgEventArgs>(_dataService_SendMsg);
            _ATVService.RunAppCompleted += new EventHandler<RunAppCompletedEventArgs>(_dataService_RunAppCompleted);
            _ATVService.Close += new EventHandler(_dataService_Close);

            // The order is significant: ChangeUnitsValue treats it as 1-based, so index 1 gives
            // "US" and index 9 gives "Hysys EuroSI".
            UOMs = new ObservableCollection<String>() { "US", "SI", "Metric", "Set1", "Set2", "Set3", "Hysys Field", "Hysys SI", "Hysys EuroSI" };

            // A static field, so every DrawingBox sees this container, and a later EDRDocument
            // would overwrite it.
            DrawingBox.s_unityContainer = _unityContainer;
            SubscribeEvents();
            // Opens the forms that the ribbon's model setup and results buttons ask for.
            _formScreenOpener = new FormScreenOpener(_eventAggregator, _ATVService);
            CheckWordExcelInstalled();
        }

        #region properties

        /// <summary>
        /// Set to true only by Init when it was false, and cleared by Close and RunAppCompleted;
        /// Init relies on it to publish RunStartEvent once per run.
        /// </summary>
        public bool IsEDRRunning { get; private set; }

        /// <summary>
        /// Gets Var Explorer Defined in EDRDocument, this will call the appropriate actions in utilty to show the var explorer
        /// </summary>
        public VarExplorerLauncher VarExplorer
        {
            // Built on first access; InitVarExplorer also fills _searchVariable as a side effect.
            get
            {
                if (_varExplorer == null)
                {
                    InitVarExplorer();
                }
                return _varExplorer;
            }
        }

        public IATVService Service
        {
            get { return _ATVService; }
        }

        public FormTabViewModelBase RunStatusVM
        {
            // Builds a model for the current app name only when none exists. Because Close clears
            // the field, the first read after a run ends creates a new, empty model.
            get
            {
                if (m_vmRunStatusViewModelInGeneralScreens == null)
                {
                    m_vmRunStatusViewModelInGeneralScreens = new RunStatusViewModel(_ATVService, ApplicationNames.CurrentAppName, _unityContainer);
                }
                return m_vmRunStatusViewModelInGeneralScreens;
            }
        }

        public ModelSetupContentBase ModelSetupContent
        {
            // Recomputed on every read with no caching; returns null when there is no current app
            // name or the service has no app by that name.
            get
            {
                if (ApplicationNames.CurrentAppName == null)
                    return null;

                IATVApp app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                if (app == null)
                    return null;

                // The views are looked up again on each call, so callers that read this repeatedly
                // pay for repeated lookups.
                var inputView = AppViewsHelper.GetAppViews(app, _unityContainer);
                return inputView.ModelSetupContent;
            }
        }

        public ResultsContentBase ResultsContent
        {
            // Same lookup path as ModelSetupContent, returning the results part of the views.
            get
            {
                if (ApplicationNames.CurrentAppName == null)
                    return null;

                IATVApp app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                if (app == null)
                    return null;

                var inputView = AppViewsHelper.GetAppViews(app, _unityContainer);
                return inputView.ResultsContent;
            }
        }

        public IRunModeContent RunModeButtons
        {
            // Same lookup path again; RaiseCanExecute reads it twice, and each read repeats the
            // lookup.
            get
            {
                if (ApplicationNames.CurrentAppName == null)
                    return null;

                IATVApp app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                if (app == null)
                    return null;

                var inputView = AppViewsHelper.GetAppViews(app, _unityContainer);
                return inputView.RunModeContent;
            }
        }

        public string UnitsValue
        {
            get
            {
                return _UnitsValue;
            }
            // Raises PropertyChanged on every assignment, even when the value does not change.
            set
            {
                _UnitsValue = value;
                OnPropertyChanged("UnitsValue");
            }
        }

        public ObservableCollection<String> UOMs { get; private set; }
        #endregion

        #region events

        /// <summary>
        /// Detaches the aggregator subscriptions by handler reference, so each handler must be the
        /// same method that was subscribed.
        /// </summary>
        public void UnSubscribeEvents()
        {
            _eventAggregator.GetEvent<FormViewActivatedEvent>().Unsubscribe(FormViewActivated_Execute);
            _eventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Unsubscribe(OnAppTreeNodeSelected);
            _eventAggregator.GetEvent<SetRibbonUomEvent>().Unsubscribe(ChangeUnitsValue);
            _eventAggregator.GetEvent<OpenApplicationEvent>().Unsubscribe(OpenApplication);
            _eventAggregator.GetEvent<RefreshFileNameEvent>().Unsubscribe(RefreshFileName);
            _eventAggregator.GetEvent<FormLoadedEvent>().Unsubscribe(FormLoaded_Execute);
            _eventAggregator.GetEvent<DeleteAppNodeEvent>().Unsubscribe(OnAppNodeDeleted);

            // Only the previous form view model's handler is removed, and only when a form
            // activation has been recorded.
            if (_formInfo != null && _formInfo.OldFormViewModel != null)
            {
                _formInfo.OldFormViewModel.OnSelectedTabItemChanging -= new SelectedTabItemChanging(FormViewModel_OnSelectedTabItemChanging);
            }

            _eventAggregator.GetEvent<GetStatusViewModelEvent>().Unsubscribe(OnGetStatusViewModelEvent);
            _eventAggregator.GetEvent<UpdateOnForeignActionEvent>().Unsubscribe(OnUpdateOnForeignActionEvent);

            _eventAggregator.GetEvent<GetCommonShellZoomFactorEvent>().Unsubscribe(OnGetCommonShellZoomFactor);
            _eventAggregator.GetEvent<SetCommonShellZoomFactorEvent>().Unsubscribe(OnSetCommonShellZoomFactor);
            _eventAggregator.GetEvent<GetDrawingBoxZoomRangeEvent>().Unsubscribe(OnGetDrawingBoxZoomRangeEvent);
            _eventAggregator.GetEvent<ResetCommonShellZoomToFitCommandEvent>().Unsubscribe(OnResetCommonShellZoomToFitCommandEvent);
            _eventAggregator.GetEvent<BelneLia.EDR.Drawing.Events.GetDrawingHeaderInformationEvent>().Unsubscribe(OnGetDrawingHeaderInformationEvent);
        }
        #endregion

        #region Command
        /// <summary>
        /// Raise can execute event of relevant command.
        /// </summary>
        /// <param name="args">Arguments.</param>
        public void RaiseCanExecute(object args)
        {
            NextCommand.RaiseCanExecuteChanged();

            // The cast requires UpdateGeometryCommand to be a RelayActionCommand<object>; any
            // other command type throws InvalidCastException here.
            if (RunModeButtons != null)
            {
                ((RelayActionCommand<object>)RunModeButtons.UpdateGeometryCommand).RaiseCanExecuteChanged();
            }
            RunCommand.RaiseCanExecuteChanged();
            ApplicationCommand.RaiseCanExecuteChanged();
            UpdateResultsRibbonGroupState();
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// The index goes to each app as a short, and only apps whose UomSet differs are changed.
        /// Each changed app other than UTILITIES publishes both refresh events, so two such apps
        /// changing produce two of each.
        /// </summary>
        public void ChangeUnitSets(int index)
        {
            foreach (IATVApp app in Service.Apps.Values)
            {
                if (app.UomSet != index)
                {
                    app.SetUom((short)index);
                    if (app != null)
                    {
                        if (app.Name != "UTILITIES")
                        {
                            _eventAggregator.GetEvent<Infrastructure.Events.RefreshDrawingEvent>().Publish(null);
                            _eventAggregator.GetEvent<Infrastructure.Events.GlobalUOMSelectionChangedEvent>().Publish(null);
                        }
                    }
                }
            }
        }

        private void ChangeUnitsValue(int uomIndex)
        {
            // Converts the 1-based index to a list position. For example, 2 selects UOMs[1], "SI",
            // while 0 or 10 fall outside the nine entries and leave UnitsValue unchanged.
            if ((uomIndex - 1) >= 0 && (uomIndex - 1) < UOMs.Count)
            {
                UnitsValue = UOMs[uomIndex - 1];
            }
        }

        private void InitVarExplorer()
        {
            _varExplorer = VarExplorerLauncher.GetVarExplorerLauncher();
            _searchVariable = SearchVariableLauncher.GetSearchVariableLauncher();

            IShellApplication shell = _unityContainer.Resolve<IShellApplication>();
            // The parent becomes null when the shell's active window is not a CommonShellWindow.
            _varExplorer.Parent = shell.ActiveWindow as CommonShellWindow;
        }

        private void _dataService_Close(object sender, EventArgs e)
        {
            // Invoke runs the body synchronously on the UI thread, so the service thread that
            // raised Close waits until the window is closed and the flags are cleared.
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
            {
                if (_runStatusView != null)
                {
                    _runStatusView.Close();
                    _runStatusView = null;
                }

                if (m_vmRunStatusViewModelInGeneralScreens != null)
                {
                    m_vmRunStatusViewModelInGeneralScreens = null;
                }

                IsEDRRunning = false;
                ApplicationData.IsInGlobalOperation = false;
            }));
        }

        private void _dataService_RunAppCompleted(object sender, RunAppCompletedEventArgs e)
        {
            // A completed run either tears everything down like Close does, or leaves the status
            // model alive so its messages stay readable. In that case Close is enabled and Stop is
            // disabled.
            if (e.CloseStatusForm)
            {
                _dataService_Close(sender, EventArgs.Empty);
            }
            else
            {
                if (m_vmRunStatusViewModelInGeneralScreens != null)
                {
                    m_vmRunStatusViewModelInGeneralScreens.CloseEnabled = true;
                    m_vmRunStatusViewModelInGeneralScreens.StopEnabled = false;
                }
            }
            // Reset in both branches; this runs on the calling thread, not through the dispatcher.
            IsEDRRunning = false;
            ApplicationData.IsInGlobalOperation = false;
            RunControlRibbonGroupRaiseCanExecute();

            //also raise canExecute when interaction ends in messagebox
            if (System.Windows.Application.Current != null && System.Windows.Application.Current.Dispatcher != null)
            {
                // Queued with BeginInvoke, so the second refresh runs only after the dispatcher
                // has finished its current work.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new Action(() => RunControlRibbonGroupRaiseCanExecute()));
            }
        }

        private void _dataService_SendMsg(object sender, SendMsgEventArgs e)
        {
            // Empty messages, and messages that arrive before Init or after Close, are dropped
            // without being stored.
            if (string.IsNullOrEmpty(e.Msg) || m_vmRunStatusViewModelInGeneralScreens == null)
                return;

            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
            {
                m_vmRunStatusViewModelInGeneralScreens.AddMessage(e.Msg);
            }));
        }

        private void _dataService_SendApp(object sender, SendAppEventArgs e)
        {
            if (e.App == null || m_vmRunStatusViewModelInGeneralScreens == null)
                return;

            // Assigned on the raising thread with no dispatcher hop, unlike messages.
            m_vmRunStatusViewModelInGeneralScreens.Application = e.App;
        }

        private void _dataService_Show(object sender, EventArgs e)
        {
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
            {
                if (_runStatusView == null)
                    return;

                // When both owners are available, MainWindow wins because it is assigned second.
                if (Application.Current.Properties["MainWindow"] != null)
                {
                    _runStatusView.Owner = Application.Current.Properties["MainWindow"] as System.Windows.Window;
                }

                if (Application.Current.MainWindow != null)
                {
                    _runStatusView.Owner = Application.Current.MainWindow;
                }
                _runStatusView.Show();
            }));
        }

        private void _dataService_Init(object sender, InitEventArgs e)
        {
            // Incomplete Init data is ignored, which leaves any existing status model and the
            // running flag untouched.
            if (e == null || e.Service == null || string.IsNullOrEmpty(e.AppName))
                return;

            // Every Init replaces the status model, and Stop starts enabled so the user can stop
            // the new run.
            m_vmRunStatusViewModelInGeneralScreens = new RunStatusViewModel(e.Service, e.AppName, _unityContainer);
            m_vmRunStatusViewModelInGeneralScreens.StopEnabled = true;

            if (_unityContainer != null)
            {
                // Hands the new model to other subscribers through SetStatusViewModelEvent before
                // the run-start handling below.
                var innerArgs = new SetStatusViewModelEventArgs();
                innerArgs.RSViewModel = this.m_vmRunStatusViewModelInGeneralScreens;

                var eventAggregator = _unityContainer.Resolve<IEventAggregator>();
                var evt = eventAggregator.GetEvent<SetStatusViewModelEvent>();
                evt.Publish(innerArgs);
            }

            // RunStartEvent fires only when the state changes from not running to running; a
            // repeated Init during a run swaps the model but does not publish a second start.
            if (IsEDRRunning == false)
            {
                IsEDRRunning = true;
                ApplicationData.IsInGlobalOperation = true;
                RunControlRibbonGroupRaiseCanExecute();

                var eventAggregator = _unityContainer.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<RunStartEvent>().Publish(new RunStartEventArgs());
            }
        }
        #endregion
    }
}

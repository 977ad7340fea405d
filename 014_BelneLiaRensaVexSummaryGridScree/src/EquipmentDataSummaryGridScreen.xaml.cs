/*
 * Hosts a summary grid of equipment and costing data inside a screen whose configuration,
 * templates and selected tab are read from and written back to the application session under
 * "Document.0:" keys. Construction subscribes to three aggregated events that refresh or
 * reconfigure the grid. InitializeScreen then binds the grid to the current case and wires its own
 * grid events. The size and evaluate commands are created lazily and pass the selected rows to
 * SummaryGridHelper. Their enabled state is re-queried through the dispatcher whenever the
 * selection or tab changes, and OnClosed removes every handler and subscription added earlier.
 */
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.CydaRa;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Infrastructure.Events;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.RensaVex.Localization;
using BelneLia.LanroVex.MMControls;
using HysysShell.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.SummaryGrid;
using BelneLia.Visualisation.CommonShell;
using SyroVia;

using System.Windows.Threading;

namespace BelneLia.RensaVex.SummaryGrid.Screens
{
    /// <summary>
    ///     Interaction logic for EquipmentDataSummaryGridScreen.xaml
    /// </summary>
    public partial class EquipmentDataSummaryGridScreen : HysysScreenControl, IRibbonEmbeddable, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        ///     Gets the factory key used to create instance of this class.
        /// </summary>
        public static string FactoryKey
        {
            [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return ScreenFactoryKeys.ICSGFactory; }
        }

        /// <summary>
        /// Help identifier shared by the in-context guidance set in the constructor and the
        /// ShowHelpEvent topic published by OnHelpExecuted.
        /// </summary>
        public readonly int? TopicID = 10062;

        public EquipmentDataSummaryGridScreen(IUnityContainer container)
        {
            // InitializeComponent runs first so the XAML-defined grid and buttons exist before any
            // handler can touch them.
            InitializeComponent();

            // The container must be stored before InitializeEquipmentDataSummaryGridScreen runs,
            // because that method resolves the event aggregator from UnityContainer.
            UnityContainer = container;
            TargetEmbeddedRibbonTab = "Economics"; // R11: Economics Tab

            InitializeEquipmentDataSummaryGridScreen();
            MMInContextGuidance.SetHelpId(this, TopicID);
        }

        /// <summary>
        ///     A convenience method that creates a screen of appropriate type.  This method should be used in favor of a direct
        ///     creation of screen to allow for better deployment in the future.
        /// </summary>
        /// <param name="container">container used to resolved service dependencies.</param>
        /// <param name="screenSubject">subject for the screen.</param>
        /// <param name="screenState">initialization information for the screen.</param>
        /// <returns>a fully initialized instance of EquipmentDataSummaryGridScreen.</returns>
        public static EquipmentDataSummaryGridScreen CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // Resolving through the container runs the constructor with the container injected, so
            // the returned screen already holds its event subscriptions before InitializeScreen
            // binds it to the case and session.
            var screen = container.Resolve<EquipmentDataSummaryGridScreen>();

            screen.InitializeScreen(container, screenSubject, screenState);

            return screen;
        }

        /// <summary>
        ///     This event handler is automatically called by OnCompanionScreenInitialized and allows us to initialize all required
        ///     associations between controls and services as well as intra-screen event publishers/consumers.
        /// </summary>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // Base initialization runs before the grid is bound, so the base screen state is set
            // before the grid is configured here.
            base.InitializeScreen(container, screenSubject, screenState);

            Header = SummaryGridScreenResources.EquimentDataTitle;

            CxsCase CurrentCase = container.Resolve<CxsCase>();
            summaryGrid.Case = CurrentCase;
            summaryGrid.CasePath = CurrentCase.CaseFullFilePath;
            summaryGrid.ApplicationName = "Hysys";
            summaryGrid.UseProvidedRowInfo = true;

            var session = container.Resolve<IHysysAppSession>();
            // Previously saved templates are loaded before the configuration and tab index are
            // applied. Template changes made later are written back to the same key by
            // summaryGrid_OnSummaryGridTplColChange.
            summaryGrid.SetSavedSummaryGridTemplates(session.GetSpecTextValueFromSession("Document.0:EconomicSummaryTemplates"));

            // The configuration text is cached in _configuration so OnUpdateUIEvent can tell
            // whether the session value has actually changed before rebuilding the grid.
            _configuration = session.GetSpecTextValueFromSession("Document.0:ICSGConfiguration");
            summaryGrid.Configuration = _configuration;

            // The session returns a numeric spec value that is cast to int. The tab index is
            // restored here, kept current by summaryGrid_SelectedTabChanged, and saved again on
            // closing.
            summaryGrid.SelectedTabIndex = (int)session.GetSpecValueFromSession("Document.0:ICSGSlectedTabIndex");

            // These three handlers are removed in OnClosed. Any handler added here also needs a
            // matching removal there.
            summaryGrid.OnSummaryGridTplColChange += summaryGrid_OnSummaryGridTplColChange;
            summaryGrid.SelectionChanged += summaryGrid_SelectionChanged;
            summaryGrid.SelectedTabChanged += summaryGrid_SelectedTabChanged;
        }

        private void summaryGrid_SelectionChanged(object sender, EventArgs e)
        {
            UpdateCommands();
        }

        private void summaryGrid_SelectedTabChanged(object sender, EventArgs e)
        {
            var session = UnityContainer.Resolve<IHysysAppSession>();
            // The new tab index is persisted immediately, so a later
            // OnGeneralFormUpdateDisplayEvent that re-reads the key does not move the grid back to
            // an older tab.
            session.SendSpecToSession("Document.0:ICSGSlectedTabIndex", summaryGrid.SelectedTabIndex);

            UpdateCommands();
        }

        private void UpdateCommands()
        {
            // *** BEGIN WORKAROUND ***
            // The dispatcher is used to delay updating of the commands to allow wrapper code to update the object selection
            // before the command delegates check for enabled state.  Ultimately the wrapper should signal a 'selection changed'
            // event so the selection can be updated without this call to the dispatcher.
            // *** END WORKAROUND ***
            Dispatcher.BeginInvoke(new Action(DoUpdateCommands), DispatcherPriority.Input);
        }

        private void DoUpdateCommands()
        {
            // Both commands are created only when their property getter is first read, so either
            // field can still be null here.
            if (_sizeCommand != null)
                _sizeCommand.RaiseCanExecuteChanged();
           
            if(_evaluateCommand != null)
                _evaluateCommand.RaiseCanExecuteChanged();
        }

        private void summaryGrid_OnSummaryGridTplColChange(object sender, EventArgs e)
        {
            // Only the grid's current template value is sent back, overwriting the session key
            // that InitializeScreen read at start-up.
            string tplName = summaryGrid.SummaryGridTplCol;
            var session = UnityContainer.Resolve<IHysysAppSession>();
            session.SendSpecTextToSession("Document.0:EconomicSummaryTemplates", tplName);
        }

        private void InitializeEquipmentDataSummaryGridScreen()
        {
            // Each null check makes the subscription happen once, even if this method were called
            // again while the tokens are still held.
            if (_updateDisplayToken == null)
            {
                _updateDisplayToken = UnityContainer.Resolve<IEventAggregator>()
               .GetEvent<CostingStatusUpdatedEvent>()
               .Subscribe(OnUpdateDisplayEvent);
            }

            if (_updateUIToken == null)
            {
                _updateUIToken = UnityContainer.Resolve<IEventAggregator>()
               .GetEvent<UpdateUIEvent>()
               .Subscribe(OnUpdateUIEvent);
            }

            if (_generalFormUpdateDisplayToken == null)
            {
                _generalFormUpdateDisplayToken = UnityContainer.Resolve<IEventAggregator>()
               .GetEvent<UpdateDisplayEvent>()
               .Subscribe(OnGeneralFormUpdateDisplayEvent);
            }
        }

        public  bool HasConfiguration()
        {
            // An empty string is treated the same as null, so both give false.
            if (summaryGrid.Configuration == null || string.Compare(summaryGrid.Configuration, "") == 0)
            {
                return false;
            }
            return true;
        }

        private void OnUpdateDisplayEvent(EventArgs args)
        {
            // Any CostingStatusUpdatedEvent reloads the grid data without changing configuration
            // or tab.
            summaryGrid.RefreshData();
        }

        private void OnGeneralFormUpdateDisplayEvent(UpdateDisplayEventArgs e)
        {
            // Don't update during initialization
            if (UnityContainer == null)
                return;

            // Hidden grids are skipped. A screen that is not visible does not re-read the tab
            // index or refresh on general display updates.
            if (!summaryGrid.IsVisible)
                return;

            var AppSession = UnityContainer.Resolve<IHysysAppSession>();
            if (AppSession == null)
                return;

            summaryGrid.SelectedTabIndex = (int)AppSession.GetSpecValueFromSession("Document.0:ICSGSlectedTabIndex");
            summaryGrid.RefreshData();
        }

        /// <summary>
        ///     Updates the UI when the UpdateUIEvent is sent by Hysys (because only Hysys has the configuration, where extended grids are supported)
        /// </summary>
        /// <param name="arg"></param>
        private void OnUpdateUIEvent(UpdateUIEventArgs arg)
        {
            // Events with any other hint are ignored entirely, including the refresh below.
            if (arg.Hint == "ICSG") // only process the ICSG tags which Hysys itself cannot process
            {
                var appSession = UnityContainer.Resolve<IHysysAppSession>();
                string configuration = appSession.GetSpecTextValueFromSession("Document.0:ICSGConfiguration");
                if (configuration != _configuration)
                {
                    _configuration = configuration;
                    
                    // The current tab is captured before the configuration is reset so it can be
                    // reapplied once the new configuration is in place.
                    int tabIndex = summaryGrid.SelectedTabIndex;
                    // The grid's configuration is first set to empty and then to the new text, so
                    // it receives two separate assignments.
                    summaryGrid.Configuration = string.Empty;
                    summaryGrid.Configuration = _configuration;
                    try
                    {
                        // Any exception from restoring the tab is swallowed, so the data refresh
                        // below still runs after a configuration change.
                        summaryGrid.SelectedTabIndex = tabIndex;
                    }
                    catch (Exception)
                    {
                    }
                }
                
                summaryGrid.RefreshData();
                
            }
        }


        private void OnHelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var eventAggregator = UnityContainer.Resolve<IEventAggregator>();
            var showHelpEvent = eventAggregator.GetEvent<ShowHelpEvent>();
            var args = new ShowHelpEventArgs();
            // TopicID is declared with a value and never reassigned, so Value is read directly
            // here.
            args.Topic = TopicID.Value;
            showHelpEvent.Publish(args);
        }

        protected override void OnClosing(CancelEventArgs args)
        {
            var session = UnityContainer.Resolve<IHysysAppSession>();
            // The final tab index is saved before base closing logic runs, so the next
            // InitializeScreen restores it.
            session.SendSpecToSession("Document.0:ICSGSlectedTabIndex", summaryGrid.SelectedTabIndex);

            base.OnClosing(args);
        }

        protected override void OnClosed(EventArgs args)
        {
            // unwire event handlers

            summaryGrid.OnSummaryGridTplColChange -= summaryGrid_OnSummaryGridTplColChange;
            summaryGrid.SelectionChanged -= summaryGrid_SelectionChanged;
            summaryGrid.SelectedTabChanged -= summaryGrid_SelectedTabChanged;

            // unwire controller/widget event handlers
            if (_updateDisplayToken != null)
            {
                // Each token is unsubscribed from the same event type it was obtained from in
                // InitializeEquipmentDataSummaryGridScreen and then cleared.
                UnityContainer.Resolve<IEventAggregator>().GetEvent<CostingStatusUpdatedEvent>().Unsubscribe(_updateDisplayToken);
                _updateDisplayToken = null;
            }

            if (_updateUIToken != null)
            {
                UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateUIEvent>().Unsubscribe(_updateUIToken);
                _updateUIToken = null;
            }

            if (_generalFormUpdateDisplayToken != null)
            {
                UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateDisplayEvent>().Unsubscribe(_generalFormUpdateDisplayToken);
                _generalFormUpdateDisplayToken = null;
            }

            base.OnClosed(args);
        }

        /// <summary>
        /// Gets the name of the tab into which one wishes the embedded ribbon's 
        /// Groups to be placed into if the groups exsit in the contextual ribbon.
        /// </summary>
        public string TargetEmbeddedRibbonTab { get; private set; }

        string IRibbonEmbeddable.TargetRibbonTab
        {
            // The explicit interface member exposes the same value that the constructor set on
            // TargetEmbeddedRibbonTab.
            get { return TargetEmbeddedRibbonTab; }
        }

        // This is the collection that gets passed to the unit ops ribbon
        // Any RibbonGroups that should be added to the unit op's ribbon should be added
        //    to this collection.
        readonly List<RibbonGroup> _embeddedRibbonGroups = new List<RibbonGroup>();

        /// <summary>
        /// Exposed as IEnumerable so callers of the interface read the groups through this property
        /// rather than through the list field itself.
        /// </summary>
        IEnumerable<RibbonGroup> IRibbonEmbeddable.RibbonGroups { get { return _embeddedRibbonGroups; } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }            

        public void Dispose()
        {
            // Only the managed path runs here. No finalization suppression call is made, so the
            // finalizer still runs Dispose(false) later.
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Get rid of managed resources
                UnityContainer = null;
            }
        }

        ~EquipmentDataSummaryGridScreen()
        {
            // With disposing set to false, the container reference is left as it is.
            Dispose(false);
        }

        public ICommand SizeCommand
        {
            get
            {
                // Lazy creation: the command exists only after a binding or caller reads this
                // property, which is why DoUpdateCommands checks for null.
                if (_sizeCommand == null)
                    _sizeCommand = new DelegateCommand<object>(SizeCommandExecuted, SizeCommandCanExecute);
                return _sizeCommand;
            }
        }


        private void SizeCommandExecuted(object arg)
        {
            var root = UnityContainer.Resolve<IHysysViewableCreator>().GetRootViewable();
            // The size request is sent to the document object attached to the root viewable, along
            // with the grid's selected row names.
            var doc = root.GetAttachedObject("Document.0", false);
            
            string[] rows = summaryGrid.SelectedRows;
            SummaryGridHelper.SizeSelection(doc.ViewableHandle(), rows);
        }

        private bool SizeCommandCanExecute(object arg)
        {
            // ToUpper makes the tab comparisons below case-insensitive. For example, a tab named
            // "Utilities" becomes "UTILITIES" and collapses Button_1.
            string selectedTab = summaryGrid.SelectedTab.ToUpper(); 
            if (selectedTab.Equals("SUMMARY") || selectedTab.Equals("UTILITIES") || selectedTab.Equals("UNIT OPERATION") || selectedTab.Equals("EQUIPMENT") || selectedTab.Equals(""))
            {
                // Evaluating CanExecute also sets the button's visibility, so visibility is
                // updated only when the command state is re-queried, for example through
                // DoUpdateCommands.
                Button_1.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                Button_1.Visibility = System.Windows.Visibility.Visible;
            }
            if(UnityContainer == null)
                return false;

            if(selectedTab == "Summary")
                return false;

            var AppSession = UnityContainer.Resolve<IHysysAppSession>();
            // A value of 0 for this session flag disables the command, whatever the selection is.
            if (AppSession.GetSpecValueFromSession("Document.0:Boolean.201") == 0)
                return false;

            // With a visible non-summary tab and the flag set, the command is enabled only when at
            // least one row is selected.
            return summaryGrid.SelectedRows.Count() > 0;
        }

        public ICommand EvaluateCommand
        {
            get
            {
                if (_evaluateCommand == null)
                    _evaluateCommand = new DelegateCommand<object>(EvaluateCommandExecuted, EvaluateCommandCanExecute);
                return _evaluateCommand;
            }
        }

        void EvaluateCommandExecuted(object arg)
        {
            var root = UnityContainer.Resolve<IHysysViewableCreator>().GetRootViewable();
            var doc = root.GetAttachedObject("Document.0", false);

            string[] rows = summaryGrid.SelectedRows;
            // Same document lookup as the size command, but the selected rows are passed to
            // EvaluateSelection instead.
            SummaryGridHelper.EvaluateSelection(doc.ViewableHandle(), rows);
        }

        bool EvaluateCommandCanExecute(object arg)
        {
            string selectedTab = summaryGrid.SelectedTab.ToUpper();
            // Mirrors SizeCommandCanExecute, with Button_2 instead of Button_1, so both buttons
            // are hidden and shown by the same tab list.
            if (selectedTab.Equals("SUMMARY") || selectedTab.Equals("UTILITIES") || selectedTab.Equals("UNIT OPERATION") || selectedTab.Equals("EQUIPMENT") || selectedTab.Equals(""))
            {
                Button_2.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                Button_2.Visibility = System.Windows.Visibility.Visible;
            }

            if (UnityContainer == null)
                return false;

            if (selectedTab == "Summary")
                return false;

            var AppSession = UnityContainer.Resolve<IHysysAppSession>();
            if (AppSession.GetSpecValueFromSession("Document.0:Boolean.201") == 0)
                return false;

            return summaryGrid.SelectedRows.Count() > 0;
        }

        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // The transform is applied before the base handler runs, so the base sees the content
            // already scaled.
            ApplyZoom(newValue);
            base.OnZoomChanged(oldValue, newValue);
        }

        private void ApplyZoom(double newValue)
        {
            // An existing ScaleTransform is reused rather than replaced. A LayoutTransform of any
            // other type is replaced by a new ScaleTransform.
            var scaleTransform = LayoutTransform as ScaleTransform;
            if (scaleTransform == null)
            {
                LayoutTransform = new ScaleTransform(newValue, newValue);
            }
            else
            {
                // Both axes get the same factor. For example, a zoom of 1.5 sets ScaleX and ScaleY
                // to 1.5, so the content keeps its aspect ratio.
                scaleTransform.ScaleX = scaleTransform.ScaleY = newValue;
            }
        }

        /// <summary>
        /// Subscription tokens held so OnClosed can unsubscribe from the event aggregator. They are
        /// null when there is no subscription.
        /// </summary>
        private SubscriptionToken _updateDisplayToken;
        private SubscriptionToken _updateUIToken;
        private SubscriptionToken _generalFormUpdateDisplayToken;
        /// <summary>
        /// Last configuration text applied to the grid, compared against the session value in
        /// OnUpdateUIEvent.
        /// </summary>
        private string _configuration;

        #region Commands

        /// <summary>
        /// Backing fields for the lazily created SizeCommand and EvaluateCommand properties.
        /// </summary>
        DelegateCommand<object> _sizeCommand,_evaluateCommand;    
        #endregion
    }
}

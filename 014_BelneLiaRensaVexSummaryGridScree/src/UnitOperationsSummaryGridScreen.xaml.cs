/*
 * Hosts a summary grid of unit operations, bound to the case resolved from the Unity container. It
 * reads saved templates and configuration text from the session, and writes template changes back
 * to it. CreateScreen resolves the control and calls InitializeScreen, which wires the grid's
 * events. Loaded subscribes once to two aggregator events that refresh the grid, and OnClosed
 * undoes both the event handlers and the subscriptions. Selection and tab changes queue a re-check
 * of the View, Map and Unmap commands, which act on the selected row names through the session or
 * SummaryGridHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Events;
using SyroVia;
using BelneLia.CydaRa;
using BelneLia.CydaRa.SummaryGrid;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Infrastructure.Events;
using BelneLia.LanroVex.Infrastructure;
using HysysShell.Infrastructure;
using BelneLia.RensaVex.Localization;
using Microsoft.Practices.Unity;
using Infragistics.Windows.Ribbon;
using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.RensaVex.SummaryGrid.Screens
{
    /// <summary>
    /// Interaction logic for UnitOperationsSummaryGridScreen.xaml
    /// </summary>
    public partial class UnitOperationsSummaryGridScreen : HysysScreenControl, IRibbonEmbeddable, INotifyPropertyChanged, IDisposable
    {

        #region Private Fields

        /// <summary>
        /// Subscription token for the display update event. Null means not subscribed, which lets
        /// Loaded subscribe at most once; OnClosed sets it back to null after unsubscribing.
        /// </summary>
        SubscriptionToken _updateDisplayToken;
        SubscriptionToken _updateUIToken;
        /// <summary>
        /// Last configuration text read from the session. RefreshSummaryGrid compares against it,
        /// so the grid's Configuration is reassigned only when the session text has changed.
        /// </summary>
        string _configuration;
        #endregion

        #region Public Constructors
        public static string FactoryKey { get { return ScreenFactoryKeys.UOSGFactory; } }    
        #region Embedded Ribbon

        private readonly List<RibbonGroup> _embeddedRibbonGroups = new List<RibbonGroup>();

        #endregion

        /// <summary>
        /// Initializes a new instance of the UnitOperationsSummaryGridScreen class.
        /// </summary>
        public UnitOperationsSummaryGridScreen(IUnityContainer container)
        {
            InitializeComponent();
            // Must be set before InitializeScreen or any command handler runs, since every Resolve
            // call in this class goes through it.
            UnityContainer = container;  

            // This is the value IRibbonEmbeddable.TargetRibbonTab reports to the host.
            TargetEmbeddedRibbonTab = "Economics";
        }

        /// <summary>
        /// Resolving through the container gives the constructor its container; InitializeScreen
        /// then does the session-dependent setup. A screen built any other way needs
        /// InitializeScreen called before use.
        /// </summary>
        public static UnitOperationsSummaryGridScreen CreateScreen(IUnityContainer container, BelneLia.Visualisation.CommonShell.ScreenSubject screenSubject, BelneLia.Visualisation.CommonShell.ScreenState screenState)
        {
            var screen = container.Resolve<UnitOperationsSummaryGridScreen>();
            screen.InitializeScreen(container, screenSubject, screenState);
            return screen;
        }

        public override void InitializeScreen(IUnityContainer container, BelneLia.Visualisation.CommonShell.ScreenSubject screenSubject, BelneLia.Visualisation.CommonShell.ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            Header = SummaryGridScreenResources.UnitOperationTitle;
            // The CxsCase property resolves this same type from the container on every read.
            CxsCase cxsCase = container.Resolve<CxsCase>();

            summaryGrid.Case = cxsCase;
            summaryGrid.CasePath = cxsCase.CaseFullFilePath;
            summaryGrid.ApplicationName = "Hysys";
            IHysysAppSession session = container.Resolve<IHysysAppSession>();

            // Template Code is going to be saved as part of the session
            summaryGrid.SetSavedSummaryGridTemplates(session.GetSpecTextValueFromSession("Document.0:ModelSummaryTemplates"));
            // Stored so later refreshes can tell whether the session configuration changed since
            // this load.
            _configuration = session.GetSpecTextValueFromSession("Document.0:UOSGConfiguration");
            summaryGrid.Configuration = _configuration;
            // All three handlers are detached in OnClosed, so any handler added here needs a
            // matching removal there.
            summaryGrid.OnSummaryGridTplColChange += summaryGrid_OnSummaryGridTplColChange;
            summaryGrid.SelectionChanged += summaryGrid_SelectionChanged;
            summaryGrid.SelectedTabChanged += summaryGrid_SelectedTabChanged;

            // Aggregator subscriptions are deferred until the control is loaded.
            Loaded += UnitOperationsSummaryGridScreen_Loaded;
        }

        void summaryGrid_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateCommands();
        }

        void summaryGrid_SelectedTabChanged(object sender, EventArgs e)
        {
            this.UpdateCommands();
        }

        void summaryGrid_OnSummaryGridTplColChange(object sender, EventArgs e)
        {
            // Sends the grid's current template collection text to the same session key
            // InitializeScreen read it from, so templates round-trip through the session.
            string templateCodeChanged = summaryGrid.SummaryGridTplCol;
            UnityContainer.Resolve<IHysysAppSession>().SendSpecTextToSession("Document.0:ModelSummaryTemplates", templateCodeChanged);
        }

        void UpdateCommands()
        {
            // Queued at Input priority, so the commands re-query CanExecute after the current
            // selection or tab event has finished, not inside it.
            Dispatcher.BeginInvoke(new Action(DoUpdateCommands), DispatcherPriority.Input);
        }

        void DoUpdateCommands()
        {
            // Command fields are created lazily on first property read, so a command never
            // requested is still null and has nothing to notify.
            if (null != _viewCommand)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (null != _mapCommand)
            {
                _mapCommand.RaiseCanExecuteChanged();
            }
            if (null != _unmapCommand)
            {
                _unmapCommand.RaiseCanExecuteChanged();
            }
        }

        void UnitOperationsSummaryGridScreen_Loaded(object sender, RoutedEventArgs e)
        {
            // The null check prevents a second subscription if Loaded fires again while a
            // subscription is active.
            if (null == _updateDisplayToken)
            {
                _updateDisplayToken = this.UnityContainer.Resolve<IEventAggregator>().GetEvent<CompositeEvents.UpdateDisplayEvent>()
                    .Subscribe(OnUpdateDisplayEvent);
            }
            if (null == _updateUIToken)
            {
                _updateUIToken = this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateUIEvent>()
                    .Subscribe(OnUpdateUIEvent);
            }
        }

        void OnUpdateDisplayEvent(CompositeEvents.UpdateDisplayEventArgs args)
        {
            // Events whose Sender is this instance are ignored; any other sender triggers a
            // refresh.
            if (args.Sender != this)
                this.RefreshSummaryGrid();             
        }

        void RefreshSummaryGrid()
        {
            // Example: if the session returns the same text as _configuration, only RefreshData
            // runs; if it differs, the grid gets the new configuration first, then refreshes data.
            string configuration = UnityContainer.Resolve<IHysysAppSession>().GetSpecTextValueFromSession("Document.0:UOSGConfiguration");
            if (configuration != _configuration)
            {
                _configuration = configuration;
                // Hack because the internal code messes with the TabIndex for unknown reasons - so if we don't do this, clicking back on hysys doesn't move focus to the screen.
                int taborder = summaryGrid.TabIndex;
                summaryGrid.Configuration = _configuration; 
                // An exception from restoring TabIndex is swallowed so the refresh still reaches
                // RefreshData.
                try { summaryGrid.TabIndex = taborder; }  catch (Exception) { }
            }
            summaryGrid.RefreshData();
        }

        void OnUpdateUIEvent(UpdateUIEventArgs arg)
        {
            // Only UpdateUI events whose hint is exactly "UOSG" refresh this grid; other hints are
            // ignored.
            if (arg.Hint == "UOSG")
            {
                RefreshSummaryGrid();
            }
        }

        #endregion

        #region Overridden Methods
        protected override void OnClosing(System.ComponentModel.CancelEventArgs args)
        {
            base.OnClosing(args);
        }

        protected override void OnClosed(EventArgs args)
        {
            // Removes the handlers added in InitializeScreen so the grid no longer calls into the
            // closed screen.
            summaryGrid.OnSummaryGridTplColChange -= summaryGrid_OnSummaryGridTplColChange;            
            summaryGrid.SelectionChanged -= summaryGrid_SelectionChanged;
            summaryGrid.SelectedTabChanged -= summaryGrid_SelectedTabChanged;

            if (null != _updateDisplayToken)
            {
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<CompositeEvents.UpdateDisplayEvent>()
                    .Unsubscribe(_updateDisplayToken);
                // Setting the token to null makes a repeated close skip the unsubscribe, and lets
                // a later Loaded subscribe again.
                _updateDisplayToken = null;
            }
            if (null != _updateUIToken)
            {
                this.UnityContainer.Resolve<IEventAggregator>().GetEvent<UpdateUIEvent>()
                    .Unsubscribe(_updateUIToken);
                _updateUIToken = null;
            }

            base.OnClosed(args);
        }

        #endregion

        #region Public Properties

        public CxsCase CxsCase
        {
            // Resolved on every read rather than cached, so it depends on UnityContainer still
            // being set.
            get { return UnityContainer.Resolve<CxsCase>(); }
        }
        #endregion

        #region Embedded Ribbon

        public string TargetEmbeddedRibbonTab
        {
            get;
            private set;
        }

       string IRibbonEmbeddable.TargetRibbonTab
        {
            get { return TargetEmbeddedRibbonTab; }
        }

        IEnumerable<RibbonGroup> IRibbonEmbeddable.RibbonGroups
        {
            get { return _embeddedRibbonGroups; }
        }
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged with the specified name
        /// </summary>
        /// <param name="name">Name of the property</param>
        private void NotifyPropertyChanged(string name)
        {
            // With no subscribers attached, the event field is null and nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region IDisposable Members

        #region Dispose Pattern Implementation

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The only step is clearing the container reference. After that, Map and Unmap CanExecute
        /// return false. The finalizer passes false, so it does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.UnityContainer = null;
            }
        }

        ~UnitOperationsSummaryGridScreen()
        {
            Dispose(false);
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Marking the event handled stops the routed Help command from continuing to ancestor
            // elements.
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<ShowHelpEvent>().Publish(new ShowHelpEventArgs() { Topic = 689 });
            e.Handled = true;
        }

        #endregion

        #endregion

        #region Command Implementation
        /// <summary>
        /// Copy to clipboard
        /// </summary>
        public void CopyExecuted(object sender, ExecutedRoutedEventArgs arg)
        {
            // Copying is delegated entirely to the grid.
            this.summaryGrid.CopyToClipboard();
        }

        DelegateCommand<object> _mapCommand;
        /// <summary>
        /// Map the selected streams to UO's
        /// </summary>
        public ICommand MapCommand
        {
            get
            {
                if (null == _mapCommand)
                {
                    // Created once and cached, so DoUpdateCommands raises CanExecuteChanged on the
                    // same instance the UI bound to.
                    _mapCommand = new DelegateCommand<object>(MapCommandExecuted, MapCommandCanExecute);
                }
                return _mapCommand;
            }
        }

        void MapCommandExecuted(object arg)
        {
            // The document is found under "Document.0" on the root viewable. MapSelection receives
            // its handle plus the selected row strings.
            IHysysViewable document = this.UnityContainer.Resolve<IHysysViewableCreator>().GetRootViewable().GetAttachedObject("Document.0", false);
            string[] selectedRows = this.summaryGrid.SelectedRows;
            SummaryGridHelper.MapSelection(document.ViewableHandle(), selectedRows); 
        }

        // Is Map Command Enabled
        bool MapCommandCanExecute(object arg)
        {
            if (null == this.UnityContainer)
            {
                return false;
            }
            // The session value is compared exactly to 0.0, so any nonzero value passes this
            // check. At least one selected row is still required.
            if (0.0 == UnityContainer.Resolve<IHysysAppSession>().GetSpecValueFromSession("Document.0:Boolean.201"))
            {
                return false;
            }
            return this.summaryGrid.SelectedRows.Count() > 0;
        }

        DelegateCommand<object> _unmapCommand;
        /// <summary>
        /// Unmap the selected rows
        /// </summary>
        public ICommand UnmapCommand
        {
            get
            {
                if (null == _unmapCommand)
                {
                    _unmapCommand = new DelegateCommand<object>(UnmapCommandExecuted, UnmapCommandCanExecute);
                }
                return _unmapCommand;
            }
        }

        void UnmapCommandExecuted(object arg)
        {
            // Same document lookup as MapCommandExecuted, but the handle and rows go to
            // UnmapSelection.
            IHysysViewable document = this.UnityContainer.Resolve<IHysysViewableCreator>().GetRootViewable().GetAttachedObject("Document.0", false);
            string[] selectedRows = this.summaryGrid.SelectedRows;
            SummaryGridHelper.UnmapSelection(document.ViewableHandle(), selectedRows);
        }

        // Is UnMap Command Enabled
        bool UnmapCommandCanExecute(object arg)
        {
            if (null == this.UnityContainer)
            {
                return false;
            }
            // Same enablement rules as Map: a container is present, the session flag is nonzero,
            // and at least one row is selected.
            if (0.0 == UnityContainer.Resolve<IHysysAppSession>().GetSpecValueFromSession("Document.0:Boolean.201"))
            {
                return false;
            }
            return this.summaryGrid.SelectedRows.Count() > 0;
        }

        DelegateCommand<object> _viewCommand;

        public ICommand ViewCommand
        {
            get
            {
                if (null == _viewCommand)
                {
                    // Lazily created and cached like the Map and Unmap commands.
                    _viewCommand = new DelegateCommand<object>(ViewCommandExecuted, ViewCommandCanExecute);
                }
                return _viewCommand;
            }
        }

        void ViewCommandExecuted(object arg)
        {
            var tab = this.summaryGrid.SelectedTab;

            string[] rows = this.summaryGrid.SelectedRows;
            var session = this.UnityContainer.Resolve<IHysysAppSession>();
            foreach (string var in rows)
            {
                // The selected tab's name decides the message for every row. Example: tab
                // "Material Stream" with rows A and B sends "Document.0:ViewFirstStream A" and
                // then "Document.0:ViewFirstStream B". Any other tab name sends ViewFirstOperation
                // instead, one message per row.
                if (tab.EndsWith(" Stream"))
                {
                    session.SendMsgToSession(string.Format("Document.0:ViewFirstStream {0}", var));
                }
                else
                {
                    session.SendMsgToSession(string.Format("Document.0:ViewFirstOperation {0}", var));
                }
            }
        }

        // Is View Command Enabled
        bool ViewCommandCanExecute(object arg)
        {
            // Unlike Map and Unmap, this checks neither the container nor the session flag, only
            // that some row is selected.
            return this.summaryGrid.SelectedRows.Count() > 0;
        }
        #endregion

        #region Element Size, Scaling and Zoom
        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // The scale is applied before the base handler runs.
            ApplyZoom(newValue);
            base.OnZoomChanged(oldValue, newValue);
        }

        /// <summary>
        /// Sets the new zoom to the layout transform of the root element
        /// </summary>
        /// <param name="newValue">The new zoom</param>
        void ApplyZoom(double newValue)
        {
            // An existing ScaleTransform is updated in place. If LayoutTransform is null or
            // another transform type, it is replaced with a uniform scale; for example, a zoom of
            // 1.5 gives ScaleX = ScaleY = 1.5.
            var scaleTransform = this.LayoutTransform as System.Windows.Media.ScaleTransform;
            if (null == scaleTransform)
                this.LayoutTransform = new System.Windows.Media.ScaleTransform(newValue, newValue);
            else
                scaleTransform.ScaleX = scaleTransform.ScaleY = newValue;
        }
        #endregion
    }
}

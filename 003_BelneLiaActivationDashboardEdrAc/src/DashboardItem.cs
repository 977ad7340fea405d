using BelneLia.ActivationDashboard.EdrActivation.Properties;
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using BelneLia.ActivationDashboard.Infrastructure;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.ActivationDashboard.Infrastructure.Controls;
using BelneLia.ActivationDashboard.Infrastructure.DashboardItems;
using BelneLia.ActivationDashboard.Infrastructure.Events;
using BelneLia.Engineering.FlowsheetOverlay;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Xml.Linq;

namespace BelneLia.ActivationDashboard.EdrActivation
{
	/// <summary>
	/// Interaction logic for DashboardItem.xaml
	/// </summary>
	public partial class DashboardItem : ContentDashboardItem, INotifyPropertyChanged
	{
		public IEdrActivationAgent Agent
		{
			get
			{
				// Resolved on every access, so this may differ from _activationAgent, which is
				// cached and cleared on unload.
				return _container.TryResolve<IEdrActivationAgent>();
			}
		}
		#region Class constructors

		#region Events

		/// <summary>
		/// Initializes static members of the <see cref="DashboardItem"/> class.
		/// </summary>
		static DashboardItem()
		{
			// Register listeners for events fired by the embedded OnOffControl
			EventManager.RegisterClassHandler(
				typeof(DashboardItem),
				OnOffControlBase.StateChangingEvent,
				new EventHandler<PropertyChangingRoutedEventArgs<OnOffState>>(
					OnOffControl_StateChangingEvent));

			EventManager.RegisterClassHandler(
				typeof(DashboardItem),
				OnOffControlBase.StateChangedEvent,
				new RoutedEventHandler((obj, args) => OnOffControl_StateChangedEvent(obj, args)));
		}
		#endregion
		#region Variables
		private readonly IUnityContainer _container;
		// Need a reference to the PFDHighlight to turn it on or off
		private IPFDHighlight _pfdHighlight;
		private IEdrActivationAgent _activationAgent;
		private string _containerLabel = string.Empty;
		private ModelStatusCollection _modelStatus = null;
		private OperationalRiskCollection _operationalRisk = null;
		private IEDRGenericCollection _currentCollection = null;
		private IFlyover _flyover;
		private IEDRActivationParams _EDRActivationParams;
		private IDictionary<string, IEDRActivatedExchanger> _exchangers;
		//To judge whether the 'Aspen Exchanger Design and Rating' installed.
		private bool _FileJaldeVikAppExisting = false;
		private bool _isEventsSubscribe = false;
		// Used to keep track of what the user wants to show
		private bool _isShowModelStatus = false;
		private bool _isShowRiskStatus = false;
		private bool _isShowLegend = false;
		#endregion
		/// <summary>
		/// Initializes a new instance of the <see cref="DashboardItem"/> class.
		/// </summary>
		/// <param name="unityContainer">The unity container used to resolve services.</param>
		/// <exception cref="System.ArgumentNullException">when <paramref name="unityContainer"/> is null</exception>
		public DashboardItem(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}
			this._container = unityContainer;
			// instantiate controls from the Xaml file
			this.InitializeComponent();
			//bind when load
			this.Loaded += DashboardItem_Loaded;
			//bind when unload
			this.Unloaded += DashboardItem_Unloaded;
			//For multi binding in Xaml side.
			this.DataContext = this;
			//Get EDRActivationParams implement.
			_EDRActivationParams = _container.Resolve<IEDRActivationParams>();
			//Pass EDRActivationParams to EDRActivationParams since it is a singletion.
			EDRActivationParams.Instance = _EDRActivationParams as EDRActivationParams;
			if (!CanWork())
			{
				// The tooltip stays empty for simulators other than the two named ones, and no
				// tooltip is set when no agent resolves.
				var tip = string.Empty;
				var edragent = _container.TryResolve<IEdrActivationAgent>();
				if (edragent != null)
				{
					if (edragent.SimulatorType == Simulator.RensaVex)
					{
						tip = _EDRActivationParams.GetJaldeVikInstalledMessage("RensaVex", Resource.EDRNotInstalled,
						Resource.EDRVersionInconsistentLine1 + "\n" + Resource.EDRVersionInconsistentLine2);
					}
					else if (edragent.SimulatorType == Simulator.LanroVex)
					{
						tip = _EDRActivationParams.GetJaldeVikInstalledMessage("LanroVex", Resource.EDRNotInstalled,
						Resource.EDRVersionInconsistentLine1 + "\n" + Resource.EDRVersionInconsistentLine2);
					}
					this.ToolTip = tip;
					this.EdrSettingButtonTooltip = Properties.Resources.DashboardItem_Tooltip_EDRNotInstalled;
				}
			}
		}

		/// <summary>
		/// Detaches everything when the dispatcher shuts down, because Unloaded may not be raised
		/// then.
		/// </summary>
		private void ShutDownOnSessionEnd(object sender, EventArgs e)
		{
			this.Loaded -= this.DashboardItem_Loaded;
			this.Unloaded -= this.DashboardItem_Unloaded;
			UnregisterEvents();
		}

		/// <summary>
		/// Fire when the dashboardItem is loaded
		/// </summary>
		/// <param name="sender">The event sender</param>
		/// <param name="e">The event data</param>
		private void DashboardItem_Loaded(object sender, RoutedEventArgs e)
		{
			ResolveItems(true);
			RegisterEvents();
		}
		/// <summary>
		/// Fire when the dashboardItem is unloaded
		/// </summary>
		/// <param name="sender">The event sender</param>
		/// <param name="e">The event data</param>
		private void DashboardItem_Unloaded(object sender, RoutedEventArgs e)
		{
			// Clearing the flags through their setters removes highlights and legends and
			// deactivates the overlay while the agent is still available.
			this.IsShowModelStatus = false;
			this.IsShowRiskStatus = false;
			this.IsShowLegend = false;
			// Must run before _activationAgent is set to null below, because UnregisterEvents does
			// nothing when there is no agent.
			UnregisterEvents();
			if (_activationAgent != null)
			{
				_activationAgent.Unload();
				_activationAgent = null;
			}
			// Risk detail windows are recognised by their Tag, not by their title.
			foreach (Window win in Application.Current.Windows)
			{
				if (win.Tag != null &&
					win.Tag.Equals(ViewModelBase.EDRActivationRiskWinKey))
				{
					win.Close();
				}
			}
		}
		/// <summary>
		/// Determines whether this item is ready to use.
		/// </summary>
		/// <returns>True if the item is ready to use. False otherwise.</returns>
		protected override bool IsReady_RequerySuggested()
		{
			// When an agent can be resolved, its readiness decides the state instead of the base
			// rule.
			if (Agent != null)
			{
				return Agent.IsReady;
			}
			else
			{
				return base.IsReady_RequerySuggested();
			}
		}
		/// <summary>
		/// Raises the mouse button release event or the dashboard item has been activated from the keyboard.
		/// </summary>
		/// <param name="originalSource">The original source.</param>
		protected override void OnClicked(object originalSource)
		{
			if (_activationAgent != null && _activationAgent.IsReady)
			{
				ShowOrActivateEDRScreen(_container,
										 "BelneLia.ActivationDashboard.EdrActivation.ActivationFormFactory.Key");
			}
			//Pop up the help file when 'EDR' panel is firstly used.
			if (Settings.Default.EDR_FIRSTUSE)
			{
				IEdrActivationAgent edrAgent = _container.TryResolve<IEdrActivationAgent>();
				if (edrAgent != null)
				{
					edrAgent.ShowHelp(10059);
				}
				Settings.Default.EDR_FIRSTUSE = false;
				Settings.Default.Save();
			}

			base.OnClicked(originalSource);
		}
		/// <summary>
		/// Called when [button state changing].
		/// </summary>
		/// <param name="args">The <see cref="PropertyChangingRoutedEventArgs{OnOffState}"/> instance containing the event data.</param>
		protected virtual void OnButtonStateChanging(PropertyChangingRoutedEventArgs<OnOffState> args)
		{ }
		/// <summary>
		/// Called when [button state changed].
		/// </summary>
		/// <param name="args">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnButtonStateChanged(RoutedEventArgs args)
		{ }
		/// <summary>
		/// Resets the overlays and reloads the items for the opened case.
		/// </summary>
		protected override void OnSimulatorCaseOpened()
		{
			this.IsShowModelStatus = false;
			this.IsShowRiskStatus = false;
			this.IsShowLegend = false;
			// Setting IsReady to true runs OnIsReadyChanged, which already calls ResolveItems.
			// Returning here avoids resolving twice, and base.OnSimulatorCaseOpened is skipped on
			// this path.
			var agent = this.Agent;
			if (this.IsReady == false && agent != null && agent.IsReady == true)
			{
				this.IsReady = agent.IsReady;
				return;
			}
			this.ResolveItems();
			base.OnSimulatorCaseOpened();
		}

		protected override void OnSimulatorCaseClosed()
		{
			// Reuses the unload path. Its sender and arguments are not used, so null is passed.
			DashboardItem_Unloaded(null, null);
			base.OnSimulatorCaseClosed();
		}

		#region Events Handle

		private static void OnOffControl_StateChangingEvent(object sender, PropertyChangingRoutedEventArgs<OnOffState> args)
		{
			(sender as DashboardItem).OnButtonStateChanging(args);
		}

		private static void OnOffControl_StateChangedEvent(object sender, RoutedEventArgs args)
		{
			(sender as DashboardItem).OnButtonStateChanged(args);
		}
		#endregion Events Handle
		#endregion

		#region public methods
		/// <summary>
		/// Shows or activates the EDR screen.
		/// If the container already has one, simply activates it;Otherwise show a new one.
		/// </summary>
		/// <param name="container">The container.</param>
		/// <param name="screenFactoryKey">The screen factory key.</param>
		/// <param name="subject">The subject.</param>
		public static void ShowOrActivateEDRScreen(IUnityContainer container, string screenFactoryKey, EdrActivationScreenSubject subject = null)
		{
			if (container == null)
			{
				throw new ArgumentNullException("container");
			}

			if (string.IsNullOrEmpty(screenFactoryKey))
			{
				throw new ArgumentException("Parameter screenFactoryKey cannot be null or empty.");
			}

			var shellApplication = container.Resolve<IShellApplication>();
			if (shellApplication != null && shellApplication.ActiveWindow != null)
			{
				// A screen matches when its factory key is equal and either both subjects are
				// null, or both are EdrActivationScreenSubject with the same ContainerKey. If
				// there is no shell or no active window, nothing is shown.
				var existingScreen = shellApplication.ActiveWindow.FindScreen(restoreScreen =>
					string.Equals(restoreScreen.ScreenFactoryKey, screenFactoryKey,
						StringComparison.InvariantCulture) &&
					(restoreScreen.ScreenSubject is EdrActivationScreenSubject && subject != null && ((restoreScreen.ScreenSubject as EdrActivationScreenSubject).ContainerKey == subject.ContainerKey) ||
					restoreScreen.ScreenSubject == null && subject == null));
				if (existingScreen != null)
				{
					existingScreen.Activate();
				}
				else
				{
					shellApplication.ActiveWindow.ShowScreen(
						new ShowScreenEventArgs()
						{
							ScreenFactoryKey = screenFactoryKey,
							InitialLocation = ScreenLocation.NewTab,
							CreateNewTab = true,
							InitialSize = new Size(780, 250),
							ScreenSubject = subject
						});
				}
			}
		}
		#endregion

		#region Protected methods
		protected bool CanWork()
		{
			// Once the file has been found, _FileJaldeVikAppExisting stays true for this instance, so
			// a later miss still returns true.
			if (File.Exists(_EDRActivationParams.DatabasePath() + "main_2014.mdf"))
			{
				_FileJaldeVikAppExisting = true;
				return true;
			}
			else
			{
				return _FileJaldeVikAppExisting;
			}
		}
		/// <summary>
		/// This is called when dashboard item's property "IsReady" is changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The current value.</param>
		protected override void OnIsReadyChanged(bool oldValue, bool newValue)
		{
			base.OnIsReadyChanged(oldValue, newValue);

			if (newValue)
			{
				ResolveItems();
			}
		}

		#endregion

		#region Events handle
		/// <summary>
		/// Resolves the agent, the highlight service and the collections, and loads the exchangers.
		/// </summary>
		/// <param name="regEvent">Whether to register the assembly resolver and the agent events.</param>
		private void ResolveItems(bool regEvent = true)
		{
			_flyover = new FlyoverProvider(_container);
			_modelStatus = new ModelStatusCollection(_container);
			_operationalRisk = new OperationalRiskCollection(_container);
			_activationAgent = _container.TryResolve<IEdrActivationAgent>();
			_pfdHighlight = _container.Resolve<IPFDHighlight>();

			// Returns with the new, still unloaded collections in place, so later refreshes work
			// on empty data.
			if (_activationAgent == null || _pfdHighlight == null)
				return;

			// The AssemblyResolve hook is in place only around Load and ExchangerInformation, so
			// assemblies from the EDR install folder are found only while the agent loads
			// exchanger data. With regEvent false nothing is hooked, and RegisterEvents is not
			// called.
			AppDomain currentDomain = null;
			if (regEvent)
			{
				currentDomain = AppDomain.CurrentDomain;
				currentDomain.AssemblyResolve += edr_AssemblyResolve;
			}

			try
			{
				if (_activationAgent != null && _activationAgent.IsReady)
				{
					_activationAgent.Load();
					_exchangers = _activationAgent.ExchangerInformation();
					_containerLabel = _activationAgent.ContainerLabel;
					GenericActivationCollection.Exchangers = _exchangers;
					GenericActivationCollection.simulator = _activationAgent.SimulatorType;
					GenericActivationCollection.containerLabel = _containerLabel;
					SetExchangerStageValue();
					if (regEvent)
						RegisterEvents();
				}
			}
			catch (IOException)
			{
				// If a license is not available, a Scripting.IOException will be handled 
			}
			// currentDomain is non-null only when the handler was attached above.
			if (currentDomain != null)
			{
				currentDomain.AssemblyResolve -= edr_AssemblyResolve;
			}
		}
		/// <summary>
		/// Registers event handlers the required events.
		/// </summary>
		private void RegisterEvents()
		{
			if (_activationAgent != null && !_isEventsSubscribe)
			{
				// The flag is set before subscribing, so repeated calls from Loaded, ResolveItems
				// and OnIsReadyChanged attach each handler only once.
				_isEventsSubscribe = true;
				_activationAgent.BlockRenamedEvent += new BlockRenamedEvent(_activationAgent_BlockRenamedEvent);
				_activationAgent.BlockRemovedEvent += new BlockRemovedEvent(_activationAgent_BlockRemovedEvent);
				_activationAgent.BlockAddedEvent += new BlockAddedEvent(_activationAgent_BlockAddedEvent);
				_activationAgent.BlockChangedEvent += new BlockChangedEvent(_activationAgent_BlockChangedEvent);
				_activationAgent.ChangedDocumentEvent += new EventHandler(_activationAgent_ChangedDocumentEvent);
				_activationAgent.ExchangerTypeChangedEvent +=
					new ExchangerTypeChangedEvent(_activationAgent_ExchangerTypeChangedEvent);
				_activationAgent.SimulationSolvedEvent += new SimulationSolvedEvent(_activationAgent_SimulationSolvedEvent);
				_activationAgent.UnitSetChangedEvent += new UnitSetChangedEvent(_activationAgent_UnitSetChangedEvent);
				_activationAgent.SimulatorStatusChangedEvent +=
					new SimulatorStatusChangedEvent(_activationAgent_SimulatorStatusChangedEvent);

				// Subscribe to the overlay refresh event and register a callback for it.
				var eventAggregator = _container.Resolve<IEventAggregator>();
				eventAggregator.GetEvent<OverlayRefreshEvent>().Subscribe(OnOverlayRefresh);

				// Subscribe to the show or hide dashboard event and register a callback for it.
				eventAggregator.GetEvent<ShowOrHideDashboardEvent>().Subscribe(OnShowOrHideDashboard);

				// Subscibe to the overlay activation deactivation event
				eventAggregator.GetEvent<OverlayActivationDeactivationEvent>().Subscribe(OnActivationDeactivation);

				// Make sure to register for the shutdown event.
				base.Dispatcher.ShutdownStarted += new EventHandler(ShutDownOnSessionEnd);
			}
		}

		/// <summary>
		/// Remove the event handler when not use agent.
		/// </summary>
		private void UnregisterEvents()
		{
			// When we don't know how many times it was get
			// activated and deactivated. We will call our event unregister here
			// In the OverlayActivationDeactivationEventArgs EventHandler, We should unregister ourselves
			// when we are being notified.

			if (_activationAgent != null)
			{
				_isEventsSubscribe = false;
				// Removing a newly created delegate works because delegates compare equal when
				// target and method match.
				_activationAgent.BlockRenamedEvent -= new BlockRenamedEvent(_activationAgent_BlockRenamedEvent);
				_activationAgent.BlockRemovedEvent -= new BlockRemovedEvent(_activationAgent_BlockRemovedEvent);
				_activationAgent.BlockAddedEvent -= new BlockAddedEvent(_activationAgent_BlockAddedEvent);
				_activationAgent.BlockChangedEvent -= new BlockChangedEvent(_activationAgent_BlockChangedEvent);
				_activationAgent.ChangedDocumentEvent -= new EventHandler(_activationAgent_ChangedDocumentEvent);
				_activationAgent.ExchangerTypeChangedEvent -=
					new ExchangerTypeChangedEvent(_activationAgent_ExchangerTypeChangedEvent);
				_activationAgent.SimulationSolvedEvent -= new SimulationSolvedEvent(_activationAgent_SimulationSolvedEvent);
				_activationAgent.UnitSetChangedEvent -= new UnitSetChangedEvent(_activationAgent_UnitSetChangedEvent);
				_activationAgent.SimulatorStatusChangedEvent -=
					new SimulatorStatusChangedEvent(_activationAgent_SimulatorStatusChangedEvent);

				// Unsubscribe from the overlay refresh event.
				var eventAggregator = _container.Resolve<IEventAggregator>();
				eventAggregator.GetEvent<OverlayRefreshEvent>().Unsubscribe(OnOverlayRefresh);

				// Unsubscribe from the show or hide dashboard event.
				eventAggregator.GetEvent<ShowOrHideDashboardEvent>().Unsubscribe(OnShowOrHideDashboard);

				eventAggregator.GetEvent<OverlayActivationDeactivationEvent>().Unsubscribe(OnActivationDeactivation);

				// Make sure to unregister for the shutdown event.
				base.Dispatcher.ShutdownStarted -= new EventHandler(ShutDownOnSessionEnd);
			}
		}
		/// <summary>
		/// Resolves the location of the Bj assemblies.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="args">The <see cref="System.ResolveEventArgs"/> instance containing the event data.</param>
		/// <returns>Assembly | null</returns>
		private static Assembly edr_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			string assemblyName = args.Name;

			if (args.Name.IndexOf(',') != -1)
			{
				assemblyName = args.Name.Substring(0, args.Name.IndexOf(','));
			}

			if (!string.IsNullOrEmpty(assemblyName))
			{
				// This static handler cannot reach the instance, so it depends on
				// EDRActivationParams.Instance, which is assigned in the constructor.
				string assemblyPath = EDRActivationParams.Instance.JaldeVikTop() + "\\XEQ\\" + assemblyName + ".dll";
				if (File.Exists(assemblyPath))
				{
					try
					{
						return Assembly.LoadFrom(assemblyPath);
					}
					catch (FileNotFoundException)
					{
						//   If we get here, we don't have the Edr files loaded.
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Refreshs the exchangers.
		/// </summary>
		private void RefreshExchangers()
		{
			if (_activationAgent != null)
			{
				// Same sequence as in ResolveItems, but without Load.
				_exchangers = _activationAgent.ExchangerInformation();
				_containerLabel = _activationAgent.ContainerLabel;
				GenericActivationCollection.Exchangers = _exchangers;
				GenericActivationCollection.simulator = _activationAgent.SimulatorType;
				GenericActivationCollection.containerLabel = _containerLabel;
				SetExchangerStageValue();
			}
		}

		/// <summary>
		/// Handles the BlockRenamedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.BlockRenamedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_BlockRenamedEvent(object sender, BlockRenamedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
			//Rename if the tile of risk detail is same as the renamed exchanger.
			var win = ViewModelBase.FindRiskDetailWin(e.OldName);
			// The window is looked up by the old name but rebuilt only when the new name is a
			// known exchanger, so the exchanger data has to be refreshed first.
			if (win != null && _exchangers != null && _exchangers.ContainsKey(e.NewName))
			{
				win.Title = e.NewName + Resource.riskDetail_OperationWarning;
				Grid win_grid = win.Content as Grid;
				if (win_grid != null)
				{
					// Assumes the RiskDetail sits at index 1 of the window grid. The replacement
					// is added at the end of Children, not at index 1.
					var subtool = win_grid.Children[1] as RiskDetail;
					if (subtool != null)
					{
						var subtool_new = new RiskDetail(_exchangers[e.NewName].ExchangerName, subtool.EDRApp, _container);
						win_grid.Children.Remove(subtool);
						win_grid.Children.Add(subtool_new);
					}
				}
			}
		}
		/// <summary>
		/// Handles the BlockRemovedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.BlockRemovedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_BlockRemovedEvent(object sender, BlockRemovedEventArgs e)
		{
			// Windows for the removed names are closed before the exchanger list is rebuilt.
			CloseRiskSubSummaryForm(e);
			RefreshExchangers();
			RefreshHighlights();
		}

		private void CloseRiskSubSummaryForm(BlockRemovedEventArgs e)
		{
			ViewModelBase.CloseRiskDetailWin(e.Names);
			CloseSubFlowsheetForm(e.Names);
		}

		/// <summary>
		/// Handles the BlockAddedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.BlockAddedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_BlockAddedEvent(object sender, BlockAddedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
		}
		/// <summary>
		/// Handles the BlockChangedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.BlockChangedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_BlockChangedEvent(object sender, BlockChangedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
		}

		/// <summary>
		/// Handles the ChangedDocumentEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void _activationAgent_ChangedDocumentEvent(object sender, EventArgs e)
		{
			this.IsShowModelStatus = false;
			this.IsShowRiskStatus = false;
			this.IsShowLegend = false;
			ResolveItems(false);
			RefreshHighlights();
		}
		/// <summary>
		/// Handles the ExchangerTypeChangedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.ExchangerTypeChangedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_ExchangerTypeChangedEvent(object sender, ExchangerTypeChangedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();

			// The check is deferred to the dispatcher and runs after the refresh above. Risk
			// windows are matched by title, and only the first match is closed.
			Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
			{
				if (_exchangers.ContainsKey(e.Name) && (! _exchangers[e.Name].IsRigorous))
				{
					//Close winodw when operation risk tile exist in window list.
					foreach (Window win in Application.Current.Windows)
					{
						if (win.Title == e.Name + Resource.riskDetail_OperationWarning)
						{
							win.Close();
							break;
						}
					}
				}
			}));
		}
		/// <summary>
		/// Handles the SimulationSolvedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.SimulationSolvedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_SimulationSolvedEvent(object sender, SimulationSolvedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
		}
		/// <summary>
		/// Handles the UnitSetChangedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.UnitSetChangedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_UnitSetChangedEvent(object sender, UnitSetChangedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
		}
		/// <summary>
		/// Handles the SimulatorStatusChangedEvent event of the _activationAgent control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BelneLia.ActivationDashboard.Infrastructure.Contracts.SimulatorStatusChangedEventArgs"/> instance containing the event data.</param>
		private void _activationAgent_SimulatorStatusChangedEvent(object sender,
																 SimulatorStatusChangedEventArgs e)
		{
			RefreshExchangers();
			RefreshHighlights();
		}
		#endregion
		#region Events handle for resources

		private void OnShowOrHideDashboard(ShowOrHideDashboardEventArgs e)
		{
			// Risk detail windows follow the dashboard's visibility: they are hidden rather than
			// closed.
			foreach (Window win in Application.Current.Windows)
			{
				if (win.Tag != null &&
					win.Tag.Equals(ViewModelBase.EDRActivationRiskWinKey))
				{
					if (e.IsShow)
						win.Show();
					else
						win.Hide();
				}
			}
		}

		/// <summary>
		/// On the notify of overlay refresh.
		/// </summary>
		/// <param name="e"></param>
		private void OnOverlayRefresh(OverlayRefreshEventArgs e)
		{
			if (_pfdHighlight == null)
				return;

			Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
			{
				// The highlight service is resolved again on each refresh rather than reusing the
				// cached one.
				_pfdHighlight = _container.Resolve<IPFDHighlight>();
				if (_currentCollection != null)
				{
					if (_activationAgent != null)
					{
						_exchangers = _activationAgent.ExchangerInformation();
						GenericActivationCollection.Exchangers = _exchangers;
					}
					if (_currentCollection is ModelStatusCollection)
						_pfdHighlight.Highlight(e.Name, false, _modelStatus.Colors, _currentCollection, _flyover);
					else if (_currentCollection is OperationalRiskCollection)
					{
						_pfdHighlight.Highlight(e.Name, true, _operationalRisk.Colors, _currentCollection, _flyover);

					}
					else
						_pfdHighlight.ClearHighlights();
				}
				else if (IsShowModelStatus)
				{
					ShowModelStatusHighlights(IsShowModelStatus);
				}
				else if (IsShowRiskStatus)
				{
					ShowRiskStatusHighlights(IsShowRiskStatus);
				}
				if (IsShowLegend)
				{
					_pfdHighlight.Legend(e.Name, false);
				}
			}));
		}

		private void RefreshHighlights()
		{
			// Background priority runs this after pending normal-priority work. With no active
			// collection only the colours are reset and nothing is drawn.
			Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
			{
				_modelStatus.Colors = null;
				_operationalRisk.Colors = null;
				if (_currentCollection == null)
					return;
				_pfdHighlight = _container.Resolve<IPFDHighlight>();
				if (_currentCollection is ModelStatusCollection)
					_pfdHighlight.AddHighlights(false, _modelStatus.Colors, _currentCollection, _flyover);
				else if (_currentCollection is OperationalRiskCollection)
				{
					_pfdHighlight.AddHighlights(true, _operationalRisk.Colors, 
						_currentCollection, _flyover);

				}
			}));
		}

		/// <summary>
		/// On the notify of OnOverlayActivationDeactivation
		/// </summary>
		/// <param name="e"></param>
		private void OnActivationDeactivation(OverlayActivationDeactivationEventArgs e)
		{

			// The Show* methods of this item publish with eActivateOverlayTypeNone, so the item's
			// own announcements never turn it off. Activation of any other overlay type clears all
			// three flags, which removes the highlights and legends.
			if (e._isActivating == true && e._activeOverlayType != ActivateOverlaysType.eActivateOverlayTypeNone)
			{
				this.IsShowModelStatus = false;
				this.IsShowRiskStatus = false;
				this.IsShowLegend = false;
			}
		}

		#endregion

		#region Toolbar

		public Boolean IsShowModelStatus
		{
			get
			{
				return _isShowModelStatus;
			}
			set
			{
				// The backing field is set before the other flag is cleared, so
				// ShowRiskStatusHighlights(false), reached through IsShowRiskStatus, already sees
				// model status as on and skips SetOverlayActive(false). The cleared risk overlay
				// is then followed by ShowModelStatusHighlights(true), so the model highlights are
				// drawn last and stay.
				_isShowModelStatus = value;
				OnPropertyChanged("IsShowModelStatus");
				if (_isShowModelStatus)
				{
					IsShowRiskStatus = false;
				}
				ShowModelStatusHighlights(_isShowModelStatus);
			}
		}

		private void ShowModelStatusHighlights(bool bShow)
		{
			if (_pfdHighlight == null)
				return;

			// in case the Dash board does not exist, make sure the overlay refresh
			if (!IsShowRiskStatus && _activationAgent != null)
			{
				_activationAgent.SetOverlayActive(bShow);
			}

			if (!bShow)
			{
				// Clear highlights when we are all done.
				_pfdHighlight.ClearHighlights();
				_currentCollection = null;
			}
			else
			{
				_currentCollection = _modelStatus;
				IEventAggregator eventAggregator = _container.Resolve<IEventAggregator>();
				// Announces this overlay with type None so other overlays can react, while this
				// item's own handler ignores it.
				eventAggregator.GetEvent<OverlayActivationDeactivationEvent>().Publish(
					new OverlayActivationDeactivationEventArgs(true, ActivateOverlaysType.eActivateOverlayTypeNone));

				_pfdHighlight.AddHighlights(false, _modelStatus.Colors, _currentCollection, _flyover);
			}
		}

		public Boolean IsShowRiskStatus
		{
			get
			{
				return _isShowRiskStatus;
			}
			set
			{
				// Mirrors IsShowModelStatus: the field is assigned first so that switching model
				// status off does not deactivate the overlay, and the risk highlights are added
				// after the model highlights are cleared. The two flags are never left true
				// together by these setters.
				_isShowRiskStatus = value;
				OnPropertyChanged("IsShowRiskStatus");
				if (_isShowRiskStatus)
				{
					IsShowModelStatus = false;
				}
				ShowRiskStatusHighlights(_isShowRiskStatus);
			}
		}

		private void ShowRiskStatusHighlights(bool bShow)
		{
			if (_pfdHighlight == null)
				return;

			// in case status dash board does not exist, make sure the overlay can be refreshed
			if (!IsShowModelStatus && _activationAgent != null)
			{
				_activationAgent.SetOverlayActive(bShow);
			}

			if (!bShow)
			{
				//Clear highlights when we are all done.
				_pfdHighlight.ClearHighlights();
				_currentCollection = null;
			}
			else
			{
				_currentCollection = _operationalRisk;
				IEventAggregator eventAggregator = _container.Resolve<IEventAggregator>();
				eventAggregator.GetEvent<OverlayActivationDeactivationEvent>().Publish(
					new OverlayActivationDeactivationEventArgs(true, ActivateOverlaysType.eActivateOverlayTypeNone));

				_pfdHighlight.AddHighlights(true, _operationalRisk.Colors, _currentCollection, _flyover);
			}
		}

		public Boolean IsShowLegend
		{
			get
			{
				return _isShowLegend;
			}
			set
			{
				_isShowLegend = value;
				OnPropertyChanged("IsShowLegend");
				ShowLegend(_isShowLegend);
			}
		}

		private void ShowLegend(bool bShow)
		{
			if (_pfdHighlight == null)
				return;

			if (bShow)
			{
				IEventAggregator eventAggregator = _container.Resolve<IEventAggregator>();
				eventAggregator.GetEvent<OverlayActivationDeactivationEvent>().Publish(
					new OverlayActivationDeactivationEventArgs(true, ActivateOverlaysType.eActivateOverlayTypeNone));

				_pfdHighlight.AddLegends();
			}
			else
			{
				_pfdHighlight.ClearLegends();
			}
		}

		private string _edrSettingButtonTooltip;
		public string EdrSettingButtonTooltip
		{
			get { return _edrSettingButtonTooltip; }
			set
			{
				_edrSettingButtonTooltip = value;
				OnPropertyChanged("EdrSettingButtonTooltip");
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		public void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		private void btnEdrCollapsedSetting_Click(object sender, RoutedEventArgs e)
		{
			UIElement element = sender as UIElement;
			Popup popup = Resources["edrContextMenu"] as Popup;
			if (element != null && element.IsEnabled && popup != null)
			{
				popup.IsOpen = true;
				// The popup's DataContext binds to PlacementTarget.DataContext, so setting the
				// target gives the checkboxes this item as their context.
				popup.PlacementTarget = element;
			}
		}
		private void SetExchangerStageValue()
		{
			if (_operationalRisk != null)
			{
				_operationalRisk.UpdateRiskExchangers();
				// Worked example: OK 2, Warning 1, Error 1, BuiltIn 3 give NoRisk 2, Risk 2 and
				// Simple 3, so HasRigoursExchangers and HasExchangers are both true.
				NoRiskRigrouseExchangerCount = _operationalRisk.StateCount(ActivationState.OK);
				int warning = _operationalRisk.StateCount(ActivationState.Warning);
				int error = _operationalRisk.StateCount(ActivationState.Error);
				RiskRigrousExchagerCount = warning + error;
				SimpleExchangerCount = _operationalRisk.StateCount(ActivationState.BuiltIn);
				HasRigoursExchangers = RiskRigrousExchagerCount + NoRiskRigrouseExchangerCount > 0;

				//Infragistics control does not support Trigger binding to ReadOnly property now. We need to close the popup.
				if (!HasRigoursExchangers && IsShowRiskStatus)
					IsShowRiskStatus = false;

				// The HasExchangers setter always replaces EdrSettingButtonTooltip, including the
				// not-installed text set in the constructor.
				HasExchangers = RiskRigrousExchagerCount + NoRiskRigrouseExchangerCount + SimpleExchangerCount > 0;
			}
		}

		bool _hasExchangers = false;
		public bool HasExchangers
		{
			get
			{
				return _hasExchangers;
			}
			set
			{
				_hasExchangers = value;
				OnPropertyChanged("HasExchangers");
				if (_hasExchangers)
					EdrSettingButtonTooltip = Properties.Resources.DashboardItem_Tooltip_EDRButtonEnabled;
				else
					EdrSettingButtonTooltip = Properties.Resources.DashboardItem_Tooltip_NoExchangers;
			}
		}
		bool _hasRigoursExchangers = false;
		public bool HasRigoursExchangers
		{
			get
			{
				return _hasRigoursExchangers;
			}
			set
			{
				_hasRigoursExchangers = value;
				OnPropertyChanged("HasRigoursExchangers");
			}
		}

		int _NoRiskRigrouseExchangerCount = 0;
		public int NoRiskRigrouseExchangerCount
		{
			get
			{
				return _NoRiskRigrouseExchangerCount;
			}
			set
			{
				_NoRiskRigrouseExchangerCount = value;
				OnPropertyChanged("NoRiskRigrouseExchangerCount");
			}
		}
		int _RiskRigrousExchagerCount = 0;
		public int RiskRigrousExchagerCount
		{
			get
			{
				return _RiskRigrousExchagerCount;
			}
			set
			{
				_RiskRigrousExchagerCount = value;
				OnPropertyChanged("RiskRigrousExchagerCount");
			}
		}
		int _SimpleExchangerCount = 0;
		public int SimpleExchangerCount
		{
			get
			{
				return _SimpleExchangerCount;
			}
			set
			{
				_SimpleExchangerCount = value;
				OnPropertyChanged("SimpleExchangerCount");
			}
		}
		#endregion

		protected override string SaveStateOverride()
		{
			XElement element = new XElement("EDR");
			element.Add(new XElement("IsShowModelStatus", IsShowModelStatus));
			element.Add(new XElement("IsShowRiskStatus", IsShowRiskStatus));
			element.Add(new XElement("IsShowLegend", IsShowLegend));
			int DetailCount = 0;
			foreach (var win in Application.Current.Windows)
			{
				if ((win as Window).Title.EndsWith(Resource.riskDetail_OperationWarning))
				{
					// Produces Detail0, DetailX0, DetailY0, Detail1 and so on, followed by
					// DetailCount. Windows are recognised by their title suffix, and the name is
					// the title with that suffix removed. RestoreStateOverride reads only the
					// three flags.
					element.Add(new XElement("Detail" + DetailCount.ToString(), (win as Window).Title.Replace(Resource.riskDetail_OperationWarning,"")));
					element.Add(new XElement("DetailX" + DetailCount.ToString(), (win as Window).Left));
					element.Add(new XElement("DetailY" + DetailCount.ToString(), (win as Window).Top));
					DetailCount++;
				}
			}
			element.Add(new XElement("DetailCount", DetailCount));
			return element.ToString();
		}

		protected override void RestoreStateOverride(string state)
		{
			XElement element = XElement.Parse(state);
			if (element != null)
			{
				var showModelStatus = element.Element("IsShowModelStatus");
				// An XElement built from a bool stores "true" or "false", so this exact match
				// reads back what SaveStateOverride wrote. A missing element counts as false.
				if (showModelStatus != null && showModelStatus.Value == "true")
				{
					IsShowModelStatus = true;
				}
				else
				{
					IsShowModelStatus = false;
				}

				var showRiskStatus = element.Element("IsShowRiskStatus");
				if (showRiskStatus != null && showRiskStatus.Value == "true")
				{
					IsShowRiskStatus = true;
				}
				else
				{
					IsShowRiskStatus = false;
				}

				var showLegend = element.Element("IsShowLegend");
				if (showLegend != null && showLegend.Value == "true")
				{
					// Only the backing field is set, so no change notification is raised and no
					// legend is drawn here. OnOverlayRefresh adds the legend later when
					// IsShowLegend is true.
					_isShowLegend = true;
				}
				else
				{
					_isShowLegend = false;
				}
			}
		}
		/// <summary>
		/// Gets the state converters supported by this item.
		/// </summary>
		protected override IEnumerable<IDashboardItemStateConverter> GetStateConverters()
		{
			return new[] { new StateConverterV34() };
		}

		/// <summary>
		/// This class converts a state stored previously by an older plugin version to the state of version 34.
		/// </summary>
		private class StateConverterV34 : IDashboardItemStateConverter
		{
			/// <summary>
			/// The target dashboard state version that the source state should be converted to.
			/// </summary>
			public int TargetVersion
			{
				get { return 34; }
			}

			/// <summary>
			/// Converts the specified source state to the target dashboard state version.
			/// </summary>
			/// <param name="sourceState">The source state.</param>
			/// <returns>The converted state.</returns>
			public string Convert(string sourceState)
			{
				if(!String.IsNullOrEmpty(sourceState))
				{
					XElement element = new XElement("EDR");
					XElement sourceElement = XElement.Parse(sourceState);
					if(sourceElement != null && !String.IsNullOrEmpty(sourceElement.Value))
					{
						// The stored state is XML whose text content is itself XML. Only
						// CurrentCollection is carried over: "1" becomes model status and "2"
						// becomes risk status. Any other value gives an empty EDR element, and the
						// legend is not carried.
						sourceElement = XElement.Parse(sourceElement.Value);
						var currentCollection = sourceElement.Element("CurrentCollection");
						if (currentCollection != null)
						{
							if (currentCollection.Value == "1")
								element.Add(new XElement("IsShowModelStatus", true));
							else if (currentCollection.Value == "2")
								element.Add(new XElement("IsShowRiskStatus", true));
						}
					}
					return element.ToString();
				}
				// An empty or null source converts to null.
				return null;
			}
		}

		//Close the context menu popup when one of its items was clicked.
		void chkMenuItem_Click(object sender, RoutedEventArgs e)
		{
			// Closes the popup after any single choice.
			Popup popup = Resources["edrContextMenu"] as Popup;
			if (popup != null && popup.IsOpen)
			{
				popup.IsOpen = false;
			}
		}

		/// <summary>
		/// Closes the sub flowsheet form for new simulator when a dependent EDR was deleted.
		/// </summary>
		/// <param name="exContainerNames">The ex container names.</param>
		private void CloseSubFlowsheetForm(IList<string> exContainerNames)
		{
			var shellApplication = _container.Resolve<IShellApplication>();
			if (shellApplication != null && shellApplication.ActiveWindow != null)
			{
				// Selects only summary screens opened for a container, then closes those whose
				// ContainerKey is among the removed names.
				var screens = shellApplication.ActiveWindow.SelectScreens(restoreScreen =>
					string.Equals(restoreScreen.ScreenFactoryKey, "BelneLia.ActivationDashboard.EdrActivation.ActivationFormFactory.Key",
						StringComparison.InvariantCulture) &&
					restoreScreen.ScreenSubject is EdrActivationScreenSubject);
				if (screens != null)
				{
					foreach (var screen in screens)
					{
						string containerName = (screen.ScreenSubject as EdrActivationScreenSubject).ContainerKey;
						if (exContainerNames.Contains(containerName))
						{
							var dataContext = screen.DataContext as ActivationSummaryViewModel;
							if (dataContext != null)
								dataContext.CloseScreen(exContainerNames);
						}
					}
				}
			}
		}
	}
}

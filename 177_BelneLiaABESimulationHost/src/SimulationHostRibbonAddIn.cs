/*
 * Builds the simulation host's ribbon entries in the shell. AddContentToRibbon first calls
 * addABEButton to put a segmented Datasheets menu into the Home tab's grpABE group, then creates
 * the contextual tab and its view model and registers the view model and a new
 * ABESimulationInterface in the window's container. Both menu items end in
 * ExecuteOpenDatasheetEditorCommand, which publishes a ShowScreenEvent for a new simulation host
 * screen; the Connect item first sets Globals.connectoToServer to true, which building the menu
 * resets to false. When grpABE is newly created, a CollectionChanged handler moves it to the last
 * position on a later change and then detaches itself, using the uiDispatcher and homeRibbon
 * fields captured during AddContentToRibbon.
 */
namespace BelneLia.ABE.SimulationHost
{
    using System;
    using System.Linq;
    using System.Collections.Specialized;
    using System.Threading;
    using System.Text;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Controls;

    using BelneLia.Visualisation.CommonShell;
    using BelneLia.Visualisation.Controls.Support.Commands;

    using Infragistics.Windows.Ribbon;
    using Infragistics.Windows.Controls;

    using System.Collections.ObjectModel;
    using System.Windows.Input;

    using Microsoft.Practices.Unity;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Events;

    using System.Windows.Controls.Primitives;

    using BelneLia.ABE.AddInContracts;
    using BelneLia.LanroVex.AddInContracts;

    using System.Windows.Threading;
    using System.Windows.Automation.Peers;

    internal class SimulationHostRibbonAddIn : IShellRibbonAddIn
    {
        #region Private Members
        private XamRibbon _ribbon;
        /// <summary>
        /// One instance per AddContentToRibbon call, shared as the contextual tab's DataContext and
        /// registered in the window's container, so code resolving ABEContextualTabViewModel gets
        /// this same object.
        /// </summary>
        private ABEContextualTabViewModel viewModel;
        /// <summary>
        /// Static, so it is shared by all instances; it is assigned only after the Datasheets menu
        /// has been fully built.
        /// </summary>
        private static IShellMainWindow TopLevelWindow;
        #endregion

        #region IShellRibbonAddIn Members

        /// <summary>
        /// Captured in AddContentToRibbon; ReorderRibbon runs on a worker thread and uses it to
        /// marshal its work back to the thread that owns the ribbon.
        /// </summary>
        private System.Windows.Threading.Dispatcher uiDispatcher;
        /// <summary>
        /// The tab whose Name is "Home"; stays null when there is no such tab, and then no reorder
        /// handler is attached.
        /// </summary>
        private Infragistics.Windows.Ribbon.RibbonTabItem homeRibbon;
        
        public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
        {
            Logger.WriteLine("!INITIALIZATION! AddContentToRibbon started");
            // CurrentDispatcher belongs to the calling thread, so this method must run on the
            // ribbon's UI thread for ReorderRibbon's Invoke to reach the ribbon.
            uiDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            _ribbon = ribbon;

            // addABEButton catches and logs its own exceptions, so a missing Home tab or a failed
            // button does not stop the contextual tab from being created.
            addABEButton(window, ribbon);

            try
            {
                SimulationHostContextualTab simulationHostTab = new SimulationHostContextualTab();
                viewModel = new ABEContextualTabViewModel();
                viewModel.APlusMainWindow = window;
                viewModel.Parent = simulationHostTab;
                viewModel.HostHasChanged = false;
                viewModel.simulationHostContextualTab = simulationHostTab;

                simulationHostTab.DataContext = viewModel;

                ABESimulationInterface simulationInterface = new ABESimulationInterface();
                // RegisterInstance makes the container return this exact object for
                // IABESimulationInterface, the same one the view model holds.
                window.Container.RegisterInstance<IABESimulationInterface>(simulationInterface);
                viewModel.SimInterface = simulationInterface;

                window.Container.RegisterInstance<ABEContextualTabViewModel>(viewModel);
                // The tab is added only after its DataContext and the container registrations are
                // in place.
                ribbon.ContextualTabGroups.Add(simulationHostTab);
            }
            catch (System.Exception ex)
            {
                Logger.LogException(string.Format("Failed to add Simulation Host to View Ribbon: {0}", ex.ToString()));
                // Unlike a button failure, a failure here is logged and then passed on to the
                // caller.
                throw;
            }

            Logger.WriteLine("!INITIALIZATION! AddContentToRibbon completed");
        }
        
		private void addABEButton(IShellMainWindow window, XamRibbon ribbon)
        {
            bool result = false;

            try
            {
                // Find the Datasheet Home ribbon
                homeRibbon = ribbon.Tabs.FirstOrDefault(tab => tab.Name == "Home");
                // Without a Home tab nothing is added; result stays false and the failure is
                // logged below.
                if (homeRibbon != null)
                {
                    // Find or create grpABE ribbon group
                    RibbonGroup grpABE = homeRibbon.RibbonGroups.FirstOrDefault(g => g.Id == "grpABE");

                    // An existing group is reused, so the handler that moves it to the end is
                    // attached only when the group is first created here.
                    if (grpABE == null)
                    {
                        grpABE = new RibbonGroup
                        {
                            Caption = "",
                            Id = "grpABE",
                            HorizontalAlignment = HorizontalAlignment.Right
                        };

                        // Re-order last Group Ribbon
                        homeRibbon.RibbonGroups.Add(grpABE);
                        // Forces a layout pass now so the new group is placed before the reorder
                        // handler is attached.
                        homeRibbon.UpdateLayout();                     

                        ((ObservableCollection<RibbonGroup>)homeRibbon.RibbonGroups).CollectionChanged += new NotifyCollectionChangedEventHandler(RibbonChanged);
                    }

                    string executingAssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    // The pack URI loads Datasheets.ico as a resource compiled into this assembly,
                    // whose name is read at run time.
                    var uri = new Uri("pack://application:,,,/" + executingAssemblyName + ";component/Images/Datasheets.ico", UriKind.Absolute);
                    var image = new System.Windows.Media.Imaging.BitmapImage(uri);

                    // The menu's Visibility follows the window's NavigatorBar.SelectedGroup.Key
                    // through a StringToVisibilityConverter built with "Simulation"; OneWay means
                    // the menu never writes back to the window.
                    var binding = new Binding("NavigatorBar.SelectedGroup.Key")
                    {
                        Source = window,
                        Mode = BindingMode.OneWay,
                        Converter = new StringToVisibilityConverter("Simulation")
                    };

                    XamRibbonScreenTip recentABEToolTip = new XamRibbonScreenTip
                    {
                        Header = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolReconnectTipHeader"),
                        Content = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolReconnectTipContent"),
                        FooterSeparatorVisibility = Visibility.Collapsed
                    };

                    // The Reconnect item opens the editor directly and leaves
                    // Globals.connectoToServer as it is.
                    ButtonTool recentABEButton = new ButtonTool
                    {
                        Id = "SimulationHost:RecientDatasheetEditor",
                        Caption = Resources.ScreenAndRibbon.ResourceManager.GetString("Reconnect"),
                        ToolTip = recentABEToolTip,
                        Command = new ActionCommand<IShellMainWindow>(ExecuteOpenDatasheetEditorCommand),
                        CommandParameter = window
                    };

                    XamRibbonScreenTip openABEToolTip = new XamRibbonScreenTip
                    {
                        Header = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolTipHeader"),
                        Content = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolTipContent"),
                        FooterSeparatorVisibility = Visibility.Collapsed
                    };

                    // The Connect item goes through ExecuteChangeServerCommand, which sets
                    // Globals.connectoToServer to true before opening the editor.
                    ButtonTool openABEButton = new ButtonTool
                    {
                        Id = "SimulationHost:DatasheetEditor",
                        Caption = Resources.ScreenAndRibbon.ResourceManager.GetString("Connect"),
                        ToolTip = openABEToolTip,
                        Command = new ActionCommand<IShellMainWindow>(ExecuteChangeServerCommand),
                        CommandParameter = window
                    };

                    // Segmented menu holding both items; it shares the Connect item's screen tip.
                    MenuTool _AddButton = new MenuTool { 
                        Caption = "Datasheets", 
                        Name = "_AddButton", 
                        ButtonType = MenuToolButtonType.Segmented, 
                        SmallImage = image, 
                        IsEnabled = true,
                        ToolTip = openABEToolTip
                    };
                    
                    _AddButton.SetBinding(UIElement.VisibilityProperty, binding);

                    // Caps the menu's size in the group at large image with text.
                    RibbonGroup.SetMaximumSize(_AddButton, RibbonToolSizingMode.ImageAndTextLarge);
                    _AddButton.Items.Add(recentABEButton);
                    _AddButton.Items.Add(openABEButton);
                    grpABE.Items.Add(_AddButton);

                    result = true;

                    TopLevelWindow = window;

                    // Reset so a later Reconnect does not carry a connect request until Connect is
                    // used.
                    Globals.connectoToServer = false;
                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteLine("Failed to add Simulation Host button to View Ribbon due to exception: " + ex.Message);
            }

            // result is true only when every step up to the end of the menu build succeeded.
            if (result == false)
            {
                Logger.WriteLine("Failed to add Simulation Host button to View Ribbon");
            }
        }

        private void addABEButtonToPSV(IShellMainWindow window, RibbonTabItem ribbonitem)
		{
			RibbonGroup grpPSVABE = ribbonitem.RibbonGroups.FirstOrDefault(g => g.Id == "grpPSVABE");
			if (grpPSVABE == null)
			{
				grpPSVABE = new RibbonGroup
				{
					Caption = "",
					Id = "grpPSVABE",
					HorizontalAlignment = HorizontalAlignment.Right
				};

				// Re-order last Group Ribbon
				ribbonitem.RibbonGroups.Add(grpPSVABE);
				ribbonitem.UpdateLayout();

				((ObservableCollection<RibbonGroup>)ribbonitem.RibbonGroups).CollectionChanged += new NotifyCollectionChangedEventHandler(RibbonChanged);
			}
			XamRibbonScreenTip OpenABEToolTip = new XamRibbonScreenTip
			{
				Header = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolTipHeader"),
				Content = Resources.ScreenAndRibbon.ResourceManager.GetString("ViewToolTipContent"),
				FooterSeparatorVisibility = Visibility.Collapsed
			};

			string executingAssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
			var uri = new Uri("pack://application:,,,/" + executingAssemblyName + ";component/Images/Datasheets.ico", UriKind.Absolute);
			var img = new System.Windows.Media.Imaging.BitmapImage(uri);

			var binding = new Binding("NavigatorBar.SelectedGroup.Key")
			{
				Source = window,
				Mode = BindingMode.OneWay,
				Converter = new StringToVisibilityConverter("PSVPlus")
			};

			ButtonTool PSVABEButton = new ButtonTool
			{
				Id = "SimulationHost:PSVDatasheetEditor",
				Caption = Resources.ScreenAndRibbon.ResourceManager.GetString("Caption"),
				ToolTip = OpenABEToolTip,
				LargeImage = img,
				Command = new ActionCommand<IShellMainWindow>(ExecuteOpenDatasheetEditorCommand),
				CommandParameter = window
			};
			PSVABEButton.SetBinding(UIElement.VisibilityProperty, binding);

			RibbonGroup.SetMaximumSize(PSVABEButton, RibbonToolSizingMode.ImageAndTextLarge);			
			grpPSVABE.Items.Add(PSVABEButton);
		}

        public void RibbonChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each change starts a new thread that blocks on the UI dispatcher, so the move runs
            // after this CollectionChanged notification has finished instead of re-entering the
            // collection during it.
            Thread t = new Thread(new ThreadStart(ReorderRibbon));
            t.Start();
        }

        private void ReorderRibbon()
        {   
            // Invoke is synchronous: the worker thread waits until the UI thread has run the
            // delegate.
            uiDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                RibbonGroup grpABE = homeRibbon.RibbonGroups.FirstOrDefault(g => g.Id == "grpABE");
                // Example: with five groups and grpABE at index 2, indexToSkip is 2 and lastIndex
                // is 4, so Move(2, 4) makes it last; at index 4 or not found (-1) nothing moves,
                // but the handler is still detached.
                int indexToSkip = homeRibbon.RibbonGroups.IndexOf(grpABE);
                int lastIndex = homeRibbon.RibbonGroups.Count - 1;
                //If the Group is not found, skip it
                if (indexToSkip >= 0 && indexToSkip != lastIndex )
                {
                    // Move raises CollectionChanged again while the handler is still attached,
                    // starting one more thread; its delegate runs after this one, finds grpABE
                    // already last, and only detaches again.
                    homeRibbon.RibbonGroups.Move(indexToSkip, lastIndex);
                    int test = homeRibbon.RibbonGroups.IndexOf(grpABE);
                    homeRibbon.UpdateLayout();
                }
                ((ObservableCollection<RibbonGroup>)homeRibbon.RibbonGroups).CollectionChanged -= new NotifyCollectionChangedEventHandler(RibbonChanged);
            }));
        }

        #endregion

        #region Commands

        #region ViewSimulationHostDocumentCommand
       
        //Hit this when we want to Create a new UI.
        private void ExecuteOpenDatasheetEditorCommand(IShellMainWindow window)
        {
            try
            {
                // Resolve fails if IABEIntegration is not registered; that exception is logged and
                // rethrown below.
                IABEIntegration abeInterface = (IABEIntegration)window.Container.Resolve(typeof(IABEIntegration));

                bool validRuntime = true;
                // Reflection on the object's run-time type checks for a public IsRunTimeModeValid
                // before calling it through the interface.
                if (runtimeCheckExists(abeInterface, "IsRunTimeModeValid"))
                {
                    try
                    {
                        validRuntime = checkRuntime(abeInterface);
                    }
                    catch (Exception)
                    {
                        validRuntime = true;   //Default to true if check is unavailable 
                    }
                }

                // When the runtime check returns false, nothing is published and nothing is
                // logged.
                if ( validRuntime ) 
                {
                    var eventAggregator = window.EventAggregator;
                    // The fragment is handed to the screen as its subject, with the pane named
                    // from the Mapper resource.
                    string abeURI = "/ixreRio.html#ABESimulationMapper?";
                    string pane = BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper;

                    // CreateNewTab with ForceCreateNew means every click opens another simulation
                    // host tab, even when one is already open.
                    eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
                    {
                        ScreenFactoryKey = SimulationHostControl.FactoryKey,
                        InitialLocation = ScreenLocation.Primary,
                        PaneName = pane,
                        CreateNewTab = true,
                        ReuseExisting = ShowScreenReuseOptions.ForceCreateNew,
                        ScreenSubject = new SimulationHostControlParams(pane, abeURI,
                            true, false)
                    });
                }
            
            }
            catch (System.Exception ex)
            {
                Logger.LogException(string.Format("Failed to add Simulation host View Contextual Tab: {0}", ex.ToString()));
                // Rethrown to whatever executed the ribbon command, after logging.
                throw;
            }
        }
        
        private void ExecuteChangeServerCommand(IShellMainWindow window)
        {
            // Set before opening so the request to connect to a server is in place when the screen
            // is created.
            Globals.connectoToServer = true;
            ExecuteOpenDatasheetEditorCommand(window);
        }

        bool runtimeCheckExists(Object target, string method)
        {
            // target must not be null; GetType on a null reference throws.
            Type myType = target.GetType();
            return (myType.GetMethod(method) != null);
        }

        bool checkRuntime(IABEIntegration simInterface)
        {
            return simInterface.IsRunTimeModeValid();
        }

        #endregion

        #endregion
    }
}

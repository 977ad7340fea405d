using System;
using BelneLia.LanroVex.AddInContracts;
using BelneLia.Visualisation.CommonShell;
using CefSharp;
using CefSharp.Wpf;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.ABE.SimulationHost
{
    /// <summary>
    /// Screen that hosts one ABE web page (explorer, mapper or datasheet) in a browser, with the
    /// adapter that answers the page's calls from the simulation.
    /// </summary>
    public class SimulationHostControl : ScreenContentControl, IDisposable
    {
        private readonly ChromiumWebBrowser browser = new ChromiumWebBrowser();
        private ABEContextualTabViewModel viewModel;
        private SimulationHostControlParams parameters;

        public static string FactoryKey
        {
            get { return "ABESimulationHost"; }
        }

        public SimulationHostControl()
        {
            this.SaveInLayout = false;
            this.Content = browser;
        }

        internal SimulationToJSAdapter Adapter { get; private set; }

        /// <summary>
        /// Builds the adapter for the page named by the subject, hands it the browser and starts its
        /// queue, then loads the page from the current host.
        /// </summary>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            parameters = (SimulationHostControlParams)screenSubject;
            Header = parameters.Title ?? string.Empty;

            viewModel = container.Resolve<ABEContextualTabViewModel>();
            IABEIntegration integration = (IABEIntegration)container.Resolve(typeof(IABEIntegration));
            Adapter = new SimulationToJSAdapter(viewModel, viewModel.SimInterface, integration, parameters.Destination);
            Adapter.mainWindow = viewModel.APlusMainWindow;

            browser.RequestHandler = new ChromiumBrowserRequestHandler(viewModel, this);
            browser.LoadHandler = new BrowserLoadHandler();
            browser.MenuHandler = new RMBMenuHandler();
            Adapter.setTargetBrowser(browser);
            Adapter.initialize();
            viewModel.HostControls.Add(this);

            browser.Address = viewModel.GetAppUrl(parameters.Destination);
        }

        /// <summary>Loads the same page from the new host.</summary>
        public void ChangeHost(string host)
        {
            browser.Address = host + Adapter.destination;
        }

        public void Print()
        {
            browser.Print();
        }

        /// <summary>Stops the adapter, forgets this screen in the view model and releases the browser.</summary>
        public void Dispose()
        {
            if (Adapter != null)
            {
                Adapter.Dispose();
                Adapter = null;
            }
            if (viewModel != null && viewModel.HostControls != null)
                viewModel.HostControls.Remove(this);
            browser.Dispose();
        }

        protected override void OnClosed(EventArgs args)
        {
            base.OnClosed(args);
            Dispose();
        }

        public override bool SatisfiesScreenRequirements(string screenFactoryKey, ScreenSubject screenSubject)
        {
            SimulationHostControlParams other = screenSubject as SimulationHostControlParams;
            return screenFactoryKey == FactoryKey && other != null && parameters != null && other.Destination == parameters.Destination;
        }

        public static void ExecuteOpenExplorer(IEventAggregator aggregator)
        {
            Open(aggregator, BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Explorer, "/ixreRio.html#ixreRioABEExplorer?");
        }

        public static void ExecuteOpenMapper(IEventAggregator aggregator)
        {
            Open(aggregator, BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper, "/ixreRio.html#ABESimulationMapper?");
        }

        private static void Open(IEventAggregator aggregator, string title, string destination)
        {
            aggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
            {
                CreateNewTab = true,
                ScreenFactoryKey = FactoryKey,
                PaneName = title,
                InitialLocation = ScreenLocation.Current,
                ReuseExisting = ShowScreenReuseOptions.ShowDiffParamsInUniqueTab,
                ScreenSubject = new SimulationHostControlParams(title, destination, false, false)
            });
        }
    }

    /// <summary>The page a host screen shows: its tab title and the route of the ABE page on the host.</summary>
    public class SimulationHostControlParams : ScreenSubject
    {
        public SimulationHostControlParams(string title, string destination, bool forceCreateNew, bool autoOpen)
        {
            Title = title;
            Destination = destination;
            ForceCreateNew = forceCreateNew;
            AutoOpen = autoOpen;
        }

        public string Title { get; private set; }
        public string Destination { get; private set; }

        /// <summary>Set when the page is opened from the datasheet button, which always opens a new tab.</summary>
        public bool ForceCreateNew { get; private set; }

        /// <summary>Set when the mapper opens by itself rather than on the user's request.</summary>
        public bool AutoOpen { get; private set; }

        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            SimulationHostControlParams other = screenSubject as SimulationHostControlParams;
            return other != null && other.Destination == Destination;
        }
    }
}

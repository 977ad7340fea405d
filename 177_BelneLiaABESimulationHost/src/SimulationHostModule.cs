namespace BelneLia.ABE.SimulationHost
{
    using System;
    using System.Windows;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Modularity;
    using Microsoft.Practices.Unity;
    using Microsoft.Win32;

    using BelneLia.LanroVex.AddInContracts;
    using Microsoft.Practices.Composite.Events;
    using BelneLia.Visualisation.Controls.Support.Commands;
    using BelneLia.HtmlHelp.HelpInfrastructure;

    /// <summary>
    /// Prism module that registers the ribbon add-in and the host screen, and answers the
    /// simulator's open and ready requests.
    /// </summary>
    public class SimulationHostModule : IModule
    {
        private const int TRUSTED_SITES_ZONE = 1;        
        private readonly IUnityContainer container;
        private static IEventAggregator aggregator;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationHostModule"/> class.
        /// </summary>
        public SimulationHostModule(IUnityContainer icontainer)
        {
            this.container = icontainer;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // Any failure here is only logged, so the shell still starts without this module.
            try
            {
                Logger.WriteLine("!INITIALIZATION! Begin Initialize ABE Simulation Host...");
                //Load CefLib.dll during initialization so that PSV will work on Windows 10 Client machines.
                HtmlHelpCefLibMgr.InitLib();

                // Runs before any screen is registered, so the zone entry exists before the editor
                // host is browsed.
                AddSiteToLocalIntranetZone(Properties.Settings.Default.ABEHost);

                container.RegisterType<IShellRibbonAddIn, SimulationHostRibbonAddIn>("SimulationHostRibbonAddIn");
                container.RegisterType<ScreenContentControl, SimulationHostControl>(SimulationHostControl.FactoryKey);

                //Register to receive notifications when ABE should be opened.
                aggregator = (IEventAggregator)container.Resolve(typeof(IEventAggregator));
                // The handler is static and uses the static aggregator, which must be set first.
                aggregator.GetEvent<ABEIntegrationEvent>().Subscribe(handleIntegrationEvent);
                
                //Answers the check whether the ABE Integration Module has been instantiated.
                aggregator.GetEvent<IsABEReadyRetrieveEvent>().Subscribe(handleIsReadyEvent);

                Logger.WriteLine("!INITIALIZATION! ABE Simulation Host Initialized...");
            }
            catch (System.Exception ex)
            {
                Logger.LogException(ex.ToString());
            }
        }

        private static void handleIsReadyEvent(IsABEReadyRetrieveEventArgs args)
        {
            // Any subscriber receiving this event learns the module exists; it never reports
            // false.
            args.IsABEReady = true;
        }

        /// <summary>
        /// Calls ExecuteOpenDatasheets directly when the application's UI dispatcher has access,
        /// otherwise through Invoke.
        /// </summary>
        private static void handleIntegrationEvent(ABEIntegrationEventArgs integrationData)
        {            
            Logger.WriteLine("Integration event for ABE received.");
            var uiDispatcher = System.Windows.Application.Current.Dispatcher;
            if (uiDispatcher.CheckAccess() == false)
            {
                uiDispatcher.Invoke(() => { 
                        ExecuteOpenDatasheets(integrationData); 
                    }, 
                    System.Windows.Threading.DispatcherPriority.Normal);
            }
            else
            {
                ExecuteOpenDatasheets(integrationData);
            }
        }

        private static void ExecuteOpenDatasheets(ABEIntegrationEventArgs args)
        {
            try
            {
                // Only the EDR and mapper values open anything; any other App value is ignored.
                if (args.App == ABEApp.ASPEN_EDR)
                {
                    SimulationHostControl.ExecuteOpenExplorer(aggregator);
                }
                else if (args.App == ABEApp.ASPEN_MAPPER)
                {                    
                    SimulationHostControl.ExecuteOpenMapper(aggregator);
                }
            }
            catch ( Exception ex )
            {
                // Only the stack trace is logged, not the exception message.
                Logger.LogException(ex.StackTrace);
            }
        }

        /// <summary>
        /// Add url to "Local Intranet" zone
        /// </summary>
        /// <param name="url"></param>
        public static string AddSiteToLocalIntranetZone(string url)
        {
            // Any failure, including a null or malformed url, logs the url and returns null
            // instead of throwing.
            try
            {
                string domainName = string.Empty;
                Uri uri = new Uri(url);
                string[] hostSplit = uri.Host.Split('.');
                // Single-label hosts such as "localhost" and IP addresses are returned without
                // writing to the registry.
                if (hostSplit.Length == 1 || uri.HostNameType != UriHostNameType.Dns)
                {
                    return uri.Host;
                }
                // Wildcards the first label, so a host "a.b.c" becomes "*.b.c" and covers its
                // sibling hosts. A two-label host is entered as it is.
                if (hostSplit.Length > 2)
                {
                    hostSplit[0] = "*";
                }
                domainName = string.Join(".", hostSplit);

                string regKeyPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\ZoneMap\\Domains\\" + domainName;
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(regKeyPath))
                {
                    // The value name is the scheme, "http" or "https", so each scheme needs its
                    // own entry.
                    regKey.SetValue(uri.Scheme, TRUSTED_SITES_ZONE);
                }
                return domainName;
            }
            catch (Exception)
            {
                Logger.WriteLine("Error: Invalid URL " + url);
                return null;
            }
        }
    }
}

/*
 * Bridges a web app hosted in a Chromium browser (CefSharp) and the simulation host. The page
 * pushes JSON requests into a blocking queue through a registered script object. A background
 * service thread drains that queue and, in handleRequest, dispatches on ServiceMethod to handlers.
 * The handlers read or write ADS data through the file handler and the integration interface, then
 * answer by running a script that posts a JSON envelope into the iframe whose id is appDesignator.
 * Host-side calls such as createWorkspace, getUpdatedWorkspaceList and SaveABEMapping send a
 * command and then block on a flag or event that a later page request clears. The expected order
 * is: construct, setTargetBrowser, initialize, and finally terminate or Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using System.Web.Script.Serialization;
using System.Xml;

using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.AddInContracts;
using Microsoft.Practices.Composite.Events;

using CefSharp;
using CefSharp.Wpf;
using BelneLia.ABE.ADS.FileHandler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelneLia.Adb.Interfaces;
using BelneLia.ABE.SimulationHost.Resources;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;

namespace BelneLia.ABE.SimulationHost
{
  /// <summary>
  /// One instance owns one request queue, one service thread and one target browser. The
  /// appDesignator fixed in the constructor decides which iframe receives every reply built by
  /// createResponseJsonMessage.
  /// </summary>
  class SimulationToJSAdapter : IDisposable
    {
        /// <summary>
        /// Milliseconds that serviceQueue waits in TryTake for a request. It bounds how long the
        /// loop takes to notice that serviceRunning was cleared, so terminate's Join returns within
        /// about this time after the current request finishes.
        /// </summary>
        private static int DEQUEUE_TIMEOUT = 100;

        private static int BROWSER_CLOSE_TIMEOUT = 3000; // milliseconds to wait for the browser to close before giving up

        internal ABESimulationInterface SimulatorInterface { get; private set; }

        internal ABEContextualTabViewModel ViewModel { get; private set; }

        public IABEIntegration IntegrationInterface { get; private set; }
        /// <summary>
        /// Assigned from outside this class. It must be set before ExecuteOpenNewTabCommand or
        /// terminate run, because both go through its EventAggregator.
        /// </summary>
        internal IShellMainWindow mainWindow;

        // Browser variables
        private ChromiumWebBrowser browser;
        /// <summary>
        /// Receives the same queue as this adapter, so the requests that the page hands to this
        /// object are the ones serviceQueue takes out.
        /// </summary>
        private SimulationJSObject simObject;

        // Request Queue Variables
        BlockingCollection<SimulationRequest> queue;
        /// <summary>
        /// Gates the service loop and isSimulationFullyMapped. initialize sets it before starting
        /// the thread, and terminate clears it before joining the thread.
        /// </summary>
        private bool serviceRunning;
        private Thread serviceThread;
        private Thread windowCloseThread;
        private IADSFileHandler adsAdapter;
        private IADSData adsData;
        private JavaScriptSerializer serializer;
        private Dispatcher dispatcher;
        private ILifeSpanHandler lifespanHandler;
        /// <summary>
        /// Set on the first closeWindow call and never cleared, so the logout post and the close
        /// thread happen once per adapter.
        /// </summary>
        private bool closing;
        /// <summary>
        /// Copied into every response envelope. This class sets it to the empty string at
        /// declaration and to null in Dispose only.
        /// </summary>
        private string channelID = "";
        /// <summary>
        /// Path and fragment of the page this adapter serves. The constructor compares it to decide
        /// appDesignator.
        /// </summary>
        internal string destination = "";
        /// <summary>
        /// Element id of the iframe that createResponseJsonMessage looks up with jQuery. It also
        /// selects the mapper-only branches in terminate and SaveABEMapping.
        /// </summary>
        internal string appDesignator = "";

        /// <summary>
        /// Busy-wait flag. createWorkspace and getUpdatedWorkspaceList set it and poll it.
        /// workspaceCreated, updateAvailableWorkspaces and terminate clear it.
        /// </summary>
        private bool workspaceProcessMonitor;

        //store to ADS before closing the window after user selects yes to update in status dialog.
        public delegate void DoneUpdateADSHandler(object o, System.EventArgs e);

        /// <summary>
        /// Raised by storeMapping after it parses the mapping, whether or not parsing succeeded.
        /// SaveABEMapping attaches the handler that releases waitHandle.
        /// </summary>
        public DoneUpdateADSHandler doneUpdateADS;
        /// <summary>
        /// Created by SaveABEMapping. It stays null until a save is requested, which lets terminate
        /// skip waiting when nothing was saved.
        /// </summary>
        private AutoResetEvent waitHandle = null;
        /// <summary>
        /// Set true by the SaveABEMapping handler once storeMapping has run. terminate then skips
        /// both the wait and the SimChanged unsubscribe.
        /// </summary>
        private bool doneUpdatingADS = false;

        /// <summary>
        /// Refreshed on each getSimulationName call from the integration interface. When true, the
        /// reply carries the extra safety-environment flag.
        /// </summary>
        private bool isSafetyEnv = false;

        public SimulationToJSAdapter(ABEContextualTabViewModel viewModel, ABESimulationInterface simulatorInterface, IABEIntegration integrationInterface, string destination)
        {
            this.ViewModel = viewModel;
            this.SimulatorInterface = simulatorInterface;
            this.IntegrationInterface = integrationInterface;

            // The ConcurrentQueue backing gives first-in, first-out order, so the page's requests
            // are handled in the order they were added.
            queue = new BlockingCollection<SimulationRequest>(new ConcurrentQueue<SimulationRequest>());
            simObject = new SimulationJSObject(queue);

            adsAdapter = new ADSFileHandler();
            serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // Captures the dispatcher of the thread that constructs the adapter. Later Invoke
            // calls from the service thread marshal work back to that thread.
            dispatcher = Dispatcher.CurrentDispatcher;

            // Initialises the file handler. terminate calls init again before it drops the
            // reference.
            adsAdapter.init();
            serviceRunning = false;
            this.isSafetyEnv = false;
            this.destination = destination;

            // Exact, case-sensitive matches choose the explorer or mapper iframe id. Any other
            // destination, including the empty string, falls through to the datasheet editor id.
            if (this.destination.Equals("/ixreRio.html#ixreRioABEExplorer?"))
                this.appDesignator = "SDKApp_ixreRioABEExplorer";
            else if (this.destination.Equals("/ixreRio.html#ABESimulationMapper?"))
                this.appDesignator = "SDKApp_ABESimulationMapper";
            else
                this.appDesignator = "SDKApp_ABEDatasheetEditor";

            this.doneUpdateADS = null;
            this.waitHandle = null;
        }

        public void setTargetBrowser(ChromiumWebBrowser browser)
        {
            // Legacy binding has to be enabled before RegisterJsObject, or the page cannot reach
            // the object registered on the next lines.
            CefSharpSettings.LegacyJavascriptBindingEnabled = true;
            this.browser = browser;
            this.browser.BrowserSettings.DefaultFixedFontSize = 15;
            this.browser.BrowserSettings.DefaultFontSize = 15;
            // Exposes simObject to page script under the name sim2jsadapter. This name is the
            // entry point through which requests reach the queue.
            this.browser.RegisterJsObject("sim2jsadapter", simObject);
            // The handler receives both the browser and this adapter, and the reference is kept in
            // lifespanHandler.
            this.lifespanHandler = new BrowserLifespanHandler(browser, this);
        }

        public void requestAvailableWorkspaces()
        {
            // Targets the mapper iframe directly, whatever this adapter's appDesignator is, and
            // sends an empty ChannelID. The page answers later with a setAvailableWorkspaces
            // request.
            string script = "(function() {var frame = $('#SDKApp_ABESimulationMapper')[0]; if (frame) frame.contentWindow.postMessage({\"ChannelMessage\":\"true\",\"Message\":{\"Command\":\"getWorkspaceList\",\"Type\":\"Message\",\"Message\":\"ListWorkspaces\",\"ChannelID\":\"\"}},'*');})();";
            this.sendMessage(script);
        }

        public void createWorkspace(string workspaceName)
        {
            // For the name A"b, toJsonString escapes the quote, which gives
            // {"WorkspaceName":"A\"b"} as the payload of the createWorkspace command.
            StringBuilder data = new StringBuilder("{\"WorkspaceName\":");
            data.Append(toJsonString(workspaceName));
            data.Append("}");

            string sendmessage = data.ToString();
            string message = createResponseMessage("createWorkspace", sendmessage);
            // The flag is raised before the command goes out, so a fast workspaceCreated reply
            // clears it afterwards instead of being overwritten. The reply is handled on the
            // service thread, so this wait must not run on that thread.
            workspaceProcessMonitor = true;
            this.sendMessage(message);

            // wait until the web page reports that the workspace was created
            while (workspaceProcessMonitor)
                Thread.Sleep(100);
        }

        public void getUpdatedWorkspaceList()
        {
            string message = createResponseMessage("updateWorkspaceList", "");
            // Same pattern as createWorkspace, but updateAvailableWorkspaces clears the flag once
            // it has stored the new list on the view model.
            workspaceProcessMonitor = true;
            this.sendMessage(message);

            // wait until the web page sends the updated workspace list
            while (workspaceProcessMonitor)
                Thread.Sleep(100);
        }

        internal void openNewTab(string targetURL)
        {
            var index = targetURL.IndexOf("/ixreRio.html#");
            string destination = null;
            // The tab is opened only when the caller is not on the captured dispatcher's thread. A
            // call made on that thread falls past the CheckAccess test and does nothing.
            if (index > -1)
                destination = targetURL.Substring(index); 
            else
                destination = targetURL;

            // Invoke should be used only from the background thread; BeginInvoke can be used safely anywhere. 
           
            if (!this.dispatcher.CheckAccess())
                this.dispatcher.Invoke(() => ExecuteOpenNewTabCommand(destination), System.Windows.Threading.DispatcherPriority.Normal);
        }

        private void ExecuteOpenNewTabCommand(string destination)
        {
            try
            {
                // Both paneName and title stay empty unless the destination carries datasheet
                // parameters. An empty title later lets the support and training checks apply.
                string paneName = string.Empty;
                string title = string.Empty;
                if (destination.Contains("datasheetId="))
                {
                    // Splitting on '=' leaves each value at the start of the part after its key.
                    // For ...?datasheetId=42&datasheetStatus=2&x the parts are "...?datasheetId",
                    // "42&datasheetStatus" and "2&x", which yield the id 42 and the status 2.
                    var parts = destination.Split('=');                    
                    for (var i = 0; i < parts.Length; i++)
                    {
                        if (parts[i].EndsWith("datasheetId") && parts.Length > i + 1)
                        {
                            var part = parts[i + 1];                            
                            // The value ends at the first '&'. If no '&' follows, IndexOf returns
                            // -1 and Substring throws, and the catch below logs the failure
                            // without opening a tab.
                            paneName += "datasheetId" + part.Substring(0, part.IndexOf('&'));
                            title = Resources.ScreenAndRibbon.Datasheet + ": " + part.Substring(0, part.IndexOf('&'));
                        }
                        else if (parts[i].EndsWith("datasheetStatus") && parts.Length > i + 1)
                        {
                            var part = parts[i + 1];
                            string state = part.Substring(0, part.IndexOf('&'));                                  
                            paneName += "datasheetStatus" + state;
                            // In the example, status 2 turns paneName into
                            // datasheetId42datasheetStatus2 and appends the submitted label to the
                            // title. Status 1 and any unlisted status leave the title unchanged.
                            switch (state)
                            {
                                case "1":
                                    break;
                                case "2":
                                    title += " - " + Resources.ScreenAndRibbon.DSState_Submitted;
                                    break;
                                case "3":
                                    title += " - " + Resources.ScreenAndRibbon.DSState_Checked;
                                    break;
                                case "4":
                                    title += " - " + Resources.ScreenAndRibbon.DSState_Issued;
                                    break;
                            }
                        }
                    }                 
                }

                // Only used when no datasheet title was built. Two fixed URL prefixes, compared
                // ignoring case, map to the support and training titles. Any other destination
                // keeps an empty title.
                if (string.IsNullOrEmpty(title))
                {
                    if (destination.StartsWith("https://support.vendor.example", StringComparison.OrdinalIgnoreCase))
                        title = Resources.ScreenAndRibbon.Support;
                    else if (destination.StartsWith("https://training.vendor.example", StringComparison.OrdinalIgnoreCase))
                        title = Resources.ScreenAndRibbon.Training;
                }

                // Publishes through mainWindow's event aggregator. paneName and a
                // SimulationHostControlParams built from the title and destination travel with the
                // request for a new document tab.
                var eventAggregator = mainWindow.EventAggregator;
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                       new ShowScreenEventArgs
                       {
                           ScreenFactoryKey = SimulationHostControl.FactoryKey,
                           InitialLocation = ScreenLocation.Document,
                           PaneName = paneName,
                           CreateNewTab = true,
                           ReuseExisting = ShowScreenReuseOptions.ReuseCreated,
                           ScreenSubject = new SimulationHostControlParams(title ,destination, false, false)
                       });
                
            }
            catch (Exception e)
            {                
                // Any failure while parsing the destination or publishing ends here, and no tab is
                // opened.
                Logger.LogException(string.Format(Resources.ScreenAndRibbon.OpenTabFailed, e.ToString()));
            }
        }

        public bool isSimulationFullyMapped()
        { 
            bool retval = false;

            // Returns false while the service is stopped. Otherwise it re-reads the mapping view
            // of the ADS data before asking the file handler whether everything is mapped.
            if (this.serviceRunning)
            {                
                readADSTreeData(readType.MAPPING);
                retval = adsAdapter.isEverythingMapped();
            }

            return retval;
        }


        /// <summary>
        /// Method publically available to kill the browser window
        /// </summary>
        public void closeWindow()
        {
            if (!closing)
            {
                closing = true;
                try
                {
                    // The logout message is posted only to a live browser. The task is awaited for
                    // at most 100 ms, and its errors are swallowed so that closing always
                    // continues.
                    if (browser != null && browser.IsInitialized && !browser.IsDisposed)
                    {
                        var cleanupScript = $@"window.postMessage({{ app: 'Workspaces', APIID: 20, coreLogout: true }}, '*');";
                        var task = browser.EvaluateScriptAsync(cleanupScript);
                        task.Wait(100);                        
                    }
                }
                catch (Exception)
                { }

                // window.close runs on its own thread, so the 300 ms pause and the up-to-3-second
                // wait inside closeMainWindow do not block the caller.
                windowCloseThread = new Thread(new ThreadStart(closeMainWindow));
                windowCloseThread.Start();               
            }
        }

        /// <summary>
        /// Tell the adapter to initialize, will start the queue service.
        /// </summary>
        public void initialize()
        {
            // A second call while running only logs a fault line. It does not start a second
            // thread or subscribe the handler twice.
            if (!serviceRunning)
            {
                serviceRunning = true;
                // The ADB top is handed to the file handler before the service thread starts, so
                // the first queued request already sees it.
                setADBTop();

                serviceThread = new Thread(new ThreadStart(serviceQueue));
                // A background STA thread, so it does not keep the process alive on exit.
                serviceThread.SetApartmentState(ApartmentState.STA);
                serviceThread.IsBackground = true;
                serviceThread.Start();

                // From now on, changes to SelectedWorkspace are forwarded to the page as
                // openWorkspace commands.
                ViewModel.PropertyChanged += vmPropertyChangedHandler;
            }
            else
            {
                Logger.WriteLine("!FAULT! Initialize called on the simulation adapter with service running = " + serviceRunning);
            }
        }

        /// <summary>
        /// Tell the adapter to terminate, will attempt to terminate the service thread.
        /// </summary>
        public void terminate()
        {
            // Unsubscribed first, so workspace changes made during shutdown send nothing to a
            // closing page.
            ViewModel.PropertyChanged -= vmPropertyChangedHandler;
            // Only the mapper waits, and only while no storeMapping has completed since the last
            // SaveABEMapping. The wait comes before serviceRunning is cleared, so the service
            // thread can still handle that storeMapping.
            if (String.Compare(this.appDesignator, "SDKApp_ABESimulationMapper", true) == 0 && !doneUpdatingADS)
            {
                // Blocks until storeMapping raises doneUpdateADS, whose handler added in
                // SaveABEMapping sets this event; SaveABEMapping creates the event before its
                // request, and without a prior save there is nothing to wait for. If the page never
                // stores after a save, terminate never returns.
                if (waitHandle != null)
                    waitHandle.WaitOne();
                mainWindow.EventAggregator.GetEvent<SimChangedEvent>().Unsubscribe(ViewModel.handleSimChanged);
            }
           
            // Start closing the page before the service loop is stopped and joined.
            closeWindow();
            serviceRunning = false;

            if (serviceThread != null)
            {
                // After serviceRunning is cleared, Join returns once the current request finishes
                // and TryTake times out, which takes up to DEQUEUE_TIMEOUT milliseconds.
                serviceThread.Join();
                serviceThread = null;
            }

            if (adsAdapter != null)
            {
                // The handler is re-initialised and then released. Any later request handler that
                // reaches adsAdapter finds null.
                adsAdapter.init();
                adsAdapter = null;
            }

            // Releases any createWorkspace or getUpdatedWorkspaceList loop still polling, and
            // drops every handler attached by SaveABEMapping.
            workspaceProcessMonitor = false;
            doneUpdateADS = null;
        }

        public void Dispose()
        {
            try
            {            
                // terminate has joined the service thread before the queue is disposed, so no
                // TryTake can still be running on it. Any exception during disposal is swallowed
                // by the outer catch.
                terminate();
                if (queue != null)
                {
                    queue.Dispose();
                    queue = null;
                }

                simObject = null;
                ViewModel = null;
                mainWindow = null;
                browser = null;
                IntegrationInterface = null;
                SimulatorInterface = null;

                if (serviceThread != null)
                {
                    serviceThread.Abort();
                    serviceThread = null;
                }

                if (windowCloseThread != null)
                {
                    windowCloseThread.Abort();
                    windowCloseThread = null;
                }
                
                adsAdapter = null;
                serializer = null;
                dispatcher = null;
                lifespanHandler = null;
                channelID = null;
                destination = null;
                appDesignator = null;
            }
            catch { }
        }

        /// <summary>
        /// activate the explorer tab and switch it to the document view.
        /// </summary>
        public void switchExplorer()
        {
            // Called from handleRequest on the service thread. Invoke blocks it until
            // ActivateExplorer has run on the UI dispatcher.
            this.dispatcher.Invoke(ActivateExplorer, System.Windows.Threading.DispatcherPriority.Normal);
        }

        public void ActivateExplorer()
        {
            SimulationHostControl explorerControl = null;
            // Searches every host control, this one included, for the first whose adapter serves
            // the explorer iframe. The comparison ignores case.
            foreach (var control in this.ViewModel.HostControls)
            {
                if (String.Compare(control.Adapter.appDesignator, "SDKApp_ixreRioABEExplorer", true) == 0)
                {
                    explorerControl = control;
                    break;
                }
            }

            if (explorerControl != null)
            {
                explorerControl.Activate();
                // The message is built and sent through the explorer's own adapter, so it is
                // posted to the explorer iframe rather than this adapter's frame.
                var message = explorerControl.Adapter.createResponseMessage("NavigateDocumentView", "");
                explorerControl.Adapter.sendMessage(message);               
            }
            else
            {
                // Without an open explorer tab, the user gets a plain message box instead.
                MessageBox.Show("Update successful – Check Status in Explorer.");
            }
        }

        /// <summary>
        /// show the browser developer tools
        /// </summary>
        void openBrowserDebug()
        {            
            // Reached from the page through the openBrowserDebug request.
            this.browser.ShowDevTools();
        }

        void getSimulationName()
        {
            Logger.WriteLine("getSimulationName called.");
            string message;

            // The result looks like {"SimulationName":"S1"}. In a safety environment it becomes
            // {"SimulationName":"S1","IsSafetyEnvronment":"yes"}, with the key spelled as written
            // here.
            StringBuilder data = new StringBuilder("{\"SimulationName\":");

            data.Append(toJsonString(this.IntegrationInterface.GetSimulationName()));
            // We save the status into the member variable 'isSafetyEnv'.
            isSafetyEnv = this.IntegrationInterface.IsInSafetyEnvironment();
            if (isSafetyEnv) // Safety environment
            {
                data.Append(",");
                data.Append("\"IsSafetyEnvronment\":");
                data.Append("\"").Append("yes").Append("\"");
            }

            data.Append("}");
            message = createResponseMessage("getSimulationName", data.ToString());
            this.sendMessage(message);            
        }

        public string getSimulationHost()
        {
            string host = "";

            try 
            {
            // Read failures are logged, and the empty string is returned in their place.
            host = adsAdapter.AbeServerUrl; 
            Logger.WriteLine("Simulation Adapter Retrieved host: (" + host + ") from Simulator.");
            }
            catch (Exception e)
            {                            
                Logger.LogException("Exception reading the ABE server url from ADS: " + e.Message + "\r\n" + e.StackTrace);
            }
            return host;
        }

        public void setSimulationHost(string simHost)
        {
            try 
            { 
                // Write failures are logged and swallowed, so the caller cannot tell whether the
                // URL was stored.
                adsAdapter.AbeServerUrl = simHost;
                Logger.WriteLine("Simulation Adapter Saved host: (" + simHost + ") to Simulator.");
            }
            catch (Exception e)
            {                                            
                Logger.LogException("Exception saving the ABE server url to ADS: " + e.Message + "\r\n" + e.StackTrace);
            }
        }

        void getSimulationCase()
        {
            Logger.WriteLine("getSimulationCase called.");
            string message;

            string caseName = "";
            string caseId = "";

            // The case is read only after some readADSTreeData call has succeeded and set adsData.
            // Before that, both values go out as empty strings.
            if (this.adsData != null)
            {
           
                try
                {
                    caseName = adsAdapter.AbeCaseName;
                    caseId = adsAdapter.AbeCaseid;
                    Logger.WriteLine("Simulation Adapter Retrieved case: (" + caseName + ") from Simulator.");
                }
                catch (Exception e)
                {
                    Logger.LogException("Exception reading the ABE case from ADS: " + e.Message + "\r\n" + e.StackTrace);
                }
            }

            // Caseid and name are escaped separately, for example
            // {"SimulationCase":"Base","SimulationCaseId":"7"}.
            message = createResponseMessage("getSimulationCase", "{\"SimulationCase\":" + toJsonString(caseName) + ",\"SimulationCaseId\":" + toJsonString(caseId) + "}");

            this.sendMessage(message);                        
        }

        public void setSimulationChanged()
        {
            Logger.WriteLine(("setSimulationChanged called."));

            // The payload is the fixed {"refreshData":true}, sent under the RefreshData command.
            // It tells the page to reload its data.
            StringBuilder sb = new StringBuilder("{\"refreshData\":");
            sb.Append("true");
            sb.Append("}");

            string message = createResponseMessage("RefreshData", sb.ToString());

            this.sendMessage(message);
        }

        void setSimulationCase(JObject jsonMessage)
        {
            Logger.WriteLine("setSimulationCase called.");
            try
            {
                JProperty Parameters = jsonMessage.Property("Parameters");
                // Parameters is turned back into text and parsed again. This accepts either a
                // nested object or a string that holds JSON.
                JObject arguments = JObject.Parse(Parameters.Value.ToString());


                foreach (JToken item in arguments.Properties())
                {
                    if (item is JProperty)
                    {
                        JProperty property = item as JProperty;
                        // Only SimulationCase and SimulationCaseId are stored, and any other
                        // property is ignored. The id goes through ToString, so a numeric id is
                        // stored as its text.
                        if (property.Name == "SimulationCase")
                        {
                            adsAdapter.AbeCaseName = (string)property.Value;
                            Logger.WriteLine("Simulation Adapter Set case: (" + (string)property.Value + ") to Simulator.");
                        }
                        if (property.Name == "SimulationCaseId")
                        {
                            adsAdapter.AbeCaseid = property.Value.ToString();
                        }
                    }
                }         

            }
            catch (Exception e)
            {                                            
                Logger.LogException("Exception writing the ABE case to ADS: " + e.Message + "\r\n" + e.StackTrace);
            }            
        }

        void getWorkspaceName()
        {
            Logger.WriteLine("getWorkspaceName called.");
            string message;
            
            StringBuilder sb = new StringBuilder("{\"WorkspaceName\":");
            // A null selection is sent as "" because toJsonString replaces null with the empty
            // string.
            sb.Append(toJsonString(ViewModel.SelectedWorkspace)).Append("}");

            message = createResponseMessage("getWorkspaceName", sb.ToString());
            this.sendMessage(message);
        }

        void getAbeCaseinfo()
        {
            Logger.WriteLine("getWorkspaceName called.");
           
            string casename = String.Empty;

            casename = adsAdapter.AbeCaseName;
            
            string message;

            // Builds {"CaseName":...,"Caseid":...} straight from the file handler, without the
            // adsData check that getSimulationCase makes, and answers under the getCaseinfo
            // command.
            StringBuilder sb = new StringBuilder("{\"CaseName\":");
            sb.Append(toJsonString(adsAdapter.AbeCaseName)).Append(",");
            sb.Append("\"Caseid\":");
            sb.Append(toJsonString(adsAdapter.AbeCaseid)).Append("}");

            message = createResponseMessage("getCaseinfo", sb.ToString());
            this.sendMessage(message);
        }

        public void getSelectedObjects()
        {
            Logger.WriteLine("getSelectedObjects called.");
            string message;
            // Each selected name is mapped to an object id. For names A and B with ids 11 and 12
            // the reply is {"SelectedObjects":["11","12"]}. With a null or empty selection it is
            // {"SelectedObjects":[]}.
            String[] names = this.IntegrationInterface.GetSelectedObjects();
            StringBuilder sb = new StringBuilder("{\"SelectedObjects\":[");

            if ((names != null) && (names.Length > 0))
            {
                String objid;

                foreach (string name in names)
                {
                    objid = adsAdapter.FindObjectID(name);
                    sb.Append(toJsonString(objid)).Append(",");
                }  

                // Drops the comma that follows the last id. This is reached only when at least one
                // id was appended.
                sb.Remove(sb.Length-1, 1);
            }

            sb.Append("]}");

            message = createResponseMessage("getSelectedObjects", sb.ToString());
            this.sendMessage(message);
        }

        public bool isSimulationUpToDate()
        {
            // Returns false when no integration interface is set, and otherwise the interface's
            // up-to-date answer.
            bool uptodate = false;
            if (this.IntegrationInterface != null)
            {
                if (this.IntegrationInterface.IsSimulationRunUpToDate())
                    uptodate = true;
            }
            return uptodate;
        }

        public void setADBTop()
        {
            // message is non-empty only on the missing-top path. So the catch logs an exception
            // only if one is raised after that message box, and earlier exceptions pass without a
            // log line.
            string message="";
        
            try
            {
                IAdbTop adbTop = this.IntegrationInterface.GetAdbTop();
                if (adbTop != null)
                    adsAdapter.setAdbTop(adbTop);
                else
                {
                    message = "The ADS Top is not populated.";
                    MessageBox.Show(message);
                }
            }
            catch (Exception e)
            {
                if (!String.IsNullOrEmpty(message))
                {
                    Logger.WriteLine(message);
                    Logger.LogException("Exception in setADBTop: " + e.Message + "\r\n" + e.StackTrace);
                }
            }        
        }

        bool readADSTreeData(BelneLia.ABE.ADS.FileHandler.readType rtype) 
        {
            bool retval = false;
            Logger.WriteLine("readADSTreeData called.");
            try
            {
                IAdbTop root = this.IntegrationInterface.GetAdbTop();
                if (root != null)
                {
                    // adsData is replaced only on success. After a failed read it keeps what an
                    // earlier read stored, so a caller testing it for null sees the earlier
                    // result.
                    this.adsData = adsAdapter.read(root, rtype);
                    retval = true;
                }
                else
                {
                    MessageBox.Show("The ADS Top is not populated.");
                }
            }
            catch (Exception e)
            {
                Exception exception = e;

                // The inner exception is preferred, because its message usually carries the
                // underlying cause.
                if (e.InnerException != null)
                    exception = e.InnerException;
                    
                Logger.LogException("Exception retrieving ADS data: " + exception.Message + "\r\n" + exception.StackTrace);
                MessageBox.Show("Exception retrieving ADS data: " + exception.Message);
            }
            return retval;
        }

        void getADSTreeData()
        {
            Logger.WriteLine("getADSTreeData called.");
            string message = string.Empty;

            // The return value is not checked. The adsData test below decides whether a reply is
            // built.
            readADSTreeData(readType.DATATREE);
     
            if (this.adsData != null)
            {
                // The components and the main flowsheet each append their own JSON fragment into
                // this shared builder. The outer braces opened here are closed only on the
                // flowsheet path.
                StringBuilder sb = new StringBuilder("{\"ADSTreeData\":{");
                IADSComponents components = this.adsData.GetComponentList();
                if (components != null)
                    components.getADSHierarchyAsJSON(sb);
                
                IADSFlowsheet fs = this.adsData.GetMainFlowsheet();
                if (fs != null)
                {
                    fs.getADSHierarchyAsJSON(sb);
                    sb.Append("}}");

                    string data = sb.ToString();

                    message = createResponseMessage("getADSTreeData", data);
                }
                else
                {
                    MessageBox.Show("Unable to retrieve the main flowsheet from the ADS data, please contact technical support.");
                    // An empty message makes sendMessage skip sending, so the page gets no reply
                    // at all.
                    message = "";
                }
            }
            else
            {
                MessageBox.Show("The simulation was not able to be read, please contact technical support.");
                message = "";
            }

            this.sendMessage(message);
        }

        void getADSObjectData(JObject jsonMessage)
        {
            Logger.WriteLine("getADSObjecteData called.");
            string message;
            
            if (this.adsAdapter != null)
            {
 
                // Collects Object, ClassView, Oid and Class from the parameters. Keys that are
                // absent leave the matching value empty.
                JProperty Parameters = jsonMessage.Property("Parameters");
                JObject arguments = JObject.Parse(Parameters.Value.ToString());
                string objName = String.Empty;
                string objClassView = String.Empty;
                string objOid =String.Empty;
                string objClass = String.Empty;

                foreach (JToken item in arguments.Properties())
                    if (item is JProperty)
                    {
                        JProperty property = item as JProperty;
                        if (property.Name == "Object")
                            objName = (string)property.Value;
                        if (property.Name == "ClassView")
                            objClassView = (string)property.Value;
                        if (property.Name == "Oid")
                            objOid = (string)property.Value;
                        if (property.Name == "Class")
                            objClass = (string)property.Value;
                }

                StringBuilder sb = new StringBuilder();

                // XML loaded from sb is converted by SerializeXmlNode, which turns elements into
                // JSON properties. An XmlException from LoadXml propagates to handleRequest, which
                // logs it and shows it.
                XmlDocument xmldDoc = new XmlDocument();
                xmldDoc.LoadXml(sb.ToString());
                string jsonSB = Newtonsoft.Json.JsonConvert.SerializeXmlNode(xmldDoc);

                // The reply is {"ADSObjectData":<converted JSON>}, sent under the getADSObjectData
                // command.
                StringBuilder response = new StringBuilder("{\"ADSObjectData\":");
                response.Append(jsonSB);
                response.Append("}");
                string rlt = response.ToString();

                message = createResponseMessage("getADSObjectData", rlt);
            }
            else
            {
                MessageBox.Show("ADS adapter is not created. Please contact technical support.");
                message = "";
            }

            this.sendMessage(message);
        }

        void getSafetyAnalysisCaseData()
        {
            Logger.WriteLine("getSafetyAnalysisCaseData called.");
            string message = string.Empty;
            // Reads the safety-node view of the data, which replaces adsData when the read
            // succeeds.
            readADSTreeData(readType.SAFETYNODE);

            if (this.adsData != null)
            {
                StringBuilder sb = new StringBuilder("{\"SafetyAnalysisNodeData\":{");
                
                IADSSafetyAnalysisNode safetynode = this.adsData.GetSafetyAnalysisNode();
                if (safetynode != null)
                {
                    // The safety node appends its JSON inside {"SafetyAnalysisNodeData":{...}},
                    // and the closing braces follow it.
                    safetynode.read(sb);
                    sb.Append("}}");

                    string data = sb.ToString();

                    message = createResponseMessage("getSafetyAnalysisCaseData", data);
                }
                else
                {
                    
                    MessageBox.Show("Unable to retrieve the safety data from the ADS, please contact technical support.");
                    message = "";
                }
            }
            else
            {
                MessageBox.Show("The simulation was not able to be read, please contact technical support.");
                message = "";
            }

            this.sendMessage(message);            
        }

        void storeMapping(JObject jsonMessage)
        {
            Logger.WriteLine("storeMapdata called.");
            string message;
            
            if (this.adsAdapter != null)
            {
                JProperty Parameters = jsonMessage.Property("Parameters");
                JObject arguments = JObject.Parse(Parameters.Value.ToString());
                // Mapinfo must be a JSON string. A missing Parameters or Mapinfo throws before the
                // event below fires, and handleRequest reports the error.
                string data = (string)arguments.Property("Mapinfo").Value;

                // parseAndStore catches its own errors, so the code that follows runs even when
                // the mapping was not stored.
                parseAndStore(data);

                StringBuilder response = new StringBuilder("{\"StoreMapping\":");
                response.Append("success");
                response.Append("}");
                string rlt = response.ToString();

                message = createResponseMessage("storeMapping", rlt);
            }
            else
            {
                MessageBox.Show("ADS adapter is not created. Please contact technical support.");
                message = "";
            }

            // Raised before the reply is sent. This lets a terminate that is blocked in another
            // thread continue as soon as the ADS write has been attempted.
            if (this.doneUpdateADS != null)
                this.doneUpdateADS(this, null);

            // The reply payload is the literal text {"StoreMapping":success}, placed in the
            // envelope's Message field.
            this.sendMessage(message);    
        }

        void parseAndStore(string s)
        {
            try
            {
                // The JSON text is deserialized into an XmlDocument, with null-valued properties
                // ignored.
                XmlDocument jdoc = Newtonsoft.Json.JsonConvert.DeserializeObject<XmlDocument>(s,
                //same as passing nullvalhandling=ignore    
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });

                // The mapping is expected under a root element named StoreMapping. If it is
                // absent, rltvalue is null.
                XmlNode rltvalue = jdoc.SelectSingleNode("/StoreMapping");
                // The existing table is cleared before anything is written, so the stored mapping
                // reflects only this message. It is cleared even when rltvalue is null, in which
                // case storeToADS writes nothing.
                adsAdapter.removeAbeTable();

                storeToADS(rltvalue);
            }
            catch (Exception e)
            {
                MessageBox.Show("An exception occurred parsing the storage message: (" + e.Message + ").");
            }
        }      

        void storeToADS(XmlNode top)
        {
            // Walks the direct children of StoreMapping. Workspace, case name, case id and the two
            // transfer values go to file handler properties, the first child of data is stored as
            // a flowsheet, and other elements are ignored.
            if (top == null)
                return;

            foreach (XmlNode node in top.ChildNodes)
            {
                String nodename = node.Name;

                switch (nodename)
                {
                    case "abeWorkspace":
                        adsAdapter.AbeWorkspace = node.InnerText;
                        break;
                    case "abeCase":
                        adsAdapter.AbeCaseName = node.InnerText;
                        break;
                    case "abeCaseid":
                        adsAdapter.AbeCaseid = node.InnerText;
                        break;
                    case "simcasetransfer":
                        adsAdapter.AbeSimTransfer = node.InnerText;
                        break;
                    case "secasetransfer":
                        adsAdapter.AbeSeTransfer = node.InnerText;
                        break;
                    case "data":
                        storeFlowsheet(node.FirstChild);
                        break;
                    default: break;
                }
            }
        }

        void storeFlowsheet(XmlNode fs)
        {
            // Child order matters: name and guid are captured as they are met. Blocks, SePPRs and
            // SeTanks go to storeBlocks as blocks, and Streams goes to storeBlocks as streams.
            if (fs == null)
                return;
            String fsguid = String.Empty;
            String fsname = String.Empty;
            
            foreach (XmlNode node in fs.ChildNodes)
            {
                String nodename = node.Name;

                switch (nodename)
                {
                    case "name":
                        fsname = node.InnerText;
                        break;
                    case "guid":
                        fsguid = node.InnerText;
                        break;
                    case "Blocks":
                    case "SePPRs":
                    case "SeTanks":
                        if (node.ChildNodes.Count > 0)
                            storeBlocks(fsguid, node, false);                            
                        
                        break;
                    case "Streams":
                        if (node.ChildNodes.Count > 0)
                            storeBlocks(fsguid, node, true);  
                                       
                        break;
                    default: break;
                }
            }
        }

        void storeBlocks( 
            string parentfs, 
            XmlNode blocks,
            bool isstream )
        {
            // These hold over from one block to the next. A block without its own guid or
            // classview is stored with the values of the block before it.
            String blkguid = String.Empty;
            String name = String.Empty;
            String classview = String.Empty;
  
            foreach (XmlNode blknode in blocks.ChildNodes)
            {
                // A fresh mapper data object for each block collects its ports and mappings before
                // it is stored.
                ABEObjectMapperdata data = new ABEObjectMapperdata();
                foreach (XmlNode node in blknode.ChildNodes)
                {
                    String nodename = node.Name;

                    switch (nodename)
                    {
                        case "name":
                            name = node.InnerText;
                            break;
                        case "guid":
                            blkguid = node.InnerText;
                            break;
                        case "classview":
                            classview = node.InnerText;
                            break;
                        case "abeports":
                            getPorts(node, data);
                            break;
                        case "abemappings":
                            getMapping(node, data);
                            break;
                        case "subflowsheet":
                            // A nested flowsheet is stored through the same walk, starting with
                            // its first child element.
                            storeFlowsheet(node.ChildNodes.Item(0));
                            break;
                        default: break;
                    }
                }

                // The isstream flag decides which of the two file handler store methods receives
                // the collected data.
                if (isstream)
                    adsAdapter.storeStreamMapping(blkguid, classview, data);
                else
                    adsAdapter.storeBlockMapping(blkguid, classview, data);
                data = null;
            }
        }

        void getMapping(XmlNode blknode, IABEObjectMapperdata data)
        {
            // oid holds over across mappings, but only info.Oid is used as the key. An entry whose
            // oid is missing or equals -1 keeps the Oid default of a new ABEObjectinfo.
            int oid = -1;
            
            foreach (XmlNode mapping in blknode.ChildNodes)
            {
                IABEObjectinfo info = new ABEObjectinfo();

                foreach (XmlNode innerNode in mapping.ChildNodes)
                {
                    String nodename = innerNode.Name;

                    switch (nodename)
                    {
                        case "class":
                            info.AbeClass = innerNode.InnerText;
                            break;
                         case "oid":
      
                            // For example, "42" sets Oid 42. Both "-1" and "x" leave it unset.
                            if (Int32.TryParse(innerNode.InnerText, out oid) &&
                                oid != -1)
                                info.Oid = oid;
                            break;
                    
                         case "objname":
                            info.AbeObjectname = innerNode.InnerText;
                            break;

                         case "viewid":
                            info.AbeClassviewid = innerNode.InnerText;
                            break;

                         case "istreams":
                            getImplicitstreams(innerNode, info);
                            break;

                         default: break;
                    }
                }
                // Each mapping is added under its own Oid once all of its child elements have been
                // read.
                data.addMapdata(info.Oid, info);
            }            
        }

        void getImplicitstreams(XmlNode istreamnode, IABEObjectinfo info)
        {
            // Here the key is the local oid. It keeps the last value parsed, also from an earlier
            // stream entry, and is -1 until an oid element has been parsed.
            int oid = -1;
            
            foreach (XmlNode mapping in istreamnode.ChildNodes)
            {
                IABEObjectinfo itreaminfo = new ABEObjectinfo();
                foreach (XmlNode innerNode in mapping.ChildNodes)
                {
                    String nodename = innerNode.Name;

                    switch (nodename)
                    {
                        case "class":
                            itreaminfo.AbeClass = innerNode.InnerText;
                            break;
                         case "oid":
      
                            if (Int32.TryParse(innerNode.InnerText, out oid) &&
                                oid != -1)
                                itreaminfo.Oid = oid;
                            break;
                    
                         case "abestream":
                            itreaminfo.AbeObjectname = innerNode.InnerText;
                            break;

                         case "viewid":
                            itreaminfo.AbeClassviewid = innerNode.InnerText;
                            break;
                        default: break;
                    }
                }
                // Each implicit stream is attached to its parent mapping object, keyed as
                // described above.
                info.addIStreams(oid, itreaminfo );
            }        
        }

        void getPorts(XmlNode blknode, IABEObjectMapperdata data)
        {
            // Without a data object there is nowhere to store ports, so the whole list is skipped.
            if (data == null)
                return;
           
            foreach (XmlNode port in blknode.ChildNodes)
            {
                ABEObjectPortinfo penfo = new ABEObjectPortinfo();
                
                foreach (XmlNode node in port.ChildNodes)
                {
                    String nodename = node.Name;

                    switch (nodename)
                    {
                        case "stream":
                            // The stream id and the source and destination options are copied as
                            // text. A port without these elements keeps the ABEObjectPortinfo
                            // defaults.
                            penfo.Streamid = node.InnerText;
                            break;
                        case "sourceoption":
                            penfo.SourcePort = node.InnerText;
                            break;

                        case "destoption":
                            penfo.DestinationPort = node.InnerText;
                            break;
                     
                        default: break;
                    }
                }
                data.addPortdata(penfo);
            }            
        }

        void storeStreams(string parentid, XmlNode node)
        {
            return;
        }
        
        public void setAvailableWorkspaces(JObject jsonMessage)
        {
            Logger.WriteLine("setAvailableWorkspaces called.");
            List<string> workspaceList;
            try
            {
                // The workspace list lives at Parameters.Workspaces.Message as JSON array text. A
                // missing level throws, and the catch below treats that as no workspaces.
                Object obj = jsonMessage["Parameters"]["Workspaces"]["Message"];
         
                JavaScriptSerializer js = new JavaScriptSerializer();
                workspaceList = js.Deserialize<List<string>>(obj.ToString());

                //pair list just needs the names, we dont care about the last modified date.
                int mid = workspaceList.Count / 2;
                // The second half of the array is dropped. With [w1, w2, t1, t2] the mid index is
                // 2, and RemoveRange(2, 2) leaves [w1, w2].
                workspaceList.RemoveRange(mid, mid);
                
                //this wont throw an error on an empty list
                if ( workspaceList.Count() > 1)
                  workspaceList.Sort();
            }
            catch (Exception)
            {
                Logger.WriteLine("No workspaces on server");
                workspaceList = new List<string>();                
            }

            ObservableCollection<string> workspace = new ObservableCollection<string>(workspaceList);

            string currentworkspace = "";
            
            try
            { 
                // The workspace last stored in ADS is the candidate to reopen. A failed read
                // leaves it empty.
                currentworkspace = adsAdapter.AbeWorkspace;
                Logger.WriteLine("Retrieved workspace from ADS: " + currentworkspace);
            }
            catch (Exception e)
            {                                            
                Logger.LogException("Exception retrieving the ABE workspace from ADS: " + e.Message + "\r\n" + e.StackTrace);
            }

            bool findInPersistStore = true;

            try
            {
                // A pending connect-to-server request discards the stored workspace once and
                // resets the global flag, which forces the selection dialog.
                if (Globals.connectoToServer)
                {
                    currentworkspace = "";
                    Globals.connectoToServer = false;
                }

                // A stored workspace is kept only if the server still lists it. Otherwise ADS is
                // cleared and findInPersistStore is set false.
                if (!String.IsNullOrEmpty(currentworkspace))
                {
                    if (!workspace.Contains(currentworkspace))
                    {
                        currentworkspace = "";
                        findInPersistStore = false;
                    }
                }
                else
                {
                    currentworkspace = "";
                    findInPersistStore = false;                    
                }
                adsAdapter.AbeWorkspace = currentworkspace;
            }
            catch (Exception e)
            {                                            
                Logger.LogException("Exception saving the ABE workspace to ADS: " + e.Message + "\r\n" + e.StackTrace);
            }

            // The dialog opens when the host has changed or no valid stored workspace exists. This
            // needs at least one workspace or solo mode; otherwise the user sees the no-workspaces
            // message.
            if (ViewModel.HostHasChanged || !findInPersistStore)
            {
                if ((workspace.Count > 0) || ViewModel.IsSolo)
                {
                    this.ViewModel.initializeWorkspaceListAndSelectedWorkspace(workspace, "");
                    this.ViewModel.WorkspaceList = workspace;
                    this.openSelectWorkspaceDialog();
                }
                else
                    MessageBox.Show(Resources.ScreenAndRibbon.NoWorkspacesAvailable);
            }
            else
            {
                // The stored workspace is selected again without a dialog. If the view model
                // raises PropertyChanged for this, vmPropertyChangedHandler sends openWorkspace to
                // the page.
                this.ViewModel.initializeWorkspaceListAndSelectedWorkspace(workspace, "");
                this.ViewModel.SelectedWorkspace = this.adsAdapter.AbeWorkspace ;             
            }
        }

        public void updateAvailableWorkspaces(JObject jsonMessage)
        {
            Logger.WriteLine("updateAvailableWorkspaces called.");
            List<string> workspaceList;
            try
            {
                Object obj = jsonMessage["Parameters"]["Workspaces"]["Message"];

                JavaScriptSerializer js = new JavaScriptSerializer();
                workspaceList = js.Deserialize<List<string>>(obj.ToString());

                //pair list just needs the names, we dont care about the last modified date.
                int mid = workspaceList.Count / 2;
                // Same halving as in setAvailableWorkspaces, but the names are not sorted here.
                workspaceList.RemoveRange(mid, mid);
            }
            catch (Exception)
            {
                Logger.WriteLine("No workspaces on server");
                workspaceList = new List<string>();
            }

            ObservableCollection<string> workspace = new ObservableCollection<string>(workspaceList);
            this.ViewModel.WorkspaceList = workspace;
            // Cleared only after WorkspaceList is assigned, so getUpdatedWorkspaceList returns
            // with the new list in place.
            this.workspaceProcessMonitor = false;
        }

        public void workspaceCreated(JObject jsonMessage)
        {
            // The reply's content is ignored. Its arrival alone releases the loop in
            // createWorkspace.
            this.workspaceProcessMonitor = false;
        }

        private void openSelectWorkspaceDialog()
        {
            
            // As with openNewTab, the dialog opens only when called off the captured dispatcher's
            // thread, such as from the service thread.
            if (!this.dispatcher.CheckAccess())
            {
                this.dispatcher.Invoke(ExecuteOpenWorkspaceDialog, System.Windows.Threading.DispatcherPriority.Normal);
            }
        }

        private void ExecuteOpenWorkspaceDialog()
        {
            try
            {
                // The browser is passed as the command parameter. Failures are logged instead of
                // reaching the service thread.
                this.ViewModel.ConnectWorkspaceCommand.Execute(browser);
            }
            catch (Exception e)
            {
                Logger.LogException(string.Format("Failed to open select workspace dialog: {0}", e.ToString()));
            }
        }

        /// <summary>
        /// send the openWorkspace message to the client when the selected workspace changes.
        /// </summary>
        void vmPropertyChangedHandler(object sender, PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "SelectedWorkspace":
                {
                    try
                    {
                        // Writes ADS only when the value differs. A null stored workspace makes
                        // Equals throw, which is logged, and the openWorkspace message is still
                        // sent.
                        if (!adsAdapter.AbeWorkspace.Equals(ViewModel.SelectedWorkspace))
                        { 
                            adsAdapter.AbeWorkspace = ViewModel.SelectedWorkspace;
                            Logger.WriteLine("Changed workspace in ADS: " + adsAdapter.AbeWorkspace);
                        }
                    }
                    catch (Exception e)
                    {                                            
                        Logger.LogException("Exception saving the ABE workspace to ADS: " + e.Message + "\r\n" + e.StackTrace);
                    }

                    // For the selection Plant the payload is {"WorkspaceName":"Plant"}, sent under
                    // the openWorkspace command.
                    StringBuilder data = new StringBuilder("{\"WorkspaceName\":");
                    data.Append(toJsonString(ViewModel.SelectedWorkspace));
                    data.Append("}");
                      
                    string sendmessage = data.ToString();
                    string message = createResponseMessage("openWorkspace", sendmessage);
                    this.sendMessage(message);
                    break;
                }
                default: break;
            }
        }

        public void SaveABEMapping()
        {
            // Only the mapper saves. Other adapters return without touching waitHandle, so
            // terminate has nothing to wait on for them.
            if (String.Compare(this.appDesignator, "SDKApp_ABESimulationMapper", true) != 0)
               return;
            string message = createResponseMessage("SaveMapperData", "");
            object result= null;
            // The flag is reset and a fresh unsignalled event is made before the request, so
            // terminate waits for the storeMapping that answers this save.
            doneUpdatingADS = false;
            waitHandle = new AutoResetEvent(false);
            // The handler runs on the service thread inside storeMapping. It marks the save as
            // done and signals terminate.
            this.doneUpdateADS += delegate(object o, EventArgs e) { doneUpdatingADS = true;  if (waitHandle != null)  waitHandle.Set(); };
            if (browser.IsBrowserInitialized && !browser.IsDisposed)
            {
                var task = browser.EvaluateScriptAsync(message);
                var task1 = task.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        var response = t.Result;
                        result = response.Success ? (response.Result ?? "null") : response.Message;
                    }
                }, TaskScheduler.Default);
                // Waits only until the page has evaluated SaveMapperData. The mapping itself
                // arrives later as a separate storeMapping request.
                task1.Wait();
            }
        } 

        private void sendMessage(string message)
        {
                // Sends nothing for an empty message or a browser that is missing, uninitialised
                // or disposed. Execution does not wait, and its errors are swallowed.
                if (!string.IsNullOrEmpty(message) && this.browser != null && browser.IsInitialized && !browser.IsDisposed)
                {
                    try
                    {
                        browser.ExecuteScriptAsync(message);
                    }
                    catch (Exception)
                    { }
                }
        }

        private void handleRequest(SimulationRequest request)
        {
            // Parsed outside the try below. Malformed JSON propagates to serviceQueue, which logs
            // it and pauses 100 ms.
            JObject jsonMessage = JObject.Parse(request.message);
            string serviceMethod = "";
            foreach (JToken item in jsonMessage.Properties())
            {
                if (item is JProperty)
                {
                    JProperty property = item as JProperty;
                    if (property.Name == "ServiceMethod")
                        serviceMethod = (string)property.Value;
                    else if (property.Name == "ChannelID")
                    {
                        string tempChannelID = (string)property.Value;
                    }
                }
            }

            try
            { 
                // Runs on the service thread. Exceptions from any handler are logged and shown in
                // a message box, and the loop continues with the next request.
                switch (serviceMethod)
                {
                    case "testmessage":
                        this.sendMessage(createResponseMessage(serviceMethod, "{'backToClient':'message back to client'}"));
                        break;
                    case "openBrowserDebug":
                        openBrowserDebug();
                        break;
                    case "getSimulationName":
                        getSimulationName();
                        break;
                    case "getSimulationCase":
                        getSimulationCase();
                        break;
                    case "setSimulationCase":
                        setSimulationCase(jsonMessage);
                        break;
                    case "getWorkspaceName":
                        getWorkspaceName();
                        break;
                    case "getSelectedObjects":
                        getSelectedObjects();
                        break;
                    case "getADSTreeData":
                        getADSTreeData();
                        // While a workspace is loading, the ribbon combo box is re-enabled once
                        // the tree data has been sent.
                        if (Globals.isLoadingWorkspace)
                            this.ViewModel.simulationHostContextualTab.setEnableComboBox();
                        break;
                    case "getADSObjectData":
                        getADSObjectData(jsonMessage);
                        break;
                    case "getSafetyAnalysisCaseData":
                        getSafetyAnalysisCaseData();
                        break;
                    case "storeMapping":
                        storeMapping(jsonMessage);
                        break;
                    case "setAvailableWorkspaces":
                        this.setAvailableWorkspaces(jsonMessage);
                        break;
                    case "updateAvailableWorkspaces":
                        this.updateAvailableWorkspaces(jsonMessage);
                        break;
                    case "workspaceCreated":
                        this.workspaceCreated(jsonMessage);
                        break;
                    case "switchExplorer":
                        this.switchExplorer();
                        break;
                    default:
                        // An unknown method is echoed back under the testmessage command, so the
                        // page can see which name was not recognised.
                        this.sendMessage(createResponseMessage("testmessage", "{'Service':'" + serviceMethod + "'}"));
                        Logger.WriteLine("ABE Simulation Adapter received unknown service:" + serviceMethod + ".");
                        break;
                }
            }
            catch (Exception e)
            {
                Logger.LogException("Exception processing " + serviceMethod + ": " + e.Message + "\r\n" + e.StackTrace);
                MessageBox.Show("Exception processing " + serviceMethod + ": " + e.Message);
            }
        }

        private void closeMainWindow()
        {
            Logger.WriteLine("!IMPORTANT! CloseMainWindow called on JSAdapter");

            try
            {
                // Give the browser time to run the close() command and clean up after itself
                // Also, prevents false exceptions if CloseMainWindow is called twice on shutdown

                Thread.Sleep(300);

                // Runs 300 ms after closeWindow's logout post and asks the page to close itself.
                // The wait is bounded by BROWSER_CLOSE_TIMEOUT.
                string cleanupScript =  @"window.close();";
                if (browser != null && browser.IsInitialized && !browser.IsDisposed)
                {
                    var task = browser.EvaluateScriptAsync(cleanupScript);
                    task.Wait(BROWSER_CLOSE_TIMEOUT); // Timeout to avoid blocking the non-async calls
                }
            }
            catch
            {
                // Silently catch exceptions from javascript if session cleanup had a problem
            }

            Logger.WriteLine("!IMPORTANT! CloseMainWindow completed on JSAdapter");
        }

        private void serviceQueue()
        {
            Logger.WriteLine("!IMPORTANT! ServiceQueue called on JSAdapter");
            // Requests are handled one at a time, in queue order, until serviceRunning is cleared.
            while (serviceRunning)
            {
                try
                { 
                    SimulationRequest request = null;
                    // The timed TryTake lets the loop re-check serviceRunning at least every
                    // DEQUEUE_TIMEOUT ms, even when the queue is empty.
                    Boolean gotRequest = queue.TryTake(out request, DEQUEUE_TIMEOUT);
                    
                    if( gotRequest && request != null)
                        handleRequest(request);
                }
                catch (Exception e)                                             
                {
                    // The 100 ms pause keeps a request that fails repeatedly from spinning the
                    // loop.
                    Logger.LogException("Exception in ABE Simulation to JS Adapter service queue: " + e.Message);
                    Thread.Sleep(100);
                }
            }

            Logger.WriteLine("!IMPORTANT! ServiceQueue completed on JSAdapter");
        }

        private static string toJsonString(string value)
        {
            // Produces a quoted, escaped JSON string literal. Null becomes "", so the JSON built
            // around it stays valid.
            return Newtonsoft.Json.JsonConvert.ToString(value ?? string.Empty);
        }

        private string createResponseMessage(string command, string message)
        {
            ResponseMessage response = new ResponseMessage();
            response.Command = command;
            response.Type = "Message";
            // The payload is trimmed, and a null payload stays null.
            response.Message = message == null ? message : message.Trim();
            response.ChannelID = channelID;
            return createResponseJsonMessage(response);
        }

        private string createResponseJsonMessage(ResponseMessage message)
        {
            // The limit is raised so that large payloads such as the ADS tree do not exceed the
            // serializer's default length.
            serializer.MaxJsonLength = int.MaxValue;
            string messageString = serializer.Serialize(message);
            // The serialized envelope is posted to the iframe whose id is appDesignator. If that
            // frame is not on the page, the script does nothing.
            string script = "(function() {var frame = $('#" + appDesignator + "')[0]; if (frame) frame.contentWindow.postMessage({\"ChannelMessage\":\"true\",\"Message\":" + messageString + "}, '*');})();";
            return script;
        }
  }
}

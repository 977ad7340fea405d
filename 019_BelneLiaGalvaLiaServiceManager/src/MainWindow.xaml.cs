/*
 * Drives a WPF control panel for a Windows service and the WCF client that talks to it. It starts
 * and stops the service through ServiceStarter, gets a client ID from the service, and then, under
 * that ID, opens, switches, runs, stops and closes projects, saves and loads snapshots and fetches
 * logs. Remote calls follow one pattern: RefreshService builds a fresh AOTConnectServiceClient
 * when the old channel factory has left the Created state, the call is made, and CloseService
 * closes the client afterwards. Three DispatcherTimers poll on the UI thread: two watch the
 * service after a start or stop request, and one polls the state of projects being opened while
 * OpeningProjectCollection is non-empty. The window's state lives in dependency properties whose
 * change callbacks cascade: a stopped service clears the client ID and project name, and a new
 * project name updates IsProjectOpened and the project label. Most handlers catch exceptions and
 * write the message to the log text box.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Threading;

using Newtonsoft.Json.Linq;

using BelneLia.GalvaLia.ServiceManager.AOTConnectService;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Registered with a false default and OnServiceRunningChanged as its change callback, so
        /// any change of IsServiceRunning runs the reset in OnServiceRunningChange. That covers
        /// changes made by the timers, by SetLblServiceStatus and by the button handlers.
        /// </summary>
        public static readonly DependencyProperty IsServiceRunningProperty = DependencyProperty.Register("IsServiceRunning", typeof(bool), typeof(MainWindow), new PropertyMetadata(false, OnServiceRunningChanged));

        public bool IsServiceRunning
        {
            get { return (bool)GetValue(IsServiceRunningProperty); }
            set { SetValue(IsServiceRunningProperty, value); }
        }

        /// <summary>
        /// Static callback required by the dependency-property system; it casts the owner to
        /// MainWindow and forwards to the instance method.
        /// </summary>
        private static void OnServiceRunningChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MainWindow)d).OnServiceRunningChange(e);
        }

        /// <summary>
        /// If service is stopped, reset clientID and other property.
        /// </summary>
        /// <param name="e"></param>
        public void OnServiceRunningChange(DependencyPropertyChangedEventArgs e)
        {
            // Only the transition to false does work. Setting ProjectName to empty here in turn
            // fires OnProjectNameChange, which clears IsProjectOpened and the project label text.
            if (!this.IsServiceRunning)
            {
                _clientid = Guid.Empty;
                this.IsServiceConnect = false;
                this.ProjectName = string.Empty;
            }
        }

        /// <summary>
        /// True only while the service is running and a client ID is held; SetLblServiceStatus
        /// recomputes it from those two facts each time it runs.
        /// </summary>
        public static readonly DependencyProperty IsServiceConnectProperty = DependencyProperty.Register("IsServiceConnect", typeof(bool), typeof(MainWindow), new PropertyMetadata(false));

        public bool IsServiceConnect
        {
            get { return (bool)GetValue(IsServiceConnectProperty); }
            set { SetValue(IsServiceConnectProperty, value); }
        }

        /// <summary>
        /// Set from ProjectName being non-empty and from polled project states; no callback links
        /// it to IsProjectRunning.
        /// </summary>
        public static readonly DependencyProperty IsProjectOpenedProperty = DependencyProperty.Register("IsProjectOpened", typeof(bool), typeof(MainWindow), new PropertyMetadata(false));

        public bool IsProjectOpened
        {
            get { return (bool)GetValue(IsProjectOpenedProperty); }
            set { SetValue(IsProjectOpenedProperty, value); }
        }

        public static readonly DependencyProperty IsProjectRunningProperty = DependencyProperty.Register("IsProjectRunning", typeof(bool), typeof(MainWindow), new PropertyMetadata(false));

        public bool IsProjectRunning
        {
            get { return (bool)GetValue(IsProjectRunningProperty); }
            set { SetValue(IsProjectRunningProperty, value); }
        }

        /// <summary>
        /// Defaults to string.Empty rather than null; every change goes through
        /// OnProjectNameChanged.
        /// </summary>
        public static readonly DependencyProperty ProjectNameProperty = DependencyProperty.Register("ProjectName",
            typeof(string), typeof(MainWindow), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.None,
            new PropertyChangedCallback(MainWindow.OnProjectNameChanged), null));

        public string ProjectName
        {
            get { return (string)GetValue(ProjectNameProperty); }
            set { SetValue(ProjectNameProperty, value); }
        }

        private static void OnProjectNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MainWindow)d).OnProjectNameChange(e);
        }

        public void OnProjectNameChange(DependencyPropertyChangedEventArgs e)
        {
            // A non-empty name counts as an opened project. For example, "Line1.proj" gives
            // IsProjectOpened true and the label "Current Project: Line1.proj", while an empty
            // name gives false and "Current Project: ".
            this.IsProjectOpened = !string.IsNullOrEmpty(this.ProjectName);
            lblSelectProject.Content = string.Format("Current Project: {0}", this.ProjectName);
        }

        /// <summary>
        /// One service can connect to multiple AOT components, the Service Manager applys for a clientID from the service.
        /// Service manages clients by the clientID.
        /// </summary>
        private Guid _clientid = Guid.Empty;

        /// <summary>
        /// Endpoint address entered in SetServiceHost; when non-empty, RefreshService points each
        /// rebuilt client at it.
        /// </summary>
        public string ServiceAddress { get; set; }

        /// <summary>
        /// Current WCF client. It is replaced, never reopened, by RefreshService or SetServiceHost,
        /// or it is created on demand with the "WsHttp" endpoint configuration.
        /// </summary>
        public AOTConnectServiceClient ConnectService { get; set; }

        /// <summary>
        /// Supplies the service status string, the host name and the start and stop commands; a
        /// null or empty status is treated as the service being unreachable.
        /// </summary>
        public ServiceStarter AOTServiceStarter = new ServiceStarter();

        /// <summary>
        /// Cache opening projects for checking project state
        /// </summary>
        private ObservableCollection<string> OpeningProjectCollection = new ObservableCollection<string>();

        /// <summary>
        /// Polls every half second after a start request until the service reports Running.
        /// </summary>
        private DispatcherTimer serviceStartTimer;
        /// <summary>
        /// Polls every half second after a stop request until the service reports Stopped.
        /// </summary>
        private DispatcherTimer serviceEndTimer;
        /// <summary>
        /// Polls once a second while OpeningProjectCollection holds names; it starts and stops with
        /// the collection's count.
        /// </summary>
        private DispatcherTimer projectOpenCheckTimer;

        public MainWindow()
        {
            InitializeComponent();

            // Reads the status once at startup; when it is null the host and status labels keep
            // their initial content.
            string status = this.AOTServiceStarter.ServiceStatus;
            if (status != null)
            {
                this.SetLblServiceHost(this.AOTServiceStarter.Host);
                this.SetLblServiceStatus(status.ToString());
            }

            this.InitTimeWork();

            // Subscribed after InitTimeWork so projectOpenCheckTimer exists before the first
            // collection change can start it.
            this.OpeningProjectCollection.CollectionChanged += OpeningProjectCollection_CollectionChanged;
        }

        /// <summary>
        /// Only creates and wires the timers; none runs until a service button or an addition to
        /// OpeningProjectCollection starts it.
        /// </summary>
        private void InitTimeWork()
        {
            this.serviceStartTimer = new DispatcherTimer();
            this.serviceStartTimer.Interval = TimeSpan.FromSeconds(0.5);
            this.serviceStartTimer.Tick += new EventHandler(this.ServiceStartTimer_Tick);

            this.serviceEndTimer = new DispatcherTimer();
            this.serviceEndTimer.Interval = TimeSpan.FromSeconds(0.5);
            this.serviceEndTimer.Tick += new EventHandler(this.ServiceEndTimer_Tick);

            this.projectOpenCheckTimer = new DispatcherTimer();
            this.projectOpenCheckTimer.Interval = TimeSpan.FromSeconds(1);
            this.projectOpenCheckTimer.Tick += new EventHandler(this.ProjectOpenCheckTimer_Tick);
        }

        /// <summary>
        /// Ties the check timer to the collection: any change that leaves names in it starts the
        /// timer, and dropping to zero stops it. For example, the Clear in ServiceEndTimer_Tick
        /// also halts project polling.
        /// </summary>
        private void OpeningProjectCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.OpeningProjectCollection.Count > 0)
            {
                this.projectOpenCheckTimer.Start();
            }
            else
            {
                this.projectOpenCheckTimer.Stop();
            }
        }

        /// <summary>
        /// Each tick checks only the first queued name. GetProjectState removes it once a final
        /// state arrives, so a later tick moves on to the next name.
        /// </summary>
        private void ProjectOpenCheckTimer_Tick(object sender, EventArgs e)
        {
            // Stops itself if the list is already empty when the tick fires.
            if (this.OpeningProjectCollection.Count > 0)
            {
                this.GetProjectState(this.OpeningProjectCollection[0]);
            }
            else
            {
                this.projectOpenCheckTimer.Stop();
            }
        }
        /// <summary>
        /// Asks the service for one project's state and maps it onto the window. LoadedState,
        /// LoadFailState, RunningState and any other non-empty state end polling for that name by
        /// removing it, while LoadingState and an empty or null reply leave it queued. Flags and
        /// the state label change only when the name matches ProjectName ignoring case; other
        /// projects are only logged.
        /// </summary>
        private void GetProjectState(string projectName)
        {
            try
            {
                // The client is refreshed before the guards; on an early return the finally block
                // still closes it.
                this.RefreshService();

                if (string.IsNullOrEmpty(projectName))
                {
                    return;
                }

                if (this.ConnectService == null)
                {
                    return;
                }
                // The comparisons below ignore case, so "loadedstate" and "LoadedState" take the
                // same branch.
                string state = this.ConnectService.GetProjectState(this._clientid, projectName);

                if (!string.IsNullOrEmpty(state))
                {
                    if (state.Equals("LoadedState", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.AppendLogs(string.Format("The project [{0}] is loaded.", projectName));

                        if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.IsProjectOpened = true;
                            this.IsProjectRunning = false;

                            this.lblCurrentProjectState.Content = "Current Project State: Loaded";
                        }

                        // Removing the name raises CollectionChanged, which stops the timer once
                        // no names remain.
                        this.OpeningProjectCollection.Remove(projectName);
                    }
                    else if (state.Equals("LoadingState", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Loading keeps the name queued and clears both the opened and running
                        // flags until a later tick sees a final state.
                        if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.IsProjectOpened = false;
                            this.IsProjectRunning = false;

                            this.lblCurrentProjectState.Content = "Current Project State: Loading";
                        }
                    }
                    else if (state.Equals("LoadFailState", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.AppendLogs(string.Format("Fail to open the project [{0}].", projectName));

                        if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.IsProjectOpened = false;
                            this.IsProjectRunning = false;

                            this.lblCurrentProjectState.Content = "Current Project State: Failed to load";
                        }

                        this.OpeningProjectCollection.Remove(projectName);
                    }
                    else if (state.Equals("RunningState", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.AppendLogs(string.Format("The project [{0}] is running.", projectName));

                        if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.IsProjectOpened = true;
                            this.IsProjectRunning = true;

                            this.lblCurrentProjectState.Content = "Current Project State: Running";
                        }

                        this.OpeningProjectCollection.Remove(projectName);
                    }
                    else
                    {
                        // Any other non-empty state is treated as final: the name is dropped and
                        // the current project shows a blank state.
                        if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.IsProjectOpened = false;
                            this.IsProjectRunning = false;

                            this.lblCurrentProjectState.Content = "Current Project State:";
                        }

                        this.OpeningProjectCollection.Remove(projectName);
                    }
                }
                else
                {
                    // An empty reply leaves the name in the collection, so polling keeps asking
                    // about it every second.
                    if (projectName.Equals(this.ProjectName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.IsProjectOpened = false;
                        this.IsProjectRunning = false;

                        this.lblCurrentProjectState.Content = "Current Project State:";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure resets both flags even when the name is not the current project, and
                // drops the name so the timer does not ask about it again.
                this.IsProjectOpened = false;
                this.IsProjectRunning = false;

                this.OpeningProjectCollection.Remove(projectName);
                this.lblCurrentProjectState.Content = "Current Project State:";
                this.AppendLogs(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns above.
                this.CloseService();
            }
        }

        /// <summary>
        /// Stops polling on an empty status, on an exception, or once the status equals the Running
        /// enum name or "running" ignoring case. Otherwise it only refreshes the status label, so a
        /// status such as StartPending keeps the timer going.
        /// </summary>
        private void ServiceStartTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                string status = this.AOTServiceStarter.ServiceStatus;

                if (string.IsNullOrEmpty(status))
                {
                    this.IsServiceRunning = false;

                    this.serviceStartTimer.Stop();

                    return;
                }

                // SetLblServiceStatus also sets IsServiceRunning, so an interim non-running status
                // turns it false, and if it was true that triggers the reset in
                // OnServiceRunningChange.
                this.SetLblServiceStatus(status.ToString());

                if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Running.ToString(), StringComparison.CurrentCultureIgnoreCase)
                    || status.Equals("running", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.serviceStartTimer.Stop();

                    this.IsServiceRunning = true;
                }

            }
            catch (Exception ex)
            {
                this.IsServiceRunning = false;

                this.serviceStartTimer.Stop();

                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of ServiceStartTimer_Tick that waits for Stopped. On an empty status or on
        /// Stopped it also clears OpeningProjectCollection, which stops project polling through
        /// CollectionChanged.
        /// </summary>
        private void ServiceEndTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                string status = this.AOTServiceStarter.ServiceStatus;

                if (string.IsNullOrEmpty(status))
                {
                    this.IsServiceRunning = false;

                    this.serviceEndTimer.Stop();

                    this.OpeningProjectCollection.Clear();

                    return;
                }

                this.SetLblServiceStatus(status.ToString());

                if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Stopped.ToString(), StringComparison.CurrentCultureIgnoreCase)
                    || status.Equals("stopped", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.IsServiceRunning = false;

                    this.IsServiceConnect = false;

                    // With the ID cleared, a later connect must apply for a new one.
                    this._clientid = Guid.Empty;

                    this.serviceEndTimer.Stop();

                    this.OpeningProjectCollection.Clear();
                }
            }
            catch (Exception ex)
            {
                this.IsServiceRunning = false;

                this.serviceEndTimer.Stop();

                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Precondition: status is non-null, since Equals is called on it, and every caller checks
        /// for null first. IsServiceConnect is cleared first and set again only when the service is
        /// running and a client ID is held. For example, "Running" with an ID gives "Service
        /// Status: Running - Connected", while "Stopped" gives "Service Status: Stopped -
        /// Disconnected".
        /// </summary>
        private void SetLblServiceStatus(string status)
        {
            this.IsServiceConnect = false;

            string clientStatus = "Disconnected";

            if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Running.ToString(), StringComparison.CurrentCultureIgnoreCase)
                   || status.Equals("running", StringComparison.CurrentCultureIgnoreCase))
            {
                this.IsServiceRunning = true;

                if (this._clientid != Guid.Empty)
                {
                    clientStatus = "Connected";

                    this.IsServiceConnect = true;
                }
            }
            else
            {
                // When this changes from true, OnServiceRunningChange clears the client ID and
                // ProjectName.
                this.IsServiceRunning = false;
            }

            lblServiceStatus.Content = string.Format("Service Status: {0} - {1}", status, clientStatus);
        }

        private void SetLblServiceHost(string host)
        {
            // A null or empty host is shown as "Local".
            if (string.IsNullOrEmpty(host))
            {
                host = "Local";
            }

            lblServiceHost.Content = string.Format("Service Host: {0}", host);
        }

        /// <summary>
        /// Closes the client only in the Created or Opened state, leaving a client in any other
        /// state alone. When no client exists, one is created just to be closed, which leaves
        /// ConnectService non-null for later calls.
        /// </summary>
        private void CloseService()
        {
            try
            {
                if (this.ConnectService == null)
                {
                    this.ConnectService = new AOTConnectServiceClient("WsHttp");
                }

                if (this.ConnectService.State == System.ServiceModel.CommunicationState.Created
              || this.ConnectService.State == System.ServiceModel.CommunicationState.Opened)
                {
                    this.ConnectService.Close();
                }
            }
            catch (Exception ex)
            {
                // Close errors are only logged, so the caller's own result handling goes on.
                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Recreates the service client when its channel factory is no longer in the created state,
        /// so that each call works on a fresh channel.
        /// </summary>
        private void RefreshService()
        {
            if (this.ConnectService == null)
            {
                this.ConnectService = new AOTConnectServiceClient("WsHttp");
            }

            // A factory still in Created is kept; any later state, such as Opened after a call has
            // been made, gets a new client.
            if (this.ConnectService.ChannelFactory.State != System.ServiceModel.CommunicationState.Created)
            {
                try
                {
                    // The new client keeps the old one's binding kind through the "WsHttp" or
                    // "Tcp" endpoint configuration name; a client with any other binding type is
                    // kept as it is.
                    if (this.ConnectService.Endpoint.Binding is WSHttpBinding)
                    {
                        this.ConnectService = new AOTConnectServiceClient("WsHttp");
                    }
                    else if (this.ConnectService.Endpoint.Binding is NetTcpBinding)
                    {
                        this.ConnectService = new AOTConnectServiceClient("Tcp");
                    }

                    // With an address from SetServiceHost, the configured endpoint address is
                    // replaced, using a DNS endpoint identity and an empty header collection.
                    if (!string.IsNullOrEmpty(this.ServiceAddress))
                    {
                        var identity = EndpointIdentity.CreateDnsIdentity("loaclhost");

                        this.ConnectService.Endpoint.Address = new EndpointAddress(new Uri(this.ServiceAddress), identity, new System.ServiceModel.Channels.AddressHeaderCollection());
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged, not rethrown, so the caller goes on with whatever client
                    // ConnectService then holds.
                    this.AppendLogs(ex.Message);
                }
            }
        }

        /// <summary>
        /// Does nothing while a client ID is held, so pressing connect twice keeps the first ID.
        /// </summary>
        private void ConnectToService()
        {
            try
            {
                if (this._clientid == Guid.Empty)
                {
                    this.RefreshService();

                    string status = this.AOTServiceStarter.ServiceStatus;

                    if (status == null)
                    {
                        MessageBox.Show("Fail to connect to the service.",
                               "GalvaLia Service Manager",
                               MessageBoxButton.OK,
                               MessageBoxImage.Warning);

                        this.IsServiceConnect = false;

                        return;
                    }

                    if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Running.ToString(), StringComparison.CurrentCultureIgnoreCase)
                        || status.Equals("running", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The ID returned here is sent with every later remote call;
                        // SetLblServiceStatus then sees it and sets IsServiceConnect true.
                        this._clientid = this.ConnectService.ApplyClientID();

                        this.AppendLogs(string.Format("ClientID: {0}", this._clientid.ToString()));

                        this.SetLblServiceStatus(status.ToString());
                    }
                    else
                    {
                        this.IsServiceConnect = false;

                        MessageBox.Show("The service is not running.",
                               "GalvaLia Service Manager",
                               MessageBoxButton.OK,
                               MessageBoxImage.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Stops and closes the current project before the client ID is dropped, so those calls
        /// still carry this client's ID.
        /// </summary>
        private void DisconnectToService()
        {
            try
            {
                if (this._clientid != Guid.Empty)
                {
                    this.RefreshService();

                    string status = this.AOTServiceStarter.ServiceStatus;

                    if (status == null)
                    {
                        this.IsServiceConnect = false;
                        MessageBox.Show("Fail to connect to the service.",
                               "GalvaLia Service Manager",
                               MessageBoxButton.OK,
                               MessageBoxImage.Warning);

                        return;
                    }

                    // Without a current project there is nothing to stop or close, so the ID is
                    // dropped at once.
                    if (string.IsNullOrEmpty(this.ProjectName))
                    {
                        this.IsServiceConnect = false;
                        this._clientid = Guid.Empty;
                        this.SetLblServiceStatus(status.ToString());

                        this.OpeningProjectCollection.Clear();

                        return;
                    }

                    if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Running.ToString(), StringComparison.CurrentCultureIgnoreCase)
                        || status.Equals("running", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.IsServiceConnect = false;

                        // The click handlers are called directly with null arguments, which they
                        // do not read. Each one refreshes and closes the client itself.
                        this.btnSimulator_StopSimulartor_Click(null, null);

                        this.btnSimulator_CloseProject_Click(null, null);

                        this._clientid = Guid.Empty;

                        // Clearing the list stops projectOpenCheckTimer through CollectionChanged.
                        this.OpeningProjectCollection.Clear();

                        this.SetLblServiceStatus(status.ToString());
                    }
                    else
                    {
                        this.IsServiceConnect = false;
                        MessageBox.Show("Fail to connect to the service.",
                               "GalvaLia Service Manager",
                               MessageBoxButton.OK,
                               MessageBoxImage.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                // The client is closed even after an early return or an error.
                this.CloseService();
            }
        }

        /// <summary>
        /// Each entry starts on a new line with a local timestamp in yyyy-MM-dd HH:mm:ss form
        /// followed by the text. The box then scrolls so the newest entry is visible.
        /// </summary>
        private void AppendLogs(string log)
        {
            StringBuilder logBuilder = new StringBuilder();
            logBuilder.AppendLine();
            string logLine = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), log);
            logBuilder.Append(logLine);

            this.Result.AppendText(logBuilder.ToString());
            this.Result.ScrollToEnd();
        }

        /// <summary>
        /// Replaces each pair of backslashes with one, scanning left to right, so a\\b becomes a\b
        /// and four backslashes become two. Null or empty input is returned unchanged.
        /// </summary>
        private string ChangeDoubleSlashToSingle(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            str = str.Replace(@"\\", @"\");

            return str;
        }

        /// <summary>
        /// Lists the service's projects, lets the user pick one and asks the service to open it. A
        /// project already queued in OpeningProjectCollection is only made current, not opened
        /// again.
        /// </summary>
        private void btnSimulator_OpenProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                var projects = this.ConnectService.GetAOTProject(this._clientid);

                // The client is closed before the modal dialog, and the RefreshService call below
                // builds a new one for the open call.
                this.CloseService();

                var fileSelector = new SelectProject(projects);

                if (fileSelector.ShowDialog() == true)
                {
                    if (!string.IsNullOrEmpty(fileSelector.SelProject))
                    {
                        if (this.OpeningProjectCollection.Contains(fileSelector.SelProject))
                        {
                            this.ProjectName = fileSelector.SelProject;

                            this.AppendLogs(string.Format("The project [{0}] is being opened. Can't open again.", fileSelector.SelProject));
                        }
                        else
                        {
                            this.AppendLogs(string.Format("Project : [{0}] is selected.", fileSelector.SelProject));

                            this.AppendLogs(string.Format("Opening the project [{0}] ...", fileSelector.SelProject));

                            this.RefreshService();

                            var result = this.ConnectService.OpenAOTProject(this._clientid, fileSelector.SelProject);

                            this.CloseService();

                            // ProjectName is set whether or not the open succeeded, which also
                            // updates the project label.
                            this.ProjectName = fileSelector.SelProject;

                            // Success is judged by the reply text, and any reply containing "fail"
                            // in any case counts as failure. On success the name is queued, which
                            // starts projectOpenCheckTimer to follow the loading.
                            if (!result.ToLower().Contains("fail"))
                            {
                                this.OpeningProjectCollection.Add(this.ProjectName);
                            }
                            else
                            {
                                this.AppendLogs(result);
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // An ObjectDisposedException from a client call is reported as the service being
                // busy; other errors log their own message.
                this.IsProjectOpened = false;
                this.IsProjectRunning = false;
                this.AppendLogs("The service is currently busy, please try again later.");
            }
            catch (Exception ex)
            {
                this.IsProjectOpened = false;
                this.IsProjectRunning = false;
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Shows the projects the service reports for this client and makes the chosen one current.
        /// The reply is JSON whose "Result" array holds objects with FileName, ID and State; if
        /// "Result" is missing or not an array, the method ends without a message.
        /// </summary>
        private void btnSimulator_SelectProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                string reuslt = this.ConnectService.GetRunningProjectsState(this._clientid);

                // Invalid JSON throws here, and the catch below logs it.
                JObject projectState = JObject.Parse(reuslt);

                this.CloseService();

                // An empty JSON object means there are no projects.
                if (projectState == null || projectState.Count == 0)
                {
                    MessageBox.Show("No opened projects.",
                     "Select Project",
                     MessageBoxButton.OK,
                     MessageBoxImage.Information);
                    return;
                }

                var lists = projectState["Result"] as JArray;
                if (lists != null)
                {
                    List<ProjectClass> projectList = new List<ProjectClass>();

                    foreach (var list in lists)
                    {
                        var project = new ProjectClass(list["FileName"].ToString(), list["ID"].ToString(), list["State"].ToString());

                        projectList.Add(project);
                    }

                    if (projectList.Count == 0)
                    {
                        MessageBox.Show("No opened projects.",
                         "Select Project",
                         MessageBoxButton.OK,
                         MessageBoxImage.Information);

                        return;
                    }

                    var fileSelector = new CurrentProjects(projectList);

                    if (fileSelector.ShowDialog() == true)
                    {
                        if (!string.IsNullOrEmpty(fileSelector.SelProject))
                        {
                            // Picking the project that is already current, ignoring case, changes
                            // nothing.
                            if (this.ProjectName.Equals(fileSelector.SelProject, StringComparison.InvariantCultureIgnoreCase))
                            {
                                return;
                            }

                            this.ProjectName = fileSelector.SelProject;

                            this.AppendLogs(string.Format("Project : [{0}] is selected.", this.ProjectName));

                            if (string.IsNullOrEmpty(this.ProjectName))
                            {
                                return;
                            }

                            this.RefreshService();

                            // The selected project is sent to OpenAOTProject. On success its state
                            // is read once directly rather than being added to
                            // OpeningProjectCollection, so the timer does not follow it.
                            reuslt = this.ConnectService.OpenAOTProject(this._clientid, this.ProjectName);

                            if (!reuslt.ToLower().Contains("fail"))
                            {
                                this.AppendLogs(string.Format("Switching to the project [{0}] ...", this.ProjectName));

                                this.GetProjectState(this.ProjectName);
                            }
                            else
                            {
                                this.AppendLogs(reuslt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Starts the simulation for ProjectName. The client is refreshed before the empty-name
        /// check, and the finally block closes it on every path.
        /// </summary>
        private void btnSimulator_StartSimulartor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                if (string.IsNullOrEmpty(this.ProjectName))
                {
                    return;
                }

                var result = this.ConnectService.StartIntegrator(this._clientid, this.ProjectName);
                StringBuilder logBuilder = new StringBuilder();
                // The log entry spans two lines: a heading naming the project, then the raw reply.
                logBuilder.Append(string.Format("Start Simulation [{0}]", this.ProjectName)).AppendLine().Append(result);

                this.AppendLogs(logBuilder.ToString());

                // A reply without "fail" in any case marks the project running; otherwise the
                // flags stay as they were.
                if (!result.ToLower().Contains("fail"))
                {
                    this.IsProjectRunning = true;
                    this.lblCurrentProjectState.Content = "Current Project State: Running";
                }
            }
            catch (Exception ex)
            {
                // An exception clears IsProjectRunning.
                this.IsProjectRunning = false;
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Same pattern as the start handler: a successful stop sets the label back to Loaded and
        /// leaves IsProjectOpened unchanged.
        /// </summary>
        private void btnSimulator_StopSimulartor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                if (string.IsNullOrEmpty(this.ProjectName))
                {
                    return;
                }

                var result = this.ConnectService.StopIntegrator(this._clientid, this.ProjectName);
                StringBuilder logBuilder = new StringBuilder();
                logBuilder.Append(string.Format("Stop Simulation [{0}]", this.ProjectName)).AppendLine().Append(result);

                this.AppendLogs(logBuilder.ToString());

                if (!result.ToLower().Contains("fail"))
                {
                    this.IsProjectRunning = false;
                    this.lblCurrentProjectState.Content = "Current Project State: Loaded";
                }
            }
            catch (Exception ex)
            {
                this.IsProjectRunning = false;
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Logs the service's raw reply without changing any flag.
        /// </summary>
        private void btnSimulator_IsRunning_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                if (string.IsNullOrEmpty(this.ProjectName))
                {
                    return;
                }

                var result = this.ConnectService.IsIntegratorRunning(this._clientid, this.ProjectName);

                this.AppendLogs(result);
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Asks the service to close ProjectName, then reads its state on the same client; a null
        /// state is logged as closed.
        /// </summary>
        private void btnSimulator_CloseProject_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                if (string.IsNullOrEmpty(this.ProjectName))
                {
                    return;
                }

                var result = this.ConnectService.CloseRuntimeProject(this._clientid, this.ProjectName);
                StringBuilder logBuilder = new StringBuilder();
                logBuilder.Append(string.Format("Close Project [{0}]", this.ProjectName)).AppendLine().Append(result);

                this.AppendLogs(logBuilder.ToString());

                result = this.ConnectService.GetProjectState(this._clientid, this.ProjectName);

                if (result == null)
                {
                    this.AppendLogs(string.Format("The project [{0}] is closed.", this.ProjectName));
                }

                // The flags and labels are reset whatever the replies said, but ProjectName keeps
                // its value, so the label is overwritten directly rather than through
                // OnProjectNameChange.
                this.IsProjectOpened = false;
                this.IsProjectRunning = false;
                this.lblSelectProject.Content = "Current Project:";
                this.lblCurrentProjectState.Content = "Current Project State:";
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Prefills the dialog with the project's file name minus its extension, e.g. "Plant.proj"
        /// gives "Plant".
        /// </summary>
        private void btnSimulator_SaveSnapShot_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.ProjectName))
            {
                return;
            }

            SaveSnapShotParameter spWin = new SaveSnapShotParameter();

            spWin.SnapshotName.Text = Path.GetFileNameWithoutExtension(this.ProjectName);

            // The ID box gets "101" only when it is empty as the dialog opens.
            if (string.IsNullOrEmpty(spWin.SnapshotID.Text))
            {
                spWin.SnapshotID.Text = "101";
            }

            if (spWin.ShowDialog() == true)
            {
                // An empty name after the dialog closes is rejected before any service call.
                if (string.IsNullOrEmpty(spWin.SnapshotName.Text))
                {
                    MessageBox.Show("No SnapshotName");
                    return;
                }

                try
                {
                    this.RefreshService();
                    var result = this.ConnectService.SaveSnapshot(this._clientid, this.ProjectName, spWin.SnapshotName.Text, spWin.SnapshotID.Text);

                    // Doubled backslashes in the reply are collapsed before logging.
                    this.AppendLogs(this.ChangeDoubleSlashToSingle(result));
                }
                catch (Exception ex)
                {
                    this.AppendLogs(ex.Message);
                }
                finally
                {
                    this.CloseService();
                }
            }
        }

        /// <summary>
        /// Fetches the snapshot list as JSON, lets the user choose one and loads it into
        /// ProjectName. An empty reply, or a reply without a "Result" array, ends the method
        /// silently.
        /// </summary>
        private void btnSimulator_LoadSnapShot_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.ProjectName))
            {
                return;
            }

            try
            {
                this.RefreshService();

                var result = this.ConnectService.GetSnapshotsFromProjectName(this._clientid, this.ProjectName);

                // Closed before the dialog; a new client is built once a choice is made.
                this.CloseService();             

                if (string.IsNullOrEmpty(result))
                {
                    return;
                }

                JObject snapshot = JObject.Parse(result);
                if (snapshot == null)
                {
                    return;
                }

                var lists = snapshot["Result"] as JArray;
                if (lists == null)
                {
                    return;
                }

                SelectSnapshot selSnapshot = new SelectSnapshot(lists);

                if (selSnapshot.ShowDialog() == true)
                {
                    if (string.IsNullOrEmpty(selSnapshot.SelSnapshot))
                    {
                        return;
                    }

                    this.RefreshService();

                    var reuslt = this.ConnectService.LoadSnapshot(this._clientid, this.ProjectName, selSnapshot.SelSnapshot);
                    this.AppendLogs(this.ChangeDoubleSlashToSingle(reuslt));
                }
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Shows the raw JSON state reply in a non-modal window, so the main window stays usable.
        /// </summary>
        private void btnSimulator_GetCurrentState_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.RefreshService();

                string result = this.ConnectService.GetRunningProjectsState(this._clientid);

                MessageWindow msWin = new MessageWindow("Current State", result);
                msWin.Show();
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
            finally
            {
                this.CloseService();
            }
        }

        /// <summary>
        /// Clears only the log text box; no service call is made.
        /// </summary>
        private void btnSimulator_ClearLogs_Click(object sender, RoutedEventArgs e)
        {
            this.Result.Clear();
        }

        /// <summary>
        /// Asks ServiceStarter to start the service unless its status already reads Running, then
        /// starts the timer that polls until it does. An empty status is reported as a failure and
        /// clears IsServiceRunning.
        /// </summary>
        private void btnService_Start_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string status = this.AOTServiceStarter.ServiceStatus;

                if (string.IsNullOrEmpty(status))
                {
                    this.AppendLogs("Fail to start the service.");
                    this.IsServiceRunning = false;
                    return;
                }

                if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Running.ToString(), StringComparison.CurrentCultureIgnoreCase)
                     || status.Equals("running", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.IsServiceRunning = true;
                    this.AppendLogs("The service is running.");
                    return;
                }

                this.AOTServiceStarter.StartService();

                this.serviceStartTimer.Start();
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of the start handler: an already stopped service only clears IsServiceRunning;
        /// otherwise StopService runs and serviceEndTimer polls for Stopped.
        /// </summary>
        private void btnService_Stop_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string status = this.AOTServiceStarter.ServiceStatus;

                if (string.IsNullOrEmpty(status))
                {
                    this.AppendLogs("Fail to stop the service.");
                    return;
                }

                if (status.Equals(System.ServiceProcess.ServiceControllerStatus.Stopped.ToString(), StringComparison.CurrentCultureIgnoreCase)
                   || status.Equals("stopped", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.IsServiceRunning = false;
                    this.AppendLogs("The service is stopped.");
                    return;
                }

                this.AOTServiceStarter.StopService();

                this.serviceEndTimer.Start();
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
        }

        private void btnService_Connect_Click(object sender, RoutedEventArgs e)
        {
            this.ConnectToService();
        }

        private void btnService_Disconnect_Click(object sender, RoutedEventArgs e)
        {
            this.DisconnectToService();
        }

        /// <summary>
        /// A client is created first if none exists, because the dialog receives the current
        /// client.
        /// </summary>
        private void btnService_SetHost_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.ConnectService == null)
                {
                    this.ConnectService = new AOTConnectServiceClient("WsHttp");
                }

                SetServiceHost setHost = new SetServiceHost(this.ConnectService);

                setHost.Host.Text = this.AOTServiceStarter.Host;

                if (setHost.ShowDialog() == true)
                {
                    // On confirmation, the host, the endpoint address used by RefreshService and
                    // the dialog's client replace the current ones.
                    this.AOTServiceStarter.Host = setHost.Host.Text;
                    this.AppendLogs("Service Host is changed.");

                    this.ServiceAddress = setHost.Address.Text;
                    this.ConnectService = setHost.ClientConnectService;
                }

                // Labels are refreshed whether or not the dialog was confirmed.
                string status = this.AOTServiceStarter.ServiceStatus;

                if (status != null)
                {
                    this.SetLblServiceHost(this.AOTServiceStarter.Host);
                    this.SetLblServiceStatus(status.ToString());
                }
            }
            catch (Exception ex)
            {
                this.AppendLogs(ex.Message);
            }
        }

        /// <summary>
        /// Sends the chosen time range as a JSON object with "Start" and "End" strings in the
        /// sortable "s" format. The service's reply is shown in a non-modal window.
        /// </summary>
        private void btnLog_Get_Click(object sender, RoutedEventArgs e)
        {
            FindLogs findLogWindow = new FindLogs();

            if (findLogWindow.ShowDialog() == true)
            {
                JObject param = new JObject();
                param.Add("Start", string.Format("{0:s}", findLogWindow.Starttime));
                param.Add("End", string.Format("{0:s}", findLogWindow.Endtime));

                try
                {
                    this.RefreshService();
                    string result = this.ConnectService.GetLog(this._clientid, param.ToString());

                    MessageWindow msWin = new MessageWindow("Logs", result);
                    msWin.Show();
                }
                catch (Exception ex)
                {
                    this.AppendLogs(ex.Message);
                }
                finally
                {
                    this.CloseService();
                }
            }
        }
    }
}

/*
 * Keeps the address of a web application server in persisted settings, checks any new address
 * through several HTTP requests before accepting it, and opens that server's explorer, mapper and
 * help pages as shell screens. Workspace handling stages choices in TempWorkspace and
 * NewWorkspaceName; applying either selects an existing workspace through SelectedWorkspace or
 * starts a background thread that creates one through the mapper's adapter and then selects it.
 * The adapters come from the entries of _hostControls, which this class reads, re-points at a new
 * host and disposes, but never adds to. The constructor subscribes to the application domain's
 * unhandled-exception and process-exit events, and Dispose, which process exit also triggers,
 * removes those subscriptions and releases the host controls and the worker thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows;
using BelneLia.Visualisation.CommonShell;
using BelneLia.ABE.SimulationHost;
using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Net;
using System.Net.Security;
using BelneLia.ABE.SimulationHost.Properties;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using BelneLia.ABE.SimulationHost.Resources;
using Microsoft.Practices.Unity;
using BelneLia.HtmlHelp.HelpInfrastructure;
using BelneLia.HtmlHelp.HelpIntegration;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

namespace BelneLia.ABE.SimulationHost
{
    class ABEContextualTabViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Backing field for the Parent property; Dispose sets it to null.
        /// </summary>
        private System.Windows.DependencyObject parent;

        #region UI elements

	        /// <summary>
	        /// Only stored and returned through SimInterface; Dispose sets it to null.
	        /// </summary>
	        private ABESimulationInterface _simInterface;

	        public SimulationHostContextualTab simulationHostContextualTab;

	        public IShellMainWindow APlusMainWindow{get; set;}

	        /// <summary>
	        /// Adapter lookups match each entry's Adapter.appDesignator, a host change calls
	        /// ChangeHost on every entry, and printing uses only the first entry. Dispose sets the
	        /// field to null, so none of those paths may run after Dispose.
	        /// </summary>
	        private List<SimulationHostControl> _hostControls = new List<SimulationHostControl> ();

	        public List<SimulationHostControl> HostControls 
	        { 
		        get { return _hostControls; } 
	        }

	        public string GetAppUrl(string destination)
	        {
		        return Host + destination;
	        }

	        /// <summary>
	        /// Stored in the application settings. The setter raises HostAvariable as well as Host
	        /// because that property is computed from Host, and it saves the settings so the value
	        /// survives a restart.
	        /// </summary>
	        public string Host
	        { 
		        get { return Properties.Settings.Default.ABEHost; }
		        set 
		        { 
			        Properties.Settings.Default.ABEHost = value;
			        RaisePropertyChanged("Host");
                    RaisePropertyChanged("HostAvariable");
			        Properties.Settings.Default.Save();
		        }
	        }

	        /// <summary>
	        /// Cache for SoloHost. While it is empty the getter tries the lookup again on every
	        /// read, so a failed lookup is retried rather than remembered.
	        /// </summary>
	        private string _soloHost = "";

	        public string SoloHost 
	        {
		        get {

			        if (String.IsNullOrEmpty(_soloHost))
			        {
				        try
				        {
					        // GetEntryAssembly can return null, for example when the process was
					        // started by unmanaged code; the lookup is then skipped and the result
					        // stays empty.
					        Assembly asm = Assembly.GetEntryAssembly();
					        if (asm != null)
					        {
						        string code_path =  Path.GetDirectoryName(asm.CodeBase);
						        if (code_path.StartsWith("file:\\") && code_path.Length > 6)
							        code_path = code_path.Substring(6);

						        string prevdir = "";
						        // Walks up parent folders until one ends with "BelneLia". It stops
						        // early once it has stepped above either of the two named install
						        // folders, or when it reaches the root. In the root case the root
						        // path is kept.
						        while (!code_path.EndsWith("BelneLia", StringComparison.InvariantCulture))
						        {
							        prevdir = code_path;
							        code_path = Path.GetDirectoryName(code_path);
							        if (prevdir.EndsWith("RensaVex V12.0", StringComparison.InvariantCulture) || prevdir.EndsWith("LanroVex V12.0", StringComparison.InvariantCulture))
								        break;
							        // GetDirectoryName returns null or empty once it is asked for
							        // the parent of a root. For example, "C:\X\BelneLia\Sub\bin"
							        // climbs to "C:\X\BelneLia" and stops there without reaching
							        // this case.
							        if (String.IsNullOrEmpty(code_path))
							        {
								        code_path = prevdir;
								        break;
							        }
						        }
                                // When the loop stopped early at one of the install folders,
                                // code_path already holds that folder's parent, so the relative
                                // path is resolved from the parent.
                                string configPath = Path.Combine(code_path, @"Basic Engineering V12.0\SoloClient\wwwroot\bin\ABESoloConfig.xml");
						        if (System.IO.File.Exists(configPath))
						        {
							        XmlDocument doc = new XmlDocument();
							        doc.Load(configPath);
							        XmlNode no = doc.DocumentElement.SelectSingleNode("HttpPort");
							        if (!string.IsNullOrEmpty(no.FirstChild.Value))
								        _soloHost = "http://localhost:" + no.FirstChild.Value.Trim();
						        }
					        }
				        }
				        catch { }
			        }

			        return _soloHost;
		        }
	        }

            //Resources
            public String SimulationHostUrlName { get { return ScreenAndRibbon.SimulationHostUrl; } }
            /// <summary>
            /// These properties and the ones around them pass localized strings from the resource
            /// class through to bindings; they hold no state.
            /// </summary>
            public String SettingName { get { return ScreenAndRibbon.Settings; } }
            public String Caption { get { return ScreenAndRibbon.Caption; } }
            public String ExplorerTabName { get { return ScreenAndRibbon.ExplorerTab; } }
            public String DatasheetApplicationName { get { return ScreenAndRibbon.DatasheetApplications; } }
            public String MapperName { get { return ScreenAndRibbon.Mapper; } }
            public String ExplorerName { get { return ScreenAndRibbon.Explorer; } }

            public String SimulationHostUrlSettingTitle { get { return ScreenAndRibbon.SimulationHostDialogTitle; } }
            public String SelectWorkspaceDialogTitle { get { return ScreenAndRibbon.SelectWorkspaceDialogTitle; } }
            public String SelectExistingWorkspace { get { return ScreenAndRibbon.SelectExistingWorkspace; } }
            public String CreateNewWorkspace { get { return ScreenAndRibbon.CreateNewWorkspace; } }
            public String Apply { get { return ScreenAndRibbon.Apply; } }
            public String ServerConnect { get { return ScreenAndRibbon.ServerConnect; } }
            public String EnterUrl { get { return ScreenAndRibbon.EnterUrl; } }
            public String Cancel { get { return ScreenAndRibbon.Cancel; } }
            public String UsePersonal { get { return ScreenAndRibbon.UsePersonal; } }
            public String UseTeam { get { return ScreenAndRibbon.UseTeam; } }
            public String AuthDialogTitle { get { return ScreenAndRibbon.AuthDialogTitle; } }
            public String UsernameLabel { get { return ScreenAndRibbon.UsernameLabel; } }
            public String PasswordLabel { get { return ScreenAndRibbon.PasswordLabel; } }
            public String ToolTipSimulationHost { get { return ScreenAndRibbon.ToolTipSimulationHost; } }
            public String ToolTipWorkspaceConnect { get { return ScreenAndRibbon.ToolTipWorkspaceConnect; } }
            public String ToolTipOpenExplorer { get { return ScreenAndRibbon.ToolTipOpenExplorer; } }
            public String ToolTipOpenMapper { get { return ScreenAndRibbon.ToolTipOpenMapper; } }
            public String ToolTipOpenHelp { get { return ScreenAndRibbon.ToolTipOpenHelp; } }

            /// <summary>
            /// Status text for the workspace dialogs. The background creation thread also sets it,
            /// so its change notification can be raised from that thread.
            /// </summary>
            private String _selectWorkspaceMessage = null;
            public String SelectWorkspaceMessage
            {
                get { return _selectWorkspaceMessage; }
                set
                {
                    _selectWorkspaceMessage = value;
                    RaisePropertyChanged("SelectWorkspaceMessage");
                }
            }
            /// <summary>
            /// Status text for the URL dialog. testURLDestination sets it at each step and on each
            /// failure, and that text is what stays visible when the dialog is not closed.
            /// </summary>
            private String _urlValidateMessage = null;
            public String UrlValidateMessage
            {
                get { return _urlValidateMessage; }
                set
                {
                    _urlValidateMessage = value;
                    RaisePropertyChanged("UrlValidateMessage");
                }
            }

            /// <summary>
            /// StatusCode is either an HTTP status code or 1000, which ValidateUrlConnection marks
            /// as a connection error. StatusDesciption then carries the matching text.
            /// </summary>
            public struct ValidationResult {
                public int StatusCode { get; set; }
                public String StatusDesciption { get; set; }
            }


	        public bool IsSolo
	        {
		        get{			        
			        return Host.StartsWith ("http://localhost:") && !Host.Equals ("http://localhost:82") && !Host.Equals ("http://localhost:");
		        }
	        }

	        /// <summary>
	        /// Set only by the constructor, from whether the configured executable path exists.
	        /// </summary>
	        public bool SoloInstalled {get; private set;}

	        private string tempHostUrl = null;

	        /// <summary>
	        /// Staging value for the URL dialog; Host changes only when ApplySimulationHostUrl
	        /// accepts this value. An empty value is replaced by the current Host on read, so the
	        /// dialog opens showing the address in use.
	        /// </summary>
	        public string TempHostUrl
	        { 
		        get {
			        if (String.IsNullOrEmpty (tempHostUrl)) {
				        tempHostUrl = Host;
			        }
			        return tempHostUrl;
		        }
		        set {
			        if (!String.IsNullOrEmpty (value)) {
				        while (value.EndsWith ("/")) {
					        value = value.TrimEnd ('/');
				        }
			        }
			        tempHostUrl = value;
			        RaisePropertyChanged ("TempHostUrl");

		        }
	        }

            /// <summary>
            /// Name typed for a new workspace. Both ApplySelectWorkspace overloads trim it before
            /// using it, and the worker thread reads it while it runs.
            /// </summary>
            String _newWorkspaceName;
	        public String NewWorkspaceName
	        {
		        get { return _newWorkspaceName; }
		        set { 
			        _newWorkspaceName = value;
			        RaisePropertyChanged("NewWorkspaceName");
		        }
	        }

	        /// <summary>
	        /// Selection staged in the connect dialog; it is committed to SelectedWorkspace only
	        /// when the Existing workspace type is applied.
	        /// </summary>
	        public String TempWorkspace{ get; set; }
	        public ABEServerType ServerType{ get { return _serverType; } set { _serverType = value; } }
	        public ABEWorkspaceType WorkspaceType{ get { return _workspaceType; } set { _workspaceType = value; } }
	        /// <summary>
	        /// Forced to Team by the constructor when the solo executable is not found.
	        /// </summary>
	        private ABEServerType _serverType;
	        /// <summary>
	        /// Chooses the branch that ApplySelectWorkspace(ConnecttoCurrentWorkspaceDialog) takes.
	        /// </summary>
	        private ABEWorkspaceType _workspaceType;

	        /// <summary>
	        /// Holds the workspace-creation thread while it runs. The thread clears the field in
	        /// its finally block, and Dispose aborts it if it is still set. Starting a second
	        /// creation replaces the reference.
	        /// </summary>
	        private Thread workspaceOperationThread = null;

	        /// <summary>
	        /// When true, ApplySimulationHostUrl writes the host and notifies the host controls
	        /// even if the address has not changed. A successful apply through the dialog clears
	        /// it.
	        /// </summary>
	        public bool noHostInADS{ get; set;}

            /// <summary>
            /// The delegates are kept in fields so that Dispose can unsubscribe the same instances
            /// it subscribed.
            /// </summary>
            private UnhandledExceptionEventHandler UnhandledExceptionHandler = null;
            private EventHandler ProcessExitHandler = null;

            public ABEContextualTabViewModel () {
		        //connect to any UnhandledException
                UnhandledExceptionHandler = CurrentDomain_UnhandledException;
		        System.AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
                ProcessExitHandler = OnProcessExit;
		        System.AppDomain.CurrentDomain.ProcessExit += ProcessExitHandler;
		        string soloEXE = Properties.Settings.Default.SoloExecutablePath;
		        try {
			        // Any exception while checking the path, for example from a malformed path,
			        // counts as not installed.
			        if (System.IO.File.Exists (soloEXE)) {
				        SoloInstalled = true;
			        } else {
				        SoloInstalled = false;
			        }
		        } catch (Exception) {
			        SoloInstalled = false;
		        }
		        // Without a solo install, only the Team server type is used by default.
		        if (!SoloInstalled)
			        _serverType = ABEServerType.Team;
	        }

            /// <summary>
            /// Sends a GET request to url and reports the HTTP status. For https it sets
            /// process-wide ServicePointManager settings, which apply to every later request in the
            /// process. The cached callback accepts a certificate only when there are no SSL policy
            /// errors. Error statuses arrive as WebException, so the catch reads the code from the
            /// exception message.
            /// </summary>
            public async static Task<ValidationResult> ValidateUrlConnection(String url){
                ValidationResult retVal = new ValidationResult();
                try {
                    if (!String.IsNullOrEmpty(url) && url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase)) {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                        if (_remoteCertificateValidationCallback == null)
                            _remoteCertificateValidationCallback = (obj, cer, chain, error) => {return error == SslPolicyErrors.None;};
                        ServicePointManager.ServerCertificateValidationCallback = _remoteCertificateValidationCallback;
                    }
                    Uri targetUrl = new Uri(url);
                    HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(targetUrl);
                    myHttpWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
                    WebResponse response = await myHttpWebRequest.GetResponseAsync();
                    HttpWebResponse httpWebResponse = (HttpWebResponse)response;
                    retVal.StatusCode = (int)(httpWebResponse.StatusCode);
                    retVal.StatusDesciption = httpWebResponse.StatusDescription;
                    httpWebResponse.Close();
                } catch (Exception e) {
                    // Splitting the message on parentheses takes the code from between them. For
                    // example, "The remote server returned an error: (404) Not Found." gives
                    // StatusCode 404 and description "Not Found.". A message without parentheses
                    // gives code 1000 and the whole message.
                    char[] delimiters = { '(', ')' };
                    String[] items = e.Message.Split(delimiters);
                    
                    if (items.Length > 1)
                    {
                        int status = Convert.ToInt32(items[1].Trim());
                        retVal.StatusCode = status;
                        retVal.StatusDesciption = items[2].Trim();
                    }
                    else
                    {
                        retVal.StatusCode = 1000;   //connection error
                        retVal.StatusDesciption = e.Message;
                    }
                }
                return retVal;
            }
       
            /// <summary>
            /// False only for a null or empty Host; the Host setter raises this property's change
            /// notification.
            /// </summary>
            public bool HostAvariable
            {
                get
                {
                    if (string.IsNullOrEmpty(Host))
                    {
                        return false;
                    }
                    return true;
                }
            }

        #endregion

	        #region SimulationHost Ribbon
            /// <summary>
            /// Ribbon labels, passed straight through from the resource class.
            /// </summary>
            public String Print {get { return ScreenAndRibbon.Print; }}

            public String Workspace { get { return ScreenAndRibbon.Workspace; }}
            public String ConnectName { get { return ScreenAndRibbon.Connect;}}
            public String Disconnect { get { return ScreenAndRibbon.Disconnect ;}}
            public String MapObjects { get { return ScreenAndRibbon.MapObjects; }}

            public String EditName { get { return ScreenAndRibbon.Edit;}}
            public String NewV { get { return ScreenAndRibbon.NewV ;}}
            public String Object { get { return ScreenAndRibbon.Object ;}}
            public String Datasheet { get { return ScreenAndRibbon.Datasheet;}}
            public String Diagram { get { return ScreenAndRibbon.Diagram;}}
            public String File { get { return ScreenAndRibbon.File;}}
            public String Copy { get { return ScreenAndRibbon.Copy; }}
            public String Paste { get { return ScreenAndRibbon.Paste; }}
            public String PasteClone { get { return ScreenAndRibbon.PasteClone; }}
            public String Delete { get { return ScreenAndRibbon.Delete; }}
            
            public String Units { get { return ScreenAndRibbon.Units; }}

            public String Tools { get { return ScreenAndRibbon.Tools ;}}
            public String ComponentManagement { get { return ScreenAndRibbon.ComponentManagement;}}
            public String CaseManagement { get { return ScreenAndRibbon.CaseManagement;}}
            public String BEDDManagement { get { return ScreenAndRibbon.BEDDManagement ;}}
	
            public String Management { get { return ScreenAndRibbon.Management ;}}
            
            public String Resources { get { return ScreenAndRibbon.Resources;}}
            public String Help { get { return ScreenAndRibbon.Help ;}}
            public String Training { get { return ScreenAndRibbon.Training ;}}
            public String Documentation { get { return ScreenAndRibbon.Documentation ;}}
            public String Support { get { return ScreenAndRibbon.Support ;}}
	
	        public ABESimulationInterface SimInterface
	        {
		        get 
		        { 
			        return this._simInterface; 
		        }
		        set
		        {
			        this._simInterface = value;
		        }
	        }
           
            public event PropertyChangedEventHandler PropertyChanged;

	        private void OnPropertyChangedEventHandler(string property)
	        {
		        if (this.PropertyChanged != null)
		        {
			        this.PropertyChanged(this, new PropertyChangedEventArgs(property));
		        }
	        }

            /// <summary>
            /// Handlers run synchronously on the calling thread, so changes made by the workspace
            /// worker thread notify from that thread.
            /// </summary>
            private void RaisePropertyChanged(string name)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

	        /// <summary>
	        /// Set by ApplySimulationHostUrl when the address changes, and never reset in this
	        /// class. While it is true, the connect dialog opens without a preselected workspace,
	        /// because the old one may not exist on the new server.
	        /// </summary>
	        public bool HostHasChanged{ get; set; }

	        #region MVVM part

	        #region Contextual tab
	        ICommand _ConnectWorkspaceCommand = null;
	        public ICommand ConnectWorkspaceCommand
	        {
		        get
		        {
			        if (_ConnectWorkspaceCommand == null)	        
				        _ConnectWorkspaceCommand = new ActionCommand(ConnectWorkspaceDialog);
			        return _ConnectWorkspaceCommand;
		        }
	        }
	        public void ConnectWorkspaceDialog()
	        {
		        // Clears old status text, then stages either no selection or the current one
		        // before the dialog binds to this object.
		        SelectWorkspaceMessage = "";
		        if (HostHasChanged)
			        TempWorkspace = null;
		        else
			        TempWorkspace = SelectedWorkspace;

		        ConnecttoCurrentWorkspaceDialog dlg = new ConnecttoCurrentWorkspaceDialog ();
		        dlg.DataContext = this;
		        dlg.Owner = Application.Current.MainWindow;
                // The dialog is shown modeless, so this returns at once; the dialog acts through
                // ApplySelectWorkspaceCommand.
                dlg.Show();

	        }
            private ObservableCollection<String> _WorkspaceList = new System.Collections.ObjectModel.ObservableCollection<string>();
	        public System.Collections.ObjectModel.ObservableCollection<String> WorkspaceList
	        {
		        get{ return _WorkspaceList; }
		        // Notifies first, then drops a selection that the new list does not contain. For
		        // example, a selected "A" with a new list {"B"} sets both the selection and
		        // TempWorkspace to null. The fields are written directly, so the SelectedWorkspace
		        // setter's loading indicator and combo-box update do not run.
		        set{ 
			        _WorkspaceList = value;
			        if (this.PropertyChanged != null)
			        {
				        this.PropertyChanged(this, new PropertyChangedEventArgs("WorkspaceList"));
			        }
			        if (_WorkspaceList == null || _WorkspaceList.Count == 0)
			        {
				        this._SelectedWorkspace = null;
				        this.TempWorkspace = null;
			        }
			        else
			        {
				        if (_SelectedWorkspace == null || !_WorkspaceList.Contains(_SelectedWorkspace))
				        {
					        this._SelectedWorkspace = null;
					        this.TempWorkspace = null;
				        }
			        }
		        }
	        }




	        String _SelectedWorkspace = null;
	        public String SelectedWorkspace
	        {
		        get { return _SelectedWorkspace; }
		        set { 

			        // Loading starts only when there are listeners, the value differs from the
			        // current one and is not null. The indicator is set before the notification is
			        // raised.
			        Boolean selectedChanged = this.PropertyChanged != null && _SelectedWorkspace != value  && value != null;
			        _SelectedWorkspace = value;
			        if (selectedChanged)
			        {
						simulationHostContextualTab.setIsLoadingWorkspace("Loading Workspace");					
				        this.PropertyChanged(this, new PropertyChangedEventArgs("SelectedWorkspace"));
			        }

			        // Runs for every value except the empty string, null included, and also when
			        // the value is unchanged, so the combo box is re-synced on each assignment.
			        if(_SelectedWorkspace != "")
			        {
				        simulationHostContextualTab.setSelectedComboBox(_SelectedWorkspace);
			        }
		        }
	        }

	        /// <summary>
	        /// Sets both fields without notification and without the setters' side effects. Use it
	        /// to seed state without starting a workspace load.
	        /// </summary>
	        public void initializeWorkspaceListAndSelectedWorkspace(System.Collections.ObjectModel.ObservableCollection<String> list, String selected)
	        {
		        _SelectedWorkspace = selected;
		        _WorkspaceList = list;
	        }

	        ICommand _changeSimulationHostUrlCommand = null;
	        public ICommand ChangeSimulationHostUrlCommand
	        {
		        get
		        {
			        if (_changeSimulationHostUrlCommand == null)	        
				        _changeSimulationHostUrlCommand = new ActionCommand(ChangeSimulationHostUrlDialog);
			        return _changeSimulationHostUrlCommand;
		        }
	        }
	        /// <summary>
	        /// Opens the URL dialog modally. The dialog applies changes through
	        /// ApplySimulationHostUrlCommand, which closes it with DialogResult true.
	        /// </summary>
	        public void ChangeSimulationHostUrlDialog()
	        {
		        SimulationHostUrlDialog dlg = new SimulationHostUrlDialog ();
		        dlg.DataContext = this;
		        dlg.Owner = Application.Current.MainWindow;
		        dlg.ShowDialog ();
	        }

	        ICommand _setSimulationHostUrlCommand = null;
	        public ICommand SetSimulationHostUrlCommand
	        {
		        get
		        {
			        if (_setSimulationHostUrlCommand == null)	        
				        _setSimulationHostUrlCommand = new ActionCommand(SetSimulationHostUrlDialog);
			        return _setSimulationHostUrlCommand;
		        }
	        }
	        public void SetSimulationHostUrlDialog()
	        {
		        new SimulationHostUrlDialog ()
		                {
		                    DataContext = this,
		                    Owner = Application.Current.MainWindow
		                }
		                .ShowDialog ();
	        }

	        ICommand _printCommand = null;
	        public ICommand PrintCommand
	        {
		        get
		        {
			        if (_printCommand == null)	        
				        _printCommand = new ActionCommand(() => { if (this.HostControls != null && this.HostControls.Count > 0 && this.HostControls[0] != null) this.HostControls[0].Print(); });
			        return _printCommand;
		        }
	        }

	        #endregion

	        #region UI details

	        ICommand _applySelectWorkspaceCommand = null;
	        public ICommand ApplySelectWorkspaceCommand
	        {
		        get
		        {
			        if (_applySelectWorkspaceCommand == null)	        
				        _applySelectWorkspaceCommand = new ActionCommand<ConnecttoCurrentWorkspaceDialog> (ApplySelectWorkspace);
			        return _applySelectWorkspaceCommand;
		        }
	        }

	        /// <summary>
	        /// Existing: commits TempWorkspace and closes the dialog. CreateNew: an unknown trimmed
	        /// name starts the worker thread, disables Apply and leaves the dialog open for that
	        /// thread to close; a name already in WorkspaceList is selected and the dialog closes.
	        /// A blank name or any other type leaves the dialog open.
	        /// </summary>
	        public void ApplySelectWorkspace(ConnecttoCurrentWorkspaceDialog dlg)
	        {
		        bool selected = false;
		        switch (_workspaceType) {
		        case ABEWorkspaceType.Existing:
			        selected = true;
			        this.SelectedWorkspace = TempWorkspace;
			        break;
		        case ABEWorkspaceType.CreateNew:
			        if(!String.IsNullOrWhiteSpace(NewWorkspaceName))
			        {
				        NewWorkspaceName = NewWorkspaceName.Trim();
				        if (!this.WorkspaceList.Contains (NewWorkspaceName)) {
					        //Workspace does not exist yet.  Go ahead and create it.
					        if (dlg != null)	        
						        dlg.BtnApply.IsEnabled = false;
					        selected = false;
					        // STA apartment and a background thread, so this thread does not keep
					        // the process alive at exit; the dialog is passed so the thread can
					        // close it or re-enable Apply.
					        workspaceOperationThread = new Thread (new ParameterizedThreadStart (CreateNewWorkspaceTask));
					        workspaceOperationThread.SetApartmentState (ApartmentState.STA);
					        workspaceOperationThread.IsBackground = true;
					        workspaceOperationThread.Start (dlg);
				        } else { // Workspace already exists.  Go ahead and select.
					        selected = true;
					        this.SelectedWorkspace = NewWorkspaceName;
				        }
			        }
			        else
				        selected = false;
			        break;
		        default:
			        selected = false;
			        break;
		        }			

		        if (dlg != null) {
			        if (selected) {
				        try {
					        // allowClose is set before Close, and any exception from closing is
					        // ignored because the selection has already been applied.
					        dlg.allowClose = true;
					        dlg.Close ();
				        } catch (Exception) { }
			        }
		        }
	        }

	        ICommand _applySelectWorkspaceCommand2 = null;
	        public ICommand ApplySelectWorkspaceCommand2
	        {
		        get
		        {
			        if (_applySelectWorkspaceCommand2 == null)	        
				        _applySelectWorkspaceCommand2 = new ActionCommand<CreateWorkspace> (ApplySelectWorkspace);
			        return _applySelectWorkspaceCommand2;
		        }
	        }

	        /// <summary>
	        /// Same create-or-select flow as the overload above for the CreateWorkspace dialog, but
	        /// with no workspace-type switch.
	        /// </summary>
	        public void ApplySelectWorkspace(CreateWorkspace dlg)
	        {
		        bool selected = false;
		        if(!String.IsNullOrWhiteSpace(NewWorkspaceName))
		        {
			        NewWorkspaceName = NewWorkspaceName.Trim();
			        if (!this.WorkspaceList.Contains (NewWorkspaceName)) {
				        //Workspace does not exist yet.  Go ahead and create it.
				        if (dlg != null)	        
					        dlg.BtnApply.IsEnabled = false;
				        selected = false;
				        workspaceOperationThread = new Thread (new ParameterizedThreadStart (CreateNewWorkspaceTask2));
				        workspaceOperationThread.SetApartmentState (ApartmentState.STA);
				        workspaceOperationThread.IsBackground = true;
				        workspaceOperationThread.Start (dlg);
			        } else { // Workspace already exists.  Go ahead and select.
				        selected = true;
				        this.SelectedWorkspace = NewWorkspaceName;
			        }
		        }

		        if (dlg != null) {
			        if (selected) {
				        try {
					        dlg.allowClose = true;
					        dlg.Close ();
				        } catch (Exception) { }
			        }
		        }
	        }

	        /// <summary>
	        /// Runs on the worker thread. It asks the mapper's adapter to create the workspace,
	        /// waits a fixed 500 ms, requests a list refresh and checks WorkspaceList for the name,
	        /// retrying the refresh once. Success refreshes the explorer's list and selects the new
	        /// workspace; failure or a missing mapper leaves a message and re-enables Apply.
	        /// </summary>
	        private void CreateNewWorkspaceTask(object dlg)
	        {
		        try {
			        ConnecttoCurrentWorkspaceDialog activeDialog = dlg as ConnecttoCurrentWorkspaceDialog;
			        SimulationToJSAdapter adapter = getAdapterForMapper ();
			        bool success;
			        // The mapper adapter exists only while a hosted control with the mapper
			        // designator is in _hostControls, which is why the message asks the user to
			        // open the Mapper.
			        if (adapter != null) {
				        SelectWorkspaceMessage = "Creating workspace, please wait a moment.";
				        adapter.createWorkspace (NewWorkspaceName);

				        SelectWorkspaceMessage = "Workspace initializing, please wait a moment.";
				        Thread.Sleep (500);
				        SelectWorkspaceMessage = "Retrieving updated workspace list, please wait a moment.";
				        adapter.getUpdatedWorkspaceList ();
				        if (!WorkspaceList.Contains (NewWorkspaceName)) {
					        adapter.getUpdatedWorkspaceList ();
					        if (!WorkspaceList.Contains (NewWorkspaceName)) {
						        SelectWorkspaceMessage = "Workspace Creation Failure.";
						        success = false;
					        } else
						        success = true;
				        } else {
					        success = true;
				        }
			        } else {
				        SelectWorkspaceMessage = "Please open the Mapper before trying to create a new workspace.";
				        success = false;
			        }
			        if (success) {
				        SimulationToJSAdapter adapter2 = getAdapterForExplorer ();
				        if (adapter2 != null)
					        adapter2.getUpdatedWorkspaceList ();
				        SelectWorkspaceMessage = "Opening the new workspace.";
				        Thread.Sleep (200);
				        //The following line will trigger workspace open
				        this.SelectedWorkspace = NewWorkspaceName;
				        if (activeDialog != null) {
					        if (success) {
						        try {
							        activeDialog.allowClose = true;
							        // The dialog belongs to the UI thread, so Close is marshalled
							        // to its Dispatcher and waits until it has run.
							        activeDialog.Dispatcher.Invoke (DispatcherPriority.Normal, 
							                                        new ThreadStart (activeDialog.Close));
						        } catch (Exception) {
						        }
					        }
				        } else {

					        if (dlg != null)	        
						        activeDialog.BtnApply.IsEnabled = true;
				        }
			        } else if (activeDialog != null) {
				        // Apply is re-enabled on the dialog's own thread so the user can correct
				        // the name and try again.
				        activeDialog.Dispatcher.Invoke (new Action (() => activeDialog.BtnApply.IsEnabled = true));
			        }
		        } catch (Exception e) {
			        Logger.WriteLine ("Exception in workspace processing thread: " + e.Message);
		        } finally {
			        // Clearing the reference in finally, including after an exception, stops
			        // Dispose from aborting a thread that has already finished.
			        workspaceOperationThread = null;
		        }

	        }
	        /// <summary>
	        /// Same sequence as CreateNewWorkspaceTask, for the CreateWorkspace dialog.
	        /// </summary>
	        private void CreateNewWorkspaceTask2(object dlg)
	        {
		        try {
			        CreateWorkspace activeDialog = dlg as CreateWorkspace;
			        SimulationToJSAdapter adapter = getAdapterForMapper ();
			        bool success;
			        if (adapter != null) {
				        SelectWorkspaceMessage = "Creating workspace, please wait a moment.";
				        adapter.createWorkspace (NewWorkspaceName);

				        SelectWorkspaceMessage = "Workspace initializing, please wait a moment.";
				        Thread.Sleep (500);
				        SelectWorkspaceMessage = "Retrieving updated workspace list, please wait a moment.";
				        adapter.getUpdatedWorkspaceList ();
				        if (!WorkspaceList.Contains (NewWorkspaceName)) {
					        adapter.getUpdatedWorkspaceList ();
					        if (!WorkspaceList.Contains (NewWorkspaceName)) {
						        SelectWorkspaceMessage = "Workspace Creation Failure.";
						        success = false;
					        } else
						        success = true;
				        } else {
					        success = true;
				        }
			        } else {
				        SelectWorkspaceMessage = "Please open the Mapper before trying to create a new workspace.";
				        success = false;
			        }
			        if (success) {
				        SimulationToJSAdapter adapter2 = getAdapterForExplorer ();
				        if (adapter2 != null)
					        adapter2.getUpdatedWorkspaceList ();
				        SelectWorkspaceMessage = "Opening the new workspace.";
				        Thread.Sleep (200);
				        //The following line will trigger workspace open
				        this.SelectedWorkspace = NewWorkspaceName;
				        if (activeDialog != null) {
					        if (success) {
						        try {
							        activeDialog.allowClose = true;
							        activeDialog.Dispatcher.Invoke (DispatcherPriority.Normal, 
							                                        new ThreadStart (activeDialog.Close));
						        } catch (Exception) {
						        }
					        }
				        } else {

					        if (dlg != null)	        
						        activeDialog.BtnApply.IsEnabled = true;
				        }
			        } else if (activeDialog != null) {
				        activeDialog.Dispatcher.Invoke (new Action (() => activeDialog.BtnApply.IsEnabled = true));
			        }
		        } catch (Exception e) {
			        Logger.WriteLine ("Exception in workspace processing thread: " + e.Message);
		        } finally {
			        workspaceOperationThread = null;
		        }

	        }

	        /// <summary>
	        /// Case-insensitive match on the adapter designator. When several controls match, the
	        /// last one wins; null means none matches.
	        /// </summary>
	        public SimulationToJSAdapter getAdapterForMapper(){
		        SimulationToJSAdapter simAdapter = null;
		        foreach (SimulationHostControl hostCtrl in _hostControls) {
			        if (hostCtrl.Adapter.appDesignator.Equals ("SDKApp_ABESimulationMapper", StringComparison.InvariantCultureIgnoreCase))
				        simAdapter = hostCtrl.Adapter;
		        }
		        return simAdapter;
	        }

	        /// <summary>
	        /// Same lookup as getAdapterForMapper, using the explorer's designator.
	        /// </summary>
	        private SimulationToJSAdapter getAdapterForExplorer()
	        {
		        SimulationToJSAdapter simAdapter = null;
		        foreach (SimulationHostControl hostCtrl in _hostControls) {
			        if (hostCtrl.Adapter.appDesignator.Equals ("SDKApp_ixreRioABEExplorer", StringComparison.InvariantCultureIgnoreCase))
				        simAdapter = hostCtrl.Adapter;
		        }
		        return simAdapter;
	        }

	        ICommand _applySimulationHostUrlCommand = null;
	        public ICommand ApplySimulationHostUrlCommand
	        {
		        get
		        {
			        if (_applySimulationHostUrlCommand == null)	        
				        _applySimulationHostUrlCommand = new ActionCommand<SimulationHostUrlDialog> (ApplySimulationHostUrl);
			        return _applySimulationHostUrlCommand;
		        }
	        }

	        /// <summary>
	        /// Personal and Team servers must pass testURLDestination first; other types skip the
	        /// test. On success, a changed address or the noHostInADS flag stores TempHostUrl as
	        /// Host, re-points every host control and sets HostHasChanged. On failure the dialog
	        /// stays open, showing the message left by the test.
	        /// </summary>
	        public async void ApplySimulationHostUrl(SimulationHostUrlDialog dlg)
	        {                
		        bool connect = false;
		        if (this.ServerType == ABEServerType.Personal ||
                        (this.ServerType == ABEServerType.Team))
		        {
			        connect = await ApplyTestURLConnection (dlg);
		        }
		        else
			        connect = true;

		        if (connect)
		        {
			        UrlValidateMessage = "Validating URL, please wait a moment.";
			        // string.Compare with no options is culture-sensitive and case-sensitive, so
			        // an address that differs only in case counts as a change.
			        if (noHostInADS || string.Compare (this.Host, this.TempHostUrl) != 0) {
				        Logger.WriteLine ("Host url has changed, updating connections.");
				        UrlValidateMessage = "";
				        this.Host = this.TempHostUrl;
				        foreach (SimulationHostControl hostingControl in HostControls)
					        hostingControl.ChangeHost (this.Host);

				        HostHasChanged = true;

			        } else {
				        UrlValidateMessage = "";
			        }
			        if (dlg != null)
			        {
				        noHostInADS = false;
				        dlg.DialogResult = true;
				        dlg.Close ();
			        }
		        }
	        }
	        /// <summary>
	        /// Static, so it is created once and shared by every instance and by the static
	        /// ValidateUrlConnection.
	        /// </summary>
	        private static System.Net.Security.RemoteCertificateValidationCallback _remoteCertificateValidationCallback;
            
	        private Task<bool> ApplyTestURLConnection (SimulationHostUrlDialog dialog)
	        {
                // Reads the field rather than TempHostUrl, so an empty field is tested as it is
                // instead of falling back to Host.
                return testURLDestination(tempHostUrl);
	        }

	        public async Task<bool> testURLDestination (string targetUrl){
		        UrlValidateMessage = "Validating URL connection, please wait a moment.";
		        bool retVal = false;
		        bool urlValid = PreValidateURLString(targetUrl);
		        if (!urlValid) {
			        UrlValidateMessage =  "Invalid URL! - Please check and input again.";
			        Logger.LogException ("Invalid URL");
			        return retVal;
		        } else {
			        //Check if URL is for ABE
			        bool ABEHostValid = PreValidateServerURLString (targetUrl + "/ixreRioABEIPS/ABEIPS.svc/system/issuite");
			        if (!ABEHostValid) {
				        ABEHostValid = PreValidateServerURLString (targetUrl + "/webapi/issuite");
				        if (!ABEHostValid) {
					        UrlValidateMessage =  "Invalid ABE Server! - Please check and input again.";
					        Logger.LogException ("Invalid ABE Server");
					        return retVal;
				        }
			        }
		        }
		        bool urlValidated = ValidateURLString (targetUrl);
		        if (urlValidated)
		        {
                    // A status other than 200 puts the status description, or the connection-error
                    // text for code 1000, into UrlValidateMessage, and the method returns false.
                    ValidationResult validationResult = await ValidateUrlConnection(targetUrl);
			        if ((validationResult.StatusCode == 200))
			        {
				        String serverUriString = targetUrl + "/ixreRio.html";
				        try
				        {
					        Uri serverUri = new Uri(serverUriString);
					        HttpWebRequest serverWebRequest = (HttpWebRequest)WebRequest.Create(serverUri);
					        serverWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;

					        WebResponse serverResponse = await serverWebRequest.GetResponseAsync();
					        HttpWebResponse serverWebResponse = (HttpWebResponse)serverResponse;
					        HttpStatusCode serverStatus = serverWebResponse.StatusCode;
					        serverWebResponse.Close();

					        if (serverStatus == HttpStatusCode.OK)
					        {
                                UrlValidateMessage = "Connection Succeed."; 
						        Logger.LogException("Connection Succeed.");
                                
						        retVal =  true;
                                return retVal;
					        } else
					        {
						        UrlValidateMessage =  "Invalid ABE Server! - Please check and input again.";
						        Logger.LogException ("Invalid ABE Server");
                                return retVal;
					        }
				        } catch (Exception)
				        {
					        UrlValidateMessage =  "Invalid ABE Server! - Please check and input again.";
					        Logger.LogException ("Invalid ABE Server");
                            return retVal;
				        }
			        } else {
				        if (validationResult.StatusCode == 1000) {
					        UrlValidateMessage = validationResult.StatusDesciption; //Connection Error HERE
				        } else{
					        UrlValidateMessage = validationResult.StatusDesciption;
				        }
			        }
		        } else {
			        UrlValidateMessage =  "Invalid URL! - Please check and input again.";
			        Logger.LogException ("Invalid URL");
		        }
		        return retVal;
	        }


	        ICommand _openABEExplorerCommand = null;
	        public ICommand OpenABEExplorerCommand
	        {
		        get
		        {
			        if (_openABEExplorerCommand == null)
				        _openABEExplorerCommand = new ActionCommand<IShellMainWindow>(ExecuteOpenABEExplorer);
			        return _openABEExplorerCommand;
		        }
	        }

	        /// <summary>
	        /// Opens the explorer page in a new tab through the shell's event aggregator. A null
	        /// window or a failed publish is logged and rethrown.
	        /// </summary>
	        public void ExecuteOpenABEExplorer(IShellMainWindow window)
	        {
		        try
		        {
			        // This is how we can access the app-scoped event aggregator
			        IEventAggregator eventAggregator = window.EventAggregator;

			        eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
			        {
			        	    CreateNewTab = true,
			                ScreenFactoryKey = SimulationHostControl.FactoryKey,
			                PaneName = BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Explorer,
			                InitialLocation = ScreenLocation.Current,
			                ReuseExisting = ShowScreenReuseOptions.ShowDiffParamsInUniqueTab,
			                ScreenSubject = new SimulationHostControlParams(BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Explorer, "/ixreRio.html#ixreRioABEExplorer?", false, false)
			        });
		        }
		        catch(Exception ex)
		        {
			        Logger.LogException(string.Format("Failed to add Simulation host View Contextual Tab: {0}", ex.ToString()));
			        throw;               
		        }
	        }

	        ICommand _openMapperCommand = null;
	        public ICommand OpenMapperCommand
	        {
		        get
		        {
			        if (_openMapperCommand == null)
				        _openMapperCommand = new ActionCommand<IShellMainWindow>(ExecuteOpenMapper);
			        return _openMapperCommand;
		        }
	        }

	        /// <summary>
	        /// Same as ExecuteOpenHelp's pattern for the mapper page, with the last
	        /// SimulationHostControlParams argument false.
	        /// </summary>
	        public void ExecuteOpenMapper(IShellMainWindow window)
	        {
		        try
		        {
			        // This is how we can access the app-scoped event aggregator
			        IEventAggregator eventAggregator = window.EventAggregator;
					
			        eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
			        {
			            CreateNewTab = true,
			            ScreenFactoryKey = SimulationHostControl.FactoryKey,
			            PaneName = BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper,
			            InitialLocation = ScreenLocation.Current,
			            ReuseExisting = ShowScreenReuseOptions.ShowDiffParamsInUniqueTab,
			            ScreenSubject = new SimulationHostControlParams(BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper, "/ixreRio.html#ABESimulationMapper?", false, false)
			        });
		        }
		        catch(Exception ex)
		        {
			        Logger.LogException(string.Format("Failed to add Simulation host View Contextual Tab: {0}", ex.ToString()));
			        throw;               
		        }
	        }

	        ICommand _autoOpenMapperCommand = null;
	        public ICommand AutoOpenMapperCommand
	        {
		        get
		        {
			        if (_autoOpenMapperCommand == null)
				        _autoOpenMapperCommand = new ActionCommand<IShellMainWindow>(ExecuteAutoOpenMapper);
			        return _autoOpenMapperCommand;
		        }
	        }

	        /// <summary>
	        /// Differs from ExecuteOpenMapper only in passing true as the last
	        /// SimulationHostControlParams argument.
	        /// </summary>
	        public void ExecuteAutoOpenMapper(IShellMainWindow window)
	        {
		        try
		        {
			        // This is how we can access the app-scoped event aggregator
			        IEventAggregator eventAggregator = window.EventAggregator;

			        eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
			        {
			            CreateNewTab = true,
			            ScreenFactoryKey = SimulationHostControl.FactoryKey,
			            PaneName = BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper,
			            InitialLocation = ScreenLocation.Current,
			            ReuseExisting = ShowScreenReuseOptions.ShowDiffParamsInUniqueTab,
			            ScreenSubject = new SimulationHostControlParams(BelneLia.ABE.SimulationHost.Resources.ScreenAndRibbon.Mapper, "/ixreRio.html#ABESimulationMapper?", false, true)
			        });
		        }
		        catch(Exception ex)
		        {
			        Logger.LogException(string.Format("Failed to add Simulation host View Contextual Tab: {0}", ex.ToString()));
			        throw;               
		        }
	        }

            public void handleSimChanged(BelneLia.LanroVex.AddInContracts.SimChangedEventArgs args)
	        {

                var vm = this;
                // CurrentDispatcher is the dispatcher of the thread making this call, so the
                // mapper notification is queued on that thread and runs later, not inside this
                // call.
                Dispatcher currentDispatcher = Dispatcher.CurrentDispatcher;
                currentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                    SimulationToJSAdapter simAdapter = vm.getAdapterForMapper();
                    if (simAdapter != null)
                        simAdapter.setSimulationChanged();
                }));
	        }
            
            #endregion

            #region Methods
            public bool PreValidateURLString (string url)
	        {
		        Uri u;
		        return Uri.TryCreate(url, UriKind.Absolute, out u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps);
	        }

	        /// <summary>
	        /// True only when a response is received. HttpWebRequest throws WebException for 4xx
	        /// and 5xx statuses, so those count as failure and their status code and description
	        /// are logged.
	        /// </summary>
	        public bool PreValidateServerURLString (string url)
	        {
		        bool retVal = false;
		        try
		        {
			        HttpWebRequest myHttpWebRequest =(HttpWebRequest)WebRequest.Create(url);
			        myHttpWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
			        HttpWebResponse myHttpWebResponse=(HttpWebResponse)myHttpWebRequest.GetResponse();             	
			        myHttpWebResponse.Close();
			        return true;
		        }
		        catch(WebException e)
		        {
			        Logger.WriteLine("This program is expected to throw WebException on successful run."+
					        "\n\nException Message :" + e.Message); 
			        if(e.Status == WebExceptionStatus.ProtocolError)
			        {
				        Logger.WriteLine("Status Code : " + ((HttpWebResponse)e.Response).StatusCode.ToString());
				        Logger.WriteLine("Status Description : " + ((HttpWebResponse)e.Response).StatusDescription.ToString());
			        }
		        }
		        catch(Exception e)
		        {
			        Logger.WriteLine(e.Message);
		        }
		        return retVal;
	        }

			/// <summary>
			/// Accepts any address that the Uri constructor accepts, relying only on whether it
			/// throws, so it admits more than PreValidateURLString does.
			/// </summary>
			public bool ValidateURLString (string url)
	        {
		        bool urlvalid = false;

		        try {
			        Uri myUri = new Uri(url);
			        urlvalid = true;
		        }
		        catch {
			        urlvalid = false;
		        }
		        return urlvalid;
	        }

	        #endregion

	        #endregion

	        /// <summary>
	        /// Only logs the exception's message and stack trace; it does not stop the process from
	        /// ending. The cast assumes the exception object is an Exception.
	        /// </summary>
	        private static void CurrentDomain_UnhandledException (object sender, UnhandledExceptionEventArgs e)
	        {
		        Logger.WriteLine ("Unhandled domain Exception: " + ((Exception)e.ExceptionObject).Message);
		        Logger.WriteLine (((Exception)e.ExceptionObject).StackTrace);
	        }

	        /// <summary>
	        /// Disposal at process exit releases the host controls and unsubscribes the handlers
	        /// even if no one called Dispose.
	        /// </summary>
	        private void OnProcessExit (object sender, EventArgs e)
	        {
		        Logger.WriteLine ("Process Exit Event: ");
		        Dispose ();
	        }
            #endregion

            /// <summary>
            /// Resolves the help helper from the window's Unity container and points it at the
            /// master table of contents under the current Host. A failure is logged and rethrown.
            /// </summary>
            public void ExecuteOpenHelp(IShellMainWindow window)
            {
                try
                {
                    IUnityContainer container = window.Container;
                    IHtmlHelpHelper help = container.Resolve<IHtmlHelpHelper>();
                    help.UseBelneLiaStdIcon = false;
					help.InitHtmlHelpSystem ("Aspen Basic Engineering", 
					                         "V12.0", "V12.0", 
					                         this.GetAppUrl ("/help/ABE_Web_MasterTOC.htm"));
                    help.HtmlHelpDisplayF1Link(this.GetAppUrl("/help/ABE_Web_MasterTOC.htm"));
                    
                }
                catch (Exception ex)
                {
                    Logger.LogException(String.Format("Failed to add Simulation host View Contextual Tab: {0}", ex.ToString()));
                    throw;
                }
            }

            public ICommand HelpCommand
            {
                get
                {
			        if (_helpCommand == null)	        
				        _helpCommand = new ActionCommand<IShellMainWindow>(ExecuteOpenHelp);
			        return _helpCommand;
                }
            }
               

            /// <summary>
            /// Created on first read of HelpCommand.
            /// </summary>
            ICommand _helpCommand;

			#region AutomationPeer Helper
			/// <summary>
			/// Held only for use by automation peers; Dispose sets it to null.
			/// </summary>
			public DependencyObject Parent
			{
				get { return parent; }
				set { parent = value; }
			}
			#endregion

			#region IDisposable Support
			/// <summary>
			/// Disposes every host control, clears the list and drops the references, aborts a
			/// running worker thread and removes both domain subscriptions. The null checks let a
			/// second call, for example one from process exit, pass through, and any exception is
			/// swallowed.
			/// </summary>
			public void Dispose ()
			{
            try
            {
					parent = null;
                if (_hostControls != null) 
				{
					foreach (SimulationHostControl ctrl in _hostControls)
					{
						if (ctrl != null)
							ctrl.Dispose();
					}
					_hostControls.Clear ();
					_hostControls = null;
				}
				_simInterface = null;

				if (workspaceOperationThread != null) {
					workspaceOperationThread.Abort ();
					workspaceOperationThread = null;
				}
                
                System.AppDomain.CurrentDomain.UnhandledException -= UnhandledExceptionHandler;
                System.AppDomain.CurrentDomain.ProcessExit -= ProcessExitHandler;
                
            }
            catch
            {//just eat the error...
            }
		}
			#endregion




    }
}

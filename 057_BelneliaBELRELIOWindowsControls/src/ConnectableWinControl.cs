/*
 * A Windows Forms control base that finds a workspace, opens a connection to it and wraps that
 * connection in a ControlServices object that derived controls use to load data. Setting
 * WorkspaceAliasName stores the name, turns a bare host into a web service URL, and then calls
 * WorkspaceOpen and InitData. WorkspaceOpen calls SetupWorkspaceConnection only while
 * ControlServices is null. SetupWorkspaceConnection takes its settings from args when present, and
 * otherwise from workspaceName with the default active date. ConnectToWorkspace either opens a
 * supplied connection on a worker thread through ConnectionDelegate or calls LoadData when a
 * workspace is already available. Failures on these paths are shown in ExceptionDetailForm or
 * MessageBox dialogs and are not rethrown.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Windows.Forms;
using Belnelia.BELRELIO.Windows.Controls;

namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// ControlServices is not declared here and comes from WinControlBase; this class only fills it
    /// in and reads it.
    /// </summary>
    public class ConnectableWinControl : WinControlBase
    {
        /// <summary>
        /// Set by LoadData to the item type of the collection that the id parameter resolves to. It
        /// stays null when there is no id, or when the parsed object is not an
        /// IRepositoryItemCollection.
        /// </summary>
        public Type workingItemCollectionType;

        private bool workOffline = false;
        /// <summary>
        /// Kept between calls. Once it is non-empty, the args branch of SetupWorkspaceConnection
        /// skips the alias configuration lookup.
        /// </summary>
        private string workspaceAlias = null;
        private bool isXBAPMode;
        /// <summary>
        /// One connection object reused by every setup. Its Alias and WorkspaceVersionIdentifier
        /// setters throw while it is connected, so it must be closed before it can be pointed at
        /// another workspace.
        /// </summary>
        public Connection belrelioConnection = new Connection();
        /// <summary>
        /// Set only from the connect dialog. When non-null, it is used instead of the alias name
        /// when the connection is configured.
        /// </summary>
        private Enterprise.Workspace.IWorkspaceVersionInformation workspaceVersionIdentifier = null;
        /// <summary>
        /// Name/value parameters. When null, SetupWorkspaceConnection takes the branch that uses
        /// workspaceName and the default date.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection args;

        private Hashtable formList = new Hashtable();

        private string activeDateParameterValue = "";
        private string idParameterValue = "";
        private string searchByParameterValue = "";
        private string searchValueParameterValue = "";
        private string searchTypeParameterValue = "";

        private const string WORKSPACE_ALIAS_NAME = "http://localhost/BPCS95WebServices/BPCS95WebService.asmx";
        private const string ACTIVE_DATE = "1/2/2000";
        /// <summary>
        /// DateTime.Parse reads this in the current culture, so the day/month order of the result
        /// depends on the machine's settings.
        /// </summary>
        private const string CONST_DEFAULTACTIVEDATE = "1/2/2000";
        private const string CONST_ACTIVEDATEPARAMETER = "activedate";
        private const string CONST_WORKOFFLINE = "offline";
        private const string CONST_IDPARAMETER = "id";
        private const string CONST_SEARCHBYPARAMETER = "by";
        private const string CONST_SEARCHVALUEPARAMETER = "val";
        private const string CONST_SEARCHTYPEPARAMETER = "searTp";

        private const string CONST_STANDARDVIEW = "standard";
        private const string CONST_ADVANCEDVIEW = "advanced";
        private const string CONST_VIEWSETTING = "view";
        public string workspaceName = string.Empty;
        private string loggingLevel;
        
        /// <summary>
        /// Supplying ControlServices here makes WorkspaceOpen skip SetupWorkspaceConnection
        /// entirely.
        /// </summary>
        public ConnectableWinControl(ControlServices controlServices)
        {

            this.ControlServices = controlServices;

        }


        /// <summary>
        /// Leaves ControlServices unset until WorkspaceOpen or a caller assigns it.
        /// </summary>
        public ConnectableWinControl()
        {
        } 

        /// <summary>
        /// Open workspace.
        /// </summary>
        public void WorkspaceOpen()
        {
            Application.DoEvents();
            // Saved so the finally block can restore it after both success and failure.
            Cursor theStartingCursor = Cursor;
            try
            {
                Cursor = Cursors.WaitCursor;
                ControlServices cs = this.ControlServices;
                // A ControlServices that already exists is kept. Setting a new WorkspaceAliasName
                // later does not reconnect unless ControlServices has been cleared.
                if (cs == null)
                {
                    cs = SetupWorkspaceConnection();
                    // SetupWorkspaceConnection returns null on any failure, so ControlServices can
                    // still be null afterwards, and the next call tries again.
                    this.ControlServices = cs;

                }
            }
            catch (Exception ex)
            {
                // Catches only exceptions raised outside SetupWorkspaceConnection, because that
                // method handles its own errors.
                ExceptionDetailForm errorForm = new ExceptionDetailForm(ex);
                errorForm.StartPosition = FormStartPosition.CenterParent;
                Application.DoEvents();
                errorForm.ShowDialog(this);
            }
            finally
            {
                Cursor = theStartingCursor;
            }
        }

        public ControlServices SetupWorkspaceConnection()
        {
            // Starts as the default date converted to UTC. A date taken from the activedate
            // argument replaces it as parsed, with no UTC conversion.
            DateTime workActiveDate = DateTime.Parse(CONST_DEFAULTACTIVEDATE).ToUniversalTime();
            ControlServices controlServices = null;

            // Once true, no connection is opened and the method returns null.
            bool initializeError = false;

            try
            {
                if (args != null)
                {								// Get parameters from command line arguments
                    // The NameValueCollection indexer returns null for a missing key, so these
                    // fields may become null. LoadData checks idParameterValue for null before
                    // using it.
                    activeDateParameterValue = args[CONST_ACTIVEDATEPARAMETER];
                    idParameterValue = args[CONST_IDPARAMETER];
                    searchByParameterValue = args[CONST_SEARCHBYPARAMETER];
                    searchValueParameterValue = args[CONST_SEARCHVALUEPARAMETER];
                    searchTypeParameterValue = args[CONST_SEARCHTYPEPARAMETER];

                    // BE CAREFUL - 'offline' is overriden by the Windows.Controls.Connection.WorkOffline...see below
                    workOffline = String.Compare(args[CONST_WORKOFFLINE], true.ToString(), true) == 0;

                    // With no activedate argument, the UTC default is kept. An unparseable value
                    // such as "abc" makes Parse throw, which sets initializeError and shows the
                    // message instead of opening.
                    if (!String.IsNullOrEmpty(activeDateParameterValue))
                    {
                        try
                        {
                            workActiveDate = DateTime.Parse(activeDateParameterValue);
                        }
                        catch (Exception)
                        {
                            initializeError = true;
                            MessageBox.Show(this,
                                "An invalid active date was specified: " + activeDateParameterValue +
                                ".\nPlease use a valid date format.\n\nThe mMDM Editor will now close.",
                                "Error Opening Workspace");
                        }
                    }
                    // Looks up the alias in the user-scope alias configuration only when no alias
                    // is known yet and the date was valid.
                    if (!initializeError && String.IsNullOrEmpty(workspaceAlias))
                    {
                        Enterprise.Workspace.AliasConfiguration aliasConfig =
                            new Enterprise.Workspace.AliasConfiguration(Enterprise.Workspace.ConfigurationType.User);

                        if (aliasConfig.AreDefaultsInitialized)
                        {
                            // In connect-form mode the user picks the workspace. Cancelling the
                            // dialog sets initializeError without showing a message.
                            if (aliasConfig.DefaultWorkspaceConnectionMode ==
                                Enterprise.Workspace.WorkspaceConnectionType.OpenWorkspaceConnectForm)
                            {
                                WorkspaceConnectionForm openWSconnectDialog = new WorkspaceConnectionForm();
                                openWSconnectDialog.StartPosition = FormStartPosition.CenterParent;
                                if (openWSconnectDialog.ShowDialog(this) == DialogResult.OK)
                                {
                                    Application.DoEvents();
                                    // BE CAREFUL - workOffline is overridden here.
                                    workspaceVersionIdentifier = openWSconnectDialog.SelectedWorkspaceIdentifier;
                                    // The dialog supplies both the name and the version
                                    // identifier. Later, the identifier takes precedence when the
                                    // connection is configured.
                                    workspaceAlias = workspaceVersionIdentifier.Name;
                                    workOffline = openWSconnectDialog.WorkOffline;
                                }
                                else
                                {
                                    initializeError = true;
                                }
                            }
                            else
                            {
                                // If there is no default alias, workspaceAlias stays empty, and
                                // the empty-name check further down reports the error.
                                Enterprise.Workspace.IAliasDefinition defaultAlias = aliasConfig.GetDefaultWorkspace();
                                if (defaultAlias != null)
                                {
                                    workspaceAlias = defaultAlias.Name;
                                }
                            }
                        }
                        else
                        {
                            initializeError = true;
                            MessageBox.Show(this,
                                "A default data store (workspace) has not yet been configured for this computer.\nPlease launch the mMDM Administrator to configure one.\n\nThe mMDM Editor will now close.",
                                "Error Opening Workspace");
                        }
                    }
                }
                else
                {

                    // Without args, the alias is workspaceName, which the WorkspaceAliasName
                    // setter has normally already expanded to a full URL.
                    workspaceAlias = workspaceName;
                    string aactiveDateParameterValue =  CONST_DEFAULTACTIVEDATE;

                    if (!String.IsNullOrEmpty(aactiveDateParameterValue))
                    {
                        workActiveDate = DateTime.Parse(aactiveDateParameterValue).ToUniversalTime();
                    }
                }   
                
                if (!initializeError)
                {
                    // An empty alias at this point, from any branch, ends in the "name was empty"
                    // message and a null result.
                    if (!String.IsNullOrEmpty(workspaceAlias))
                    {
                        // The version identifier is assigned in place of Alias, because
                        // Connection.Alias's setter clears any identifier.
                        if (workspaceVersionIdentifier != null)
                        {
                            belrelioConnection.WorkspaceVersionIdentifier = workspaceVersionIdentifier;
                        }
                        else
                        {
                            belrelioConnection.Alias = workspaceAlias;
                        }
                        belrelioConnection.WorkOffline = false; // overrides the user passed setting --> always work online


                        // Open blocks until the workspace reports that it has initialised, and
                        // throws ApplicationException on a load failure, which the catch below
                        // turns into a dialog.
                        if (!belrelioConnection.IsConnected) { belrelioConnection.Open(); }

                        Application.DoEvents();
                        // Pairs the opened connection with the active date chosen above.
                        controlServices = new ControlServices(belrelioConnection, workActiveDate);
                    }
                    else
                    {
                        initializeError = true;
                        MessageBox.Show(this,
                            "The provided data store (workspace) name was empty/undefined.\nPlease retry with a valid data store name.\n\nThe mMDM Editor will now close.",
                            "Error Opening Workspace");
                    }
                }
            }
            catch (Exception ex)
            {
                initializeError = true;
                ExceptionDetailForm errorForm = new ExceptionDetailForm(ex);
                errorForm.StartPosition = FormStartPosition.CenterParent;
                Application.DoEvents();
                errorForm.ShowDialog(this);
            }
            // Null whenever initializeError was set, including after any caught exception.
            return controlServices;
		}

        /// <summary>
        /// Intended to run on a worker thread through ConnectionDelegate. Errors are shown on
        /// the control's own thread.
        /// </summary>
        public void OpenConnection(ControlServices controlServices)
        {
            try
            {
                // Clears the workspace reference first, then opens only if the connection is not
                // already connected.
                controlServices.Workspace = null;
                if(!controlServices.Connection.IsConnected)
                {
                    controlServices.Connection.Open();
                }
            }
            catch (Exception ex)
            {
                // The dialog is marshalled to the control's thread with BeginInvoke, because this
                // runs on a worker thread. This requires the control's handle to exist.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    ExceptionDetailForm errorForm = new ExceptionDetailForm(ex);
                    errorForm.StartPosition = FormStartPosition.CenterParent;
                    Application.DoEvents();
                    errorForm.ShowDialog(this);
                }));
            }
        }

        public void ConnectToWorkspace(ControlServices controlServices)
        {
            try
            {
                // The finally block resets this to Default as soon as the background open has been
                // started, not when it finishes.
                Cursor = Cursors.AppStarting;
                // All four conditions are needed to start the background open. Otherwise the next
                // branch checks the control's own ControlServices, not the parameter; if that is
                // null, the resulting exception is caught and shown like any other error.
                if (controlServices != null && controlServices.Workspace == null
                    && controlServices.Connection != null && !controlServices.Connection.IsConnected)
                {
                    // Calling BeginInvoke on the delegate runs OpenConnection on a thread-pool
                    // thread and does not wait for it.
                    ConnectionDelegate del = new ConnectionDelegate(OpenConnection);
                    // This passes the parameter, so the connection opened is the one the
                    // caller supplied.
                    del.BeginInvoke(controlServices, null, null);
                }
                else if (this.ControlServices.Workspace != null)
                {
                    LoadData();
                }
                else
                {
                    // Caught just below, so the caller sees an error dialog rather than an
                    // exception.
                    throw new ApplicationException("Cannot connect because no workspace or workspace connection was provided.");
                }
            }
            catch (Exception ex)
            {
                ExceptionDetailForm errorForm = new ExceptionDetailForm(ex);
                errorForm.StartPosition = FormStartPosition.CenterParent;
                Application.DoEvents();
                errorForm.ShowDialog(this);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        // Derived classes should override this method to provide data initialisation
        // This method is invoked when the user has opened a workspace and connected
        // the control to it. When InitData is invoked, the control has an open
        // workspace and can query the workspace for data.
        public virtual void InitData()
        {
            
        }

        /// <summary>
        /// Calls the base load first. The window is raised and the id resolved only when both
        /// ControlServices and its workspace are present.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            try
            {
                if (ControlServices != null)
                {
                    if (ControlServices.Workspace != null)
                    {
                        // bring the window to the front without keeping it topmost
                        ControlServices.Win32.SetWindowPos((int)this.Handle, ControlServices.Win32.HWND_TOPMOST, 0, 0, 0, 0,
                            ControlServices.Win32.SWP_NOMOVE | ControlServices.Win32.SWP_NOSIZE);
                        ControlServices.Win32.SetForegroundWindow(this.Handle);
                        ControlServices.Win32.SetWindowPos((int)this.Handle, ControlServices.Win32.HWND_NOTOPMOST, 0, 0, 0, 0,
                            ControlServices.Win32.SWP_NOMOVE | ControlServices.Win32.SWP_NOSIZE);

                        if (idParameterValue != null && !idParameterValue.Equals(string.Empty))
                        {
                            // ParseIdentifier may return other kinds of object. Only an
                            // IRepositoryItemCollection sets workingItemCollectionType.
                            object workingItemCollectionInstance = ControlServices.ParseIdentifier(idParameterValue);
                            if(workingItemCollectionInstance != null)
                            {
                                if(workingItemCollectionInstance is Enterprise.Repository.IRepositoryItemCollection)
                                {
                                    workingItemCollectionType = ((Enterprise.Repository.IRepositoryItemCollection)workingItemCollectionInstance).ItemType;	
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                ExceptionDetailForm errorForm = new ExceptionDetailForm(ex);
                errorForm.StartPosition = FormStartPosition.CenterParent;
                errorForm.ShowDialog(this);
            }
            finally
            {
                // Always resets to the default cursor, whatever cursor was showing before.
                Cursor = Cursors.Default;
            }
        }

        public string WorkspaceAliasName
        {
            set
            {
                workspaceName = value;
                if (!String.IsNullOrEmpty(workspaceName))
                {
                    if(!workspaceName.Contains("http"))
                        workspaceName = "http://" + workspaceName + "/BPCS95WebServices/BPCS95WebService.asmx";

                    WorkspaceOpen();
                    InitData();
                }
            }
            get
            {
                return workspaceName;
            }

        }

        /// <summary>
        /// Stores the value only; nothing in this class reads it.
        /// </summary>
        public string Level
        {
            get
            {
                return loggingLevel;
            }
            set
            {
                loggingLevel = value;
            }
        }


        /// <summary>
        /// Stores the flag only; nothing in this class reads it.
        /// </summary>
        public bool IsXBAPMode
        {
            get
            {
                return isXBAPMode;
            }
            set
            {
                isXBAPMode = value;
            }
        }

    } //public class ConnectableWinControl : WinControlBase


}

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Alias;

using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.UnitOfMeasure;


namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Editor form that works out the workspace and active date, then opens the connection on a
	/// background thread.
	/// </summary>
	public class IndependentWinFormBase : WinFormBase
	{
		#region private Variables
		private bool workOffline;
		private string workspaceAlias;
		
		private IWorkspaceVersionInformation workspaceVersionIdentifier;
		
		private NameValueCollection args;
		private const string WORKSPACE_ALIAS_NAME = "WorkspaceAliasName";
		private const string ACTIVE_DATE = "ActiveDate";
		/// <summary>
		/// Used when no active date is given; it is parsed with the invariant culture as
		/// month/day/year.
		/// </summary>
		private const string CONST_DEFAULTACTIVEDATE = "1/2/2000";

		// Arguments passed to the editor from the application;
		private const string CONST_ACTIVEDATEPARAMETER = "activedate";
		private const string CONST_IDPARAMETER = "id";
		private const string CONST_SEARCHBYPARAMETER = "by";
		private const string CONST_SEARCHVALUEPARAMETER = "val";
		private const string CONST_SEARCHTYPEPARAMETER = "searTp";
		private const string CONST_STANDARDVIEW = "standard";
		private const string CONST_ADVANCEDVIEW = "advanced";
		private const string CONST_VIEWSETTING = "view";
		private const string CONST_WORKOFFLINE = "offline";
		private Connection belrelioConnection = new Connection();

		private string idParameterValue = "";
		private string searchByParameterValue = "";
		private string searchValueParameterValue = "";
		private string searchTypeParameterValue = "";
		#endregion
		#region constructors
		public IndependentWinFormBase()
		{
			InitializeWinForm();
		}

		public IndependentWinFormBase(	ControlServices controlServices ):base(controlServices)
		{
			InitializeWinForm();
		}

		public IndependentWinFormBase(string workspaceAlias, NameValueCollection args)
		{
			InitializeWinForm();
			// Throws if workspaceAlias is null.
			this.workspaceAlias = workspaceAlias.Trim();
			this.args = args;
		}
		#endregion
		#region public Functions
		/// <summary>
		/// Skipped in design mode. If no workspace can be set up, the form closes.
		/// </summary>
		public virtual void OnLoad()
		{
			//if there is parameter args provided
			if (! this.DesignMode)
			{
				//This allows the some time back progress bar display to the user
				Application.DoEvents();
				Cursor original = this.Cursor;
				try
				{					
					//Get the cursor current
					this.Cursor = Cursors.WaitCursor;

					ControlServices controlServices = this.ControlServices;

					// if no default pass-in services in designer mode and the default workSopaceAlias is provided by configuration  service
					if ( ((controlServices == null) || ((controlServices != null) && (controlServices.Workspace == null) && (controlServices.Connection != null) && (string.IsNullOrEmpty(controlServices.Connection.Alias)) && (!controlServices.Connection.IsConnected))) )
					{
						//then get the default 
						controlServices = SetupWorkspaceConnection();
					}

					if (controlServices != null)
					{
						this.ControlServices = controlServices;
						//Connect to the workspace
						ConnectToWorkspace(controlServices);
					}
						//if UI doesn't give a workspace alias name, then close the editor
					else
					{
						Close();
					}
				}
				catch (Exception exp)
				{
					ExceptionDetailForm exceptionForm = new ExceptionDetailForm(exp);
					exceptionForm.StartPosition = FormStartPosition.CenterParent;
					Application.DoEvents();
					exceptionForm.ShowDialog(this);
				}
				finally
				{
					this.Cursor = original;
				}
			}
		}

        /// <summary>
        /// This function will return the default workspace pass-in arguments when running the application
        /// </summary>
        public virtual ControlServices SetupWorkspaceConnection()
        {
            // The default date is converted to UTC, but a date that is passed in is kept as it was
            // parsed.
            DateTime parseActiveDate = DateTime.Parse(CONST_DEFAULTACTIVEDATE, CultureInfo.InvariantCulture).ToUniversalTime();
            ControlServices controlServices = null;
            bool isTerminate = false;
            string activeDate = null;
            try
            {
                //if there is pass-in parameter value
                if (this.args != null)
                {
                    //Get the parameter information 
                    activeDate = args[CONST_ACTIVEDATEPARAMETER];

                    idParameterValue = args[CONST_IDPARAMETER];
                    searchByParameterValue = args[CONST_SEARCHBYPARAMETER];
                    searchValueParameterValue = args[CONST_SEARCHVALUEPARAMETER];
                    searchTypeParameterValue = args[CONST_SEARCHTYPEPARAMETER];
                    // Offline mode is set only when the value is "true", in any letter case. A
                    // missing value means online.
                    workOffline = (string.Compare(args[CONST_WORKOFFLINE], "true", true) == 0); // value is "offline=true" in cfg file                    

                }//end if

                //else if there is no value passed in, then get the "WorkspaceAliasName" from configuration file
                if (string.IsNullOrEmpty(this.workspaceAlias))
                {
					this.workspaceAlias = System.Configuration.ConfigurationManager.AppSettings.Get(WORKSPACE_ALIAS_NAME);
					activeDate = System.Configuration.ConfigurationManager.AppSettings.Get(ACTIVE_DATE);
                }//end if

                //if the workspace name is still empty
                if (string.IsNullOrEmpty(this.workspaceAlias))
                {
                    // Fallback that uses the user's saved alias defaults. If none are saved, the
                    // form closes.
                    AliasConfiguration aliasCfg = new AliasConfiguration(ConfigurationType.User);

                    //Check the AliasConfiguration to see if there is the default Workspace set
                    if (aliasCfg.AreDefaultsInitialized)
                    {
                        //if the connnection type is 'AskAtStart'
                        if (aliasCfg.DefaultWorkspaceConnectionMode == WorkspaceConnectionType.AskAtStart)
                        {
                            WorkspaceConnectionForm workspaceConnectionForm = new WorkspaceConnectionForm();
                            workspaceConnectionForm.StartPosition = FormStartPosition.CenterParent;

                            //if user selects "Ok" then return
                            if (workspaceConnectionForm.ShowDialog(this) == DialogResult.OK)
                            {
                                Application.DoEvents();
                                workspaceVersionIdentifier = workspaceConnectionForm.SelectedWorkspaceIdentifier;
                                workspaceAlias = workspaceVersionIdentifier.Name.Trim();
                                workOffline = workspaceConnectionForm.WorkOffline;
                            }//end if
                            else
                                isTerminate = true;
                        }//end if
                        else
                        {

							//Get the default workspace alias in Alias configuration file
							Belnelia.Enterprise.Workspace.IAliasDefinition tmpIAliasDefintion = aliasCfg.GetDefaultWorkspace();

							//if there is workspace defined in alias configuration file
							if (tmpIAliasDefintion != null)
							{
								// return the default workspace alias in Alias configuration file
								this.workspaceAlias = tmpIAliasDefintion.Name.Trim();
							}
						}//end else
                    }//end if
                    else
                    {
                        isTerminate = true;
                        MessageBox.Show(this, "A default data store (workspace) has not yet been configured for this computer.\nPlease launch the mMDM Administrator to configure one.\n\nThe mMDM Editor will now close.", "Error Opening Workspace"); 
                    }
                } //end if

				// if user doesn't cancel the dialog in the case where multiple workspaces exist to select from
				// and Alias workspaces exsit in alias config file
				if (!isTerminate)
				{

					// The date is tried with the current culture, then the UI culture, then the
					// invariant culture. Only the last failure stops the editor.
					if (!string.IsNullOrEmpty(activeDate))
					{
						bool dateParsed = false;
						// test active date value passed in
						// CurrentCulture
						try
						{
							parseActiveDate = DateTime.Parse(activeDate, CultureInfo.CurrentCulture);
							dateParsed = true;
						}
						catch { }
						// CurrentUICulture
						try
						{
							if (!dateParsed)
							{
								parseActiveDate = DateTime.Parse(activeDate, CultureInfo.CurrentUICulture);
								dateParsed = true;
							}
						}
						catch { }
						// InvariantCulture
						try
						{
							if (!dateParsed)
								parseActiveDate = DateTime.Parse(activeDate, CultureInfo.InvariantCulture);
						}
						catch
						{
							isTerminate = true;
							MessageBox.Show(this, "An invalid active date was specified: " + activeDate + ".\nPlease use a valid date format.\n\nThe mMDM Editor will now close.", "Error Opening Workspace");
						}
					}
                    //if the "WorkspaceAliasName" has the value already
                    if (!isTerminate && (!string.IsNullOrEmpty(workspaceAlias)))

                        //Create a new instance of connection
                    {
						// With no else-braces, Alias is set only when no version identifier was
						// chosen. WorkOffline is always set.
						if (workspaceVersionIdentifier != null)
							belrelioConnection.WorkspaceVersionIdentifier = workspaceVersionIdentifier;
						else
						
                        belrelioConnection.Alias = workspaceAlias;
                        belrelioConnection.WorkOffline = this.workOffline;
						Application.DoEvents();
						controlServices = new ControlServices(belrelioConnection, parseActiveDate);
                    }//end if
                    else
                    {
                        isTerminate = true;
                        MessageBox.Show(this, "The provided data store (workspace) name was empty/undefined.\nPlease retry with a valid data store name.\n\nThe mMDM Editor will now close.", "Error Opening Workspace");
                    }//end else
                }//end if
            }//end try
            catch (Exception exp)
            {
				isTerminate = true;
				ExceptionDetailForm exceptionForm = new ExceptionDetailForm(exp);
				exceptionForm.StartPosition = FormStartPosition.CenterParent;
				Application.DoEvents();
				exceptionForm.ShowDialog(this);
            }//end catch
            finally
            {
                // Closing happens in finally, so it also runs after an error dialog. Null is then
                // returned.
                if (isTerminate)
                    Close();
            }
            return controlServices;
        }//end function
		/// <summary>
		/// Connect to the workspace
		/// </summary>
		public void ConnectToWorkspace(ControlServices controlServices)
		{
			// The cursor is reset at once; the connection keeps running after this method returns.
			try
			{
				Cursor = Cursors.AppStarting;
				// check that connection is not null and that it is not connected
				if ((controlServices != null) && (controlServices.Workspace == null) && (controlServices.Connection != null) && (!controlServices.Connection.IsConnected))
				{
					// Create an instance of the ConnectionDelegate
					ConnectionDelegate conDel = new ConnectionDelegate(this.OpenConnection);
					// The delegate's result is never collected, so errors are seen only through
					// ShowProgress. It opens the connection the caller supplied.
					conDel.BeginInvoke(controlServices, null, null);
				}
				else if ((this.ControlServices == null) || (this.ControlServices.Workspace == null))
				{
					throw new ApplicationException("Cannot connect because no workspace or workspace connection was provided.");
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}//end function

		/// <summary>
		/// Takes the events details and invokes OnConnectionStatusUpdate
		/// </summary>
		public void ShowProgress(string msg, bool connected, System.Exception error)
		{
			EventArgs e = new ConnectionProgressEvents(msg, connected, error);
			object[] args = new object[]{this, e};
			// Marshals the update to the UI thread, because OpenConnection runs on a pool thread.
			// The form's handle must exist.
			this.BeginInvoke(new ConnectionProgressEventsHandler(OnConnectionStatusUpdate), args);
		}


		/// <summary>
		/// Opens the workspace connection and reports the progress
		/// </summary>
		/// <param name="controlServices">Services holding the connection details</param>
		public void OpenConnection(ControlServices controlServices)
		{
			ShowProgress(string.Format("Connecting to {0} ...", controlServices.Connection.Alias), false, null);
			try
			{
				// The workspace is cleared before opening, so one from an earlier session is never
				// kept.
				controlServices.Workspace = null;

				// Perform actual opening
				controlServices.Connection.Open();

				// If Open returns without connecting and without throwing, no further progress is
				// reported.
				if (controlServices.Connection.IsConnected)
				{
					ShowProgress("Connected to " + controlServices.Connection.Alias, true, null);
				}
			}
				// if not connected return the error
			catch (Exception exp)
			{
				ShowProgress(string.Format("Failed to connect to {0}", controlServices.Connection.Alias), false, exp);
			}
		}//end function
		#endregion
		#region protected functions
		protected virtual void OnConnectionStatusUpdate(object sender, ConnectionProgressEvents e)
		{
			// Only failures show a message; success updates are ignored here.
			if (e.Error != null)
			{
				string errMsg = string.Format("{0}\n{1}{2}", e.Msg, e.Error.Message, (e.Error.InnerException != null ? "\n" + e.Error.InnerException.Message : ""));
				MessageBox.Show(errMsg, "Contoso mMDM Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}//end function
		#endregion

	}//end class
}

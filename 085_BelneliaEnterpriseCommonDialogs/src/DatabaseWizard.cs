using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using System.Security.Principal;

using Belnelia.Enterprise;
using Belnelia.Enterprise.CommonDialogs;

namespace Belnelia.Enterprise.CommonDialogs
{
  public class DatabaseWizard : System.Windows.Forms.Form
  {
    /// <summary>
    /// Format text for the duplicate-name message in btnCreate_Click; {0} is replaced by the typed
    /// database name when that name is already in the fetched list.
    /// </summary>
    private static string strErrorDuplicateDBMsg = "Database with name '{0}' already exists.";

    /// <summary>
    /// Keys are the server names that PopulateSqlServerList copies into the server combo box; it is
    /// null until that method runs, and Load only consults it when it is not null.
    /// </summary>
    protected System.Collections.SortedList serverList;
    /// <summary>
    /// Created in Load, so TestConnection, CreateDatabase and the database list fetch are not
    /// reachable before the form has loaded; several paths check it for null.
    /// </summary>
    protected SqlServerHelper sqlHelper;
    private bool allowFileSelection;
    private bool allowConfigWorkSpace;
    /// <summary>
    /// Set by every edit of the password box; the password is copied into AdoConfig only while this
    /// is true, so a stored password is kept when the box is left blank.
    /// </summary>
    private bool passwordTextChanged;
    /// <summary>
    /// When true, CheckControls hides the Create button, so no database can be created from this
    /// dialog.
    /// </summary>
    private bool aliasDialog;
    /// <summary>
    /// Chosen by the Next handler on the schema page (create, upgrade, upgrade views or nothing)
    /// and read by callers through GetDatabaseAction.
    /// </summary>
    private DatabaseAction dbAction;
    /// <summary>
    /// Written by the three content-type radio handlers and read by callers through
    /// GetDatabaseContentType.
    /// </summary>
    private DatabaseContentType dbContentType;
    private string filePath;
    protected string connectionString;
    /// <summary>
    /// Schema sentence built on the workspace page; appended to the summary only when
    /// AllowConfigWorkspace is set.
    /// </summary>
    private string strdbschemaResult;
    private string strSummary;
    private IDatabaseSchemaStateProvider schemaStateProvider;
    /// <summary>
    /// Reused across database list fetches and recreated only after it has been disposed.
    /// </summary>
    private ProgressForm progressForm;
    /// <summary>
    /// Completion flag for the background database list fetch; the polling loop in
    /// PopulateDatabaseList spins until the UI thread sets it through SetDbComplete.
    /// </summary>
    private bool dbListDone;
    /// <summary>
    /// True only after a successful connection test; it gates Next and Create on the connection
    /// page and is cleared at the start of each test, on password edits and on an authentication
    /// switch.
    /// </summary>
    private bool logonCredentialsChecked;
    /// <summary>
    /// Original location of the user credentials box, saved before the Oracle layout moves it up; a
    /// zero coordinate is read as not yet saved.
    /// </summary>
    private Point cacheLocation;
    private Size cacheSize;
    /// <summary>
    /// Set only by the Cancel handler and exposed through Cancelled.
    /// </summary>
    private bool canceled;
    private System.Windows.Forms.Form gettingStartedWizard;
    private System.Windows.Forms.Form administratorWizard;
    protected AdoConfig adoConfig;
    /// <summary>
    /// Set when the last database list fetch threw; a logon failure also sets it, and isLogonError
    /// then marks the failure as credential related so CheckControls still treats the server as
    /// reachable.
    /// </summary>
    private bool sqlServerConnectionError;
    private bool isLogonError;
    /// <summary>
    /// Set to true by each CheckControls pass over the connection page; the SQL Server branch of
    /// the Next handler requires it before it tests the connection.
    /// </summary>
    private bool proceedWithErrors;
    /// <summary>
    /// True while Load picks the default authentication, so radioWinAuthen_CheckedChanged skips its
    /// reset and its nested call to the authentication setup.
    /// </summary>
    private bool initializing;

    /// <summary>
    /// Starts from a default AdoConfig; file selection and workspace pages stay off unless the
    /// properties are set.
    /// </summary>
    public DatabaseWizard()
    {
      InitializeComponent();

      // create an instance of the AdoConfig after InitializeComponent():
      this.AdoConfig = Belnelia.Enterprise.AdoConfig.CreateAdoConfig();
    }

    /// <summary>
    /// Parses configString into an AdoConfig; an empty string, or any exception while parsing,
    /// falls back to the default settings instead of failing construction.
    /// </summary>
    public DatabaseWizard(string configString, bool allowFileSelection, bool allowConfigWorkspace)
    {
      InitializeComponent();

      this.allowFileSelection = allowFileSelection;
      this.allowConfigWorkSpace = allowConfigWorkspace;

      // create an instance of the AdoConfig after InitializeComponent():
      if (string.IsNullOrEmpty(configString))
      {
        this.AdoConfig = Belnelia.Enterprise.AdoConfig.CreateAdoConfig();
      }
      else
      {
        try
        {
          this.AdoConfig = Belnelia.Enterprise.AdoConfig.CreateAdoConfig(configString);
        }
        catch (Exception)
        {  // fallback and create with default settings
          this.AdoConfig = Belnelia.Enterprise.AdoConfig.CreateAdoConfig();
        }
      }
    }

    /// <summary>
    /// Same as the three-argument constructor, plus the provider that the schema page and
    /// IsDatabaseSchemaCreated query for schema state.
    /// </summary>
    public DatabaseWizard(string configString, bool allowFileSelection, bool allowConfigWorkspace, IDatabaseSchemaStateProvider schemaStateProvider):
      this(configString, allowFileSelection, allowConfigWorkspace)
    {
      this.schemaStateProvider = schemaStateProvider;
    }

    /// <summary>
    /// Same as the three-argument constructor, plus the alias flag that keeps the Create button
    /// hidden.
    /// </summary>
    public DatabaseWizard(string configString, bool allowFileSelection, bool allowConfigWorkspace, bool aliasDialog)
      : this(configString, allowFileSelection, allowConfigWorkspace)
    {
		this.aliasDialog = aliasDialog;
    }

    /// <summary>
    /// Fills the pages from AdoConfig, picks the default authentication (which may test the
    /// connection and fetch databases), then refreshes control state; the wait cursor is reset in
    /// finally even if any step throws.
    /// </summary>
    private void DatabaseWizard_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      Application.EnableVisualStyles();

      try
      {
        // Keeps the designer text of the database group box so PopulateDatabaseList can restore it
        // after replacing it with a connection error note.
        gbxCreateDatabaseText = gbxCreateDatabase.Text;
        // The helper is created here rather than in the constructors, so every path that uses
        // sqlHelper depends on Load having run first.
        sqlHelper = SqlServerHelper.CreateSqlServerHelper();

        // Initialize the page items
        if (this.AdoConfig.DatabaseType == DatabaseType.Oracle &&
          this.GettingStartedWizard == null)
        {
          // Oracle is preselected only when the config says Oracle and no getting-started wizard
          // owns this dialog; every other case takes the SQL Server branch below.
          rbtnOracle.Checked = true;
          if (!string.IsNullOrEmpty(this.AdoConfig.ServerName))
          {
            textBoxOracle.Text = this.AdoConfig.ServerName;
          }
          else
          {
            textBoxOracle.Text = string.Empty;
          }
        }
        else
        {
          rbtnSqlServer.Checked = true;
          if (this.GettingStartedWizard != null)
          {
            // The owning getting-started wizard is hidden while this dialog is in use.
            this.gettingStartedWizard.Hide();
          }
          // Server name precedence: the configured name, then an empty box when the known list is
          // empty, then this machine's name when the list contains it; otherwise the box keeps its
          // text.
          if (!string.IsNullOrEmpty(this.AdoConfig.ServerName))
          {
            comboBoxServers.Text = this.AdoConfig.ServerName;
          }
          else if (serverList != null && 
                  serverList.Count < 1)
          {
            comboBoxServers.Text = string.Empty;
          }
          // VSTS 12226:  For backwards compatibility choose the local machine only if it exists
          // (vs. choosing first one)
          else if (serverList != null && 
                   serverList.Contains(SystemInformation.ComputerName))
          {
            comboBoxServers.Text = SystemInformation.ComputerName;
          }
        }

        if (!string.IsNullOrEmpty(this.AdoConfig.UserName))
        {
          txtUserName.Text = this.AdoConfig.UserName;

          // A defined password is never shown; the box is cleared and the flag reset after
          // clearing, because clearing raises TextChanged, which sets passwordTextChanged and
          // would let the blank text overwrite the stored password.
          if (this.AdoConfig.IsPasswordDefined)
          {
            txtPassword.Text = string.Empty;
            passwordTextChanged = false;
          }
        }

        if (!string.IsNullOrEmpty(this.AdoConfig.Catalog))
        {
          comboBoxDatabaseName.Text = this.AdoConfig.Catalog;
        }

        // Guarded by the initializing flag because the Set* calls below change the radio buttons,
        // and their change handler would otherwise clear credentials and call the setup again.
        this.initializing = true;
        // An empty IntegratedSecurity value means SQL authentication; the configured user name is
        // kept so later switches back to SQL authentication can restore it.
        if (string.IsNullOrEmpty(this.AdoConfig.IntegratedSecurity))
        {
          this.originalSqlUserName = this.AdoConfig.UserName;
          SetDefaultSqlLAuthentication();
        }
        else
        {
          // Windows authentication runs a connection test right away and, on success, fetches the
          // database list, so Load can show connection dialogs.
          SetDefaultWindowsAuthentication();
        }
        this.initializing = false;

        // VSTS 15244:  Don't automatically populate the database list, just call CheckControls
        CheckControls(true, true, false);
      }
      finally
      {
        // Runs even when a connection step throws, so the wait cursor never sticks.
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Set by the Browse button; the file path page requires both this value and the text box to be
    /// non-empty.
    /// </summary>
    public string FilePath
    {
      get { return filePath; }
      set { filePath = value; }
    }

    public bool AllowFileSelection
    {
      get { return allowFileSelection; }
      set { allowFileSelection = value; }
    }
    public bool AllowConfigWorkspace
    {
      get { return allowConfigWorkSpace; }
      set { allowConfigWorkSpace = value; }
    }

    /// <summary>
    /// Defaults to true; when false, CheckControls hides the Create button and shortens the
    /// database group box text.
    /// </summary>
    public bool AllowDatabaseCreate
    {
      get { return allowDatabaseCreate; }
      set { allowDatabaseCreate = value; }
    }

    public RadioButton RadiobtnSqlServer
    {
      get { return rbtnSqlServer; }
    }

    public AdoConfig AdoConfig
    {
      get { return adoConfig; }
      set { adoConfig = value; }
    }

    public RadioButton RadioWinAuthen
    {
      get { return radioWinAuthen; }
    }

    public RadioButton RadioSQLAuthen
    {
      get { return radioSQLAuthen; }
    }

    public GroupBox GroupBoxAuthenType
    {
      get { return groupBoxAuthenType; }
    }

    public RadioButton RadioBtnDefaultDB
    {
      get { return radioBtnDefaultDB; }
    }

    public RadioButton RadioBtnEmptyDB
    {
      get { return radioBtnEmptyDB; }
    }

    /// <summary>
    /// When set, Load hides that form, and CheckControls switches the window title and only enables
    /// the sample content option.
    /// </summary>
    public System.Windows.Forms.Form GettingStartedWizard
    {
      get { return gettingStartedWizard; }
      set { gettingStartedWizard = value; }
    }

    /// <summary>
    /// When set, CheckControls enables all three content options as soon as a create is possible,
    /// and the Oracle branch may query schema state.
    /// </summary>
    public System.Windows.Forms.Form AdministratorWizard
    {
      get { return administratorWizard; }
      set { administratorWizard = value; }
    }
    /// <summary>
    /// True only when the wizard's Cancel button was used; closing through Finish leaves it false.
    /// </summary>
    public bool Cancelled
    {
      get { return canceled; }
    }

    public RadioButton RadiobtnOracle
    {
      get { return rbtnOracle; }
    }

    public GroupBox GbxServerType
    {
      get { return gbxServerType; }
    }

    public ComboBox ComboBoxServers
    {
      get { return comboBoxServers; }
    }

    public SortedList ServerList
    {
      get { return serverList; }
    }

    /// <summary>
    /// Assigned only by Finish when AdoConfig reports its required fields as defined; otherwise it
    /// keeps its earlier value.
    /// </summary>
    public string ConnectionString
    {
      get { return connectionString; }
    }

    /// <summary>
    /// Reads and writes the bold heading on the server page; CheckControls overwrites it on each
    /// pass over the connection page.
    /// </summary>
    public string WizardLabel
    {
      get { return label2.Text; }
      set { label2.Text = value; }
    }

    public DatabaseAction GetDatabaseAction
    {
      get { return dbAction; }
    }

    public DatabaseContentType GetDatabaseContentType
    {
      get { return dbContentType; }
    }

    public IDatabaseSchemaStateProvider DatabaseSchemaStateProvider
    {
      get { return schemaStateProvider; }
      set { schemaStateProvider = value; }
    }

		/// <summary>
		/// Builds a new WindowsIdentity from the current process token on each read; used for the
		/// default user name and for the local-server name check in the Test handler.
		/// </summary>
		public System.Security.Principal.WindowsIdentity CurrentWindowsIdentity
    {
      get
      {
        return new WindowsIdentity(WindowsIdentity.GetCurrent().Token);
      }
    }

    /// <summary>
    /// This function updates the controls of the current wizard page and copies their
    /// values into the appropriate AdoConfig fields.
    /// </summary>
    private void CheckControls(bool hideErrors, bool ignoreLogonErrors, bool skipDbCheck)
    {
      // Default setting for test button
      this.buttonTest.Enabled = false;

      // Server page: the Next button is enabled only when the visible server box (combo for SQL
      // Server, text box for Oracle) holds non-whitespace text.
      if (this.advancedWizardDataBaseConnection.CurrentPage == this.wizardPageServerName)
      {
        if (this.rbtnSqlServer.Checked)
        {
          this.AdoConfig.DatabaseType = DatabaseType.SQLServer;
          this.lblServer.Text = "Server Name:";

          this.textBoxOracle.Visible = false;
          this.comboBoxServers.Visible = true;
          this.gbxServers.Text = "Choose a database server name from the list and click Next:";
          this.advancedWizardDataBaseConnection.NextButtonEnabled = !string.IsNullOrEmpty(this.comboBoxServers.Text.Trim());
        }
        else
        {
          this.AdoConfig.DatabaseType = DatabaseType.Oracle;
          this.lblServer.Text = "Service Name:";

          this.textBoxOracle.Visible = true;
          this.comboBoxServers.Visible = false;
          this.gbxServers.Text = "Enter the Oracle Service name which to connect and click Next:";
          this.advancedWizardDataBaseConnection.NextButtonEnabled = !string.IsNullOrEmpty(this.textBoxOracle.Text.Trim());
        }
      }
      else if (this.advancedWizardDataBaseConnection.CurrentPage == this.wizardPageConnectionInfo)
      {
        // Any pass over this page allows the SQL Server Next path to attempt its connection check.
        this.proceedWithErrors = true;

        // Presence is tested on the raw text, so a name of only spaces counts as present here.
        bool userNamePresent = !string.IsNullOrEmpty(this.txtUserName.Text);
        bool userPasswordPresent = !string.IsNullOrEmpty(this.txtPassword.Text);

        if (this.rbtnSqlServer.Checked)
        {
          // Make sure create button and database box are available
          this.btnCreate.Visible = !this.aliasDialog && AllowDatabaseCreate;

          this.lblCreate.Text = "Database name:";
          this.comboBoxDatabaseName.Enabled = true;
          // An empty database box is filled from the configured catalog, so returning to this page
          // shows the last choice.
          if (string.IsNullOrEmpty(this.comboBoxDatabaseName.Text.ToString()))
          {
            this.comboBoxDatabaseName.Text = this.AdoConfig.Catalog.ToString();
          }
          // VSTS 15244:  Allow creating a database after successful test
          this.gbxCreateDatabase.Enabled = this.logonCredentialsChecked;
          // The group is visible in both modes but only enabled once a connection test has passed.
          this.gbxCreateDatabase.Visible = true;
          // With Create visible the text reads "Choose or specify an existing database or enter a
          // new name and click Create:"; otherwise it ends after "database:".
          this.gbxCreateDatabase.Text = string.Format("Choose or specify an existing database{0}",
            (this.btnCreate.Visible ? " or enter a new name and click Create:" : ":"));

          // Make sure authentication type box is visible
          this.radioSQLAuthen.Visible = true;
          this.radioWinAuthen.Visible = true;
          this.groupBoxAuthenType.Visible = true;

          // Set the user credentials box back to where it would have originally been
          if (cacheLocation.X != 0 || cacheLocation.Y != 0)
          {
            // Moves the credentials box back to where it was before an earlier Oracle pass moved
            // it up.
            groupBoxUserCredentials.Location = cacheLocation;
            groupBoxUserCredentials.Size = cacheSize;
          }

          // The list only has items after a successful fetch, so name checks against it only mean
          // something then.
          bool dbNameApplicable = (comboBoxDatabaseName.Items.Count > 0);
          // A logon failure still counts as a reachable server, so a rejected password does not
          // block database checks the way an unreachable server does.
          bool sqlServerConnectionOk = !this.sqlServerConnectionError || this.isLogonError;
          bool databaseNamePresent;
          bool validDatabaseName;
          bool dbNameExists;

          // Database checks need a helper, a reachable server and a caller that did not ask to
          // skip them; text-change handlers pass skipDbCheck as true.
          bool dbCheckPending =  this.sqlHelper != null && sqlServerConnectionOk && !skipDbCheck;

          // Tune ui according to current SQL authentication type
          txtUserName.Enabled = this.AdoConfig.IsSQLAuthentication;
          lblUsername.Enabled = this.AdoConfig.IsSQLAuthentication;
          txtPassword.Enabled = this.AdoConfig.IsSQLAuthentication;
          lblPassword.Enabled = this.AdoConfig.IsSQLAuthentication;

          // SQL credentials reach AdoConfig only when both boxes are filled, and the password only
          // if it was edited; the Test button is enabled under the same condition.
          if (this.AdoConfig.IsSQLAuthentication)
          {
            if (userNamePresent && userPasswordPresent)
            {
              this.AdoConfig.ServerName = comboBoxServers.Text;
              this.AdoConfig.UserName = this.txtUserName.Text;
              if (passwordTextChanged)
              {
                this.AdoConfig.Password = this.txtPassword.Text;
              }
              this.buttonTest.Enabled = true;
            }

            // An empty IntegratedSecurity marks SQL authentication and "SSPI" marks Windows
            // authentication; Load reads this value to pick the default.
            this.AdoConfig.IntegratedSecurity = string.Empty;
          }
          else
          {
            this.buttonTest.Enabled = true;
            this.AdoConfig.IntegratedSecurity = "SSPI";
          }

          // Recomputed after the config updates above. validDatabaseName is true when the typed
          // name matches a listed database ignoring case; dbNameExists is true when the name has
          // no leading or trailing spaces.
          dbNameApplicable = (comboBoxDatabaseName.Items.Count > 0);
          sqlServerConnectionOk = !this.sqlServerConnectionError || this.isLogonError;
          databaseNamePresent = !string.IsNullOrEmpty(comboBoxDatabaseName.Text);
          validDatabaseName = databaseNamePresent && dbNameApplicable && DatabaseNameExists(comboBoxDatabaseName.Text);
          dbNameExists = this.IsValidDatabaseName(comboBoxDatabaseName.Text, false);

          // The catalog follows the box text even when the name is not listed, so a manually typed
          // name is kept.
          this.AdoConfig.Catalog = comboBoxDatabaseName.Text;

          if (this.AdoConfig.IsSQLAuthentication)
          {
            // Example: user and password filled, "NewDb" typed with no spaces, not in the list,
            // the test passed and no connection error, so createOk is true; typing a listed name
            // such as "Sales" makes it false.
            bool createOk = userNamePresent && userPasswordPresent &&
              databaseNamePresent && dbNameExists && !validDatabaseName &&
              dbCheckPending && this.logonCredentialsChecked && !this.sqlServerConnectionError;

            // Owner mode decides which content options are enabled: getting-started enables only
            // Sample, administrator enables all three, plain connection mode disables and hides
            // them.
            if (this.gettingStartedWizard != null)
            {
              this.radioBtnEmptyDB.Enabled = false;
              this.radioBtnDefaultDB.Enabled = false;
              this.radioBtnSampleDB.Enabled = createOk;

              this.Text = "Contoso mMDM Getting Started Wizard";
              WizardLabel = "Welcome to the Contoso mMDM Getting Started Wizard";
            }
            else if (this.administratorWizard != null)
            {
              this.radioBtnEmptyDB.Enabled = createOk;
              this.radioBtnDefaultDB.Enabled = createOk;
              this.radioBtnSampleDB.Enabled = createOk;

              this.Text = "Contoso mMDM Administrator Wizard";
              WizardLabel = "Welcome to the Contoso mMDM Administrator Wizard";
            }
            else
            {
              this.radioBtnEmptyDB.Enabled = false;
              this.radioBtnDefaultDB.Enabled = false;
              this.radioBtnSampleDB.Enabled = false;

              this.radioBtnEmptyDB.Visible = false;
              this.radioBtnDefaultDB.Visible = false;
              this.radioBtnSampleDB.Visible = false;

              this.Text = "Contoso Database Connection Wizard";
              WizardLabel = "Welcome to the Contoso Database Connection Wizard";
            }

            // Create follows the same condition as the content options.
            this.btnCreate.Enabled = createOk;
          }
          else
          {
            // Windows authentication needs no typed credentials, so createOk drops the user and
            // password terms but is otherwise the same.
            bool createOk = databaseNamePresent && dbNameExists && !validDatabaseName &&
              dbCheckPending && this.logonCredentialsChecked && !this.sqlServerConnectionError;

            if (this.gettingStartedWizard != null)
            {
              this.radioBtnEmptyDB.Enabled = false;
              this.radioBtnDefaultDB.Enabled = false;
              this.radioBtnSampleDB.Enabled = createOk;

              this.Text = "Contoso mMDM Getting Started Wizard";
              WizardLabel = "Welcome to the Contoso mMDM Getting Started Wizard";
            }
            else if (this.administratorWizard != null)
            {
              this.radioBtnEmptyDB.Enabled = createOk;
              this.radioBtnDefaultDB.Enabled = createOk;
              this.radioBtnSampleDB.Enabled = createOk;

              this.Text = "Contoso mMDM Administrator Wizard";
              WizardLabel = "Welcome to the Contoso mMDM Administrator Wizard";
            }
            else
            {
              // In plain connection mode the Empty option is enabled but hidden, so the user
              // cannot change it.
              this.radioBtnEmptyDB.Enabled = true;
              this.radioBtnDefaultDB.Enabled = false;
              this.radioBtnSampleDB.Enabled = false;

              this.radioBtnEmptyDB.Visible = false;
              this.radioBtnDefaultDB.Visible = false;
              this.radioBtnSampleDB.Visible = false;

              this.Text = "Contoso Database Connection Wizard";
              WizardLabel = "Welcome to the Contoso Database Connection Wizard";
            }

            this.btnCreate.Enabled = createOk;
          }

          // next enabled if database selected, exists and properly tested
          this.advancedWizardDataBaseConnection.NextButtonEnabled = 
            validDatabaseName && this.logonCredentialsChecked;
        }
        else // Using oracle
        {
          // True only when neither owner wizard is set; it picks the group box caption for the
          // plain connection dialog.
          bool gettingStarted = (this.gettingStartedWizard == null && this.administratorWizard == null);

          // Make sure create button isn't available
          this.btnCreate.Visible = false;
          this.gbxCreateDatabase.Visible = true;
          this.gbxCreateDatabase.Text = gettingStarted ? "Oracle service name:" :
            "Choose a database content type from options below: ";
          this.lblCreate.Text = "Service Name:";
          // VSTS 15244:  copy the oracle textbox field to the database name, but leave disabled for Oracle
          this.comboBoxDatabaseName.Text = this.textBoxOracle.Text;
          // The Oracle service name is copied into the database box but disabled, so the catalog
          // follows the service name.
          this.comboBoxDatabaseName.Enabled = false;
          // Content options start disabled on every Oracle pass; only the administrator check
          // below can enable them.
          this.radioBtnSampleDB.Enabled = this.RadioBtnDefaultDB.Enabled = this.radioBtnEmptyDB.Enabled = false;
          // Cache the old location of the user credentials if not done so already
          if (cacheLocation.X == 0 || cacheLocation.Y == 0)
          {
            // Saved once before the first move, so repeated Oracle passes keep the original place.
            cacheLocation = groupBoxUserCredentials.Location;
            cacheSize = groupBoxUserCredentials.Size;
          }
          // Percolate the controls up to remove the space for the authentication type,
          // i.e. User Credentials is now residing where the authentication type box is
          this.groupBoxAuthenType.Visible = this.radioSQLAuthen.Visible = this.radioWinAuthen.Visible = false;
          this.txtUserName.Enabled = this.txtPassword.Enabled = true;
          // Moves the credentials box into the space left by the hidden authentication type box.
          this.groupBoxUserCredentials.Location = this.groupBoxAuthenType.Location;

          // Oracle credentials reach AdoConfig only when both boxes are filled, and the password
          // only when it was edited.
          if (userNamePresent && userPasswordPresent)
          {
            this.AdoConfig.ServerName = this.textBoxOracle.Text;
            this.AdoConfig.UserName = this.txtUserName.Text;
            if (passwordTextChanged)
            {
              this.AdoConfig.Password = this.txtPassword.Text;
            }
            this.buttonTest.Enabled = true;
          }


          // When in Administrator mode and successfully tested the connection,
          // and db schema does not exist, enable the db content type options to initialize database
          if (this.administratorWizard != null &&
            userNamePresent && userPasswordPresent &&
            this.logonCredentialsChecked &&
           !this.IsDatabaseSchemaCreated())
          {
            // The schema query runs only after the cheaper checks pass, because of short-circuit
            // evaluation; it may show an error and close the form.
            this.radioBtnSampleDB.Enabled = this.RadioBtnDefaultDB.Enabled = this.radioBtnEmptyDB.Enabled = true;
          }

          // VSTS 15244:  Adjust next button state based on whether test was successful.
          this.advancedWizardDataBaseConnection.NextButtonEnabled =
            userNamePresent && userPasswordPresent && this.logonCredentialsChecked;
        }
      }
    }

    /// <summary>
    /// Checks if the schema has been created for the database server,
    /// Catches any exceptions, displays a message to the user and closes the wizard
    /// </summary>
    /// <returns>true if database schema has been created; otherwise false </returns>
    private bool IsDatabaseSchemaCreated()
    {
      // Holds the exception message, so the finally block can show it after the return value is
      // decided.
      string error = string.Empty;

      try
      {
        // Points the provider at the current configuration before reading the state, so the answer
        // matches the settings the user just entered.
        DatabaseSchemaStateProvider.ConnectionString = AdoConfig.ConnectionString();

        // A non-empty database version means a schema exists; an empty or null one means it does
        // not.
        return (!string.IsNullOrEmpty(DatabaseSchemaStateProvider.SchemaStateInfo.DbVersion));
      }
      catch (System.Exception ex)
      {
        error = ex.Message;
        return false;
      }
      finally
      {
        // If there was an error with with the database server, close wizard
        if (!string.IsNullOrEmpty(error))
        {
          // Any error closes the whole wizard once the OK message box is dismissed, not just this
          // check.
          if (DialogResult.OK == MessageBox.Show(error, "Database Schema Error", MessageBoxButtons.OK))
          {
            Close();
          }
        }
      }
  }

    /// <summary>
    /// Test whether the string is a valid database name, i.e. it doesn't have leading or 
    /// trailing spaces.  Any additional database name validation should be placed in this function.
    /// </summary>
    /// <param name="dbName">String containing database name to test</param>
    /// <returns>boolean indicating whether the string is a valid database name</returns>
    private bool IsValidDatabaseName(string dbName, bool showError)
    {
      // A null or empty name counts as valid here; emptiness is checked by the callers.
      bool isValid = true;

      // Example: " Common" trims to 6 characters against 7, so it is invalid; "Common" keeps its
      // length and is valid.
      if (!string.IsNullOrEmpty(dbName))
      {
        // the database name is not valid if it contains leading or trailing spaces
        isValid = (dbName.Trim().Length == dbName.Length);
      }

      // Only the Next handler asks for the message; CheckControls calls silently.
      if (!isValid && showError)
      {
        Cursor.Current = Cursors.Default;

        MessageBox.Show(this,
          "Enter a valid database name.  For example, the name cannot include leading or trailing spaces.", "Database Name Error",
          MessageBoxButtons.OK, MessageBoxIcon.Stop);
        comboBoxDatabaseName.Focus();
      }

      return isValid;
    }

    /// <summary>
    /// Runs the server discovery only while the combo is empty, so the first result is kept for the
    /// life of the form.
    /// </summary>
    private void PopulateSqlServerList()
    {
      Exception exception = null;
      try
      {
        if (this.comboBoxServers.Items.Count == 0)
        {
          // Cleared first so a failed discovery does not leave an older list behind.
          this.serverList = null;
          if (sqlHelper != null)
          {
            this.serverList = this.sqlHelper.GetSqlServerList();
          }

          // An empty result disables Next and shows a "No SQL servers were found" dialog; the
          // exception passed to it is still null at this point.
          if (this.serverList.Count > 0)
          {
            comboBoxServers.BeginUpdate();
            foreach (string sqlServerName in this.serverList.Keys)
            {
              comboBoxServers.Items.Add(sqlServerName);
            }
            comboBoxServers.EndUpdate();
          }
          else  // Display a warning indicating that no sql servers were found
          {
            advancedWizardDataBaseConnection.NextButtonEnabled = false;

            MessageDialog dlgMsg = new MessageDialog(exception,
              MessageDialogButtons.OK, MessageDialogIcon.Error);
            dlgMsg.Text = "No SQL servers were found. ";
            dlgMsg.Caption = "Database Servers";
            dlgMsg.ShowCopyButton = true;
            dlgMsg.Show(this);
            CheckControls(true, true, true);
          }
        }
      }
      catch (Exception e)
      {
        // Exceptions are kept so the dialog below is shown outside the try block after the cursor
        // has been reset.
        exception = e;
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }      

      // A discovery failure shows the exception details with a "No available servers" heading.
      if (exception != null)
      {
        // VSTS 14821:  Sometimes registry rights are needed for the wizard dialog,
        // so display error and change dialog message.
        MessageDialog dlgMsg = new MessageDialog(exception,
          MessageDialogButtons.OK, MessageDialogIcon.Error);
        dlgMsg.Text = "No available servers were found.";
        dlgMsg.Caption = "Database Servers";
        dlgMsg.ShowCopyButton = true;
        dlgMsg.Show(this);
      }
      // Always refreshes control state at the end, skipping database checks because the server may
      // have changed.
      CheckControls(true, true, true);
    }

    /// <summary>
    /// Fills the database combo from the configured server. It returns false only when an error
    /// dialog is shown and the user answers No; hidden, ignored or missing errors return true.
    /// </summary>
    private bool PopulateDatabaseList(bool hideErrors, bool ignoreLogonErrors, bool showProgressWindow)
    {
      bool continueOk = true;
      Cursor.Current = Cursors.WaitCursor;
      // Restores the original group box text in case an earlier failure replaced it.
      gbxCreateDatabase.Text = gbxCreateDatabaseText;
      try
      {
        // Cleared first, so any failure leaves the list empty and database name checks fail
        // instead of using stale entries.
        this.comboBoxDatabaseName.Items.Clear();
        // With no helper or no server name nothing is fetched, and the connection flags are still
        // reset as if the fetch succeeded.
        if (sqlHelper != null && !string.IsNullOrEmpty(this.AdoConfig.ServerName))
        {         
          SortedList dbList = null;

          if (showProgressWindow)
          {
            // One progress window is reused between calls and recreated only after it has been
            // disposed.
            if (this.progressForm == null || this.progressForm.IsDisposed)
            {
              this.progressForm = new ProgressForm();
            }
            this.progressForm.ShowCloseButton = false;
            this.progressForm.EnableCloseButton = false;
            this.progressForm.ShowProgressBar = true;

            this.progressForm.Text = "Populate Database List";
            this.progressForm.Header = "Please wait while the mMDM Database Connection Wizard populates the list of " +
              "database names from the database server...";
            this.progressForm.Message = string.Empty;

            this.progressForm.StartPosition = FormStartPosition.CenterScreen;

            // Add an event handler so we can tell when the asynch. operation is complete:  event handler
            // only applies to this single call to a database operation:
            sqlHelper.AdoConfig = this.AdoConfig;
            // The handler is attached only for this fetch and removed after the loop, so later
            // helper operations do not set the flag.
            DatabaseOperationCompletedEventHandler completionHandler =
              new DatabaseOperationCompletedEventHandler(sqlHelper_DatabaseOperationCompleted);
            sqlHelper.DatabaseOperationCompleted += completionHandler;

            // Create a thread to start this asynchronous command in the background:
            ThreadStart getDatabaseListMethod = new ThreadStart(sqlHelper.GetDatabaseList);
            // The worker runs the helper's parameterless GetDatabaseList against the config
            // assigned above; as a background thread it will not keep the process alive.
            Thread dbListWorker = new Thread(getDatabaseListMethod);
            dbListWorker.Name = "GetDatabaseList";
            dbListWorker.IsBackground = true;
            dbListWorker.Start();

            // Until the asynchronous operation completes, spin in a while loop:
            // the progress window is shown after 3 sec. In case the port is blocked (as in Firewall
            // blocking the port) it takes 21s.
            DateTime spinStartTime = DateTime.Now;

            // Clearing the flag after Start is still in time, because the completion callback is
            // posted through BeginInvoke and only runs during DoEvents inside this loop.
            this.dbListDone = false;
            do
            {
              // Polls every 100 ms while pumping messages. Example: a fetch finishing after 1.2 s
              // loops about 12 times and never shows the progress window, which only appears after
              // 3 s.
              Thread.Sleep(100);
              Application.DoEvents();

              if (!this.progressForm.Visible)
              {
                TimeSpan fromStart = DateTime.Now - spinStartTime;
                if (fromStart.TotalSeconds > 3)
                {
                  this.progressForm.Show(this);
                }
              }
              else
              {
                this.progressForm.Refresh();
              }
            }
            while (!this.dbListDone);

            // Remove the completion handler again
            sqlHelper.DatabaseOperationCompleted -= completionHandler;

            // The progress window is hidden rather than closed so it can be reused.
            if (this.progressForm.Visible)
            {
              this.progressForm.Hide();
            }
            // A helper error stored by the background thread is rethrown here, so it reaches the
            // same catch as a synchronous failure.
            if (sqlHelper.LastError != null)
            {
              throw sqlHelper.LastError;
            }

            // Read only after the completion flag is set, so the worker has finished filling it.
            dbList = sqlHelper.DatabaseList;
          }
          else
          {
            // Without a progress window the list is fetched on the UI thread and the form does not
            // respond until it returns.
            dbList = sqlHelper.GetDatabaseList(this.AdoConfig);
          }

          // The entry values, not the keys, become the combo items that DatabaseNameExists
          // compares against.
          if (dbList != null && dbList.Count > 0)
          {
            foreach (DictionaryEntry entry in dbList)
            {
              comboBoxDatabaseName.Items.Add(entry.Value.ToString());
            }
          }
        }

        // Any successful pass clears both error flags.
        this.sqlServerConnectionError = false;
        this.isLogonError = false;
      }
      catch (Exception e)
      {
        // Every failure marks the server unreachable; the logon case is separated below.
        this.sqlServerConnectionError = true;

        SqlException sqlException = null;
        // The SQL error may be the exception itself or its direct inner exception; deeper nesting
        // is not looked at.
        if (e is SqlException)
        {
          sqlException = e as SqlException;
        }
        else if (e.InnerException != null && e.InnerException is SqlException)
        {
          sqlException = e.InnerException as SqlException;
        }
        // The logon flag depends on the SqlException number the code tests for; any other failure
        // counts as the server being unavailable.
        this.isLogonError = (sqlException != null) && (sqlException.Number == 18456);

        // A logon failure with ignoreLogonErrors set skips both the dialog and the note, and
        // continueOk stays true.
        if (!this.isLogonError || !ignoreLogonErrors)
        {
          // With hideErrors set no prompt appears and continueOk stays true, but the manual-entry
          // note below is still set.
          if (!hideErrors)
          {
            Cursor.Current = Cursors.Default;
            // VSTS 13494:  Give user opportunity to proceed if can't connect to server
            string errorMsg = e.Message + (e.InnerException != null ? " " + e.InnerException.Message : "");
            string msg = string.Empty;
            DialogResult msgResult = DialogResult.No;
            if (this.isLogonError)
            {
              msg = string.Format("The Database Wizard is unable to log onto the database server \"{0}\".  If you continue the wizard, " +
                "you must manually specify the database name and the wizard will be unable to verify that the database exists." +
                "  Please ensure the user name and password are valid, otherwise invalid logon values will be stored for the database connection settings." +
                "\n\nDo you want to continue?" +
                "\n\nDetails:\n{1}",
                this.comboBoxServers.Text,
                errorMsg);
              msgResult = MessageBox.Show(this, msg, "Database Logon Problem",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
            {
              msg = string.Format("The Database Wizard could not connect to the database server \"{0}\".  If you continue the wizard, " +
                "you must manually specify the database name and the wizard will be unable to verify that the database exists." +
                "  This may be appropriate for cases where the database server is currently unavailable." +
                "\n\nDo you want to continue?" +
                "\n\nDetails:\n{1}",
                this.comboBoxServers.Text,
                errorMsg);
              msgResult = MessageBox.Show(this, msg, "Database Server Unavailable",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }

            // Yes continues without a verified database list; No makes the method return false.
            continueOk = (msgResult == DialogResult.Yes);
          }

          // Indicate that user needs to manually enter database name
          if (continueOk)
          {
            // Tells the user the name must be typed because no list could be fetched.
            this.gbxCreateDatabase.Text = "Unable to connect to the database server, so please manually specify a database name";
          }
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
      return continueOk;
    }

    // Completion callback for SetDbComplete:  basically a reference to it.
    // Ref:  http://msdn.microsoft.com/en-us/library/ms171728.aspx
    private delegate void SetDbCompleteCallback(bool showBar);

    /// <summary>
    /// Runs on the UI thread through the BeginInvoke below, so the polling loop sees the flag while
    /// pumping messages.
    /// </summary>
    private void SetDbComplete(bool complete)
    {
        this.dbListDone = complete;
    }

    /// <summary>
    /// Raised by the helper, possibly on the worker thread; BeginInvoke posts the flag update to
    /// the UI thread without blocking the worker.
    /// </summary>
    private void sqlHelper_DatabaseOperationCompleted(object sender, EventArgs e)
    {
      // Mark the operation as complete on the UI thread:
      SetDbCompleteCallback verifyCallback = new SetDbCompleteCallback(SetDbComplete);
      this.BeginInvoke(verifyCallback, new object[] { true });
    }

    /// <summary>
    /// Case-insensitive linear search over the combo items, so "sales" matches a listed "Sales";
    /// with an empty list it returns false.
    /// </summary>
    private bool DatabaseNameExists(string dbName)
    {
      bool exists = false;
      foreach (string databaseName in this.comboBoxDatabaseName.Items)
      {
        if (string.Compare(dbName, databaseName, true) == 0)
        {
          exists = true;
          break;
        }
      }
      return exists;
    }
		#region Start: AccessFileChanges

    /// <summary>
    /// Switches AdoConfig to Windows authentication, shows the current Windows user, tests the
    /// connection at once and, on success, fetches the database list.
    /// </summary>
    private void SetDefaultWindowsAuthentication()
    {
      this.AdoConfig.IsSQLAuthentication = false;
      this.AdoConfig.IntegratedSecurity = "SSPI";
      txtUserName.Text = CurrentWindowsIdentity.Name;
      // A placeholder so the masked box is not empty; setting it raises the password change
      // handler, which clears logonCredentialsChecked, which is why the test comes after.
      txtPassword.Text = "***************";
      lblUsername.Text = "Domain\\User name:";

      // Attempt to determine whether the credentials are okay:
      this.logonCredentialsChecked = this.sqlHelper.TestConnection(this.AdoConfig);
      // On success the list is fetched with errors shown but logon errors ignored; the credentials
      // box text then says whether Next or Test is the step to take.
      if (this.logonCredentialsChecked)
      {
        // Note:  we must pop up the message if we can't connect to the server:
        if (this.PopulateDatabaseList(false, true, true))
        {
          groupBoxUserCredentials.Text = "Click Next button to continue:";
        }
        else
        {
          groupBoxUserCredentials.Text = "Click Test button to continue:";
        }
      }

      // Checking the radio here can raise radioWinAuthen_CheckedChanged, which is why Load wraps
      // this call in the initializing flag.
      RadioWinAuthen.Checked = true;
    }

    /// <summary>
    /// Switches AdoConfig to SQL authentication, restores the user name kept by Load and clears the
    /// password so a new one must be typed and tested.
    /// </summary>
    private void SetDefaultSqlLAuthentication()
    {
      this.AdoConfig.IsSQLAuthentication = true;
      this.AdoConfig.IntegratedSecurity = string.Empty;
      txtUserName.Text = this.originalSqlUserName;
      txtPassword.Text = string.Empty;
      lblUsername.Text = "User name:";
      groupBoxUserCredentials.Text = "Enter a user name and password then click Test:";

      // Setting this unchecks the Windows radio and raises its change handler; outside Load that
      // handler resets the test state.
      RadioSQLAuthen.Checked = true;
    }

    /// <summary>
    /// Same credential reset as the SQL variant but without touching the authentication radio
    /// buttons.
    /// </summary>
    private void SetDefaultOracleAuthentication()
    {
      this.AdoConfig.IsSQLAuthentication = true;
      this.AdoConfig.IntegratedSecurity = string.Empty;
      txtUserName.Text = this.originalSqlUserName;
      txtPassword.Text = string.Empty;
      lblUsername.Text = "User name:";
      groupBoxUserCredentials.Text = "Enter a user name and password then click Test:";
    }        
    #endregion

    /// <summary>
    /// Creates the typed database on the selected SQL Server and, on success, refreshes the list so
    /// the new name becomes selectable.
    /// </summary>
    private void btnCreate_Click(object sender, System.EventArgs e)
    {
      string databaseName = comboBoxDatabaseName.Text;

      // SQL authentication needs both boxes filled; otherwise Next is disabled and nothing is
      // created.
      if (radioSQLAuthen.Checked)
      {
        if (string.IsNullOrEmpty(txtUserName.Text) ||
          string.IsNullOrEmpty(txtPassword.Text))
        {
          Cursor.Current = Cursors.Default;
          MessageBox.Show(this,
            "Please provide valid login information.",
            "Invalid Login");
          this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
          return;
        }
      }

      // Pushes the current box values into AdoConfig before the create call uses it.
      CheckControls(true, true, false);

      // Names already in the fetched list (ignoring case) are refused with the duplicate message
      // instead of being created.
      if (!DatabaseNameExists(databaseName))
      {
        Exception exception = null;
        try
        {
          Cursor.Current = Cursors.Default;
          Cursor.Current = Cursors.WaitCursor;

          bool success = false;
          // With no stored password the raw box values are sent; otherwise the configured
          // settings, including the stored password, are used.
          if (radioSQLAuthen.Checked && !this.AdoConfig.IsPasswordDefined)
          {
            success = sqlHelper.CreateDatabase(databaseName, comboBoxServers.Text, txtUserName.Text, txtPassword.Text);
          }
          else
          {
            success = sqlHelper.CreateDatabase(databaseName, this.AdoConfig);
          }          
          Cursor.Current = Cursors.Default;

          // On success Create is disabled and the list is cleared and fetched again without
          // showing errors.
          if (success)
          {
            btnCreate.Enabled = false;

            // Refresh the DB list
            this.comboBoxDatabaseName.Items.Clear();
            CheckControls(true, true, false);
            PopulateDatabaseList(true, true, true);
          }
          else
          {
            // Uses the helper's last error, including one inner message, when it has one.
            string errorString = "Error creating database.";
            if (this.sqlHelper.LastError != null)
            {
              errorString = string.Format("Error creating database '{0}'.\n\n{1}", databaseName,
                this.sqlHelper.LastError.Message + (this.sqlHelper.LastError.InnerException != null ?
                " " + this.sqlHelper.LastError.InnerException.Message : ""));
            }

            MessageBox.Show(this, errorString, "Create Database Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
          }
        }
        catch (Exception ex)
        {
          exception = ex;
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }

        // Unexpected exceptions are shown in a copyable dialog after the cursor has been reset.
        if (exception != null)
        {
          MessageDialog dlgMsg = new MessageDialog(exception);
          dlgMsg.Text = string.Format("Error creating database \"{0}\".", databaseName);
          dlgMsg.Caption = "Create Database Error";
          dlgMsg.ShowCopyButton = true;
          dlgMsg.Show(this);
        }
      }
      else
      {
        // Cannot override target database
        Cursor.Current = Cursors.Default;
        // The page cannot move on until the user changes the name.
        MessageBox.Show(string.Format(strErrorDuplicateDBMsg, 
          databaseName), "Database Name Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
      }
      // A final refresh so Create and Next reflect the new list or the failure.
      CheckControls(false, false, false);
    }

    /// <summary>
    /// Picks the file path where the settings will be saved; new names are allowed, read-only files
    /// are refused and existing files need overwrite confirmation.
    /// </summary>
    private void btnBrowse_Click(object sender, System.EventArgs e)
    {
      Cursor.Current = Cursors.Default;
      SaveFileDialog saveDialog = new SaveFileDialog();

      saveDialog.AddExtension = true;
      saveDialog.CheckFileExists = false;
      saveDialog.CheckPathExists = true;
      saveDialog.DefaultExt = ".adoconfig";
      saveDialog.Title = "Select AdoConfig File";
      saveDialog.Filter = "AdoConfig Files (*.adoconfig)|*.adoconfig|All Files (*.*)|*.*";

      DialogResult adoResult = saveDialog.ShowDialog();

      if (adoResult == DialogResult.OK)
      {
        Exception exception = null;
        Cursor.Current = Cursors.WaitCursor;
        try
        {
          string outputFilePath = saveDialog.FileName;

          if (File.Exists(outputFilePath))
          {
            FileAttributes attributes = File.GetAttributes(outputFilePath);

            // Indicate an error if file is readonly
            Cursor.Current = Cursors.Default;
            // Bitwise check of the ReadOnly flag among the file's attributes.
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
              MessageBox.Show(this, "The selected file '" + outputFilePath + "' is readonly.  Unable to create file.", "Create Configuration File",
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
              // Returning inside the try still runs the finally block, so the cursor is reset.
              return;
            }

            if (DialogResult.No == MessageBox.Show(this, "The selected file '" + outputFilePath + "' already exists.  Do you want to overwrite this file?", "Create Configuration File",
              MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
              return;
            }
          }

          // The path is stored in the property, the text box and AdoConfig; the file page's Next
          // needs both the field and the text box to be non-empty.
          FilePath = outputFilePath;
          txtSaveFilePath.Text = outputFilePath;

          this.AdoConfig.FileName = outputFilePath;
        }
        catch (Exception ex)
        {
          exception = ex;
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }

        if (exception != null)
        {
          MessageDialog dlgMsg = new MessageDialog(
            exception, MessageDialogButtons.OK, MessageDialogIcon.Error);
          dlgMsg.Caption = "File Creation";
          dlgMsg.ShowCopyButton = true;
          dlgMsg.Show(this);
        }
      }
    }

    /// <summary>
    /// Tests the entered settings. Each branch either confirms success (flag, label, database list
    /// refresh) or builds testMsg, and exceptions are turned into testMsg at the end.
    /// </summary>
    private void buttonTest_Click(object sender, System.EventArgs e)
    {
      Exception exception = null;

      // our msg builder - it will only exist if there were test errors
      // reported by the server(s):
      System.Text.StringBuilder testMsg = null;

      // Cleared before testing, so any failure or exception leaves the credentials unverified.
      logonCredentialsChecked = false;

      labelTestSuccess.Visible = false;

      if (RadiobtnSqlServer.Checked)
      {
        // Trimmed values are written unconditionally, unlike CheckControls, which only writes an
        // edited password.
        this.AdoConfig.UserName = this.txtUserName.Text.Trim();
        this.AdoConfig.Password = this.txtPassword.Text.Trim();

        if (this.AdoConfig.IsSQLAuthentication)
        {
          try
          {
            this.logonCredentialsChecked = this.sqlHelper.TestConnection(this.AdoConfig);
            if (this.logonCredentialsChecked)
            {
              MessageBox.Show("Successful!", "Database Connection", MessageBoxButtons.OK);
              labelTestSuccess.Visible = true;

              // The list is fetched first so CheckControls can check the database name against it;
              // the catalog is then shown again in the box.
              PopulateDatabaseList(true, true, true);
              CheckControls(true, true, false);
              this.comboBoxDatabaseName.Text = this.AdoConfig.Catalog.ToString();
            }
            else
            {
              testMsg = new System.Text.StringBuilder();
              testMsg.AppendFormat("Please verify the database login credentials.");
            }
          }
          catch (Exception ex)
          {
            exception = ex;
          }
        }
        else  // Using windows trusted connection
        {
          try
          {
            string loginUser = this.txtUserName.Text.Trim();

            // These comparisons ignore case and use only the machine name and "localhost".
            // Any other server name is treated as remote and needs the user name in Domain\User
            // form. Without a backslash, Substring throws and the catch below reports that as a
            // failed test.
            if (string.Compare(this.AdoConfig.ServerName, Environment.MachineName, true) != 0 &&
                string.Compare(this.AdoConfig.ServerName, "localhost", true) != 0)
            {
              this.AdoConfig.IsRemoteServer = true;

              this.AdoConfig.DomainName = loginUser.Substring(0, loginUser.IndexOf('\\'));
              this.AdoConfig.UserName = loginUser.Substring(loginUser.IndexOf('\\') + 1);
              this.AdoConfig.Password = this.txtPassword.Text.Trim();;
            }
            else
            {
              this.AdoConfig.IsRemoteServer = false;

              // The mismatch note stays in testMsg even if the test below succeeds, so it is still
              // reported at the end.
              if (string.Compare(this.CurrentWindowsIdentity.Name, loginUser, true) != 0)
              {
                testMsg = new System.Text.StringBuilder();
                testMsg.AppendFormat("Database connection user name does not match current windows identity.");
              }
            }

            // Windows authentication is tested through TestConnection1, not the TestConnection
            // used for SQL authentication.
            this.logonCredentialsChecked = this.sqlHelper.TestConnection1(this.AdoConfig);

            if (this.logonCredentialsChecked)
            {
              MessageBox.Show("Successful!", "Database Connection", MessageBoxButtons.OK);
              labelTestSuccess.Visible = true;
              PopulateDatabaseList(true, true, true);
              CheckControls(true, true, false);
            }
            else
            {
              testMsg = new System.Text.StringBuilder();
              testMsg.Append("Please ensure correct domain and username.");
            }
          }
          catch (Exception ex)
          {
            exception = ex;
          }
        }
      }
      else  // Oracle
      {
        try
        {
          // An empty diagnostics array means success; each entry is one error line.
          string[] diagnostic = this.AdoConfig.TestConnection();
          if (diagnostic.Length == 0)
          {

            this.logonCredentialsChecked = true;
            MessageBox.Show("Successful!", "Database Connection", MessageBoxButtons.OK);
            labelTestSuccess.Visible = true;
            Cursor.Current = Cursors.WaitCursor;
            CheckControls(true, true, false);
            Cursor.Current = Cursors.Default;
            this.comboBoxDatabaseName.Text = this.AdoConfig.Catalog.ToString();
          }
          else
          {
            testMsg = new System.Text.StringBuilder();
            for (int i = 0; i < diagnostic.Length; i++)
            {
              testMsg.Append(diagnostic[i] + "\r\n");
            }
            // try to work-around the known problem when running on a 64-bit system with
            // a mismatching Oracle client installed, i.e. tnsnames.ora not picked up.
            if (8 == IntPtr.Size
              || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
            {
              // Takes effect only in a 64-bit process or a 32-bit process on 64-bit Windows; if
              // the diagnostics contain this text, they are replaced by a hint to install the
              // 64-bit client.
              string errorMsg = "This problem will occur when running in 64 bit mode with 32 bit Oracle client components installed";
              if (testMsg.ToString().Contains(errorMsg))
              {
                testMsg.Clear();
                testMsg.Append("Can't test oracle connection, please uninstall current 32-bit Oracle client and install 64-bit one instead.");
              }
              else if (4 == IntPtr.Size)
              {
                // If running as 32-bit on a 64-bit system, provide specific error message.
                testMsg.Clear();
                // A 32-bit process whose diagnostics lack that text gets the opposite hint; a
                // 64-bit process in that case keeps the raw diagnostics.
                testMsg.Append("Can't test oracle connection, please uninstall current 64-bit Oracle client and install 32-bit one instead.");
              }
            }

          }
        }
        catch (Exception ex)
        {
          exception = ex;
        }
      }

      // Set the test message based on whatever exceptions have been caught.
      if (exception != null)
      {
        // Messages from the whole exception chain are joined with spaces, e.g. outer "A" with
        // inner "B" gives "A B".
        testMsg = new System.Text.StringBuilder();
        Exception current = exception;
        string msg = current.Message;
        while (msg != null)
        {
          testMsg.Append((string.IsNullOrEmpty(testMsg.ToString()) ? "" : " ") + msg);
          current = current.InnerException;
          msg = current != null ? current.Message : null;
        }
      }

      if (testMsg != null && !string.IsNullOrEmpty(testMsg.ToString()))
      {
        // Every reported failure gets the same "Connection test failed." prefix.
        testMsg.Insert(0, string.Format("Connection test failed. "));

        MessageBox.Show(testMsg.ToString(), "Test Database Connection Error", MessageBoxButtons.OK);
      }
    }

    /// <summary>
    /// Checks the page being left, may test the connection, sets e.AllowPageChange and
    /// e.NewTabIndex, and builds the summary text when the next page is the summary.
    /// </summary>
    private void advancedWizardDataBaseConnection_Next(object sender, Belnelia.Enterprise.CommonDialogs.WizardEventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // The page is found by the index the wizard reports, not by CurrentPage.
        WizardPage currentPage = advancedWizardDataBaseConnection.WizardPages[e.CurrentTabIndex];

        // The raw user name is copied on every Next, whatever page is current.
        this.AdoConfig.UserName = this.txtUserName.Text;

        if (currentPage == this.wizardPageServerName)
        {
          txtUserName.Focus(); // only needed  for tab order with Sql Authentication

          // VSTS 15244:  Regardless, store password in settings in case test connection button
          // does not work for some reason...
          if (passwordTextChanged)
          {
            this.AdoConfig.Password = this.txtPassword.Text;
          }

          if (this.rbtnSqlServer.Checked)
          {
            this.AdoConfig.DatabaseType = DatabaseType.SQLServer;
            // The server name is trimmed in the box itself, so the empty check below rejects
            // whitespace-only names.
            comboBoxServers.Text = comboBoxServers.Text.Trim();

            if (comboBoxServers.Text != string.Empty)
            {
              this.AdoConfig.ServerName = comboBoxServers.Text;

              // VSTS 14532:  Reset connection errors
              this.sqlServerConnectionError = false;
              this.isLogonError = false;
              // The database list is fetched here only if a test has already passed; otherwise the
              // Test button fetches it later.
              if (this.logonCredentialsChecked)
              {
                PopulateDatabaseList(false, true, true);
              }
              e.AllowPageChange = true;
              // Index 1 is the connection page, the second page added in InitializeComponent.
              e.NewTabIndex = 1;
            }
            else
            {
              Cursor.Current = Cursors.Default;
              // indicate that text must first be entered.
              if (sqlHelper == null)
              {
                MessageBox.Show(this,
                  "Please enter the SQL Server Name first before clicking Next.", "Connect to Database Server",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
              else
              {
                MessageBox.Show(this,
                  "Please choose or enter a SQL Server Name first before clicking Next.", "Connect to Database Server",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
              e.AllowPageChange = false;
              // Stays on the server page and disables Next until a name is entered.
              e.NewTabIndex = 0;

              this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
            }
          }
          else
          {
            this.AdoConfig.DatabaseType = DatabaseType.Oracle;            

            if (this.textBoxOracle.Text != string.Empty)
            {
              e.AllowPageChange = true;
              e.NewTabIndex = 1;
              // The Oracle service name is the server name that AdoConfig connects to.
              this.AdoConfig.ServerName = this.textBoxOracle.Text;
            }
            else
            {
              Cursor.Current = Cursors.Default;

              // indicate that text must first be entered.
              MessageBox.Show(this,
                "Please enter the Oracle Service Name first before click Next.", "Connect to Database Server",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              e.AllowPageChange = false;
              e.NewTabIndex = 0;

              this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
            }
          }
        }
        else if (currentPage == this.wizardPageConnectionInfo)
        {
          // Set only when the page's checks pass; the connection test below runs only then.
          bool attemptConnection = false;

          if (this.rbtnOracle.Checked)
          {

            // Oracle needs a user name and a defined password before the connection is tested.
            if (!string.IsNullOrEmpty(this.AdoConfig.UserName) && this.AdoConfig.IsPasswordDefined)
            {
              attemptConnection = true;
            }
            else
            {
              Cursor.Current = Cursors.Default;

              if (string.IsNullOrEmpty(this.txtUserName.Text))
              {
                MessageBox.Show(this,
                  "Please enter the Username first to connect to database.",
                  "Invalid Connection Settings",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Both missing-field messages can appear one after the other when both boxes are
                // empty.
                e.AllowPageChange = false;
              }

              if (string.IsNullOrEmpty(this.txtPassword.Text))
              {
                MessageBox.Show(this,
                  "Please enter the Password first to connect to database.",
                  "Invalid Connection Settings",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.AllowPageChange = false;
              }
            }
          }
          else // Using sql server
          {
            Cursor.Current = Cursors.Default;

            // VSTS 15244:  Regardless, store password in settings in case test connection button
            // does not work for some reason...
            if (passwordTextChanged)
            {
              this.AdoConfig.Password = this.txtPassword.Text;
            }

            // Refreshes Create and Next from the current text before deciding below.
            CheckControls(false, false, false);

            // A visible, enabled Create button means the typed name is valid but not in the list,
            // so the user must create it first.
            if (this.btnCreate.Visible && this.btnCreate.Enabled)
            {
              MessageBox.Show(this,
                "The specified database does not yet exist.  Please click the Create button.",
                "Database Does Not Exist",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              e.AllowPageChange = false;
            }
            else if (!this.AdoConfig.RequiredFieldsDefined)
            {
              MessageBox.Show(this,
                "Please enter the login information first.",
                "Invalid Connection Settings",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              e.AllowPageChange = false;
            }
            else if (!string.IsNullOrEmpty(this.AdoConfig.UserName) &&
              this.AdoConfig.IsPasswordDefined &&
              !string.IsNullOrEmpty(this.AdoConfig.Catalog) &&
              this.proceedWithErrors)
            {
              // VSTS 12226:  Don't allow db connection to invalid catalog names (e.g. " Common")
              // when proceed with errors occurs.
              if (IsValidDatabaseName(comboBoxDatabaseName.Text, true))
              {
                // VSTS 15244:  don't contact server if connection error condition holds.
                attemptConnection = !this.sqlServerConnectionError;
              }
              else
              {
                // A name with leading or trailing spaces keeps the user on the page after the
                // message.
                e.AllowPageChange = false;
              }
            }
            else
            {
              // This branch reports the first missing field, in the order user name, password,
              // database name.
              Cursor.Current = Cursors.Default;

              if (this.radioSQLAuthen.Checked && string.IsNullOrEmpty(this.txtUserName.Text))
              {
                MessageBox.Show(this,
                  "Please enter the username first to connect to database.",
                  "Invalid Connection Settings",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.AllowPageChange = false;
              }
              else if (this.radioSQLAuthen.Checked && string.IsNullOrEmpty(this.txtPassword.Text))
              {
                MessageBox.Show(this,
                  "Please enter the password first to connect to database.",
                  "Invalid Connection Settings",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.AllowPageChange = false;
              }
              else if (string.IsNullOrEmpty(this.comboBoxDatabaseName.Text))
              {
                MessageBox.Show(this,
                  string.Format("Please {0} the database name first before clicking Next.",
                  (this.sqlHelper != null ? "choose" : "enter")),
                  "Invalid Connection Settings",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.AllowPageChange = false;
              }
              else
              {
                // proceedWithErrors was set by the CheckControls call above, so this allows the
                // move.
                e.AllowPageChange = this.proceedWithErrors;
              }
            }
          }

          //Try out test connection
          if (attemptConnection)
          {
            string[] diagnostic = null;

            // Every branch tests through AdoConfig.TestConnection; an empty result means the
            // connection works.
            if (this.AdoConfig.IsRemoteServer)
            {
              if (!this.AdoConfig.IsSQLAuthentication)
              {
                string loginUser = this.txtUserName.Text.Trim();
                string domain = loginUser.Substring(0, loginUser.IndexOf('\\'));

                string username = loginUser.Substring(loginUser.IndexOf('\\') + 1);
                string password = this.txtPassword.Text.Trim();

                diagnostic = this.AdoConfig.TestConnection();
              }
              else
              {
                diagnostic = this.AdoConfig.TestConnection();
              }
            }
            else
            {
              diagnostic = this.AdoConfig.TestConnection();
            }

            // Any diagnostic line blocks the page change and is listed in the message under the
            // server type.
            bool connectionFailed = (diagnostic.Length != 0);
            if (connectionFailed)
            {
              StringBuilder buff = new StringBuilder();

              buff.Append(string.Format("{0} has detected an error while connecting to the database.  Please verify that the username and password are correct for the specified server and database.  " +
                "The detailed error from {0} is shown below:\n\nError: ",
                this.rbtnSqlServer.Checked ? "SQL Server" : "Oracle"));
              foreach(string diagMsg in diagnostic)
                buff.AppendFormat("{0}\n", diagMsg);

              Cursor.Current = Cursors.Default;
              MessageBox.Show(this,
                buff.ToString(),
                "Error Connecting To Database",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              e.AllowPageChange = false;
            }
          }

          // Routing after a valid connection page: the file page when AllowFileSelection is set,
          // else the schema page when AllowConfigWorkspace is set, else the summary.
          if (e.AllowPageChange)
          {
            this.advancedWizardDataBaseConnection.NextButtonEnabled = true;

            if (this.AllowFileSelection)
            {
              e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageFilePath);
            }
            else if (this.AllowConfigWorkspace)
            {
              e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageWorkSpace);
            }
            else
            {
              e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageSummary);
            }
          }
        }
        else if (currentPage == this.wizardPageFilePath)
        {
          // A path typed by hand is not enough; filePath is only set by Browse, so the user must
          // use that button.
          if (!string.IsNullOrEmpty(this.txtSaveFilePath.Text) && !string.IsNullOrEmpty(this.filePath))
          {
            e.AllowPageChange = true;
            this.advancedWizardDataBaseConnection.NextButtonEnabled = true;

            if (this.AllowConfigWorkspace)
            {
              e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageWorkSpace);
            }
            else
            {
              e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageSummary); ;
            }
          }
          else
          {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(this,
              "Please provide the file path you wish to save the settings.", "Save Settings",
              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            e.AllowPageChange = false;
            this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
            e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageFilePath);
          }
        }
        else if (currentPage == this.wizardPageWorkSpace)
        {
          // Defaults to no action and an empty result, so paths that keep the user here leave
          // nothing stale.
          this.strdbschemaResult = string.Empty;
          this.dbAction = DatabaseAction.DoNothing;

          // With an unreachable SQL Server the schema cannot be read and no action is planned.
          if (!this.rbtnOracle.Checked && this.sqlServerConnectionError)
          {
            this.strdbschemaResult = "\nDatabase Schema:\tCannot determine if the database schema needs to be upgraded because the database server is currently unavailable.";
            this.dbAction = DatabaseAction.DoNothing;
          }
          else if (this.DatabaseSchemaStateProvider == null)
          {
            this.strdbschemaResult = "\nDatabase Schema:\tUnable to determine the state of the database schema.";
            this.dbAction = DatabaseAction.DoNothing;
          }
          else
          {
            // The provider is pointed at the current settings before its state is read.
            this.DatabaseSchemaStateProvider.ConnectionString = this.AdoConfig.ConnectionString();
            ISchemaStateInfo stateInfo = this.DatabaseSchemaStateProvider.SchemaStateInfo;

            // Upgrade and create plans carry the expected version into the summary line.
            if (stateInfo.SchemaState == SchemaState.UpgradeRequired)
            {
              this.strdbschemaResult = "\nDatabase Schema:\tThe database schema will be upgraded. \nSchema Version: \t" + stateInfo.ExpectedVersion;
              this.dbAction = DatabaseAction.Upgrade;
            }
            else if (stateInfo.SchemaState == SchemaState.NotCreated)
            {
              this.strdbschemaResult = "\nDatabase Schema:\tThe database schema will be created. \nSchema Version: \t" + stateInfo.ExpectedVersion;
              this.dbAction = DatabaseAction.Create;
            }
            else if (stateInfo.SchemaState == SchemaState.Beta)
            {
              // Beta, Future and any other non-current state ask for confirmation; Yes plans no
              // action, No keeps the user on the schema page.
              Cursor.Current = Cursors.Default;
              string msg = "This database schema is a Beta version.  No mMDM applications will be able to connect to this database. " +
                "\n\nDo you want to continue with this database selection?";
              if (DialogResult.Yes == MessageBox.Show(this, msg,
                "Database Schema is a Beta version.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
              {
                this.strdbschemaResult = "\nDatabase Schema:\tThe database schema is Beta, cannot be upgraded or connected to. \nSchema Version: \t" + stateInfo.ExpectedVersion;
                this.dbAction = DatabaseAction.DoNothing;
              }
              else
              {
                e.AllowPageChange = false;
                e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageWorkSpace);
              }
            }
            else if (stateInfo.SchemaState == SchemaState.Future)
            {
              Cursor.Current = Cursors.Default;
              string msg = "This database schema is a Future version.  No mMDM applications will be able to connect to this database. " +
                "\n\nDo you want to continue with this database selection?";
              if (DialogResult.Yes == MessageBox.Show(this, msg,
                "Database Schema is a Future version.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
              {
                this.strdbschemaResult = "\nDatabase Schema:\tThe database schema is Future, cannot be connected to. \nSchema Version: \t" + stateInfo.ExpectedVersion;
                this.dbAction = DatabaseAction.DoNothing;
              }
              else
              {
                e.AllowPageChange = false;
                e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageWorkSpace);
              }
            }
            else if (stateInfo.SchemaState != SchemaState.Current)
            {
              Cursor.Current = Cursors.Default;
              string msg = "This database schema is an Unknown version.  No mMDM applications will be able to connect to this database. " +
                "\n\nDo you want to continue with this database selection?";
              if (DialogResult.Yes == MessageBox.Show(this, msg,
                "Database Schema is an Unknown version.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
              {
                this.strdbschemaResult = "\nDatabase Schema:\tThe database schema is not upgradable. \nSchema Version: \t" + stateInfo.ExpectedVersion;
                this.dbAction = DatabaseAction.DoNothing;
              }
              else
              {
                e.AllowPageChange = false;
                e.NewTabIndex = this.advancedWizardDataBaseConnection.WizardPages.IndexOf(wizardPageWorkSpace);
              }
            }
            else if (stateInfo.SchemaState == SchemaState.Current)
            {
              // For a current schema only the view versions matter; any difference plans a views
              // upgrade, and equal versions plan no action.
              string dbViewVersion = stateInfo.ExpectedViewVersion;
              string currentViewVersion = stateInfo.ViewVersion;

              if (dbViewVersion != currentViewVersion)
              {
                this.strdbschemaResult = "\nDatabase Views:\tThe database views will be upgraded. \nViews Version: \t" + dbViewVersion;
                this.dbAction = DatabaseAction.UpgradeViews;
              }
              else
              {
                this.strdbschemaResult = "\n\nThe specified settings match the existing settings.  Since no changes are needed, this wizard will finish without making any modifications.";
                this.dbAction = DatabaseAction.DoNothing;
              }
            }
          }
          // Next stays enabled on this page whatever was decided.
          this.advancedWizardDataBaseConnection.NextButtonEnabled = true;
        }

        // The summary is rebuilt on every move to the summary page; the password is always shown
        // as asterisks.
        if (e.AllowPageChange && this.advancedWizardDataBaseConnection.WizardPages[e.NewTabIndex] == this.wizardPageSummary)
        {
          if (this.AllowFileSelection)
          {
            //retrieve user info
            if (this.AdoConfig.DatabaseType == DatabaseType.Oracle)
            {
              this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                      + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                      + " \nService Name:\t" + this.AdoConfig.ServerName
                      + " \nUser Name:\t" + this.AdoConfig.UserName
                      + " \nUser Password:\t******" +
                      " \nSave Filepath:     " + this.filePath;
            }
            else if (radioSQLAuthen.Checked)
            {
              this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                      + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                      + " \nServer Name:\t" + this.AdoConfig.ServerName
                      + " \nUser Name:\t" + this.AdoConfig.UserName
                      + " \nUser Password:\t******" +
                      " \nDatabase Name:\t" + this.AdoConfig.Catalog +
                      " \nSave Filepath:     " + this.filePath;
            }
            else
            {
              this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                      + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                      + " \nServer Name:\t" + this.AdoConfig.ServerName
                      + " \nIntegrated Security:\t" + this.AdoConfig.IntegratedSecurity +
                      " \nDatabase Name:\t" + this.AdoConfig.Catalog +
                      " \nSave Filepath:     " + this.filePath;
            }
          }
          else
          {
            if (this.AdoConfig.DatabaseType == DatabaseType.Oracle)
            {
              this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                      + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                      + " \nService Name:\t" + this.AdoConfig.ServerName
                      + " \nUser Name:\t" + this.AdoConfig.UserName
                      + " \nUser Password:\t******"
                      + " \n";
            }
            else
            {
              if (radioSQLAuthen.Checked)
              {
                this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                        + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                        + " \nServer Name:\t" + this.AdoConfig.ServerName
                        + " \nUser Name:\t" + this.AdoConfig.UserName
                        + " \nUser Password:\t******" +
                        " \nDatabase Name:\t" + this.AdoConfig.Catalog;
              }
              else
              {
                this.strSummary = "You have successfully completed the Database Connection Wizard. \nYou specified the following connection information: "
                        + "\n\nServer Type:\t" + this.AdoConfig.DatabaseType
                        + " \nServer Name:\t" + this.AdoConfig.ServerName
                        + " \nIntegrated Security:\t" + this.AdoConfig.IntegratedSecurity +
                        " \nDatabase Name:\t" + this.AdoConfig.Catalog;
              }
            }
          }

          // Add schema upgrade/create terms to the summary:
          if (this.AllowConfigWorkspace)
          {
            // Schema details are added only when the schema page is part of the flow.
            this.strSummary += this.strdbschemaResult;
          }

          this.richTextBoxSummary.Text = this.strSummary;
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Resets page-specific display when a page is shown, fills the schema page (index 3) from the
    /// provider, and always ends with CheckControls.
    /// </summary>
    private void advancedWizardDataBaseConnection_PageChanged(object sender, Belnelia.Enterprise.CommonDialogs.PageChangedEventArgs e)
    {
      if (this.advancedWizardDataBaseConnection.WizardPages.IndexOf(this.wizardPageServerName) == e.TabIndex)
      {
        // Returning to the server page clears the database name, because a new server may not have
        // that database.
        this.comboBoxDatabaseName.Text = string.Empty;
      }

      if (this.advancedWizardDataBaseConnection.WizardPages.IndexOf(this.wizardPageConnectionInfo) == e.TabIndex)
      {
        // The success label is hidden whenever the connection page is shown again, so an older
        // test result is not implied.
        labelTestSuccess.Visible = false;
      }

      // Index 3 is the schema page in the order set in InitializeComponent.
      if (e.TabIndex == 3)
      {
        Exception exception = null;

        try
        {
          txtSchemaVersionCurrent.Text = string.Empty;
          txtSchemaVersionExpected.Text = string.Empty;
          textBoxCurrentViewsVersion.Text = string.Empty;
          textBoxExpectedViewsVersion.Text = string.Empty;

          textBoxCurrentViewsVersion.Enabled = false;
          textBoxExpectedViewsVersion.Enabled = false;
          labelCurrentViewsVersion.Enabled = false;
          labelExpectedViewsVersion.Enabled = false;

          // With an unreachable SQL Server or no provider, versions show "unknown" and the label
          // says the settings will be stored without checking.
          if (!this.rbtnOracle.Checked && this.sqlServerConnectionError)
          {
            this.labelState.Text = string.Format("The database \"{1}\" cannot be verified, " +
              "because database server \"{0}\" is currently unavailable.  If you complete this wizard, " +
              "then the database connection information will be stored without verification.",
              this.AdoConfig.ServerName, this.AdoConfig.Catalog);
            txtSchemaVersionCurrent.Text = "unknown";
            txtSchemaVersionExpected.Text = "unknown";
            textBoxCurrentViewsVersion.Text = "unknown";
            textBoxExpectedViewsVersion.Text = "unknown";
          }
          else if (this.DatabaseSchemaStateProvider == null)
          {
            this.labelState.Text = string.Format("The state of the database schema for \"{1}\" " +
              "cannot be verified.  If you complete this wizard, then the database connection information" +
              " will be stored without verifying the schema state.",
              this.AdoConfig.ServerName, this.AdoConfig.Catalog);
            txtSchemaVersionCurrent.Text = "unknown";
            txtSchemaVersionExpected.Text = "unknown";
          }
          else
          {
            this.DatabaseSchemaStateProvider.ConnectionString = this.AdoConfig.ConnectionString();
            ISchemaStateInfo stateInfo = this.DatabaseSchemaStateProvider.SchemaStateInfo;

            txtSchemaVersionCurrent.Text = stateInfo.DbVersion;
            txtSchemaVersionExpected.Text = stateInfo.ExpectedVersion;

            // States not listed here leave the label text from the last time this page was filled.
            switch (stateInfo.SchemaState)
            {
              case SchemaState.Current:
                this.labelState.Text = "The database connection refers to a current connectable database schema.";

                textBoxCurrentViewsVersion.Text = stateInfo.ViewVersion;
                textBoxExpectedViewsVersion.Text = stateInfo.ExpectedViewVersion;

                textBoxCurrentViewsVersion.Enabled = true;
                textBoxExpectedViewsVersion.Enabled = true;
                labelCurrentViewsVersion.Enabled = true;
                labelExpectedViewsVersion.Enabled = true;

                // Expected and current view versions are compared as text; any difference adds the
                // upgrade note.
                if (textBoxExpectedViewsVersion.Text != textBoxCurrentViewsVersion.Text)
                {
                  this.labelState.Text += "  NOTE: The database views are based on a previous version and "
                    + "need to be upgraded.";
                }
                else
                {
                  this.labelState.Text += "  The database views are based on the current expected version.";
                }
                break;
              case SchemaState.UpgradeRequired:
                this.labelState.Text = "The database connection refers to a previous version and needs to be upgraded.";
                break;
              case SchemaState.Beta:
                this.labelState.Text = "The database connection refers to a beta version that cannot be used.";
                break;
              case SchemaState.NotCreated:
                this.labelState.Text = "The database connection does not exist and needs to be created.";
                break;
              case SchemaState.Future:
                this.labelState.Text = "The database connection refers to a future version that cannot be used.";
                break;
            }
          }
        }
        catch (Exception e1)
        {
          exception = e1;
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }

        // A failure while reading schema state disables Next on this page and shows the details.
        if (exception != null)
        {
          this.advancedWizardDataBaseConnection.NextButtonEnabled = false;
          MessageDialog dlgMsg = new MessageDialog(exception,
            MessageDialogButtons.OK, MessageDialogIcon.Warning);
          dlgMsg.Caption = "Error Connecting To Database";
          dlgMsg.ShowCopyButton = true;
          dlgMsg.Show(this);
        }
      }
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Builds the connection string and sets DialogResult to OK only when required fields are
    /// defined; the form closes in either case.
    /// </summary>
    private void advancedWizardDataBaseConnection_Finish(object sender, System.EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        // Construct string only if all fields are properly filled out:
        if (this.AdoConfig.RequiredFieldsDefined)
        {
          connectionString = this.AdoConfig.ConnectionString();
          DialogResult = DialogResult.OK;
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }

      Close();
    }

    /// <summary>
    /// Marks the wizard as cancelled so callers can tell it apart from Finish.
    /// </summary>
    private void advancedWizardDataBaseConnection_Cancel(object sender, System.EventArgs e)
    {
      canceled = true;
      Close();
    }

    /// <summary>
    /// Back is always allowed and Next is re-enabled, since the earlier page was already accepted.
    /// </summary>
    private void advancedWizardDataBaseConnection_Back(object sender, Belnelia.Enterprise.CommonDialogs.WizardEventArgs e)
    {
      e.AllowPageChange = true;
      this.advancedWizardDataBaseConnection.NextButtonEnabled = true;
    }

    /// <summary>
    /// A user name edit clears a logon failure and the fetched list, but unlike a password edit it
    /// leaves logonCredentialsChecked as it was.
    /// </summary>
    private void txtUserName_TextChanged(object sender, System.EventArgs e)
    {
      if (this.isLogonError)
      {
        this.sqlServerConnectionError = false;
      }

      this.isLogonError = false;
      // Clearing the list makes the database name checks fail until a new fetch, and database
      // checks are skipped while typing.
      this.comboBoxDatabaseName.Items.Clear();
      CheckControls(true, true, true);
    }

    private void txtUserName_Leave(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    /// <summary>
    /// A password edit marks the password for copying, clears logon error and test state, and
    /// empties the database list.
    /// </summary>
    private void txtPassword_TextChanged(object sender, System.EventArgs e)
    {
      if (this.isLogonError)
      {
        this.sqlServerConnectionError = false;
      }

      this.isLogonError = false;
      this.passwordTextChanged = true;

      this.logonCredentialsChecked = false;
      this.labelTestSuccess.Visible = false;
      this.comboBoxDatabaseName.Items.Clear();
      CheckControls(true, true, true);
    }

    private void txtPassword_Leave(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void textBoxOracle_TextChanged(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void textBoxOracle_Leave(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Server discovery runs only when the list is opened, and only once while items exist;
    /// exceptions get both a message box and a copyable dialog.
    /// </summary>
    private void comboBoxServers_DropDown(object sender, System.EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      Exception exception = null;
      try
      {
        PopulateSqlServerList();
      }
      catch (Exception exc)
      {
        exception = exc;
        MessageBox.Show(this, exc.Message + (exc.InnerException != null ? "  " + exc.InnerException.Message : "")); 
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }

      if (exception != null)
      {
        MessageDialog dlgMsg = new MessageDialog(exception,
          MessageDialogButtons.OK, MessageDialogIcon.Warning);
        dlgMsg.Caption = "Populate SQL Server List";
        dlgMsg.ShowCopyButton = true;
        dlgMsg.Show(this);
      }
    }

    /// <summary>
    /// Refreshes state, fills the server list if it is still empty, and puts back the configured
    /// server name when no servers are known.
    /// </summary>
    private void comboBoxServers_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // VSTS 15244:  To make sure that ui is correct set controls when updating value.
      CheckControls(true, true, false);

      PopulateSqlServerList();

      // If list is empty then put back in pre-populated default
      if (serverList.Count < 1)
      {
        comboBoxServers.Text = this.AdoConfig.ServerName;
      }
      CheckControls(true, true, true);
		}

    private void comboBoxServers_Leave(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void comboBoxServers_TextChanged(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void comboBoxDatabaseName_TextChanged(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void comboBoxDatabaseName_SelectedIndexChanged(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    private void comboBoxDatabaseName_Leave(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Opening the database list clears earlier connection errors so CheckControls runs its
    /// database checks again.
    /// </summary>
    private void comboBoxDatabaseName_DropDown(object sender, EventArgs e)
    {
      sqlServerConnectionError = false;
      isLogonError = false;
      CheckControls(false, false, false);
    }

    private void comboBoxDatabaseName_Enter(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Encryption is enabled only after Yes; No leaves the box checked while AdoConfig.Encrypted
    /// keeps its earlier value.
    /// </summary>
    private void checkBoxEncryption_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxEncryption.CheckState == CheckState.Checked)
      {

        Cursor.Current = Cursors.Default;
        if (DialogResult.Yes == MessageBox.Show(this, "Are you sure you want to encrypt the connection string?\n You will not be able to unencrypt it.", "Connection Encryption",
          MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
        {
          this.AdoConfig.Encrypted = true;
        }
      }
      else
      {
        this.AdoConfig.Encrypted = false;
      }
    }

    /// <summary>
    /// On the file page, Next follows whether the path box is empty.
    /// </summary>
    private void txtSaveFilePath_TextChanged(object sender, System.EventArgs e)
    {
      this.advancedWizardDataBaseConnection.NextButtonEnabled = !string.IsNullOrEmpty(
        this.txtSaveFilePath.Text); ;
    }

    /// <summary>
    /// Only the Windows radio is wired; the two share a group box, so selecting either one raises
    /// this handler and the branch picks the matching setup.
    /// </summary>
    private void radioWinAuthen_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.initializing)
      {
        this.logonCredentialsChecked = false;
        this.labelTestSuccess.Visible = false;
        this.comboBoxDatabaseName.Items.Clear();
        if (radioWinAuthen.Checked)
        {
          SetDefaultWindowsAuthentication();
        }
        else
        {
          SetDefaultSqlLAuthentication();
        }
      }
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Each content handler runs whenever its button's checked state changes, checked or unchecked,
    /// and sets its own content type.
    /// </summary>
    private void radioBtnSampleDB_CheckedChanged(object sender, EventArgs e)
    {
      dbContentType = DatabaseContentType.Sample;
    }

    private void radioBtnDefaultDB_CheckedChanged(object sender, EventArgs e)
    {
      dbContentType = DatabaseContentType.Default;
    }

    private void radioBtnEmptyDB_CheckedChanged(object sender, EventArgs e)
    {
      dbContentType = DatabaseContentType.Empty;
    }

    /// <summary>
    /// Only the Oracle radio is wired; it shares a group with the SQL Server radio, so switching
    /// either way refreshes the server page.
    /// </summary>
    private void rbtnOracle_CheckedChanged(object sender, EventArgs e)
    {
      CheckControls(true, true, false);
    }

    /// <summary>
    /// Disposes the designer component container, when there is one, before the base form cleans
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and wires the controls; the order of the WizardPages.Add calls defines the page
    /// indices (server 0, connection 1, file 2, schema 3, summary 4) that the Next and PageChanged
    /// handlers depend on.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseWizard));
      this.advancedWizardDataBaseConnection = new Belnelia.Enterprise.CommonDialogs.AdvancedWizard();
      this.wizardPageServerName = new Belnelia.Enterprise.CommonDialogs.WizardPage();
      this.panel1 = new System.Windows.Forms.Panel();
      this.labelDbConnectOneMoment = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.gbxServerType = new System.Windows.Forms.GroupBox();
      this.rbtnOracle = new System.Windows.Forms.RadioButton();
      this.rbtnSqlServer = new System.Windows.Forms.RadioButton();
      this.label5 = new System.Windows.Forms.Label();
      this.gbxServers = new System.Windows.Forms.GroupBox();
      this.textBoxOracle = new System.Windows.Forms.TextBox();
      this.comboBoxServers = new System.Windows.Forms.ComboBox();
      this.lblServer = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.wizardPageConnectionInfo = new Belnelia.Enterprise.CommonDialogs.WizardPage();
      this.groupBoxAuthenType = new System.Windows.Forms.GroupBox();
      this.radioSQLAuthen = new System.Windows.Forms.RadioButton();
      this.radioWinAuthen = new System.Windows.Forms.RadioButton();
      this.groupBoxUserCredentials = new System.Windows.Forms.GroupBox();
      this.buttonTest = new System.Windows.Forms.Button();
      this.lblUsername = new System.Windows.Forms.Label();
      this.txtUserName = new System.Windows.Forms.TextBox();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.gbxCreateDatabase = new System.Windows.Forms.GroupBox();
      this.radioBtnEmptyDB = new System.Windows.Forms.RadioButton();
      this.radioBtnDefaultDB = new System.Windows.Forms.RadioButton();
      this.radioBtnSampleDB = new System.Windows.Forms.RadioButton();
      this.comboBoxDatabaseName = new System.Windows.Forms.ComboBox();
      this.btnCreate = new System.Windows.Forms.Button();
      this.lblCreate = new System.Windows.Forms.Label();
      this.checkBoxEncryption = new System.Windows.Forms.CheckBox();
      this.wizardPageFilePath = new Belnelia.Enterprise.CommonDialogs.WizardPage();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lblPath = new System.Windows.Forms.Label();
      this.txtSaveFilePath = new System.Windows.Forms.TextBox();
      this.btnBrowse = new System.Windows.Forms.Button();
      this.wizardPageWorkSpace = new Belnelia.Enterprise.CommonDialogs.WizardPage();
      this.txtSchemaVersionCurrent = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.textBoxCurrentViewsVersion = new System.Windows.Forms.TextBox();
      this.txtSchemaVersionExpected = new System.Windows.Forms.TextBox();
      this.labelExpectedViewsVersion = new System.Windows.Forms.Label();
      this.textBoxExpectedViewsVersion = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.labelCurrentViewsVersion = new System.Windows.Forms.Label();
      this.labelState = new System.Windows.Forms.Label();
      this.wizardPageSummary = new Belnelia.Enterprise.CommonDialogs.WizardPage();
      this.richTextBoxSummary = new System.Windows.Forms.RichTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.chkShowHeader = new System.Windows.Forms.CheckBox();
      this.chkShowHeaderImage = new System.Windows.Forms.CheckBox();
      this.txtHeaderTitle = new System.Windows.Forms.TextBox();
      this.txtSubTitle = new System.Windows.Forms.TextBox();
      this.cbxFormFlag = new System.Windows.Forms.CheckBox();
      this.chkShowHelp = new System.Windows.Forms.CheckBox();
      this.chkShowFinish = new System.Windows.Forms.CheckBox();
      this.txtNumber = new System.Windows.Forms.TextBox();
      this.chkMakePageFinishPage = new System.Windows.Forms.CheckBox();
      this.labelTestSuccess = new System.Windows.Forms.Label();
      this.advancedWizardDataBaseConnection.SuspendLayout();
      this.wizardPageServerName.SuspendLayout();
      this.panel1.SuspendLayout();
      this.gbxServerType.SuspendLayout();
      this.gbxServers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.wizardPageConnectionInfo.SuspendLayout();
      this.groupBoxAuthenType.SuspendLayout();
      this.groupBoxUserCredentials.SuspendLayout();
      this.gbxCreateDatabase.SuspendLayout();
      this.wizardPageFilePath.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.wizardPageWorkSpace.SuspendLayout();
      this.wizardPageSummary.SuspendLayout();
      this.SuspendLayout();
      // 
      // advancedWizardDataBaseConnection
      // 
      this.advancedWizardDataBaseConnection.BackButtonEnabled = true;
      this.advancedWizardDataBaseConnection.BackButtonText = "< Back";
      this.advancedWizardDataBaseConnection.ButtonLayout = Belnelia.Enterprise.CommonDialogs.ButtonLayoutKind.Default;
      this.advancedWizardDataBaseConnection.CancelButtonText = "&Cancel";
      this.advancedWizardDataBaseConnection.Controls.Add(this.wizardPageConnectionInfo);
      this.advancedWizardDataBaseConnection.Controls.Add(this.wizardPageServerName);
      this.advancedWizardDataBaseConnection.Controls.Add(this.wizardPageFilePath);
      this.advancedWizardDataBaseConnection.Controls.Add(this.wizardPageWorkSpace);
      this.advancedWizardDataBaseConnection.Controls.Add(this.wizardPageSummary);
      this.advancedWizardDataBaseConnection.CurrentPageIsFinishPage = false;
      this.advancedWizardDataBaseConnection.Dock = System.Windows.Forms.DockStyle.Fill;
      this.advancedWizardDataBaseConnection.FinishButton = false;
      this.advancedWizardDataBaseConnection.FinishButtonEnabled = true;
      this.advancedWizardDataBaseConnection.FinishButtonText = "&Finish";
      this.advancedWizardDataBaseConnection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.advancedWizardDataBaseConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.advancedWizardDataBaseConnection.HelpButton = false;
      this.advancedWizardDataBaseConnection.HelpButtonText = "&Help";
      this.advancedWizardDataBaseConnection.Location = new System.Drawing.Point(0, 0);
      this.advancedWizardDataBaseConnection.Name = "advancedWizardDataBaseConnection";
      this.advancedWizardDataBaseConnection.NextButtonEnabled = true;
      this.advancedWizardDataBaseConnection.NextButtonText = "Next >";
      this.advancedWizardDataBaseConnection.ProcessKeys = false;
      this.advancedWizardDataBaseConnection.Size = new System.Drawing.Size(585, 482);
      this.advancedWizardDataBaseConnection.TabIndex = 3;
      this.advancedWizardDataBaseConnection.WizardPages.Add(this.wizardPageServerName);
      this.advancedWizardDataBaseConnection.WizardPages.Add(this.wizardPageConnectionInfo);
      this.advancedWizardDataBaseConnection.WizardPages.Add(this.wizardPageFilePath);
      this.advancedWizardDataBaseConnection.WizardPages.Add(this.wizardPageWorkSpace);
      this.advancedWizardDataBaseConnection.WizardPages.Add(this.wizardPageSummary);
      this.advancedWizardDataBaseConnection.Cancel += new System.EventHandler(this.advancedWizardDataBaseConnection_Cancel);
      this.advancedWizardDataBaseConnection.Next += new Belnelia.Enterprise.CommonDialogs.WizardEventHandler(this.advancedWizardDataBaseConnection_Next);
      this.advancedWizardDataBaseConnection.Back += new Belnelia.Enterprise.CommonDialogs.WizardEventHandler(this.advancedWizardDataBaseConnection_Back);
      this.advancedWizardDataBaseConnection.Finish += new System.EventHandler(this.advancedWizardDataBaseConnection_Finish);
      this.advancedWizardDataBaseConnection.PageChanged += new Belnelia.Enterprise.CommonDialogs.PageChangedEventHandler(this.advancedWizardDataBaseConnection_PageChanged);
      // 
      // wizardPageServerName
      // 
      this.wizardPageServerName.BackColor = System.Drawing.SystemColors.Control;
      this.wizardPageServerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wizardPageServerName.Controls.Add(this.panel1);
      this.wizardPageServerName.Controls.Add(this.pictureBox1);
      this.wizardPageServerName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardPageServerName.Header = false;
      this.wizardPageServerName.HeaderBackgroundColor = System.Drawing.Color.White;
      this.wizardPageServerName.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageServerName.HeaderImage = global::Belnelia.Enterprise.CommonDialogs.Properties.Resources.AspenLeaf;
      this.wizardPageServerName.HeaderImageVisible = true;
      this.wizardPageServerName.HeaderTitle = "Welcome to the Contoso Database Connection Wizard";
      this.wizardPageServerName.Location = new System.Drawing.Point(0, 0);
      this.wizardPageServerName.Name = "wizardPageServerName";
      this.wizardPageServerName.PreviousPage = 0;
      this.wizardPageServerName.Size = new System.Drawing.Size(585, 442);
      this.wizardPageServerName.SubTitle = "This wizard will help you configure your database connection.";
      this.wizardPageServerName.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageServerName.TabIndex = 0;
      this.wizardPageServerName.TabStop = true;
      this.wizardPageServerName.TabStops = new string[] {
        "rbtnSqlServer",
        "rbtnOracle",
        "comboBoxServers",
        "textBoxOracle"
      };
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.labelDbConnectOneMoment);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.gbxServerType);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.gbxServers);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(150, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(431, 438);
      this.panel1.TabIndex = 0;
      // 
      // labelDbConnectOneMoment
      // 
      this.labelDbConnectOneMoment.AutoSize = true;
      this.labelDbConnectOneMoment.Location = new System.Drawing.Point(107, 301);
      this.labelDbConnectOneMoment.Name = "labelDbConnectOneMoment";
      this.labelDbConnectOneMoment.Size = new System.Drawing.Size(282, 13);
      this.labelDbConnectOneMoment.TabIndex = 4;
      this.labelDbConnectOneMoment.Text = "Attempting to connect to database.  One moment please...";
      this.labelDbConnectOneMoment.Visible = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(15, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(326, 14);
      this.label2.TabIndex = 0;
      this.label2.Text = "Welcome to the Contoso Database Connection Wizard";
      // 
      // gbxServerType
      // 
      this.gbxServerType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxServerType.Controls.Add(this.rbtnOracle);
      this.gbxServerType.Controls.Add(this.rbtnSqlServer);
      this.gbxServerType.Location = new System.Drawing.Point(18, 86);
      this.gbxServerType.Name = "gbxServerType";
      this.gbxServerType.Size = new System.Drawing.Size(395, 86);
      this.gbxServerType.TabIndex = 2;
      this.gbxServerType.TabStop = false;
      this.gbxServerType.Text = "Choose a database type first:";
      // 
      // rbtnOracle
      // 
      this.rbtnOracle.AutoSize = true;
      this.rbtnOracle.Location = new System.Drawing.Point(22, 49);
      this.rbtnOracle.Name = "rbtnOracle";
      this.rbtnOracle.Size = new System.Drawing.Size(56, 17);
      this.rbtnOracle.TabIndex = 1;
      this.rbtnOracle.Text = "Oracle";
      this.rbtnOracle.UseVisualStyleBackColor = true;
      this.rbtnOracle.CheckedChanged += new System.EventHandler(this.rbtnOracle_CheckedChanged);
      // 
      // rbtnSqlServer
      // 
      this.rbtnSqlServer.AutoSize = true;
      this.rbtnSqlServer.Checked = true;
      this.rbtnSqlServer.Location = new System.Drawing.Point(22, 25);
      this.rbtnSqlServer.Name = "rbtnSqlServer";
      this.rbtnSqlServer.Size = new System.Drawing.Size(126, 17);
      this.rbtnSqlServer.TabIndex = 0;
      this.rbtnSqlServer.TabStop = true;
      this.rbtnSqlServer.Text = "Microsoft SQL Server";
      this.rbtnSqlServer.UseVisualStyleBackColor = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.label5.Location = new System.Drawing.Point(24, 47);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(301, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "This wizard will help you configure your database connection.";
      // 
      // gbxServers
      // 
      this.gbxServers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.gbxServers.Controls.Add(this.textBoxOracle);
      this.gbxServers.Controls.Add(this.comboBoxServers);
      this.gbxServers.Controls.Add(this.lblServer);
      this.gbxServers.Location = new System.Drawing.Point(18, 192);
      this.gbxServers.Name = "gbxServers";
      this.gbxServers.Size = new System.Drawing.Size(394, 66);
      this.gbxServers.TabIndex = 3;
      this.gbxServers.TabStop = false;
      this.gbxServers.Text = "Enter a database server name or Browse from the list:";
      // 
      // textBoxOracle
      // 
      this.textBoxOracle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxOracle.Location = new System.Drawing.Point(108, 25);
      this.textBoxOracle.Name = "textBoxOracle";
      this.textBoxOracle.Size = new System.Drawing.Size(263, 20);
      this.textBoxOracle.TabIndex = 1;
      this.textBoxOracle.Visible = false;
      this.textBoxOracle.TextChanged += new System.EventHandler(this.textBoxOracle_TextChanged);
      this.textBoxOracle.Leave += new System.EventHandler(this.textBoxOracle_Leave);
      // 
      // comboBoxServers
      // 
      this.comboBoxServers.Location = new System.Drawing.Point(108, 24);
      this.comboBoxServers.Name = "comboBoxServers";
      this.comboBoxServers.Size = new System.Drawing.Size(278, 21);
      this.comboBoxServers.TabIndex = 1;
      this.comboBoxServers.DropDown += new System.EventHandler(this.comboBoxServers_DropDown);
      this.comboBoxServers.SelectedIndexChanged += new System.EventHandler(this.comboBoxServers_SelectedIndexChanged);
      this.comboBoxServers.TextChanged += new System.EventHandler(this.comboBoxServers_TextChanged);
      this.comboBoxServers.Leave += new System.EventHandler(this.comboBoxServers_Leave);
      // 
      // lblServer
      // 
      this.lblServer.Location = new System.Drawing.Point(23, 27);
      this.lblServer.Name = "lblServer";
      this.lblServer.Size = new System.Drawing.Size(79, 17);
      this.lblServer.TabIndex = 0;
      this.lblServer.Text = "Server:";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(150, 438);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 2;
      this.pictureBox1.TabStop = false;
      // 
      // wizardPageConnectionInfo
      // 
      this.wizardPageConnectionInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wizardPageConnectionInfo.Controls.Add(this.groupBoxAuthenType);
      this.wizardPageConnectionInfo.Controls.Add(this.groupBoxUserCredentials);
      this.wizardPageConnectionInfo.Controls.Add(this.gbxCreateDatabase);
      this.wizardPageConnectionInfo.Controls.Add(this.checkBoxEncryption);
      this.wizardPageConnectionInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardPageConnectionInfo.Header = true;
      this.wizardPageConnectionInfo.HeaderBackgroundColor = System.Drawing.Color.White;
      this.wizardPageConnectionInfo.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageConnectionInfo.HeaderImage = global::Belnelia.Enterprise.CommonDialogs.Properties.Resources.AspenLeaf;
      this.wizardPageConnectionInfo.HeaderImageVisible = true;
      this.wizardPageConnectionInfo.HeaderTitle = "Specify Connection Information";
      this.wizardPageConnectionInfo.Location = new System.Drawing.Point(0, 0);
      this.wizardPageConnectionInfo.Name = "wizardPageConnectionInfo";
      this.wizardPageConnectionInfo.PreviousPage = 0;
      this.wizardPageConnectionInfo.Size = new System.Drawing.Size(585, 442);
      this.wizardPageConnectionInfo.SubTitle = "This step allows you to specify user account information and the database name.";
      this.wizardPageConnectionInfo.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageConnectionInfo.TabIndex = 0;
      this.wizardPageConnectionInfo.TabStops = new string[] {
        "groupBoxAuthenType",
        "radioWinAuthen",
        "radioSQLAuthen",
        "groupBoxUserCredentials",
        "txtUserName",
        "txtPassword",
        "buttonTest",
        "gbxCreateDatabase",
        "comboBoxDatabaseName",
        "radioBtnSampleDB",
        "radioBtnDefaultDB",
        "radioBtnEmptyDB",
        "btnCreate",
        "checkBoxEncryption"
      };
      // 
      // groupBoxAuthenType
      // 
      this.groupBoxAuthenType.Controls.Add(this.radioSQLAuthen);
      this.groupBoxAuthenType.Controls.Add(this.radioWinAuthen);
      this.groupBoxAuthenType.Location = new System.Drawing.Point(27, 86);
      this.groupBoxAuthenType.Name = "groupBoxAuthenType";
      this.groupBoxAuthenType.Size = new System.Drawing.Size(539, 61);
      this.groupBoxAuthenType.TabIndex = 0;
      this.groupBoxAuthenType.TabStop = false;
      this.groupBoxAuthenType.Text = "Enter the authentication type:";
      // 
      // radioSQLAuthen
      // 
      this.radioSQLAuthen.AutoSize = true;
      this.radioSQLAuthen.Location = new System.Drawing.Point(312, 27);
      this.radioSQLAuthen.Name = "radioSQLAuthen";
      this.radioSQLAuthen.Size = new System.Drawing.Size(117, 17);
      this.radioSQLAuthen.TabIndex = 1;
      this.radioSQLAuthen.Text = "SQL Authentication";
      this.radioSQLAuthen.UseVisualStyleBackColor = true;
      // 
      // radioWinAuthen
      // 
      this.radioWinAuthen.AutoSize = true;
      this.radioWinAuthen.Checked = true;
      this.radioWinAuthen.Location = new System.Drawing.Point(63, 26);
      this.radioWinAuthen.Name = "radioWinAuthen";
      this.radioWinAuthen.Size = new System.Drawing.Size(140, 17);
      this.radioWinAuthen.TabIndex = 0;
      this.radioWinAuthen.TabStop = true;
      this.radioWinAuthen.Text = "Windows Authentication";
      this.radioWinAuthen.UseVisualStyleBackColor = true;
      this.radioWinAuthen.CheckedChanged += new System.EventHandler(this.radioWinAuthen_CheckedChanged);
      // 
      // groupBoxUserCredentials
      // 
      this.groupBoxUserCredentials.Controls.Add(this.labelTestSuccess);
      this.groupBoxUserCredentials.Controls.Add(this.buttonTest);
      this.groupBoxUserCredentials.Controls.Add(this.lblUsername);
      this.groupBoxUserCredentials.Controls.Add(this.txtUserName);
      this.groupBoxUserCredentials.Controls.Add(this.txtPassword);
      this.groupBoxUserCredentials.Controls.Add(this.lblPassword);
      this.groupBoxUserCredentials.Location = new System.Drawing.Point(26, 159);
      this.groupBoxUserCredentials.Name = "groupBoxUserCredentials";
      this.groupBoxUserCredentials.Size = new System.Drawing.Size(541, 99);
      this.groupBoxUserCredentials.TabIndex = 1;
      this.groupBoxUserCredentials.TabStop = false;
      this.groupBoxUserCredentials.Text = "Enter a user name and password:";
      // 
      // buttonTest
      // 
      this.buttonTest.Location = new System.Drawing.Point(426, 26);
      this.buttonTest.Name = "buttonTest";
      this.buttonTest.Size = new System.Drawing.Size(75, 23);
      this.buttonTest.TabIndex = 3;
      this.buttonTest.Text = "Test";
      this.buttonTest.UseVisualStyleBackColor = true;
      this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
      // 
      // lblUsername
      // 
      this.lblUsername.Location = new System.Drawing.Point(15, 31);
      this.lblUsername.Name = "lblUsername";
      this.lblUsername.Size = new System.Drawing.Size(120, 18);
      this.lblUsername.TabIndex = 0;
      this.lblUsername.Text = "User Name:";
      // 
      // txtUserName
      // 
      this.txtUserName.Location = new System.Drawing.Point(141, 30);
      this.txtUserName.Name = "txtUserName";
      this.txtUserName.Size = new System.Drawing.Size(271, 20);
      this.txtUserName.TabIndex = 0;
      this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
      this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(141, 56);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Size = new System.Drawing.Size(271, 20);
      this.txtPassword.TabIndex = 2;
      this.txtPassword.UseSystemPasswordChar = true;
      this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
      this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
      // 
      // lblPassword
      // 
      this.lblPassword.Location = new System.Drawing.Point(15, 58);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Size = new System.Drawing.Size(120, 18);
      this.lblPassword.TabIndex = 1;
      this.lblPassword.Text = "Password:";
      // 
      // gbxCreateDatabase
      // 
      this.gbxCreateDatabase.Controls.Add(this.radioBtnEmptyDB);
      this.gbxCreateDatabase.Controls.Add(this.radioBtnDefaultDB);
      this.gbxCreateDatabase.Controls.Add(this.radioBtnSampleDB);
      this.gbxCreateDatabase.Controls.Add(this.comboBoxDatabaseName);
      this.gbxCreateDatabase.Controls.Add(this.btnCreate);
      this.gbxCreateDatabase.Controls.Add(this.lblCreate);
      this.gbxCreateDatabase.Location = new System.Drawing.Point(26, 277);
      this.gbxCreateDatabase.Name = "gbxCreateDatabase";
      this.gbxCreateDatabase.Size = new System.Drawing.Size(541, 109);
      this.gbxCreateDatabase.TabIndex = 2;
      this.gbxCreateDatabase.TabStop = false;
      this.gbxCreateDatabase.Text = "Choose a database name from the list or enter a new one and click Create:";
      // 
      // radioBtnEmptyDB
      // 
      this.radioBtnEmptyDB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.radioBtnEmptyDB.AutoSize = true;
      this.radioBtnEmptyDB.Location = new System.Drawing.Point(301, 69);
      this.radioBtnEmptyDB.Name = "radioBtnEmptyDB";
      this.radioBtnEmptyDB.Size = new System.Drawing.Size(101, 17);
      this.radioBtnEmptyDB.TabIndex = 3;
      this.radioBtnEmptyDB.Text = "Empty database";
      this.radioBtnEmptyDB.UseVisualStyleBackColor = true;
      this.radioBtnEmptyDB.CheckedChanged += new System.EventHandler(this.radioBtnEmptyDB_CheckedChanged);
      // 
      // radioBtnDefaultDB
      // 
      this.radioBtnDefaultDB.AutoSize = true;
      this.radioBtnDefaultDB.Location = new System.Drawing.Point(164, 69);
      this.radioBtnDefaultDB.Name = "radioBtnDefaultDB";
      this.radioBtnDefaultDB.Size = new System.Drawing.Size(106, 17);
      this.radioBtnDefaultDB.TabIndex = 3;
      this.radioBtnDefaultDB.Text = "Default database";
      this.radioBtnDefaultDB.UseVisualStyleBackColor = true;
      this.radioBtnDefaultDB.CheckedChanged += new System.EventHandler(this.radioBtnDefaultDB_CheckedChanged);
      // 
      // radioBtnSampleDB
      // 
      this.radioBtnSampleDB.AutoSize = true;
      this.radioBtnSampleDB.Checked = true;
      this.radioBtnSampleDB.Location = new System.Drawing.Point(31, 69);
      this.radioBtnSampleDB.Name = "radioBtnSampleDB";
      this.radioBtnSampleDB.Size = new System.Drawing.Size(107, 17);
      this.radioBtnSampleDB.TabIndex = 2;
      this.radioBtnSampleDB.TabStop = true;
      this.radioBtnSampleDB.Text = "Sample database";
      this.radioBtnSampleDB.UseVisualStyleBackColor = true;
      this.radioBtnSampleDB.CheckedChanged += new System.EventHandler(this.radioBtnSampleDB_CheckedChanged);
      // 
      // comboBoxDatabaseName
      // 
      this.comboBoxDatabaseName.Location = new System.Drawing.Point(141, 29);
      this.comboBoxDatabaseName.Name = "comboBoxDatabaseName";
      this.comboBoxDatabaseName.Size = new System.Drawing.Size(271, 21);
      this.comboBoxDatabaseName.TabIndex = 1;
      this.comboBoxDatabaseName.DropDown += new System.EventHandler(this.comboBoxDatabaseName_DropDown);
      this.comboBoxDatabaseName.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabaseName_SelectedIndexChanged);
      this.comboBoxDatabaseName.TextChanged += new System.EventHandler(this.comboBoxDatabaseName_TextChanged);
      this.comboBoxDatabaseName.Enter += new System.EventHandler(this.comboBoxDatabaseName_Enter);
      this.comboBoxDatabaseName.Leave += new System.EventHandler(this.comboBoxDatabaseName_Leave);
      // 
      // btnCreate
      // 
      this.btnCreate.Enabled = false;
      this.btnCreate.Location = new System.Drawing.Point(438, 65);
      this.btnCreate.Name = "btnCreate";
      this.btnCreate.Size = new System.Drawing.Size(75, 21);
      this.btnCreate.TabIndex = 4;
      this.btnCreate.Text = "Create";
      this.btnCreate.UseVisualStyleBackColor = true;
      this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
      // 
      // lblCreate
      // 
      this.lblCreate.AutoSize = true;
      this.lblCreate.Location = new System.Drawing.Point(19, 32);
      this.lblCreate.Name = "lblCreate";
      this.lblCreate.Size = new System.Drawing.Size(87, 13);
      this.lblCreate.TabIndex = 0;
      this.lblCreate.Text = "Database Name:";
      // 
      // checkBoxEncryption
      // 
      this.checkBoxEncryption.AutoSize = true;
      this.checkBoxEncryption.Location = new System.Drawing.Point(57, 404);
      this.checkBoxEncryption.Name = "checkBoxEncryption";
      this.checkBoxEncryption.Size = new System.Drawing.Size(204, 17);
      this.checkBoxEncryption.TabIndex = 3;
      this.checkBoxEncryption.Text = "Store this information using encryption";
      this.checkBoxEncryption.UseVisualStyleBackColor = true;
      this.checkBoxEncryption.CheckedChanged += new System.EventHandler(this.checkBoxEncryption_CheckedChanged);
      // 
      // wizardPageFilePath
      // 
      this.wizardPageFilePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wizardPageFilePath.Controls.Add(this.groupBox1);
      this.wizardPageFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardPageFilePath.Header = true;
      this.wizardPageFilePath.HeaderBackgroundColor = System.Drawing.Color.White;
      this.wizardPageFilePath.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageFilePath.HeaderImage = global::Belnelia.Enterprise.CommonDialogs.Properties.Resources.AspenLeaf;
      this.wizardPageFilePath.HeaderImageVisible = true;
      this.wizardPageFilePath.HeaderTitle = "Store the Connection Settings";
      this.wizardPageFilePath.Location = new System.Drawing.Point(0, 0);
      this.wizardPageFilePath.Name = "wizardPageFilePath";
      this.wizardPageFilePath.PreviousPage = 0;
      this.wizardPageFilePath.Size = new System.Drawing.Size(585, 442);
      this.wizardPageFilePath.SubTitle = "This step allows you to specify where the settings will be saved.";
      this.wizardPageFilePath.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageFilePath.TabIndex = 3;
      this.wizardPageFilePath.TabStops = new string[] {
        "txtSaveFilePath",
        "btnBrowse"
      };
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.lblPath);
      this.groupBox1.Controls.Add(this.txtSaveFilePath);
      this.groupBox1.Controls.Add(this.btnBrowse);
      this.groupBox1.Location = new System.Drawing.Point(28, 97);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(534, 75);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Specify where the settings will be saved:";
      // 
      // lblPath
      // 
      this.lblPath.Location = new System.Drawing.Point(17, 33);
      this.lblPath.Name = "lblPath";
      this.lblPath.Size = new System.Drawing.Size(66, 21);
      this.lblPath.TabIndex = 0;
      this.lblPath.Text = "File Path:";
      // 
      // txtSaveFilePath
      // 
      this.txtSaveFilePath.Location = new System.Drawing.Point(89, 30);
      this.txtSaveFilePath.Name = "txtSaveFilePath";
      this.txtSaveFilePath.Size = new System.Drawing.Size(270, 20);
      this.txtSaveFilePath.TabIndex = 0;
      this.txtSaveFilePath.TextChanged += new System.EventHandler(this.txtSaveFilePath_TextChanged);
      // 
      // btnBrowse
      // 
      this.btnBrowse.Location = new System.Drawing.Point(379, 29);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(75, 21);
      this.btnBrowse.TabIndex = 2;
      this.btnBrowse.Text = "Browse...";
      this.btnBrowse.UseVisualStyleBackColor = true;
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // wizardPageWorkSpace
      // 
      this.wizardPageWorkSpace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wizardPageWorkSpace.Controls.Add(this.txtSchemaVersionCurrent);
      this.wizardPageWorkSpace.Controls.Add(this.label4);
      this.wizardPageWorkSpace.Controls.Add(this.textBoxCurrentViewsVersion);
      this.wizardPageWorkSpace.Controls.Add(this.txtSchemaVersionExpected);
      this.wizardPageWorkSpace.Controls.Add(this.labelExpectedViewsVersion);
      this.wizardPageWorkSpace.Controls.Add(this.textBoxExpectedViewsVersion);
      this.wizardPageWorkSpace.Controls.Add(this.label3);
      this.wizardPageWorkSpace.Controls.Add(this.labelCurrentViewsVersion);
      this.wizardPageWorkSpace.Controls.Add(this.labelState);
      this.wizardPageWorkSpace.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardPageWorkSpace.Header = true;
      this.wizardPageWorkSpace.HeaderBackgroundColor = System.Drawing.Color.White;
      this.wizardPageWorkSpace.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageWorkSpace.HeaderImage = global::Belnelia.Enterprise.CommonDialogs.Properties.Resources.AspenLeaf;
      this.wizardPageWorkSpace.HeaderImageVisible = true;
      this.wizardPageWorkSpace.HeaderTitle = "Configuring the Database Schema";
      this.wizardPageWorkSpace.Location = new System.Drawing.Point(0, 0);
      this.wizardPageWorkSpace.Name = "wizardPageWorkSpace";
      this.wizardPageWorkSpace.PreviousPage = 0;
      this.wizardPageWorkSpace.Size = new System.Drawing.Size(585, 442);
      this.wizardPageWorkSpace.SubTitle = "This step allows you to create or upgrade the database schema.";
      this.wizardPageWorkSpace.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
      this.wizardPageWorkSpace.TabIndex = 4;
      this.wizardPageWorkSpace.TabStops = new string[] {
        "checkBoxCreateUpgade"
      };
      // 
      // txtSchemaVersionCurrent
      // 
      this.txtSchemaVersionCurrent.BackColor = System.Drawing.SystemColors.Control;
      this.txtSchemaVersionCurrent.Location = new System.Drawing.Point(222, 164);
      this.txtSchemaVersionCurrent.Name = "txtSchemaVersionCurrent";
      this.txtSchemaVersionCurrent.ReadOnly = true;
      this.txtSchemaVersionCurrent.Size = new System.Drawing.Size(96, 20);
      this.txtSchemaVersionCurrent.TabIndex = 1;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(22, 197);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(184, 13);
      this.label4.TabIndex = 2;
      this.label4.Text = "Expected Database Schema Version:";
      // 
      // textBoxCurrentViewsVersion
      // 
      this.textBoxCurrentViewsVersion.BackColor = System.Drawing.SystemColors.Control;
      this.textBoxCurrentViewsVersion.Location = new System.Drawing.Point(222, 234);
      this.textBoxCurrentViewsVersion.Name = "textBoxCurrentViewsVersion";
      this.textBoxCurrentViewsVersion.ReadOnly = true;
      this.textBoxCurrentViewsVersion.Size = new System.Drawing.Size(96, 20);
      this.textBoxCurrentViewsVersion.TabIndex = 5;
      // 
      // txtSchemaVersionExpected
      // 
      this.txtSchemaVersionExpected.BackColor = System.Drawing.SystemColors.Control;
      this.txtSchemaVersionExpected.Location = new System.Drawing.Point(222, 194);
      this.txtSchemaVersionExpected.Name = "txtSchemaVersionExpected";
      this.txtSchemaVersionExpected.ReadOnly = true;
      this.txtSchemaVersionExpected.Size = new System.Drawing.Size(96, 20);
      this.txtSchemaVersionExpected.TabIndex = 3;
      // 
      // labelExpectedViewsVersion
      // 
      this.labelExpectedViewsVersion.AutoSize = true;
      this.labelExpectedViewsVersion.Location = new System.Drawing.Point(22, 267);
      this.labelExpectedViewsVersion.Name = "labelExpectedViewsVersion";
      this.labelExpectedViewsVersion.Size = new System.Drawing.Size(173, 13);
      this.labelExpectedViewsVersion.TabIndex = 6;
      this.labelExpectedViewsVersion.Text = "Expected Database Views Version:";
      // 
      // textBoxExpectedViewsVersion
      // 
      this.textBoxExpectedViewsVersion.BackColor = System.Drawing.SystemColors.Control;
      this.textBoxExpectedViewsVersion.Location = new System.Drawing.Point(222, 264);
      this.textBoxExpectedViewsVersion.Name = "textBoxExpectedViewsVersion";
      this.textBoxExpectedViewsVersion.ReadOnly = true;
      this.textBoxExpectedViewsVersion.Size = new System.Drawing.Size(96, 20);
      this.textBoxExpectedViewsVersion.TabIndex = 7;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(22, 167);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(173, 13);
      this.label3.TabIndex = 0;
      this.label3.Text = "Current Database Schema Version:";
      // 
      // labelCurrentViewsVersion
      // 
      this.labelCurrentViewsVersion.AutoSize = true;
      this.labelCurrentViewsVersion.Location = new System.Drawing.Point(22, 237);
      this.labelCurrentViewsVersion.Name = "labelCurrentViewsVersion";
      this.labelCurrentViewsVersion.Size = new System.Drawing.Size(162, 13);
      this.labelCurrentViewsVersion.TabIndex = 4;
      this.labelCurrentViewsVersion.Text = "Current Database Views Version:";
      // 
      // labelState
      // 
      this.labelState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.labelState.Location = new System.Drawing.Point(23, 97);
      this.labelState.Name = "labelState";
      this.labelState.Size = new System.Drawing.Size(548, 33);
      this.labelState.TabIndex = 0;
      this.labelState.Text = "The Database connection points to a database schema that ";
      // 
      // wizardPageSummary
      // 
      this.wizardPageSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wizardPageSummary.Controls.Add(this.richTextBoxSummary);
      this.wizardPageSummary.Controls.Add(this.label1);
      this.wizardPageSummary.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardPageSummary.Header = true;
      this.wizardPageSummary.HeaderBackgroundColor = System.Drawing.Color.White;
      this.wizardPageSummary.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageSummary.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPageSummary.HeaderImage")));
      this.wizardPageSummary.HeaderImageVisible = true;
      this.wizardPageSummary.HeaderTitle = "Summary of Wizard Tasks";
      this.wizardPageSummary.Location = new System.Drawing.Point(0, 0);
      this.wizardPageSummary.Name = "wizardPageSummary";
      this.wizardPageSummary.PreviousPage = 0;
      this.wizardPageSummary.Size = new System.Drawing.Size(585, 442);
      this.wizardPageSummary.SubTitle = "Review the tasks that will be performed by this wizard.";
      this.wizardPageSummary.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wizardPageSummary.TabIndex = 5;
      this.wizardPageSummary.TabStops = new string[0];
      // 
      // richTextBoxSummary
      // 
      this.richTextBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.richTextBoxSummary.Location = new System.Drawing.Point(17, 88);
      this.richTextBoxSummary.Name = "richTextBoxSummary";
      this.richTextBoxSummary.ReadOnly = true;
      this.richTextBoxSummary.Size = new System.Drawing.Size(546, 310);
      this.richTextBoxSummary.TabIndex = 0;
      this.richTextBoxSummary.Text = "";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(25, 409);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(161, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "To close this wizard, click Finish.";
      // 
      // chkShowHeader
      // 
      this.chkShowHeader.Checked = true;
      this.chkShowHeader.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowHeader.Location = new System.Drawing.Point(36, 148);
      this.chkShowHeader.Name = "chkShowHeader";
      this.chkShowHeader.Size = new System.Drawing.Size(200, 24);
      this.chkShowHeader.TabIndex = 6;
      this.chkShowHeader.Text = "Show Header";
      // 
      // chkShowHeaderImage
      // 
      this.chkShowHeaderImage.Checked = true;
      this.chkShowHeaderImage.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowHeaderImage.Location = new System.Drawing.Point(56, 208);
      this.chkShowHeaderImage.Name = "chkShowHeaderImage";
      this.chkShowHeaderImage.Size = new System.Drawing.Size(200, 24);
      this.chkShowHeaderImage.TabIndex = 5;
      this.chkShowHeaderImage.Text = "Show Header Image";
      // 
      // txtHeaderTitle
      // 
      this.txtHeaderTitle.Location = new System.Drawing.Point(56, 112);
      this.txtHeaderTitle.Name = "txtHeaderTitle";
      this.txtHeaderTitle.Size = new System.Drawing.Size(368, 20);
      this.txtHeaderTitle.TabIndex = 1;
      this.txtHeaderTitle.Text = "Welcome to Advanced Wizard";
      // 
      // txtSubTitle
      // 
      this.txtSubTitle.Location = new System.Drawing.Point(56, 168);
      this.txtSubTitle.Name = "txtSubTitle";
      this.txtSubTitle.Size = new System.Drawing.Size(368, 20);
      this.txtSubTitle.TabIndex = 2;
      this.txtSubTitle.Text = "In fact, you can customise the Wizard in just about any way possible!";
      // 
      // cbxFormFlag
      // 
      this.cbxFormFlag.Checked = true;
      this.cbxFormFlag.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbxFormFlag.Location = new System.Drawing.Point(36, 148);
      this.cbxFormFlag.Name = "cbxFormFlag";
      this.cbxFormFlag.Size = new System.Drawing.Size(200, 24);
      this.cbxFormFlag.TabIndex = 6;
      this.cbxFormFlag.Text = "Form Flag";
      // 
      // chkShowHelp
      // 
      this.chkShowHelp.Checked = true;
      this.chkShowHelp.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowHelp.Location = new System.Drawing.Point(64, 168);
      this.chkShowHelp.Name = "chkShowHelp";
      this.chkShowHelp.Size = new System.Drawing.Size(200, 24);
      this.chkShowHelp.TabIndex = 2;
      this.chkShowHelp.Text = "Show Help button";
      // 
      // chkShowFinish
      // 
      this.chkShowFinish.Checked = true;
      this.chkShowFinish.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowFinish.Location = new System.Drawing.Point(64, 112);
      this.chkShowFinish.Name = "chkShowFinish";
      this.chkShowFinish.Size = new System.Drawing.Size(200, 24);
      this.chkShowFinish.TabIndex = 1;
      this.chkShowFinish.Text = "Show Finish button";
      // 
      // txtNumber
      // 
      this.txtNumber.Location = new System.Drawing.Point(64, 136);
      this.txtNumber.Name = "txtNumber";
      this.txtNumber.Size = new System.Drawing.Size(152, 20);
      this.txtNumber.TabIndex = 2;
      // 
      // chkMakePageFinishPage
      // 
      this.chkMakePageFinishPage.Checked = true;
      this.chkMakePageFinishPage.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkMakePageFinishPage.Location = new System.Drawing.Point(64, 112);
      this.chkMakePageFinishPage.Name = "chkMakePageFinishPage";
      this.chkMakePageFinishPage.Size = new System.Drawing.Size(272, 24);
      this.chkMakePageFinishPage.TabIndex = 1;
      this.chkMakePageFinishPage.Text = "Make this page the Finish page";
      // 
      // labelTestSuccess
      // 
      this.labelTestSuccess.AutoSize = true;
      this.labelTestSuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTestSuccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      this.labelTestSuccess.Location = new System.Drawing.Point(426, 62);
      this.labelTestSuccess.Name = "labelTestSuccess";
      this.labelTestSuccess.Size = new System.Drawing.Size(98, 13);
      this.labelTestSuccess.TabIndex = 4;
      this.labelTestSuccess.Text = "Test succeeded";
      this.labelTestSuccess.Visible = false;
      // 
      // DatabaseWizard
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(585, 482);
      this.Controls.Add(this.advancedWizardDataBaseConnection);
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DatabaseWizard";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Contoso Database Connection Wizard";
      this.Load += new System.EventHandler(this.DatabaseWizard_Load);
      this.advancedWizardDataBaseConnection.ResumeLayout(false);
      this.wizardPageServerName.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.gbxServerType.ResumeLayout(false);
      this.gbxServerType.PerformLayout();
      this.gbxServers.ResumeLayout(false);
      this.gbxServers.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.wizardPageConnectionInfo.ResumeLayout(false);
      this.wizardPageConnectionInfo.PerformLayout();
      this.groupBoxAuthenType.ResumeLayout(false);
      this.groupBoxAuthenType.PerformLayout();
      this.groupBoxUserCredentials.ResumeLayout(false);
      this.groupBoxUserCredentials.PerformLayout();
      this.gbxCreateDatabase.ResumeLayout(false);
      this.gbxCreateDatabase.PerformLayout();
      this.wizardPageFilePath.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.wizardPageWorkSpace.ResumeLayout(false);
      this.wizardPageWorkSpace.PerformLayout();
      this.wizardPageSummary.ResumeLayout(false);
      this.wizardPageSummary.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    private System.Windows.Forms.CheckBox chkShowFinish;
    private System.Windows.Forms.CheckBox chkShowHelp;
    private System.Windows.Forms.CheckBox chkShowHeader;
    private System.Windows.Forms.CheckBox chkShowHeaderImage;
    private System.Windows.Forms.CheckBox chkMakePageFinishPage;
    private System.Windows.Forms.CheckBox cbxFormFlag;
    private System.Windows.Forms.ComboBox comboBoxServers;
    private System.Windows.Forms.ComboBox comboBoxDatabaseName;
    private System.Windows.Forms.GroupBox gbxServers;
    private System.Windows.Forms.Label lblUsername;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Label lblCreate;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.TextBox txtNumber;
    private System.Windows.Forms.TextBox txtHeaderTitle;
    private System.Windows.Forms.TextBox txtSubTitle;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.TextBox txtSaveFilePath;
    private RadioButton rbtnOracle;
    private RadioButton rbtnSqlServer;
    private Label lblServer;
    private Label lblPath;
    private GroupBox gbxServerType;
    private GroupBox gbxCreateDatabase;
    private Button btnCreate;
    private Button btnBrowse;
    private Belnelia.Enterprise.CommonDialogs.AdvancedWizard advancedWizardDataBaseConnection;
    private Belnelia.Enterprise.CommonDialogs.WizardPage wizardPageServerName;
    private Belnelia.Enterprise.CommonDialogs.WizardPage wizardPageConnectionInfo;
    private Belnelia.Enterprise.CommonDialogs.WizardPage wizardPageFilePath;
    private Belnelia.Enterprise.CommonDialogs.WizardPage wizardPageSummary;
    private RichTextBox richTextBoxSummary;
    private GroupBox groupBoxUserCredentials;
    private GroupBox groupBox1;
    private CheckBox checkBoxEncryption;
		private Belnelia.Enterprise.CommonDialogs.WizardPage wizardPageWorkSpace;
		private TextBox textBoxOracle;
    private Label label1;
    private PictureBox pictureBox1;
    private Label labelState;
    private TextBox txtSchemaVersionExpected;
    private TextBox txtSchemaVersionCurrent;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label5;
    private Panel panel1;
    private Label labelDbConnectOneMoment;
    private TextBox textBoxCurrentViewsVersion;
    private Label labelExpectedViewsVersion;
    private TextBox textBoxExpectedViewsVersion;
    private Label labelCurrentViewsVersion;
    private RadioButton radioSQLAuthen;
    private RadioButton radioWinAuthen;
    private GroupBox groupBoxAuthenType;
    private RadioButton radioBtnEmptyDB;
    private RadioButton radioBtnDefaultDB;
    private RadioButton radioBtnSampleDB;
    private Button buttonTest;
    private Label labelTestSuccess;

    /// <summary>
    /// Defaults to true, so the Create button is shown unless a caller turns it off or the dialog
    /// is an alias dialog.
    /// </summary>
    private bool allowDatabaseCreate = true;
    /// <summary>
    /// Filled by Load from the designer text and restored by PopulateDatabaseList before each
    /// fetch.
    /// </summary>
    private string gbxCreateDatabaseText = string.Empty;
    private string strLoginMode = string.Empty;
    /// <summary>
    /// Filled by Load when SQL authentication is configured; restored into the user name box
    /// whenever SQL or Oracle credentials are reset.
    /// </summary>
    private string originalSqlUserName = string.Empty;
  }
}

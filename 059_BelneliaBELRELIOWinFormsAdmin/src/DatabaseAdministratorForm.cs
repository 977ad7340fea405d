/*
 * Lets the user choose a database workspace from the machine alias configuration, shows the schema
 * and views versions of its database, and offers to edit the connection, upgrade the schema or
 * views, or repopulate the class structure table. Load fills the workspace combo box and selects a
 * default, which raises SelectedIndexChanged and runs GetDatabaseConfigInfo. That method resets
 * every status control, loads adoConfig from the workspace's connection file, reads the schema
 * state and enables only the actions that state allows. The upgrade, edit and repopulate handlers
 * all depend on adoConfig from the last GetDatabaseConfigInfo run, and all except repopulate call
 * it again afterwards to refresh the display. Repopulation runs on a background thread that
 * reports only through repopulateMessage, which a UI timer polls to update a modal progress
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Belnelia.Enterprise;
using Belnelia.Enterprise.CommonDialogs;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.WorkspaceAdmin;
using ISchemaStateInfo = Belnelia.Enterprise.ISchemaStateInfo;
using SchemaState = Belnelia.Enterprise.SchemaState;

namespace Belnelia.BELRELIO.WinFormsAdmin 
{
    /// <summary>
    /// Each action is wrapped so that an exception opens an ExceptionDetailForm rather than ending
    /// the dialog, and the results appear in richTextBoxDatabaseConnection.
    /// </summary>
    public class DatabaseAdministratorForm : System.Windows.Forms.Form
    {       
        private System.Windows.Forms.GroupBox groupBoxWorkspace;
        private System.Windows.Forms.ComboBox comboBoxWorkspaces;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxDatabase;
        private System.Windows.Forms.GroupBox groupBoxViews;
        private System.Windows.Forms.TextBox textBoxDatabaseVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxDatabaseConfigFile;
        private System.Windows.Forms.Label label3;        
        private System.Windows.Forms.Button buttonEditConnection;
        private System.Windows.Forms.Button buttonUpgradeDatabase;        
        private System.Windows.Forms.TextBox textBoxExpectedVersion;
        private System.Windows.Forms.Button buttonRegenerateDatabaseViews;
        private System.Windows.Forms.RichTextBox richTextBoxWorkspace;
        private System.Windows.Forms.Button buttonClose;
        private RichTextBox richTextBoxDatabaseConnection;
        private RichTextBox richTextBoxDatabaseViews;
        private CheckBox checkBoxShowRegenerateViews;
        /// <summary>
        /// Connection settings for the selected workspace. GetDatabaseConfigInfo sets it to null
        /// first and assigns it only when the connection file exists, so Upgrade and the repopulate
        /// thread rely on the buttons being enabled only after a successful load.
        /// </summary>
        private AdoConfig adoConfig;
        private string savedDbConnectionText;
        /// <summary>
        /// Form height with the advanced views group collapsed, taken once in Load and restored
        /// whenever the advanced checkbox is cleared.
        /// </summary>
        private int startingHeight;
        /// <summary>
        /// Pixel height added to or removed from the form when the advanced views group is shown or
        /// hidden.
        /// </summary>
        private const int regenerateViewGroupboxHeight = 255;
        private Timer timer1;
        /// <summary>
        /// Reused for later repopulate runs unless the user has closed and disposed it.
        /// </summary>
        private ProgressForm progressForm;
        /// <summary>
        /// Result handed from the background repopulate thread to timer1_Tick; null or empty means
        /// the run has not finished.
        /// </summary>
        private string repopulateMessage = "";
        private IContainer components;
        private ToolTip toolTip1;
        private Button buttonUpgradeViews;
        private TextBox textBoxExpectedViewsVersion;
        private TextBox textBoxCurrentViewsVersion;
        private Label labelExpectedViewsVersion;
        private Label labelCurrentViewsVersion;

        public DatabaseAdministratorForm()
            : base()
        {
            // required for Windows Form Designer support
            InitializeComponent();
        }

        #region Form Controls/Handlers

        /// <summary>
        /// Initial form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatabaseAdministratorForm_Load(object sender, EventArgs e)
        {
            string errorMessage = "";
            savedDbConnectionText = richTextBoxDatabaseConnection.Text;
            // Collapses the form to leave out the hidden views group, e.g. an outer height of 600
            // gives startingHeight 345, which becomes the new height.
            startingHeight = this.Size.Height - DatabaseAdministratorForm.regenerateViewGroupboxHeight;            
            this.Size = new System.Drawing.Size(this.Size.Width, startingHeight);
                        
            try
            {
                // This form MUST have an alias configuration file defined
                AliasConfiguration theAlias = new AliasConfiguration();
                // The designer leaves both group boxes disabled, so they stay unusable unless the
                // alias file is found.
                if (!String.IsNullOrEmpty(theAlias.FindConfigurationFile("machine.alias.config")))
                {
                    groupBoxWorkspace.Enabled = true;
                    groupBoxDatabase.Enabled = true;

                    // Populate root (or "linked") workspaces; defaulting to the "default_database" defined
                    IAliasDefinition[] databaseAliasList = theAlias.GetWorkspaceAliasList(WorkspaceConnectionType.Database);
                    foreach (IAliasDefinition aliasDef in databaseAliasList)
                    {
                        // Keeps only database aliases, even from a list that was requested for the
                        // database type.
                        if (aliasDef.ConnectionType == WorkspaceConnectionType.Database)
                        {
                            comboBoxWorkspaces.Items.Add(aliasDef);
                        }
                    }
                    // The combo shows each alias Name, and comboBoxWorkspaces.Text is later passed
                    // on as the workspace alias.
                    comboBoxWorkspaces.DisplayMember = "Name";

                    if (theAlias.AreDefaultsInitialized)
                    {
                        // Find the default workspace name then look for it in the list and select it if found
                        string defaultWorkspace = "Default_Database";
                        // If the alias configuration names no default database workspace, the
                        // fallback name "Default_Database" is searched for instead.
                        IAliasDefinition defaultDef = theAlias.GetDefaultWorkspace(WorkspaceConnectionType.Database);
                        if (defaultDef != null)
                        {
                            defaultWorkspace = defaultDef.Name;
                        }
                        // FindString does a case-insensitive prefix match on the displayed names
                        // and returns -1 when nothing matches.
                        int result = comboBoxWorkspaces.FindString(defaultWorkspace);
                        if (result >= 0)
                        {
                            // Changing SelectedIndex raises
                            // comboBoxWorkspaces_SelectedIndexChanged, which loads and shows the
                            // selected workspace's database state.
                            comboBoxWorkspaces.SelectedIndex = result;
                        }
                        else if (comboBoxWorkspaces.Items.Count > 0)
                        {
                            // Falls back to the first entry; the combo is sorted, so this is the
                            // alphabetically first alias.
                            comboBoxWorkspaces.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        errorMessage = "An mMDM data store has not yet been configured for this computer.  It is recommended to first use the Getting Started wizard to define a data store that connects to a database.  This wizard can be started from the Help menu.";
                    }
                }
                else
                {
                    // Lists every folder that the alias lookup searched, one per line and indented
                    // with a tab, after the message text.
                    errorMessage = "Could not find the required configuration file named \"machine.alias.config\" on this computer.  It typically resides in one of the following locations:\n";
                    foreach (string alaisFolder in theAlias.DirectorySearchList())
                    {
                        errorMessage = errorMessage + "\n\t" + alaisFolder;
                    }
                }
                
                // Display the configuration error message if necessary
                if (!String.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(errorMessage, "Configuraton Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Copies the message into the status box so it remains visible after the
                    // message box is closed.
                    richTextBoxDatabaseConnection.Text = errorMessage;
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                Form form = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Get current database workspace settings
        /// </summary>
        /// <param name="databaseWorkspaceAlias"></param>
        /// <returns></returns>
        private DatabaseConfigInfo GetDatabaseConfigInfo(string databaseWorkspaceAlias)
        {
            // Disable Upgrade and Repopulatie buttons by default
            buttonUpgradeDatabase.Enabled = false;
            // Resets every control first so values from the previously selected workspace cannot
            // linger when any later check fails.
            groupBoxViews.Enabled = false;

            textBoxDatabaseVersion.Text = "";
            textBoxExpectedVersion.Text = "";

            textBoxDatabaseConfigFile.Text = "";
            textBoxCurrentViewsVersion.Text = "";
            textBoxExpectedViewsVersion.Text = "";

            buttonEditConnection.Enabled = false;
            // Stays enabled when the workspace has no specification; otherwise the schema version
            // decides further down.
            checkBoxShowRegenerateViews.Enabled = true;
            this.adoConfig = null;

            textBoxCurrentViewsVersion.Enabled = false;
            textBoxExpectedViewsVersion.Enabled = false;
            labelCurrentViewsVersion.Enabled = false;
            labelExpectedViewsVersion.Enabled = false;
            buttonUpgradeViews.Enabled = false;

            DatabaseConfigInfo config = new DatabaseConfigInfo();
            // A null specification returns a config with neither a status nor an error message, so
            // callers change nothing in the status box.
            IWorkspaceSpecification spec = WorkspaceConfigurationUtility.GetWorkspaceSpecification(databaseWorkspaceAlias);
            if (spec != null)
            {
                // Joins the configuration folder, default folder and default source, e.g. "cfg",
                // "db" and "a.config" give "cfg\db\a.config", then resolves it to an absolute path
                // against the current directory.
                string databaseConnectionFile = Path.GetFullPath(Path.Combine(Path.Combine(spec.ConfigurationPath, spec.DefaultPath), spec.DefaultSource));
                textBoxDatabaseConfigFile.Text = databaseConnectionFile;

                // Does the database connection file exist?
                if (File.Exists(databaseConnectionFile))
                {
                    buttonEditConnection.Enabled = true;
                    // The Edit button is enabled whenever the file exists, even if it cannot be
                    // loaded, so the user can still repair it.
                    adoConfig = AdoConfig.CreateAdoConfig(databaseConnectionFile);
                    if (adoConfig != null)
                    {
                        if (adoConfig.RequiredFieldsDefined == true)
                        {
                            // Get database version info WITHOUT re-populating ClassStructure
                            config.DatabaseConfig = new Belnelia.BELRELIO.WorkspaceAdmin.DataBaseConfig((string)null, adoConfig.ConnectionString());
                            ISchemaStateInfo stateInfo = config.DatabaseConfig.GetDbSchemaState();

                            // Advanced views features need schema 6.6.0 or later: "6.5.2" compares
                            // as -1 and disables them, while "6.6" pads its patch to 0, compares
                            // as 0 and enables them.
                            checkBoxShowRegenerateViews.Enabled = (CompareDatabaseVersions(stateInfo.DbVersion, "6.6.0") >= 0);
                            groupBoxViews.Enabled = (CompareDatabaseVersions(stateInfo.DbVersion, "6.6.0") >= 0);
                            textBoxDatabaseVersion.Text = stateInfo.DbVersion;
                            textBoxExpectedVersion.Text = stateInfo.ExpectedVersion;
                            // Only the Current state fills in the views versions, and only
                            // NeedsUpgraded enables the schema Upgrade button; the other states
                            // just set a message.
                            switch (stateInfo.SchemaState)
                            {
                                case SchemaState.Current:
                                    config.StatusMessage = "The database connection refers to a current connectable database schema.";
                                    textBoxCurrentViewsVersion.Text = stateInfo.ViewVersion;
                                    textBoxExpectedViewsVersion.Text = stateInfo.ExpectedViewVersion;
                                    textBoxCurrentViewsVersion.Enabled = true;
                                    textBoxExpectedViewsVersion.Enabled = true;
                                    labelCurrentViewsVersion.Enabled = true;
                                    labelExpectedViewsVersion.Enabled = true;
                                    // Uses an exact string comparison rather than
                                    // CompareDatabaseVersions, so "6.6" against "6.6.0" still
                                    // enables the views upgrade.
                                    if (textBoxExpectedViewsVersion.Text != textBoxCurrentViewsVersion.Text)
                                    {
                                        buttonUpgradeViews.Enabled = true;
                                        config.StatusMessage += "  NOTE: The database views are based on a previous version and need to be upgraded.";
                                    }
                                    else
                                    {
                                        config.StatusMessage += "  The database views are based on the current expected version.";
                                    }
                                    break;
                                case SchemaState.NeedsUpgraded:
                                    config.StatusMessage = "The database connection refers to a previous version and needs to be upgraded.";
                                    buttonUpgradeDatabase.Enabled = true;
                                    break;
                                case SchemaState.Beta:
                                    config.StatusMessage = "The database connection refers to a beta version that cannot be used.";
                                    break;
                                case SchemaState.NotCreated:
                                    config.StatusMessage = "The database connection does not exist and needs to be created.";
                                    break;
                                case SchemaState.Future:
                                    config.StatusMessage = "The database connection refers to a future version that cannot be used.";
                                    break;
                            }
                        }
                        else
                        {
                            config.ErrorMessage = string.Format("The current workspace \"{0}\" references a database connection file that is missing values for the following required settings:\n\n", databaseWorkspaceAlias);
                            // Each missing field name is added after a tab, with no line break
                            // between names.
                            foreach (string missing in this.adoConfig.MissingRequiredFields)
                            {
                                config.ErrorMessage = config.ErrorMessage + "\t" + missing;
                            }
                            config.ErrorMessage += "\n\nPlease use Edit button to fully define the database connection settings (or manually edit the database connection file).";
                        }
                    }
                    else
                    {
                        config.ErrorMessage = string.Format("The current workspace \"{0}\" references a database connection file that could not be loaded.", databaseWorkspaceAlias);
                    }
                }
                else
                {
                    config.ErrorMessage = string.Format("The current workspace \"{0}\" references a database connection file which does not exist.", databaseWorkspaceAlias); ;
                }                    
            }

            // The result holds a status message, an error message, or neither, and callers show
            // the error in preference to the status.
            return config;
        }

        private int CompareDatabaseVersions(string ver1, string ver2)
        {
            int ret = -1;
            if (String.IsNullOrEmpty(ver1) || String.IsNullOrEmpty(ver2))
            {
                // With an empty side: a non-empty ver1 gives 1, both empty gives 0, and an empty
                // ver1 with a non-empty ver2 gives -1.
                ret = (!String.IsNullOrEmpty(ver1)) ? 1 : (String.IsNullOrEmpty(ver2)) ? 0 : -1;                
            }
            else
            {
                string[] ver1Nums = ver1.Split('.');
                string[] ver2Nums = ver2.Split('.');

                // Look at the major, minor, and patch values
                for (int i = 1; i <= 3; i++)
                {
                    Int32 ver1num = 0;
                    if (ver1Nums.Length >= i)
                    {
                        // Convert.ToInt32 throws FormatException on a part that is not numeric,
                        // and the callers' catch blocks handle it.
                        ver1num = Convert.ToInt32(ver1Nums[i - 1]);                        
                    }
                    Int32 ver2num = 0;
                    if (ver2Nums.Length >= i)
                    {
                        ver2num = Convert.ToInt32(ver2Nums[i - 1]);                        
                    }
                    // Stops at the first part that differs, e.g. "6.5.9" against "6.6.0" gives -1
                    // at the minor number, so the patch is never compared.
                    ret = (ver1num == ver2num) ? 0 : (ver1num < ver2num) ? -1 : 1;
                    if (ret != 0)
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Handle upgrade database connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            Upgrade(Enterprise.CommonDialogs.DatabaseAction.Upgrade);
        }

        /// <summary>
        /// Handle upgrade database views
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpgradeViews_Click(object sender, EventArgs e)
        {
            Upgrade(Enterprise.CommonDialogs.DatabaseAction.UpgradeViews);
        }        

        /// <summary>
        /// Runs a schema or views action through a hidden AdministratorForm, then reloads the
        /// workspace state so the new versions and status are shown.
        /// </summary>
        private void Upgrade(Enterprise.CommonDialogs.DatabaseAction action)
        {
            string errorMessage = "";
            try
            {
                if (!String.IsNullOrEmpty(comboBoxWorkspaces.Text))
                {
                    // Set up connection to database and perform action
                    AdministratorForm form = new AdministratorForm();
                    try
                    {
                        // The helper form is shown minimized, gets one pass of message processing
                        // and is then hidden, so it exists as a real window but never appears to
                        // the user.
                        form.WindowState = FormWindowState.Minimized;
                        form.SilentMode = true;
                        form.Show();
                        Application.DoEvents();
                        form.Visible = false;
                        // adoConfig must be non-null here, which holds because both upgrade
                        // buttons are enabled only after GetDatabaseConfigInfo has loaded it.
                        form.PerformDatabaseAction(this, action, this.adoConfig.ConnectionString());

                        // Show latest status (say, after upgrade the database should be current)
                        DatabaseConfigInfo config = GetDatabaseConfigInfo(comboBoxWorkspaces.Text);
                        errorMessage = config.ErrorMessage;
                        if (String.IsNullOrEmpty(errorMessage) && !String.IsNullOrEmpty(config.StatusMessage))
                        {
                            richTextBoxDatabaseConnection.Text = config.StatusMessage;
                        }                        
                    }
                    finally
                    {
                        // The helper form is closed even when the action throws, before the outer
                        // catch shows the exception.
                        form.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                Form form = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }

            // Display any error message
            if (!String.IsNullOrEmpty(errorMessage))
            {
                // Unlike the other handlers, this one also shows the message box after the
                // exception detail form has already appeared.
                MessageBox.Show(errorMessage, "Configuraton Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                richTextBoxDatabaseConnection.Text = errorMessage;
            }
        }

        private void comboBoxWorkspaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remembers that an exception detail form was already shown, so the same error is not
            // shown again in a message box.
            Exception savedException = null;
            string errorMessage = "";
            try
            {
                if (!String.IsNullOrEmpty(comboBoxWorkspaces.Text))
                {
                    DatabaseConfigInfo config = GetDatabaseConfigInfo(comboBoxWorkspaces.Text);
                    errorMessage = config.ErrorMessage;
                    if (String.IsNullOrEmpty(errorMessage) && !String.IsNullOrEmpty(config.StatusMessage))
                    {
                        richTextBoxDatabaseConnection.Text = config.StatusMessage;
                    }
                }
            }
            catch (Exception exc)
            {
                savedException = exc;
                errorMessage = exc.Message;
                Form form = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }

            if (!String.IsNullOrEmpty(errorMessage))
            {
                if (savedException == null)
                {
                    MessageBox.Show(errorMessage, "Configuraton Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                richTextBoxDatabaseConnection.Text = errorMessage;
            }            
        }

        private void checkBoxShowRegenerateViews_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowRegenerateViews.Checked == true)
            {
                // Grows the form only when it is shorter than the expanded height, so a form the
                // user has already enlarged keeps its size.
                if (this.Size.Height < startingHeight + DatabaseAdministratorForm.regenerateViewGroupboxHeight)
                {
                    this.Size = new System.Drawing.Size(this.Size.Width, startingHeight + DatabaseAdministratorForm.regenerateViewGroupboxHeight);
                }
                groupBoxViews.Visible = true;
            }
            else
            {
                groupBoxViews.Visible = false;
                // Hiding always snaps the height back to startingHeight, even if the user resized
                // the form in the meantime.
                this.Size = new System.Drawing.Size(this.Size.Width, startingHeight);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonEditConnection_Click(object sender, EventArgs e)
        {
            Exception savedException = null;
            string errorMessage = "";
            try
            {
                if (!String.IsNullOrEmpty(comboBoxWorkspaces.Text))
                {
                    AdministratorForm form = new AdministratorForm();
                    try
                    {
                        form.WindowState = FormWindowState.Minimized;
                        form.SilentMode = true;
                        form.Show();
                        Application.DoEvents();
                        form.Visible = false;
                        // The wizard may rewrite the connection file, so the workspace state is
                        // read again afterwards.
                        form.InvokeDatabaseWizard(this, comboBoxWorkspaces.Text);

                        // Show latest status (say, after upgrade the database should be current)
                        DatabaseConfigInfo config = GetDatabaseConfigInfo(comboBoxWorkspaces.Text);
                        errorMessage = config.ErrorMessage;
                        if (String.IsNullOrEmpty(errorMessage) && !String.IsNullOrEmpty(config.StatusMessage))
                        {
                            richTextBoxDatabaseConnection.Text = config.StatusMessage;
                        }                         
                    }
                    finally
                    {
                        form.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                savedException = exc;
                errorMessage = exc.Message;
                Form form = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }

            if (!String.IsNullOrEmpty(errorMessage))
            {
                if (savedException == null)
                {
                    MessageBox.Show(errorMessage, "Configuraton Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                richTextBoxDatabaseConnection.Text = errorMessage;
            }            
        }

        /// <summary>
        /// Regenerate (thread method)
        /// </summary>
        private void repopulateDatabaseViews()
        {
            // Cleared at start; the click handler has already set it to null, and the timer treats
            // both values as still running.
            repopulateMessage = "";
            try
            {
                OdmViewController odmViewController = new OdmViewController((string)null, adoConfig.ConnectionString());
                odmViewController.RePopulateClassStructureLookupTable();
                if (odmViewController.Errors != null && odmViewController.Errors.Count > 0)
                {
                    foreach (string item in odmViewController.Errors)
                    {
                        // Joins the errors with CRLF, e.g. errors "a" and "b" give "a\r\nb" with
                        // no leading separator.
                        repopulateMessage = repopulateMessage + (String.IsNullOrEmpty(repopulateMessage) ? "" : "\r\n") + item; 
                    }
                }
                else
                {
                    // timer1_Tick looks for the word "success" in this text to choose its success
                    // header.
                    repopulateMessage = "The class structure table for the database views was successfully repopulated.";
                }
            }
            catch (Exception exc)
            {
                // A thrown exception is reported through the same field, so the timer shows it as
                // a warning.
                repopulateMessage = exc.Message;
            }
        }
        
        /// <summary>
        /// Regenerate Database Views
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRegenerateDatabaseViews_Click(object sender, EventArgs e)
        {            
            try
            {
                if (!String.IsNullOrEmpty(comboBoxWorkspaces.Text))
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The progress form is created again only when it is missing or was disposed
                    // after a previous run was closed.
                    if (this.progressForm == null || this.progressForm.IsDisposed)
                    {
                        this.progressForm = new ProgressForm();
                    }
                    this.progressForm.ShowCloseButton = true;
                    // The close button stays disabled until timer1_Tick sees the result, so the
                    // dialog cannot be dismissed mid-run.
                    this.progressForm.EnableCloseButton = false;
                    this.progressForm.ShowProgressBar = true;
                    this.progressForm.Text = "Repopulating Class Structures";
                    this.progressForm.Header = "Please wait while the mMDM Administrator repopulates the class structures...";
                    this.progressForm.Message = "";
                    // Cleared before the timer starts so a result left from a previous run is not
                    // taken as this run's outcome.
                    repopulateMessage = null;
                    timer1.Start();
                    string threadName = "RepopulateDatabaseViewsOperation";
                    // As a background thread it does not keep the process alive if the application
                    // exits during the run.
                    System.Threading.Thread backupViewsThread = new System.Threading.Thread(new System.Threading.ThreadStart(repopulateDatabaseViews)) { Name = threadName, IsBackground = true };
                    backupViewsThread.Start();
                    this.progressForm.StartPosition = FormStartPosition.CenterParent;
                    // ShowDialog blocks here, but its modal loop still processes timer ticks,
                    // which is how the dialog learns the thread finished.
                    this.progressForm.ShowDialog(this);
                }
            }
            catch (Exception exc)
            {
                string errorMessage = exc.Message;
                Form form = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(exc);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }
            finally
            {
                // Runs after the progress dialog closes, or after an exception, so the wait cursor
                // never stays set.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the UI thread every timer interval, which the designer leaves at the 100 ms
        /// default, and redraws the progress dialog until the thread posts its result.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.progressForm != null && this.progressForm.Visible)
            {
                this.progressForm.Refresh();
            }

            // Don't update progressForm in this thread as the class ProgressForm is a multi-threaded control        
            if (!String.IsNullOrEmpty(repopulateMessage))
            {
                // Stops polling before updating the dialog, so the result is applied only once.
                timer1.Stop();

                // Any result containing "success" is shown as success; anything else, including an
                // exception message, is shown as a warning with the full text.
                if (repopulateMessage.Contains("success"))
                {
                    this.progressForm.Header = repopulateMessage + " Click the close button to continue.";
                }
                else
                {
                    this.progressForm.Header = "The operation completed with some warnings. Click the close button to continue.";
                    this.progressForm.Message = repopulateMessage;
                }
                this.progressForm.EnableCloseButton = true;
                this.progressForm.ShowProgressBar = false;
            }
        }        
        #endregion Form Controls/Handlers
                      
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the tooltip, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer
        /// <summary>
        /// The designer leaves both group boxes and the advanced checkbox disabled and the views
        /// group hidden; Load and GetDatabaseConfigInfo turn them on when the configuration allows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseAdministratorForm));
            this.groupBoxWorkspace = new System.Windows.Forms.GroupBox();
            this.richTextBoxWorkspace = new System.Windows.Forms.RichTextBox();
            this.comboBoxWorkspaces = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxDatabase = new System.Windows.Forms.GroupBox();
            this.richTextBoxDatabaseConnection = new System.Windows.Forms.RichTextBox();
            this.buttonEditConnection = new System.Windows.Forms.Button();
            this.buttonUpgradeViews = new System.Windows.Forms.Button();
            this.buttonUpgradeDatabase = new System.Windows.Forms.Button();
            this.textBoxExpectedViewsVersion = new System.Windows.Forms.TextBox();
            this.textBoxExpectedVersion = new System.Windows.Forms.TextBox();
            this.textBoxCurrentViewsVersion = new System.Windows.Forms.TextBox();
            this.textBoxDatabaseVersion = new System.Windows.Forms.TextBox();
            this.labelExpectedViewsVersion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelCurrentViewsVersion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDatabaseConfigFile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxViews = new System.Windows.Forms.GroupBox();
            this.richTextBoxDatabaseViews = new System.Windows.Forms.RichTextBox();
            this.buttonRegenerateDatabaseViews = new System.Windows.Forms.Button();
            this.checkBoxShowRegenerateViews = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxWorkspace.SuspendLayout();
            this.groupBoxDatabase.SuspendLayout();
            this.groupBoxViews.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxWorkspace
            // 
            this.groupBoxWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWorkspace.Controls.Add(this.richTextBoxWorkspace);
            this.groupBoxWorkspace.Controls.Add(this.comboBoxWorkspaces);
            this.groupBoxWorkspace.Controls.Add(this.label1);
            this.groupBoxWorkspace.Enabled = false;
            this.groupBoxWorkspace.Location = new System.Drawing.Point(12, 12);
            this.groupBoxWorkspace.Name = "groupBoxWorkspace";
            this.groupBoxWorkspace.Size = new System.Drawing.Size(705, 112);
            this.groupBoxWorkspace.TabIndex = 0;
            this.groupBoxWorkspace.TabStop = false;
            this.groupBoxWorkspace.Text = "Workspace";
            // 
            // richTextBoxWorkspace
            // 
            this.richTextBoxWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxWorkspace.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxWorkspace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxWorkspace.Location = new System.Drawing.Point(10, 50);
            this.richTextBoxWorkspace.Name = "richTextBoxWorkspace";
            this.richTextBoxWorkspace.ReadOnly = true;
            this.richTextBoxWorkspace.Size = new System.Drawing.Size(685, 56);
            this.richTextBoxWorkspace.TabIndex = 2;
            this.richTextBoxWorkspace.Text = resources.GetString("richTextBoxWorkspace.Text");
            // 
            // comboBoxWorkspaces
            // 
            this.comboBoxWorkspaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWorkspaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkspaces.FormattingEnabled = true;
            this.comboBoxWorkspaces.Location = new System.Drawing.Point(138, 22);
            this.comboBoxWorkspaces.Name = "comboBoxWorkspaces";
            this.comboBoxWorkspaces.Size = new System.Drawing.Size(561, 21);
            this.comboBoxWorkspaces.Sorted = true;
            this.comboBoxWorkspaces.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxWorkspaces, "Select a workspace name then edit or upgrade the associated database connection c" +
                    "onfiguration.");
            this.comboBoxWorkspaces.SelectedIndexChanged += new System.EventHandler(this.comboBoxWorkspaces_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // groupBoxDatabase
            // 
            this.groupBoxDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDatabase.Controls.Add(this.richTextBoxDatabaseConnection);
            this.groupBoxDatabase.Controls.Add(this.buttonEditConnection);
            this.groupBoxDatabase.Controls.Add(this.buttonUpgradeViews);
            this.groupBoxDatabase.Controls.Add(this.buttonUpgradeDatabase);
            this.groupBoxDatabase.Controls.Add(this.textBoxExpectedViewsVersion);
            this.groupBoxDatabase.Controls.Add(this.textBoxExpectedVersion);
            this.groupBoxDatabase.Controls.Add(this.textBoxCurrentViewsVersion);
            this.groupBoxDatabase.Controls.Add(this.textBoxDatabaseVersion);
            this.groupBoxDatabase.Controls.Add(this.labelExpectedViewsVersion);
            this.groupBoxDatabase.Controls.Add(this.label5);
            this.groupBoxDatabase.Controls.Add(this.labelCurrentViewsVersion);
            this.groupBoxDatabase.Controls.Add(this.label4);
            this.groupBoxDatabase.Controls.Add(this.textBoxDatabaseConfigFile);
            this.groupBoxDatabase.Controls.Add(this.label3);
            this.groupBoxDatabase.Enabled = false;
            this.groupBoxDatabase.Location = new System.Drawing.Point(12, 130);
            this.groupBoxDatabase.Name = "groupBoxDatabase";
            this.groupBoxDatabase.Size = new System.Drawing.Size(705, 167);
            this.groupBoxDatabase.TabIndex = 1;
            this.groupBoxDatabase.TabStop = false;
            this.groupBoxDatabase.Text = "Database Connection Configuration";
            // 
            // richTextBoxDatabaseConnection
            // 
            this.richTextBoxDatabaseConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDatabaseConnection.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxDatabaseConnection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDatabaseConnection.Location = new System.Drawing.Point(10, 118);
            this.richTextBoxDatabaseConnection.Name = "richTextBoxDatabaseConnection";
            this.richTextBoxDatabaseConnection.ReadOnly = true;
            this.richTextBoxDatabaseConnection.Size = new System.Drawing.Size(689, 43);
            this.richTextBoxDatabaseConnection.TabIndex = 8;
            this.richTextBoxDatabaseConnection.Text = "The database connection refers to a previous version and needs to be upgraded.";
            // 
            // buttonEditConnection
            // 
            this.buttonEditConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditConnection.Enabled = false;
            this.buttonEditConnection.Location = new System.Drawing.Point(624, 24);
            this.buttonEditConnection.Name = "buttonEditConnection";
            this.buttonEditConnection.Size = new System.Drawing.Size(75, 23);
            this.buttonEditConnection.TabIndex = 2;
            this.buttonEditConnection.Text = "&Edit...";
            this.toolTip1.SetToolTip(this.buttonEditConnection, "Click to invoke the Database Connection wizard to edit the database connection co" +
                    "nfiguration.");
            this.buttonEditConnection.UseVisualStyleBackColor = true;
            this.buttonEditConnection.Click += new System.EventHandler(this.buttonEditConnection_Click);
            // 
            // buttonUpgradeViews
            // 
            this.buttonUpgradeViews.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpgradeViews.Enabled = false;
            this.buttonUpgradeViews.Location = new System.Drawing.Point(624, 61);
            this.buttonUpgradeViews.Name = "buttonUpgradeViews";
            this.buttonUpgradeViews.Size = new System.Drawing.Size(75, 23);
            this.buttonUpgradeViews.TabIndex = 5;
            this.buttonUpgradeViews.Text = "&Upgrade";
            this.toolTip1.SetToolTip(this.buttonUpgradeViews, "Click to upgrade the mMDM database views to the expected version.");
            this.buttonUpgradeViews.UseVisualStyleBackColor = true;
            this.buttonUpgradeViews.Click += new System.EventHandler(this.buttonUpgradeViews_Click);
            // 
            // buttonUpgradeDatabase
            // 
            this.buttonUpgradeDatabase.Enabled = false;
            this.buttonUpgradeDatabase.Location = new System.Drawing.Point(263, 61);
            this.buttonUpgradeDatabase.Name = "buttonUpgradeDatabase";
            this.buttonUpgradeDatabase.Size = new System.Drawing.Size(75, 23);
            this.buttonUpgradeDatabase.TabIndex = 5;
            this.buttonUpgradeDatabase.Text = "&Upgrade";
            this.toolTip1.SetToolTip(this.buttonUpgradeDatabase, "Click to upgrade the mMDM database schema to the expected version.");
            this.buttonUpgradeDatabase.UseVisualStyleBackColor = true;
            this.buttonUpgradeDatabase.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // textBoxExpectedViewsVersion
            // 
            this.textBoxExpectedViewsVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExpectedViewsVersion.Location = new System.Drawing.Point(499, 92);
            this.textBoxExpectedViewsVersion.Name = "textBoxExpectedViewsVersion";
            this.textBoxExpectedViewsVersion.ReadOnly = true;
            this.textBoxExpectedViewsVersion.Size = new System.Drawing.Size(119, 20);
            this.textBoxExpectedViewsVersion.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxExpectedViewsVersion, "Displays the expected mMDM database views version based on the overall version of" +
                    " mMDM installed on this computer.");
            // 
            // textBoxExpectedVersion
            // 
            this.textBoxExpectedVersion.Location = new System.Drawing.Point(138, 92);
            this.textBoxExpectedVersion.Name = "textBoxExpectedVersion";
            this.textBoxExpectedVersion.ReadOnly = true;
            this.textBoxExpectedVersion.Size = new System.Drawing.Size(119, 20);
            this.textBoxExpectedVersion.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxExpectedVersion, "Displays the expected mMDM database schema version based on the overall version o" +
                    "f mMDM installed on this computer.");
            // 
            // textBoxCurrentViewsVersion
            // 
            this.textBoxCurrentViewsVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCurrentViewsVersion.Location = new System.Drawing.Point(499, 61);
            this.textBoxCurrentViewsVersion.Name = "textBoxCurrentViewsVersion";
            this.textBoxCurrentViewsVersion.ReadOnly = true;
            this.textBoxCurrentViewsVersion.Size = new System.Drawing.Size(119, 20);
            this.textBoxCurrentViewsVersion.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBoxCurrentViewsVersion, "Displays the current mMDM database views version number associated with the sele" +
                    "cted workspace.");
            // 
            // textBoxDatabaseVersion
            // 
            this.textBoxDatabaseVersion.Location = new System.Drawing.Point(138, 61);
            this.textBoxDatabaseVersion.Name = "textBoxDatabaseVersion";
            this.textBoxDatabaseVersion.ReadOnly = true;
            this.textBoxDatabaseVersion.Size = new System.Drawing.Size(119, 20);
            this.textBoxDatabaseVersion.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBoxDatabaseVersion, "Displays the current mMDM database schema version number associated with the sel" +
                    "ected workspace.");
            // 
            // labelExpectedViewsVersion
            // 
            this.labelExpectedViewsVersion.AutoSize = true;
            this.labelExpectedViewsVersion.Location = new System.Drawing.Point(368, 95);
            this.labelExpectedViewsVersion.Name = "labelExpectedViewsVersion";
            this.labelExpectedViewsVersion.Size = new System.Drawing.Size(124, 13);
            this.labelExpectedViewsVersion.TabIndex = 6;
            this.labelExpectedViewsVersion.Text = "Expected Views Version:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Expected Version:";
            // 
            // labelCurrentViewsVersion
            // 
            this.labelCurrentViewsVersion.AutoSize = true;
            this.labelCurrentViewsVersion.Location = new System.Drawing.Point(368, 64);
            this.labelCurrentViewsVersion.Name = "labelCurrentViewsVersion";
            this.labelCurrentViewsVersion.Size = new System.Drawing.Size(76, 13);
            this.labelCurrentViewsVersion.TabIndex = 3;
            this.labelCurrentViewsVersion.Text = "Views Version:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Database Version:";
            // 
            // textBoxDatabaseConfigFile
            // 
            this.textBoxDatabaseConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDatabaseConfigFile.Location = new System.Drawing.Point(138, 26);
            this.textBoxDatabaseConfigFile.Name = "textBoxDatabaseConfigFile";
            this.textBoxDatabaseConfigFile.ReadOnly = true;
            this.textBoxDatabaseConfigFile.Size = new System.Drawing.Size(480, 20);
            this.textBoxDatabaseConfigFile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxDatabaseConfigFile, "This is the full path to the database configuration file that is defined for the " +
                    "selected workspace.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Configuration File:";
            // 
            // groupBoxViews
            // 
            this.groupBoxViews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxViews.Controls.Add(this.richTextBoxDatabaseViews);
            this.groupBoxViews.Controls.Add(this.buttonRegenerateDatabaseViews);
            this.groupBoxViews.Enabled = false;
            this.groupBoxViews.Location = new System.Drawing.Point(12, 303);
            this.groupBoxViews.Name = "groupBoxViews";
            this.groupBoxViews.Size = new System.Drawing.Size(705, 232);
            this.groupBoxViews.TabIndex = 2;
            this.groupBoxViews.TabStop = false;
            this.groupBoxViews.Visible = false;
            // 
            // richTextBoxDatabaseViews
            // 
            this.richTextBoxDatabaseViews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDatabaseViews.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxDatabaseViews.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDatabaseViews.Location = new System.Drawing.Point(10, 19);
            this.richTextBoxDatabaseViews.Name = "richTextBoxDatabaseViews";
            this.richTextBoxDatabaseViews.ReadOnly = true;
            this.richTextBoxDatabaseViews.Size = new System.Drawing.Size(685, 178);
            this.richTextBoxDatabaseViews.TabIndex = 0;
            this.richTextBoxDatabaseViews.Text = resources.GetString("richTextBoxDatabaseViews.Text");
            // 
            // buttonRegenerateDatabaseViews
            // 
            this.buttonRegenerateDatabaseViews.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRegenerateDatabaseViews.Location = new System.Drawing.Point(614, 203);
            this.buttonRegenerateDatabaseViews.Name = "buttonRegenerateDatabaseViews";
            this.buttonRegenerateDatabaseViews.Size = new System.Drawing.Size(85, 23);
            this.buttonRegenerateDatabaseViews.TabIndex = 1;
            this.buttonRegenerateDatabaseViews.Text = "&Repopulate";
            this.toolTip1.SetToolTip(this.buttonRegenerateDatabaseViews, "Click to cause the class structure table to be repopulated with fresh data.");
            this.buttonRegenerateDatabaseViews.UseVisualStyleBackColor = true;
            this.buttonRegenerateDatabaseViews.Click += new System.EventHandler(this.buttonRegenerateDatabaseViews_Click);
            // 
            // checkBoxShowRegenerateViews
            // 
            this.checkBoxShowRegenerateViews.AutoSize = true;
            this.checkBoxShowRegenerateViews.Enabled = false;
            this.checkBoxShowRegenerateViews.Location = new System.Drawing.Point(22, 303);
            this.checkBoxShowRegenerateViews.Name = "checkBoxShowRegenerateViews";
            this.checkBoxShowRegenerateViews.Size = new System.Drawing.Size(369, 17);
            this.checkBoxShowRegenerateViews.TabIndex = 3;
            this.checkBoxShowRegenerateViews.Text = "Advanced  (such as, repopulate class structure table for database views)";
            this.toolTip1.SetToolTip(this.checkBoxShowRegenerateViews, "Check this to see advanced configuration options, suchas the ability to repopula" +
                    "te the class structure table for database views.");
            this.checkBoxShowRegenerateViews.UseVisualStyleBackColor = true;
            this.checkBoxShowRegenerateViews.CheckedChanged += new System.EventHandler(this.checkBoxShowRegenerateViews_CheckedChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(642, 541);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.toolTip1.SetToolTip(this.buttonClose, "Click to close this form.");
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DatabaseAdministratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 569);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxDatabase);
            this.Controls.Add(this.groupBoxWorkspace);
            this.Controls.Add(this.checkBoxShowRegenerateViews);
            this.Controls.Add(this.groupBoxViews);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(407, 427);
            this.Name = "DatabaseAdministratorForm";
            this.Text = "Database Administrator";
            this.Load += new System.EventHandler(this.DatabaseAdministratorForm_Load);
            this.groupBoxWorkspace.ResumeLayout(false);
            this.groupBoxWorkspace.PerformLayout();
            this.groupBoxDatabase.ResumeLayout(false);
            this.groupBoxDatabase.PerformLayout();
            this.groupBoxViews.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer
    }        
}

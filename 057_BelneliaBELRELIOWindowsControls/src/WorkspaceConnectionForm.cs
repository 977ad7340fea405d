using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Class WorkspaceConnectionForm.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class WorkspaceConnectionForm : Form
    {
        /// <summary>
        /// The available workspaces
        /// </summary>
        private readonly List<string> _availableWorkspaces = new List<string>();

        /// <summary>
        /// The conn
        /// </summary>
        private Connection conn;

        /// <summary>
        /// The alias configuration
        /// </summary>
        private IAliasConfiguration aliasConfig;

        /// <summary>
        /// The selected alias definition
        /// </summary>
        private IAliasDefinition selectedAliasDefinition;

        /// <summary>
        /// The selected ws version
        /// </summary>
        private IWorkspaceVersionInformation selectedWsVersion;

        /// <summary>
        /// The ws versions
        /// </summary>
        private readonly Dictionary<string, IWorkspaceVersionInformation[]> wsVersions =
            new Dictionary<string, IWorkspaceVersionInformation[]>();

        /// <summary>
        /// Gets the selected workspace identifier.
        /// </summary>
        /// <value>The selected workspace identifier.</value>
        public IWorkspaceVersionInformation SelectedWorkspaceIdentifier
        {
            get { return this.selectedWsVersion;}
        }

        /// <summary>
        /// Gets the selected alias definition.
        /// </summary>
        /// <value>The selected alias definition.</value>
        public IAliasDefinition SelectedAliasDefinition
        {
            get { return this.selectedAliasDefinition;}
        }

        /// <summary>
        /// Gets the selected workspace.
        /// </summary>
        /// <value>The selected workspace.</value>
        public string SelectedWorkspace
        {
            get
            {
                // A selected version's name takes precedence over the alias name. The result is
                // null when neither has been set.
                if (this.selectedWsVersion != null)
                    return this.selectedWsVersion.Name;
                if (this.selectedAliasDefinition != null)
                    return this.selectedAliasDefinition.Name;
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [work offline].
        /// </summary>
        /// <value><c>true</c> if [work offline]; otherwise, <c>false</c>.</value>
        public Boolean WorkOffline
        {
            get { return this.checkBoxWorkOffline.Checked; }
        }

        /// <summary>
        /// Gets the availables workspaces.
        /// </summary>
        /// <value>The availables workspaces.</value>
        public String[] AvailablesWorkspaces
        {
            // ToArray returns a new array, so callers cannot alter the internal list.
            get { return this._availableWorkspaces.ToArray(); }
        }

        /// <summary>
        /// The original specific ws check value
        /// </summary>
        private Object originalSpecificWsCheckValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceConnectionForm"/> class.
        /// </summary>
        public WorkspaceConnectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the WorkspaceConnectionForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void WorkspaceConnectionForm_Load(object sender, EventArgs e)
        {
            Application.EnableVisualStyles();
            // The collapsed layout is 190 high with panelButton at 105. The expanded layout is 450
            // high with panelAdv at 105 and panelButton at 370. Load and buttonAdvanced_Click must
            // keep these figures in step.
            Height = 190;

            // This one Connection is reused by buttonOK_Click and LoadWorkspaceVersions.
            this.conn = new Connection();
            IDirectory directory = conn.GetDirectory();
            this.aliasConfig = directory.AliasConfiguration;
            // The general default alias decides which storage type, if any, starts selected.
            IAliasDefinition def = this.aliasConfig.GetDefaultWorkspace();

            // Internal aliases are excluded from both the combo and AvailablesWorkspaces. The
            // combo is Sorted, so its order can differ from the list.
            foreach (IAliasDefinition aliasDef in this.aliasConfig.AliasList.Values)
            {
                if (!aliasDef.IsForInternalUse)
                {
                    this.comboBoxWorkspace.Items.Add(aliasDef.Name);
                    this._availableWorkspaces.Add(aliasDef.Name);
                }
            }

            // Assume there are no shortcuts to default DB and default Web Service connections
            // so disable the buttons for them :

            // Check if there is a default Web Service, and disable the button if not :
            if (this.aliasConfig.GetDefaultWorkspace(WorkspaceConnectionType.WebService) == null)
            {
                // Each storage radio is usable only when a default alias of that type exists.
                this.radioButtonWebService.Enabled = false;
            }

            // Check if there is a default DB, and disable the button if not :
            if (this.aliasConfig.GetDefaultWorkspace(WorkspaceConnectionType.Database) == null)
            {
                this.radioButtonDatabase.Enabled = false;
            }

            // If there is no default alias configured, default to DB type storage,
            // unless there is no default DB :
            if (def == null)
            {
                // Setting Checked raises the radio's CheckedChanged handler, which sets the
                // version controls and, for Database, loads the version list.
                if (this.radioButtonDatabase.Enabled)
                {
                    this.radioButtonDatabase.Checked = true;
                }

                    // However, if no default DB is configured, then attempt 
                    // to use Web Service instead :
                else if (this.radioButtonWebService.Enabled)
                {
                    this.radioButtonWebService.Checked = true;
                }

                    // If there is no default connection of any kind, present all the complicated options :
                else
                {
                    this.Height = 450;
                    this.panelAdv.Visible = true;
                    this.panelAdv.Top = 105;
                    this.panelButton.Top = 370;
                    this.buttonAdvanced.Text = "<< Advanced";
                    // Checking this raises checkBoxWorkspace_CheckedChanged, which disables both
                    // storage radios and applies the Undefined state while the workspace text is
                    // empty.
                    this.checkBoxWorkspace.Checked = true;
                    this.comboBoxWorkspace.Enabled = true;
                    this.comboBoxWorkspace.Sorted = true;
                    this.labelWS.Enabled = true;
                }
            }
            else
            {
                // A Direct or any other non-storage default opens the expanded layout with a named
                // workspace selected.
                switch (def.ConnectionType)
                {
                    case WorkspaceConnectionType.Database:
                        this.radioButtonDatabase.Checked = true;
                        break;
                    case WorkspaceConnectionType.WebService:
                        this.radioButtonWebService.Checked = true;
                        break;
                    default:
                        this.Height = 450;
                        this.panelAdv.Visible = true;
                        this.panelAdv.Top = 105;
                        this.panelButton.Top = 370;
                        this.buttonAdvanced.Text = "<< Advanced";
                        this.checkBoxWorkspace.Checked = true;
                        this.comboBoxWorkspace.Enabled = true;
                        this.comboBoxWorkspace.Sorted = true;
                        this.labelWS.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxWorkspaceVersion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxWorkspaceVersion_CheckedChanged(object sender, EventArgs e)
        {
            // The version group is enabled only while the specific-version checkbox is checked.
            if (this.checkBoxWorkspaceVersion.Checked)
            {
                this.groupBoxVersion.Enabled = true;
            }
            else
            {
                this.groupBoxVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxWorkspace control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxWorkspace_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxWorkspace.Checked)
            {
                this.labelWS.Enabled = true;
                this.comboBoxWorkspace.Enabled = true;

                this.radioButtonDatabase.Enabled = false;
                this.radioButtonWebService.Enabled = false;
                // This brings the version controls in line with the workspace text already in the
                // combo. Empty text gives the Undefined state.
                this.comboBoxWorkspace_SelectedIndexChanged(null, null);
            }
            else
            {
                this.labelWS.Enabled = false;
                this.comboBoxWorkspace.Enabled = false;


                this.radioButtonDatabase.Enabled = true;
                this.radioButtonWebService.Enabled = true;
                // If neither storage radio is checked, the WebService handler runs, which leaves
                // the version controls disabled.
                if (this.radioButtonDatabase.Checked)
                    this.radioButtonDatabase_CheckedChanged(null, null);
                else
                    this.radioButtonWebService_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonAdvanced control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            if (!this.panelAdv.Visible)
            {
                this.Height = 450;
                this.panelAdv.Visible = true;
                this.panelAdv.Top = 105;
                this.panelButton.Top = 370;
                this.buttonAdvanced.Text = "<< Advanced";
            }
            else
            {
                // panelAdv keeps Top 105 while hidden, so showing it again needs no repositioning.
                this.Height = 190;
                this.panelAdv.Visible = false;
                this.panelButton.Top = 105;
                this.buttonAdvanced.Text = "Advanced >>";
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Because this button is the form's CancelButton, Escape also runs this handler.
            DialogResult = DialogResult.Cancel;
            this.comboBoxWorkspace.Text = "";
            Close();
        }

        /// <summary>
        /// Handles the Click event of the buttonOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Version radios keep their Checked state while disabled, for example under
            // WebService. Testing Enabled as well stops a hidden choice from being used.
            if (this.radioButtonSpecificVersion.Enabled && this.radioButtonSpecificVersion.Checked)
            {
                if (!string.IsNullOrEmpty(this.comboBoxSpecificVersion.Text))
                {
                    // The alias is cleared so that SelectedWorkspace reports the name of the
                    // chosen version.
                    this.selectedAliasDefinition = null;
                    selectedWsVersion = (IWorkspaceVersionInformation)comboBoxSpecificVersion.SelectedItem;
                }
                else
                {
                    MessageBox.Show(this, "Please select a Specific Workspace Version first.",
                        "Select Workspace Version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (this.radioButtonPublishedVersion.Enabled && this.radioButtonPublishedVersion.Checked)
            {
                IAliasDefinition aliasDef = GetSelectedAliasDef();
                if (aliasDef == null)
                    return;
                if (aliasDef != null)
                {
                    IDirectory directory = this.conn.GetDirectory();
                    selectedWsVersion = directory.CreateWorkspaceVersionIdentifier(aliasDef.Name, VersionStrategyEnum.Published);
                    // A null identifier keeps the dialog open after the warning.
                    if (selectedWsVersion == null)
                    {
                        MessageBox.Show(this, string.Format("Unable to get a Published Workspace Identifier for Workspace '{0}'", aliasDef.Name),
                            "Published Workspace Identifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else
            {
                // This branch covers Working and every case where the version radios are disabled,
                // so WebService and Undefined also get a Working identifier. The dialog stays open
                // on a null alias. GetSelectedAliasDef warns only for empty workspace text, so a
                // null with neither storage radio checked closes nothing and shows nothing.
                this.selectedAliasDefinition = GetSelectedAliasDef();
                if (this.selectedAliasDefinition == null)
                    return;

                IDirectory directory = this.conn.GetDirectory();
                this.selectedWsVersion = directory.CreateWorkspaceVersionIdentifier(this.selectedAliasDefinition.Name, VersionStrategyEnum.Working);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// A checked named workspace takes precedence over the storage radios. The only warning
        /// shown is for empty workspace text. A typed name unknown to LookupAlias returns null
        /// silently.
        /// </summary>
        private IAliasDefinition GetSelectedAliasDef()
        {
            IAliasDefinition aliasDef = null;
            if (this.checkBoxWorkspace.Checked)
            {
                if (!string.IsNullOrEmpty(this.comboBoxWorkspace.Text))
                {
                    aliasDef = this.aliasConfig.LookupAlias(this.comboBoxWorkspace.Text);
                }
                else
                {
                    MessageBox.Show(this, "Please select a Workspace first.",
                        "Select Workspace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (this.radioButtonDatabase.Checked)
            {
                aliasDef = this.aliasConfig.GetDefaultWorkspace(WorkspaceConnectionType.Database);
            }
            else if (this.radioButtonWebService.Checked)
            {
                aliasDef = this.aliasConfig.GetDefaultWorkspace(WorkspaceConnectionType.WebService);
            }
            return aliasDef;
        }

        /// <summary>
        /// Updates the control states.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        private void UpdateControlStates(WorkspaceConnectionType connectionType)
        {
            // Switching to WebService or Undefined saves the version checkbox state and forces it
            // off. Switching back to Direct or Database restores it. Null means nothing is saved.
            // Only the first save is kept, so repeated WebService switches cannot overwrite it
            // with the forced false. Example: checked, then WebService (saves true, unchecks),
            // then WebService again (still true), then Database restores true and clears the saved
            // value.
            switch (connectionType)
            {
                case WorkspaceConnectionType.Direct:
                    {
                        if(originalSpecificWsCheckValue!=null)
                        {
                            checkBoxWorkspaceVersion.Checked = (bool) originalSpecificWsCheckValue;
                        }

                        originalSpecificWsCheckValue = null;

                        // Direct offers no Working version, so a Working selection moves to
                        // Published before Working is disabled.
                        if (radioButtonWorkingVersion.Checked)
                            radioButtonPublishedVersion.Checked = true;

                        checkBoxWorkspaceVersion.Enabled = true;

                        radioButtonWorkingVersion.Enabled = false;
                        radioButtonPublishedVersion.Enabled = true;
                        radioButtonSpecificVersion.Enabled = true;

                        if (radioButtonSpecificVersion.Checked)
                        {
                            comboBoxSpecificVersion.Enabled = true;
                        }
                        else
                        {
                            comboBoxSpecificVersion.Enabled = false;
                        }
                        break;
                    }
                case WorkspaceConnectionType.Database:
                    {
                        if (originalSpecificWsCheckValue != null)
                        {
                            checkBoxWorkspaceVersion.Checked = (bool) originalSpecificWsCheckValue;
                        }

                        originalSpecificWsCheckValue = null;

                        checkBoxWorkspaceVersion.Enabled = true;

                        radioButtonWorkingVersion.Enabled = true;
                        radioButtonPublishedVersion.Enabled = true;
                        radioButtonSpecificVersion.Enabled = true;

                        if (radioButtonSpecificVersion.Checked)
                        {
                            comboBoxSpecificVersion.Enabled = true;
                        }
                        else
                        {
                            comboBoxSpecificVersion.Enabled = false;
                        }
                       
                        break;
                    }
                case WorkspaceConnectionType.WebService:
                    {
                        if(originalSpecificWsCheckValue == null)
                        {
                            originalSpecificWsCheckValue = checkBoxWorkspaceVersion.Checked;
                        }

                        // Unchecking raises checkBoxWorkspaceVersion_CheckedChanged, which
                        // disables groupBoxVersion.
                        checkBoxWorkspaceVersion.Checked = false;

                        checkBoxWorkspaceVersion.Enabled = false;

                        radioButtonWorkingVersion.Enabled = false;
                        radioButtonPublishedVersion.Enabled = false;
                        radioButtonSpecificVersion.Enabled = false;

                        // The list is emptied because no version applies to this connection type.
                        this.comboBoxSpecificVersion.Items.Clear();
                        comboBoxSpecificVersion.Enabled = false;

                        break;
                    }
                default:
                    {
                        if (originalSpecificWsCheckValue == null)
                        {
                            originalSpecificWsCheckValue = checkBoxWorkspaceVersion.Checked;
                        }

                        checkBoxWorkspaceVersion.Checked = false;

                        checkBoxWorkspaceVersion.Enabled = false;

                        radioButtonWorkingVersion.Enabled = false;
                        radioButtonPublishedVersion.Enabled = false;
                        radioButtonSpecificVersion.Enabled = false;

                        this.comboBoxSpecificVersion.Items.Clear();
                        comboBoxSpecificVersion.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonDatabase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioButtonDatabase_CheckedChanged(object sender, EventArgs e)
        {
            // Control states are updated here, so the version load passes false to avoid updating
            // them a second time.
            UpdateControlStates(WorkspaceConnectionType.Database);

            IAliasDefinition def;
            def = this.aliasConfig.GetDefaultWorkspace(WorkspaceConnectionType.Database);
            LoadWorkspaceVersions(def, false);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonWebService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioButtonWebService_CheckedChanged(object sender, EventArgs e)
        {
            // Web service connections offer no version list, so nothing is loaded.
            UpdateControlStates(WorkspaceConnectionType.WebService);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonSpecificVersion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioButtonSpecificVersion_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSpecificVersion.Checked)
            {
                comboBoxSpecificVersion.Enabled = true;
            }
            else
            {
                comboBoxSpecificVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxWorkspace control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxWorkspace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An alias name that LookupAlias does not find leaves the controls and list unchanged.
            if (!string.IsNullOrEmpty(this.comboBoxWorkspace.Text))
            {
                IAliasDefinition def;
                def = this.aliasConfig.LookupAlias(this.comboBoxWorkspace.Text);
                if (def != null)
                    LoadWorkspaceVersions(def, true);
            }
            else
            {
                UpdateControlStates(WorkspaceConnectionType.Undefined);
            }
        }

        /// <summary>
        /// Loads the workspace versions.
        /// </summary>
        /// <param name="aliasDef">The alias definition.</param>
        /// <param name="updateControlStates">if set to <c>true</c> [update control states].</param>
        private void LoadWorkspaceVersions(IAliasDefinition aliasDef, Boolean updateControlStates)
        {
            // This clears first so that versions of the previously chosen workspace never remain
            // listed.
            this.comboBoxSpecificVersion.Text = "";
            this.comboBoxSpecificVersion.Items.Clear();

            if (updateControlStates)
                UpdateControlStates(aliasDef.ConnectionType);

            if (aliasDef != null)
                if (aliasDef.ConnectionType == WorkspaceConnectionType.Direct || aliasDef.ConnectionType == WorkspaceConnectionType.Database)
                {
                    IWorkspaceVersionInformation[] versions = null;
                    // Versions are cached per alias name, so each workspace is fetched from the
                    // directory at most once for the life of the form.
                    this.wsVersions.TryGetValue(aliasDef.Name, out versions);

                    if (versions == null)
                    {
                        // The previous cursor is restored in finally, so a failed fetch does not
                        // leave the wait cursor showing.
                        Cursor saveCursor = this.Cursor;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            IDirectory directory = this.conn.GetDirectory();
                            versions = directory.GetWorkspaceVersions(aliasDef.Name);
                            this.wsVersions.Add(aliasDef.Name, versions);
                        }
                        finally
                        {
                            this.Cursor = saveCursor;
                        }
                    }

                    // Items stay IWorkspaceVersionInformation objects, and only VersionName is
                    // displayed. This lets buttonOK_Click cast SelectedItem back. Sorting uses the
                    // displayed text.
                    this.comboBoxSpecificVersion.DisplayMember = "VersionName";
                    this.comboBoxSpecificVersion.Sorted = true;
                    foreach (IWorkspaceVersionInformation v in versions)
                    {
                        this.comboBoxSpecificVersion.Items.Add(v);
                    }
                }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxWorkOffline control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxWorkOffline_CheckedChanged(object sender, EventArgs e)
        {
            // The warning defaults to No. Answering No unchecks the box, which re-enters this
            // handler with Checked false and does nothing further.
            if (this.checkBoxWorkOffline.Checked)
            {
                DialogResult verifResult;
                verifResult = MessageBox.Show(this, "When a Workspace is created in 'Offline' mode, all changes made to the data are held in memory and will be lost when the workspace is closed. There is no way of saving the changes." +
                                              "\n\nContinue with 'Offline' mode selected?",
                                              "Warning ?Offline mode cannot save data.",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning,
                                              MessageBoxDefaultButton.Button2);

                if (verifResult == DialogResult.No)
                {
                    this.checkBoxWorkOffline.Checked = false;
                }
            }
        }
    }
}

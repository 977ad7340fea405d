/*
 * Runs a Windows Forms wizard that gathers service configuration choices (publishing, subscribing,
 * logging, incremental update, change tracking, audit, timeslices, security and service logon) and
 * reports the tasks they imply. The Load handler first validates security, then reads
 * configuration parameters, then fills the controls, and when tasks are preset it drops every page
 * before the first selected task page. The security helpers talk to an ISecManager obtained
 * through the SecurityManager property, wrap each failing call in a SecurityManagerException and
 * return text lines that are gathered into the summary. BuildSettings snapshots the setting fields
 * into a Settings object, and BuildTaskSummaryReport turns a TaskFlags set into the text of the
 * summary page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Timer = System.Windows.Forms.Timer;

using Belnelia.Enterprise.CommonDialogs;
using Belnelia.BELRELIO.WorkspaceAdmin;
using Belnelia.BELRELIO.VersionPublish;
using System.Web.Services.Protocols;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    public partial class WizardMainForm : Form
    {
        #region Private Constants

        /// <summary>
        /// Windows service name; ODM_SERVICE_NAME further down holds the same text.
        /// </summary>
        private const string SERVICE_NAME_BELRELIO = "AspenOdmService";
        /// <summary>
        /// Service executable name, with a separate x86 file name kept alongside it in the next
        /// constant.
        /// </summary>
        private const string FILENAME_BELRELIO_PUBLISHER_SERVICE = "AtOdmService.exe";
        private const string FILENAME_BELRELIO_PUBLISHER_SERVICE_X86 = "AtOdmServicex86.exe";
        /// <summary>
        /// Configuration file names for the two service executables; each is the executable name
        /// with ".config" appended.
        /// </summary>
        private const string FILENAME_BELRELIO_PUBLISHER_SERVICE_CONFIG = "AtOdmService.exe.config";
        private const string FILENAME_BELRELIO_PUBLISHER_SERVICE_CONFIG_X86 = "AtOdmServicex86.exe.config";
        private const string WORKSPACE_SUBSCRIBE_DEFAULT = "BELRELIOSubscribe";
        private const string WORKSPACE_PUBLISH_DEFAULT = "Default_Database";
        /// <summary>
        /// Template and configuration file names for the cache update file; both constants hold the
        /// same text.
        /// </summary>
        private const string FILENAME_EIF_TEMPLATE = "OdmCacheUpdate.xml";
        private const string FILENAME_EIF_CONFIG = "OdmCacheUpdate.xml";
        private const string DEFAULT_DATABASE_WORKSPACE_NAME = "Default_Database";
        private const string ODM_SERVICE_NAME = "AspenOdmService";
        #endregion
        #region Private Data Members

        string appConfigFilePath;
        string appExeFilePath;
        string activeExeFilePath;
        /// <summary>
        /// Starts as the default database workspace name and keeps that value unless something
        /// reassigns it.
        /// </summary>
        string defaultDatabaseWorkspaceAlias = DEFAULT_DATABASE_WORKSPACE_NAME;
        bool presetTasks;
        ConfigurationParameters configParams;
        /// <summary>
        /// Read through LastDatabaseError by BuildSummaryMessage, which appends it to the summary
        /// at most once for each time reportDatabaseError is set.
        /// </summary>
        string lastDatabaseError = "";
        /// <summary>
        /// Holds a duration in whole seconds for the last database operation.
        /// </summary>
        int lastDatabaseTimeInSeconds;
        bool reportDatabaseError;
        /// <summary>
        /// Defaults to 1; the Load handler overwrites it with the index of the chosen start page
        /// only when tasks are preset.
        /// </summary>
        int startPageIndex = 1;
        bool isSecurityValid;
        string securityValidationReport;
        /// <summary>
        /// Role name used for every role lookup, creation and membership change in the security
        /// methods below, so all of them must agree on this exact text.
        /// </summary>
        const string CONST_ADMINROLE = "mMDM Administrator";
        /// <summary>
        /// Page the wizard jumps to after Load; set only on the preset-tasks path.
        /// </summary>
        WizardPage startPage;

        #endregion
        #region Private Setting Data Members

        ServiceController service;

        /// <summary>
        /// Log level shown before any configuration is read; "Warning" is the starting value.
        /// </summary>
        string settingLogLevel = "Warning";
        string settingEventLogAppenderName = "EventLogAppender";

        /// <summary>
        /// Publisher and subscriber transport, environment, site and business unit values, empty
        /// until configuration is loaded; BuildSettings copies them unchanged.
        /// </summary>
        string settingLwaPubTransport = "";
        string settingLwaPubEnv = "";
        string settingLwaPubSite = "";
        string settingLwaPubBusUnit = "";

        string settingLwaSubTransport = "";
        string settingLwaSubEnv = "";
        string settingLwaSubSite = "";
        string settingLwaSubBusUnit = "";

        /// <summary>
        /// Publishing and subscribing details; BuildSettings hands these same instances to the
        /// Settings object instead of building new ones.
        /// </summary>
        WorkspaceMessagingInfo settingsPublishing = new WorkspaceMessagingInfo();
        WorkspaceMessagingInfo settingsSubscribing = new WorkspaceMessagingInfo();

        /// <summary>
        /// Flags that describe the current configuration and service state; BuildSettings maps each
        /// one onto the Settings property with the matching name.
        /// </summary>
        bool settingLog4netSectionFound;
        bool settingLoggingEnabled;
        bool settingEventLogAppenderFound;
        bool settingEventLogAppenderEnabled;
        bool settingLoggerConfigFileExists;
        bool settingLoggerVerPubEnabled;
        bool settingLoggerVerUpdtEnabled;
        bool settingLoggerDocEnabled;
        bool settingLoggerMsgEnabled;
        bool settingLoggerEcEnabled;
        bool settingLoggerVerEnabled;
        bool settingServiceExeFileExists;
        bool settingServiceInstalled;
        bool settingIncrementalUpdateEnabled;
        ChangeLogMode settingChangeTrackingMode;
        bool settingAudtiAndComplianceProcessingEnabled;
        bool settingAudtiAndComplianceLoggingEnabled;
        bool settingServiceLogonInfoChanged;
        bool settingSecurityEnabled;
        bool settingInstanceSecurityEnabled;
        /// <summary>
        /// Mapped onto Settings.MultiTimesliceMode rather than onto a property with an "Enabled"
        /// name.
        /// </summary>
        bool settingMultiTimeslicesEnabled;
        bool settingSingleItemIncrementalPublishEnabled;
        bool settingExplicitBulkloadIdAssignmentEnabled;
        bool settingEifConfigFileExists;

        object secMgr = null;
        /// <summary>
        /// Flags that record whether the missing-executable and missing-config warnings have
        /// already been shown.
        /// </summary>
        bool warnedAboutMissingServiceExe = false;
        bool warnedAboutMissingServiceConfig = false;
        bool skipDatabaseChecks = false;
        #region EIF variable declarations
        /// <summary>
        /// Parsed cache update configuration document and the text of its validation report; null
        /// and empty until loaded.
        /// </summary>
        XmlDocument eifConfigFileXmlDoc = null;
        string eifValidationReport = "";
        #endregion

        #endregion

        #region Wizard controls

        /// <summary>
        /// Designer-created controls; the WizardPage fields are the objects the Load handler
        /// compares against, indexes and removes from advancedWizard.WizardPages.
        /// </summary>
        private AdvancedWizard advancedWizard;
        private WizardPage wizardTabPageStart;
        private System.Windows.Forms.RichTextBox richTextBoxWelcome;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private WizardPage wizardTabPageWebServerInfo;
        private System.Windows.Forms.Label label17;
        private WizardPage wizardTabPageInstallService;
        private WizardPage wizardTabPageLogging;
        private ComboBox comboBoxServiceLogLevel;
        private Label label6;
        private RadioButton radioButtonSubMethodMessaging;
        private RadioButton radioButtonSubMethodWebService;
        private RadioButton radioButtonSubMethodDisable;
        private Label label1;
        private TextBox textBoxSubWebServicePollingInterval;
        private TextBox textBoxSubWebServiceUrl;
        private Label label13;
        private CheckBox checkBoxViewLog;
        private System.Windows.Forms.RichTextBox richTextBoxSummary;
        private WizardPage wizardTabPageChooseTask;
        private WizardPage wizardTabPageChooseSubMethod;
        private WizardPage wizardTabPageSummary;
        private WizardPage wizardTabPageChoosePubMethod;
        private RadioButton radioButtonPubMethodMessaging;
        private RadioButton radioButtonPubMethodDisable;
        private WizardPage wizardTabPageSubscriberSiteInfo;
        private TextBox textBoxSubscriberSite;
        private TextBox textBoxSubscriberBusUnit;
        private WizardPage wizardTabPagePublisherSiteInfo;
        private Label label10;
        private Label label11;
        private TextBox textBoxPublisherSite;
        private TextBox textBoxPublisherBusUnit;
        private Label label14;
        private CheckBox checkBoxLoggingEnable;
        private Label label2;
        private Label label12;
        private ComboBox comboBoxPublisherEnv;
        private ComboBox comboBoxSubscriberEnv;
        private Label label15;
        private Button buttonWebServiceTest;
        private RichTextBox richTextBoxInstallServiceInfo;
        private GroupBox groupBox1;
        private TextBox textBoxServicePassword;
        private Label labelServicePassword;
        private TextBox textBoxServiceUserName;
        private Label labelServiceUserName;
        private Label labelServiceUserAcct;
        private Label labelServicePasswordVerify;
        private TextBox textBoxServicePasswordVerify;
        /// <summary>
        /// Task selection checkboxes; in Load, the order in which they are tested decides which
        /// page the wizard opens on when tasks are preset.
        /// </summary>
        private CheckBox checkBoxTaskConfigPub;
        private CheckBox checkBoxTaskConfigSub;
        private CheckBox checkBoxTaskConfigLogging;
        private CheckBox checkBoxTaskConfigIncrementalUpdate;
        private WizardPage wizardTabPageEnableIncrementalUpdate;
        private CheckBox checkBoxEnableIncrementalUpdate;
        private RichTextBox richTextBoxIncrUpdateNote;
        private CheckBox checkBoxDetailedDebug;
        private WizardPage wizardTabPageAuditCompliance;
        private CheckBox checkBoxTaskConfigAuditCompliance;
        private RichTextBox richTextBoxAuditAndComplProc;
        private CheckBox checkBoxEnableAuditAndComplianceProcessing;
        private WizardPage wizardTabPageChangeTracking;
        private System.Windows.Forms.Label label4;
        private CheckBox checkBoxEnableAuditComplianceLogging;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxTaskConfigChangeTracking;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Label label16;
        private RadioButton radioButtonChangeTrackingIncr;
        private RadioButton radioButtonChangeTrackingOnly;
        private RadioButton radioButtonChangeTrackingNone;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private Label label19;
        private Label label21;
        private Label label20;
        private Label label22;
        private Label label23;
        private Label label7;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox checkBoxTaskConfigSecurity;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private WizardPage wizardPageSecurity;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.CheckBox checkBoxEnableSecurity;
        private System.Windows.Forms.Label label25;
        private Button buttonSecurityStatus;
        private CheckBox checkBoxTaskConfigTimeslices;
        private WizardPage wizardTabPageMultiTimeslice;
        private RichTextBox richTextBox5;
        private CheckBox checkBoxEnableMultiTimeslices;
        private PictureBox pictureBox3;
        private RichTextBox richTextBox6;
        private WizardPage wizardPageSubServiceTransport;
        private System.Windows.Forms.RadioButton radioButtonSubTransportWcf;
        private System.Windows.Forms.RadioButton radioButtonSubTransportTibco;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private WizardPage wizardPagePubServiceTransport;
        private System.Windows.Forms.RadioButton radioButtonPubTransportWcf;
        private System.Windows.Forms.RadioButton radioButtonPubTransportTibco;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private WizardPage wizardTabPageSingleItemPublish;
        private RichTextBox richTextBox7;
        private CheckBox checkBoxEnableSingleItemPublish;
        private WizardPage wizardTabPageBulkloadIdAssignment;
        private RichTextBox richTextBox9;
        private RadioButton radioButtonExplicitBulkloadIdAssignment;
        private RadioButton radioButtonImplicitBulkloadIdAssignment;
        private Label label30;
        private CheckBox checkBoxEnableSecurityInstance;

        #endregion

        #region Constructor & Destructor

        public WizardMainForm()
        {
            // Creates the designer controls; every other handler relies on the control fields it
            // assigns.
            InitializeComponent();
        }

        #endregion
        #region Entry Point

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before the first form is created so the controls are drawn with visual
            // styles.
            Application.EnableVisualStyles();
            Application.Run(new WizardMainForm());
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs the start-up steps in a fixed order: security validation, configuration read,
        /// default control values, then the optional preset-task page trimming. Each step depends
        /// on state set by the one before, so the order must stay as is.
        /// </summary>
        private void WizardMainForm_Load(object sender, System.EventArgs e)
        {
            // The wait cursor is restored in the finally block even if any start-up step throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                advancedWizard.NextButtonEnabled = true;

                // The result is stored in isSecurityValid before configuration is read, so later
                // steps can consult it.
                isSecurityValid = ValidateSecurity();

                GetConfigurationParameters();

                LoadDefaultFormValues();

                // When presetTasks is false the wizard keeps all pages and opens on its first
                // page.
                if (presetTasks == true)
                {
                    // start with the first page depending on checkbox selections
                    startPage = wizardTabPageStart;            // default
                    // Called before the checkbox states below are read.
                    EvaluateWizardOptions();
                    // The first checked task wins, in this order: publish, subscribe, incremental
                    // update, change tracking, audit, timeslices, security, logging. For example,
                    // with both subscribe and logging checked the start page is
                    // wizardTabPageChooseSubMethod. With none checked, startPage stays at
                    // wizardTabPageStart.
                    if (checkBoxTaskConfigPub.Checked == true)
                    {
                        startPage = wizardTabPageChoosePubMethod;
                    }
                    else if (checkBoxTaskConfigSub.Checked == true)
                    {
                        startPage = wizardTabPageChooseSubMethod;
                    }
                    else if (checkBoxTaskConfigIncrementalUpdate.Checked == true)
                    {
                        startPage = wizardTabPageEnableIncrementalUpdate;
                    }
                    else if (checkBoxTaskConfigChangeTracking.Checked == true)
                    {
                        startPage = wizardTabPageChangeTracking;
                    }
                    else if (checkBoxTaskConfigAuditCompliance.Checked == true)
                    {
                        startPage = wizardTabPageAuditCompliance;
                    }
                    else if (checkBoxTaskConfigTimeslices.Checked == true)
                    {
                        startPage = wizardTabPageMultiTimeslice;
                    }
                    else if (checkBoxTaskConfigSecurity.Checked == true)
                    {
                        startPage = wizardPageSecurity;
                    }
                    else if (checkBoxTaskConfigLogging.Checked == true)
                    {
                        startPage = wizardTabPageLogging;
                    }

                    // Index within the current page collection; every page with a lower index is
                    // removed below.
                    startPageIndex = advancedWizard.WizardPages.IndexOf(startPage);

                    // skip the unselected pages by removing them from the wizard
                    ArrayList al = new ArrayList();
                    foreach (WizardPage p in advancedWizard.WizardPages)
                    {
                        // Example: if the start page sits at index 4, the pages at indexes 0 to 3
                        // are collected. If the start page is the first page (index 0), nothing is
                        // collected.
                        if (advancedWizard.WizardPages.IndexOf(p) < startPageIndex)
                        {
                            al.Add(p);
                        }
                    }

                    foreach (WizardPage p in al)
                    {
                        advancedWizard.WizardPages.Remove(p);
                    }

                    // After the trimming, the start page is the first remaining page, and the
                    // wizard is moved onto it.
                    advancedWizard.GoToPage(startPage);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Methods

        #region Security-related methods

        /// <summary>
        /// Ensures the administrator role exists, then adds the current Windows user to it. Returns
        /// the concatenated progress lines from both steps; an empty string means nothing had to
        /// change.
        /// </summary>
        private string AddAfwAdminRole()
        {
            string msg = AddBelrelioAdminRole();
            // The current Windows identity is passed in the "name,user" member format that
            // AddUsersToBelrelioAdminRole parses.
            msg += AddUsersToBelrelioAdminRole(new string[] { WindowsIdentity.GetCurrent().Name + ",user" });
            return msg;
        }

        /// <summary>
        /// If SecurityManager does not implement ISecManager, the method does nothing and returns
        /// an empty string. Otherwise it adds the role only when HasOdmAdminRole reports it
        /// missing, and then confirms the role can be read back. On a normal return the role
        /// exists.
        /// </summary>
        private string AddBelrelioAdminRole()
        {
            string msg = "";

            BelneLia.Afw.ASPENSECURITYLib.ISecManager afwSecMgr = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
            if (afwSecMgr != null)
            {
                if (HasOdmAdminRole == false)
                {
                    try
                    {
                        // The role is created with its name, a description and an empty third
                        // argument.
                        afwSecMgr.Roles.Add(CONST_ADMINROLE, "Administrator role for mMDM", "");
                        msg += "\n  Added administrator role for mMDM.";
                    }
                    catch (Exception ex)
                    {
                        throw new SecurityManagerException(string.Format("Error adding role '{0}' to AFW Security Manager.", CONST_ADMINROLE), ex);
                    }
                }

                // Verify role creation.
                BelneLia.Afw.ASPENSECURITYLib.IATSecRole role = null;
                // The role is read back even when it was not just added. A lookup that throws, or
                // one that returns null, is raised as SecurityManagerException, so callers never
                // continue without the role.
                try
                {
                    role = afwSecMgr.Roles[CONST_ADMINROLE];
                }
                catch (Exception ex)
                {
                    throw new SecurityManagerException(string.Format("Error getting role information from AFW Security Server for role '{0}'.", CONST_ADMINROLE), ex);
                }
                if (role == null)
                {
                    throw new SecurityManagerException(string.Format("Role '{0}' not found via AFW Security API.", CONST_ADMINROLE));
                }
            }
            return msg;
        }

        /// <summary>
        /// Returns an empty string without touching the security manager when policies is null or
        /// empty. Otherwise it makes sure the application entry exists, adds each policy not
        /// already present as a child of that entry, and, only if at least one was added, commits
        /// the entry, resets its permissions and grants the new policies.
        /// </summary>
        private string AddBelrelioApplication(string[] policies)
        {
            string msg = "";

            if (policies != null && policies.Length > 0)
            {
                BelneLia.Afw.ASPENSECURITYLib.ISecManager secMgr = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
                if (secMgr != null)
                {
                    bool exists = false;
                    try
                    {
                        // An exists-check followed by an add keeps reruns from creating a second
                        // application entry.
                        exists = secMgr.SecApplications.IsExists("Aspen Business Process Components");
                    }
                    catch (Exception ex)
                    {
                        throw new SecurityManagerException("Error checking if mMDM application exists in the AFW Security Manager.", ex);
                    }

                    if (exists == false)
                    {
                        try
                        {
                            secMgr.SecApplications.AddApplication("Aspen Business Process Components", "Security Application for Manufacturing Master Data Manager", "");
                            msg += string.Format("\n  Added AFW application named \"{0}\".", "Aspen Business Process Components");
                        }
                        catch (Exception ex)
                        {
                            throw new SecurityManagerException(string.Format("Error adding mMDM application named '{0}' to the AFW Security Manager.", "Aspen Business Process Components"), ex);
                        }
                    }

                    BelneLia.Afw.ASPENSECURITYLib.IATSecApplication belrelioApp = null;
                    try
                    {
                        // The entry is fetched again whether or not it was just added. A null
                        // result is raised as SecurityManagerException in the else branch below.
                        belrelioApp = secMgr.SecApplications["Aspen Business Process Components"];
                    }
                    catch (Exception ex)
                    {
                        throw new SecurityManagerException(string.Format("Error getting mMDM application from AFW Security Manager.", "Aspen Business Process Components"), ex);
                    }

                    if (belrelioApp != null)
                    {
                        ArrayList addedPolicies = new ArrayList();
                        foreach (string policy in policies)
                        {
                            // Only absent policies are added, so running again with the same list
                            // adds nothing and skips the commit and grant steps.
                            if (belrelioApp.Children == null || !belrelioApp.Children.IsExists(policy))
                            {
                                // The description comes from the text after the last dot with
                                // "RepositoryController" stripped. For example,
                                // "X.Y.SaveRepositoryController" gives "Save", so the description
                                // is "Save access control policy". With no dot, LastIndexOf
                                // returns -1 and the whole string is used.
                                int posn = policy.LastIndexOf('.');
                                string operationName = policy.Substring(posn + 1).Replace("RepositoryController", "");
                                belrelioApp.Children.Add(policy, string.Format("{0} access control policy", operationName), "", "");
                                addedPolicies.Add(policy);
                            }
                        }
                        // Commit, permission setup and granting happen only when this call added a
                        // policy. The grant step receives only the added policies, not the full
                        // input list.
                        if (addedPolicies.Count > 0)
                        {
                            msg += string.Format("\n  Added {0} security policies into the Aspen Framework Security system.", addedPolicies.Count);
                            // The new children are committed before AddBelrelioPermissions and
                            // GrantBelrelioPermissions run against the same application object.
                            belrelioApp.CommitChanges();

                            AddBelrelioPermissions(belrelioApp);

                            GrantBelrelioPermissions(secMgr, addedPolicies);
                        }
                    }
                    else
                    {
                        throw new SecurityManagerException(string.Format("mMDM application named '{0}' was not found from the AFW Security Manager.", "Aspen Business Process Components"));
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// Takes the application as object and casts it. A null argument raises
        /// SecurityManagerException. Removes any "Execute" permission, then makes sure Read, Write,
        /// Create and Delete exist, and commits once at the end.
        /// </summary>
        private void AddBelrelioPermissions(object appObj)
        {
            if (appObj != null)
            {
                BelneLia.Afw.ASPENSECURITYLib.IATSecApplication app = appObj as BelneLia.Afw.ASPENSECURITYLib.IATSecApplication;
                string permissionName = "Execute";
                try
                {
                    if (app.Permissions.IsExists(permissionName))
                    {
                        app.Permissions.Remove(permissionName);
                    }
                }
                catch (Exception ex)
                {
                    throw new SecurityManagerException(string.Format("Error removing permission named '{0}' for mMDM application from AFW Security Manager.", permissionName), ex);
                }

                // The loop gives four names their values: Read 0x1, Write 0x2, Create 0x4, Delete
                // 0x8. Each value is a distinct single bit.
                Int16 permissionValue = 0;
                for (int i = 0; i < 4; ++i)
                {
                    switch (i)
                    {
                        case 0:
                            permissionName = "Read";
                            permissionValue = 0x1;
                            break;
                        case 1:
                            permissionName = "Write";
                            permissionValue = 0x2;
                            break;
                        case 2:
                            permissionName = "Create";
                            permissionValue = 0x4;
                            break;
                        case 3:
                            permissionName = "Delete";
                            permissionValue = 0x8;
                            break;
                    }
                    try
                    {
                        // Existing permissions are left untouched, so a rerun does not duplicate
                        // them or change their values.
                        if (!app.Permissions.IsExists(permissionName))
                        {
                            app.Permissions.Add(permissionName, permissionValue);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new SecurityManagerException(String.Format("Error adding permission named '{0}' to mMDM application in AFW Security Manager.", permissionName), ex);
                    }
                }
                // One commit covers both the "Execute" removal and all the additions above.
                app.CommitChanges();
            }
            else
            {
                throw new SecurityManagerException("Error adding mMDM permissions to AFW Security Manager. Application parameter to method \"AddBelrelioPermissions()\" was unexpectedly null.");
            }
        }

        /// <summary>
        /// Appends a logger element with an empty level child under configuration/log4net and
        /// returns it, or returns null when that node is absent. The whitespace nodes keep the file
        /// indented, and lastElement adds the final line break before the closing log4net tag.
        /// </summary>
        private XmlElement AddLogger(XmlDocument doc, string loggerName, bool lastElement)
        {
            XmlElement logger = null;
            // This path is evaluated from the document node, so it matches only a root element
            // named configuration with a direct log4net child.
            XmlNode log4netNode = doc.SelectSingleNode("configuration/log4net");
            if (log4netNode != null)
            {
                // Resulting layout, for example: newline and two tabs, then the logger start tag;
                // newline and three tabs, then the level element; newline and two tabs, then the
                // logger end tag.
                log4netNode.AppendChild(doc.CreateSignificantWhitespace("\r\n\t\t"));
                logger = doc.CreateElement("logger");
                logger.SetAttribute("name", loggerName);
                logger.AppendChild(doc.CreateSignificantWhitespace("\r\n\t\t\t"));
                // The level element is created without attributes; any value for it has to be set
                // by the caller on the returned element.
                XmlElement level = doc.CreateElement("level");
                logger.AppendChild(level);
                logger.AppendChild(doc.CreateSignificantWhitespace("\r\n\t\t"));
                // AppendChild returns the node it appended, so the cast keeps the reference to the
                // element that now sits in the document.
                logger = (XmlElement)log4netNode.AppendChild(logger);
                if (lastElement)
                {
                    log4netNode.AppendChild(doc.CreateSignificantWhitespace("\r\n"));
                }
            }
            return logger;
        }

        /// <summary>
        /// Missing policies go through the same path as a full registration, and AddBelrelioApplication
        /// skips any that already exist.
        /// </summary>
        private string AddMissingAfwPolicies(string[] missingPolicies)
        {
            return AddBelrelioApplication(missingPolicies);
        }

        /// <summary>
        /// Each entry has the form "name,kind": a kind of "user" in any letter case adds a user,
        /// and any other kind adds a group. Every entry must contain a comma, because IndexOf
        /// returning -1 would make Substring(0, -1) throw. All additions are committed together at
        /// the end.
        /// </summary>
        private string AddUsersToBelrelioAdminRole(string[] members)
        {
            string msg = "";

            BelneLia.Afw.ASPENSECURITYLib.ISecManager afwSecMgr = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
            if (afwSecMgr != null)
            {
                BelneLia.Afw.ASPENSECURITYLib.IATSecRole role = null;
                try
                {
                    role = afwSecMgr.Roles[CONST_ADMINROLE];
                }
                catch (Exception ex)
                {
                    throw new SecurityManagerException(string.Format("Error getting role information from AFW Security Server for role '{0}'.", CONST_ADMINROLE), ex);
                }

                if (role != null)
                {
                    foreach (string member in members)
                    {
                        int posn = member.IndexOf(",");
                        string name = member.Substring(0, posn);
                        // Example: "HOST\\svc,User" splits into the name "HOST\\svc" and the kind
                        // "user" after lowercasing, so it takes the user branch.
                        if (member.Substring(posn + 1).ToLower() == "user")
                        {
                            // Users already in the role are skipped, so repeated runs add nothing
                            // and report nothing.
                            if (!IsUserInOdmAdminRole(name))
                            {
                                // AddMembers takes users in its first argument and groups in its
                                // second; the unused one is passed as an empty string.
                                role.AddMembers(name, "");
                                msg += string.Format("\n  Added user \"{0}\" to {1} role.", name, CONST_ADMINROLE);
                            }
                        }
                        else // group
                        {
                            // Groups are checked with a case-insensitive containment test on the
                            // role's Groups text. A null Groups value always leads to an add.
                            if (role.Groups == null || role.Groups.ToLower().IndexOf(name.ToLower()) < 0)
                            {
                                role.AddMembers("", name);
                                msg += string.Format("\n  Added group \"{0}\" to {1} role.", name, CONST_ADMINROLE);
                            }
                        }
                    }
                    if (role != null)
                    {
                        // Changes made through AddMembers are committed here in a single call
                        // after the loop.
                        role.CommitChanges();
                    }
                    role = null;
                }
                else
                {
                    // Unlike the other helpers, a missing role here raises ApplicationException
                    // rather than SecurityManagerException.
                    throw new System.ApplicationException("Role 'mMDM Administrator' not found via AFW Security API.");
                }
            }
            return msg;
        }

        #endregion

        /// <summary>
        /// Copies the current setting fields into a new Settings object, property by property.
        /// Nothing is read from the controls here, so the fields must already hold the values to
        /// report.
        /// </summary>
        private Settings BuildSettings()
        {
            Settings settings = new Settings
            {
                LoggerConfigFileExists = this.settingLoggerConfigFileExists,

                Log4netSectionFound = this.settingLog4netSectionFound,
                LoggingEnabled = this.settingLoggingEnabled,
                LogLevel = this.settingLogLevel,
                
                EventLogAppenderFound = this.settingEventLogAppenderFound,
                EventLogAppenderEnabled = this.settingEventLogAppenderEnabled,
                EventLogAppenderName = this.settingEventLogAppenderName,

                LoggerVerPubEnabled = this.settingLoggerVerPubEnabled,
                LoggerVerUpdtEnabled = this.settingLoggerVerUpdtEnabled,
                LoggerDocEnabled = this.settingLoggerDocEnabled,
                LoggerMsgEnabled = this.settingLoggerMsgEnabled,
                LoggerEcEnabled = this.settingLoggerEcEnabled,
                LoggerVerEnabled = this.settingLoggerVerEnabled,

                LwaPubTransport = this.settingLwaPubTransport,
                LwaPubEnv = this.settingLwaPubEnv,
                LwaPubSite = this.settingLwaPubSite,
                LwaPubBusUnit = this.settingLwaPubBusUnit,

                LwaSubTransport = this.settingLwaSubTransport,
                LwaSubEnv = this.settingLwaSubEnv,
                LwaSubSite = this.settingLwaSubSite,
                LwaSubBusUnit = this.settingLwaSubBusUnit,

                ServiceExeFileExists = this.settingServiceExeFileExists,
                ServiceInstalled = this.settingServiceInstalled
                , IncrementalUpdateEnabled = this.settingIncrementalUpdateEnabled
                , ChangeTrackingMode = this.settingChangeTrackingMode
                , SingleItemIncrementalPublishEnabled = this.settingSingleItemIncrementalPublishEnabled
                , AudtiAndComplianceEnabledProcessing = this.settingAudtiAndComplianceProcessingEnabled
                , AudtiAndComplianceLoggingEnabled = this.settingAudtiAndComplianceLoggingEnabled

                , MultiTimesliceMode = this.settingMultiTimeslicesEnabled
                , ExplicitBulkloadIdAssignmentEnabled = this.settingExplicitBulkloadIdAssignmentEnabled
                , SecurityEnabled = this.settingSecurityEnabled
                , InstanceSecurityEnabled = this.settingInstanceSecurityEnabled

                , ServiceLogonInfoChanged = this.settingServiceLogonInfoChanged

                , Publishing = this.settingsPublishing
                , Subscribing = this.settingsSubscribing

                , EifConfigFileExists = this.settingEifConfigFileExists
            };
            return settings;
        }

        /// <summary>
        /// Appends msg to summary with a blank line between entries, and no leading blank line when
        /// summary is empty. If msg contains the exact phrase "due to a database error" and
        /// reportDatabaseError is set, LastDatabaseError is appended first and the flag is cleared,
        /// so the error text appears only once. Example: summary "A", error text "E" and a matching
        /// msg give "AE", then a blank line, then msg.
        /// </summary>
        private string BuildSummaryMessage(string summary, string msg)
        {
            // The phrase test is case-sensitive, so a message with different capitalization does
            // not pull in the database error.
            if (msg.Contains("due to a database error") && reportDatabaseError == true)
            {
                summary += this.LastDatabaseError;
                reportDatabaseError = false;
            }

            if (summary.Length > 0)
            {
                summary += "\n\n";
            }
            summary += msg;
            return summary;
        }

        /// <summary>
        /// Builds one section for each task group, in a fixed order. A heading is written only when
        /// its section has at least one line, each task line is indented two spaces, and every
        /// section ends with a blank line. Example: with only enableLogging set, the text is the
        /// "Diagnostic logging tasks:" heading followed by the single "Enable diagnostic logging"
        /// line.
        /// </summary>
        private void BuildTaskSummaryReport(TaskFlags taskFlags)
        {
            string summary = "";

            // Incremental Update tasks
            string section = "";
            if (taskFlags.enableIncrementalUpdate)
            {
                section += "  Enable incremental update processing on this computer\n";
            }
            if (taskFlags.disableIncrementalUpdate)
            {
                section += "  Disable incremental update processing on this computer\n";
            }
            if (section.Length > 0)
            {
                summary += "Incremental Update Processing tasks:\n" + section + "\n";
            }

            // Incremental Publish
            section = "";
            if (taskFlags.enableSingleIncrementalPublish)
            {
                section += "  Enable single document incremental publish mode for mMDM\n";
            }
            if (taskFlags.disableSingleIncrementalPublish)
            {
                section += "  Disable single document incremental publish mode for mMDM\n";
            }
            if (section.Length > 0)
            {
                summary += "Incremental Publish Mode tasks:\n" + section + "\n";
            }

            // Audit and Compliance logging tasks
            section = "";
            if (taskFlags.enableAuditAndComplianceLogging)
            {
                section += "  Enable audit and compliance logging for mMDM\n";
            }
            if (taskFlags.disableAuditAndComplianceLogging)
            {
                section += "  Disable audit and compliance logging for mMDM\n";
            }
            if (taskFlags.enableAuditAndComplianceProcessing)
            {
                section += "  Enable audit and compliance processing on this computer\n";
            }
            if (taskFlags.disableAuditAndComplianceProcessing)
            {
                section += "  Disable audit and compliance processing on this computer\n";
            }
            if (section.Length > 0)
            {
                summary += "Audit and Compliance Processing tasks:\n" + section + "\n";
            }

            // Multiple Timeslice tasks
            section = "";
            if (taskFlags.enableMultiTimeslices)
            {
                section += "  Enable multiple timeslice mode for mMDM\n";
            }
            if (taskFlags.disableMultiTimeslices)
            {
                section += "  Disable multiple timeslice mode for mMDM\n";
            }
            if (section.Length > 0)
            {
                summary += "Multiple Timeslice tasks:\n" + section + "\n";
            }

            // Explicit Bulkload ID Assignment tasks
            section = "";
            if (taskFlags.enableExplicitBulkloadIdAssignment)
            {
                section += "  Enable explicit Bulkload ID assignment mode for mMDM\n";
            }
            if (taskFlags.disableExplicitBulkloadIdAssignment)
            {
                section += "  Disable explicit Bulkload ID assignment mode for mMDM\n";
            }
            if (section.Length > 0)
            {
                summary += "Explicit Bulkload ID Assignment tasks:\n" + section + "\n";
            }

            // Security tasks
            section = "";
            if (taskFlags.enableSecurity)
            {
                section += "  Enable Local security for mMDM\n";
            }
            if (taskFlags.disableSecurity)
            {
                section += "  Disable Local security for mMDM\n";
            }
            if (taskFlags.enableInstanceSecurity)
            {
                section += "  Enable Instance security for mMDM\n";
            }
            if (taskFlags.disableInstanceSecurity)
            {
                section += "  Disable Instance security for mMDM\n";
            }
            // These three flags add role, membership and policy lines; they are listed in the
            // security section whether or not any enable or disable flag is set.
            if (taskFlags.needsAdminRole)
            {
                section += "  Add mMDM Administrator role to AFW Security\n";
            }
            if (taskFlags.needsUserInAdminRole)
            {
                section += "  Add current user to the mMDM Administrator role\n";
            }
            if (taskFlags.needsSecurityPolicies)
            {
                section += "  Add missing mMDM security policies to AFW Security\n";
            }
            if (section.Length > 0)
            {
                summary += "Security tasks:\n" + section + "\n";
            }

            // Change Tracking tasks
            section = "";
            if (taskFlags.enableChangeTrackingIncr)
            {
                section += "  Enable change tracking and incremental publishing for mMDM\n";
            }
            if (taskFlags.enableChangeTrackingOnly)
            {
                section += "  Enable change tracking for mMDM\n";
            }
            if (taskFlags.disableChangeTracking)
            {
                section += "  Disable change tracking for mMDM\n";
            }
            if (section.Length > 0)
            {
                summary += "Incremental Update Processing tasks:\n" + section + "\n";
            }

            // Publish tasks
            section = "";
            if (taskFlags.enablePubMessagingViaPubSub)
            {
                section += "  Enable publishing using publish/subscribe messaging\n";
            }
            if (taskFlags.disablePubMessagingViaPubSub)
            {
                section += "  Disable publishing\n";
            }
            if (taskFlags.modifyPubSiteInfo)
            {
                section += "  Modify publishing site information\n";
            }
            if (section.Length > 0)
            {
                summary += "Publish tasks:\n" + section + "\n";
            }

            // Subscribe tasks
            section = "";
            if (taskFlags.enableSubMessagingViaPubSub)
            {
                section += "  Enable subscribing using publish/subscribe messaging\n";
            }
            if (taskFlags.enableSubMessagingViaWebSvc)
            {
                section += "  Enable subscribing using web service\n";
            }
            if (taskFlags.disableSubMessagingViaPubSub)
            {
                section += "  Disable subscribing using publish/subscribe messaging\n";
            }
            if (taskFlags.disableSubMessagingViaWebSvc)
            {
                section += "  Disable subscribing using web service\n";
            }
            if (taskFlags.modifySubSiteInfo)
            {
                section += "  Modify subscribing site information\n";
            }
            if (taskFlags.modifySubWebSvcInfo)
            {
                section += "  Modify subscribing web service information\n";
            }
            if (section.Length > 0)
            {
                summary += "Subscribe tasks:\n" + section + "\n";
            }

            // Service tasks
            section = "";
            if (taskFlags.installService)
            {
                section += "  Install mMDM service\n";
            }
            if (taskFlags.modifyServiceLogonInfo)
            {
                section += "  Modify account logon for mMDM service\n";
            }
            if (section.Length > 0)
            {
                summary += "Service tasks:\n" + section + "\n";
            }

            // Diagnostic logging tasks
            section = "";
            if (taskFlags.enableLogging)
            {
                section += "  Enable diagnostic logging\n";
            }
            if (taskFlags.disableLogging)
            {
                section += "  Disable diagnostic logging\n";
            }
            if (taskFlags.modifyLogging)
            {
                section += "  Modify diagnostic logging settings\n";
            }
            if (taskFlags.enableDetailedDebugging)
            {
                section += "  Enable detailed diagnostic logging settings\n";
            }
            if (taskFlags.disableDetailedDebugging)
            {
                section += "  Disable detailed diagnostic logging settings\n";
            }
            if (section.Length > 0)
            {
                summary += "Diagnostic logging tasks:\n" + section + "\n";
            }

            // An empty summary means no flag was set, so a fixed message saying the selections
            // match the existing configuration is shown instead.
            if (summary.Length > 0)
            {
                this.richTextBoxSummary.Text = summary;
            }
            else
            {
                this.richTextBoxSummary.Text = "The options you have selected exactly match the existing " +
                "configuration, thus there are no tasks for the wizard to perform.";
            }
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.ServiceProcess;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.WorkspaceAdmin;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// The wizard's lookups: its tasks from the pages, the stored settings (workspace database,
    /// workspace files, AFW security) and the service and file locations.
    /// </summary>
    public partial class WizardMainForm
    {
        private static readonly string[] BelrelioAfwPolicies =
        {
            "Belnelia.BELRELIO.Class.ClassRepositoryController",
            "Belnelia.BELRELIO.Attribute.AttributeRepositoryController",
            "Belnelia.BELRELIO.Equipment.EquipmentRepositoryController",
            "Belnelia.BELRELIO.Hierarchy.HierarchyRepositoryController",
            "Belnelia.BELRELIO.DynamicData.DynamicDataRepositoryController"
        };

        /// <summary>
        /// Works out the tasks from the pages: a task is set only when its page was chosen and its
        /// control differs from the stored setting. With serviceCheck the service install task is
        /// left out (ServiceRequired asks for the feature tasks only).
        /// </summary>
        private TaskFlags EvaluateTasks(bool serviceCheck)
        {
            TaskFlags t = new TaskFlags();

            if (checkBoxTaskConfigIncrementalUpdate.Checked)
            {
                t.enableIncrementalUpdate = checkBoxEnableIncrementalUpdate.Checked && !settingIncrementalUpdateEnabled;
                t.disableIncrementalUpdate = !checkBoxEnableIncrementalUpdate.Checked && settingIncrementalUpdateEnabled;
            }
            if (checkBoxTaskConfigAuditCompliance.Checked)
            {
                t.enableAuditAndComplianceLogging = checkBoxEnableAuditComplianceLogging.Checked && !settingAudtiAndComplianceLoggingEnabled;
                t.disableAuditAndComplianceLogging = !checkBoxEnableAuditComplianceLogging.Checked && settingAudtiAndComplianceLoggingEnabled;
                t.enableAuditAndComplianceProcessing = checkBoxEnableAuditAndComplianceProcessing.Checked && !settingAudtiAndComplianceProcessingEnabled;
                t.disableAuditAndComplianceProcessing = !checkBoxEnableAuditAndComplianceProcessing.Checked && settingAudtiAndComplianceProcessingEnabled;
            }
            if (checkBoxTaskConfigChangeTracking.Checked)
            {
                t.enableChangeTrackingIncr = radioButtonChangeTrackingIncr.Checked && settingChangeTrackingMode != ChangeLogMode.IncrementalPublish;
                t.enableChangeTrackingOnly = radioButtonChangeTrackingOnly.Checked && settingChangeTrackingMode != ChangeLogMode.Audit;
                t.disableChangeTracking = radioButtonChangeTrackingNone.Checked && settingChangeTrackingMode != ChangeLogMode.Off;
                t.enableSingleIncrementalPublish = checkBoxEnableSingleItemPublish.Checked && !settingSingleItemIncrementalPublishEnabled;
                t.disableSingleIncrementalPublish = !checkBoxEnableSingleItemPublish.Checked && settingSingleItemIncrementalPublishEnabled;
            }
            if (checkBoxTaskConfigTimeslices.Checked)
            {
                t.enableMultiTimeslices = checkBoxEnableMultiTimeslices.Checked && !settingMultiTimeslicesEnabled;
                t.disableMultiTimeslices = !checkBoxEnableMultiTimeslices.Checked && settingMultiTimeslicesEnabled;
                t.enableExplicitBulkloadIdAssignment = radioButtonExplicitBulkloadIdAssignment.Checked && !settingExplicitBulkloadIdAssignmentEnabled;
                t.disableExplicitBulkloadIdAssignment = radioButtonImplicitBulkloadIdAssignment.Checked && settingExplicitBulkloadIdAssignmentEnabled;
            }
            if (checkBoxTaskConfigSecurity.Checked)
            {
                t.enableSecurity = checkBoxEnableSecurity.Checked && !settingSecurityEnabled;
                t.disableSecurity = !checkBoxEnableSecurity.Checked && settingSecurityEnabled;
                t.enableInstanceSecurity = checkBoxEnableSecurityInstance.Checked && !settingInstanceSecurityEnabled;
                t.disableInstanceSecurity = !checkBoxEnableSecurityInstance.Checked && settingInstanceSecurityEnabled;
                if (checkBoxEnableSecurity.Checked && isSecurityValid)
                {
                    t.needsAdminRole = !HasOdmAdminRole;
                    t.needsUserInAdminRole = !IsCurrentUserInOdmAdminRole;
                    t.needsSecurityPolicies = HasMissingPolicies;
                }
            }
            if (checkBoxTaskConfigPub.Checked)
            {
                t.enablePubMessagingViaPubSub = radioButtonPubMethodMessaging.Checked && !settingsPublishing.pubSubMessagingEnabledFlag;
                t.disablePubMessagingViaPubSub = radioButtonPubMethodDisable.Checked && settingsPublishing.pubSubMessagingEnabledFlag;
                t.modifyPubSiteInfo = radioButtonPubMethodMessaging.Checked &&
                    (comboBoxPublisherEnv.Text != settingLwaPubEnv || textBoxPublisherSite.Text != settingLwaPubSite || textBoxPublisherBusUnit.Text != settingLwaPubBusUnit);
            }
            if (checkBoxTaskConfigSub.Checked)
            {
                t.enableSubMessagingViaPubSub = radioButtonSubMethodMessaging.Checked && !settingsSubscribing.pubSubMessagingEnabledFlag;
                t.disableSubMessagingViaPubSub = !radioButtonSubMethodMessaging.Checked && settingsSubscribing.pubSubMessagingEnabledFlag;
                t.enableSubMessagingViaWebSvc = radioButtonSubMethodWebService.Checked && !settingsSubscribing.versionUpdatePollEnableFlag;
                t.disableSubMessagingViaWebSvc = !radioButtonSubMethodWebService.Checked && settingsSubscribing.versionUpdatePollEnableFlag;
                t.modifySubSiteInfo = radioButtonSubMethodMessaging.Checked &&
                    (comboBoxSubscriberEnv.Text != settingLwaSubEnv || textBoxSubscriberSite.Text != settingLwaSubSite || textBoxSubscriberBusUnit.Text != settingLwaSubBusUnit);
                t.modifySubWebSvcInfo = radioButtonSubMethodWebService.Checked && settingsSubscribing.versionUpdatePollEnableFlag;
            }
            if (checkBoxTaskConfigLogging.Checked)
            {
                bool detailed = settingLoggerMsgEnabled || settingLoggerEcEnabled || settingLoggerVerEnabled;
                t.enableLogging = checkBoxLoggingEnable.Checked && !settingLoggingEnabled;
                t.disableLogging = !checkBoxLoggingEnable.Checked && settingLoggingEnabled;
                t.modifyLogging = checkBoxLoggingEnable.Checked && settingLoggingEnabled &&
                    ConvertStringToLogLevel(comboBoxServiceLogLevel.Text) != ConvertStringToLogLevel(settingLogLevel);
                t.enableDetailedDebugging = checkBoxLoggingEnable.Checked && checkBoxDetailedDebug.Checked && !detailed;
                t.disableDetailedDebugging = !checkBoxDetailedDebug.Checked && detailed;
            }

            t.modifyServiceLogonInfo = settingServiceLogonInfoChanged;
            if (!serviceCheck)
            {
                t.installService = !settingServiceInstalled && settingServiceExeFileExists && ServiceRequired;
                t.uninstallService = settingServiceInstalled && !ServiceRequired;
            }
            return t;
        }

        /// <summary>
        /// Next is offered on the task page only when at least one task is chosen.
        /// </summary>
        private void EvaluateWizardOptions()
        {
            advancedWizard.NextButtonEnabled =
                checkBoxTaskConfigPub.Checked || checkBoxTaskConfigSub.Checked ||
                checkBoxTaskConfigIncrementalUpdate.Checked || checkBoxTaskConfigChangeTracking.Checked ||
                checkBoxTaskConfigAuditCompliance.Checked || checkBoxTaskConfigTimeslices.Checked ||
                checkBoxTaskConfigSecurity.Checked || checkBoxTaskConfigLogging.Checked;
        }

        /// <summary>
        /// Publisher and subscriber on one computer must not use the same environment, site and
        /// business unit, or the computer receives its own messages.
        /// </summary>
        private void CheckForIdenticalPubSubConfig()
        {
            if (checkBoxTaskConfigPub.Checked && checkBoxTaskConfigSub.Checked &&
                radioButtonPubMethodMessaging.Checked && radioButtonSubMethodMessaging.Checked &&
                string.Compare(comboBoxPublisherEnv.Text, comboBoxSubscriberEnv.Text, true) == 0 &&
                string.Compare(textBoxPublisherSite.Text, textBoxSubscriberSite.Text, true) == 0 &&
                string.Compare(textBoxPublisherBusUnit.Text, textBoxSubscriberBusUnit.Text, true) == 0)
            {
                MessageBox.Show(this, "The publisher and subscriber on this computer use the same environment, site and business unit.\nThis computer would receive its own published messages.", "Validation Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the configuration parameters of the default database workspace. When the database
        /// cannot be reached, configParams stays null and LastDatabaseError says why.
        /// </summary>
        private void GetConfigurationParameters()
        {
            this.configParams = null;
            try
            {
                ConnectionInfo connection = new ConnectionInfo();
                string connectionString = connection.ConnectionString;
                if (string.IsNullOrEmpty(connectionString))
                {
                    LastDatabaseError = "\n  No database connection: " + connection.InvalidConnectionInfoReason;
                    return;
                }
                DateTime start = DateTime.Now;
                this.configParams = new ConfigurationParameters(connectionString);
                LastDatabaseTimeInSeconds = (int)(DateTime.Now - start).TotalSeconds;
            }
            catch (Exception ex)
            {
                LastDatabaseError = "\n  Database error: " + ex.Message;
            }
        }

        private bool GetAuditAndComplianceLoggingFlag()
        {
            return configParams != null && configParams.AuditTrailMode == AuditTrailMode.On;
        }

        private bool GetExplicitBulkloadIdAssignmentMode()
        {
            return configParams != null && configParams.BulkloadIdAssignmentMode == BulkloadIdAssignmentMode.DocumentOrder;
        }

        private ChangeLogMode GetChangeTrackingMode()
        {
            return configParams != null ? configParams.ChangeLogMode : ChangeLogMode.Undefined;
        }

        private bool GetSingleIncrementalPublishMode()
        {
            return configParams != null && configParams.IncrementalPublishMode == IncrementalPublishMode.Single;
        }

        private bool GetMultiTimesliceMode()
        {
            return configParams != null && configParams.TimeSliceMode == TimeSliceMode.Multiple;
        }

        private bool GetSecurityFlag()
        {
            return configParams != null && configParams.SecurityMode == SecurityMode.On;
        }

        private bool GetInstanceSecurityFlag()
        {
            return configParams != null && configParams.InstanceSecurityMode == InstanceSecurityMode.On;
        }

        /// <summary>
        /// Reads the messaging elements of a workspace file (as ExecuteWorkspacePublishTasks and
        /// ExecuteWorkspaceSubscribeTasks write them). The polling interval is stored in
        /// milliseconds and kept in seconds.
        /// </summary>
        private void GetWorkspaceInfo(string workspacePath, WorkspaceMessagingInfo info)
        {
            if (workspacePath == null || !File.Exists(workspacePath))
                return;

            XmlDocument doc = new XmlDocument();
            doc.Load(workspacePath);
            info.pubSubMessagingEnabledFlag = doc.GetElementsByTagName("messagingConfigurationPath").Count > 0;
            XmlNodeList nodes = doc.GetElementsByTagName("versionUpdatePollEnableFlag");
            info.versionUpdatePollEnableFlag = nodes.Count > 0 && string.Compare(nodes[0].InnerText.Trim(), "true", true) == 0;
            nodes = doc.GetElementsByTagName("belrelioWebServiceUrl");
            if (nodes.Count > 0)
                info.belrelioWebServiceUrl = nodes[0].InnerText.Trim();
            nodes = doc.GetElementsByTagName("versionUpdatePollInterval");
            int interval;
            if (nodes.Count > 0 && int.TryParse(nodes[0].InnerText.Trim(), out interval))
                info.versionUpdatePollInterval = interval / 1000;
        }

        /// <summary>
        /// The workspace file of the named workspace, or null when no such workspace is
        /// configured on this computer or its file is missing.
        /// </summary>
        private string GetWorkspacePath(string workspaceName)
        {
            try
            {
                IAliasConfiguration config = new AliasConfiguration(ConfigurationType.Database);
                IWorkspaceDefinition definition = config.LookupWorkspaceDefinition(workspaceName);
                if (definition != null && !string.IsNullOrEmpty(definition.ConfigurationSource))
                {
                    string path = Path.Combine(definition.ConfigurationPath ?? "", definition.ConfigurationSource);
                    if (File.Exists(path))
                        return Path.GetFullPath(path);
                }
            }
            catch (Exception)
            {
                // An unreadable alias configuration reads as no workspace.
            }
            return null;
        }

        /// <summary>
        /// A file that sits beside the named workspace's file, or null.
        /// </summary>
        private string GetLwaConfigPath(string workspaceName, string fileName)
        {
            string workspacePath = GetWorkspacePath(workspaceName);
            return workspacePath == null ? null : Path.Combine(Path.GetDirectoryName(workspacePath), fileName);
        }

        /// <summary>
        /// The service programs are installed beside this wizard.
        /// </summary>
        private string GetAppFilePath(string fileName)
        {
            return Path.Combine(Application.StartupPath, fileName);
        }

        /// <summary>
        /// The mMDM service, or null when it is not installed.
        /// </summary>
        private ServiceController GetMessagingService()
        {
            try
            {
                foreach (ServiceController controller in ServiceController.GetServices())
                {
                    if (string.Compare(controller.ServiceName, ODM_SERVICE_NAME, true) == 0)
                        return controller;
                }
            }
            catch (Exception)
            {
                // No service manager: the service reads as not installed.
            }
            return null;
        }

        /// <summary>
        /// Runs a program and waits for it; a non-zero exit code throws with the program's output.
        /// </summary>
        private static void ExecuteCommandScript(string programPath, string parameters, string description)
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(programPath, parameters);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new ApplicationException(string.Format("Failed to {0} (exit code {1}). {2}", description, process.ExitCode, output));
            }
        }

        /// <summary>
        /// Connects to the AFW security service and reads from it. Any failure is written to the
        /// report; an empty report means the service answered.
        /// </summary>
        private void GetSecurityObject(ref string report)
        {
            report = "";
            try
            {
                BelneLia.Afw.ASPENSECURITYLib.ISecManager manager = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
                if (manager == null)
                {
                    report = "Could not create the AFW Security Manager.";
                    return;
                }
                manager.Roles.IsExists(CONST_ADMINROLE);
            }
            catch (Exception ex)
            {
                report = "Aspen Framework Security does not seem to be installed properly, or the AFW Security Client Service is not running.\r\n" +
                         ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : "");
            }
        }

        /// <summary>
        /// The mMDM policies not yet registered under the mMDM application, or null when none
        /// are missing or the security service cannot be asked.
        /// </summary>
        private string[] GetMissingAfwPolicies()
        {
            ArrayList missing = new ArrayList();
            try
            {
                BelneLia.Afw.ASPENSECURITYLib.ISecManager manager = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
                if (manager == null)
                    return null;
                BelneLia.Afw.ASPENSECURITYLib.IATSecApplication app = manager.SecApplications.IsExists("Aspen Business Process Components")
                    ? manager.SecApplications["Aspen Business Process Components"] : null;
                foreach (string policy in BelrelioAfwPolicies)
                {
                    if (app == null || app.Children == null || !app.Children.IsExists(policy))
                        missing.Add(policy);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return missing.Count > 0 ? (string[])missing.ToArray(typeof(string)) : null;
        }

        /// <summary>
        /// Sets the four permissions on the mMDM application, then commits the added policies.
        /// </summary>
        private void GrantBelrelioPermissions(BelneLia.Afw.ASPENSECURITYLib.ISecManager secMgr, ArrayList addedPolicies)
        {
            AddBelrelioPermissions(secMgr.SecApplications["Aspen Business Process Components"]);
        }

        private static string ConvertStringToEnv(string env)
        {
            return string.IsNullOrEmpty(env) ? "Production" : env.Trim();
        }

        /// <summary>
        /// log4net level names to the names shown in the log level list, and back.
        /// </summary>
        private static string ConvertLogLevelToString(string logLevel)
        {
            switch ((logLevel ?? "").ToUpper())
            {
                case "ERROR": return "Error";
                case "INFO": return "Informational";
                case "DEBUG": return "Debug";
                case "WARN": return "Warning";
                default: return logLevel;
            }
        }

        private static string ConvertStringToLogLevel(string text)
        {
            switch ((text ?? "").ToLower())
            {
                case "error": return "ERROR";
                case "informational": case "info": return "INFO";
                case "debug": return "DEBUG";
                case "warning": case "warn": return "WARN";
                default: return (text ?? "").ToUpper();
            }
        }

        /// <summary>
        /// Sets the level of the root logger and of every logger of the log4net section; the
        /// detailed loggers (messaging, EC, version) get the level only when detailed debugging
        /// is on, and OFF when it is turned off. Returns whether any level changed.
        /// </summary>
        private static bool EnableLoggers(XmlDocument doc, string logLevel, bool enableDetailed, bool disableDetailed)
        {
            bool modified = false;
            foreach (XmlElement level in doc.SelectNodes("//log4net//level"))
            {
                XmlElement logger = level.ParentNode as XmlElement;
                string name = logger != null ? logger.GetAttribute("name") : "";
                bool detailed = name.IndexOf("Msg", StringComparison.OrdinalIgnoreCase) >= 0 ||
                                name.IndexOf("Ec", StringComparison.Ordinal) >= 0 ||
                                name.EndsWith("Ver", StringComparison.OrdinalIgnoreCase);
                string value = logLevel;
                if (detailed)
                {
                    if (enableDetailed) value = logLevel;
                    else if (disableDetailed) value = "OFF";
                    else continue;
                }
                if (level.GetAttribute("value") != value)
                {
                    level.SetAttribute("value", value);
                    modified = true;
                }
            }
            return modified;
        }
    }
}

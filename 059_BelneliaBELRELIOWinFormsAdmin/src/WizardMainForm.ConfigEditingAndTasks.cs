/*
 * Loads the current service settings into the wizard's controls and then carries out, or only
 * reports, the configuration tasks the user picked. LoadDefaultFormValues calls GatherSettings and
 * copies the resulting setting fields onto check boxes, radio buttons and text boxes.
 * ReportOrExecuteTasks evaluates the task flags, then either builds a summary or runs
 * ExecuteTasks. ExecuteTasks may stop the service, runs each Execute*Tasks helper in a fixed
 * order, saves the EIF adapter file once, restarts the service and writes a log. The helpers edit
 * XML configuration files through SaveXmlDom and SetAppSettingString, or set properties on
 * configParams when it is available.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;

using Belnelia.BELRELIO.WorkspaceAdmin;
using Belnelia.BELRELIO.WinControlsBase;
using Belnelia.BELRELIO.Windows.Controls;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// This is the main form for the configuration wizard.
    /// </summary>
    public partial class WizardMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// GatherSettings must run first, because every setting* field and settings object read
        /// below is filled by it; calling this method earlier would copy stale or default values
        /// onto the controls.
        /// </summary>
        private void LoadDefaultFormValues()
        {
            // Load existing system settings from the config files and registry into local variables.
            // This also initializes all the displayable settings strings based on what is in the registry.
            GatherSettings();

            // Set the controls on the UI to match the gathered system settings.

            checkBoxEnableIncrementalUpdate.Checked = settingIncrementalUpdateEnabled;
            // The incremental update task can only be picked when the service executable was found
            // on disk.
            checkBoxTaskConfigIncrementalUpdate.Enabled = settingServiceExeFileExists;

            checkBoxEnableAuditAndComplianceProcessing.Checked = settingAudtiAndComplianceProcessingEnabled;
            checkBoxEnableAuditComplianceLogging.Checked = settingAudtiAndComplianceLoggingEnabled;
            // Once audit logging is already on, its check box is locked, so this page can turn
            // logging on but never back off.
            checkBoxEnableAuditComplianceLogging.Enabled = !settingAudtiAndComplianceLoggingEnabled;
            // Processing depends on logging: with the executable present and logging on (true,
            // true) the processing box is usable, while with logging off it stays greyed out
            // whatever the processing setting is.
            checkBoxEnableAuditAndComplianceProcessing.Enabled = settingServiceExeFileExists && checkBoxEnableAuditComplianceLogging.Checked;
            richTextBoxAuditAndComplProc.Enabled = checkBoxEnableAuditComplianceLogging.Checked;

            // Each radio button matches one change log mode; any mode other than these three
            // leaves all three unchecked.
            radioButtonChangeTrackingNone.Checked = (settingChangeTrackingMode == ChangeLogMode.Off);
            radioButtonChangeTrackingIncr.Checked = (settingChangeTrackingMode == ChangeLogMode.IncrementalPublish);
            radioButtonChangeTrackingOnly.Checked = (settingChangeTrackingMode == ChangeLogMode.Audit);

            checkBoxEnableSingleItemPublish.Checked = settingSingleItemIncrementalPublishEnabled;

            // LWA check box name to text
            checkBoxTaskConfigPub.Enabled = settingServiceExeFileExists && settingEifConfigFileExists;
            // The task check boxes keep their designer caption unless the matching feature is
            // already on, in which case the caption offers to configure it on this computer.
            if (this.settingsPublishing.pubSubMessagingEnabledFlag ) 
            {
                this.checkBoxTaskConfigPub.Text = String.Format("Configure &publishing on this computer");
            }

            // Subscribing counts as configured if either pub/sub messaging or version update
            // polling is on.
            if ((this.settingsSubscribing.pubSubMessagingEnabledFlag || this.settingsSubscribing.versionUpdatePollEnableFlag)) 
            {
                this.checkBoxTaskConfigSub.Text = String.Format("Configure &subscribing on this computer");
            }
            if (this.settingLoggingEnabled)
            {
                this.checkBoxTaskConfigLogging.Text = String.Format("Configure diagnostic &logging on this computer");
            }

            radioButtonPubMethodMessaging.Checked = this.settingsPublishing.pubSubMessagingEnabledFlag;
            radioButtonPubMethodDisable.Checked = !this.settingsPublishing.pubSubMessagingEnabledFlag;
            // Only the exact, case-sensitive strings compared here select a transport button; any
            // other stored value leaves both transport buttons unchecked.
            this.radioButtonPubTransportTibco.Checked = !String.IsNullOrEmpty(settingLwaPubTransport) && settingLwaPubTransport == "TIBCO";
            this.radioButtonPubTransportWcf.Checked   = !String.IsNullOrEmpty(settingLwaPubTransport) && settingLwaPubTransport == "WCF";
            // Empty stored values fall back to fixed defaults, so a machine with nothing set shows
            // "Production", "SITE" and "BU1".
            this.comboBoxPublisherEnv.Text = !String.IsNullOrEmpty(settingLwaPubEnv) ? settingLwaPubEnv : "Production";
            textBoxPublisherSite.Text = !String.IsNullOrEmpty(settingLwaPubSite) ? settingLwaPubSite : "SITE";
            textBoxPublisherBusUnit.Text = !String.IsNullOrEmpty(settingLwaPubBusUnit) ? settingLwaPubBusUnit : "BU1";

            this.checkBoxTaskConfigSub.Enabled = settingServiceExeFileExists && settingEifConfigFileExists;
            this.radioButtonSubMethodMessaging.Checked = this.settingsSubscribing.pubSubMessagingEnabledFlag;
            // Messaging wins over web service polling: when both flags are set, only the messaging
            // button is checked, and the disable button is checked only when both are off.
            this.radioButtonSubMethodWebService.Checked = (this.settingsSubscribing.versionUpdatePollEnableFlag 
                                                            && !this.settingsSubscribing.pubSubMessagingEnabledFlag);
            this.radioButtonSubMethodDisable.Checked = (!this.settingsSubscribing.versionUpdatePollEnableFlag
                                                            && !this.settingsSubscribing.pubSubMessagingEnabledFlag);
            this.radioButtonSubTransportTibco.Checked = !String.IsNullOrEmpty(settingLwaSubTransport) && settingLwaSubTransport == "TIBCO";
            this.radioButtonSubTransportWcf.Checked = !String.IsNullOrEmpty(settingLwaSubTransport) && settingLwaSubTransport == "WCF";
            this.comboBoxSubscriberEnv.Text = !String.IsNullOrEmpty(settingLwaSubEnv) ? settingLwaSubEnv : "Production";
            textBoxSubscriberSite.Text  = !String.IsNullOrEmpty(settingLwaSubSite)     ? settingLwaSubSite     : "SITE";
            textBoxSubscriberBusUnit.Text = !String.IsNullOrEmpty(settingLwaSubBusUnit) ? settingLwaSubBusUnit : "BU1";
            this.textBoxSubWebServiceUrl.Text = this.settingsSubscribing.belrelioWebServiceUrl;
            // The polling interval is shown as plain text; the value is not range-checked here.
            this.textBoxSubWebServicePollingInterval.Text = this.settingsSubscribing.versionUpdatePollInterval.ToString();

            checkBoxEnableMultiTimeslices.Checked = settingMultiTimeslicesEnabled;
            // Like audit logging, multiple timeslices can be turned on from this page but the box
            // locks once the mode is already on.
            checkBoxEnableMultiTimeslices.Enabled = !settingMultiTimeslicesEnabled;            

            radioButtonExplicitBulkloadIdAssignment.Checked = settingExplicitBulkloadIdAssignmentEnabled;
            radioButtonImplicitBulkloadIdAssignment.Checked = !settingExplicitBulkloadIdAssignmentEnabled;

            // see if the AFW Security service exists and can be touched...
            bool securityServiceOk = ValidateSecurity();
            
            // set the current security state
            checkBoxEnableSecurity.Checked = settingSecurityEnabled;

            // set the current state of instance security
            checkBoxEnableSecurityInstance.Checked = settingInstanceSecurityEnabled;

            // The security box is usable only when the security service check passed, and, if an
            // admin role exists, only for a user who belongs to that role.
            checkBoxEnableSecurity.Enabled = securityServiceOk &&
                (!this.HasOdmAdminRole || this.IsCurrentUserInOdmAdminRole);

            checkBoxTaskConfigLogging.Enabled = settingServiceExeFileExists && settingLoggerConfigFileExists;

            // Set the "logging" section appropriately
            int indexLogLevel = comboBoxServiceLogLevel.FindString(ConvertLogLevelToString(settingLogLevel));
            // FindString matches an item that begins with the given text; when no item matches
            // (-1), the raw stored level is shown as free text so an unknown value is not lost.
            if (indexLogLevel >= 0)
            {
                comboBoxServiceLogLevel.SelectedIndex = indexLogLevel;
            }
            else
            {
                comboBoxServiceLogLevel.Text = settingLogLevel;
            }

            checkBoxLoggingEnable.Checked = settingLoggingEnabled;

            // "detailed" mode is enabled is any of the detailed debug components are enabled...
            bool settingDetailedLoggingEnabled = settingLoggerMsgEnabled || settingLoggerEcEnabled || settingLoggerVerEnabled;
            // Detailed debug is shown as on when at least one of the three detailed logger
            // components is on.
            checkBoxDetailedDebug.Checked = settingDetailedLoggingEnabled;
        }

        /// <summary>
        /// Deletes every element with this tag anywhere in the document.
        /// </summary>
        private void RemoveNodesWithName(XmlDocument doc, string nodeName)
        {
            // The list returned by GetElementsByTagName is live, so each removal shrinks it;
            // always taking item 0 walks through all matches without the index skipping that
            // removal inside a foreach would cause.
            XmlNodeList nodes = doc.GetElementsByTagName(nodeName);
            while (nodes.Count > 0)
            {
                nodes[0].ParentNode.RemoveChild(nodes[0]);
            }
        }

        /// <summary>
        /// Runs the same flag evaluation for both modes, so the report always describes exactly
        /// what an execute run would do.
        /// </summary>
        private void ReportOrExecuteTasks(bool reportMode)
        {
            Exception exception = null;

            try
            {
                // Any exception from evaluating, reporting or executing ends the run and is kept
                // for the dialog below rather than passed back to the caller.
                TaskFlags taskFlags = EvaluateTasks(false);
                if (reportMode) BuildTaskSummaryReport(taskFlags);
                else ExecuteTasks(taskFlags);
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                // The exception is shown in a detail dialog that is modal to this form, with a
                // heading that tells the user which mode failed.
                ExceptionDetailForm exeptionForm = new ExceptionDetailForm(exception);
                exeptionForm.StartPosition = FormStartPosition.CenterParent;

                if (reportMode)
                    exeptionForm.Message = "Error creating task summary report.";
                else
                    exeptionForm.Message = "Error executing wizard tasks.";

                exeptionForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Writes the EIF adapter DOM, built up in memory by ExecuteEifConfigTasks, to its fixed
        /// location and then releases it.
        /// </summary>
        private void SaveEifConfigFile()
        {
            // The target sits three folders above the EIF config file's folder: for a config in
            // C:\A\B\C\D the file becomes
            // C:\A\Integration\Framework\ApplicationAccess\OdmCacheUpdate.xml.
            string path = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(PathBelrelioEifConfig), "..\\..\\..\\Integration\\Framework\\ApplicationAccess\\OdmCacheUpdate.xml"));
            System.Exception ex = null;

            // A missing target folder is created first; a failure here is held in ex and rethrown
            // below, and ExecuteTasks adds its message to the log.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(path)))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                }
                catch (System.Exception e)
                {
                    ex = e;
                }
            }

            // If the target folder could not be created, nothing is saved and the DOM is kept in
            // memory. The exception is passed on to the caller.
            if (ex == null)
            {
                // The adapter file is overwritten without a .bak copy, unlike the app config saves
                // made through SetAppSettingString.
                SaveXmlDom(path, eifConfigFileXmlDoc, false);
                // Clearing the DOM after a successful save means the next run has to build it
                // again; on failure it stays in memory.
                eifConfigFileXmlDoc = null;
            }
            else
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves doc over configFilePath, first clearing the read-only flag and, when asked,
        /// keeping the previous file as configFilePath + ".bak".
        /// </summary>
        private string SaveXmlDom(string configFilePath, XmlDocument doc, bool makeBackupFile)
        {
            string backupFilePath = configFilePath;
            if (makeBackupFile)
            {
                // Only one backup generation is kept: a .bak left from an earlier run is deleted
                // before the current file is moved into its place.
                backupFilePath = configFilePath + ".bak";

                // Delete existing backup file if need be
                if (System.IO.File.Exists(backupFilePath))
                {
                    // Read-only is cleared first because deleting, moving or overwriting a
                    // read-only file fails.
                    if ((System.IO.File.GetAttributes(backupFilePath) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                        System.IO.File.SetAttributes(backupFilePath, System.IO.FileAttributes.Normal);
                    System.IO.File.Delete(backupFilePath);
                }
            }

            if (System.IO.File.Exists(configFilePath))
            {
                if ((System.IO.File.GetAttributes(configFilePath) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                    System.IO.File.SetAttributes(configFilePath, System.IO.FileAttributes.Normal);

                // if we are backing up this file, then move the original file out of the way...
                if (makeBackupFile)
                {
                    // The original is moved rather than copied, so between this move and the save
                    // below no file exists at configFilePath.
                    System.IO.File.Move(configFilePath, backupFilePath);
                }
            }

            // Now save the file...
            doc.Save(configFilePath);

            // Errors are not reported through the return value; every failure surfaces as an
            // exception, and callers that append the result to their message add nothing.
            return "";
        }

        /// <summary>
        /// Starts the service only when it is found and currently stopped; in every other state it
        /// returns an empty string and does nothing.
        /// </summary>
        private static string ServiceStart(ServiceController service)
        {
            string msgs = "";

            if (service != null && service.Status == ServiceControllerStatus.Stopped)
            {
                try
                {
                    if (service != null)
                    {
                        service.Start();
                        int tries = 0;
                        // Status is a cached snapshot, so Refresh is needed on each pass; 60 polls
                        // at 250 ms each allow up to 15 seconds for the service to reach Running.
                        while (service.Status != ServiceControllerStatus.Running && tries < 60)   // Try for 15 seconds max
                        {
                            System.Threading.Thread.Sleep(250);
                            ++tries;
                            service.Refresh();
                        }

                        // A count below 60 means Running was seen before the limit ran out; the
                        // text returned here is added to the execution log.
                        if (tries < 60)
                            msgs += "\n  The mMDM service was successfully started.";
                        else
                            msgs += "\n  Failed to start the mMDM service after trying for 15 seconds.";
                    }
                    else
                    {
                        msgs += "\n  Could not start the mMDM service because service was not found.";
                    }
                }
                catch (Exception ex)
                {
                    // Start failures are turned into log text rather than thrown, so the rest of
                    // the run and the log writing still go ahead.
                    msgs += String.Format("\n  Failed to start the mMDM service. {0}{1}", ex.Message, ex.InnerException != null ? " (" + ex.InnerException.Message + ")" : "");
                }
            }

            return msgs;
        }

        /// <summary>
        /// Mirror of ServiceStart: stops the service only when it is running and waits up to 15
        /// seconds, 60 polls at 250 ms, for Stopped.
        /// </summary>
        private static string ServiceStop(ServiceController service)
        {
            string msgs = "";

            if (service != null && service.Status == ServiceControllerStatus.Running)
            {
                try
                {
                    service.Stop();
                    int tries = 0;
                    while (service.Status != ServiceControllerStatus.Stopped && tries < 60)   // Try for 15 seconds max
                    {
                        System.Threading.Thread.Sleep(250);
                        ++tries;
                        service.Refresh();
                    }

                    if (tries < 60)
                        msgs += "\n  The mMDM service was successfully stopped.";
                    else
                        msgs += "\n  Failed to stop the mMDM service after trying for 15 seconds.";
                }
                catch (Exception ex)
                {
                    // The message wording matters elsewhere: ExecuteTasks treats only the exact
                    // success text as proof that it stopped the service.
                    msgs += String.Format("\n  Failed to stop the mMDM service. {0}{1}", ex.Message, ex.InnerException != null ? " (" + ex.InnerException.Message + ")" : "");        
                }
            }

            return msgs;
        }

        /// <summary>
        /// Sets one appSettings key in the service's app config file, backs up the old file, and
        /// returns msg with a line describing the change or the error.
        /// </summary>
        private string SetAppSettingString(string msg, string key, string value, string task)
        {
            try
            {
                string path = this.PathAppConfigFile;
                if (System.IO.File.Exists(path))
                {
                    // The read-only flag is cleared before loading so the later save, which moves
                    // this file to .bak, can succeed.
                    if ((System.IO.File.GetAttributes(path) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                        System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(path);
                    // If the root element is not configuration, topNode is null, and adding
                    // appSettings throws; the catch below turns that into message text.
                    System.Xml.XmlNode topNode = doc.SelectSingleNode("configuration");
                    System.Xml.XmlNode appSettingsNode = doc.SelectSingleNode("configuration/appSettings");

                    if (appSettingsNode == null)
                    {
                        // Create the <appSettings> node if needed...
                        appSettingsNode = doc.CreateElement("appSettings");
                        // A new appSettings section is put first under configuration.
                        topNode.PrependChild(appSettingsNode);
                    }

                    appSettingsNode = doc.SelectSingleNode("configuration/appSettings");


                    System.Xml.XmlElement addNode = null;
                    // The first add element whose key matches exactly, case-sensitively, is
                    // updated; an add element with no key attribute makes this lookup throw, which
                    // is caught below.
                    System.Xml.XmlNodeList addNodeList = doc.SelectNodes("configuration/appSettings/add");
                    foreach (System.Xml.XmlNode node in addNodeList)
                    {
                        if (node.Attributes["key"].Value == key)
                        {
                            addNode = (System.Xml.XmlElement)node;
                            break;
                        }
                    }

                    if (addNode == null)
                    {
                        // Create the <add> node if needed...
                        addNode = doc.CreateElement("add");
                        // For a missing key a new element is appended at the end of appSettings,
                        // so for key "IncrementalUpdateProcessingEnabled" and value "True" the
                        // file gains an add element holding that key and value.
                        addNode.SetAttribute("key", key);
                        appSettingsNode.AppendChild(addNode);
                    }

                    addNode.SetAttribute("value", value);

                    // The change line is added before the save, so a save failure leaves both this
                    // line and the error message in the result.
                    msg += String.Format("\n  Changed {0} to \"{1}\".", task, value);
                    msg += this.SaveXmlDom(path, doc, true);
                }
                else
                {
                    // Unlike the other messages this one has no leading newline and indent, so it
                    // joins directly onto whatever msg already holds.
                    msg += String.Format("Could not find expected configuration file \"{0}\"", this.PathAppConfigFile);
                }
            }
            catch (Exception ex)
            {
                // Load, XPath or save errors end up as text in the result, so the caller's log
                // shows the failure and the other tasks still run.
                msg += "\n  " + ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "");
            }
            return msg;
        }

        /// <summary>
        /// Public entry that pre-selects task check boxes from a flags value, such as one passed in
        /// by a caller before the wizard is shown.
        /// </summary>
        public void SetWizardTasks(ServiceWizardTasks taskFlags)
        {
            // presetTasks records that the task list was supplied from outside.
            this.presetTasks = true;

            // Each flag present checks its box; flags that are absent leave their boxes as they
            // were, so this can add tasks but never clear them.
            if ((taskFlags & ServiceWizardTasks.AuditAndCompliance) == ServiceWizardTasks.AuditAndCompliance)
                this.checkBoxTaskConfigAuditCompliance.Checked = true;
            if ((taskFlags & ServiceWizardTasks.ChangeTracking) == ServiceWizardTasks.ChangeTracking)
                this.checkBoxTaskConfigChangeTracking.Checked = true;
            if ((taskFlags & ServiceWizardTasks.IncrementalUpdate) == ServiceWizardTasks.IncrementalUpdate)
                this.checkBoxTaskConfigIncrementalUpdate.Checked = true;
            if ((taskFlags & ServiceWizardTasks.Logging) == ServiceWizardTasks.Logging)
                this.checkBoxTaskConfigLogging.Checked = true;
            if ((taskFlags & ServiceWizardTasks.Publish) == ServiceWizardTasks.Publish)
                this.checkBoxTaskConfigPub.Checked = true;
            if ((taskFlags & ServiceWizardTasks.Subscribe) == ServiceWizardTasks.Subscribe)
                this.checkBoxTaskConfigSub.Checked = true;
            if ((taskFlags & ServiceWizardTasks.MultiTimeslice) == ServiceWizardTasks.MultiTimeslice)
                this.checkBoxTaskConfigTimeslices.Checked = true;
            if ((taskFlags & ServiceWizardTasks.Security) == ServiceWizardTasks.Security)
                this.checkBoxTaskConfigSecurity.Checked = true;
        }

        /// <summary>
        /// Replaces the text of every element with this tag, wherever it appears in the document.
        /// </summary>
        private void UpdateAllNodesWithName(XmlDocument doc, string nodeName, string val)
        {
            foreach (XmlNode node in doc.GetElementsByTagName(nodeName))
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    // Only direct text children change: an element with no text child, or whose
                    // text is wrapped in a child element, is left as it is.
                    if (child.NodeType == XmlNodeType.Text)
                    {
                        child.Value = val;
                    }
                }
            }
        }

        /// <summary>
        /// Within name/value pair elements, finds the child named Name whose content equals name
        /// and writes val into the Value sibling, whether that Value comes before or after the
        /// Name.
        /// </summary>
        private void UpdateNameValuePair(XmlNodeList elemList, string name, string val)
        {
            bool foundName = false;
            XmlNode prevValElem = null;
            foreach(XmlNode node in elemList)
            {
                prevValElem = null;
                foreach(XmlNode elem in node.ChildNodes)
                {
                    // When Value comes before Name in a pair, prevValElem already holds that Value
                    // and is updated at once; otherwise foundName waits for the following Value.
                    if (elem.Name == "Name" && elem.InnerXml == name)
                    {
                        if (prevValElem != null)
                        {
                            prevValElem.InnerXml = val;
                            break;
                        }
                        foundName = true;
                    }
                    else if (elem.Name == "Value")
                    {
                        // Example: children Name="Env", Value="Test" with name "Env" and val
                        // "Production" set foundName on Name, then Value becomes "Production" and
                        // the search stops.
                        if (foundName)
                        {
                            elem.InnerXml = val;
                            break;
                        }
                        prevValElem = elem;
                    }
                }
                // Only the first matching pair is updated; later pairs with the same name keep
                // their values.
                if (foundName) break;
            }
        }

        /// <summary>
        /// For each element in the list, finds the Topic that pairs with a Type of Publish (for
        /// "publisher") or Subscribe (for "subscriber") and replaces the substring name with val
        /// inside that topic.
        /// </summary>
        private void UpdatePortTopic(XmlNodeList elemList, string pubsubType, string name, string val)
        {
            bool foundName = false;
            XmlNode prevValElem = null;
            foreach (XmlNode node in elemList)
            {
                prevValElem = null;
                // The flags are reset for each element so a Type in one port cannot pair with a
                // Topic in the next.
                foundName = false;
                foreach (XmlNode elem in node.ChildNodes)
                {
                    // Any pubsubType other than the two strings tested here never matches, and
                    // nothing is changed.
                    if (elem.Name == "Type" && ((pubsubType=="publisher" && elem.InnerXml=="Publish") || (pubsubType=="subscriber" && elem.InnerXml=="Subscribe")))
                    {
                        if (prevValElem != null)
                        {
                            // Replace changes every occurrence of name in the topic: a topic
                            // "SITE.BU1.Data" with name "SITE" and val "PLANT" becomes
                            // "PLANT.BU1.Data".
                            prevValElem.InnerXml = prevValElem.InnerXml.Replace(name, val);
                            break;
                        }
                        foundName = true;
                        // continue skips the Topic check for this child, since a Type element
                        // cannot also be the Topic.
                        continue;
                    }
                    if (elem.Name == "Topic")
                    {
                        if (foundName)
                        {
                            elem.InnerXml = elem.InnerXml.Replace(name, val);
                            break;
                        }
                        prevValElem = elem;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the security object could be obtained, and leaves a report string that
        /// the wizard can show either way.
        /// </summary>
        private bool ValidateSecurity()
        {
            // try to connect to the security service and get the security object
            this.GetSecurityObject(ref this.securityValidationReport);

            // did everything go ok?
            bool securityProperlyInstalled =
                string.IsNullOrEmpty(this.securityValidationReport);

            // set a positive error message if no errors were found
            if (securityProperlyInstalled)
            {
                // On success the empty report is replaced with a fixed message so the page never
                // shows a blank status.
                this.securityValidationReport = "Aspen Framework Security is properly installed on this computer.  The AFW Security Client Service is running, as required.  A test connection to the AFW Security service was successful.";
            }

            return securityProperlyInstalled;
        }

        /// <summary>
        /// Tries to load the EIF application access assembly and create its main type, building a
        /// report of what failed; returns false on any failure that the inner steps detect.
        /// </summary>
        private bool ValidateIntegrationAdapter()
        {
            bool eifProperlyInstalled = true;

            try
            {
                // The report opens with a general failure preamble; each failed step appends its
                // specific cause, and only full success replaces the whole text.
                eifValidationReport = "The Aspen Enterprise Integration Framework (EIF) does not seem to be installed properly." + "\r\n" +
                                      "The mMDM features that use messaging, such as data caching, incremental updates, and document historizing, requires the services provided by EIF." + "\r\n\r\n";
                try
                {
                    // The assembly is requested by its full strong name, so a build with a
                    // different version or key is not accepted.
                    System.Reflection.Assembly eifAssembly = Belnelia.Enterprise.AssemblyLoader.Load("Belnelia.Enterprise.Integration.Framework.ApplicationAccess, Version=6.5.0.0, Culture=neutral, PublicKeyToken=4aab653e80557f39");
                    if (eifAssembly != null)
                    {
                        System.Type eifAppAccessType = eifAssembly.GetType("Belnelia.Enterprise.Integration.Framework.ApplicationAccess.ApplicationAccess");
                        if (eifAppAccessType != null)
                        {
                            // Creating an instance is the connection test; the object itself is
                            // not kept or used afterwards.
                            System.Object eifAppAccessObj = System.Activator.CreateInstance(eifAppAccessType);
                            if (eifAppAccessObj == null)
                            {
                                eifProperlyInstalled = false;
                                eifValidationReport += "Failed to connect to the EIF Client Service.";
                            }
                        }
                        else
                        {
                            eifProperlyInstalled = false;
                            eifValidationReport += "Could not create type named 'Belnelia.Enterprise.Integration.Framework.ApplicationAccess.ApplicationAccess' in EIF" + "\r\n" +
                                                   "assembly named 'Belnelia.Enterprise.Integration.Framework.ApplicationAccess, Version=6.5.0.0, Culture=neutral, PublicKeyToken=4aab653e80557f39'.  (Current folder is: " + System.IO.Directory.GetCurrentDirectory() + ").";
                        }
                    }
                    else
                    {
                        eifProperlyInstalled = false;
                        eifValidationReport += "Could not load EIF assembly named 'Belnelia.Enterprise.Integration.Framework.ApplicationAccess, Version=6.5.0.0, Culture=neutral, PublicKeyToken=4aab653e80557f39'.  Type name is 'Belnelia.Enterprise.Integration.Framework.ApplicationAccess.ApplicationAccess'.  (Current folder is: " + System.IO.Directory.GetCurrentDirectory() + ").";
                    }
                }
                catch (Exception e)
                {
                    // Load and activation exceptions count as a failed check and add their message
                    // to the report.
                    eifProperlyInstalled = false;
                    eifValidationReport += "Could not connect to EIF Client Service.\r\n" + e.Message;
                }

                if (eifProperlyInstalled)
                {
                    eifValidationReport = "Aspen Enterprise Integration Framework (EIF) is properly installed on this computer.\r\n" +
                                           "The EIF Client Service is running, as required.\r\n" +
                                           "A test connection to the EIF Client Service was successful.";
                }
            }
            catch (Exception e)
            {
                // An error escaping the inner block is appended to the report in the same way,
                // with the inner exception's message when there is one.
                eifValidationReport += string.Format("Failed to connect to the Aspen Enterprise Integration Framework (EIF) due to the following error:\r\n{0}",
                                      (e.Message + (e.InnerException != null ? " " + e.InnerException.Message : "")));

            }

            return eifProperlyInstalled;
        }

        /// <summary>
        /// Applies every chosen task in a fixed order and gathers one message per area into a log
        /// that is saved to disk and can be shown to the user.
        /// </summary>
        private void ExecuteTasks(TaskFlags taskFlags)
        {
            try
            {
                // reportDatabaseError stays true only for the length of the run and is cleared in
                // the finally block even if a task throws.
                this.reportDatabaseError = true;

                string msgs = "";
                string msg = "";
                bool stoppedService = false;

                // The service is offered a stop only when some task will change settings it reads,
                // the service is installed, and it is not being uninstalled in this run.
                if ((taskFlags.enableIncrementalUpdate ||
                    taskFlags.disableIncrementalUpdate ||
                    taskFlags.enableAuditAndComplianceProcessing ||
                    taskFlags.disableAuditAndComplianceProcessing ||
                    taskFlags.enableChangeTrackingIncr ||
                    taskFlags.enableChangeTrackingOnly ||
                    taskFlags.disableChangeTracking ||
                    taskFlags.enableSingleIncrementalPublish ||
                    taskFlags.disableSingleIncrementalPublish ||
                    taskFlags.enableMultiTimeslices ||
                    taskFlags.disableMultiTimeslices ||
                    taskFlags.enableExplicitBulkloadIdAssignment ||
                    taskFlags.disableExplicitBulkloadIdAssignment ||
                    taskFlags.enableSecurity ||
                    taskFlags.disableSecurity ||
                    taskFlags.enableInstanceSecurity ||
                    taskFlags.disableInstanceSecurity ||
                    taskFlags.needsAdminRole ||
                    taskFlags.needsUserInAdminRole ||
                    taskFlags.needsSecurityPolicies ||
                    taskFlags.enablePubMessagingViaPubSub ||
                    taskFlags.disablePubMessagingViaPubSub ||
                    taskFlags.enableSubMessagingViaPubSub ||
                    taskFlags.disableSubMessagingViaPubSub ||
                    taskFlags.enableSubMessagingViaWebSvc ||
                    taskFlags.disableSubMessagingViaWebSvc ||
                    taskFlags.modifyServiceLogonInfo ||
                    taskFlags.modifyPubSiteInfo ||
                    taskFlags.modifySubSiteInfo ||
                    taskFlags.modifySubWebSvcInfo ||
                    taskFlags.enableLogging ||
                    taskFlags.modifyLogging ||
                    taskFlags.disableLogging ||
                    taskFlags.enableDetailedDebugging ||
                    taskFlags.disableDetailedDebugging)
                    && settingServiceInstalled && !taskFlags.uninstallService)
                {
                    ServiceController messageService = this.GetMessagingService();

                    if (messageService != null && messageService.Status == ServiceControllerStatus.Running)
                    {
                        // The prompt defaults to No; answering No leaves the service running while
                        // its configuration files are changed.
                        if (System.Windows.Forms.MessageBox.Show(this, "Based on the answers given during this wizard session,\nthe mMDM service needs to be stopped.\nDo you want to restart the service afterwards?", "Acknowledge Service Restart", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            msgs += WizardMainForm.ServiceStop(messageService);

                            // msgs is still empty here, so it equals the success text only when
                            // the stop worked; a timed-out or failed stop is not restarted at the
                            // end.
                            if (msgs == "\n  The mMDM service was successfully stopped.")
                                stoppedService = true;
                        }
                    }
                }

                // Each step's text is added to the summary only when the step reports something,
                // so areas with no change do not appear in the log.
                msg = this.ExecuteWorkspacePublishTasks(this.PathWorkspacePublish, taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating workspace: Default_Database..." + msg);

                msg = this.ExecuteWorkspaceSubscribeTasks(this.PathWorkspaceSubscribe, taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating workspace: BELRELIOSubscribe..." + msg);

                bool fileModified = false;
                // Publisher and subscriber settings are applied in turn to the same adapter DOM;
                // the file is saved once afterwards so the second call does not overwrite the
                // first.
                msg = this.ExecuteEifConfigTasks(this.PathBelrelioEifConfig,
                                                 taskFlags.enablePubMessagingViaPubSub, taskFlags.modifyPubSiteInfo, "publisher",
                                                 ConvertStringToEnv(this.settingLwaPubEnv), ConvertStringToEnv(this.comboBoxPublisherEnv.Text),
                                                 this.settingLwaPubSite, this.textBoxPublisherSite.Text,
                                                 this.settingLwaPubBusUnit, this.textBoxPublisherBusUnit.Text);
                // A non-empty message is taken to mean that the adapter DOM changed and must be
                // saved.
                if (!String.IsNullOrEmpty(msg))
                {
                    fileModified = true;
                    msgs = BuildSummaryMessage(msgs, "Updating EIF adapter file: OdmCacheUpdate.xml..." + msg);
                }

                msg = this.ExecuteEifConfigTasks(this.PathBelrelioEifConfig,
                                                 taskFlags.enableSubMessagingViaPubSub, taskFlags.modifySubSiteInfo, "subscriber",
                                                 ConvertStringToEnv(this.settingLwaSubEnv), ConvertStringToEnv(this.comboBoxSubscriberEnv.Text),
                                                 this.settingLwaSubSite, this.textBoxSubscriberSite.Text,
                                                 this.settingLwaSubBusUnit, this.textBoxSubscriberBusUnit.Text);
                if (!String.IsNullOrEmpty(msg))
                {
                    fileModified = true;
                    msgs = BuildSummaryMessage(msgs, "Updating EIF adapter file: OdmCacheUpdate.xml..." + msg);
                }

                if (fileModified)
                {
                    try
                    {
                        // A save failure is logged but does not stop the remaining tasks.
                        this.SaveEifConfigFile();
                    }
                    catch (Exception ex)
                    {
                        msgs += "\n  Failed to save EIF adapter file: OdmCacheUpdate.xml. " + ex.Message + (ex.InnerException != null ? " (" + ex.InnerException.Message + ")" : "");
                    }
                }

                // App-setting, database-parameter and logging changes follow the adapter file so
                // they run while the service is still stopped.
                msg = this.ExecuteIncrementalUpdateTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating incremental update processing..." + msg);

                msg = this.ExecuteChangeTrackingTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating change tracking..." + msg);

                msg = this.ExecuteAuditAndComplianceTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating audit and compliance processing..." + msg);

                msg = this.ExecuteMultiTimeslicesTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating multiple timeslice mode..." + msg);

                msg = this.ExecuteBulkloadTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating Bulk Load settings..." + msg);

                msg = this.ExecuteSecurityTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating security..." + msg);

                msg = this.ExecuteInstanceSecurityTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updateing Security..." + msg);


                // Logging settings go to the service's application config file, the same file
                // SetAppSettingString edits.
                msg = this.ExecuteLoggingTasks(this.PathAppConfigFile, taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating log settings in application configuration file: AtOdmService.exe.config..." + msg);

                msg = this.ExecuteServiceTasks(taskFlags);
                if (!String.IsNullOrEmpty(msg))
                    msgs = BuildSummaryMessage(msgs, "Updating the mMDM service..." + msg);

                // The service is started again only if this run stopped it or the run installed
                // it.
                if (stoppedService || taskFlags.installService)
                {
                    ServiceController messageService = GetMessagingService();
                    msgs += ServiceStart(messageService);
                }

                // A run in which no step produced text still gets a log saying that nothing was
                // modified.
                if (msgs.Trim().Length == 0)
                    msgs = "No configuration changes were necessary.  Nothing was modified.";

                Belnelia.BELRELIO.Windows.Forms.HelpAbout helpAbout = new Belnelia.BELRELIO.Windows.Forms.HelpAbout();
                // The timestamp uses the full date and time pattern of the current culture.
                msgs = String.Format("Report of configuration changes executed at {0}\n", DateTime.Now.ToString("F")) + msgs;

                // The log file name is relative, so it lands in the process's current directory
                // and replaces any log from an earlier run.
                using (StreamWriter log = new StreamWriter("ConfigWizard.log"))
                {
                    log.Write(msgs);
                }

                // The log window appears only when the user asked to view it; the log file is
                // written either way.
                if (checkBoxViewLog.Checked)
                {
                    ExecutionLogForm execLog = new ExecutionLogForm();
                    execLog.StartPosition = FormStartPosition.CenterScreen;
                    execLog.richTextBoxExecLog.Text = msgs;
                    Cursor.Current = Cursors.Default;
                    execLog.ShowDialog(this);
                }
            }
            finally
            {
                this.reportDatabaseError = false;
            }
        }

        /// <summary>
        /// Writes IncrementalUpdateProcessingEnabled to the app config when either flag is set;
        /// returns an empty string when neither is set.
        /// </summary>
        private string ExecuteIncrementalUpdateTasks(TaskFlags taskFlags)
        {
            string msgs = "";

            if (taskFlags.enableIncrementalUpdate || taskFlags.disableIncrementalUpdate)
            {
                // The value is the negation of the disable flag, so enable gives "True", disable
                // gives "False", and disable wins if both are set.
                string newVal = (!taskFlags.disableIncrementalUpdate).ToString();
                msgs = this.SetAppSettingString(msgs, "IncrementalUpdateProcessingEnabled",
                                                newVal, "incremental update processing");
            }

            return msgs;
        }

        /// <summary>
        /// Handles two settings: the processing switch in the app config, and the audit trail mode
        /// held in configParams.
        /// </summary>
        private string ExecuteAuditAndComplianceTasks(TaskFlags taskFlags)
        {
            string msgs = "";

            if (taskFlags.enableAuditAndComplianceProcessing || taskFlags.disableAuditAndComplianceProcessing)
            {
                // As with incremental update, bool.ToString writes "True" or "False", and the
                // disable flag decides.
                string newVal = (!taskFlags.disableAuditAndComplianceProcessing).ToString();
                msgs = this.SetAppSettingString(msgs, "AuditAndComplianceEnabled",
                                                newVal, "audit and compliance processing");
            }

            if (taskFlags.enableAuditAndComplianceLogging || taskFlags.disableAuditAndComplianceLogging)
            {
                // A null configParams is taken to mean that the database parameters could not be
                // read, so the change is skipped and reported instead.
                if (this.configParams != null)
                {
                    if (taskFlags.enableAuditAndComplianceLogging)
                        this.configParams.AuditTrailMode = Belnelia.BELRELIO.WorkspaceAdmin.AuditTrailMode.On;
                    else
                        this.configParams.AuditTrailMode = Belnelia.BELRELIO.WorkspaceAdmin.AuditTrailMode.Off;

                    msgs += String.Format("\n  {0} audit and compliance logging for mMDM.", taskFlags.enableAuditAndComplianceLogging ? "Enabled" : "Disabled");
                }
                else
                {
                    msgs += "\n  Could not modify audit and compliance logging setting due to a database error.";
                }
            }

            return msgs;
        }

        /// <summary>
        /// Switches the timeslice mode between Multiple and Single through configParams, or reports
        /// a database error when configParams is null.
        /// </summary>
        private string ExecuteMultiTimeslicesTasks(TaskFlags taskFlags)
        {
            string msgs = "";

            if (taskFlags.enableMultiTimeslices || taskFlags.disableMultiTimeslices)
            {
                if (this.configParams != null)
                {
                    if (taskFlags.enableMultiTimeslices)
                        this.configParams.TimeSliceMode = Belnelia.BELRELIO.WorkspaceAdmin.TimeSliceMode.Multiple;
                    else
                        this.configParams.TimeSliceMode = Belnelia.BELRELIO.WorkspaceAdmin.TimeSliceMode.Single;

                    msgs += String.Format("\n  {0} multiple timeslice mode for mMDM.", taskFlags.enableMultiTimeslices ? "Enabled" : "Disabled");
                }
                else
                {
                    msgs += "\n  Could not modify multiple timeslice mode due to a database error.";
                }
            }

            return msgs;
        }

        /// <summary>
        /// Explicit ID assignment maps to document order and implicit assignment to processing
        /// order; both go through configParams.
        /// </summary>
        private string ExecuteBulkloadTasks(TaskFlags taskFlags)
        {
            string msgs = "";

            if (taskFlags.enableExplicitBulkloadIdAssignment || taskFlags.disableExplicitBulkloadIdAssignment)
            {
                if (this.configParams != null)
                {
                    if (taskFlags.enableExplicitBulkloadIdAssignment)
                        this.configParams.BulkloadIdAssignmentMode = Belnelia.BELRELIO.WorkspaceAdmin.BulkloadIdAssignmentMode.DocumentOrder;
                    else
                        this.configParams.BulkloadIdAssignmentMode = Belnelia.BELRELIO.WorkspaceAdmin.BulkloadIdAssignmentMode.ProcessingOrder;

                    msgs += String.Format("\n  {0} explicit Bulkload ID assignment mode for mMDM.", taskFlags.enableExplicitBulkloadIdAssignment ? "Enabled" : "Disabled");
                }
                else
                {
                    msgs += "\n  Could not modify explicit Bulkload ID assignment mode due to a database error.";
                }
            }

            return msgs;
        }

        /// <summary>
        /// Switches instance security on or off through configParams; when neither flag is set it
        /// returns an empty string.
        /// </summary>
        private string ExecuteInstanceSecurityTasks(TaskFlags taskFlags)
        {
            string msgs = "";

            if (taskFlags.enableInstanceSecurity || taskFlags.disableInstanceSecurity)
            {
                if (taskFlags.enableInstanceSecurity || taskFlags.disableInstanceSecurity)
                {
                    if (this.configParams != null)
                    {
                        // Enable is checked first, so if both flags were set, security would be
                        // turned on.
                        if (taskFlags.enableInstanceSecurity)
                            this.configParams.InstanceSecurityMode = Belnelia.BELRELIO.WorkspaceAdmin.InstanceSecurityMode.On;
                        else
                            this.configParams.InstanceSecurityMode = Belnelia.BELRELIO.WorkspaceAdmin.InstanceSecurityMode.Off;

                        msgs += String.Format("\n  {0}  Instance security for mMDM.", taskFlags.enableInstanceSecurity ? "Enabled" : "Disabled");
                    }
                    else
                    {
                        msgs += "\n  Could not modify audit and compliance logging setting due to a database error.";
                    }
                }
            }


            return msgs;
        }


    }
}

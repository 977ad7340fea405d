/*
 * Applies the administrator wizard's selected tasks and reads the current settings back into form
 * fields. The Execute methods each take the chosen flags and change one area: the shared
 * configParams object, XML configuration files on disk, security roles and policies, or the
 * installed Windows service. Each returns newline-prefixed lines describing what changed or
 * failed, so a caller can join them into one report. GatherSettings runs the Gather methods, which
 * refresh the setting fields from config files, the log4net section, workspace files and the
 * security manager. Several Execute methods decide what to do from those fields, so a gather
 * should run before the tasks are executed. The path and alias properties cache their computed
 * value on first use.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;


using BelneLia.HtmlHelp.StrongNameInvoke;
using Belnelia.BELRELIO.WorkspaceAdmin;
namespace Belnelia.BELRELIO.WinFormsAdmin
{
	public partial class WizardMainForm : Form
	{
        #region Execution of Selected Tasks
        /// <summary>
        /// Does nothing and returns an empty string unless at least one of the five security flags
        /// is set. ValidateSecurity gates all work. When it fails, the result is replaced by a
        /// single failure line rather than appended to.
        /// </summary>
        private string ExecuteSecurityTasks(TaskFlags taskFlags)
        {
            string changes = "";

            if (taskFlags.enableSecurity
             || taskFlags.disableSecurity
             || taskFlags.needsAdminRole
             || taskFlags.needsUserInAdminRole
             || taskFlags.needsSecurityPolicies)
            {
                if (ValidateSecurity() == true)
                {

                    // Starts from the gathered state, then takes this run's enable or disable
                    // choice. A role or policy request made together with a disable is skipped.
                    // One made together with an enable still proceeds even if security was off
                    // before.
                    bool securityEnabled = settingSecurityEnabled;
                    if (taskFlags.enableSecurity || taskFlags.disableSecurity)
                    {
                        if (configParams != null)
                        {
                            if (taskFlags.enableSecurity)
                            {
                                configParams.SecurityMode = SecurityMode.On;
                                securityEnabled = true;
                            }
                            else
                            {
                                configParams.SecurityMode = SecurityMode.Off;
                                securityEnabled = false;
                            }
                            changes += string.Format("\n  {0}  AFW security for mMDM.",
                                                     taskFlags.enableSecurity ? "Enabled" : "Disabled");
                        }
                        else
                        {
                            changes += "\n  Could not modify audit and compliance logging setting due to a database error.";
                        }
                    }

                    if (securityEnabled && (taskFlags.needsAdminRole
                                         || taskFlags.needsUserInAdminRole
                                         || taskFlags.needsSecurityPolicies
                                           )
                       )
                    {
                        // The role step runs when the role is missing or the current user is not
                        // in it. Both properties query the security manager on every read and are
                        // not cached.
                        if(!HasOdmAdminRole || !IsCurrentUserInOdmAdminRole )
                        {
                            changes += AddAfwAdminRole();
                        }

                        // This is read again after AddAfwAdminRole, so policies are added only if
                        // the current user is in the role once that call has finished.
                        if (IsCurrentUserInOdmAdminRole)
                        {
                            // A null result means no policy is missing; HasMissingPolicies reads
                            // it the same way.
                            string[] missingPolicies = GetMissingAfwPolicies();
                            if(missingPolicies!=null)
                            {
                                changes += AddMissingAfwPolicies(missingPolicies);
                            }
                        }
                    }
                }
				else
                {
                    changes = "\n  Could not modify security settings.  Either AFW security is not installed on this computer or its is not properly configured.";

                }
            }
            return changes;
        }
        /// <summary>
        /// Handles two independent groups: the change tracking mode and the incremental publish
        /// mode. Each writes to configParams and appends one line. If configParams is null, which
        /// GatherSettings sets before gathering, each requested group reports a database error
        /// instead.
        /// </summary>
        private string ExecuteChangeTrackingTasks(TaskFlags taskFlags)
        {
            string changes = "";

            if (taskFlags.enableChangeTrackingIncr || taskFlags.enableChangeTrackingOnly || taskFlags.disableChangeTracking)
            {
                if (configParams != null)
                {
                    // Stays "." for the off case, so the message ends as "Disabled change tracking
                    // for mMDM.".
                    string modeName = ".";
                    // Precedence runs incremental, then audit-only, then off. Only the first
                    // matching flag sets the mode.
                    if (taskFlags.enableChangeTrackingIncr)
                    {
                        configParams.ChangeLogMode = ChangeLogMode.IncrementalPublish;
                        modeName = " with incremental publishing.";
                    }
                    else if (taskFlags.enableChangeTrackingOnly)
                    {
                        configParams.ChangeLogMode = ChangeLogMode.Audit;
                        modeName = " with auditing only.";
                    }
                    else
                    {
                        configParams.ChangeLogMode = ChangeLogMode.Off;
                    }
                    changes += string.Format("\n  {0} change tracking for mMDM{1}",
                             taskFlags.disableChangeTracking ? "Disabled" : "Enabled",
                             modeName);
                }
                else
                {
                    changes += "\n  Could not modify change tracking setting due to a database error.";
                }
            }

            if (taskFlags.enableSingleIncrementalPublish || taskFlags.disableSingleIncrementalPublish)
            {
                if (configParams != null)
                {
                    // If both flags are set, the enable flag wins. Disabling selects Multiple
                    // mode, not an off state.
                    if (taskFlags.enableSingleIncrementalPublish)
                    {
                        configParams.IncrementalPublishMode = IncrementalPublishMode.Single;
                    }
                    else
                    {
                        configParams.IncrementalPublishMode = IncrementalPublishMode.Multiple;
                    }
                    changes += string.Format("\n  {0} single document incremental publish mode for mMDM.",
                                             taskFlags.enableSingleIncrementalPublish ? "Enabled" : "Disabled");
                }
                else
                {
                    changes += "\n  Could not modify single document incremental publish mode due to a database error.";
                }
            }

            return changes;
        }
        /// <summary>
        /// Returns an empty string without touching anything when the path is null or the file does
        /// not exist. The file is loaded into a fresh DOM, edited in memory, and written back
        /// through SaveXmlDom only when something was marked modified. The save result is appended
        /// to the change text.
        /// </summary>
        private string ExecuteWorkspacePublishTasks(string configFilePath, TaskFlags taskFlags)
        {
            string changes = "";

            if (configFilePath != null && File.Exists(configFilePath))
            {
                bool modified = false;

                XmlDocument doc = new XmlDocument();
                doc.Load(configFilePath);

                if ( taskFlags.enablePubMessagingViaPubSub )
                {
                    // GetElementsByTagName searches the whole document, but only the first
                    // workspaceComponent is used. If there is none, nothing changes and no line is
                    // reported.
                    XmlNodeList nodes = doc.GetElementsByTagName("workspaceComponent");
                    if (nodes.Count > 0)
                    {
                        XmlElement newNode = doc.CreateElement("messagingConfigurationPath");
                        XmlText newText = doc.CreateTextNode("BelrelioMessaging.config");
                        newNode.AppendChild(newText);
                        // The new element becomes the sibling directly before workspaceComponent,
                        // under the same parent.
                        nodes[0].ParentNode.InsertBefore(newNode, nodes[0]);

                        modified = true;
                        changes += "\n  Enabled publishing via publish/subscribe messaging.";
                    }
                }
				else if ( taskFlags.disablePubMessagingViaPubSub )
                {
                    // Disabling always marks the DOM as modified, so the file is rewritten even
                    // when no such element was present.
                    RemoveNodesWithName(doc, "messagingConfigurationPath");

                    modified = true;
                    changes += "\n  Disabled publishing via publish/subscribe messaging.";
				}

                if ( modified )
                {
                    changes += SaveXmlDom(configFilePath, doc, true);
                }
            }

            return changes;
        }
        /// <summary>
        /// Works on one loaded DOM in three independent steps: publish/subscribe messaging, web
        /// service messaging, and edits to the web service values. The DOM is saved once at the end
        /// if any step changed it. Nothing happens when the path is null or the file is missing.
        /// </summary>
        private string ExecuteWorkspaceSubscribeTasks(string configFilePath, TaskFlags taskFlags)
        {
            const string NEW_ADAPTER_CONFIG_FILE_NAME = "BelrelioMessaging.config";

            string changes = "";

            if (configFilePath != null && File.Exists(configFilePath))
            {
                bool modified = false;

                XmlDocument doc = new XmlDocument();
                doc.Load(configFilePath);

                if ( taskFlags.enableSubMessagingViaPubSub )
                {
                    XmlNodeList nodes = doc.GetElementsByTagName("workspaceComponent");
                    if (nodes.Count > 0)
                    {
                        XmlElement newNode = doc.CreateElement("messagingConfigurationPath");
                        XmlText newText = doc.CreateTextNode(NEW_ADAPTER_CONFIG_FILE_NAME);
                        newNode.AppendChild(newText);

                        // InsertBefore returns the inserted node, which is the anchor for the next
                        // insert.
                        XmlNode node = nodes[0].ParentNode.InsertBefore(newNode, nodes[0]);

                        newNode = doc.CreateElement("subscribeFlag");
                        newText = doc.CreateTextNode("true");
                        newNode.AppendChild(newText);
                        // The resulting sibling order is messagingConfigurationPath,
                        // subscribeFlag, workspaceComponent.
                        node = node.ParentNode.InsertAfter(newNode, node);

                        modified = true;
                        changes += "\n  Enabled subscribing via publish/subscribe messaging";
                    }
                }
                else if ( taskFlags.disableSubMessagingViaPubSub )
                {
                    RemoveNodesWithName(doc, "messagingConfigurationPath");
                    RemoveNodesWithName(doc, "subscribeFlag");

                    modified = true;
                    changes += "\n  Disabled subscribing via publish/subscribe messaging";
                }

                if ( taskFlags.enableSubMessagingViaWebSvc )
                {
                    XmlNodeList nodes = doc.GetElementsByTagName("workspaceComponent");
                    if(nodes.Count > 0)
                    {
                        XmlElement newNode = doc.CreateElement("belrelioWebServiceUrl");
                        XmlText    newText = doc.CreateTextNode(textBoxSubWebServiceUrl.Text);
                        newNode.AppendChild(newText);

                        // Web service elements go after workspaceComponent. Each one is chained
                        // after the previous, giving the order workspaceComponent,
                        // belrelioWebServiceUrl, versionUpdatePollEnableFlag,
                        // versionUpdatePollActivateFlag, versionUpdatePollInterval,
                        // versionUpdateLogSize.
                        XmlNode node = nodes[0].ParentNode.InsertAfter(newNode, nodes[0]);

                        newNode = doc.CreateElement("versionUpdatePollEnableFlag");
                        newText = doc.CreateTextNode("true");
                        newNode.AppendChild(newText);
                        node = node.ParentNode.InsertAfter(newNode, node);

                        newNode = doc.CreateElement("versionUpdatePollActivateFlag");
                        newText = doc.CreateTextNode("true");
                        newNode.AppendChild(newText);
                        node = node.ParentNode.InsertAfter(newNode, node);

                        newNode = doc.CreateElement("versionUpdatePollInterval");
                        // The text box holds seconds and the file stores milliseconds; for
                        // example, 30 becomes 30000. Non-numeric text makes Convert.ToInt32 throw
                        // out of this method before anything is saved.
                        int pollingIntervalInMillisec = Convert.ToInt32(textBoxSubWebServicePollingInterval.Text) * 1000; 
                        newText = doc.CreateTextNode(pollingIntervalInMillisec.ToString());
                        newNode.AppendChild(newText);
                        node = node.ParentNode.InsertAfter(newNode, node);

                        newNode = doc.CreateElement("versionUpdateLogSize");
                        newText = doc.CreateTextNode("200");
                        newNode.AppendChild(newText);
                        node = node.ParentNode.InsertAfter(newNode, node);

                        modified = true;
                        changes += "\n  Enabled subscribing via web service messaging.";
                    }
                }
                else if ( taskFlags.disableSubMessagingViaWebSvc )
                {
                    RemoveNodesWithName(doc, "belrelioWebServiceUrl");
                    RemoveNodesWithName(doc, "versionUpdatePollEnableFlag" );
                    RemoveNodesWithName(doc, "versionUpdatePollActivateFlag" );
                    RemoveNodesWithName(doc, "versionUpdatePollInterval");
                    RemoveNodesWithName(doc, "versionUpdateLogSize");

                    modified = true;
                    changes += "\n  Disabled subscribing via web service messaging.";
                }

                if (taskFlags.modifySubWebSvcInfo)
                {
                    // The comparison ignores case, so a URL differing only in letter case is not
                    // rewritten. Any real difference updates every belrelioWebServiceUrl element
                    // in the document.
                    if (string.Compare(settingsSubscribing.belrelioWebServiceUrl, textBoxSubWebServiceUrl.Text, true) != 0)
                    {
                        UpdateAllNodesWithName(doc, "belrelioWebServiceUrl", textBoxSubWebServiceUrl.Text);

                        modified = true;
                        changes += "\n  Modified the server name for the web service.";
                    }

                    // The gathered interval is compared with the raw text box number, before the
                    // ×1000 conversion applied to the value written.
                    if (settingsSubscribing.versionUpdatePollInterval != Convert.ToInt32(textBoxSubWebServicePollingInterval.Text))
                    {
                        int pollingIntervalInMillisec = Convert.ToInt32(textBoxSubWebServicePollingInterval.Text) * 1000; 
                        UpdateAllNodesWithName(doc, "versionUpdatePollInterval", pollingIntervalInMillisec.ToString());

                        modified = true;
                        changes += "\n  Modified the polling interval for the web service.";
                    }
                }

                if (modified)
                {
                    changes += SaveXmlDom(configFilePath, doc, true);
                }
            }

            return changes;
        }
        /// <summary>
        /// Unlike the other Execute methods, this loads the file once into the eifConfigFileXmlDoc
        /// field and reuses that DOM on later calls. Nothing is written to disk here, so edits stay
        /// in the cached document. Work happens only when pubsubEnabled or modifySiteInfo is true.
        /// Each original/new pair is compared ignoring case, and only differing pairs are passed to
        /// UpdatePortTopic for every ApplicationPortDefinition node.
        /// </summary>
        private string ExecuteEifConfigTasks(string configFilePath, 
                                             bool pubsubEnabled, bool modifySiteInfo, 
                                             string pubsubType, 
                                             string origEnv, string newEnv,
                                             string origSiteName, string newSiteName,
                                             string origBusUnitName, string newBusUnitName)
        {
            string changes = "";

            if (configFilePath != null && File.Exists(configFilePath))
            {
                if (eifConfigFileXmlDoc == null)
                {
                    eifConfigFileXmlDoc = new XmlDocument();
                    eifConfigFileXmlDoc.Load(configFilePath);
                }
                XmlNodeList nodeList = eifConfigFileXmlDoc.GetElementsByTagName("ApplicationPortDefinition");
                if (pubsubEnabled || modifySiteInfo)
                {
                    if (string.Compare(origEnv, newEnv, true) != 0)
                    {
                        // Passes the placeholder token and its replacement together with the
                        // pubsubType, which also appears in the message. For example, origEnv
                        // "Test" and newEnv "Prod" produce one update and one line.
                        UpdatePortTopic(nodeList, pubsubType, "%%Env%%", newEnv);
                        changes += "\n  Modified the environment value for the " + pubsubType + ".";
                    }
                    if (string.Compare(origSiteName, newSiteName, true) != 0)
                    {
                        UpdatePortTopic(nodeList, pubsubType, "%%Site%%", newSiteName);
                        changes += "\n  Modified the site name for the " + pubsubType + ".";
                    }
                    if (string.Compare(origBusUnitName, newBusUnitName, true) != 0)
                    {
                        UpdatePortTopic(nodeList, pubsubType, "%%BusUnit%%", newBusUnitName);
                        changes += "\n  Modified the business unit for the " + pubsubType + ".";
                    }
                }
            }
            return changes;
        }
        /// <summary>
        /// Runs in three phases on one DOM. First it repairs structure: it adds the whole log4net
        /// section, or just the event log appender if the section exists. Next it makes sure root
        /// references the event log appender. Last it sets logger levels. Every phase decides from
        /// the fields filled by GatherLog4NetSettings rather than re-reading this DOM, so those
        /// fields must describe this same file.
        /// </summary>
        private string ExecuteLoggingTasks(string configFilePath, TaskFlags taskFlags)
        {
            string changes = "";

            if (configFilePath != null && File.Exists(configFilePath))
            {
                bool modified = false;

                XmlDocument doc = new XmlDocument();
                doc.Load(configFilePath);

                if (!settingLog4netSectionFound)
                {
                    // An XPath without a leading slash, evaluated on the document, matches the
                    // root element only if it is named configuration.
                    XmlNode configNode = doc.SelectSingleNode("configuration");
                    if (configNode != null)
                    {
                        XmlNode node = doc.CreateDocumentFragment();
                        // The fragment is appended as the last child of configuration. Its root
                        // logs WARN to EventLogAppender only, with the trace and rolling-file
                        // references left commented out.
                        node.InnerXml = 
@"
	<log4net>
		<appender name=""EventLogAppender"" type=""log4net.Appender.EventLogAppender"" >
			<layout type=""log4net.Layout.PatternLayout"">
				<param name=""ConversionPattern"" value=""%d [%t] %-5p %c [%x] - %m%n"" />
			</layout>
		</appender>
		<appender name=""TraceAppender"" type=""log4net.Appender.TraceAppender"">
			<layout type=""log4net.Layout.PatternLayout"">
				<param name=""ConversionPattern"" value=""%d [%t] %-5p %c [%x] - %m%n"" />
			</layout>
		</appender>
		<appender name=""RollingFileAppender"" type=""log4net.Appender.RollingFileAppender"">
			<param name=""File"" value=""AtOdmService-log4net-"" />
			<param name=""AppendToFile"" value=""true"" />
			<param name=""RollingStyle"" value=""Composite"" />
			<param name=""DatePattern"" value=""yyyy-MM"" />
			<param name=""MaxSizeRollBackups"" value=""10"" />
			<param name=""MaximumFileSize"" value=""1MB"" />
			<param name=""StaticLogFileName"" value=""false"" />
			<layout type=""log4net.Layout.PatternLayout"">
				<param name=""ConversionPattern"" value=""%d [%t] %-5p %c [%x] - %m%n"" />
			</layout>
		</appender>
		<root>
			<level value=""WARN"" />
			<!-- <appender-ref ref=""TraceAppender"" /> -->
			<!-- <appender-ref ref=""RollingFileAppender"" /> -->
			<appender-ref ref=""EventLogAppender"" />
		</root>
		<logger name=""Belnelia.BELRELIO.VersionPublish"">
			<level value=""WARN"" />
		</logger>
		<logger name=""Belnelia.BELRELIO.VersionUpdate"">
			<level value=""WARN"" />
		</logger>
		<logger name=""Belnelia.BELRELIO.Document"">
			<level value=""WARN"" />
		</logger>
		<logger name=""AuditAndComplianceManager"">
			<level value=""ERROR"" />
		</logger>
		<logger name=""AuditAndComplianceLogger"">
			<level value=""ERROR"" />
		</logger>
	</log4net>
";
                        configNode.AppendChild(node);

                        modified = true;
                        changes += "\n  Added missing XML section for diagnostic logging (log4net).";
                    }
                    else
                    {
                        changes +=  "  Could not enable logging.  A <configuration> section was not found in the\n" +
                                   "application configuration file \"" + configFilePath + "\".";
                    }
                }
                else
                {
                    XmlNode log4netNode = null;

                    // When a log4net section exists but has no EventLogAppender, the appender is
                    // prepended so it sits first inside log4net.
                    if(!settingEventLogAppenderFound)
                    {
                        XmlNode log4netLevelNode = doc.SelectSingleNode("configuration/log4net");
                        if (log4netLevelNode != null)
                        {
                            log4netNode = doc.CreateDocumentFragment();
                            log4netNode.InnerXml = 
@"
		<appender name=""EventLogAppender"" type=""log4net.Appender.EventLogAppender"" >
			<layout type=""log4net.Layout.PatternLayout"">
				<param name=""ConversionPattern"" value=""%d [%t] %-5p %c [%x] - %m%n"" />
			</layout>
		</appender>
";
                            log4netLevelNode.PrependChild(log4netNode);

                            modified = true;
                            changes += "\n  Added missing XML section for diagnostic logging (log4net/appender).";
                        }
                        else
                        {
                            changes +=  "\n  Could not enable logging.  A <log4net> section was not found in the\n" +
                                        "application configuration file \"" + configFilePath + "\".";
                        }
                    }
                }
                // This checks the gathered flag, so it is skipped when this call has just added
                // the default section, which already references EventLogAppender. The ref uses the
                // name gathered from the existing appender's name attribute.
                if (settingLog4netSectionFound && !settingEventLogAppenderEnabled)
                {
                    XmlNode rootNode = doc.SelectSingleNode("configuration/log4net/root");
                    if (rootNode != null)
                    {
                        XmlElement appenderElement = doc.CreateElement("appender-ref");
                        appenderElement.SetAttribute("ref", settingEventLogAppenderName);
                        rootNode.AppendChild(appenderElement);
                        // Whitespace after the new element keeps the following markup indented
                        // when the file is saved.
                        rootNode.AppendChild(doc.CreateSignificantWhitespace("\r\n\t\t"));

                        modified = true;
                        changes += "\n  Added missing XML section for diagnostic logging (log4net/root/appender-ref).";
                    }
                    else
                    {
                        changes +=  "\n  Could not enable logging.  A <log4net><root> section was not found in the\n" +
                                    "application configuration file \"" + configFilePath + "\".";

                    }
                }
                	
                if ( taskFlags.enableLogging || taskFlags.modifyLogging )
                {
                    // The level is rewritten when the section was just added, when logging was
                    // found off, or when a modify was requested. Enabling logging that is already
                    // on in an existing section changes nothing here.
                    if (!settingLog4netSectionFound || !settingLoggingEnabled || taskFlags.modifyLogging)
                    {
                        // Turns the combo box text into the level string written into the logger
                        // elements and shown in the message.
                        string newLogLevel = ConvertStringToLogLevel(comboBoxServiceLogLevel.Text);
                        // The result is kept apart from modified, so the structure changes above
                        // are still saved when EnableLoggers changes nothing.
                        bool loggersModified = EnableLoggers(doc, newLogLevel, 
                                                 taskFlags.enableDetailedDebugging, 
                                                 taskFlags.disableDetailedDebugging);
                        if ( loggersModified )
                        {
                            modified = true;
                            changes += "\n  Modified log level to \"" + newLogLevel + "\").";

                            if (taskFlags.enableDetailedDebugging)
                            {
                                changes += "\n  Enabled detailed debugging.";
                            }

                            if (taskFlags.disableDetailedDebugging)
                            {
                                changes += "\n  Disabled detailed debugging.";
                            }
                        }
                    }
                }
                else if (taskFlags.disableLogging)
                {
                    // Disabling sets every logger handled by EnableLoggers to "OFF" and turns
                    // detailed debugging off.
                    modified = EnableLoggers(doc, "OFF", false, true);
                    if (modified)
                    {
                        changes += "\n  Disabled diagnostic logging. (Modified log level to \"OFF\").";
                    }
                }
                if ( modified )
                {
                    changes += SaveXmlDom(configFilePath, doc, true);
                }
            }
            return changes;
        }
        /// <summary>
        /// Builds the InstallUtil path from the parent of the system directory; for example,
        /// C:\Windows\System32 becomes C:\Windows. A logon change stops the service, uninstalls it
        /// and reinstalls it with the new credentials. A plain install skips the stop and
        /// uninstall. An uninstall failure is reported, but the reinstall is still attempted.
        /// </summary>
        private string ExecuteServiceTasks(TaskFlags taskFlags)
        {
            string changes = "";

            string windir = System.Environment.SystemDirectory;
            // Cuts at the last backslash to drop the final folder name.
            windir = windir.Substring(0, windir.LastIndexOf("\\"));

            string installUtilPath = windir + @"\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe";
            // The install log name is relative, so InstallUtil writes it in the current working
            // directory. The same relative name is read back after a failed install.
            string parameters = " /LogFile=AtOdmService.InstallLog.txt \"" + PathAppExeFile + "\"";

            if (taskFlags.modifyServiceLogonInfo)
            {
                if ( parameters != null )
                {
                    ServiceController controller = GetMessagingService();
                    changes += ServiceStop(controller);


                    try
                    {
                        string uninstallParameters = " /u " + parameters;
                        ExecuteCommandScript(installUtilPath, uninstallParameters, "uninstall mMDM service");

                        changes += "\n  The mMDM service was successfully uninstalled.";
                    }
                    catch (System.Exception ex)
                    {
                        // Reports the exception message, with the inner exception's message in
                        // parentheses when there is one.
                        changes +=  "\n  " + ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "");
                    }
                }
                else
                {
                    changes += "\n  Error uninstalling mMDM service.  Could not find location of file \"AtOdmService.exe\".";
                }
            }

            if (taskFlags.installService || taskFlags.modifyServiceLogonInfo)
            {
                if (parameters != null)
                {
                    try
                    {
                       // Each whole /name=value argument is quoted, so spaces or quotes in the
                       // user name or password stay inside one argument. The credentials go before
                       // the log file and exe path options.
                       parameters = " " + QuoteCommandArgument("/username=" + textBoxServiceUserName.Text) +
                                    " " + QuoteCommandArgument("/password=" + textBoxServicePassword.Text) +
                                    " " + parameters;
                       ExecuteCommandScript(installUtilPath, parameters, "install the mMDM service");

                       changes += "\n  The mMDM service was successfully installed.";
                    }
                    catch (System.Exception ex)
                    {
                       changes += "\n  " + ex.Message + (ex.InnerException != null ? "(" + ex.InnerException.Message + ")" : "");

                        // After a failed install, the whole InstallUtil log is appended to the
                        // report text.
                        if (File.Exists("AtOdmService.InstallLog.txt"))
                        {
                            StreamReader logReader = File.OpenText("AtOdmService.InstallLog.txt");
                            if (logReader != null)
                            {
                                changes += logReader.ReadToEnd();
                            }
                        }
                    }
                }
                else
                {
                    changes += "\n  Error installing the mMDM service.  Could not find location of file \"AtOdmService.exe\".";
                }
            }

            return changes;
        }
        /// <summary>
        /// Wraps an argument in double quotes using the Windows command-line parsing rules.
        /// Backslashes are literal unless they come before a quote. A run of backslashes before a
        /// quote is doubled and one more is added to escape the quote. The run before the closing
        /// quote is doubled. Examples: a"b gives "a\"b", C:\dir\ gives "C:\dir\\", and null gives
        /// an empty pair of quotes.
        /// </summary>
        private static string QuoteCommandArgument(string argument)
        {
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;

            foreach (char c in argument ?? "")
            {
                if (c == '\\')
                {
                    backslashes++;
                }
                else if (c == '"')
                {
                    // For ab\"c, one pending backslash becomes three, then the quote: "ab\\\"c",
                    // which parses back to ab\"c.
                    quoted.Append('\\', backslashes * 2 + 1).Append(c);
                    backslashes = 0;
                }
                else
                {
                    quoted.Append('\\', backslashes).Append(c);
                    backslashes = 0;
                }
            }

            // Doubling the trailing run keeps it from escaping the closing quote.
            quoted.Append('\\', backslashes * 2).Append('"');
            return quoted.ToString();
        }
        /// <summary>
        /// Clears configParams first so an object from an earlier pass is not reused. While it
        /// stays null, the change tracking tasks report a database error. The gathers run in a
        /// fixed sequence, and each fills its own fields.
        /// </summary>
        private void GatherSettings()
        {
            configParams = null;

            GatherIncrementalUpdateSettings();
            GatherAuditAndComplianceSettings();
            GatherChangeTrackingSettings();
            GatherIncrementalPublishSettings();

            GatherWorkspaceSettingsPublish();
            GatherWorkspaceSettingsSubscribe();
            GatherEifSettings();
            GatherLog4NetSettings();
            GatherMultiTimeslicesSettings();
            GatherBulkloadSettings();
            GatherSecuritySettings();
            GatherServiceSettings();
        }
        private void GatherEifSettings()
        {
            settingEifConfigFileExists = File.Exists(PathBelrelioEifConfig);
        }
        private void GatherIncrementalUpdateSettings()
        {
            try
            {
                // Cleared first so a thrown exception leaves the flag false. The error is shown in
                // a message box rather than passed to the caller.
                settingIncrementalUpdateEnabled = false;

                bool flag = GetSettingsValue("IncrementalUpdateProcessingEnabled");

			    settingIncrementalUpdateEnabled = flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show((IWin32Window)this, "Failed to get the IncrementalUpdateProcessingEnabled flag due to the following error: " + ex.Message, "Error Obtaining Settings Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Shows the warning at most once, because the flag stays set after the first message.
        /// </summary>
        private void PopConfigWarning(string path)
        {
            if (!warnedAboutMissingServiceExe)
            {
                MessageBox.Show(this, string.Format("The state of some settings cannot be determined because the file \"{0}\"\ncannot be found at path \"{1}\".\n(Note: It is required that both the {0} file and the {2} file exist in the same folder.)", Path.GetFileName(path), Path.GetDirectoryName(path), Path.GetFileName(PathAppConfigFile)), "Aspen mMDM Administrator Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                warnedAboutMissingServiceExe = true;
            }
        }
        /// <summary>
        /// OpenExeConfiguration reads the .config file that belongs to the given exe path. The
        /// result is true only when the key exists and its value converts to true. Text such as
        /// "yes" makes Convert.ToBoolean throw, and the calling Gather methods catch that and show
        /// it.
        /// </summary>
        private bool OpenExeConfig(string path, string settingsOption)
        {
            Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(path);

            if (configuration != null)
            {
                KeyValueConfigurationElement keyValueConfigurationElement = configuration.AppSettings.Settings[settingsOption];
                return keyValueConfigurationElement != null && Convert.ToBoolean(keyValueConfigurationElement.Value);
            }
            PopConfigWarning(path);
            return false;
        }
        /// <summary>
        /// Prefers ActiveExePath. If that path is set but the file is missing, it warns and returns
        /// false. With no active path, it tries PathAppExeFile and then PathAppExeX86File, using
        /// the first that exists. The result is false whenever no config can be read.
        /// </summary>
        private bool GetSettingsValue(string settingName)
        {
            bool result = false;

            var path = ActiveExePath;
            if (!string.IsNullOrEmpty(path))
            {
              if (File.Exists(path))
              {
                  result = OpenExeConfig(path, settingName);
			  }
              else
              {
                  PopConfigWarning(path);
              }
            }
            else
            {
              path = PathAppExeFile;

              var path2 = PathAppExeX86File;
              if (File.Exists(path))
              {
                  result = OpenExeConfig(path, settingName);
              }
              else if (File.Exists(path2))
              {
                  result = OpenExeConfig(path2, settingName);
              }
              else if (!warnedAboutMissingServiceExe)
              {
                  PopConfigWarning(path);
              }
            }

            return result;
        }
        private void GatherAuditAndComplianceSettings()
        {
            try
            {
                settingAudtiAndComplianceProcessingEnabled = false;

                bool flag = GetSettingsValue("AuditAndComplianceEnabled");

                settingAudtiAndComplianceProcessingEnabled = flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show((IWin32Window)this, "Failed to get the AuditAndComplianceEnabled flag due to the following error: " + ex.Message, "Error Obtaining Settings Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // This call sits outside the try, so an exception from it goes to the caller instead
            // of a message box.
            settingAudtiAndComplianceLoggingEnabled = GetAuditAndComplianceLoggingFlag();
        }
		private void GatherBulkloadSettings()
        {
            settingExplicitBulkloadIdAssignmentEnabled = GetExplicitBulkloadIdAssignmentMode();
        }
        private void GatherChangeTrackingSettings()
        {
            settingChangeTrackingMode = GetChangeTrackingMode();
        }
        private void GatherIncrementalPublishSettings()
        {
            settingSingleItemIncrementalPublishEnabled = GetSingleIncrementalPublishMode();
        }
        /// <summary>
        /// Returns whether the level element exists. Loggers passed with detailedLogger false copy
        /// their level into settingLogLevel, so the last one found in call order wins. Any level
        /// other than OFF, ignoring case, sets settingLoggingEnabled. GetAttribute returns an empty
        /// string for a missing value, so such a level also counts as enabled.
        /// </summary>
        private bool GatherLog4NetLoggerSettings(XmlElement log4netNode, string xpath, bool detailedLogger)
        {
            bool found = false;

            XmlElement levelElement = (XmlElement)log4netNode.SelectSingleNode(xpath);
            if (levelElement != null)
            {
                found = true;

                string levelStr = levelElement.GetAttribute("value");
                if (!detailedLogger && levelStr != null)
                {
                    settingLogLevel = levelStr;
                }
                if (string.Compare(levelStr, "OFF", true) != 0)
                {
                    settingLoggingEnabled = true;
                }
            }

            return found;
        }
        /// <summary>
        /// Reading PathAppConfigFile is guarded so a failure there only shows a message. The
        /// log4net fields are only ever set to true in this method, not reset to false.
        /// </summary>
        private void GatherLog4NetSettings()
        {
            string configPath;
            try
            {
                configPath = PathAppConfigFile;
            }
            catch (Exception ex)
            {
                MessageBox.Show((IWin32Window)this, "Failed to get the log4net settings due to the following error: " + ex.Message, "Error Obtaining Settings Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (configPath != null)
            {
                settingLoggerConfigFileExists = File.Exists(configPath);
                if (settingLoggerConfigFileExists)
                {
                    XmlDocument doc = new XmlDocument();
                    try 
                    { 
                        doc.Load(configPath);
                        XmlElement log4netElement = (XmlElement)doc.SelectSingleNode("configuration/log4net");
                        if (log4netElement != null)
                        {
                            settingLog4netSectionFound = true;

                            XmlElement eventLoggerElement;

                            eventLoggerElement = (XmlElement)log4netElement.SelectSingleNode("appender[@type=\"log4net.Appender.EventLogAppender\"]");
                            if (eventLoggerElement != null)
                            {
                                settingEventLogAppenderFound = true;
                                settingEventLogAppenderName = eventLoggerElement.GetAttribute("name");
                            }

                            // When no EventLogAppender was found, this uses whatever name the
                            // field already held.
                            string xpath = string.Format("root/appender-ref[@ref=\"{0}\"]", settingEventLogAppenderName);
                            if( ((XmlElement)(log4netElement.SelectSingleNode(xpath))) != null)
                            {
                                settingEventLogAppenderEnabled = true;
                            }

                            // WorkspaceComponent logger settings
                            settingLoggerVerPubEnabled = GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.BELRELIO.VersionPublish""]/level", false);
                            settingLoggerVerUpdtEnabled = GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.BELRELIO.VersionUpdate""]/level", false);
                            settingLoggerDocEnabled = GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.BELRELIO.Document""]/level", false);

                            // Version Control logger settings
                            settingLoggerMsgEnabled = GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.Enterprise.Messaging""]/level", true);
                            settingLoggerEcEnabled =  GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.EnterpriseConnect""]/level", true);
                            settingLoggerVerEnabled = GatherLog4NetLoggerSettings(log4netElement, @"logger[@name=""Belnelia.BELRELIO.Version""]/level", true);
                        }
                    }
                    catch (Exception ex) 
                    { 
                        // A load or parse failure is shown, and the fields keep the values they
                        // had before.
                        MessageBox.Show(this, "Error opening file \"" + configPath + ". " + ex.Message + (ex.InnerException != null?"(" + ex.InnerException.Message + ")":""), "Error Opening File");
                    }
                }
            }
        }
        private void GatherWorkspaceSettingsPublish()
        {
			settingsPublishing.ClearData();
            // ClearData first, so values from a workspace file read earlier do not survive when
            // the new read finds fewer settings.
            GetWorkspaceInfo(PathWorkspacePublish, settingsPublishing);
        }
        private void GatherWorkspaceSettingsSubscribe()
        {
			settingsSubscribing.ClearData();
            GetWorkspaceInfo(PathWorkspaceSubscribe, settingsSubscribing);
        }
		private void GatherMultiTimeslicesSettings()
		{
			settingMultiTimeslicesEnabled = GetMultiTimesliceMode();
		}
        private void GatherServiceSettings()
        {
            try
            {
                string possiblePath = ActiveExePath;
                // A null ActiveExePath counts as a missing exe.
                settingServiceExeFileExists = possiblePath != null && File.Exists(possiblePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show((IWin32Window)this, "Failed to get the service settings due to the following error: " + ex.Message, "Error Obtaining Settings Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // A non-null controller means the service is installed. The field is not set back to
            // false here.
            if ( GetMessagingService() != null )
            {
                settingServiceInstalled = true;
            }
        }
        private void GatherSecuritySettings()
        {
            settingSecurityEnabled = GetSecurityFlag();
            settingInstanceSecurityEnabled = GetInstanceSecurityFlag();
        }

        /// <summary>
        /// Looks the alias up only while the cached value is null or empty. A failed lookup stores
        /// the error marker, which is not empty, so later calls skip the lookup. A lookup that
        /// finds no default alias leaves the value empty, so the next call tries again. Both the
        /// empty and error cases return "Default_Database".
        /// </summary>
        private string DefaultDatabaseWorkspaceAliasName
        {
            get
            {
                if(string.IsNullOrEmpty(defaultDatabaseWorkspaceAlias) && defaultDatabaseWorkspaceAlias != "$$ErrorGettingWorkspaceAlias$$")
                {
                    try
                    {
                        IAliasConfiguration config = new AliasConfiguration(ConfigurationType.Database);
                        IAliasDefinition alias = config.GetDefaultWorkspace(WorkspaceConnectionType.Database);
                        if (alias != null)
                        {
                            defaultDatabaseWorkspaceAlias = alias.Name;
                        }
                    }
                    catch 
                    {
                        defaultDatabaseWorkspaceAlias = "$$ErrorGettingWorkspaceAlias$$";
                    }
                }

                if(string.IsNullOrEmpty(defaultDatabaseWorkspaceAlias) || defaultDatabaseWorkspaceAlias == "$$ErrorGettingWorkspaceAlias$$")
                {
                    return "Default_Database";
                }

                return defaultDatabaseWorkspaceAlias;
            }
        }
        private bool HasMissingPolicies
        {
            get
            {
                return GetMissingAfwPolicies()!=null; 
            }
        }
        private bool HasOdmAdminRole
        {
            get
            {
                bool result = false;

                // False when SecurityManager does not implement ISecManager or when IsExists
                // throws; errors are swallowed.
                BelneLia.Afw.ASPENSECURITYLib.ISecManager manager = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
                if(manager != null)
                {
                    try
                    {
                        result = manager.Roles.IsExists(CONST_ADMINROLE);
                    }
                    catch
                    {
                        // do nothing
                    }
                }

                return result;
            }
        }
        private bool IsCurrentUserInOdmAdminRole
        {
            get
            {
                return IsUserInOdmAdminRole(System.Security.Principal.WindowsIdentity.GetCurrent().Name);
            }
        }
        /// <summary>
        /// Returns false without asking about membership when the role does not exist. Unlike
        /// HasOdmAdminRole, membership errors are rethrown as SecurityManagerException, so they can
        /// escape ExecuteSecurityTasks.
        /// </summary>
        private bool IsUserInOdmAdminRole(string userName)
        {
            bool result = false;

            if(HasOdmAdminRole)
            {
                BelneLia.Afw.ASPENSECURITYLib.ISecManager manager = SecurityManager as BelneLia.Afw.ASPENSECURITYLib.ISecManager;
                if(manager != null)
                {
                    try
                    {
                        result = manager.IsUserInRole(userName, CONST_ADMINROLE);
                    }
                    catch(Exception ex)
                    {
                        throw new SecurityManagerException(string.Format("Error checking if user '{0}' is in AFW role '{1}'.",userName,CONST_ADMINROLE), ex);
                    }
                }
            }

            return result;
        }

		public string LastDatabaseError
		{
			set { lastDatabaseError = value; }
			get { return lastDatabaseError; }
		}
		public int LastDatabaseTimeInSeconds
		{
			set { lastDatabaseTimeInSeconds = value; }
			get { return lastDatabaseTimeInSeconds; }
		}

        /// <summary>
        /// Resolved once and cached, then recomputed on later reads only while the result is still
        /// null. With an active exe path, the result is that path plus ".config", matching what
        /// OpenExeConfiguration reads; for example, C:\svc\A.exe gives C:\svc\A.exe.config.
        /// Otherwise the service config file name is combined with the folder of PathAppExeFile, or
        /// failing that, of PathAppExeX86File.
        /// </summary>
        private string PathAppConfigFile
        {
            get
            {
                if(appConfigFilePath == null)
                {
					if(!string.IsNullOrEmpty(ActiveExePath))
					{
						appConfigFilePath = ActiveExePath + ".config";
					}
					else
					{
						string servicePath = PathAppExeFile;

						if(servicePath != null)
						{
							if ( FILENAME_BELRELIO_PUBLISHER_SERVICE_CONFIG != null)
							{
								appConfigFilePath = Path.Combine(Path.GetDirectoryName(servicePath), FILENAME_BELRELIO_PUBLISHER_SERVICE_CONFIG);
							}
						}
						else if(PathAppExeX86File != null)
						{
							appConfigFilePath = Path.Combine(Path.GetDirectoryName(PathAppExeX86File), FILENAME_BELRELIO_PUBLISHER_SERVICE_CONFIG_X86);
						}
					}
                }


                return appConfigFilePath;
            }
        }
		#endregion
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using Belnelia.BELRELIO.WinFormsAdmin.BPCS95WebServices;
using BelneLia.Afw.ASPENSECURITYLib;

namespace Belnelia.BELRELIO.WinFormsAdmin {
	public partial class WizardMainForm : System.Windows.Forms.Form {
		/// <summary>
		/// Retrieve the value of the specified registry key.
		/// </summary>
		/// <param name="registryKeyPath"> the registry key path </param>
		/// <param name="keyName"> the name of the key for which to retrieve the value </param>
		/// <returns> the value of the key if it exists; otherwise void string </returns>
		private string GetRegistryKeyValue(string registryKeyPath, string keyName)
		{
			string keyValue = string.Empty;
			Microsoft.Win32.RegistryKey registryKey = null;

			try
			{
				// The 32-bit view is read first. The 64-bit view is consulted only when that
				// yields no value or an empty one.
				registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(registryKeyPath, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
				if (registryKey != null)
				{
					object objKeyValue = registryKey.GetValue(keyName);
					if (objKeyValue != null)
					{
						keyValue = objKeyValue.ToString();
					}
				}

				if (String.IsNullOrEmpty(keyValue))
				{
					registryKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64).OpenSubKey(registryKeyPath, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);
					if (registryKey != null)
					{
						object objKeyValue = registryKey.GetValue(keyName);
						if (objKeyValue != null)
						{
							keyValue = objKeyValue.ToString();
						}
					}
				}
			}
			catch (System.Security.SecurityException)
			{
				// No permission to read the registry file. There is no harm to quietly swallow this exception
			}

			// Quotes are stripped only when the value both starts and ends with one. For example,
			// "abc" in quotes (length 5) becomes abc through Substring(1, 3). A quoted path
			// followed by arguments is returned unchanged.
			if (!String.IsNullOrEmpty(keyValue) && keyValue.StartsWith("\"") && keyValue.EndsWith("\""))
			{
				keyValue = keyValue.Substring(1, keyValue.Length - 2);
			}

			return keyValue;
		}

		/// <summary>
		/// The active exe file path. If this is not yet set then a search is performed
		/// to find one.
		/// </summary>
		private string ActiveExePath
		{
			get
			{
				// Only a non-empty path is cached. When the service is absent or has no ImagePath,
				// the service scan runs again on every read.
				if (String.IsNullOrEmpty(this.activeExeFilePath))
				{
					string activeExeFilePathFromRegistry = null;

					ServiceController[] controllers = ServiceController.GetServices();

					ServiceController foundController = null;
					foreach (ServiceController controller in controllers)
					{
						// String.Equals(string) is ordinal and case-sensitive, so the service name
						// must match exactly.
						if (controller.ServiceName.Equals("AspenOdmService"))
						{
							foundController = controller;
							break;
						}
					}

					if (foundController != null)
					{
						try
						{
							string reportPublisherRegistryEntryName = @"SYSTEM\CurrentControlSet\Services\" + foundController.ServiceName;
							activeExeFilePathFromRegistry = GetRegistryKeyValue(reportPublisherRegistryEntryName, "ImagePath");

							if (!String.IsNullOrEmpty(activeExeFilePathFromRegistry))
							{
								this.activeExeFilePath = activeExeFilePathFromRegistry;
							}
						}
						catch (Exception)
						{
							// Don't cause a crash for this. There is no known case of this happening
						}
					}
				}

				return this.activeExeFilePath;
			}
		}

		private string PathAppExeFile
		{
			get
			{
				string appDir;
				// The path is cached only when the file exists. Otherwise GetAppFilePath runs
				// again on every read.
				if (this.appExeFilePath == null)
				{
					appDir = GetAppFilePath(FILENAME_BELRELIO_PUBLISHER_SERVICE);
					if (File.Exists(appDir))
					{
						this.appExeFilePath = appDir;
					}
				}
				return this.appExeFilePath;
			}
		}

		private string PathAppExeX86File
		{
			get
			{
				string appDir;
				if (this.appExeFilePath == null)
				{
					appDir = GetAppFilePath(FILENAME_BELRELIO_PUBLISHER_SERVICE_X86);
					if (File.Exists(appDir))
					{
						this.appExeFilePath = appDir;
					}
				}
				return this.appExeFilePath;
			}
		}

		private string PathBelrelioEifConfig => GetLwaConfigPath("Default_Database", "OdmCacheUpdate.xml");

		private string PathWorkspacePublish
		{
			get
			{
				string workspaceName = WorkspaceNamePublish;
				string workspacePath = GetWorkspacePath(workspaceName);
				// This property only reports the missing workspace and returns null. Callers must
				// handle null themselves.
				if (workspacePath == null)
				{
					MessageBox.Show(this, "The wizard is configured to use the workspace \"" + workspaceName + "\"\n" +
						"to obtain publish settings, but that workspace cannot be found on this computer.\n" +
						"Either add a workspace of that name, or override the default workspace name by\n" +
						"modifying the \"AtOdmAdministrator.exe.config\" file to add a custom\n" +
						"workspace name.  Refer to the install guide for details.\n" +
						"\n" +
						"This wizard session cannot continue, so it will terminate.",
						"Error");
				}
				return workspacePath;
			}
		}

		private string PathWorkspaceSubscribe
		{
			get
			{
				string workspaceName = WorkspaceNameSubscribe;
				string workspacePath = GetWorkspacePath(workspaceName);
				if (workspacePath == null)
				{
					MessageBox.Show(this, "The wizard is configured to use the workspace \"" + workspaceName + "\"\n" +
						"to obtain subscribe settings, but that workspace cannot be found on this computer.\n" +
						"Either add a workspace of that name, or override the default workspace name by\n" +
						"modifying the \"AtOdmAdministrator.exe.config\" file to add a custom\n" +
						"workspace name.  Refer to the install guide for details.\n" +
						"\n" +
						"This wizard session cannot continue, so it will terminate.",
						"Error");
				}
				return workspacePath;
			}
		}

		private Object SecurityManager
		{
			get
			{
				// Created once on first use. If construction fails, secMgr stays null, so the next
				// read tries again and throws again if it still fails.
				if (this.secMgr == null)
				{
					try
					{
						this.secMgr = new BelneLia.Afw.ASPENSECURITYLib.SecManagerClass();
					}
					catch (Exception e)
					{
						throw new SecurityManagerException("Failed to create AFW Security Manager class.", e);
					}
				}
				return secMgr;
			}
		}

		private bool ServiceRequired
		{
			get
			{
				// Each sub-feature needs the service either when a chosen task enables it, or when
				// its current setting is on and no chosen task disables it. Example: IU currently
				// enabled plus a chosen disable-IU task makes the IU term false. Audit needs both
				// the processing and the logging setting.
				TaskFlags tasks = EvaluateTasks(true);

				// When the user chooses a task that disables a sub-feature that the publisher
				// service uses, then the wizard should inact that task, and require the publisher service
				// to be restarted.  This results in the service being installed and running when that
				// sub-feature is not enabled, which would be a problem if the service were to send
				// PostVersion messages merely because the IU feature is installed, but not actually
				// configured to send PostVersion messages.
				bool serviceRequiredForIU =
					tasks.enableIncrementalUpdate || (!tasks.disableIncrementalUpdate && settingIncrementalUpdateEnabled);
				bool serviceRequiredForAuditAndCompliance =
					tasks.enableAuditAndComplianceProcessing ||
					(!tasks.disableAuditAndComplianceProcessing && settingAudtiAndComplianceProcessingEnabled && settingAudtiAndComplianceLoggingEnabled);



				bool serviceRequiredForPpubMessaging =
				tasks.enablePubMessagingViaPubSub || (!tasks.disablePubMessagingViaPubSub && settingsPublishing.pubSubMessagingEnabledFlag);
				bool serviceRequiredForSubMessaging =
					tasks.enableSubMessagingViaPubSub || (!tasks.disableSubMessagingViaPubSub && settingsSubscribing.pubSubMessagingEnabledFlag);
				bool serviceRequiredForWebSvc =
					tasks.enableSubMessagingViaWebSvc || (!tasks.disableSubMessagingViaWebSvc && settingsSubscribing.versionUpdatePollEnableFlag);
				return serviceRequiredForIU || serviceRequiredForAuditAndCompliance || serviceRequiredForPpubMessaging || serviceRequiredForSubMessaging || serviceRequiredForWebSvc;
			}
		}

		/// <summary>
		/// Get the installation settings configured via this form.
		/// </summary>
		public Settings Settings
		{
			get
			{
				// Every read rebuilds the settings from the current state of the controls.
				this.GatherSettings();

				return this.BuildSettings();
			}
		}

		/// <summary>
		/// A boolean indicating whether to skip database checks when this
		///	Wizard is terminated.  Use this if you just want to look at the
		/// wizard without actually doing anything.
		/// </summary>
		public bool SkipDatabaseChecks
		{
			get { return this.skipDatabaseChecks; }
			set { this.skipDatabaseChecks = value; }
		}

		/// <summary>
		/// The workspace name where publish settings are stored.  This is determined
		/// by querying the application configuration for a configured name, and if that
		/// does not exist, the default database workspace alias name will
		/// be the default.
		/// </summary>
		private string WorkspaceNamePublish
		{
			get
			{
				string workspaceName = "Default_Database";
				string configuredWorkspaceName = System.Configuration.ConfigurationManager.AppSettings.Get("PublishWorkspaceName");

				if (!string.IsNullOrEmpty(configuredWorkspaceName))
				{
					workspaceName = configuredWorkspaceName;
				}
				else
				{
					// A missing or empty PublishWorkspaceName falls back to
					// DefaultDatabaseWorkspaceAliasName.
					workspaceName = DefaultDatabaseWorkspaceAliasName;
				}
				return workspaceName;
			}
		}

		/// <summary>
		/// The workspace name where subscribe settings are stored.  This is determined
		/// by querying the application configuration for a configured name, and if that
		/// does not exist, the value of WORKSPACE_SUBSCRIBE_DEFAULT will
		/// be the default.
		/// </summary>
		private string WorkspaceNameSubscribe
		{
			get
			{
				string workspaceName = WORKSPACE_SUBSCRIBE_DEFAULT;
				string configuredWorkspaceName = System.Configuration.ConfigurationManager.AppSettings.Get("SubscribeWorkspaceName");
				// A null or empty configured name counts as unset.
				if ((configuredWorkspaceName != null) && (configuredWorkspaceName.Length > 0))
				{
					workspaceName = configuredWorkspaceName;
				}
				return workspaceName;
			}
		}

		private void advancedWizard_Next(object sender, Belnelia.Enterprise.CommonDialogs.WizardEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Evaluate the page we are leaving (it may have reconfigured the wizard stream)
				EvaluateWizardOptions();

				// Check to make sure we have a task
				if (e.CurrentTabIndex == 1 && !advancedWizard.NextButtonEnabled)
				{
					MessageBox.Show(this, "You must select at least one task.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.NewTabIndex = 1;
					return;
				}

				// Zero means no explicit destination. Index 0 is never a real target, because the
				// fallback below only picks pages after the current one.
				int newIndex = 0;
				Belnelia.Enterprise.CommonDialogs.WizardPage currentPage = advancedWizard.WizardPages[e.CurrentTabIndex];

				// If we are on the start page then either move on or back
				if (currentPage == wizardTabPageStart)
				{
					// When not on auto pilot then just go where the wizard mechanism tells us to go
					newIndex = e.NewTabIndex;
				}
				// If we are on the choose task page then we either go to the next task page or if there is
				// not another user task page to choose, then just go straight to the summary page since we
				// have nothing to configure.
				else if (currentPage == wizardTabPageChooseTask)
				{
					// Each branch fires only when no task further down this list is checked, so
					// the first page is the one for the highest-ranked checked task, with Pub
					// ranked highest. Example: Sub and Audit checked goes to the sub-method page,
					// and Pub checked always goes to the pub-method page.
					if (checkBoxTaskConfigLogging.Checked && !checkBoxTaskConfigSecurity.Checked && !checkBoxTaskConfigTimeslices.Checked && !checkBoxTaskConfigAuditCompliance.Checked && !checkBoxTaskConfigChangeTracking.Checked && !checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageLogging); }
					else if (checkBoxTaskConfigSecurity.Checked && !checkBoxTaskConfigTimeslices.Checked && !checkBoxTaskConfigAuditCompliance.Checked && !checkBoxTaskConfigChangeTracking.Checked && !checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardPageSecurity); }
					else if (checkBoxTaskConfigTimeslices.Checked && !checkBoxTaskConfigAuditCompliance.Checked && !checkBoxTaskConfigChangeTracking.Checked && !checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageMultiTimeslice); }
					else if (checkBoxTaskConfigAuditCompliance.Checked && !checkBoxTaskConfigChangeTracking.Checked && !checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageAuditCompliance); }
					else if (checkBoxTaskConfigChangeTracking.Checked && !checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChangeTracking); }
					else if (checkBoxTaskConfigIncrementalUpdate.Checked && !checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageEnableIncrementalUpdate); }
					else if (checkBoxTaskConfigSub.Checked && !checkBoxTaskConfigPub.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChooseSubMethod); }
					else
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChoosePubMethod); }
				}
				// If we are choosing pub method then go to publisher info page if PubSub was selected
				else if (currentPage == wizardTabPageChoosePubMethod)
				{
					// When messaging is not selected, newIndex stays 0 and the fallback below
					// picks the next page.
					if (radioButtonPubMethodMessaging.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPagePublisherSiteInfo); }
				}
				// If we are on the publisher settings page then check the pub/sub configuration
				else if (currentPage == wizardTabPagePublisherSiteInfo)
				{
					CheckForIdenticalPubSubConfig();
				}
				// If we are choosing sub method then go to subscriber info page if PubSub was selected
				// otherwise go to web service page
				else if (currentPage == wizardTabPageChooseSubMethod)
				{
					if (radioButtonSubMethodMessaging.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageSubscriberSiteInfo); }
					else if (radioButtonSubMethodWebService.Checked)
					{ newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageWebServerInfo); }
				}
				// If we are on the subscriber settings page then check the pub/sub configuration
				else if (currentPage == wizardTabPageSubscriberSiteInfo)
				{
					CheckForIdenticalPubSubConfig();
				}
				// After choosing the information for change tracking, go to the single item publish setup task
				else if (currentPage == wizardTabPageChangeTracking)
				{
					newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageSingleItemPublish);
				}
				else if (currentPage == wizardTabPageMultiTimeslice)
				{
					newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageBulkloadIdAssignment);
				}
				// Validate security before enabling the security option
				else if (currentPage == wizardPageSecurity)
				{
					// The checkbox is enabled only when validation passes and either no admin role
					// exists or the current user already holds it.
					bool securityReady = ValidateSecurity();
					checkBoxEnableSecurity.Enabled = securityReady && (!HasOdmAdminRole || IsCurrentUserInOdmAdminRole);
				}
				// Determine page to go to after Service and Security options are set
				else if (currentPage == wizardTabPageInstallService)
				{
					// Warn if service credentials aren't good
					if (textBoxServicePassword.Text != textBoxServicePasswordVerify.Text)
					{
						MessageBox.Show(this, "The password does not match the verify password.\n" +
							"Please reenter the passwords.", "Validation Error",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						textBoxServicePassword.Focus();
						textBoxServicePassword.SelectAll();
						e.AllowPageChange = false;
					}
					else if (textBoxServiceUserName.Text == "myDomain\\myUsername" || textBoxServiceUserName.Text.Trim().Length == 0)
					{
						MessageBox.Show(this, "A valid domain and user name must be specified.\n" +
							"Please reenter the domain\\username.", "Validation Error",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						textBoxServiceUserName.Focus();
						textBoxServiceUserName.SelectAll();
						e.AllowPageChange = false;
					}

					// If the logging page is enabled then go there next
					// Otherwise we're done so move to the final (summary) page
					if (e.AllowPageChange)
					{
						if (checkBoxTaskConfigLogging.Checked)
						{
							newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageLogging);
						}
						else
						{
							newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageSummary);
						}
					}
				}

				// If newIndex is reset to return but we are not at the end of our tour then
				// direct to the first page we have not visited that we need to (will wrap
				// around to the loop back to the first page we come to)
				if (newIndex == 0)
				{
					// Go to the Pub page
					int pubIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChoosePubMethod);
					if (pubIndex > e.CurrentTabIndex && checkBoxTaskConfigPub.Checked)
					{
						newIndex = pubIndex;
					}
					// Go to the Sub page
					int subIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChooseSubMethod);
					if (newIndex == 0 && subIndex > e.CurrentTabIndex && checkBoxTaskConfigSub.Checked)
					{
						newIndex = subIndex;
					}
					// Go to the IU page
					int iuIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageEnableIncrementalUpdate);
					if (newIndex == 0 && iuIndex > e.CurrentTabIndex && checkBoxTaskConfigIncrementalUpdate.Checked)
					{
						newIndex = iuIndex;
					}
					// Go to the Federation page
					int federationIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageChangeTracking);
					if (newIndex == 0 && federationIndex > e.CurrentTabIndex && checkBoxTaskConfigChangeTracking.Checked)
					{
						newIndex = federationIndex;
					}
					// Go to the AuditAndCompliance page
					int IndexAuditAndComplianceTabPage = advancedWizard.WizardPages.IndexOf(wizardTabPageAuditCompliance);
					if (newIndex == 0 && IndexAuditAndComplianceTabPage > e.CurrentTabIndex && checkBoxTaskConfigAuditCompliance.Checked)
					{
						newIndex = IndexAuditAndComplianceTabPage;
					}
					// Go to the Service Installation page
					int serviceInstallIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageInstallService);
					// This page is offered only when some sub-feature needs the service and the
					// service is not yet installed.
					if (newIndex == 0 && serviceInstallIndex > e.CurrentTabIndex && ServiceRequired && !settingServiceInstalled)
					{
						newIndex = serviceInstallIndex;
					}
					// Go to the Multi time slice page
					int multiTimeSliceIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageMultiTimeslice);
					if (newIndex == 0 && multiTimeSliceIndex > e.CurrentTabIndex && checkBoxTaskConfigTimeslices.Checked)
					{
						newIndex = multiTimeSliceIndex;
					}
					// Go to the Security page
					int securityTabPage = advancedWizard.WizardPages.IndexOf(wizardPageSecurity);
					if (newIndex == 0 && securityTabPage > e.CurrentTabIndex && checkBoxTaskConfigSecurity.Checked)
					{
						newIndex = securityTabPage;
					}
					// Go to the Logging page
					int loggingIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageLogging);
					if (newIndex == 0 && loggingIndex > e.CurrentTabIndex && checkBoxTaskConfigLogging.Checked)
					{
						newIndex = loggingIndex;
					}
					// Otherwise go to the Summary page
					else if (newIndex == 0)
					{
						newIndex = advancedWizard.WizardPages.IndexOf(wizardTabPageSummary);
					}
				}

				// Only a positive index overrides the page the wizard proposed.
				if (newIndex > 0)
					e.NewTabIndex = newIndex;

				// If we're on the summary page then we should run the storage task
				if (e.AllowPageChange && advancedWizard.WizardPages[e.NewTabIndex] == wizardTabPageSummary)
				{
					ReportOrExecuteTasks(true);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void advancedWizard_Cancel(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void advancedWizard_Back(object sender, Belnelia.Enterprise.CommonDialogs.WizardEventArgs e)
		{
			e.AllowPageChange = true;

			// Checks if user is done with the start page and about to enter the last page.
			// The start page always sits first: the welcome page, or a preset start page once the
			// pages before it are removed. startPageIndex does not give it (on a plain start it is
			// 1, the choose-task page).
			advancedWizard.BackButtonEnabled = e.NewTabIndex > 0;

			// If the user wants to go back to the start page, then re-enable the Next button
			if (e.CurrentTabIndex == this.startPageIndex) { advancedWizard.NextButtonEnabled = true; }
		}

		private void advancedWizard_Finish(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// If this throws, the exception propagates after the cursor is reset, and Close is
				// skipped.
				ReportOrExecuteTasks(false);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			this.Close();
		}

		private void buttonSecurityStatus_Click(object sender, System.EventArgs e)
		{
			string securityValidationMessage = "";
			bool securityValidationSucceeded = false;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				securityValidationSucceeded = ValidateSecurity();
				securityValidationMessage = this.securityValidationReport;

				// if the user has the mMDM Admin role, but not setup to be able to change security
				// because the current user is not in the mMDM Admin role (MIGHT NOT EVEN BE IN THE WINDOWS
				// ADMIN ROLE EITHER).
				if (securityValidationSucceeded && HasOdmAdminRole && !IsCurrentUserInOdmAdminRole)
				{
					securityValidationMessage += string.Format("\r\n\r\nNote: The current user \"{0}\" is not in the mMDM Adminstrator role, thus they cannot change security\r\nsettings. Use the AFW Security Manager to add the user to the role.", WindowsIdentity.GetCurrent().Name);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			MessageBox.Show(
				this,
				securityValidationMessage,
				"Security Status Report",
				MessageBoxButtons.OK,
				(securityValidationSucceeded ? MessageBoxIcon.Information : MessageBoxIcon.Warning));
		}

		private void buttonWebServiceTest_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				BPCS95WebService webSvc = null;
				string message = "";
				string caption = "Validation Error";
				if ((this.textBoxSubWebServiceUrl.Text != null) && (this.textBoxSubWebServiceUrl.Text.Length > 0))
				{
					try
					{
						using (webSvc = new BPCS95WebService())
						{
							// Every "localhost" in the proxy's default URL is replaced by the
							// entered text. The field therefore takes a server name, not a full
							// URL.
							webSvc.Url = webSvc.Url.Replace("localhost", this.textBoxSubWebServiceUrl.Text);
							webSvc.Credentials = CredentialCache.DefaultCredentials;
							// The container keeps the cookies from InitializeSession so that Ping
							// runs in the same session. Without a CookieContainer the client keeps
							// no cookies between calls.
							webSvc.CookieContainer = new System.Net.CookieContainer();
							webSvc.InitializeSession();
							webSvc.Ping();
						}
						message = "Successfully connected to mMDM web service on server \"" + this.textBoxSubWebServiceUrl.Text + "\".";
						caption = "Test Connection";
					}
					catch (Exception ex)
					{
						// After a failure the detail form is the only report. The message stays
						// empty, so no second box appears.
						Cursor.Current = Cursors.Default;
						Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm detailForm = new Belnelia.BELRELIO.Windows.Controls.ExceptionDetailForm(ex);
						detailForm.Message = "Connect to web service failed.";
						detailForm.StartPosition = FormStartPosition.CenterParent;
						detailForm.ShowDialog(this);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
				else
				{
					message = "The web service server name must be specified.";
					this.textBoxSubWebServiceUrl.Focus();
				}
				// The message is empty only after a failed connection attempt.
				if (message.Length > 0)
				{
					MessageBox.Show(this, message, caption);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void checkBoxEnableAuditComplianceLogging_CheckedChanged(object sender, System.EventArgs e)
		{
			// Audit processing depends on audit logging. Unchecking logging forces processing off
			// and locks it, which matches ServiceRequired needing both settings.
			if (!checkBoxEnableAuditComplianceLogging.Checked)
			{
				checkBoxEnableAuditAndComplianceProcessing.Checked = false;
			}
			checkBoxEnableAuditAndComplianceProcessing.Enabled = checkBoxEnableAuditComplianceLogging.Checked;
			richTextBoxAuditAndComplProc.Enabled = checkBoxEnableAuditComplianceLogging.Checked;
		}

		private void checkBoxEnableSecurity_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void checkBoxTask_CheckedChanged(object sender, System.EventArgs e)
		{
			EvaluateWizardOptions();
		}

		private void comboBoxServiceLogLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The comparison ignores case, so "Debug" or "DEBUG" also enables detailed debug.
			checkBoxDetailedDebug.Enabled = comboBoxServiceLogLevel.Text.ToLower() == "debug";
		}

		private void serviceLogonInfoChanged(object sender, System.EventArgs e)
		{
			// Logon changes are tracked only for a service that is already installed.
			if (settingServiceInstalled)
			{
				settingServiceLogonInfoChanged = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}

namespace Belnelia.BELRELIO.WinFormsAdmin
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Belnelia.Enterprise.CommonDialogs;

	public partial class WizardMainForm : System.Windows.Forms.Form
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardMainForm));
            this.advancedWizard = new Belnelia.Enterprise.CommonDialogs.AdvancedWizard();
            this.wizardTabPageChooseSubMethod = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonSubMethodDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonSubMethodWebService = new System.Windows.Forms.RadioButton();
            this.radioButtonSubMethodMessaging = new System.Windows.Forms.RadioButton();
            this.wizardTabPagePublisherSiteInfo = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxPublisherEnv = new System.Windows.Forms.ComboBox();
            this.textBoxPublisherBusUnit = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxPublisherSite = new System.Windows.Forms.TextBox();
            this.wizardPagePubServiceTransport = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.radioButtonPubTransportWcf = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.radioButtonPubTransportTibco = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.wizardTabPageChoosePubMethod = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonPubMethodMessaging = new System.Windows.Forms.RadioButton();
            this.radioButtonPubMethodDisable = new System.Windows.Forms.RadioButton();
            this.wizardTabPageChooseTask = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxTaskConfigPub = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigIncrementalUpdate = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigChangeTracking = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigTimeslices = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigSecurity = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigSub = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigLogging = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskConfigAuditCompliance = new System.Windows.Forms.CheckBox();
            this.wizardTabPageStart = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.richTextBoxWelcome = new System.Windows.Forms.RichTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.wizardPageSecurity = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.checkBoxEnableSecurityInstance = new System.Windows.Forms.CheckBox();
            this.buttonSecurityStatus = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.checkBoxEnableSecurity = new System.Windows.Forms.CheckBox();
            this.wizardTabPageLogging = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.checkBoxDetailedDebug = new System.Windows.Forms.CheckBox();
            this.checkBoxLoggingEnable = new System.Windows.Forms.CheckBox();
            this.comboBoxServiceLogLevel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.wizardTabPageBulkloadIdAssignment = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.radioButtonExplicitBulkloadIdAssignment = new System.Windows.Forms.RadioButton();
            this.radioButtonImplicitBulkloadIdAssignment = new System.Windows.Forms.RadioButton();
            this.wizardTabPageMultiTimeslice = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.checkBoxEnableMultiTimeslices = new System.Windows.Forms.CheckBox();
            this.wizardTabPageInstallService = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBoxInstallServiceInfo = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxServicePassword = new System.Windows.Forms.TextBox();
            this.labelServicePassword = new System.Windows.Forms.Label();
            this.textBoxServiceUserName = new System.Windows.Forms.TextBox();
            this.labelServiceUserName = new System.Windows.Forms.Label();
            this.labelServiceUserAcct = new System.Windows.Forms.Label();
            this.labelServicePasswordVerify = new System.Windows.Forms.Label();
            this.textBoxServicePasswordVerify = new System.Windows.Forms.TextBox();
            this.wizardTabPageAuditCompliance = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.checkBoxEnableAuditComplianceLogging = new System.Windows.Forms.CheckBox();
            this.richTextBoxAuditAndComplProc = new System.Windows.Forms.RichTextBox();
            this.checkBoxEnableAuditAndComplianceProcessing = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.wizardTabPageSingleItemPublish = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.checkBoxEnableSingleItemPublish = new System.Windows.Forms.CheckBox();
            this.wizardTabPageChangeTracking = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonChangeTrackingIncr = new System.Windows.Forms.RadioButton();
            this.radioButtonChangeTrackingNone = new System.Windows.Forms.RadioButton();
            this.radioButtonChangeTrackingOnly = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.wizardTabPageEnableIncrementalUpdate = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBoxIncrUpdateNote = new System.Windows.Forms.RichTextBox();
            this.checkBoxEnableIncrementalUpdate = new System.Windows.Forms.CheckBox();
            this.wizardTabPageWebServerInfo = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.textBoxSubWebServiceUrl = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonWebServiceTest = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxSubWebServicePollingInterval = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wizardTabPageSubscriberSiteInfo = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxSubscriberSite = new System.Windows.Forms.TextBox();
            this.textBoxSubscriberBusUnit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxSubscriberEnv = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.wizardPageSubServiceTransport = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.radioButtonSubTransportWcf = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.radioButtonSubTransportTibco = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.wizardTabPageSummary = new Belnelia.Enterprise.CommonDialogs.WizardPage();
            this.richTextBoxSummary = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxViewLog = new System.Windows.Forms.CheckBox();
            this.advancedWizard.SuspendLayout();
            this.wizardTabPageChooseSubMethod.SuspendLayout();
            this.wizardTabPagePublisherSiteInfo.SuspendLayout();
            this.wizardPagePubServiceTransport.SuspendLayout();
            this.wizardTabPageChoosePubMethod.SuspendLayout();
            this.wizardTabPageChooseTask.SuspendLayout();
            this.wizardTabPageStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPageSecurity.SuspendLayout();
            this.wizardTabPageLogging.SuspendLayout();
            this.wizardTabPageBulkloadIdAssignment.SuspendLayout();
            this.wizardTabPageMultiTimeslice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.wizardTabPageInstallService.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.wizardTabPageAuditCompliance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.wizardTabPageSingleItemPublish.SuspendLayout();
            this.wizardTabPageChangeTracking.SuspendLayout();
            this.wizardTabPageEnableIncrementalUpdate.SuspendLayout();
            this.wizardTabPageWebServerInfo.SuspendLayout();
            this.wizardTabPageSubscriberSiteInfo.SuspendLayout();
            this.wizardPageSubServiceTransport.SuspendLayout();
            this.wizardTabPageSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // advancedWizard
            // 
            this.advancedWizard.BackButtonEnabled = false;
            this.advancedWizard.BackButtonText = "< Back";
            this.advancedWizard.ButtonLayout = Belnelia.Enterprise.CommonDialogs.ButtonLayoutKind.None;
            this.advancedWizard.CancelButtonText = "&Cancel";
            this.advancedWizard.Controls.Add(this.wizardTabPageStart);
            this.advancedWizard.Controls.Add(this.wizardTabPageChooseTask);
            this.advancedWizard.Controls.Add(this.wizardTabPageChoosePubMethod);
            this.advancedWizard.Controls.Add(this.wizardPagePubServiceTransport);
            this.advancedWizard.Controls.Add(this.wizardTabPagePublisherSiteInfo);
            this.advancedWizard.Controls.Add(this.wizardTabPageChooseSubMethod);
            this.advancedWizard.Controls.Add(this.wizardPageSubServiceTransport);
            this.advancedWizard.Controls.Add(this.wizardTabPageSubscriberSiteInfo);
            this.advancedWizard.Controls.Add(this.wizardTabPageWebServerInfo);
            this.advancedWizard.Controls.Add(this.wizardTabPageEnableIncrementalUpdate);
            this.advancedWizard.Controls.Add(this.wizardTabPageChangeTracking);
            this.advancedWizard.Controls.Add(this.wizardTabPageSingleItemPublish);
            this.advancedWizard.Controls.Add(this.wizardTabPageAuditCompliance);
            this.advancedWizard.Controls.Add(this.wizardTabPageInstallService);
            this.advancedWizard.Controls.Add(this.wizardTabPageMultiTimeslice);
            this.advancedWizard.Controls.Add(this.wizardTabPageBulkloadIdAssignment);
            this.advancedWizard.Controls.Add(this.wizardPageSecurity);
            this.advancedWizard.Controls.Add(this.wizardTabPageLogging);
            this.advancedWizard.Controls.Add(this.wizardTabPageSummary);
            this.advancedWizard.CurrentPageIsFinishPage = false;
            this.advancedWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedWizard.FinishButton = false;
            this.advancedWizard.FinishButtonEnabled = true;
            this.advancedWizard.FinishButtonText = "&Finish";
            this.advancedWizard.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.advancedWizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedWizard.HelpButton = false;
            this.advancedWizard.HelpButtonText = "&Help";
            this.advancedWizard.Location = new System.Drawing.Point(0, 0);
            this.advancedWizard.Name = "advancedWizard";
            this.advancedWizard.NextButtonEnabled = true;
            this.advancedWizard.NextButtonText = "Next >";
            this.advancedWizard.ProcessKeys = false;
            this.advancedWizard.Size = new System.Drawing.Size(594, 398);
            this.advancedWizard.TabIndex = 0;
            this.advancedWizard.WizardPages.Add(this.wizardTabPageStart);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageChooseTask);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageChoosePubMethod);
            this.advancedWizard.WizardPages.Add(this.wizardPagePubServiceTransport);
            this.advancedWizard.WizardPages.Add(this.wizardTabPagePublisherSiteInfo);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageChooseSubMethod);
            this.advancedWizard.WizardPages.Add(this.wizardPageSubServiceTransport);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageSubscriberSiteInfo);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageWebServerInfo);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageEnableIncrementalUpdate);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageChangeTracking);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageSingleItemPublish);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageAuditCompliance);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageInstallService);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageMultiTimeslice);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageBulkloadIdAssignment);
            this.advancedWizard.WizardPages.Add(this.wizardPageSecurity);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageLogging);
            this.advancedWizard.WizardPages.Add(this.wizardTabPageSummary);
            this.advancedWizard.Cancel += new System.EventHandler(this.advancedWizard_Cancel);
            this.advancedWizard.Next += new Belnelia.Enterprise.CommonDialogs.WizardEventHandler(this.advancedWizard_Next);
            this.advancedWizard.Back += new Belnelia.Enterprise.CommonDialogs.WizardEventHandler(this.advancedWizard_Back);
            this.advancedWizard.Finish += new System.EventHandler(this.advancedWizard_Finish);
            // 
            // wizardTabPageChooseSubMethod
            // 
            this.wizardTabPageChooseSubMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageChooseSubMethod.Controls.Add(this.label24);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.label20);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.label21);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.label2);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.radioButtonSubMethodDisable);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.radioButtonSubMethodWebService);
            this.wizardTabPageChooseSubMethod.Controls.Add(this.radioButtonSubMethodMessaging);
            this.wizardTabPageChooseSubMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageChooseSubMethod.Header = true;
            this.wizardTabPageChooseSubMethod.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageChooseSubMethod.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageChooseSubMethod.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageChooseSubMethod.HeaderImageVisible = true;
            this.wizardTabPageChooseSubMethod.HeaderTitle = "Choose Data Cache Subscribing Method";
            this.wizardTabPageChooseSubMethod.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageChooseSubMethod.Name = "wizardTabPageChooseSubMethod";
            this.wizardTabPageChooseSubMethod.PreviousPage = 0;
            this.wizardTabPageChooseSubMethod.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageChooseSubMethod.SubTitle = "Specify the subscribing method for obtaining data cache updates on this computer.";
            this.wizardTabPageChooseSubMethod.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageChooseSubMethod.TabIndex = 5;
            this.wizardTabPageChooseSubMethod.TabStops = new string[] {
        "radioButtonSubMethodMessaging",
        "radioButtonSubMethodWebService",
        "radioButtonSubMethodDisable"};
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoEllipsis = true;
            this.label24.Location = new System.Drawing.Point(21, 302);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(541, 46);
            this.label24.TabIndex = 7;
            this.label24.Text = "Note: Though possible, for most situations a computer should never be configured " +
    "as both a publisher and a subscriber, and normally there is only one publishing " +
    "computer for a site.";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(54, 150);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(514, 42);
            this.label20.TabIndex = 4;
            this.label20.Text = "This option uses mMDM\'s publish/subscribe mechanism to obtain copies of the mMDM " +
    "data.  With this option," +
    "updates are received only when they are published.\r\n";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(54, 224);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(499, 42);
            this.label21.TabIndex = 4;
            this.label21.Text = "This option uses mMDM\'s web service mechanism to obtain copies of the mMDM data. " +
    " This option does not require a messaging layer, however it uses polling on a t" +
    "imed interval to check for udpates.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(544, 31);
            this.label2.TabIndex = 0;
            this.label2.Text = "mMDM support two mechanisms for obtaining data cache updates to be stored on this" +
    " computer.  Please select the desired subscribing &method:";
            // 
            // radioButtonSubMethodDisable
            // 
            this.radioButtonSubMethodDisable.Location = new System.Drawing.Point(39, 268);
            this.radioButtonSubMethodDisable.Name = "radioButtonSubMethodDisable";
            this.radioButtonSubMethodDisable.Size = new System.Drawing.Size(296, 23);
            this.radioButtonSubMethodDisable.TabIndex = 3;
            this.radioButtonSubMethodDisable.Text = "&Disable subscribing on this computer";
            // 
            // radioButtonSubMethodWebService
            // 
            this.radioButtonSubMethodWebService.Location = new System.Drawing.Point(39, 195);
            this.radioButtonSubMethodWebService.Name = "radioButtonSubMethodWebService";
            this.radioButtonSubMethodWebService.Size = new System.Drawing.Size(296, 23);
            this.radioButtonSubMethodWebService.TabIndex = 2;
            this.radioButtonSubMethodWebService.Text = "&Web service polling";
            // 
            // radioButtonSubMethodMessaging
            // 
            this.radioButtonSubMethodMessaging.Location = new System.Drawing.Point(39, 124);
            this.radioButtonSubMethodMessaging.Name = "radioButtonSubMethodMessaging";
            this.radioButtonSubMethodMessaging.Size = new System.Drawing.Size(296, 23);
            this.radioButtonSubMethodMessaging.TabIndex = 1;
            this.radioButtonSubMethodMessaging.Text = "&Publish/subscribe messaging";
            // 
            // wizardTabPagePublisherSiteInfo
            // 
            this.wizardTabPagePublisherSiteInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.label22);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.comboBoxPublisherEnv);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.textBoxPublisherBusUnit);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.label12);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.label10);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.label11);
            this.wizardTabPagePublisherSiteInfo.Controls.Add(this.textBoxPublisherSite);
            this.wizardTabPagePublisherSiteInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPagePublisherSiteInfo.Header = true;
            this.wizardTabPagePublisherSiteInfo.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPagePublisherSiteInfo.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPagePublisherSiteInfo.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPagePublisherSiteInfo.HeaderImageVisible = true;
            this.wizardTabPagePublisherSiteInfo.HeaderTitle = "Specify Data Cache Publishing Site Information";
            this.wizardTabPagePublisherSiteInfo.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPagePublisherSiteInfo.Name = "wizardTabPagePublisherSiteInfo";
            this.wizardTabPagePublisherSiteInfo.PreviousPage = 0;
            this.wizardTabPagePublisherSiteInfo.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPagePublisherSiteInfo.SubTitle = "Specify site information for the mMDM instance from which you are publishing.";
            this.wizardTabPagePublisherSiteInfo.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPagePublisherSiteInfo.TabIndex = 4;
            this.wizardTabPagePublisherSiteInfo.TabStops = new string[] {
        "comboBoxPublisherEnv",
        "textBoxPublisherSite",
        "textBoxPublisherBusUnit"};
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(24, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(526, 67);
            this.label22.TabIndex = 6;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // comboBoxPublisherEnv
            // 
            this.comboBoxPublisherEnv.Items.AddRange(new object[] {
            "Production",
            "Test",
            "Development",
            "Stage"});
            this.comboBoxPublisherEnv.Location = new System.Drawing.Point(218, 175);
            this.comboBoxPublisherEnv.Name = "comboBoxPublisherEnv";
            this.comboBoxPublisherEnv.Size = new System.Drawing.Size(160, 21);
            this.comboBoxPublisherEnv.TabIndex = 1;
            this.comboBoxPublisherEnv.Text = "Production";
            // 
            // textBoxPublisherBusUnit
            // 
            this.textBoxPublisherBusUnit.Location = new System.Drawing.Point(218, 239);
            this.textBoxPublisherBusUnit.Name = "textBoxPublisherBusUnit";
            this.textBoxPublisherBusUnit.Size = new System.Drawing.Size(160, 21);
            this.textBoxPublisherBusUnit.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(66, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "&Environment:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(66, 239);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(134, 22);
            this.label10.TabIndex = 4;
            this.label10.Text = "&Business unit:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(66, 207);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "&Site:";
            // 
            // textBoxPublisherSite
            // 
            this.textBoxPublisherSite.Location = new System.Drawing.Point(218, 207);
            this.textBoxPublisherSite.Name = "textBoxPublisherSite";
            this.textBoxPublisherSite.Size = new System.Drawing.Size(160, 21);
            this.textBoxPublisherSite.TabIndex = 3;
            // 
            // wizardPagePubServiceTransport
            // 
            this.wizardPagePubServiceTransport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardPagePubServiceTransport.Controls.Add(this.radioButtonPubTransportWcf);
            this.wizardPagePubServiceTransport.Controls.Add(this.label32);
            this.wizardPagePubServiceTransport.Controls.Add(this.radioButtonPubTransportTibco);
            this.wizardPagePubServiceTransport.Controls.Add(this.label35);
            this.wizardPagePubServiceTransport.Controls.Add(this.label34);
            this.wizardPagePubServiceTransport.Controls.Add(this.label36);
            this.wizardPagePubServiceTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPagePubServiceTransport.Header = true;
            this.wizardPagePubServiceTransport.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardPagePubServiceTransport.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPagePubServiceTransport.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardPagePubServiceTransport.HeaderImageVisible = true;
            this.wizardPagePubServiceTransport.HeaderTitle = "Specify Data Cache Publish Transport";
            this.wizardPagePubServiceTransport.Location = new System.Drawing.Point(0, 0);
            this.wizardPagePubServiceTransport.Name = "wizardPagePubServiceTransport";
            this.wizardPagePubServiceTransport.PreviousPage = 0;
            this.wizardPagePubServiceTransport.Size = new System.Drawing.Size(594, 358);
            this.wizardPagePubServiceTransport.SubTitle = "Specify the type of transport on which mMDM data cache updates will be published." +
    "";
            this.wizardPagePubServiceTransport.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPagePubServiceTransport.TabIndex = 3;
            this.wizardPagePubServiceTransport.TabStops = new string[] {
        "radioButtonPubTransportWcf",
        "radioButtonPubTransportTibco"};
            // 
            // radioButtonPubTransportWcf
            // 
            this.radioButtonPubTransportWcf.AutoSize = true;
            this.radioButtonPubTransportWcf.Checked = true;
            this.radioButtonPubTransportWcf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPubTransportWcf.Location = new System.Drawing.Point(27, 181);
            this.radioButtonPubTransportWcf.Name = "radioButtonPubTransportWcf";
            this.radioButtonPubTransportWcf.Size = new System.Drawing.Size(271, 17);
            this.radioButtonPubTransportWcf.TabIndex = 22;
            this.radioButtonPubTransportWcf.TabStop = true;
            this.radioButtonPubTransportWcf.Text = "&Windows Communication Foundation (WCF)";
            this.radioButtonPubTransportWcf.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(45, 205);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(503, 48);
            this.label32.TabIndex = 21;
            this.label32.Text = "This uses a proprietary communication protocol from Microsoft named \"Windows Comm" +
    "uncation Foundation\" that is based on an event-driven publish and subscribe arc" +
    "hitecture.";
            // 
            // radioButtonPubTransportTibco
            // 
            this.radioButtonPubTransportTibco.AutoSize = true;
            this.radioButtonPubTransportTibco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPubTransportTibco.Location = new System.Drawing.Point(27, 258);
            this.radioButtonPubTransportTibco.Name = "radioButtonPubTransportTibco";
            this.radioButtonPubTransportTibco.Size = new System.Drawing.Size(136, 17);
            this.radioButtonPubTransportTibco.TabIndex = 23;
            this.radioButtonPubTransportTibco.Text = "&TIBCO Rendezvous";
            this.radioButtonPubTransportTibco.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(24, 149);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(544, 35);
            this.label35.TabIndex = 20;
            this.label35.Text = "Please indicate the transport mechanism on which documents will be delivered:";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(43, 283);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(513, 48);
            this.label34.TabIndex = 19;
            this.label34.Text = "This is a proprietary communication protocol from TIBCO based on an event-driven" +
    " publish and subscribe architecture.";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(24, 89);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(540, 69);
            this.label36.TabIndex = 18;
            this.label36.Text = resources.GetString("label36.Text");
            // 
            // wizardTabPageChoosePubMethod
            // 
            this.wizardTabPageChoosePubMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageChoosePubMethod.Controls.Add(this.label5);
            this.wizardTabPageChoosePubMethod.Controls.Add(this.label23);
            this.wizardTabPageChoosePubMethod.Controls.Add(this.label7);
            this.wizardTabPageChoosePubMethod.Controls.Add(this.radioButtonPubMethodMessaging);
            this.wizardTabPageChoosePubMethod.Controls.Add(this.radioButtonPubMethodDisable);
            this.wizardTabPageChoosePubMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageChoosePubMethod.Header = true;
            this.wizardTabPageChoosePubMethod.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageChoosePubMethod.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageChoosePubMethod.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageChoosePubMethod.HeaderImageVisible = true;
            this.wizardTabPageChoosePubMethod.HeaderTitle = "Choose the Data Cache Publishing Method";
            this.wizardTabPageChoosePubMethod.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageChoosePubMethod.Name = "wizardTabPageChoosePubMethod";
            this.wizardTabPageChoosePubMethod.PreviousPage = 0;
            this.wizardTabPageChoosePubMethod.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageChoosePubMethod.SubTitle = "Specify the publishing method for distributing data cache updates.";
            this.wizardTabPageChoosePubMethod.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageChoosePubMethod.TabIndex = 2;
            this.wizardTabPageChoosePubMethod.TabStops = new string[] {
        "radioButtonPubMethodMessaging",
        "radioButtonPubMethodDisable"};
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoEllipsis = true;
            this.label5.Location = new System.Drawing.Point(27, 274);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(541, 38);
            this.label5.TabIndex = 6;
            this.label5.Text = "Note: Though possible, for most situations a computer should never be configured " +
    "as both a publisher and a subscriber, and normally there is only one publishing " +
    "computer for a site.";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(24, 90);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(536, 50);
            this.label23.TabIndex = 3;
            this.label23.Text = "mMDM supports the following mechanisms for publishing data cache updates to subor" +
    "indate mMDM computers on the network.  Please select the desired publishing &met" +
    "hod:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(59, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(475, 44);
            this.label7.TabIndex = 5;
            this.label7.Text = "This option uses mMDM\'s publish mechanism to send copies of the mMDM data to subo" +
    "rdinate mMDM computers.";
            // 
            // radioButtonPubMethodMessaging
            // 
            this.radioButtonPubMethodMessaging.Location = new System.Drawing.Point(41, 146);
            this.radioButtonPubMethodMessaging.Name = "radioButtonPubMethodMessaging";
            this.radioButtonPubMethodMessaging.Size = new System.Drawing.Size(296, 23);
            this.radioButtonPubMethodMessaging.TabIndex = 1;
            this.radioButtonPubMethodMessaging.Text = "&Publish/subscribe messaging";
            // 
            // radioButtonPubMethodDisable
            // 
            this.radioButtonPubMethodDisable.Location = new System.Drawing.Point(41, 227);
            this.radioButtonPubMethodDisable.Name = "radioButtonPubMethodDisable";
            this.radioButtonPubMethodDisable.Size = new System.Drawing.Size(296, 23);
            this.radioButtonPubMethodDisable.TabIndex = 2;
            this.radioButtonPubMethodDisable.Text = "&Disable publishing on this computer";
            // 
            // wizardTabPageChooseTask
            // 
            this.wizardTabPageChooseTask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageChooseTask.Controls.Add(this.label3);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigPub);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigIncrementalUpdate);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigChangeTracking);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigTimeslices);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigSecurity);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigSub);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigLogging);
            this.wizardTabPageChooseTask.Controls.Add(this.checkBoxTaskConfigAuditCompliance);
            this.wizardTabPageChooseTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageChooseTask.Header = true;
            this.wizardTabPageChooseTask.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageChooseTask.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageChooseTask.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageChooseTask.HeaderImageVisible = true;
            this.wizardTabPageChooseTask.HeaderTitle = "Choose Wizard Tasks";
            this.wizardTabPageChooseTask.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageChooseTask.Name = "wizardTabPageChooseTask";
            this.wizardTabPageChooseTask.PreviousPage = 0;
            this.wizardTabPageChooseTask.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageChooseTask.SubTitle = "Choose the tasks you wish to accomplish during this wizard session.";
            this.wizardTabPageChooseTask.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageChooseTask.TabIndex = 1;
            this.wizardTabPageChooseTask.TabStops = new string[] {
        "checkBoxTaskConfigPub",
        "checkBoxTaskConfigSub",
        "checkBoxTaskConfigIncrementalUpdate",
        "checkBoxTaskConfigAuditCompliance",
        "checkBoxTaskConfigChangeTracking",
        "checkBoxTaskConfigTimeslices",
        "checkBoxTaskConfigSecurity",
        "checkBoxTaskConfigLogging"};
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select tasks:";
            // 
            // checkBoxTaskConfigPub
            // 
            this.checkBoxTaskConfigPub.Location = new System.Drawing.Point(43, 118);
            this.checkBoxTaskConfigPub.Name = "checkBoxTaskConfigPub";
            this.checkBoxTaskConfigPub.Size = new System.Drawing.Size(407, 20);
            this.checkBoxTaskConfigPub.TabIndex = 2;
            this.checkBoxTaskConfigPub.Text = "Configure ability to &publish mMDM data to other subscribing mMDM computers";
            this.checkBoxTaskConfigPub.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigIncrementalUpdate
            // 
            this.checkBoxTaskConfigIncrementalUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxTaskConfigIncrementalUpdate.Location = new System.Drawing.Point(43, 168);
            this.checkBoxTaskConfigIncrementalUpdate.Name = "checkBoxTaskConfigIncrementalUpdate";
            this.checkBoxTaskConfigIncrementalUpdate.Size = new System.Drawing.Size(365, 20);
            this.checkBoxTaskConfigIncrementalUpdate.TabIndex = 2;
            this.checkBoxTaskConfigIncrementalUpdate.Text = "Configure document processing";
            this.checkBoxTaskConfigIncrementalUpdate.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigChangeTracking
            // 
            this.checkBoxTaskConfigChangeTracking.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxTaskConfigChangeTracking.Location = new System.Drawing.Point(43, 195);
            this.checkBoxTaskConfigChangeTracking.Name = "checkBoxTaskConfigChangeTracking";
            this.checkBoxTaskConfigChangeTracking.Size = new System.Drawing.Size(431, 20);
            this.checkBoxTaskConfigChangeTracking.TabIndex = 2;
            this.checkBoxTaskConfigChangeTracking.Text = "Configure change tracking and incremental publishing to subordinate applications";
            this.checkBoxTaskConfigChangeTracking.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigTimeslices
            // 
            this.checkBoxTaskConfigTimeslices.Location = new System.Drawing.Point(43, 244);
            this.checkBoxTaskConfigTimeslices.Name = "checkBoxTaskConfigTimeslices";
            this.checkBoxTaskConfigTimeslices.Size = new System.Drawing.Size(365, 20);
            this.checkBoxTaskConfigTimeslices.TabIndex = 7;
            this.checkBoxTaskConfigTimeslices.Text = "Configure various other mMDM options";
            this.checkBoxTaskConfigTimeslices.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigSecurity
            // 
            this.checkBoxTaskConfigSecurity.Location = new System.Drawing.Point(43, 270);
            this.checkBoxTaskConfigSecurity.Name = "checkBoxTaskConfigSecurity";
            this.checkBoxTaskConfigSecurity.Size = new System.Drawing.Size(365, 20);
            this.checkBoxTaskConfigSecurity.TabIndex = 7;
            this.checkBoxTaskConfigSecurity.Text = "Configure security";
            this.checkBoxTaskConfigSecurity.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigSub
            // 
            this.checkBoxTaskConfigSub.Location = new System.Drawing.Point(43, 143);
            this.checkBoxTaskConfigSub.Name = "checkBoxTaskConfigSub";
            this.checkBoxTaskConfigSub.Size = new System.Drawing.Size(404, 20);
            this.checkBoxTaskConfigSub.TabIndex = 6;
            this.checkBoxTaskConfigSub.Text = "Configure ability to &subscribe to published mMDM updates on this computer";
            this.checkBoxTaskConfigSub.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigLogging
            // 
            this.checkBoxTaskConfigLogging.Location = new System.Drawing.Point(43, 296);
            this.checkBoxTaskConfigLogging.Name = "checkBoxTaskConfigLogging";
            this.checkBoxTaskConfigLogging.Size = new System.Drawing.Size(365, 20);
            this.checkBoxTaskConfigLogging.TabIndex = 7;
            this.checkBoxTaskConfigLogging.Text = "Configure diagnostic &logging on this computer";
            this.checkBoxTaskConfigLogging.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // checkBoxTaskConfigAuditCompliance
            // 
            this.checkBoxTaskConfigAuditCompliance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxTaskConfigAuditCompliance.Location = new System.Drawing.Point(43, 221);
            this.checkBoxTaskConfigAuditCompliance.Name = "checkBoxTaskConfigAuditCompliance";
            this.checkBoxTaskConfigAuditCompliance.Size = new System.Drawing.Size(365, 20);
            this.checkBoxTaskConfigAuditCompliance.TabIndex = 2;
            this.checkBoxTaskConfigAuditCompliance.Text = "Configure audit and compliance processing";
            this.checkBoxTaskConfigAuditCompliance.CheckedChanged += new System.EventHandler(this.checkBoxTask_CheckedChanged);
            // 
            // wizardTabPageStart
            // 
            this.wizardTabPageStart.BackColor = System.Drawing.SystemColors.Window;
            this.wizardTabPageStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageStart.Controls.Add(this.pictureBox1);
            this.wizardTabPageStart.Controls.Add(this.richTextBoxWelcome);
            this.wizardTabPageStart.Controls.Add(this.label16);
            this.wizardTabPageStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageStart.Header = false;
            this.wizardTabPageStart.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageStart.HeaderFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageStart.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardTabPageStart.HeaderImage")));
            this.wizardTabPageStart.HeaderImageVisible = true;
            this.wizardTabPageStart.HeaderTitle = "Welcome to the Cedarline mMDM Configuration Wizard";
            this.wizardTabPageStart.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageStart.Name = "wizardTabPageStart";
            this.wizardTabPageStart.PreviousPage = 0;
            this.wizardTabPageStart.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageStart.SubTitle = "Use this wizard to configure how mMDM updates are sent or received by this compu" +
    "ter.";
            this.wizardTabPageStart.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageStart.TabIndex = 0;
            this.wizardTabPageStart.TabStop = true;
            this.wizardTabPageStart.TabStops = new string[0];
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.WizardBanner;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 354);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // richTextBoxWelcome
            // 
            this.richTextBoxWelcome.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxWelcome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxWelcome.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.richTextBoxWelcome.Location = new System.Drawing.Point(179, 89);
            this.richTextBoxWelcome.Name = "richTextBoxWelcome";
            this.richTextBoxWelcome.ReadOnly = true;
            this.richTextBoxWelcome.Size = new System.Drawing.Size(393, 207);
            this.richTextBoxWelcome.TabIndex = 2;
            this.richTextBoxWelcome.Text = resources.GetString("richTextBoxWelcome.Text");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(175, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(370, 19);
            this.label16.TabIndex = 4;
            this.label16.Text = "Welcome to the mMDM Configuraton Wizard";
            // 
            // wizardPageSecurity
            // 
            this.wizardPageSecurity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardPageSecurity.Controls.Add(this.checkBoxEnableSecurityInstance);
            this.wizardPageSecurity.Controls.Add(this.buttonSecurityStatus);
            this.wizardPageSecurity.Controls.Add(this.label25);
            this.wizardPageSecurity.Controls.Add(this.richTextBox4);
            this.wizardPageSecurity.Controls.Add(this.checkBoxEnableSecurity);
            this.wizardPageSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageSecurity.Header = true;
            this.wizardPageSecurity.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardPageSecurity.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPageSecurity.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardPageSecurity.HeaderImageVisible = true;
            this.wizardPageSecurity.HeaderTitle = "Enable Security";
            this.wizardPageSecurity.Location = new System.Drawing.Point(0, 0);
            this.wizardPageSecurity.Name = "wizardPageSecurity";
            this.wizardPageSecurity.PreviousPage = 0;
            this.wizardPageSecurity.Size = new System.Drawing.Size(594, 358);
            this.wizardPageSecurity.SubTitle = "Enable or disable security for mMDM.";
            this.wizardPageSecurity.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageSecurity.TabIndex = 17;
            this.wizardPageSecurity.TabStops = new string[] {
        "checkBoxEnableSecurity",
        "buttonSecurityStatus"};
            // 
            // checkBoxEnableSecurityInstance
            // 
            this.checkBoxEnableSecurityInstance.AutoSize = true;
            this.checkBoxEnableSecurityInstance.Location = new System.Drawing.Point(26, 287);
            this.checkBoxEnableSecurityInstance.Name = "checkBoxEnableSecurityInstance";
            this.checkBoxEnableSecurityInstance.Size = new System.Drawing.Size(145, 17);
            this.checkBoxEnableSecurityInstance.TabIndex = 8;
            this.checkBoxEnableSecurityInstance.Text = "Enable Instance Security";
            this.checkBoxEnableSecurityInstance.UseVisualStyleBackColor = true;
            // 
            // buttonSecurityStatus
            // 
            this.buttonSecurityStatus.Location = new System.Drawing.Point(482, 257);
            this.buttonSecurityStatus.Name = "buttonSecurityStatus";
            this.buttonSecurityStatus.Size = new System.Drawing.Size(65, 23);
            this.buttonSecurityStatus.TabIndex = 6;
            this.buttonSecurityStatus.Text = "Status";
            this.buttonSecurityStatus.UseVisualStyleBackColor = true;
            this.buttonSecurityStatus.Click += new System.EventHandler(this.buttonSecurityStatus_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(43, 327);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(339, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "Note: only users in the mMDM Administrator role can disable security.";
            // 
            // richTextBox4
            // 
            this.richTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox4.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox4.Location = new System.Drawing.Point(24, 90);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(528, 160);
            this.richTextBox4.TabIndex = 4;
            this.richTextBox4.TabStop = false;
            this.richTextBox4.Text = resources.GetString("richTextBox4.Text");
            // 
            // checkBoxEnableSecurity
            // 
            this.checkBoxEnableSecurity.AutoSize = true;
            this.checkBoxEnableSecurity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxEnableSecurity.Location = new System.Drawing.Point(27, 258);
            this.checkBoxEnableSecurity.Name = "checkBoxEnableSecurity";
            this.checkBoxEnableSecurity.Size = new System.Drawing.Size(160, 17);
            this.checkBoxEnableSecurity.TabIndex = 3;
            this.checkBoxEnableSecurity.Text = "&Enable Cedarline Local Security";
            this.checkBoxEnableSecurity.UseVisualStyleBackColor = true;
            this.checkBoxEnableSecurity.CheckedChanged += new System.EventHandler(this.checkBoxEnableSecurity_CheckedChanged);
            // 
            // wizardTabPageLogging
            // 
            this.wizardTabPageLogging.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageLogging.Controls.Add(this.checkBoxDetailedDebug);
            this.wizardTabPageLogging.Controls.Add(this.checkBoxLoggingEnable);
            this.wizardTabPageLogging.Controls.Add(this.comboBoxServiceLogLevel);
            this.wizardTabPageLogging.Controls.Add(this.label6);
            this.wizardTabPageLogging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageLogging.Header = true;
            this.wizardTabPageLogging.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageLogging.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageLogging.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageLogging.HeaderImageVisible = true;
            this.wizardTabPageLogging.HeaderTitle = "Enable or Disable Diagnostic Logging";
            this.wizardTabPageLogging.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageLogging.Name = "wizardTabPageLogging";
            this.wizardTabPageLogging.PreviousPage = 0;
            this.wizardTabPageLogging.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageLogging.SubTitle = "Enable or disable diagnostic logging for the version update system.";
            this.wizardTabPageLogging.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageLogging.TabIndex = 18;
            this.wizardTabPageLogging.TabStops = new string[] {
        "checkBoxLoggingEnable",
        "comboBoxServiceLogLevel",
        "checkBoxDetailedDebug"};
            // 
            // checkBoxDetailedDebug
            // 
            this.checkBoxDetailedDebug.AutoSize = true;
            this.checkBoxDetailedDebug.Enabled = false;
            this.checkBoxDetailedDebug.Location = new System.Drawing.Point(43, 156);
            this.checkBoxDetailedDebug.Name = "checkBoxDetailedDebug";
            this.checkBoxDetailedDebug.Size = new System.Drawing.Size(152, 17);
            this.checkBoxDetailedDebug.TabIndex = 2;
            this.checkBoxDetailedDebug.Text = "&Enable detailed debugging";
            // 
            // checkBoxLoggingEnable
            // 
            this.checkBoxLoggingEnable.Location = new System.Drawing.Point(23, 87);
            this.checkBoxLoggingEnable.Name = "checkBoxLoggingEnable";
            this.checkBoxLoggingEnable.Size = new System.Drawing.Size(427, 24);
            this.checkBoxLoggingEnable.TabIndex = 2;
            this.checkBoxLoggingEnable.Text = "&Enable diagnostic logging on this computer";
            // 
            // comboBoxServiceLogLevel
            // 
            this.comboBoxServiceLogLevel.Items.AddRange(new object[] {
            "Warning",
            "Error",
            "Informational",
            "Debug"});
            this.comboBoxServiceLogLevel.Location = new System.Drawing.Point(175, 121);
            this.comboBoxServiceLogLevel.Name = "comboBoxServiceLogLevel";
            this.comboBoxServiceLogLevel.Size = new System.Drawing.Size(135, 21);
            this.comboBoxServiceLogLevel.TabIndex = 1;
            this.comboBoxServiceLogLevel.Text = "Warning";
            this.comboBoxServiceLogLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxServiceLogLevel_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(23, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "&Choose logging level:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wizardTabPageBulkloadIdAssignment
            // 
            this.wizardTabPageBulkloadIdAssignment.Controls.Add(this.richTextBox9);
            this.wizardTabPageBulkloadIdAssignment.Controls.Add(this.radioButtonExplicitBulkloadIdAssignment);
            this.wizardTabPageBulkloadIdAssignment.Controls.Add(this.radioButtonImplicitBulkloadIdAssignment);
            this.wizardTabPageBulkloadIdAssignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageBulkloadIdAssignment.Header = true;
            this.wizardTabPageBulkloadIdAssignment.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageBulkloadIdAssignment.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageBulkloadIdAssignment.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageBulkloadIdAssignment.HeaderImageVisible = true;
            this.wizardTabPageBulkloadIdAssignment.HeaderTitle = "Configure Bulkload Identifier Assignment Mode";
            this.wizardTabPageBulkloadIdAssignment.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageBulkloadIdAssignment.Name = "wizardTabPageBulkloadIdAssignment";
            this.wizardTabPageBulkloadIdAssignment.PreviousPage = 0;
            this.wizardTabPageBulkloadIdAssignment.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageBulkloadIdAssignment.SubTitle = "Determine the identifier generation policy when bulk loading new definitions.";
            this.wizardTabPageBulkloadIdAssignment.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardTabPageBulkloadIdAssignment.TabIndex = 16;
            this.wizardTabPageBulkloadIdAssignment.TabStops = new string[0];
            // 
            // richTextBox9
            // 
            this.richTextBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox9.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox9.Location = new System.Drawing.Point(24, 90);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.Size = new System.Drawing.Size(540, 175);
            this.richTextBox9.TabIndex = 11;
            this.richTextBox9.TabStop = false;
            this.richTextBox9.Text = resources.GetString("richTextBox9.Text");
            // 
            // radioButtonExplicitBulkloadIdAssignment
            // 
            this.radioButtonExplicitBulkloadIdAssignment.AutoSize = true;
            this.radioButtonExplicitBulkloadIdAssignment.Location = new System.Drawing.Point(32, 294);
            this.radioButtonExplicitBulkloadIdAssignment.Name = "radioButtonExplicitBulkloadIdAssignment";
            this.radioButtonExplicitBulkloadIdAssignment.Size = new System.Drawing.Size(395, 17);
            this.radioButtonExplicitBulkloadIdAssignment.TabIndex = 12;
            this.radioButtonExplicitBulkloadIdAssignment.Text = "Explicitly assign identifiers in Bulk Load based on the order specified in the fi" +
    "le";
            this.radioButtonExplicitBulkloadIdAssignment.UseVisualStyleBackColor = true;
            // 
            // radioButtonImplicitBulkloadIdAssignment
            // 
            this.radioButtonImplicitBulkloadIdAssignment.AutoSize = true;
            this.radioButtonImplicitBulkloadIdAssignment.Checked = true;
            this.radioButtonImplicitBulkloadIdAssignment.Location = new System.Drawing.Point(32, 271);
            this.radioButtonImplicitBulkloadIdAssignment.Name = "radioButtonImplicitBulkloadIdAssignment";
            this.radioButtonImplicitBulkloadIdAssignment.Size = new System.Drawing.Size(443, 17);
            this.radioButtonImplicitBulkloadIdAssignment.TabIndex = 12;
            this.radioButtonImplicitBulkloadIdAssignment.TabStop = true;
            this.radioButtonImplicitBulkloadIdAssignment.Text = "Implicity assign identifiers in Bulk Load based on dependencies within a component" +
    " type";
            this.radioButtonImplicitBulkloadIdAssignment.UseVisualStyleBackColor = true;
            // 
            // wizardTabPageMultiTimeslice
            // 
            this.wizardTabPageMultiTimeslice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageMultiTimeslice.Controls.Add(this.richTextBox5);
            this.wizardTabPageMultiTimeslice.Controls.Add(this.pictureBox3);
            this.wizardTabPageMultiTimeslice.Controls.Add(this.richTextBox6);
            this.wizardTabPageMultiTimeslice.Controls.Add(this.checkBoxEnableMultiTimeslices);
            this.wizardTabPageMultiTimeslice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageMultiTimeslice.Header = true;
            this.wizardTabPageMultiTimeslice.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageMultiTimeslice.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageMultiTimeslice.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageMultiTimeslice.HeaderImageVisible = true;
            this.wizardTabPageMultiTimeslice.HeaderTitle = "Enable Multiple Timeslice Mode";
            this.wizardTabPageMultiTimeslice.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageMultiTimeslice.Name = "wizardTabPageMultiTimeslice";
            this.wizardTabPageMultiTimeslice.PreviousPage = 0;
            this.wizardTabPageMultiTimeslice.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageMultiTimeslice.SubTitle = "Enable or disable multiple timeslice mode for mMDM.";
            this.wizardTabPageMultiTimeslice.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardTabPageMultiTimeslice.TabIndex = 14;
            this.wizardTabPageMultiTimeslice.TabStops = new string[] {
        "checkBoxEnableMultiTimeslices"};
            // 
            // richTextBox5
            // 
            this.richTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox5.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox5.Location = new System.Drawing.Point(24, 90);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(528, 175);
            this.richTextBox5.TabIndex = 6;
            this.richTextBox5.TabStop = false;
            this.richTextBox5.Text = resources.GetString("richTextBox5.Text");
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.WarningImage;
            this.pictureBox3.Location = new System.Drawing.Point(26, 273);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // richTextBox6
            // 
            this.richTextBox6.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox6.Location = new System.Drawing.Point(46, 274);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(480, 42);
            this.richTextBox6.TabIndex = 7;
            this.richTextBox6.Text = "This setting is irreversible!  Once multiple timeslice mode has been activated, " +
    "ODM cannot revert back to single timeslice mode.";
            // 
            // checkBoxEnableMultiTimeslices
            // 
            this.checkBoxEnableMultiTimeslices.AutoSize = true;
            this.checkBoxEnableMultiTimeslices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxEnableMultiTimeslices.Location = new System.Drawing.Point(27, 324);
            this.checkBoxEnableMultiTimeslices.Name = "checkBoxEnableMultiTimeslices";
            this.checkBoxEnableMultiTimeslices.Size = new System.Drawing.Size(220, 17);
            this.checkBoxEnableMultiTimeslices.TabIndex = 5;
            this.checkBoxEnableMultiTimeslices.Text = "&Enable multiple timeslice mode for mMDM";
            this.checkBoxEnableMultiTimeslices.UseVisualStyleBackColor = true;
            // 
            // wizardTabPageInstallService
            // 
            this.wizardTabPageInstallService.BackColor = System.Drawing.SystemColors.Control;
            this.wizardTabPageInstallService.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageInstallService.Controls.Add(this.richTextBoxInstallServiceInfo);
            this.wizardTabPageInstallService.Controls.Add(this.groupBox1);
            this.wizardTabPageInstallService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageInstallService.Header = true;
            this.wizardTabPageInstallService.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageInstallService.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageInstallService.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageInstallService.HeaderImageVisible = true;
            this.wizardTabPageInstallService.HeaderTitle = "Install mMDM Service";
            this.wizardTabPageInstallService.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageInstallService.Name = "wizardTabPageInstallService";
            this.wizardTabPageInstallService.PreviousPage = 0;
            this.wizardTabPageInstallService.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageInstallService.SubTitle = "Specify logon settings required to install the mMDM service.";
            this.wizardTabPageInstallService.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageInstallService.TabIndex = 13;
            this.wizardTabPageInstallService.TabStops = new string[] {
        "groupBox1",
        "textBoxServiceUserName",
        "textBoxServicePassword",
        "textBoxServicePasswordVerify"};
            // 
            // richTextBoxInstallServiceInfo
            // 
            this.richTextBoxInstallServiceInfo.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxInstallServiceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInstallServiceInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.richTextBoxInstallServiceInfo.Location = new System.Drawing.Point(24, 90);
            this.richTextBoxInstallServiceInfo.Name = "richTextBoxInstallServiceInfo";
            this.richTextBoxInstallServiceInfo.ReadOnly = true;
            this.richTextBoxInstallServiceInfo.Size = new System.Drawing.Size(536, 89);
            this.richTextBoxInstallServiceInfo.TabIndex = 1;
            this.richTextBoxInstallServiceInfo.TabStop = false;
            this.richTextBoxInstallServiceInfo.Text = resources.GetString("richTextBoxInstallServiceInfo.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxServicePassword);
            this.groupBox1.Controls.Add(this.labelServicePassword);
            this.groupBox1.Controls.Add(this.textBoxServiceUserName);
            this.groupBox1.Controls.Add(this.labelServiceUserName);
            this.groupBox1.Controls.Add(this.labelServiceUserAcct);
            this.groupBox1.Controls.Add(this.labelServicePasswordVerify);
            this.groupBox1.Controls.Add(this.textBoxServicePasswordVerify);
            this.groupBox1.Location = new System.Drawing.Point(20, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 161);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Service Logon Account";
            // 
            // textBoxServicePassword
            // 
            this.textBoxServicePassword.Location = new System.Drawing.Point(178, 59);
            this.textBoxServicePassword.Name = "textBoxServicePassword";
            this.textBoxServicePassword.PasswordChar = '*';
            this.textBoxServicePassword.Size = new System.Drawing.Size(100, 21);
            this.textBoxServicePassword.TabIndex = 3;
            this.textBoxServicePassword.TextChanged += new System.EventHandler(this.serviceLogonInfoChanged);
            // 
            // labelServicePassword
            // 
            this.labelServicePassword.Location = new System.Drawing.Point(20, 56);
            this.labelServicePassword.Name = "labelServicePassword";
            this.labelServicePassword.Size = new System.Drawing.Size(64, 23);
            this.labelServicePassword.TabIndex = 2;
            this.labelServicePassword.Text = "&Password:";
            this.labelServicePassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxServiceUserName
            // 
            this.textBoxServiceUserName.Location = new System.Drawing.Point(178, 26);
            this.textBoxServiceUserName.Name = "textBoxServiceUserName";
            this.textBoxServiceUserName.Size = new System.Drawing.Size(160, 21);
            this.textBoxServiceUserName.TabIndex = 1;
            this.textBoxServiceUserName.Text = "myDomain\\myUsername";
            this.textBoxServiceUserName.TextChanged += new System.EventHandler(this.serviceLogonInfoChanged);
            // 
            // labelServiceUserName
            // 
            this.labelServiceUserName.Location = new System.Drawing.Point(20, 24);
            this.labelServiceUserName.Name = "labelServiceUserName";
            this.labelServiceUserName.Size = new System.Drawing.Size(112, 23);
            this.labelServiceUserName.TabIndex = 0;
            this.labelServiceUserName.Text = "&Domain\\User name:";
            this.labelServiceUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelServiceUserAcct
            // 
            this.labelServiceUserAcct.Location = new System.Drawing.Point(20, 128);
            this.labelServiceUserAcct.Name = "labelServiceUserAcct";
            this.labelServiceUserAcct.Size = new System.Drawing.Size(492, 24);
            this.labelServiceUserAcct.TabIndex = 6;
            this.labelServiceUserAcct.Text = "Note: The mMDM service requires an account with network privileges.";
            // 
            // labelServicePasswordVerify
            // 
            this.labelServicePasswordVerify.Location = new System.Drawing.Point(20, 88);
            this.labelServicePasswordVerify.Name = "labelServicePasswordVerify";
            this.labelServicePasswordVerify.Size = new System.Drawing.Size(96, 23);
            this.labelServicePasswordVerify.TabIndex = 4;
            this.labelServicePasswordVerify.Text = "&Verify password:";
            this.labelServicePasswordVerify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxServicePasswordVerify
            // 
            this.textBoxServicePasswordVerify.Location = new System.Drawing.Point(178, 90);
            this.textBoxServicePasswordVerify.Name = "textBoxServicePasswordVerify";
            this.textBoxServicePasswordVerify.PasswordChar = '*';
            this.textBoxServicePasswordVerify.Size = new System.Drawing.Size(100, 21);
            this.textBoxServicePasswordVerify.TabIndex = 5;
            this.textBoxServicePasswordVerify.TextChanged += new System.EventHandler(this.serviceLogonInfoChanged);
            // 
            // wizardTabPageAuditCompliance
            // 
            this.wizardTabPageAuditCompliance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageAuditCompliance.Controls.Add(this.richTextBox3);
            this.wizardTabPageAuditCompliance.Controls.Add(this.richTextBox2);
            this.wizardTabPageAuditCompliance.Controls.Add(this.pictureBox2);
            this.wizardTabPageAuditCompliance.Controls.Add(this.checkBoxEnableAuditComplianceLogging);
            this.wizardTabPageAuditCompliance.Controls.Add(this.richTextBoxAuditAndComplProc);
            this.wizardTabPageAuditCompliance.Controls.Add(this.checkBoxEnableAuditAndComplianceProcessing);
            this.wizardTabPageAuditCompliance.Controls.Add(this.richTextBox1);
            this.wizardTabPageAuditCompliance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageAuditCompliance.Header = true;
            this.wizardTabPageAuditCompliance.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageAuditCompliance.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageAuditCompliance.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageAuditCompliance.HeaderImageVisible = true;
            this.wizardTabPageAuditCompliance.HeaderTitle = "Enable Audit and Compliance Processing";
            this.wizardTabPageAuditCompliance.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageAuditCompliance.Name = "wizardTabPageAuditCompliance";
            this.wizardTabPageAuditCompliance.PreviousPage = 0;
            this.wizardTabPageAuditCompliance.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageAuditCompliance.SubTitle = "Indicate whether audit and compliance logging will be enabled.";
            this.wizardTabPageAuditCompliance.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardTabPageAuditCompliance.TabIndex = 12;
            this.wizardTabPageAuditCompliance.TabStops = new string[] {
        "checkBoxEnableAuditComplianceLogging",
        "checkBoxEnableAuditAndComplianceProcessing"};
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox3.Location = new System.Drawing.Point(24, 90);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(510, 42);
            this.richTextBox3.TabIndex = 4;
            this.richTextBox3.Text = "The Audit and Compliance option causes mMDM to audit changes to data and record t" +
    "hem into the Cedarline Audit and Compliance tracking system.";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox2.Location = new System.Drawing.Point(41, 165);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(506, 47);
            this.richTextBox2.TabIndex = 4;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.WarningImage;
            this.pictureBox2.Location = new System.Drawing.Point(43, 222);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // checkBoxEnableAuditComplianceLogging
            // 
            this.checkBoxEnableAuditComplianceLogging.AutoSize = true;
            this.checkBoxEnableAuditComplianceLogging.Location = new System.Drawing.Point(24, 145);
            this.checkBoxEnableAuditComplianceLogging.Name = "checkBoxEnableAuditComplianceLogging";
            this.checkBoxEnableAuditComplianceLogging.Size = new System.Drawing.Size(198, 17);
            this.checkBoxEnableAuditComplianceLogging.TabIndex = 5;
            this.checkBoxEnableAuditComplianceLogging.Text = "Enable &audit and compliance logging";
            this.checkBoxEnableAuditComplianceLogging.UseVisualStyleBackColor = true;
            this.checkBoxEnableAuditComplianceLogging.CheckedChanged += new System.EventHandler(this.checkBoxEnableAuditComplianceLogging_CheckedChanged);
            // 
            // richTextBoxAuditAndComplProc
            // 
            this.richTextBoxAuditAndComplProc.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxAuditAndComplProc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxAuditAndComplProc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBoxAuditAndComplProc.Location = new System.Drawing.Point(41, 294);
            this.richTextBoxAuditAndComplProc.Name = "richTextBoxAuditAndComplProc";
            this.richTextBoxAuditAndComplProc.Size = new System.Drawing.Size(506, 56);
            this.richTextBoxAuditAndComplProc.TabIndex = 4;
            this.richTextBoxAuditAndComplProc.Text = resources.GetString("richTextBoxAuditAndComplProc.Text");
            // 
            // checkBoxEnableAuditAndComplianceProcessing
            // 
            this.checkBoxEnableAuditAndComplianceProcessing.AutoSize = true;
            this.checkBoxEnableAuditAndComplianceProcessing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxEnableAuditAndComplianceProcessing.Location = new System.Drawing.Point(24, 271);
            this.checkBoxEnableAuditAndComplianceProcessing.Name = "checkBoxEnableAuditAndComplianceProcessing";
            this.checkBoxEnableAuditAndComplianceProcessing.Size = new System.Drawing.Size(298, 17);
            this.checkBoxEnableAuditAndComplianceProcessing.TabIndex = 3;
            this.checkBoxEnableAuditAndComplianceProcessing.Text = "&Enable audit and compliance processing on this computer";
            this.checkBoxEnableAuditAndComplianceProcessing.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox1.Location = new System.Drawing.Point(67, 222);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(480, 45);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "Enabling this flag will activate the compliance-enabling features for mMDM.  For " +
    "compliance reasons, once activated this flag can never be deactivated.";
            // 
            // wizardTabPageSingleItemPublish
            // 
            this.wizardTabPageSingleItemPublish.Controls.Add(this.richTextBox7);
            this.wizardTabPageSingleItemPublish.Controls.Add(this.checkBoxEnableSingleItemPublish);
            this.wizardTabPageSingleItemPublish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageSingleItemPublish.Header = true;
            this.wizardTabPageSingleItemPublish.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageSingleItemPublish.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageSingleItemPublish.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageSingleItemPublish.HeaderImageVisible = true;
            this.wizardTabPageSingleItemPublish.HeaderTitle = "Enable Single Item Publish Mode";
            this.wizardTabPageSingleItemPublish.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageSingleItemPublish.Name = "wizardTabPageSingleItemPublish";
            this.wizardTabPageSingleItemPublish.PreviousPage = 0;
            this.wizardTabPageSingleItemPublish.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageSingleItemPublish.SubTitle = "Enable mMDM to publish each incremental change separately, one per document.";
            this.wizardTabPageSingleItemPublish.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardTabPageSingleItemPublish.TabIndex = 11;
            this.wizardTabPageSingleItemPublish.TabStops = new string[0];
            // 
            // richTextBox7
            // 
            this.richTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox7.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBox7.Location = new System.Drawing.Point(26, 89);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.Size = new System.Drawing.Size(528, 143);
            this.richTextBox7.TabIndex = 8;
            this.richTextBox7.TabStop = false;
            this.richTextBox7.Text = resources.GetString("richTextBox7.Text");
            // 
            // checkBoxEnableSingleItemPublish
            // 
            this.checkBoxEnableSingleItemPublish.AutoSize = true;
            this.checkBoxEnableSingleItemPublish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxEnableSingleItemPublish.Location = new System.Drawing.Point(29, 243);
            this.checkBoxEnableSingleItemPublish.Name = "checkBoxEnableSingleItemPublish";
            this.checkBoxEnableSingleItemPublish.Size = new System.Drawing.Size(227, 17);
            this.checkBoxEnableSingleItemPublish.TabIndex = 7;
            this.checkBoxEnableSingleItemPublish.Text = "&Enable single item publish mode for mMDM";
            this.checkBoxEnableSingleItemPublish.UseVisualStyleBackColor = true;
            // 
            // wizardTabPageChangeTracking
            // 
            this.wizardTabPageChangeTracking.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageChangeTracking.Controls.Add(this.label4);
            this.wizardTabPageChangeTracking.Controls.Add(this.radioButtonChangeTrackingIncr);
            this.wizardTabPageChangeTracking.Controls.Add(this.radioButtonChangeTrackingNone);
            this.wizardTabPageChangeTracking.Controls.Add(this.radioButtonChangeTrackingOnly);
            this.wizardTabPageChangeTracking.Controls.Add(this.label30);
            this.wizardTabPageChangeTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageChangeTracking.Header = true;
            this.wizardTabPageChangeTracking.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageChangeTracking.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageChangeTracking.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageChangeTracking.HeaderImageVisible = true;
            this.wizardTabPageChangeTracking.HeaderTitle = "Configure Change Tracking";
            this.wizardTabPageChangeTracking.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageChangeTracking.Name = "wizardTabPageChangeTracking";
            this.wizardTabPageChangeTracking.PreviousPage = 0;
            this.wizardTabPageChangeTracking.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageChangeTracking.SubTitle = "Configure how changes to mMDM data will be tracked.";
            this.wizardTabPageChangeTracking.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardTabPageChangeTracking.TabIndex = 10;
            this.wizardTabPageChangeTracking.TabStops = new string[] {
        "radioButtonChangeTrackingIncr",
        "radioButtonChangeTrackingOnly",
        "radioButtonChangeTrackingNone"};
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(524, 67);
            this.label4.TabIndex = 5;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // radioButtonChangeTrackingIncr
            // 
            this.radioButtonChangeTrackingIncr.AutoSize = true;
            this.radioButtonChangeTrackingIncr.Location = new System.Drawing.Point(43, 160);
            this.radioButtonChangeTrackingIncr.Name = "radioButtonChangeTrackingIncr";
            this.radioButtonChangeTrackingIncr.Size = new System.Drawing.Size(439, 17);
            this.radioButtonChangeTrackingIncr.TabIndex = 9;
            this.radioButtonChangeTrackingIncr.TabStop = true;
            this.radioButtonChangeTrackingIncr.Text = "Track changes and publish incremental updates to subscribing subordinate applicat" +
    "ions";
            this.radioButtonChangeTrackingIncr.UseVisualStyleBackColor = true;
            // 
            // radioButtonChangeTrackingNone
            // 
            this.radioButtonChangeTrackingNone.AutoSize = true;
            this.radioButtonChangeTrackingNone.Location = new System.Drawing.Point(43, 256);
            this.radioButtonChangeTrackingNone.Name = "radioButtonChangeTrackingNone";
            this.radioButtonChangeTrackingNone.Size = new System.Drawing.Size(127, 17);
            this.radioButtonChangeTrackingNone.TabIndex = 9;
            this.radioButtonChangeTrackingNone.TabStop = true;
            this.radioButtonChangeTrackingNone.Text = "Do not track changes";
            this.radioButtonChangeTrackingNone.UseVisualStyleBackColor = true;
            // 
            // radioButtonChangeTrackingOnly
            // 
            this.radioButtonChangeTrackingOnly.AutoSize = true;
            this.radioButtonChangeTrackingOnly.Location = new System.Drawing.Point(43, 223);
            this.radioButtonChangeTrackingOnly.Name = "radioButtonChangeTrackingOnly";
            this.radioButtonChangeTrackingOnly.Size = new System.Drawing.Size(274, 17);
            this.radioButtonChangeTrackingOnly.TabIndex = 9;
            this.radioButtonChangeTrackingOnly.TabStop = true;
            this.radioButtonChangeTrackingOnly.Text = "Track changes only (disables incremental publishing)";
            this.radioButtonChangeTrackingOnly.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(59, 184);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(513, 32);
            this.label30.TabIndex = 10;
            this.label30.Text = "(Note: If you choose this option, you should also enable Document Processing, wh" +
    "ich is required for publishing the outbound incremental update requests.)";
            // 
            // wizardTabPageEnableIncrementalUpdate
            // 
            this.wizardTabPageEnableIncrementalUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageEnableIncrementalUpdate.Controls.Add(this.richTextBoxIncrUpdateNote);
            this.wizardTabPageEnableIncrementalUpdate.Controls.Add(this.checkBoxEnableIncrementalUpdate);
            this.wizardTabPageEnableIncrementalUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageEnableIncrementalUpdate.Header = true;
            this.wizardTabPageEnableIncrementalUpdate.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageEnableIncrementalUpdate.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageEnableIncrementalUpdate.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageEnableIncrementalUpdate.HeaderImageVisible = true;
            this.wizardTabPageEnableIncrementalUpdate.HeaderTitle = "Enable Document Processing";
            this.wizardTabPageEnableIncrementalUpdate.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageEnableIncrementalUpdate.Name = "wizardTabPageEnableIncrementalUpdate";
            this.wizardTabPageEnableIncrementalUpdate.PreviousPage = 0;
            this.wizardTabPageEnableIncrementalUpdate.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageEnableIncrementalUpdate.SubTitle = "Indicate whether document processing will be enabled on this computer.";
            this.wizardTabPageEnableIncrementalUpdate.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.wizardTabPageEnableIncrementalUpdate.TabIndex = 9;
            this.wizardTabPageEnableIncrementalUpdate.TabStops = new string[] {
        "checkBoxEnableIncrementalUpdate"};
            // 
            // richTextBoxIncrUpdateNote
            // 
            this.richTextBoxIncrUpdateNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxIncrUpdateNote.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxIncrUpdateNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxIncrUpdateNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBoxIncrUpdateNote.Location = new System.Drawing.Point(24, 80);
            this.richTextBoxIncrUpdateNote.Name = "richTextBoxIncrUpdateNote";
            this.richTextBoxIncrUpdateNote.Size = new System.Drawing.Size(548, 243);
            this.richTextBoxIncrUpdateNote.TabIndex = 2;
            this.richTextBoxIncrUpdateNote.TabStop = false;
            this.richTextBoxIncrUpdateNote.Text = resources.GetString("richTextBoxIncrUpdateNote.Text");
            // 
            // checkBoxEnableIncrementalUpdate
            // 
            this.checkBoxEnableIncrementalUpdate.AutoSize = true;
            this.checkBoxEnableIncrementalUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxEnableIncrementalUpdate.Location = new System.Drawing.Point(24, 327);
            this.checkBoxEnableIncrementalUpdate.Name = "checkBoxEnableIncrementalUpdate";
            this.checkBoxEnableIncrementalUpdate.Size = new System.Drawing.Size(287, 17);
            this.checkBoxEnableIncrementalUpdate.TabIndex = 1;
            this.checkBoxEnableIncrementalUpdate.Text = "&Enable document processing services on this computer";
            this.checkBoxEnableIncrementalUpdate.UseVisualStyleBackColor = true;
            // 
            // wizardTabPageWebServerInfo
            // 
            this.wizardTabPageWebServerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageWebServerInfo.Controls.Add(this.textBoxSubWebServiceUrl);
            this.wizardTabPageWebServerInfo.Controls.Add(this.label18);
            this.wizardTabPageWebServerInfo.Controls.Add(this.label14);
            this.wizardTabPageWebServerInfo.Controls.Add(this.buttonWebServiceTest);
            this.wizardTabPageWebServerInfo.Controls.Add(this.label17);
            this.wizardTabPageWebServerInfo.Controls.Add(this.textBoxSubWebServicePollingInterval);
            this.wizardTabPageWebServerInfo.Controls.Add(this.label1);
            this.wizardTabPageWebServerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageWebServerInfo.Header = true;
            this.wizardTabPageWebServerInfo.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageWebServerInfo.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageWebServerInfo.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageWebServerInfo.HeaderImageVisible = true;
            this.wizardTabPageWebServerInfo.HeaderTitle = "Specify Data Cache Web Service Information";
            this.wizardTabPageWebServerInfo.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageWebServerInfo.Name = "wizardTabPageWebServerInfo";
            this.wizardTabPageWebServerInfo.PreviousPage = 0;
            this.wizardTabPageWebServerInfo.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageWebServerInfo.SubTitle = "Use this page to specify the server name that hosts the web service for your mMDM" +
    " instance.";
            this.wizardTabPageWebServerInfo.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageWebServerInfo.TabIndex = 8;
            this.wizardTabPageWebServerInfo.TabStops = new string[] {
        "textBoxSubWebServiceUrl",
        "textBoxSubWebServicePollingInterval",
        "buttonWebServiceTest"};
            // 
            // textBoxSubWebServiceUrl
            // 
            this.textBoxSubWebServiceUrl.Location = new System.Drawing.Point(112, 168);
            this.textBoxSubWebServiceUrl.Name = "textBoxSubWebServiceUrl";
            this.textBoxSubWebServiceUrl.Size = new System.Drawing.Size(144, 21);
            this.textBoxSubWebServiceUrl.TabIndex = 1;
            this.textBoxSubWebServiceUrl.Text = "localhost";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(24, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(548, 73);
            this.label18.TabIndex = 0;
            this.label18.Text = resources.GetString("label18.Text");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(182, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "(in seconds)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonWebServiceTest
            // 
            this.buttonWebServiceTest.Location = new System.Drawing.Point(156, 249);
            this.buttonWebServiceTest.Name = "buttonWebServiceTest";
            this.buttonWebServiceTest.Size = new System.Drawing.Size(100, 27);
            this.buttonWebServiceTest.TabIndex = 5;
            this.buttonWebServiceTest.Text = "&Test Connection";
            this.buttonWebServiceTest.Click += new System.EventHandler(this.buttonWebServiceTest_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(26, 166);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "Server &name:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSubWebServicePollingInterval
            // 
            this.textBoxSubWebServicePollingInterval.Location = new System.Drawing.Point(112, 203);
            this.textBoxSubWebServicePollingInterval.Name = "textBoxSubWebServicePollingInterval";
            this.textBoxSubWebServicePollingInterval.Size = new System.Drawing.Size(64, 21);
            this.textBoxSubWebServicePollingInterval.TabIndex = 3;
            this.textBoxSubWebServicePollingInterval.Text = "300";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "&Polling interval:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wizardTabPageSubscriberSiteInfo
            // 
            this.wizardTabPageSubscriberSiteInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.label19);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.textBoxSubscriberSite);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.textBoxSubscriberBusUnit);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.label9);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.comboBoxSubscriberEnv);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.label15);
            this.wizardTabPageSubscriberSiteInfo.Controls.Add(this.label8);
            this.wizardTabPageSubscriberSiteInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageSubscriberSiteInfo.Header = true;
            this.wizardTabPageSubscriberSiteInfo.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageSubscriberSiteInfo.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageSubscriberSiteInfo.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageSubscriberSiteInfo.HeaderImageVisible = true;
            this.wizardTabPageSubscriberSiteInfo.HeaderTitle = "Specify Data Cache Subscriber Site Information";
            this.wizardTabPageSubscriberSiteInfo.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageSubscriberSiteInfo.Name = "wizardTabPageSubscriberSiteInfo";
            this.wizardTabPageSubscriberSiteInfo.PreviousPage = 0;
            this.wizardTabPageSubscriberSiteInfo.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageSubscriberSiteInfo.SubTitle = "Specify site information for the mMDM instance from which you are subscribing.";
            this.wizardTabPageSubscriberSiteInfo.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageSubscriberSiteInfo.TabIndex = 7;
            this.wizardTabPageSubscriberSiteInfo.TabStops = new string[] {
        "comboBoxSubscriberEnv",
        "textBoxSubscriberSite",
        "textBoxSubscriberBusUnit"};
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(24, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(511, 68);
            this.label19.TabIndex = 0;
            this.label19.Text = resources.GetString("label19.Text");
            // 
            // textBoxSubscriberSite
            // 
            this.textBoxSubscriberSite.Location = new System.Drawing.Point(218, 207);
            this.textBoxSubscriberSite.Name = "textBoxSubscriberSite";
            this.textBoxSubscriberSite.Size = new System.Drawing.Size(160, 21);
            this.textBoxSubscriberSite.TabIndex = 3;
            // 
            // textBoxSubscriberBusUnit
            // 
            this.textBoxSubscriberBusUnit.Location = new System.Drawing.Point(218, 239);
            this.textBoxSubscriberBusUnit.Name = "textBoxSubscriberBusUnit";
            this.textBoxSubscriberBusUnit.Size = new System.Drawing.Size(160, 21);
            this.textBoxSubscriberBusUnit.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(66, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 22);
            this.label9.TabIndex = 4;
            this.label9.Text = "&Business unit:";
            // 
            // comboBoxSubscriberEnv
            // 
            this.comboBoxSubscriberEnv.Items.AddRange(new object[] {
            "Production",
            "Test",
            "Development",
            "Stage"});
            this.comboBoxSubscriberEnv.Location = new System.Drawing.Point(218, 175);
            this.comboBoxSubscriberEnv.Name = "comboBoxSubscriberEnv";
            this.comboBoxSubscriberEnv.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSubscriberEnv.TabIndex = 1;
            this.comboBoxSubscriberEnv.Text = "Production";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(66, 175);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 23);
            this.label15.TabIndex = 0;
            this.label15.Text = "&Environment:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(66, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "&Site:";
            // 
            // wizardPageSubServiceTransport
            // 
            this.wizardPageSubServiceTransport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardPageSubServiceTransport.Controls.Add(this.radioButtonSubTransportWcf);
            this.wizardPageSubServiceTransport.Controls.Add(this.label26);
            this.wizardPageSubServiceTransport.Controls.Add(this.radioButtonSubTransportTibco);
            this.wizardPageSubServiceTransport.Controls.Add(this.label28);
            this.wizardPageSubServiceTransport.Controls.Add(this.label27);
            this.wizardPageSubServiceTransport.Controls.Add(this.label29);
            this.wizardPageSubServiceTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageSubServiceTransport.Header = true;
            this.wizardPageSubServiceTransport.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardPageSubServiceTransport.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPageSubServiceTransport.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardPageSubServiceTransport.HeaderImageVisible = true;
            this.wizardPageSubServiceTransport.HeaderTitle = "Specify Data Cache Subscribe Transport";
            this.wizardPageSubServiceTransport.Location = new System.Drawing.Point(0, 0);
            this.wizardPageSubServiceTransport.Name = "wizardPageSubServiceTransport";
            this.wizardPageSubServiceTransport.PreviousPage = 0;
            this.wizardPageSubServiceTransport.Size = new System.Drawing.Size(594, 358);
            this.wizardPageSubServiceTransport.SubTitle = "Specify the type of transport on which incoming data cache updates will be receiv" +
    "ed.";
            this.wizardPageSubServiceTransport.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.wizardPageSubServiceTransport.TabIndex = 6;
            this.wizardPageSubServiceTransport.TabStops = new string[] {
        "radioButtonSubTransportWcf",
        "radioButtonSubTransportTibco"};
            // 
            // radioButtonSubTransportWcf
            // 
            this.radioButtonSubTransportWcf.AutoSize = true;
            this.radioButtonSubTransportWcf.Checked = true;
            this.radioButtonSubTransportWcf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSubTransportWcf.Location = new System.Drawing.Point(27, 199);
            this.radioButtonSubTransportWcf.Name = "radioButtonSubTransportWcf";
            this.radioButtonSubTransportWcf.Size = new System.Drawing.Size(271, 17);
            this.radioButtonSubTransportWcf.TabIndex = 22;
            this.radioButtonSubTransportWcf.TabStop = true;
            this.radioButtonSubTransportWcf.Text = "&Windows Communication Foundation (WCF)";
            this.radioButtonSubTransportWcf.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(45, 219);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(503, 52);
            this.label26.TabIndex = 21;
            this.label26.Text = "This uses a proprietary communication protocol from Microsoft named \"Windows Comm" +
    "uncation Foundation\" that is based on an event-driven publish and subscribe arc" +
    "hitecture.";
            // 
            // radioButtonSubTransportTibco
            // 
            this.radioButtonSubTransportTibco.AutoSize = true;
            this.radioButtonSubTransportTibco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSubTransportTibco.Location = new System.Drawing.Point(26, 274);
            this.radioButtonSubTransportTibco.Name = "radioButtonSubTransportTibco";
            this.radioButtonSubTransportTibco.Size = new System.Drawing.Size(136, 17);
            this.radioButtonSubTransportTibco.TabIndex = 23;
            this.radioButtonSubTransportTibco.Text = "&TIBCO Rendezvous";
            this.radioButtonSubTransportTibco.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(24, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(544, 29);
            this.label28.TabIndex = 20;
            this.label28.Text = "Please indicate the transport mechanism on which documents will be delivered:";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(44, 294);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(513, 47);
            this.label27.TabIndex = 19;
            this.label27.Text = "This is a proprietary communication protocol from TIBCO based on an event-driven" +
    " publish and subscribe architecture.";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(24, 90);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(540, 68);
            this.label29.TabIndex = 18;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // wizardTabPageSummary
            // 
            this.wizardTabPageSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wizardTabPageSummary.Controls.Add(this.richTextBoxSummary);
            this.wizardTabPageSummary.Controls.Add(this.label13);
            this.wizardTabPageSummary.Controls.Add(this.checkBoxViewLog);
            this.wizardTabPageSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabPageSummary.Header = true;
            this.wizardTabPageSummary.HeaderBackgroundColor = System.Drawing.Color.White;
            this.wizardTabPageSummary.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.wizardTabPageSummary.HeaderImage = global::Belnelia.BELRELIO.WinFormsAdmin.Properties.Resources.AspenLeaf;
            this.wizardTabPageSummary.HeaderImageVisible = true;
            this.wizardTabPageSummary.HeaderTitle = "Summary of Wizard Tasks";
            this.wizardTabPageSummary.Location = new System.Drawing.Point(0, 0);
            this.wizardTabPageSummary.Name = "wizardTabPageSummary";
            this.wizardTabPageSummary.PreviousPage = 0;
            this.wizardTabPageSummary.Size = new System.Drawing.Size(594, 358);
            this.wizardTabPageSummary.SubTitle = "Review the tasks that will be performed by this wizard.";
            this.wizardTabPageSummary.SubTitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardTabPageSummary.TabIndex = 19;
            this.wizardTabPageSummary.TabStops = new string[] {
        "richTextBoxSummary",
        "checkBoxViewLog"};
            // 
            // richTextBoxSummary
            // 
            this.richTextBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSummary.Location = new System.Drawing.Point(10, 87);
            this.richTextBoxSummary.Name = "richTextBoxSummary";
            this.richTextBoxSummary.ReadOnly = true;
            this.richTextBoxSummary.Size = new System.Drawing.Size(570, 194);
            this.richTextBoxSummary.TabIndex = 0;
            this.richTextBoxSummary.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 330);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(296, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Click Finish to execute the tasks defined by this wizard.";
            // 
            // checkBoxViewLog
            // 
            this.checkBoxViewLog.Checked = true;
            this.checkBoxViewLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxViewLog.Location = new System.Drawing.Point(24, 289);
            this.checkBoxViewLog.Name = "checkBoxViewLog";
            this.checkBoxViewLog.Size = new System.Drawing.Size(280, 24);
            this.checkBoxViewLog.TabIndex = 1;
            this.checkBoxViewLog.Text = "&View result log after tasks are completed.";
            // 
            // WizardMainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(594, 398);
            this.Controls.Add(this.advancedWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WizardMainForm";
            this.Text = "Cedarline mMDM Configuration Wizard";
            this.Load += new System.EventHandler(this.WizardMainForm_Load);
            this.advancedWizard.ResumeLayout(false);
            this.wizardTabPageChooseSubMethod.ResumeLayout(false);
            this.wizardTabPagePublisherSiteInfo.ResumeLayout(false);
            this.wizardTabPagePublisherSiteInfo.PerformLayout();
            this.wizardPagePubServiceTransport.ResumeLayout(false);
            this.wizardPagePubServiceTransport.PerformLayout();
            this.wizardTabPageChoosePubMethod.ResumeLayout(false);
            this.wizardTabPageChooseTask.ResumeLayout(false);
            this.wizardTabPageStart.ResumeLayout(false);
            this.wizardTabPageStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPageSecurity.ResumeLayout(false);
            this.wizardPageSecurity.PerformLayout();
            this.wizardTabPageLogging.ResumeLayout(false);
            this.wizardTabPageLogging.PerformLayout();
            this.wizardTabPageBulkloadIdAssignment.ResumeLayout(false);
            this.wizardTabPageBulkloadIdAssignment.PerformLayout();
            this.wizardTabPageMultiTimeslice.ResumeLayout(false);
            this.wizardTabPageMultiTimeslice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.wizardTabPageInstallService.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.wizardTabPageAuditCompliance.ResumeLayout(false);
            this.wizardTabPageAuditCompliance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.wizardTabPageSingleItemPublish.ResumeLayout(false);
            this.wizardTabPageSingleItemPublish.PerformLayout();
            this.wizardTabPageChangeTracking.ResumeLayout(false);
            this.wizardTabPageChangeTracking.PerformLayout();
            this.wizardTabPageEnableIncrementalUpdate.ResumeLayout(false);
            this.wizardTabPageEnableIncrementalUpdate.PerformLayout();
            this.wizardTabPageWebServerInfo.ResumeLayout(false);
            this.wizardTabPageWebServerInfo.PerformLayout();
            this.wizardTabPageSubscriberSiteInfo.ResumeLayout(false);
            this.wizardTabPageSubscriberSiteInfo.PerformLayout();
            this.wizardPageSubServiceTransport.ResumeLayout(false);
            this.wizardPageSubServiceTransport.PerformLayout();
            this.wizardTabPageSummary.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}

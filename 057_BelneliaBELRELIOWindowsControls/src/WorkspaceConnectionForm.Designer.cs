namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Class WorkspaceConnectionForm.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    partial class WorkspaceConnectionForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkspaceConnectionForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonDatabase = new System.Windows.Forms.RadioButton();
            this.radioButtonWebService = new System.Windows.Forms.RadioButton();
            this.panelAdv = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxVersion = new System.Windows.Forms.GroupBox();
            this.comboBoxSpecificVersion = new System.Windows.Forms.ComboBox();
            this.radioButtonSpecificVersion = new System.Windows.Forms.RadioButton();
            this.radioButtonPublishedVersion = new System.Windows.Forms.RadioButton();
            this.radioButtonWorkingVersion = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxWorkspaceVersion = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxWorkOffline = new System.Windows.Forms.CheckBox();
            this.comboBoxWorkspace = new System.Windows.Forms.ComboBox();
            this.labelWS = new System.Windows.Forms.Label();
            this.checkBoxWorkspace = new System.Windows.Forms.CheckBox();
            this.buttonAdvanced = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelStorage = new System.Windows.Forms.Panel();
            this.panelButton = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelAdv.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxVersion.SuspendLayout();
            this.panelStorage.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(554, 36);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(525, 22);
            this.label3.TabIndex = 16;
            this.label3.Text = "Please select the type of data storage you would like to use:";
            // 
            // radioButtonDatabase
            // 
            this.radioButtonDatabase.AutoSize = true;
            this.radioButtonDatabase.Location = new System.Drawing.Point(15, 36);
            this.radioButtonDatabase.Name = "radioButtonDatabase";
            this.radioButtonDatabase.Size = new System.Drawing.Size(159, 17);
            this.radioButtonDatabase.TabIndex = 20;
            this.radioButtonDatabase.TabStop = true;
            this.radioButtonDatabase.Text = "Direct &Database Connection";
            this.radioButtonDatabase.UseVisualStyleBackColor = true;
            this.radioButtonDatabase.CheckedChanged += new System.EventHandler(this.radioButtonDatabase_CheckedChanged);
            // 
            // radioButtonWebService
            // 
            this.radioButtonWebService.AutoSize = true;
            this.radioButtonWebService.Location = new System.Drawing.Point(300, 36);
            this.radioButtonWebService.Name = "radioButtonWebService";
            this.radioButtonWebService.Size = new System.Drawing.Size(87, 17);
            this.radioButtonWebService.TabIndex = 21;
            this.radioButtonWebService.TabStop = true;
            this.radioButtonWebService.Text = "&Web Service";
            this.radioButtonWebService.UseVisualStyleBackColor = true;
            this.radioButtonWebService.CheckedChanged += new System.EventHandler(this.radioButtonWebService_CheckedChanged);
            // 
            // panelAdv
            // 
            this.panelAdv.Controls.Add(this.groupBox1);
            this.panelAdv.Location = new System.Drawing.Point(0, 148);
            this.panelAdv.Name = "panelAdv";
            this.panelAdv.Size = new System.Drawing.Size(555, 266);
            this.panelAdv.TabIndex = 23;
            this.panelAdv.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxVersion);
            this.groupBox1.Controls.Add(this.checkBoxWorkspaceVersion);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxWorkOffline);
            this.groupBox1.Controls.Add(this.comboBoxWorkspace);
            this.groupBox1.Controls.Add(this.labelWS);
            this.groupBox1.Controls.Add(this.checkBoxWorkspace);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advanced Settings";
            // 
            // groupBoxVersion
            // 
            this.groupBoxVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVersion.Controls.Add(this.comboBoxSpecificVersion);
            this.groupBoxVersion.Controls.Add(this.radioButtonSpecificVersion);
            this.groupBoxVersion.Controls.Add(this.radioButtonPublishedVersion);
            this.groupBoxVersion.Controls.Add(this.radioButtonWorkingVersion);
            this.groupBoxVersion.Controls.Add(this.label6);
            this.groupBoxVersion.Enabled = false;
            this.groupBoxVersion.Location = new System.Drawing.Point(39, 102);
            this.groupBoxVersion.Name = "groupBoxVersion";
            this.groupBoxVersion.Size = new System.Drawing.Size(464, 92);
            this.groupBoxVersion.TabIndex = 19;
            this.groupBoxVersion.TabStop = false;
            this.groupBoxVersion.Text = "Version";
            // 
            // comboBoxSpecificVersion
            // 
            this.comboBoxSpecificVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSpecificVersion.FormattingEnabled = true;
            this.comboBoxSpecificVersion.Location = new System.Drawing.Point(170, 64);
            this.comboBoxSpecificVersion.MinimumSize = new System.Drawing.Size(137, 0);
            this.comboBoxSpecificVersion.Name = "comboBoxSpecificVersion";
            this.comboBoxSpecificVersion.Size = new System.Drawing.Size(137, 21);
            this.comboBoxSpecificVersion.TabIndex = 4;
            // 
            // radioButtonSpecificVersion
            // 
            this.radioButtonSpecificVersion.AutoSize = true;
            this.radioButtonSpecificVersion.Location = new System.Drawing.Point(15, 65);
            this.radioButtonSpecificVersion.Name = "radioButtonSpecificVersion";
            this.radioButtonSpecificVersion.Size = new System.Drawing.Size(63, 17);
            this.radioButtonSpecificVersion.TabIndex = 0;
            this.radioButtonSpecificVersion.TabStop = true;
            this.radioButtonSpecificVersion.Text = "Specific";
            this.radioButtonSpecificVersion.UseVisualStyleBackColor = true;
            this.radioButtonSpecificVersion.CheckedChanged += new System.EventHandler(this.radioButtonSpecificVersion_CheckedChanged);
            // 
            // radioButtonPublishedVersion
            // 
            this.radioButtonPublishedVersion.AutoSize = true;
            this.radioButtonPublishedVersion.Location = new System.Drawing.Point(15, 42);
            this.radioButtonPublishedVersion.Name = "radioButtonPublishedVersion";
            this.radioButtonPublishedVersion.Size = new System.Drawing.Size(71, 17);
            this.radioButtonPublishedVersion.TabIndex = 0;
            this.radioButtonPublishedVersion.TabStop = true;
            this.radioButtonPublishedVersion.Text = "Published";
            this.radioButtonPublishedVersion.UseVisualStyleBackColor = true;
            // 
            // radioButtonWorkingVersion
            // 
            this.radioButtonWorkingVersion.AutoSize = true;
            this.radioButtonWorkingVersion.Checked = true;
            this.radioButtonWorkingVersion.Location = new System.Drawing.Point(13, 19);
            this.radioButtonWorkingVersion.Name = "radioButtonWorkingVersion";
            this.radioButtonWorkingVersion.Size = new System.Drawing.Size(65, 17);
            this.radioButtonWorkingVersion.TabIndex = 0;
            this.radioButtonWorkingVersion.TabStop = true;
            this.radioButtonWorkingVersion.Text = "Working";
            this.radioButtonWorkingVersion.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Versions:";
            // 
            // checkBoxWorkspaceVersion
            // 
            this.checkBoxWorkspaceVersion.AutoSize = true;
            this.checkBoxWorkspaceVersion.Enabled = false;
            this.checkBoxWorkspaceVersion.Location = new System.Drawing.Point(17, 79);
            this.checkBoxWorkspaceVersion.Name = "checkBoxWorkspaceVersion";
            this.checkBoxWorkspaceVersion.Size = new System.Drawing.Size(227, 17);
            this.checkBoxWorkspaceVersion.TabIndex = 18;
            this.checkBoxWorkspaceVersion.Text = "Connect to specific version of Workspace:";
            this.checkBoxWorkspaceVersion.UseVisualStyleBackColor = true;
            this.checkBoxWorkspaceVersion.CheckedChanged += new System.EventHandler(this.checkBoxWorkspaceVersion_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 231);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(488, 23);
            this.label1.TabIndex = 17;
            this.label1.Text = "Use Workspace in offline mode when changes are not commited to storage.";
            // 
            // checkBoxWorkOffline
            // 
            this.checkBoxWorkOffline.AutoSize = true;
            this.checkBoxWorkOffline.Location = new System.Drawing.Point(17, 211);
            this.checkBoxWorkOffline.Name = "checkBoxWorkOffline";
            this.checkBoxWorkOffline.Size = new System.Drawing.Size(86, 17);
            this.checkBoxWorkOffline.TabIndex = 4;
            this.checkBoxWorkOffline.Text = "Offline Mode";
            this.checkBoxWorkOffline.UseVisualStyleBackColor = true;
            this.checkBoxWorkOffline.CheckedChanged += new System.EventHandler(this.checkBoxWorkOffline_CheckedChanged);
            // 
            // comboBoxWorkspace
            // 
            this.comboBoxWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxWorkspace.Enabled = false;
            this.comboBoxWorkspace.FormattingEnabled = true;
            this.comboBoxWorkspace.Location = new System.Drawing.Point(107, 42);
            this.comboBoxWorkspace.MinimumSize = new System.Drawing.Size(137, 0);
            this.comboBoxWorkspace.Name = "comboBoxWorkspace";
            this.comboBoxWorkspace.Size = new System.Drawing.Size(199, 21);
            this.comboBoxWorkspace.Sorted = true;
            this.comboBoxWorkspace.TabIndex = 3;
            this.comboBoxWorkspace.SelectedIndexChanged += new System.EventHandler(this.comboBoxWorkspace_SelectedIndexChanged);
            // 
            // labelWS
            // 
            this.labelWS.AutoSize = true;
            this.labelWS.Enabled = false;
            this.labelWS.Location = new System.Drawing.Point(36, 45);
            this.labelWS.Name = "labelWS";
            this.labelWS.Size = new System.Drawing.Size(65, 13);
            this.labelWS.TabIndex = 2;
            this.labelWS.Text = "Workspace:";
            // 
            // checkBoxWorkspace
            // 
            this.checkBoxWorkspace.AutoSize = true;
            this.checkBoxWorkspace.Location = new System.Drawing.Point(17, 19);
            this.checkBoxWorkspace.Name = "checkBoxWorkspace";
            this.checkBoxWorkspace.Size = new System.Drawing.Size(187, 17);
            this.checkBoxWorkspace.TabIndex = 0;
            this.checkBoxWorkspace.Text = "Connect to a specific Workspace:";
            this.checkBoxWorkspace.UseVisualStyleBackColor = true;
            this.checkBoxWorkspace.CheckedChanged += new System.EventHandler(this.checkBoxWorkspace_CheckedChanged);
            // 
            // buttonAdvanced
            // 
            this.buttonAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdvanced.Location = new System.Drawing.Point(462, 8);
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Size = new System.Drawing.Size(80, 23);
            this.buttonAdvanced.TabIndex = 24;
            this.buttonAdvanced.Text = "Advanced >>";
            this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(290, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 25;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonCancel.Location = new System.Drawing.Point(376, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelStorage
            // 
            this.panelStorage.Controls.Add(this.label3);
            this.panelStorage.Controls.Add(this.radioButtonDatabase);
            this.panelStorage.Controls.Add(this.radioButtonWebService);
            this.panelStorage.Location = new System.Drawing.Point(0, 42);
            this.panelStorage.Name = "panelStorage";
            this.panelStorage.Size = new System.Drawing.Size(555, 62);
            this.panelStorage.TabIndex = 26;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Controls.Add(this.buttonCancel);
            this.panelButton.Controls.Add(this.buttonAdvanced);
            this.panelButton.Location = new System.Drawing.Point(0, 105);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(555, 40);
            this.panelButton.TabIndex = 27;
            // 
            // WorkspaceConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(554, 414);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelStorage);
            this.Controls.Add(this.panelAdv);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WorkspaceConnectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Norvale Workspace Connection Admin";
            this.Load += new System.EventHandler(this.WorkspaceConnectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelAdv.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxVersion.ResumeLayout(false);
            this.groupBoxVersion.PerformLayout();
            this.panelStorage.ResumeLayout(false);
            this.panelStorage.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The picture box1
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The label3
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The radio button database
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDatabase;
        /// <summary>
        /// The radio button web service
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonWebService;
        /// <summary>
        /// The panel adv
        /// </summary>
        private System.Windows.Forms.Panel panelAdv;
        /// <summary>
        /// The button advanced
        /// </summary>
        private System.Windows.Forms.Button buttonAdvanced;
        /// <summary>
        /// The button ok
        /// </summary>
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// The button cancel
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// The panel storage
        /// </summary>
        private System.Windows.Forms.Panel panelStorage;
        /// <summary>
        /// The group box1
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The check box work offline
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxWorkOffline;
        /// <summary>
        /// The combo box workspace
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxWorkspace;
        /// <summary>
        /// The label ws
        /// </summary>
        private System.Windows.Forms.Label labelWS;
        /// <summary>
        /// The check box workspace
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxWorkspace;
        /// <summary>
        /// The check box workspace version
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxWorkspaceVersion;
        /// <summary>
        /// The label1
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The group box version
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxVersion;
        /// <summary>
        /// The radio button specific version
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSpecificVersion;
        /// <summary>
        /// The radio button published version
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonPublishedVersion;
        /// <summary>
        /// The radio button working version
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonWorkingVersion;
        /// <summary>
        /// The label6
        /// </summary>
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The panel button
        /// </summary>
        private System.Windows.Forms.Panel panelButton;
        /// <summary>
        /// The combo box specific version
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSpecificVersion;
    }
}

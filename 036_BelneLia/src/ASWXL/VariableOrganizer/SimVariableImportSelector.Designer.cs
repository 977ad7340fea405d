namespace BelneLia.ASWXL.VariableOrganizer
{
    partial class SimVariableImportSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimVariableImportSelector));
            this.chkOverwriteExistingAttrib = new System.Windows.Forms.CheckBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.chlSimulations = new System.Windows.Forms.CheckedListBox();
            this.lnkAll = new System.Windows.Forms.LinkLabel();
            this.chlVariables = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkImportAllSimulations = new System.Windows.Forms.CheckBox();
            this.grpAttributesFilters = new System.Windows.Forms.GroupBox();
            this.chkGroups = new System.Windows.Forms.CheckBox();
            this.chkClampsAndBounds = new System.Windows.Forms.CheckBox();
            this.chkValues = new System.Windows.Forms.CheckBox();
            this.chkAttribName = new System.Windows.Forms.CheckBox();
            this.chkImportAllAttributes = new System.Windows.Forms.CheckBox();
            this.grpGeneralPrefs = new System.Windows.Forms.GroupBox();
            this.chkEditPaths = new System.Windows.Forms.CheckBox();
            this.grpAttributesFilters.SuspendLayout();
            this.grpGeneralPrefs.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkOverwriteExistingAttrib
            // 
            this.chkOverwriteExistingAttrib.AutoSize = true;
            this.chkOverwriteExistingAttrib.Checked = true;
            this.chkOverwriteExistingAttrib.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverwriteExistingAttrib.Location = new System.Drawing.Point(12, 19);
            this.chkOverwriteExistingAttrib.Name = "chkOverwriteExistingAttrib";
            this.chkOverwriteExistingAttrib.Size = new System.Drawing.Size(164, 17);
            this.chkOverwriteExistingAttrib.TabIndex = 1;
            resources.ApplyResources(this.chkOverwriteExistingAttrib, "chkOverwriteExistingAttrib");
            this.chkOverwriteExistingAttrib.UseVisualStyleBackColor = true;
            this.chkOverwriteExistingAttrib.CheckedChanged += new System.EventHandler(this.chkOverwriteExistingAttrib_CheckedChanged_1);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(190, 402);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(71, 22);
            this.cmdOk.TabIndex = 2;
            resources.ApplyResources(this.cmdOk, "cmdOk");
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(267, 402);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(71, 22);
            this.cmdCancel.TabIndex = 3;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // chlSimulations
            // 
            this.chlSimulations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chlSimulations.Enabled = false;
            this.chlSimulations.FormattingEnabled = true;
            this.chlSimulations.Location = new System.Drawing.Point(204, 112);
            this.chlSimulations.Name = "chlSimulations";
            this.chlSimulations.Size = new System.Drawing.Size(134, 124);
            this.chlSimulations.TabIndex = 4;
            this.chlSimulations.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlSimulations_ItemCheck);
            // 
            // lnkAll
            // 
            this.lnkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAll.AutoSize = true;
            this.lnkAll.Location = new System.Drawing.Point(256, 244);
            this.lnkAll.Name = "lnkAll";
            this.lnkAll.Size = new System.Drawing.Size(82, 13);
            this.lnkAll.TabIndex = 6;
            this.lnkAll.TabStop = true;
            resources.ApplyResources(this.lnkAll, "lnkAll");
            this.lnkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAll_LinkClicked);
            // 
            // chlVariables
            // 
            this.chlVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chlVariables.FormattingEnabled = true;
            this.chlVariables.Location = new System.Drawing.Point(13, 264);
            this.chlVariables.Name = "chlVariables";
            this.chlVariables.Size = new System.Drawing.Size(325, 124);
            this.chlVariables.TabIndex = 7;
            this.chlVariables.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlVariables_ItemCheck);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 244);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 17);
            this.label1.TabIndex = 8;
            resources.ApplyResources(this.label1, "label1");
            // 
            // chkImportAllSimulations
            // 
            this.chkImportAllSimulations.AutoSize = true;
            this.chkImportAllSimulations.Checked = true;
            this.chkImportAllSimulations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportAllSimulations.Location = new System.Drawing.Point(204, 89);
            this.chkImportAllSimulations.Name = "chkImportAllSimulations";
            this.chkImportAllSimulations.Size = new System.Drawing.Size(125, 17);
            this.chkImportAllSimulations.TabIndex = 12;
            resources.ApplyResources(this.chkImportAllSimulations, "chkImportAllSimulations");
            this.chkImportAllSimulations.UseVisualStyleBackColor = true;
            this.chkImportAllSimulations.CheckedChanged += new System.EventHandler(this.chkImportAllSimulations_CheckedChanged);
            // 
            // grpAttributesFilters
            // 
            this.grpAttributesFilters.Controls.Add(this.chkGroups);
            this.grpAttributesFilters.Controls.Add(this.chkClampsAndBounds);
            this.grpAttributesFilters.Controls.Add(this.chkValues);
            this.grpAttributesFilters.Controls.Add(this.chkAttribName);
            this.grpAttributesFilters.Enabled = false;
            this.grpAttributesFilters.Location = new System.Drawing.Point(13, 111);
            this.grpAttributesFilters.Name = "grpAttributesFilters";
            this.grpAttributesFilters.Size = new System.Drawing.Size(168, 125);
            this.grpAttributesFilters.TabIndex = 9;
            this.grpAttributesFilters.TabStop = false;
            resources.ApplyResources(this.grpAttributesFilters, "grpAttributesFilters");
            // 
            // chkGroups
            // 
            this.chkGroups.AutoSize = true;
            this.chkGroups.Checked = true;
            this.chkGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroups.Location = new System.Drawing.Point(19, 94);
            this.chkGroups.Name = "chkGroups";
            this.chkGroups.Size = new System.Drawing.Size(60, 17);
            this.chkGroups.TabIndex = 3;
            resources.ApplyResources(this.chkGroups, "chkGroups");
            this.chkGroups.UseVisualStyleBackColor = true;
            // 
            // chkClampsAndBounds
            // 
            this.chkClampsAndBounds.AutoSize = true;
            this.chkClampsAndBounds.Checked = true;
            this.chkClampsAndBounds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClampsAndBounds.Location = new System.Drawing.Point(19, 71);
            this.chkClampsAndBounds.Name = "chkClampsAndBounds";
            this.chkClampsAndBounds.Size = new System.Drawing.Size(120, 17);
            this.chkClampsAndBounds.TabIndex = 2;
            resources.ApplyResources(this.chkClampsAndBounds, "chkClampsAndBounds");
            this.chkClampsAndBounds.UseVisualStyleBackColor = true;
            // 
            // chkValues
            // 
            this.chkValues.AutoSize = true;
            this.chkValues.Checked = true;
            this.chkValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValues.Location = new System.Drawing.Point(18, 48);
            this.chkValues.Name = "chkValues";
            this.chkValues.Size = new System.Drawing.Size(58, 17);
            this.chkValues.TabIndex = 1;
            resources.ApplyResources(this.chkValues, "chkValues");
            this.chkValues.UseVisualStyleBackColor = true;
            // 
            // chkAttribName
            // 
            this.chkAttribName.AutoSize = true;
            this.chkAttribName.Checked = true;
            this.chkAttribName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAttribName.Location = new System.Drawing.Point(18, 25);
            this.chkAttribName.Name = "chkAttribName";
            this.chkAttribName.Size = new System.Drawing.Size(59, 17);
            this.chkAttribName.TabIndex = 0;
            resources.ApplyResources(this.chkAttribName, "chkAttribName");
            this.chkAttribName.UseVisualStyleBackColor = true;
            // 
            // chkImportAllAttributes
            // 
            this.chkImportAllAttributes.AutoSize = true;
            this.chkImportAllAttributes.Checked = true;
            this.chkImportAllAttributes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportAllAttributes.Location = new System.Drawing.Point(12, 88);
            this.chkImportAllAttributes.Name = "chkImportAllAttributes";
            this.chkImportAllAttributes.Size = new System.Drawing.Size(116, 17);
            this.chkImportAllAttributes.TabIndex = 10;
            resources.ApplyResources(this.chkImportAllAttributes, "chkImportAllAttributes");
            this.chkImportAllAttributes.UseVisualStyleBackColor = true;
            this.chkImportAllAttributes.CheckedChanged += new System.EventHandler(this.chkFilterAttributes_CheckedChanged);
            // 
            // grpGeneralPrefs
            // 
            this.grpGeneralPrefs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneralPrefs.Controls.Add(this.chkEditPaths);
            this.grpGeneralPrefs.Controls.Add(this.chkOverwriteExistingAttrib);
            this.grpGeneralPrefs.Location = new System.Drawing.Point(12, 12);
            this.grpGeneralPrefs.Name = "grpGeneralPrefs";
            this.grpGeneralPrefs.Size = new System.Drawing.Size(326, 68);
            this.grpGeneralPrefs.TabIndex = 13;
            this.grpGeneralPrefs.TabStop = false;
            resources.ApplyResources(this.grpGeneralPrefs, "grpGeneralPrefs");
            // 
            // chkEditPaths
            // 
            this.chkEditPaths.AutoSize = true;
            this.chkEditPaths.Location = new System.Drawing.Point(12, 42);
            this.chkEditPaths.Name = "chkEditPaths";
            this.chkEditPaths.Size = new System.Drawing.Size(207, 17);
            this.chkEditPaths.TabIndex = 2;
            resources.ApplyResources(this.chkEditPaths, "chkEditPaths");
            this.chkEditPaths.UseVisualStyleBackColor = true;
            // 
            // SimVariableImportSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 433);
            this.Controls.Add(this.grpGeneralPrefs);
            this.Controls.Add(this.chkImportAllAttributes);
            this.Controls.Add(this.grpAttributesFilters);
            this.Controls.Add(this.chkImportAllSimulations);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chlVariables);
            this.Controls.Add(this.lnkAll);
            this.Controls.Add(this.chlSimulations);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Name = "SimVariableImportSelector";
            resources.ApplyResources(this, "$this");
            this.grpAttributesFilters.ResumeLayout(false);
            this.grpAttributesFilters.PerformLayout();
            this.grpGeneralPrefs.ResumeLayout(false);
            this.grpGeneralPrefs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox chkOverwriteExistingAttrib;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.CheckedListBox chlSimulations;
        private System.Windows.Forms.LinkLabel lnkAll;
        private System.Windows.Forms.CheckedListBox chlVariables;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkImportAllSimulations;
        private System.Windows.Forms.GroupBox grpAttributesFilters;
        private System.Windows.Forms.CheckBox chkImportAllAttributes;
        private System.Windows.Forms.CheckBox chkGroups;
        private System.Windows.Forms.CheckBox chkClampsAndBounds;
        private System.Windows.Forms.CheckBox chkValues;
        private System.Windows.Forms.CheckBox chkAttribName;
        private System.Windows.Forms.GroupBox grpGeneralPrefs;
        private System.Windows.Forms.CheckBox chkEditPaths;
    }
}

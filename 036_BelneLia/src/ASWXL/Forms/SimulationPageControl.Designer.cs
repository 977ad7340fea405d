namespace BelneLia.ASWXL.Forms
{
    partial class SimulationPageControl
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
            // The enum descriptor provider the control attached for Enum is detached with it.
            if (disposing && _cxsEnumTypeDescriptionProvider != null)
            {
                _cxsEnumTypeDescriptionProvider.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationPageControl));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.buttonVisible = new DevExpress.XtraEditors.SimpleButton();
            this.gridSims = new DevExpress.XtraGrid.GridControl();
            this.contextmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuAddSim = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRemoveSim = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpctlSimPath = new DevExpress.XtraEditors.GroupControl();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtedSimPath = new DevExpress.XtraEditors.TextEdit();
            this.lblDescribeSimPath = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.grpctlEmbedCase = new DevExpress.XtraEditors.GroupControl();
            this.btnStopEmbedding = new DevExpress.XtraEditors.SimpleButton();
            this.lblEmbeddedCaseName = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnImportCase = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportCase = new DevExpress.XtraEditors.SimpleButton();
            this.grpctlRemote = new DevExpress.XtraEditors.GroupControl();
            this.chkRemoteConnect = new System.Windows.Forms.CheckBox();
            this.txtedRemotePort = new DevExpress.XtraEditors.TextEdit();
            this.txtedRemoteHostName = new DevExpress.XtraEditors.TextEdit();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.prop = new System.Windows.Forms.PropertyGrid();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barBtnVisibleToggle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonActivate = new DevExpress.XtraBars.BarButtonItem();
            this.barSimList = new DevExpress.XtraBars.BarEditItem();
            this.cmbActiveSim = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barBtnAddSim = new DevExpress.XtraBars.BarButtonItem();
            this.barCmdRemoveSim = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imglstSim = new System.Windows.Forms.ImageList(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barBtnActivateToggle = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSims)).BeginInit();
            this.contextmenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlSimPath)).BeginInit();
            this.grpctlSimPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtedSimPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlEmbedCase)).BeginInit();
            this.grpctlEmbedCase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlRemote)).BeginInit();
            this.grpctlRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtedRemotePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtedRemoteHostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActiveSim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.prop);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 650;
            // 
            // splitContainerControl2
            // 
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.buttonVisible);
            this.splitContainerControl2.Panel1.Controls.Add(this.gridSims);
            resources.ApplyResources(this.splitContainerControl2.Panel1, "splitContainerControl2.Panel1");
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.grpctlSimPath);
            this.splitContainerControl2.Panel2.Controls.Add(this.grpctlEmbedCase);
            this.splitContainerControl2.Panel2.Controls.Add(this.grpctlRemote);
            this.splitContainerControl2.Panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.splitContainerControl2.Panel2, "splitContainerControl2.Panel2");
            this.splitContainerControl2.SplitterPosition = 350;
            this.splitContainerControl2.Resize += new System.EventHandler(this.splitContainerControl2_Resize);
            // 
            // buttonVisible
            // 
            resources.ApplyResources(this.buttonVisible, "buttonVisible");
            this.buttonVisible.Name = "buttonVisible";
            // 
            // gridSims
            // 
            this.gridSims.ContextMenuStrip = this.contextmenu;
            resources.ApplyResources(this.gridSims, "gridSims");
            // 
            // gridSims.EmbeddedNavigator
            // 
            this.gridSims.EmbeddedNavigator.Name = "";
            this.gridSims.MainView = this.gridView1;
            this.gridSims.Name = "gridSims";
            this.gridSims.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridSims.Validated += new System.EventHandler(this.gridSims_Validated);
            // 
            // contextmenu
            // 
            this.contextmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuAddSim,
            this.contextMenuRemoveSim});
            this.contextmenu.Name = "contextmenu";
            resources.ApplyResources(this.contextmenu, "contextmenu");
            this.contextmenu.VisibleChanged += new System.EventHandler(this.contextmenu_VisibleChanged);
            // 
            // contextMenuAddSim
            // 
            this.contextMenuAddSim.Name = "contextMenuAddSim";
            resources.ApplyResources(this.contextMenuAddSim, "contextMenuAddSim");
            this.contextMenuAddSim.Click += new System.EventHandler(this.contextMenuAddSim_Click);
            // 
            // contextMenuRemoveSim
            // 
            this.contextMenuRemoveSim.Name = "contextMenuRemoveSim";
            resources.ApplyResources(this.contextMenuRemoveSim, "contextMenuRemoveSim");
            this.contextMenuRemoveSim.Click += new System.EventHandler(this.contextMenuRemoveSim_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridSims;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // grpctlSimPath
            // 
            resources.ApplyResources(this.grpctlSimPath, "grpctlSimPath");
            this.grpctlSimPath.Controls.Add(this.btnBrowse);
            this.grpctlSimPath.Controls.Add(this.txtedSimPath);
            this.grpctlSimPath.Controls.Add(this.lblDescribeSimPath);
            this.grpctlSimPath.Controls.Add(this.label4);
            this.grpctlSimPath.Name = "grpctlSimPath";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtedSimPath
            // 
            resources.ApplyResources(this.txtedSimPath, "txtedSimPath");
            this.txtedSimPath.Name = "txtedSimPath";
            this.txtedSimPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtedSimPath_KeyDown);
            this.txtedSimPath.Validated += new System.EventHandler(this.txtedSimPath_Validated);
            // 
            // lblDescribeSimPath
            // 
            resources.ApplyResources(this.lblDescribeSimPath, "lblDescribeSimPath");
            this.lblDescribeSimPath.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDescribeSimPath.Appearance.Options.UseForeColor = true;
            this.lblDescribeSimPath.Appearance.Options.UseTextOptions = true;
            this.lblDescribeSimPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescribeSimPath.Name = "lblDescribeSimPath";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // grpctlEmbedCase
            // 
            resources.ApplyResources(this.grpctlEmbedCase, "grpctlEmbedCase");
            this.grpctlEmbedCase.Controls.Add(this.btnStopEmbedding);
            this.grpctlEmbedCase.Controls.Add(this.lblEmbeddedCaseName);
            this.grpctlEmbedCase.Controls.Add(this.lbl1);
            this.grpctlEmbedCase.Controls.Add(this.btnImportCase);
            this.grpctlEmbedCase.Controls.Add(this.btnExportCase);
            this.grpctlEmbedCase.Name = "grpctlEmbedCase";
            // 
            // btnStopEmbedding
            // 
            resources.ApplyResources(this.btnStopEmbedding, "btnStopEmbedding");
            this.btnStopEmbedding.Name = "btnStopEmbedding";
            this.btnStopEmbedding.Click += new System.EventHandler(this.btnStopEmbedding_Click);
            // 
            // lblEmbeddedCaseName
            // 
            resources.ApplyResources(this.lblEmbeddedCaseName, "lblEmbeddedCaseName");
            this.lblEmbeddedCaseName.Name = "lblEmbeddedCaseName";
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // btnImportCase
            // 
            resources.ApplyResources(this.btnImportCase, "btnImportCase");
            this.btnImportCase.Name = "btnImportCase";
            this.btnImportCase.Click += new System.EventHandler(this.btnImportCase_Click);
            // 
            // btnExportCase
            // 
            resources.ApplyResources(this.btnExportCase, "btnExportCase");
            this.btnExportCase.Name = "btnExportCase";
            this.btnExportCase.Click += new System.EventHandler(this.btnExportCase_Click);
            // 
            // grpctlRemote
            // 
            resources.ApplyResources(this.grpctlRemote, "grpctlRemote");
            this.grpctlRemote.Controls.Add(this.chkRemoteConnect);
            this.grpctlRemote.Controls.Add(this.txtedRemotePort);
            this.grpctlRemote.Controls.Add(this.txtedRemoteHostName);
            this.grpctlRemote.Controls.Add(this.btnTestConnection);
            this.grpctlRemote.Controls.Add(this.label3);
            this.grpctlRemote.Controls.Add(this.label2);
            this.grpctlRemote.Name = "grpctlRemote";
            // 
            // chkRemoteConnect
            // 
            resources.ApplyResources(this.chkRemoteConnect, "chkRemoteConnect");
            this.chkRemoteConnect.Name = "chkRemoteConnect";
            this.chkRemoteConnect.UseVisualStyleBackColor = true;
            this.chkRemoteConnect.CheckedChanged += new System.EventHandler(this.chkRemotConnect_CheckedChanged);
            // 
            // txtedRemotePort
            // 
            resources.ApplyResources(this.txtedRemotePort, "txtedRemotePort");
            this.txtedRemotePort.Name = "txtedRemotePort";
            this.txtedRemotePort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtedRemotePort_KeyDown);
            this.txtedRemotePort.Validated += new System.EventHandler(this.txtedRemotePort_Validated);
            // 
            // txtedRemoteHostName
            // 
            resources.ApplyResources(this.txtedRemoteHostName, "txtedRemoteHostName");
            this.txtedRemoteHostName.Name = "txtedRemoteHostName";
            this.txtedRemoteHostName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtedRemoteHostName_KeyDown);
            this.txtedRemoteHostName.Validated += new System.EventHandler(this.txtedRemoteHostName_Validated);
            // 
            // btnTestConnection
            // 
            resources.ApplyResources(this.btnTestConnection, "btnTestConnection");
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // prop
            // 
            resources.ApplyResources(this.prop, "prop");
            this.prop.Name = "prop";
            this.prop.Validated += new System.EventHandler(this.prop_Validated);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imglstSim;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barBtnAddSim,
            this.barCmdRemoveSim,
            this.barBtnActivateToggle,
            this.barBtnVisibleToggle,
            this.barSimList,
            this.barButtonActivate});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbActiveSim,
            this.repositoryItemComboBox2});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Case";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnVisibleToggle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonActivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSimList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAddSim),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCmdRemoveSim)});
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barBtnVisibleToggle
            // 
            resources.ApplyResources(this.barBtnVisibleToggle, "barBtnVisibleToggle");
            this.barBtnVisibleToggle.Id = 4;
            this.barBtnVisibleToggle.ImageIndex = 2;
            this.barBtnVisibleToggle.Name = "barBtnVisibleToggle";
            this.barBtnVisibleToggle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnVisibleToggle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnVisibleToggle_ItemClick);
            // 
            // barButtonActivate
            // 
            resources.ApplyResources(this.barButtonActivate, "barButtonActivate");
            this.barButtonActivate.Id = 6;
            this.barButtonActivate.ImageIndex = 3;
            this.barButtonActivate.Name = "barButtonActivate";
            this.barButtonActivate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSimList
            // 
            resources.ApplyResources(this.barSimList, "barSimList");
            this.barSimList.Edit = this.cmbActiveSim;
            this.barSimList.Id = 5;
            this.barSimList.Name = "barSimList";
            this.barSimList.Width = 150;
            this.barSimList.EditValueChanged += new System.EventHandler(this.barSimList_EditValueChanged);
            // 
            // cmbActiveSim
            // 
            this.cmbActiveSim.AutoComplete = false;
            resources.ApplyResources(this.cmbActiveSim, "cmbActiveSim");
            this.cmbActiveSim.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbActiveSim.Name = "cmbActiveSim";
            this.cmbActiveSim.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barBtnAddSim
            // 
            resources.ApplyResources(this.barBtnAddSim, "barBtnAddSim");
            this.barBtnAddSim.Id = 1;
            this.barBtnAddSim.ImageIndex = 0;
            this.barBtnAddSim.Name = "barBtnAddSim";
            this.barBtnAddSim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barCmdRemoveSim
            // 
            resources.ApplyResources(this.barCmdRemoveSim, "barCmdRemoveSim");
            this.barCmdRemoveSim.Id = 2;
            this.barCmdRemoveSim.ImageIndex = 1;
            this.barCmdRemoveSim.Name = "barCmdRemoveSim";
            this.barCmdRemoveSim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // imglstSim
            // 
            this.imglstSim.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSim.ImageStream")));
            this.imglstSim.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstSim.Images.SetKeyName(0, "add_16.gif");
            this.imglstSim.Images.SetKeyName(1, "remove_16.png");
            this.imglstSim.Images.SetKeyName(2, "visible_16.png");
            this.imglstSim.Images.SetKeyName(3, "activate16.png");
            this.imglstSim.Images.SetKeyName(4, "activate216.png");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barBtnActivateToggle
            // 
            resources.ApplyResources(this.barBtnActivateToggle, "barBtnActivateToggle");
            this.barBtnActivateToggle.Id = 3;
            this.barBtnActivateToggle.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barBtnActivateToggle.Name = "barBtnActivateToggle";
            this.barBtnActivateToggle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnActivateToggle_ItemClick);
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // SimulationPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SimulationPageControl";
            this.VisibleChanged += new System.EventHandler(this.SimulationPageControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSims)).EndInit();
            this.contextmenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlSimPath)).EndInit();
            this.grpctlSimPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtedSimPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlEmbedCase)).EndInit();
            this.grpctlEmbedCase.ResumeLayout(false);
            this.grpctlEmbedCase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpctlRemote)).EndInit();
            this.grpctlRemote.ResumeLayout(false);
            this.grpctlRemote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtedRemotePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtedRemoteHostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActiveSim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridSims;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton buttonVisible;
        private DevExpress.XtraEditors.GroupControl grpctlRemote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnAddSim;
        private DevExpress.XtraBars.BarButtonItem barCmdRemoveSim;
        private DevExpress.XtraBars.BarButtonItem barBtnActivateToggle;
        private DevExpress.XtraBars.BarButtonItem barBtnVisibleToggle;
        private System.Collections.Generic.List<ZALDETIA.ZALDETIASimulation> lstZaldetiaSim = new System.Collections.Generic.List<ZALDETIA.ZALDETIASimulation>();
        private DevExpress.XtraBars.BarEditItem barSimList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbActiveSim;
        private System.Windows.Forms.PropertyGrid prop;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.GroupControl grpctlEmbedCase;
        private DevExpress.XtraEditors.SimpleButton btnExportCase;
        private DevExpress.XtraEditors.TextEdit txtedRemotePort;
        private DevExpress.XtraEditors.TextEdit txtedRemoteHostName;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private System.Windows.Forms.CheckBox chkRemoteConnect;
        private DevExpress.XtraEditors.SimpleButton btnImportCase;
        private DevExpress.XtraEditors.GroupControl grpctlSimPath;
        private DevExpress.XtraEditors.LabelControl lblDescribeSimPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtedSimPath;
        private System.Windows.Forms.ImageList imglstSim;
        private DevExpress.XtraBars.BarButtonItem barButtonActivate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private System.Windows.Forms.Label lblEmbeddedCaseName;
        private System.Windows.Forms.Label lbl1;
        private DevExpress.XtraEditors.SimpleButton btnStopEmbedding;
        private System.Collections.Generic.List<string> _defaultCols = new System.Collections.Generic.List<string>();
        private System.Windows.Forms.ContextMenuStrip contextmenu;
        private System.Windows.Forms.ToolStripMenuItem contextMenuAddSim;
        private System.Windows.Forms.ToolStripMenuItem contextMenuRemoveSim;



    }
}

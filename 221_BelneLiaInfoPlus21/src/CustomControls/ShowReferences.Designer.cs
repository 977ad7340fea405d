namespace BelneLia.InfoPlus21.CustomControls
{
    partial class ShowReferences
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstCalcServers;
        private System.Windows.Forms.TextBox txtCalcServer;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvReferences;
        private System.Windows.Forms.StatusStrip stsStrip;
        private System.Windows.Forms.ToolStripStatusLabel stripLabel;
        private System.Windows.Forms.PrintDialog prntDialog;
        private System.Drawing.Printing.PrintDocument prntDoc;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRemoveCalcServer;
        private System.Windows.Forms.ComboBox comboAdsaSource;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.TextBox txtTagName;
        private System.Windows.Forms.Button btnTagBrowser;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo;
        private System.Windows.Forms.ToolTip toolTip;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle AutoSizeAlternatingRows = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle AutoSizeCols = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle AutoSizeDef = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle NameColumnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ServerColumnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle TypeColumnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle infoColumnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowReferences));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTagBrowser = new System.Windows.Forms.Button();
            this.txtTagName = new System.Windows.Forms.TextBox();
            this.comboAdsaSource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRemoveCalcServer = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstCalcServers = new System.Windows.Forms.ListBox();
            this.txtCalcServer = new System.Windows.Forms.TextBox();
            this.dgvReferences = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stsStrip = new System.Windows.Forms.StatusStrip();
            this.stripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.prntDialog = new System.Windows.Forms.PrintDialog();
            this.prntDoc = new System.Drawing.Printing.PrintDocument();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferences)).BeginInit();
            this.stsStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnTagBrowser);
            this.groupBox1.Controls.Add(this.txtTagName);
            this.groupBox1.Controls.Add(this.comboAdsaSource);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(4, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 116);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tag Info";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "ADSA Source:";
            // 
            // btnTagBrowser
            // 
            this.btnTagBrowser.Location = new System.Drawing.Point(237, 50);
            this.btnTagBrowser.Name = "btnTagBrowser";
            this.btnTagBrowser.Size = new System.Drawing.Size(24, 23);
            this.btnTagBrowser.TabIndex = 2;
            this.btnTagBrowser.Text = "...";
            this.btnTagBrowser.UseVisualStyleBackColor = true;
            this.btnTagBrowser.Click += new System.EventHandler(this.btnTagBrowser_Click);
            // 
            // txtTagName
            // 
            this.txtTagName.AllowDrop = true;
            this.txtTagName.Location = new System.Drawing.Point(93, 50);
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Size = new System.Drawing.Size(138, 20);
            this.txtTagName.TabIndex = 1;
            this.txtTagName.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtTagName_DragDrop);
            this.txtTagName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtTagName_PreviewKeyDown);
            this.txtTagName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtTagName_MouseMove);
            this.txtTagName.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtTagName_DragEnter);
            // 
            // comboAdsaSource
            // 
            this.comboAdsaSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAdsaSource.FormattingEnabled = true;
            this.comboAdsaSource.Location = new System.Drawing.Point(93, 16);
            this.comboAdsaSource.Name = "comboAdsaSource";
            this.comboAdsaSource.Size = new System.Drawing.Size(138, 21);
            this.comboAdsaSource.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tag Name:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRemoveCalcServer);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.lstCalcServers);
            this.groupBox2.Controls.Add(this.txtCalcServer);
            this.groupBox2.Location = new System.Drawing.Point(277, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 116);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Aspen Calc Servers (optional)";
            // 
            // btnRemoveCalcServer
            // 
            this.btnRemoveCalcServer.Location = new System.Drawing.Point(134, 50);
            this.btnRemoveCalcServer.Name = "btnRemoveCalcServer";
            this.btnRemoveCalcServer.Size = new System.Drawing.Size(60, 23);
            this.btnRemoveCalcServer.TabIndex = 2;
            this.btnRemoveCalcServer.Text = "Remove";
            this.btnRemoveCalcServer.UseVisualStyleBackColor = true;
            this.btnRemoveCalcServer.Click += new System.EventHandler(this.btnRemoveCalcServer_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(134, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstCalcServers
            // 
            this.lstCalcServers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstCalcServers.FormattingEnabled = true;
            this.lstCalcServers.Location = new System.Drawing.Point(6, 50);
            this.lstCalcServers.Name = "lstCalcServers";
            this.lstCalcServers.Size = new System.Drawing.Size(120, 56);
            this.lstCalcServers.TabIndex = 3;
            this.lstCalcServers.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstCalcServers_DrawItem);
            this.lstCalcServers.SelectedIndexChanged += new System.EventHandler(this.lstCalcServers_SelectedIndexChanged);
            // 
            // txtCalcServer
            // 
            this.txtCalcServer.Location = new System.Drawing.Point(6, 17);
            this.txtCalcServer.Name = "txtCalcServer";
            this.txtCalcServer.Size = new System.Drawing.Size(120, 20);
            this.txtCalcServer.TabIndex = 1;
            this.txtCalcServer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCalcServer_PreviewKeyDown);
            // 
            // dgvReferences
            // 
            this.dgvReferences.AllowUserToAddRows = false;
            this.dgvReferences.AllowUserToDeleteRows = false;
            this.dgvReferences.AllowUserToOrderColumns = true;
            this.dgvReferences.AllowUserToResizeRows = false;
            AutoSizeAlternatingRows.BackColor = System.Drawing.SystemColors.Window;
            AutoSizeAlternatingRows.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReferences.AlternatingRowsDefaultCellStyle = AutoSizeAlternatingRows;
            this.dgvReferences.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvReferences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colServer,
            this.colType,
            this.colInfo});
            AutoSizeCols.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            AutoSizeCols.BackColor = System.Drawing.SystemColors.Window;
            AutoSizeCols.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AutoSizeCols.ForeColor = System.Drawing.SystemColors.ControlText;
            AutoSizeCols.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            AutoSizeCols.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            AutoSizeCols.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReferences.DefaultCellStyle = AutoSizeCols;
            this.dgvReferences.Location = new System.Drawing.Point(4, 132);
            this.dgvReferences.Name = "dgvReferences";
            this.dgvReferences.RowHeadersVisible = false;
            this.dgvReferences.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            AutoSizeDef.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReferences.RowsDefaultCellStyle = AutoSizeDef;
            this.dgvReferences.Size = new System.Drawing.Size(570, 285);
            this.dgvReferences.TabIndex = 4;
            this.dgvReferences.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReferences_CellDoubleClick);
            // 
            // colName
            // 
            NameColumnCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colName.DefaultCellStyle = NameColumnCellStyle;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.ToolTipText = "Name of a tag or calculation";
            // 
            // colServer
            // 
            ServerColumnCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colServer.DefaultCellStyle = ServerColumnCellStyle;
            this.colServer.HeaderText = "Source";
            this.colServer.Name = "colServer";
            this.colServer.ReadOnly = true;
            this.colServer.ToolTipText = "ADSA source or server name";
            // 
            // colType
            // 
            TypeColumnCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colType.DefaultCellStyle = TypeColumnCellStyle;
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.ToolTipText = "Definition record or calculation type";
            // 
            // colInfo
            // 
            infoColumnCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colInfo.DefaultCellStyle = infoColumnCellStyle;
            this.colInfo.HeaderText = "More Info Found In:";
            this.colInfo.Name = "colInfo";
            this.colInfo.ReadOnly = true;
            this.colInfo.ToolTipText = "Additional information";
            this.colInfo.Width = 265;
            // 
            // stsStrip
            // 
            this.stsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripLabel,
            this.toolStripStatusLabel1});
            this.stsStrip.Location = new System.Drawing.Point(0, 420);
            this.stsStrip.Name = "stsStrip";
            this.stsStrip.Size = new System.Drawing.Size(590, 22);
            this.stsStrip.SizingGrip = false;
            this.stsStrip.TabIndex = 1;
            // 
            // stripLabel
            // 
            this.stripLabel.Name = "stripLabel";
            this.stripLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // prntDialog
            // 
            this.prntDialog.UseEXDialog = true;
            // 
            // prntDoc
            // 
            this.prntDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prntDoc_PrintPage);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(498, 26);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(498, 93);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Location = new System.Drawing.Point(498, 60);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPrintPreview.TabIndex = 2;
            this.btnPrintPreview.Text = "Preview";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // ShowReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.stsStrip);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dgvReferences);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(590, 442);
            this.Name = "ShowReferences";
            this.Size = new System.Drawing.Size(590, 442);
            this.Load += new System.EventHandler(this.ShowReferences_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferences)).EndInit();
            this.stsStrip.ResumeLayout(false);
            this.stsStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

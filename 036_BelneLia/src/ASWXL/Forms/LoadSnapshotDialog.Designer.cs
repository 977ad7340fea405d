namespace BelneLia.ASWXL.Forms
{
    partial class LoadSnapshotDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadSnapshotDialog));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLoadSnapshot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditLoadSnapshot = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textEditTakeSnapshotDescription = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCreateSnapshot = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTakeSnapshot = new DevExpress.XtraEditors.LabelControl();
            this.flowBtnPan = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditLoadSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTakeSnapshotDescription.Properties)).BeginInit();
            this.flowBtnPan.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumnDescription
            // 
            resources.ApplyResources(gridColumnDescription, "gridColumnDescription");
            gridColumnDescription.FieldName = "Description";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.OptionsColumn.AllowEdit = false;
            gridColumnDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnDescription.OptionsColumn.ReadOnly = true;
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditLoadSnapshot});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnDescription,
            this.gridColumnLoadSnapshot});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // gridColumnLoadSnapshot
            // 
            resources.ApplyResources(this.gridColumnLoadSnapshot, "gridColumnLoadSnapshot");
            this.gridColumnLoadSnapshot.ColumnEdit = this.repositoryItemButtonEditLoadSnapshot;
            this.gridColumnLoadSnapshot.FieldName = "gridColumnLoadSnapshot";
            this.gridColumnLoadSnapshot.Name = "gridColumnLoadSnapshot";
            this.gridColumnLoadSnapshot.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnLoadSnapshot.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemButtonEditLoadSnapshot
            // 
            resources.ApplyResources(this.repositoryItemButtonEditLoadSnapshot, "repositoryItemButtonEditLoadSnapshot");
            this.repositoryItemButtonEditLoadSnapshot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Load Snapshot", -1, true, true, true, DevExpress.Utils.HorzAlignment.Near, global::BelneLia.ASWXL.Properties.Resources.CmdImage_SimInitialize_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Click to load this snapshot")});
            this.repositoryItemButtonEditLoadSnapshot.Name = "repositoryItemButtonEditLoadSnapshot";
            this.repositoryItemButtonEditLoadSnapshot.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditLoadSnapshot_ButtonClick);
            // 
            // textEditTakeSnapshotDescription
            // 
            resources.ApplyResources(this.textEditTakeSnapshotDescription, "textEditTakeSnapshotDescription");
            this.textEditTakeSnapshotDescription.Name = "textEditTakeSnapshotDescription";
            this.textEditTakeSnapshotDescription.EditValueChanged += new System.EventHandler(this.textEditTakeSnapshotDescription_EditValueChanged);
            // 
            // simpleButtonCreateSnapshot
            // 
            resources.ApplyResources(this.simpleButtonCreateSnapshot, "simpleButtonCreateSnapshot");
            this.simpleButtonCreateSnapshot.Name = "simpleButtonCreateSnapshot";
            this.simpleButtonCreateSnapshot.Click += new System.EventHandler(this.simpleButtonCreateSnapshot_Click);
            // 
            // labelControlTakeSnapshot
            // 
            resources.ApplyResources(this.labelControlTakeSnapshot, "labelControlTakeSnapshot");
            this.labelControlTakeSnapshot.Name = "labelControlTakeSnapshot";
            // 
            // flowBtnPan
            // 
            resources.ApplyResources(this.flowBtnPan, "flowBtnPan");
            this.flowBtnPan.Controls.Add(this.btnClose);
            this.flowBtnPan.Name = "flowBtnPan";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LoadSnapshotDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flowBtnPan);
            this.Controls.Add(this.labelControlTakeSnapshot);
            this.Controls.Add(this.simpleButtonCreateSnapshot);
            this.Controls.Add(this.textEditTakeSnapshotDescription);
            this.Controls.Add(this.gridControl1);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "LoadSnapshotDialog";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditLoadSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTakeSnapshotDescription.Properties)).EndInit();
            this.flowBtnPan.ResumeLayout(false);
            this.flowBtnPan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit textEditTakeSnapshotDescription;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCreateSnapshot;
        private DevExpress.XtraEditors.LabelControl labelControlTakeSnapshot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLoadSnapshot;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditLoadSnapshot;
        private System.Windows.Forms.FlowLayoutPanel flowBtnPan;
        private System.Windows.Forms.Button btnClose;

        #endregion
    }
}

/*
 * A Windows Forms adapter panel for central logging settings: an enable checkbox, a read-only
 * language box, and a grid of enabled flags for each log severity. DoInitialize caches the
 * adapter's CentralLogManager. DoPopulate copies the manager's values into the controls and
 * rebuilds the Severity table with five rows. Edits to the controls or grid columns mark the panel
 * dirty, and DoApply writes the values back to the manager only for a Modify transaction when the
 * manager allows edits. ValidateItems hands validation to the same manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;


namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
    public class CentralLogging : AdapterPanelBase, IValidatingPanel, IServicePanel
    {
        System.Windows.Forms.TabPage tabPageLogging;
        private System.Windows.Forms.CheckBox cbEnabled;
        private System.ComponentModel.IContainer components;
        private System.Data.DataView dataView1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable Severity;
        private System.Data.DataColumn dcSeverity;
        private System.Data.DataColumn dcEnabled;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Stays null until DoInitialize runs; while it is null, DoPopulate and DoApply throw and
        /// ValidateItems returns null.
        /// </summary>
        private CentralLogMgr mCLMgr = null;
        private Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGrid dataGrid1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.CheckBox cbSelAll;
        private Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridBoolColumn dataGridBoolColumn1;

        public CentralLogging(string name)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.Name = name;

            // The table style is bound and given its columns here, outside the designer code.
            dataGridTableStyle1.DataGrid = dataGrid1;

            dataGrid1.SuspendLayout();
            dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
                                    this.dataGridTextBoxColumn1,
                                    this.dataGridBoolColumn1});
            dataGrid1.ResumeLayout();

            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // The style applies only when its mapping name matches the bound table's name. This
            // works because dcSeverity.ColumnName and Severity.TableName are both "Severity".
            this.dataGridTableStyle1.MappingName = dcSeverity.ColumnName;


            // Runs after the column styles are in place, so both columns are included.
            dataGrid1.RegisterAutoSizeColumns();

            // Both columns report changes to MarkDirty, and both pass their edit requests through
            // BeginEdit so it can veto them.
            dataGridTextBoxColumn1.ColumnChanged   +=new System.EventHandler(this.MarkDirty);
            dataGridBoolColumn1.ColumnChanged += new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BoolValueChangedEventHandler(this.dataGridBoolColumn1_ColumnChanged);
            dataGridTextBoxColumn1.BeginEdit      += new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BeginColumnEditEventHandler(BeginEdit);
            dataGridBoolColumn1.BeginEdit         += new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BeginColumnEditEventHandler(BeginEdit);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageLogging = new System.Windows.Forms.TabPage();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.dataGrid1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGrid();
            this.dataView1 = new System.Data.DataView();
            this.Severity = new System.Data.DataTable();
            this.dcSeverity = new System.Data.DataColumn();
            this.dcEnabled = new System.Data.DataColumn();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSelAll = new System.Windows.Forms.CheckBox();
            this.dataSet1 = new System.Data.DataSet();
            this.dataGridTextBoxColumn1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridTextBoxColumn();
            this.dataGridBoolColumn1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridBoolColumn();
            this.tabControl1.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabPageLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Severity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            // 
            // btnApply
            // 
            this.btnApply.Name = "btnApply";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageLogging);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(520, 505);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(520, 505);
            // 
            // tabPageLogging
            // 
            this.tabPageLogging.AutoScroll = true;
            this.tabPageLogging.Controls.Add(this.cbEnabled);
            this.tabPageLogging.Controls.Add(this.dataGrid1);
            this.tabPageLogging.Controls.Add(this.txtLanguage);
            this.tabPageLogging.Controls.Add(this.label1);
            this.tabPageLogging.Controls.Add(this.cbSelAll);
            this.tabPageLogging.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogging.Name = "tabPageLogging";
            this.tabPageLogging.Size = new System.Drawing.Size(512, 479);
            this.tabPageLogging.TabIndex = 0;
            this.tabPageLogging.Text = "Logging";
            // 
            // cbEnabled
            // 
            this.cbEnabled.Location = new System.Drawing.Point(48, 40);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(144, 32);
            this.cbEnabled.TabIndex = 0;
            this.cbEnabled.Text = "Enable Central Logging";
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowSorting = false;
            this.dataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DataSource = this.dataView1;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(48, 136);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(416, 120);
            this.dataGrid1.TabIndex = 3;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataView1
            // 
            this.dataView1.AllowDelete = false;
            this.dataView1.AllowNew = false;
            this.dataView1.Table = this.Severity;
            // 
            // Severity
            // 
            this.Severity.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcSeverity,
            this.dcEnabled});
            this.Severity.TableName = "Severity";
            // 
            // dcSeverity
            // 
            this.dcSeverity.ColumnName = "Severity";
            // 
            // dcEnabled
            // 
            this.dcEnabled.ColumnName = "Enabled";
            this.dcEnabled.DataType = typeof(bool);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dataGrid1;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            // 
            // txtLanguage
            // 
            this.txtLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtLanguage.Location = new System.Drawing.Point(112, 72);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.ReadOnly = true;
            this.txtLanguage.Size = new System.Drawing.Size(352, 20);
            this.txtLanguage.TabIndex = 1;
            this.txtLanguage.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Language:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSelAll
            // 
            this.cbSelAll.Location = new System.Drawing.Point(48, 112);
            this.cbSelAll.Name = "cbSelAll";
            this.cbSelAll.Size = new System.Drawing.Size(72, 24);
            this.cbSelAll.TabIndex = 2;
            this.cbSelAll.Text = "Select All";
            this.cbSelAll.CheckedChanged += new System.EventHandler(this.cbSelAll_CheckedChanged);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.Severity});
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Severity";
            this.dataGridTextBoxColumn1.MappingName = "Severity";
            this.dataGridTextBoxColumn1.OverrideAutoWidth = false;
            this.dataGridTextBoxColumn1.ReadOnly = true;
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridBoolColumn1
            // 
            this.dataGridBoolColumn1.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataGridBoolColumn1.AllowNull = false;
            this.dataGridBoolColumn1.FalseValue = ((object)(false));
            this.dataGridBoolColumn1.HeaderText = "Enabled";
            this.dataGridBoolColumn1.MappingName = "Enabled";
            this.dataGridBoolColumn1.NullText = "";
            this.dataGridBoolColumn1.NullValue = null;
            this.dataGridBoolColumn1.OverrideAutoWidth = false;
            this.dataGridBoolColumn1.QuickUpdate = true;
            this.dataGridBoolColumn1.TrueValue = ((object)(true));
            this.dataGridBoolColumn1.Width = 75;
            // 
            // CentralLogging
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.Name = "CentralLogging";
            this.Size = new System.Drawing.Size(520, 536);
            this.tabControl1.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tabPageLogging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Severity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public override bool Initialized
        {
            // Stays false after the adapter swaps its CentralLogManager, until DoInitialize caches
            // the new instance.
            get { return base.Initialized && (mCLMgr == mAdap.CentralLogManager); }
        }
        private void cbSelAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // Overwrites the Enabled flag of every row with the select-all state, so checking and
            // then unchecking clears every severity.
            foreach (DataRow r in Severity.Rows)
            {
                r[dcEnabled.ColumnName] = cbSelAll.Checked;
            }

            // Rebinds the grid to the view after the rows change.
            dataGrid1.DataSource = dataView1;
        }

        private void dataGridBoolColumn1_ColumnChanged(object sender, Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BoolValueChangedEventArgs e)
        {
            MarkDirty(sender, e);
        }


        #region Column Changed, Before Column Edit event handlers
        private void BeginEdit(object sender, Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.BeginColumnEditArgs e)
        {
            // A sender that is not a column style leaves e.Cancel untouched.
            if (!(sender is DataGridColumnStyle))
                return;

            DataRowView dataRowView = dataView1[e.Row];

            if (((DataGridColumnStyle)sender).MappingName == dcSeverity.ColumnName)
            {
                // The severity names are fixed by DoPopulate, so edits to that column are always
                // refused.
                e.Cancel = true;
            }
            else if (((DataGridColumnStyle)sender).MappingName == dcEnabled.ColumnName)
            {
                // Enabled flags can be edited only when the manager allows edits.
                e.Cancel = !mCLMgr.AllowEdit;
            }
        }
        #endregion

        protected override void DoInitialize(IMelneLioControl Adap)
        {
            base.DoInitialize(Adap);

            mCLMgr = mAdap.CentralLogManager;
        }

        protected override void DoPopulate(string Name)
        {
            // Both checks run before anything is written, so an uninitialized or hidden service
            // leaves the controls unchanged.
            if (mCLMgr == null)
                throw new AdapterPanelException("" ,this.Name, "Service reference is not set to an object.", null);

            if (!mCLMgr.Visible)
                throw new AdapterPanelException("" ,this.Name, "Service is not visible.", null);

			try
			{
                this.txtLanguage.Text = mCLMgr.Language.RawValue;
                cbEnabled.Checked = mCLMgr.Enabled;
				// The grid is detached while the table is cleared and refilled, then reattached
				// below.
				dataGrid1.DataSource = null;

                // Re-populate the data table from the beginning
                Severity.Rows.Clear();

                DataRow Row;
 
                // Five rows are built in the order Informational, Warning, Error, Critical,
                // TransactionAborted. For a named enum value, Enum.GetName and ToString give the
                // same text. That text is used here to read SeverityFlags, and DoApply uses the
                // row's Severity text to write the flag back under the same key.
                Row = Severity.NewRow();
                Row[dcSeverity.ColumnName] = System.Enum.GetName(typeof(LogSeverity), LogSeverity.Informational);
                Row[dcEnabled.ColumnName] = mCLMgr.SeverityFlags[LogSeverity.Informational.ToString()];
                Severity.Rows.Add(Row);

                Row = Severity.NewRow();
                Row[dcSeverity.ColumnName] = System.Enum.GetName(typeof(LogSeverity), LogSeverity.Warning);
                Row[dcEnabled.ColumnName] = mCLMgr.SeverityFlags[LogSeverity.Warning.ToString()];
                Severity.Rows.Add(Row);

                Row = Severity.NewRow();
                Row[dcSeverity.ColumnName] = System.Enum.GetName(typeof(LogSeverity), LogSeverity.Error);
                Row[dcEnabled.ColumnName] = mCLMgr.SeverityFlags[LogSeverity.Error.ToString()];
                Severity.Rows.Add(Row);

                Row = Severity.NewRow();
                Row[dcSeverity.ColumnName] = System.Enum.GetName(typeof(LogSeverity), LogSeverity.Critical);
                Row[dcEnabled.ColumnName] = mCLMgr.SeverityFlags[LogSeverity.Critical.ToString()];
                Severity.Rows.Add(Row);

                Row = Severity.NewRow();
                Row[dcSeverity.ColumnName] = System.Enum.GetName(typeof(LogSeverity), LogSeverity.TransactionAborted);
                Row[dcEnabled.ColumnName] = mCLMgr.SeverityFlags[LogSeverity.TransactionAborted.ToString()];
                Severity.Rows.Add(Row);

                dataGrid1.DataSource = dataView1;
                // The select-all handler is unhooked so that clearing the box does not rewrite
                // every freshly loaded flag to false.
                cbSelAll.CheckedChanged -= new System.EventHandler(this.cbSelAll_CheckedChanged);
                cbSelAll.Checked = false;
                cbSelAll.CheckedChanged += new System.EventHandler(this.cbSelAll_CheckedChanged);
                // When the manager disallows edits, both checkboxes are disabled, and BeginEdit
                // already blocks the grid.
                cbEnabled.Enabled = mCLMgr.AllowEdit;
                cbSelAll.Enabled = mCLMgr.AllowEdit;
 			}
			catch(Exception ex)
			{
				// Any failure while populating is wrapped with this panel's name as an
				// AdapterPanelException.
				throw new AdapterPanelException("", this.Name, "", ex);
			}
		}

		/// <summary>
		/// Inherited from AdapterPanelBase class for the "Apply" event.
		/// </summary>
        protected override object DoApply()
		{
            Transaction trans = Transaction;

			// Only Modify writes anything. Add and every other transaction return null without
			// touching the manager.
			if (trans == Transaction.Modify)
			{
                if (mCLMgr == null)
                    throw new AdapterPanelException("" ,this.Name, "Service reference is not set to an object.", null);

                try
                {
                    // Without edit rights, nothing is written to the manager, but base.DoApply
                    // below still runs.
                    if (mCLMgr.AllowEdit)
                    {
                        mCLMgr.Enabled = cbEnabled.Checked;

                        // Date Row Update
                        foreach (DataRow r in Severity.Rows)
                        {
                            // Each row writes one flag, keyed by its severity name. For example,
                            // the row ("Warning", false) sets SeverityFlags["Warning"] to false.
                            mCLMgr.SeverityFlags[System.Convert.ToString(r[dcSeverity.ColumnName])] = System.Convert.ToBoolean(r[dcEnabled.ColumnName]);
                        }
                    }
                
                    base.DoApply();
                }
                catch(Exception ex)
				{
					throw new AdapterPanelException("", this.Name, "", ex);
				}
			}
			else if (trans == Transaction.Add)
			{
				return null;
			}
			
			// The result is always null.
			return null;
		}

		/// <summary>
		/// The data panel is re-populated with the original values.
		/// </summary>
        protected override void DoReset()
        {
            // Populate reloads the manager's current values, which discards any unsaved edits in
            // the controls and grid.
            Populate();
            // MarkDirty is unhooked so that clearing select-all during a reset does not mark the
            // panel dirty again.
            cbSelAll.CheckedChanged -= this.MarkDirty;
            cbSelAll.Checked = false;
            cbSelAll.CheckedChanged += this.MarkDirty;
        }	

        protected override void RegisterBaseChangeCallBacks()
		{
            // Changes to the enable box, the language text or select-all mark the panel dirty.
            // Grid edits are hooked up in the constructor.
            cbEnabled.CheckedChanged += new System.EventHandler(this.MarkDirty);
            txtLanguage.TextChanged             += new System.EventHandler(this.MarkDirty);
            cbSelAll.CheckedChanged           += new System.EventHandler(this.MarkDirty);
        }


        #region IValidatingPanel methods
        public ValidationItemCollection ValidateItems()
        {
            if (mCLMgr == null)
                return null;

            // Validation is done by the manager; the panel returns the manager's error collection
            // unchanged.
            mCLMgr.Validate();
            return mCLMgr.ValidationErrors;
        }
        #endregion


        #region IServicePanel

        public Templates Templates 
        {
            // Every read of this property throws NotSupportedException.
            get { throw new System.NotSupportedException();}
        }

        #endregion
    }
}

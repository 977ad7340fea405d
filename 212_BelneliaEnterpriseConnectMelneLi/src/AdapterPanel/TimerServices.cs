/*
 * Edits the adapter's timer services in a tabbed panel. DoInitialize caches the adapter's timer
 * collection, and every later call reads that cache. DoPopulate looks up one service by name into
 * mCurItem, fills the controls and locks each control whose AllowEdit flag is false. Under a
 * Modify transaction, DoApply writes the editable values back to mCurItem. DoAdd creates or copies
 * a service, DoDelete removes it, and DoReset reloads it. The infinite-repeat checkbox and the
 * repeat count are kept in step by two handlers. A Validation tab shows results for the current
 * item.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using Belnelia.EnterpriseConnect.MelneLio;
    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;
    using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;

    /// <summary>
    /// The start date, start time and repeat count on pnlAdv apply only when the item is not a
    /// SimpleTimer.
    /// </summary>
    public class TimerServices : AdapterPanelBase, IValidatingPanel, IServicePanel
    {
        private TabPage tabPageConfig;
        private AtNumericUpDown numRepeatInterval;
        private ComboBox dplIntervalUnit;
        private Label label4;
        private Label label3;
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The adapter's timer collection, cached by DoInitialize; lookups, adds, copies and
        /// removals all go through it.
        /// </summary>
        private TimerServiceCollection mTSs;
        private Panel pnlAdv;
        private TextBox txtDescr;
        private CheckBox chkEnSvc;
        /// <summary>
        /// The service being edited, set by DoPopulate and DoAdd; Apply, Reset and Delete throw
        /// AdapterPanelException while it is null.
        /// </summary>
        private TimerService mCurItem;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private AtNumericUpDown numRepeatTimes;
        private Label label5;
        private TabPage tabPageValidation;
        private CheckBox chkInfRpt;
        private Validation validation;

        /// <summary>
        /// InitializeComponent sets Name to "TimerServices", so assigning name afterwards makes the
        /// caller's name the one that stays.
        /// </summary>
        public TimerServices(string name)
        {
            InitializeComponent();
            this.Name = name;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
        /// <summary>
        /// pnlAdv starts hidden and dplIntervalUnit starts disabled; DoPopulate sets both from the
        /// item. numRepeatInterval has a minimum of 1, and both numeric controls are capped at
        /// Int32.MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.chkEnSvc = new System.Windows.Forms.CheckBox();
            this.pnlAdv = new System.Windows.Forms.Panel();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.chkInfRpt = new System.Windows.Forms.CheckBox();
            this.numRepeatTimes = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.AtNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numRepeatInterval = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.AtNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.dplIntervalUnit = new System.Windows.Forms.ComboBox();
            this.tabPageValidation = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.pnlAdv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepeatTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepeatInterval)).BeginInit();
            this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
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
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Controls.Add(this.tabPageValidation);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(760, 457);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(760, 457);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.AutoScroll = true;
            this.tabPageConfig.Controls.Add(this.chkEnSvc);
            this.tabPageConfig.Controls.Add(this.pnlAdv);
            this.tabPageConfig.Controls.Add(this.txtDescr);
            this.tabPageConfig.Controls.Add(this.label1);
            this.tabPageConfig.Controls.Add(this.txtName);
            this.tabPageConfig.Controls.Add(this.label2);
            this.tabPageConfig.Controls.Add(this.numRepeatInterval);
            this.tabPageConfig.Controls.Add(this.label4);
            this.tabPageConfig.Controls.Add(this.dplIntervalUnit);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Size = new System.Drawing.Size(752, 431);
            this.tabPageConfig.TabIndex = 0;
            this.tabPageConfig.Text = "Timer";
            // 
            // chkEnSvc
            // 
            this.chkEnSvc.Location = new System.Drawing.Point(128, 80);
            this.chkEnSvc.Name = "chkEnSvc";
            this.chkEnSvc.Size = new System.Drawing.Size(160, 16);
            this.chkEnSvc.TabIndex = 2;
            this.chkEnSvc.Text = "Enable Service";
            // 
            // pnlAdv
            // 
            this.pnlAdv.Controls.Add(this.dtpTime);
            this.pnlAdv.Controls.Add(this.label3);
            this.pnlAdv.Controls.Add(this.dtpDate);
            this.pnlAdv.Controls.Add(this.chkInfRpt);
            this.pnlAdv.Controls.Add(this.numRepeatTimes);
            this.pnlAdv.Controls.Add(this.label5);
            this.pnlAdv.Location = new System.Drawing.Point(0, 128);
            this.pnlAdv.Name = "pnlAdv";
            this.pnlAdv.Size = new System.Drawing.Size(472, 80);
            this.pnlAdv.TabIndex = 5;
            this.pnlAdv.Visible = false;
            // 
            // dtpTime
            // 
            this.dtpTime.Format = DateTimePickerFormat.Time;
            this.dtpTime.Location = new System.Drawing.Point(352, 48);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowCheckBox = true;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(112, 20);
            this.dtpTime.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 22);
            this.label3.TabIndex = 41;
            this.label3.Text = "Start Time:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(128, 48);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ShowCheckBox = true;
            this.dtpDate.Size = new System.Drawing.Size(216, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // chkInfRpt
            // 
            this.chkInfRpt.Location = new System.Drawing.Point(256, 16);
            this.chkInfRpt.Name = "chkInfRpt";
            this.chkInfRpt.Size = new System.Drawing.Size(104, 16);
            this.chkInfRpt.TabIndex = 1;
            this.chkInfRpt.Text = "Infinite Repeat";
            this.chkInfRpt.CheckedChanged += new System.EventHandler(this.chkInfRpt_CheckedChanged);
            // 
            // numRepeatTimes
            // 
            this.numRepeatTimes.Location = new System.Drawing.Point(128, 16);
            this.numRepeatTimes.Maximum = new Decimal(new int[] {
                                                                    Int32.MaxValue,
                                                                    0,
                                                                    0,
                                                                    0});
            this.numRepeatTimes.Name = "numRepeatTimes";
            this.numRepeatTimes.TabIndex = 0;
            this.numRepeatTimes.ValueChanged += new System.EventHandler(this.numRepeatTimes_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.TabIndex = 48;
            this.label5.Text = "Number of Repeats:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescr
            // 
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescr.Location = new System.Drawing.Point(128, 48);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescr.Size = new System.Drawing.Size(528, 20);
            this.txtDescr.TabIndex = 1;
            this.txtDescr.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 22);
            this.label1.TabIndex = 39;
            this.label1.Text = "Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(128, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(528, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 40;
            this.label2.Text = "Description:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numRepeatInterval
            // 
            this.numRepeatInterval.Location = new System.Drawing.Point(128, 104);
            this.numRepeatInterval.Maximum = new Decimal(new int[] {
                                                                    Int32.MaxValue,
                                                                    0,
                                                                    0,
                                                                    0});
            this.numRepeatInterval.Minimum = new Decimal(new int[] {
                                                                    1,
                                                                    0,
                                                                    0,
                                                                    0});
            this.numRepeatInterval.Name = "numRepeatInterval";
            this.numRepeatInterval.TabIndex = 3;
            this.numRepeatInterval.Value = new Decimal(new int[] {
                                                                    1,
                                                                    0,
                                                                    0,
                                                                    0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "Repeat Interval:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dplIntervalUnit
            // 
            this.dplIntervalUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dplIntervalUnit.Enabled = false;
            this.dplIntervalUnit.Location = new System.Drawing.Point(256, 104);
            this.dplIntervalUnit.Name = "dplIntervalUnit";
            this.dplIntervalUnit.Size = new System.Drawing.Size(120, 21);
            this.dplIntervalUnit.TabIndex = 4;
            this.dplIntervalUnit.SelectedIndexChanged += new System.EventHandler(this.dplIntervalUnit_SelectedIndexChanged);
            // 
            // tabPageValidation
            // 
            this.tabPageValidation.AutoScroll = true;
            this.tabPageValidation.Controls.Add(this.validation);
            this.validation.Dock = DockStyle.Fill;
            this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
            this.tabPageValidation.Name = "tabPageValidation";
            this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
            this.tabPageValidation.TabIndex = 1;
            this.tabPageValidation.Text = "Validation";
            this.tabPageValidation.Visible = false;
            // 
            // TimerServices
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(520, 0);
            this.DockPadding.Top = 25;
            this.Name = "TimerServices";
            this.Size = new System.Drawing.Size(760, 488);
            this.tabControl1.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tabPageConfig.ResumeLayout(false);
            this.pnlAdv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRepeatTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRepeatInterval)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Also requires the cached collection to be the same instance the adapter currently
        /// exposes, so a panel holding an outdated collection reads as not initialized.
        /// </summary>
        public override bool Initialized
        {
            get
            {
                return (base.Initialized && (mTSs == mAdap.TimerServices));
            }
        }

        /// <summary>
        /// Returns null before DoInitialize has run, instead of failing on the missing collection.
        /// </summary>
        public override object this[string key]
        {
            get
            {
                if (mTSs == null)
                {
                    return null;
                }
                else
                {
                    return mTSs[key];
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty enumerator when no collection is cached, so callers
        /// must check for null before iterating.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            if (mTSs == null)
            {
                return null;
            }
            else
            {
                return mTSs.AllValues.GetEnumerator();
            }
        }

        protected override void DoInitialize(IMelneLioControl Adap)
        {
            base.DoInitialize(Adap);
            mTSs = mAdap.TimerServices;
        }

        /// <summary>
        /// Throws if Name is not in the collection; mCurItem is replaced by the lookup either way,
        /// so a failed lookup leaves it null.
        /// </summary>
        protected override void DoPopulate(string Name)
        {
            if ((mCurItem = mTSs[Name]) == null)
            {
                throw new AdapterPanelException(Name, "", "Service reference is not set to an object.");
            }

            // Custom sections from any previously shown item are removed before the new item's
            // sections are added at the end.
            ClearCustomSections();

            txtName.Text = mCurItem.Name;
            txtDescr.Text = mCurItem.Description.RawValue;
            chkEnSvc.CheckState = SetCheckState(mCurItem.Enabled);
            numRepeatInterval.Value = Convert.ToDecimal(mCurItem.Interval.Value);
            // Populate Units
            dplIntervalUnit.Items.Clear();
            // The unit list comes from the item itself and is rebuilt on every populate, so
            // different items can offer different units.
            dplIntervalUnit.Items.AddRange(mCurItem.Interval.GetUnits());
            // With an empty Units string no entry is selected and the combo box shows blank.
            if (mCurItem.Interval.Units != "")
            {
                dplIntervalUnit.SelectedItem = mCurItem.Interval.Units;
            }
            if (!mCurItem.SimpleTimer)
            {
                pnlAdv.Visible = true;
                // An empty start value leaves both pickers unchecked, so Apply keeps it empty.
                if (mCurItem.StartDateTime.RawValue != "")
                {
                    dtpDate.Value = mCurItem.StartDateTime.Value;
                    dtpTime.Value = mCurItem.StartDateTime.Value;
                    dtpDate.Checked = true;
                    dtpTime.Checked = true;
                }
                else
                {
                    dtpDate.Checked = false;
                    dtpTime.Checked = false;
                }
                // A repeat count of 0 is shown as infinite repeat: the checkbox is checked exactly
                // when the value is zero.
                numRepeatTimes.Value = Convert.ToDecimal(mCurItem.Repeat.Value);
                if (numRepeatTimes.Value == Decimal.Zero)
                {
                    chkInfRpt.CheckState = CheckState.Checked;
                }
                else
                {
                    chkInfRpt.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                pnlAdv.Visible = false;
            }
            // The name can never be edited here; the other controls follow their own AllowEdit
            // flags.
            txtName.ReadOnly = true;
            txtDescr.ReadOnly = !mCurItem.Description.AllowEdit;
            chkEnSvc.Enabled = mCurItem.AllowEdit;
            numRepeatInterval.ReadOnly = !mCurItem.Interval.AllowEdit;
            numRepeatInterval.Enabled = mCurItem.Interval.AllowEdit;
            numRepeatTimes.ReadOnly = !mCurItem.Repeat.AllowEdit;
            dplIntervalUnit.Enabled = mCurItem.Interval.AllowEdit;
            // The advanced controls' enabled state is only updated for non-simple timers, because
            // pnlAdv is hidden otherwise.
            if (!mCurItem.SimpleTimer)
            {
                dtpDate.Enabled = mCurItem.StartDateTime.AllowEdit;
                dtpTime.Enabled = mCurItem.StartDateTime.AllowEdit;
                numRepeatTimes.Enabled = mCurItem.Repeat.AllowEdit;
                chkInfRpt.Enabled = mCurItem.Repeat.AllowEdit;
            }
            // btnDelete is hidden by the designer code, but its Enabled state still follows
            // AllowDelete.
            btnDelete.Enabled = mCurItem.AllowDelete;

            AddCustomSections(mCurItem);
        }

        /// <summary>
        /// Only Add and Copy do work; any other transaction returns null. Add builds the service
        /// from a TimerServiceTemplate and then re-reads it by name.
        /// </summary>
        protected override object DoAdd(string Name, ServiceBase Template)
        {
            switch (Transaction)
            {
                case Transaction.Add:
                    if (Template == null)
                    {
                        throw new AdapterPanelException(Name, "", "Template reference is not set to an object.");
                    }
                    try
                    {
                        // A template of another type fails this cast inside the try, so it is
                        // reported as an AdapterPanelException.
                        mTSs.Add(((TimerServiceTemplate)Template), Name);
                        if (mLogger.IsInfoEnabled)
                        {
                            mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
                        }
                    }
                    catch (Exception e)
                    {
                        throw new AdapterPanelException(Name, Template.Name, "", e);
                    }
                    mCurItem = mTSs[Name];
                    break;
                case Transaction.Copy:
                    if (mCurItem == null)
                    {
                        throw new AdapterPanelException(Name, "", "Service reference to copy from is not set to an object.");
                    }
                    try
                    {
                        // When AllowCopy is false nothing is copied, no exception is raised, and
                        // the source item is returned.
                        if (mCurItem.AllowCopy)
                        {
                            mCurItem = mTSs.Copy(mCurItem, Name);
                            if (mLogger.IsInfoEnabled)
                            {
                                mLogger.Info("Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\".");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
                    }
                    break;
                default:
                    return null;
            }
            return mCurItem;
        }

        /// <summary>
        /// Each field is written only if its AllowEdit flag is true, so values shown in locked
        /// controls never reach the model. Any transaction other than Modify returns null without
        /// writing anything.
        /// </summary>
        protected override object DoApply()
        {
            switch (Transaction)
            {
                case Transaction.Modify:
                    if (mCurItem == null)
                    {
                        throw new AdapterPanelException("", "", "Service reference is not set to an object.");
                    }
                    try
                    {
                        if (mCurItem.Description.AllowEdit)
                        {
                            mCurItem.Description.RawValue = txtDescr.Text;
                        }
                        if (mCurItem.AllowEdit)
                        {
                            mCurItem.Enabled = GetCheckState(chkEnSvc.CheckState);
                        }
                        if (mCurItem.Interval.AllowEdit)
                        {
                            mCurItem.Interval.RawValue = Convert.ToString(numRepeatInterval.Value);
                            mCurItem.Interval.Units = dplIntervalUnit.SelectedItem.ToString();
                        }
                        if (!mCurItem.SimpleTimer)
                        {
                            if (mCurItem.StartDateTime.AllowEdit)
                            {
                                // A start value is stored only when both pickers are checked;
                                // unchecking either one clears it to an empty string.
                                if (dtpDate.Checked && dtpTime.Checked)
                                {
                                    // Takes the calendar date from dtpDate and the time of day
                                    // from dtpTime. For example, a date picker on some day plus a
                                    // time picker at 14:30 gives that day at 14:30.
                                    mCurItem.StartDateTime.RawValue = Convert.ToString(dtpDate.Value.Date + dtpTime.Value.TimeOfDay);
                                }
                                else
                                {
                                    mCurItem.StartDateTime.RawValue = "";
                                }
                            }
                            if (mCurItem.Repeat.AllowEdit)
                            {
                                // Stores 0 when infinite repeat is checked, because checking it
                                // forces numRepeatTimes to zero.
                                mCurItem.Repeat.RawValue = Convert.ToString(numRepeatTimes.Value);
                            }
                        }
                        // Runs after the timer-specific writes; a failure in either step is
                        // wrapped with the item's name and template name.
                        base.DoApply();
                    }
                    catch( Exception e)
                    {
                        throw new AdapterPanelException( mCurItem.Name, mCurItem.TemplateName, "", e);
                    }
                    break;
                default:
                    return null;
            }
            return mCurItem;
        }

        /// <summary>
        /// Re-reads every control from the stored item through Populate, which discards unapplied
        /// edits.
        /// </summary>
        protected override void DoReset()
        {
            if (mCurItem == null)
            {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.");
            }
            Populate(mCurItem.Name);
        }

        /// <summary>
        /// mCurItem is not cleared after the removal, so it still refers to the removed service.
        /// </summary>
        protected override void DoDelete()
        {
            if (mCurItem == null)
            {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.");
            }
            try
            {
                mTSs.Remove(mCurItem.Name);
                if (mLogger.IsInfoEnabled)
                {
                    mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
                }
            }
            catch (Exception e)
            {
                throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
            }
        }

        /// <summary>
        /// Every editable control, including the date and time pickers and the unit list, reports
        /// changes through MarkDirty.
        /// </summary>
        protected override void RegisterBaseChangeCallBacks()
        {
            txtName.TextChanged += new EventHandler(MarkDirty);
            txtDescr.TextChanged += new EventHandler(MarkDirty);
            chkEnSvc.CheckStateChanged += new EventHandler(MarkDirty);
            numRepeatInterval.ValueChanged += new EventHandler(MarkDirty);
            numRepeatTimes.ValueChanged += new EventHandler(MarkDirty);
            chkInfRpt.CheckStateChanged += new EventHandler(MarkDirty);
            dplIntervalUnit.SelectedValueChanged += new EventHandler(MarkDirty);
            dtpDate.ValueChanged += new EventHandler(MarkDirty);
            dtpTime.ValueChanged += new EventHandler(MarkDirty);
        }

        /// <summary>
        /// Only Checked maps to true; Unchecked and Indeterminate both give false.
        /// </summary>
        private bool GetCheckState(CheckState State)
        {
            return (State == CheckState.Checked) ? true : false;
        }

        private CheckState SetCheckState(bool Enabled)
        {
            return (Enabled) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Only checking acts here; unchecking leaves the count as it is. Setting the value to zero
        /// also fires numRepeatTimes_ValueChanged, which sets Checked again, so the two handlers do
        /// not loop.
        /// </summary>
        private void chkInfRpt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInfRpt.Checked)
            {
                numRepeatTimes.Value = Decimal.Zero;
            }
        }

        private void dplIntervalUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Trace: typing 5 unchecks infinite repeat; setting 0 checks it. The box's CheckedChanged
        /// handler then does nothing when unchecked, so the update stops there.
        /// </summary>
        private void numRepeatTimes_ValueChanged(object sender, EventArgs e)
        {
            if (numRepeatTimes.Value == Decimal.Zero)
            {
                chkInfRpt.CheckState = CheckState.Checked;
            }
            else
            {
                chkInfRpt.CheckState = CheckState.Unchecked;
            }
        }

        #region Interface IValidatingService Implementation
        /// <summary>
        /// While the panel is visible, only mCurItem is validated, and null is returned if there is
        /// none. While hidden and initialized, every service in the collection is validated and the
        /// results are merged; otherwise null is returned.
        /// </summary>
        public ValidationItemCollection ValidateItems()
        {
            // if we are visible, only validate the current item.
            if (this.Visible)
            {
                if (mCurItem != null)
                {
                    mCurItem.Validate();
                    return mCurItem.ValidationErrors;
                }
                return null;
            }
            else
            {
                if (this.Initialized)
                {
                    ValidationItemCollection validationItems = new ValidationItemCollection();
                    // Otherwise validate all items.
                    foreach (TimerService svc in mTSs.AllValues)
                    {
                        validationItems.AddRange(svc.Validate());
                    }
                    return validationItems;
                }
            }
            return null;
        }
        #endregion

        #region Interface ITemplateDefiner Implementation
        /// <summary>
        /// Builds a new Templates wrapper on every read, or returns null before initialization.
        /// </summary>
        public Templates Templates
        {
            get
            {
                if (mTSs == null)
                {
                    return null;
                }
                else
                {
                    return new Templates(mTSs.Templates);
                }
            }
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// The validation view is re-initialized each time its tab is selected, so it reflects the
        /// current item; mCurItem may be null here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabPageValidation)
            {
                validation.Initialize(mAdap, mCurItem, null);
            }
        }
        #endregion
    }
}	

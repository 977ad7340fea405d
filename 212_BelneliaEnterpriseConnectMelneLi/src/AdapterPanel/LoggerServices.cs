using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel {

    /// <summary>
    /// Panel for the adapter's log4net loggers: level and additivity of each logger, new loggers
    /// from a template or as a copy.
    /// </summary>
    public class LoggerServices : AdapterPanelBase, IValidatingPanel, IServicePanel {

        private System.ComponentModel.IContainer components;

        private LoggerServiceCollection mLOGGERS;
        private TabPage tabPageLoggerService;
        private Label lblName;
        private TextBox txtName;
        private Label lblLevel;
        private ComboBox cboLevel;
        private CheckBox chkAdditivity;

        private LoggerService mCurItem;

        public LoggerServices(string name) {
            InitializeComponent();
            Name = name;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override IEnumerator GetEnumerator() {
            if (mLOGGERS == null)
                return null;
            return mLOGGERS.AllValues.GetEnumerator();
        }

        protected override void DoInitialize(IMelneLioControl Adap) {
            base.DoInitialize(Adap);
            mLOGGERS = mAdap.LoggerServices;
        }

        protected override void DoPopulate(string Name) {
            if ((mCurItem = mLOGGERS[Name]) == null) {
                throw new AdapterPanelException(Name, "", "Service reference is not set to an object.", null);
            }

            txtName.Text = mCurItem.Name;
            cboLevel.Items.Clear();
            if (mCurItem.Level != null) {
                cboLevel.Items.AddRange(mCurItem.Level.GetNames());
                cboLevel.Text = mCurItem.Level.RawValue;
            }
            chkAdditivity.Checked = (mCurItem.Additivity != null) && Convert.ToBoolean(mCurItem.Additivity.RawValue);

            txtName.ReadOnly = true;
            cboLevel.Enabled = mCurItem.Level != null && mCurItem.Level.AllowEdit;
            chkAdditivity.Enabled = mCurItem.Additivity != null && mCurItem.Additivity.AllowEdit;
        }

        protected override object DoAdd(string Name, ServiceBase Template) {
            switch (base.Transaction) {
                case Transaction.Add:
                    if (Template == null) {
                        throw new AdapterPanelException(Name, "", "Template reference is not set to an object.", null);
                    }
                    try {
                        mCurItem = mLOGGERS.Add((LoggerServiceTemplate)Template, Name);
                        if (mLogger.IsInfoEnabled) {
                            mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
                        }
                    }
                    catch (Exception e) {
                        throw new AdapterPanelException(Name, Template.Name, "", e);
                    }
                    break;

                case Transaction.Copy:
                    if (mCurItem == null) {
                        throw new AdapterPanelException(Name, "", "Service reference to copy from is not set to an object.", null);
                    }
                    try {
                        if (mCurItem.AllowCopy) {
                            mCurItem = mLOGGERS.Copy(mCurItem, Name);
                            if (mLogger.IsInfoEnabled) {
                                mLogger.Info("Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\".");
                            }
                        }
                    }
                    catch (Exception e) {
                        throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
                    }
                    break;

                default:
                    return null;
            }
            return mCurItem;
        }

        protected override object DoApply() {
            if (base.Transaction != Transaction.Modify)
                return null;

            if (mCurItem == null) {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
            }
            try {
                if (mCurItem.Level != null && mCurItem.Level.AllowEdit)
                    mCurItem.Level.RawValue = cboLevel.Text;
                if (mCurItem.Additivity != null && mCurItem.Additivity.AllowEdit)
                    mCurItem.Additivity.RawValue = chkAdditivity.Checked.ToString();
                base.DoApply();
            }
            catch (Exception e) {
                throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
            }
            return mCurItem;
        }

        protected override void DoReset() {
            if (mCurItem == null) {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
            }
            Populate(mCurItem.Name);
        }

        protected override void DoDelete() {
            if (mCurItem == null) {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
            }
            try {
                mLOGGERS.Remove(mCurItem.Name);
                if (mLogger.IsInfoEnabled) {
                    mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
                }
            }
            catch (Exception e) {
                throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
            }
        }

        protected override void RegisterBaseChangeCallBacks() {
            cboLevel.TextChanged += new EventHandler(MarkDirty);
            chkAdditivity.CheckedChanged += new EventHandler(MarkDirty);
        }

        private void InitializeComponent() {
            this.tabPageLoggerService = new TabPage();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblLevel = new Label();
            this.cboLevel = new ComboBox();
            this.chkAdditivity = new CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPageLoggerService.SuspendLayout();
            this.SuspendLayout();
            this.btnNew.Visible = false;
            this.btnDelete.Visible = false;
            this.tabControl1.Controls.Add(this.tabPageLoggerService);
            this.tabPageLoggerService.AutoScroll = true;
            this.tabPageLoggerService.Controls.Add(this.lblName);
            this.tabPageLoggerService.Controls.Add(this.txtName);
            this.tabPageLoggerService.Controls.Add(this.lblLevel);
            this.tabPageLoggerService.Controls.Add(this.cboLevel);
            this.tabPageLoggerService.Controls.Add(this.chkAdditivity);
            this.tabPageLoggerService.Name = "tabPageLoggerService";
            this.tabPageLoggerService.Text = "Logger";
            this.lblName.Location = new System.Drawing.Point(32, 32);
            this.lblName.Size = new System.Drawing.Size(80, 23);
            this.lblName.Text = "Name:";
            this.txtName.Location = new System.Drawing.Point(112, 32);
            this.txtName.Size = new System.Drawing.Size(392, 20);
            this.txtName.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.lblLevel.Location = new System.Drawing.Point(32, 64);
            this.lblLevel.Size = new System.Drawing.Size(80, 23);
            this.lblLevel.Text = "Level:";
            this.cboLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLevel.Location = new System.Drawing.Point(112, 64);
            this.cboLevel.Size = new System.Drawing.Size(160, 21);
            this.chkAdditivity.Location = new System.Drawing.Point(112, 96);
            this.chkAdditivity.Size = new System.Drawing.Size(160, 23);
            this.chkAdditivity.Text = "Additivity";
            this.Name = "LoggerServices";
            this.tabControl1.ResumeLayout(false);
            this.tabPageLoggerService.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override bool Initialized => base.Initialized && (object)mLOGGERS == (object)mAdap.LoggerServices;

        public override object this[string key] => mLOGGERS[key];

        public ValidationItemCollection ValidateItems() {
            if (!this.Visible) {
                if (Initialized) {
                    ValidationItemCollection col = new ValidationItemCollection();
                    foreach (LoggerService ls in mLOGGERS.AllValues) {
                        col.AddRange(ls.Validate());
                    }
                    return col;
                }
                return null;
            }
            if (mCurItem == null)
                return null;
            mCurItem.Validate();
            return mCurItem.ValidationErrors;
        }

        public Templates Templates {
            get {
                if (mLOGGERS == null)
                    return null;
                return new Templates(mLOGGERS.Templates);
            }
        }
    }
}

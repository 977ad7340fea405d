/*
 * Lets the user browse, add, copy, edit and delete the adapter's appender services. DoInitialize
 * caches mAdap.AppenderServices in mAPNDDRS, and the indexer, enumerator and Templates read from
 * that cache. DoPopulate selects one service by name into mCurItem and fills the name, description
 * and type boxes plus a parameter list whose rows carry their Parameter in Tag. Clicking a value
 * cell of an editable parameter opens a shared in-place editor; list changes and text changes mark
 * the panel dirty. DoApply writes the editable description, type and parameter values back to
 * mCurItem before the base apply runs. Reset, Delete, visible validation and the Validation tab
 * also work on mCurItem.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;


namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel {

    /// <summary>
    /// Summary description for AppenderServices.
    /// </summary>
    public class AppenderServices : AdapterPanelBase, IValidatingPanel, IServicePanel {

        private System.ComponentModel.IContainer components;

        private AppenderServiceCollection mAPNDDRS;
        private TabPage tabPageAppenderService;
        private GroupBox groupBox1;
        private TextBox txtType;
        private TextBox txtDescr;
        private Label lblType;
        private Label lblDescr;
        private TextBox txtName;
        private Label lblName;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TextBox txtInPlaceEditor;
        private MelneLioListView2 lvwParams;
        private TabPage tabPageValidation;

        private AppenderService mCurItem;
        private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation validation;

        public AppenderServices(string name) {

            //required for windows form designer support
            InitializeComponent();

            // Overrides the "AppenderServices" name that InitializeComponent sets.
            this.Name = name;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// True only while the cached collection is the same object the adapter currently returns,
        /// besides the base condition.
        /// </summary>
        public override bool Initialized {
            get {
                return base.Initialized && (mAPNDDRS == mAdap.AppenderServices);
            }
        }

        public override object this[string key] {
            get {
                if (mAPNDDRS == null) {
                    return null;
                }

                return mAPNDDRS[key];
            }
        }

        /// <summary>
        /// Returns null, not an empty enumerator, before initialization.
        /// </summary>
        public override IEnumerator GetEnumerator() {
            if (mAPNDDRS == null) {
                return null;
            }
            return mAPNDDRS.AllValues.GetEnumerator();
        }

        /// <summary>
        /// DoInitialize is necessary to load all services into local memory.
        /// </summary>
        protected override void DoInitialize(IMelneLioControl Adap) {
            base.DoInitialize(Adap);
            mAPNDDRS = mAdap.AppenderServices;
        }

        /// <summary>
        /// Populate services' properties in the popup window.
        /// </summary>
        protected override void DoPopulate(string Name) {

            // An unknown name leaves mCurItem null and throws before any control changes.
            if ((mCurItem = mAPNDDRS[Name]) == null) {
                throw new AdapterPanelException(Name, "", "Service reference is not set to an object.", null);
            }

            ClearCustomSections();

            txtName.Text = mCurItem.Name;
            // A null Description or Type shows as an empty box, because a WinForms Text set to
            // null reads back as an empty string.
            txtDescr.Text = (mCurItem.Description != null) ? mCurItem.Description.RawValue : null;
            txtType.Text = (mCurItem.Type != null) ? mCurItem.Type.RawValue : null;

            // Rows are rebuilt from scratch. Column 0 holds the parameter name and column 1 its
            // raw value. Read-only parameters are drawn in gray text, and each row's Tag keeps its
            // Parameter for the click handler.
            lvwParams.Items.Clear();
            foreach (Parameter param in mCurItem.Parameters.AllValues) {
                ListViewItem item = lvwParams.Items.Add(param.Name);
                item.ForeColor = ((param.AllowEdit == true) ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.GrayText);
                item.Tag = param;
                item.SubItems.Add(param.RawValue);
            }

            foreach (ColumnHeader header in lvwParams.Columns) {
                // In a WinForms ListView a width of -2 autosizes the column to its header.
                header.Width = -2;
            }

            // The name is never editable here, and DoApply never writes it back. Description and
            // Type are read-only when they are missing or disallow editing.
            txtName.ReadOnly = true;
            txtDescr.ReadOnly = (mCurItem.Description == null) || !mCurItem.Description.AllowEdit;
            txtType.ReadOnly = (mCurItem.Type == null) || !mCurItem.Type.AllowEdit;

            AddCustomSections(mCurItem);
        }

        /// <summary>
        /// Add template to services to create a new service.
        /// The new created service will be added to Adapter's services list.
        /// </summary>
        protected override object DoAdd(string Name, ServiceBase Template) {
            // Add creates from a template, Copy duplicates mCurItem under the new name, and any
            // other transaction returns null.
            switch (base.Transaction) {
                case Transaction.Add: {

                    if (Template == null) {
                        throw new AdapterPanelException(Name, "", "Template reference is not set to an object.", null);
                    }

                    try {
                        // A template of any other type fails this cast and is rethrown wrapped.
                        mAPNDDRS.Add((AppenderServiceTemplate)Template, Name);

                        if (mLogger.IsInfoEnabled) {
                            mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
                        }
                    }
                    catch (Exception e) {
                        throw new AdapterPanelException(Name, Template.Name, "", e);
                    }

                    // The new service is read back by name, so it becomes the current item and the
                    // return value.
                    mCurItem = mAPNDDRS[Name];
                }
                break;

                case Transaction.Copy: {

                    if (mCurItem == null) {
                        throw new AdapterPanelException(Name, "", "Service reference to copy from is not set to an object.", null);
                    }

                    try {
                        // When the current item disallows copying, nothing is created and the
                        // original item is returned rather than a copy.
                        if (mCurItem.AllowCopy) {
                            // On success the copy replaces mCurItem, so later operations act on
                            // the new service.
                            mCurItem = mAPNDDRS.Copy(mCurItem, Name);

                            if (mLogger.IsInfoEnabled) {
                                mLogger.Info("Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\".");
                            }
                        }
                    }
                    catch (Exception e) {
                        string name = mCurItem.Name;
                        string templateName = mCurItem.TemplateName;
                        throw new AdapterPanelException(name, templateName, "", e);
                    }
                }
                break;

                default:
                    return null;
            }

            return mCurItem;
        }

        /// <summary>
        /// User edits done in the popup window will be applied into Adapter's memory.
        /// </summary>
        protected override object DoApply() {
            switch (base.Transaction) {
                // Only Modify applies edits; other transactions return null.
                case Transaction.Modify: {

                    if (mCurItem == null) {
                        throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
                    }

                    try {
                        // Description and Type are written only when present and editable, so
                        // typing into a read-only field has no effect.
                        if (mCurItem.Description != null && mCurItem.Description.AllowEdit)
                            mCurItem.Description.RawValue = txtDescr.Text;

                        if (mCurItem.Type != null && mCurItem.Type.AllowEdit)
                            mCurItem.Type.RawValue = txtType.Text;

                        // Each row is matched to its parameter by the name in column 0. The column
                        // 1 text is stored only if the parameter allows editing; for example, row
                        // "p1" showing "x" sets p1's RawValue to "x".
                        foreach (ListViewItem item in lvwParams.Items) {
                            Parameter param = mCurItem.Parameters[item.Text];
                            if (param.AllowEdit)
                                param.RawValue = item.SubItems[1].Text;
                        }

                        // The base apply runs after the field values are written. A failure in
                        // either step is wrapped with the service's name and template name.
                        base.DoApply();
                    }
                    catch (Exception e) {
                        throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
                    }
                }
                break;
                default:
                    return null;
            }

            return mCurItem;
        }

        /// <summary>
        /// Reverse User edits to populate service(s) again.
        /// </summary>
        protected override void DoReset() {

            if (mCurItem == null) {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
            }

            // Repopulates from the stored service, discarding unapplied edits, including in-place
            // parameter edits.
            Populate(mCurItem.Name);
        }

        /// <summary>
        /// Remove service from collections in Adapter's memory.
        /// </summary>
        protected override void DoDelete() {

            if (mCurItem == null) {
                throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
            }

            try {
                // The service is removed by name; mCurItem still references the removed service
                // afterward.
                mAPNDDRS.Remove(mCurItem.Name);

                if (mLogger.IsInfoEnabled) {
                    mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
                }
            }
            catch (Exception e) {
                throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
            }
        }

        /// <summary>
        /// Attach events to all controls in the popup window to monitor if changes are made.
        /// </summary>
        protected override void RegisterBaseChangeCallBacks() {

            // The name box is wired too, although DoPopulate makes it read-only.
            txtName.TextChanged += new EventHandler(MarkDirty);
            txtDescr.TextChanged += new EventHandler(MarkDirty);
            txtType.TextChanged += new EventHandler(MarkDirty);

            // ItemChanged from the list view marks the panel dirty, so in-place parameter edits
            // count as changes.
            lvwParams.ItemChanged += new EventHandler(MarkDirty);

        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabPageAppenderService = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtInPlaceEditor = new System.Windows.Forms.TextBox();
            this.lvwParams = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.MelneLioListView2();
            this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tabPageValidation = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabPageAppenderService.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.tabControl1.Controls.Add(this.tabPageAppenderService);
            this.tabControl1.Controls.Add(this.tabPageValidation);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(624, 360);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(624, 360);
            // 
            // tabPageAppenderService
            // 
            this.tabPageAppenderService.AutoScroll = true;
            this.tabPageAppenderService.Controls.Add(this.groupBox1);
            this.tabPageAppenderService.Controls.Add(this.txtType);
            this.tabPageAppenderService.Controls.Add(this.txtDescr);
            this.tabPageAppenderService.Controls.Add(this.lblType);
            this.tabPageAppenderService.Controls.Add(this.lblDescr);
            this.tabPageAppenderService.Controls.Add(this.txtName);
            this.tabPageAppenderService.Controls.Add(this.lblName);
            this.tabPageAppenderService.Location = new System.Drawing.Point(4, 22);
            this.tabPageAppenderService.Name = "tabPageAppenderService";
            this.tabPageAppenderService.Size = new System.Drawing.Size(616, 334);
            this.tabPageAppenderService.TabIndex = 0;
            this.tabPageAppenderService.Text = "Appender";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtInPlaceEditor);
            this.groupBox1.Controls.Add(this.lvwParams);
            this.groupBox1.Location = new System.Drawing.Point(40, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 183);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameters";
            // 
            // txtInPlaceEditor
            // 
            this.txtInPlaceEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInPlaceEditor.Location = new System.Drawing.Point(344, 104);
            this.txtInPlaceEditor.Name = "txtInPlaceEditor";
            this.txtInPlaceEditor.TabIndex = 1;
            this.txtInPlaceEditor.Text = "";
            this.txtInPlaceEditor.Visible = false;
            // 
            // lvwParams
            // 
            this.lvwParams.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lvwParams.Columns.AddRange(new ColumnHeader[] {
                        this.columnHeader1,
                        this.columnHeader2});
            this.lvwParams.FullRowSelect = true;
            this.lvwParams.Location = new System.Drawing.Point(24, 24);
            this.lvwParams.Name = "lvwParams";
            this.lvwParams.Size = new System.Drawing.Size(480, 143);
            this.lvwParams.TabIndex = 0;
            this.lvwParams.View = System.Windows.Forms.View.Details;
            this.lvwParams.SubItemClicked += new SubItemClickEventHandler(this.lvwParams_SubItemClicked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            // 
            // txtType
            // 
            this.txtType.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Top)
                        | AnchorStyles.Right)));
            this.txtType.Location = new System.Drawing.Point(120, 104);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(448, 20);
            this.txtType.TabIndex = 5;
            this.txtType.Text = "";
            // 
            // txtDescr
            // 
            this.txtDescr.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Top)
                        | AnchorStyles.Right)));
            this.txtDescr.Location = new System.Drawing.Point(120, 72);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(448, 20);
            this.txtDescr.TabIndex = 4;
            this.txtDescr.Text = "";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(40, 104);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(40, 23);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "Type:";
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(40, 72);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(64, 23);
            this.lblDescr.TabIndex = 2;
            this.lblDescr.Text = "Description:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Top)
                        | AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(120, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(448, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Text = "";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(40, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(64, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // tabPageValidation
            // 
            this.tabPageValidation.AutoScroll = true;
            this.tabPageValidation.Controls.Add(this.validation);
            this.validation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
            this.tabPageValidation.Name = "tabPageValidation";
            this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
            this.tabPageValidation.TabIndex = 1;
            this.tabPageValidation.Text = "Validation";
            this.tabPageValidation.Visible = false;
            // 
            // AppenderServices
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(400, 260);
            this.DockPadding.Top = 25;
            this.Name = "AppenderServices";
            this.Size = new System.Drawing.Size(624, 416);
            this.tabControl1.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tabPageAppenderService.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// When hidden and initialized, every appender service is validated and the errors are
        /// concatenated. When visible, only mCurItem is checked. Otherwise the result is null.
        /// </summary>
        public ValidationItemCollection ValidateItems() {

            if (this.Visible == false) {
                if (this.Initialized) {
                    ValidationItemCollection resultErrors = new ValidationItemCollection();
                    foreach (AppenderService item in mAPNDDRS.AllValues) {
                        resultErrors.AddRange(item.Validate());
                    }
                    return resultErrors;
                }
            }
            else {
                if (mCurItem != null) {
                    mCurItem.Validate();
                    return mCurItem.ValidationErrors;
                }
            }

            return null;

        }

        /// <summary>
        /// Only clicks past column 0, on rows tagged with an editable Parameter, open the shared
        /// in-place editor over that cell, so names and read-only values cannot be edited.
        /// </summary>
        private void lvwParams_SubItemClicked(object sender, SubItemClickEventArgs e) {
            if (e.SubItem > 0) {
                if (e.Item.Tag is Parameter) {
                    if (((Parameter)e.Item.Tag).AllowEdit) {
                        lvwParams.StartEditing(txtInPlaceEditor, e.Item, e.SubItem);
                    }
                }
            }
        }

        public Templates Templates {
            get {
                if (mAPNDDRS == null)
                    return null;

                // A fresh Templates wrapper is created on each read.
                return new Templates(mAPNDDRS.Templates);//from ServiceBaseCollection::Templates
            }
        }

        /// <summary>
        /// The Validation tab is reinitialized on every selection with the current adapter and
        /// service; mCurItem may be null if nothing was populated.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.tabControl1.SelectedTab == tabPageValidation) {
                validation.Initialize(mAdap, mCurItem, null);
            }
        }

    }
}

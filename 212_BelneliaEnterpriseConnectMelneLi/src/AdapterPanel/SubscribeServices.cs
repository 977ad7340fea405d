/*
 * Provides an editing panel for the subscribe-service collection of the adapter passed to
 * DoInitialize, which also tries to fetch the adapter's transport-service collection through
 * reflection. DoPopulate looks up one item by name, copies its fields into the Subscription tab
 * and adds or removes the Aliasing tab. DoApply writes each edited field back only where that
 * field allows editing. Apply, reset, delete and copy all act on mCurItem, so DoPopulate or DoAdd
 * must set it first. ValidateItems checks every item while the panel is hidden, or only the
 * current item while it is shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel

{
	public class SubscribeServices : AdapterPanelBase, IValidatingPanel, IServicePanel
    {
		private TabPage tabPageSubscription;
        private Label label4;
		private Label label2;
		private TextBox txtSchema;
		private Label label1;
		private TextBox txtName;
		private Label label5;
		private TextBox textBox18;
		private Label label8;
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Reference to the adapter's own collection, not a copy; Initialized compares this
		/// reference against the adapter's current one.
		/// </summary>
		private SubscribeServiceCollection mSSs;
		/// <summary>
		/// Item being edited, set by DoPopulate, by an Add, or by a successful Copy; while it is
		/// null, apply, reset, delete and copy throw AdapterPanelException.
		/// </summary>
		private SubscribeService mCurItem;
		private Label label6;
		private CheckBox chkEnSvc;
		private TextBox txtDescr;
		private Label label7;
		private TextBox txtSubject;
		private CheckBox chkEnSubVal;
		private TextBox txtTransform;
		private ComboBox cboTransport;
        private TabPage tabPageAliasing;
        private Validation validation;
        private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing aliasing1;
        private TabPage tabPageValidation;
        /// <summary>
        /// Stays null when the adapter's runtime type has no TransportServices property; DoPopulate
        /// then leaves the transport list unfilled.
        /// </summary>
        private TransportServiceCollection mTspc = null;

		public SubscribeServices(string name)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent, which assigns its own fixed Name, so the caller's
			// name wins.
			this.Name = name;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.tabPageSubscription = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.chkEnSvc = new System.Windows.Forms.CheckBox();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkEnSubVal = new System.Windows.Forms.CheckBox();
            this.txtTransform = new System.Windows.Forms.TextBox();
            this.txtSchema = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTransport = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageAliasing = new System.Windows.Forms.TabPage();
            this.aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
            this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
            this.tabPageValidation = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabPageSubscription.SuspendLayout();
            this.tabPageAliasing.SuspendLayout();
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
            this.tabControl1.Controls.Add(this.tabPageSubscription);
            this.tabControl1.Controls.Add(this.tabPageAliasing);
            this.tabControl1.Controls.Add(this.tabPageValidation);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(832, 505);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(832, 505);
            // 
            // tabPageSubscription
            // 
            this.tabPageSubscription.AutoScroll = true;
            this.tabPageSubscription.Controls.Add(this.label6);
            this.tabPageSubscription.Controls.Add(this.txtSubject);
            this.tabPageSubscription.Controls.Add(this.chkEnSvc);
            this.tabPageSubscription.Controls.Add(this.txtDescr);
            this.tabPageSubscription.Controls.Add(this.label7);
            this.tabPageSubscription.Controls.Add(this.label4);
            this.tabPageSubscription.Controls.Add(this.label2);
            this.tabPageSubscription.Controls.Add(this.chkEnSubVal);
            this.tabPageSubscription.Controls.Add(this.txtTransform);
            this.tabPageSubscription.Controls.Add(this.txtSchema);
            this.tabPageSubscription.Controls.Add(this.label1);
            this.tabPageSubscription.Controls.Add(this.cboTransport);
            this.tabPageSubscription.Controls.Add(this.txtName);
            this.tabPageSubscription.Controls.Add(this.label5);
            this.tabPageSubscription.Location = new System.Drawing.Point(4, 22);
            this.tabPageSubscription.Name = "tabPageSubscription";
            this.tabPageSubscription.Size = new System.Drawing.Size(824, 479);
            this.tabPageSubscription.TabIndex = 0;
            this.tabPageSubscription.Text = "Subscription";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 22);
            this.label6.TabIndex = 45;
            this.label6.Text = "Subject:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSubject.Location = new System.Drawing.Point(136, 96);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(656, 20);
            this.txtSubject.TabIndex = 2;
            this.txtSubject.Text = "";
            // 
            // chkEnSvc
            // 
            this.chkEnSvc.Location = new System.Drawing.Point(136, 128);
            this.chkEnSvc.Name = "chkEnSvc";
            this.chkEnSvc.Size = new System.Drawing.Size(112, 16);
            this.chkEnSvc.TabIndex = 3;
            this.chkEnSvc.Text = "Enable Service";
            // 
            // txtDescr
            // 
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDescr.Location = new System.Drawing.Point(136, 64);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(656, 20);
            this.txtDescr.TabIndex = 1;
            this.txtDescr.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(24, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 16);
            this.label7.TabIndex = 44;
            this.label7.Text = "Description";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 22);
            this.label4.TabIndex = 39;
            this.label4.Text = "Schema:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "Transport:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEnSubVal
            // 
            this.chkEnSubVal.Location = new System.Drawing.Point(136, 208);
            this.chkEnSubVal.Name = "chkEnSubVal";
            this.chkEnSubVal.Size = new System.Drawing.Size(216, 24);
            this.chkEnSubVal.TabIndex = 6;
            this.chkEnSubVal.Text = "Enable Subscribe Schema Validation";
            // 
            // txtTransform
            // 
            this.txtTransform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTransform.Location = new System.Drawing.Point(136, 232);
            this.txtTransform.Name = "txtTransform";
            this.txtTransform.Size = new System.Drawing.Size(656, 20);
            this.txtTransform.TabIndex = 7;
            this.txtTransform.Text = "";
            // 
            // txtSchema
            // 
            this.txtSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSchema.Location = new System.Drawing.Point(136, 184);
            this.txtSchema.Name = "txtSchema";
            this.txtSchema.Size = new System.Drawing.Size(656, 20);
            this.txtSchema.TabIndex = 5;
            this.txtSchema.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 22);
            this.label1.TabIndex = 28;
            this.label1.Text = "Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTransport
            // 
            this.cboTransport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cboTransport.Location = new System.Drawing.Point(136, 152);
            this.cboTransport.Name = "cboTransport";
            this.cboTransport.Size = new System.Drawing.Size(656, 21);
            this.cboTransport.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtName.Location = new System.Drawing.Point(136, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(656, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 36;
            this.label5.Text = "Transformation:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(0, 0);
            this.textBox18.Name = "textBox18";
            this.textBox18.TabIndex = 0;
            this.textBox18.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            // 
            // tabPageAliasing
            // 
            this.tabPageAliasing.Controls.Add(this.aliasing1);
            this.tabPageAliasing.Location = new System.Drawing.Point(4, 22);
            this.tabPageAliasing.Name = "tabPageAliasing";
            this.tabPageAliasing.Size = new System.Drawing.Size(824, 479);
            this.tabPageAliasing.TabIndex = 1;
            this.tabPageAliasing.Text = "Aliasing";
            // 
            // aliasing1
            // 
            this.aliasing1.AutoScroll = true;
            this.aliasing1.AutoScrollMinSize = new System.Drawing.Size(0, 450);
            this.aliasing1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aliasing1.Location = new System.Drawing.Point(0, 0);
            this.aliasing1.Name = "aliasing1";
            this.aliasing1.Size = new System.Drawing.Size(824, 479);
            this.aliasing1.TabIndex = 0;
            // 
            // tabPageValidation
            // 
            this.tabPageValidation.AutoScroll = true;
            this.tabPageValidation.Controls.Add(this.validation);
            this.validation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
            this.tabPageValidation.Name = "tabPageValidation";
            this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
            this.tabPageValidation.TabIndex = 4;
            this.tabPageValidation.Text = "Validation";
            this.tabPageValidation.Visible = false;
            // 
            // SubscribeServices
            // 
            this.DockPadding.Top = 25;
            this.Name = "SubscribeServices";
            this.Size = new System.Drawing.Size(832, 536);
            this.tabControl1.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tabPageSubscription.ResumeLayout(false);
            this.tabPageAliasing.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
		private void GetTransportRef() 
		{
			// Reflection finds the property by name on the adapter's runtime type; if no match is
			// found, mTspc keeps its previous value. The cast throws if the property returns some
			// other type.
			if (mAdap==null) return;
			PropertyInfo pnfo;
			if ((pnfo=mAdap.GetType().GetProperty("TransportServices"))!=null)
			{
				TransportServiceCollection tmp = 
					(TransportServiceCollection)pnfo.GetValue(mAdap,null);
				mTspc = tmp;
			}
		}
		/// <summary>
		/// Overrides and implments the base class method.
		/// </summary>
		public override bool Initialized
		{
			get
			{
				// The && stops at a false base result before mAdap is read; true only while this
				// panel still holds the same collection instance the adapter currently exposes.
				return base.Initialized && mSSs == mAdap.SubscribeServices;
			}
		}

		/// <summary>
		/// Implements the base class this[] method.
		/// </summary>
		public override object this[string key]
		{
			get
			{
				// Before DoInitialize this returns null for any key rather than throwing.
				return mSSs==null ? null : mSSs[key];
			}
		}

		/// <summary>
		/// Overrides the base class method.
		/// </summary>
		public override IEnumerator GetEnumerator()
		{
			// Returns null, not an empty enumerator, before initialization, so callers must test
			// the result.
			return mSSs==null ? null : mSSs.AllValues.GetEnumerator();
		}

		/// <summary>
		/// Overrides the base class method.  Grabs a private reference to
		/// the IMelneLioControl's SubscribeServices instance.
		/// </summary>
		protected override void DoInitialize(IMelneLioControl Adap)
		{
			// The base call runs first; the next two lines read mAdap rather than the Adap
			// argument.
			base.DoInitialize(Adap);
			mSSs = mAdap.SubscribeServices;
			GetTransportRef();
		}

		/// <summary>
		/// Overrides the base class method.  Populates or refreshes data on controls.
		/// </summary>
		protected override void DoPopulate(string Name)
		{
			// A name not found in the collection yields null, which is raised as an
			// AdapterPanelException.
			mCurItem = mSSs[Name];
			if (mCurItem==null)
				throw new AdapterPanelException(Name,"","Service reference is not set to an object.",null);
			//
			// Clear sections set up for other items
			//
			ClearCustomSections();
			txtName.Text = mCurItem.Name;
			txtDescr.Text = mCurItem.Description.RawValue;
			chkEnSvc.CheckState = SetCheckState(mCurItem.Enabled);
			txtSubject.Text = mCurItem.Subject.RawValue;
			//
			// CboTransport
			//
			if (mTspc!=null) 
			{
				// Lists only transports whose service type matches this item's; clearing first
				// stops repeated populates from stacking entries.
				string[] ary = mAdap.TransportServices.GetServiceNamesBasedOnServiceType(mCurItem.ServiceType);
				cboTransport.Items.Clear();
				cboTransport.Items.AddRange((object[])ary);
			}
			// Assigned even when the list was not filled, so the stored transport name still
			// shows.
			cboTransport.Text = mCurItem.TransportName.RawValue;
			txtSchema.Text = mCurItem.SubscribeSchema.RawValue;
			chkEnSubVal.CheckState = SetCheckState(mCurItem.SubscribeSchema.AllowValidation);
			txtTransform.Text = mCurItem.SubscribeTransform.RawValue;

            // Aliasing
            if (mCurItem.Aliasing != null)
            {
                // A hidden Aliasing removes the tab; a visible one re-adds it if needed, and
                // mBaseSecNum rises only when the tab is actually added, so repeated populates do
                // not overcount.
                if (mCurItem.Aliasing.Visible == false)
                {
                    BlankOutAliasTab();
                }
                else
                {
                    if (tabControl1.TabPages.Contains(tabPageAliasing) == false)
                    {
                        tabControl1.TabPages.Add(tabPageAliasing);
                        mBaseSecNum++;
                    }
                    // Populate the CboItems
                    aliasing1.Initialize(mAdap, mCurItem, null);
                }
            }
            else
            {
                // Aliasing being null removes the tab just as a hidden one does.
                BlankOutAliasTab();
            }
            //
            // Update read-only and enable
            //
            txtName.ReadOnly = true;
			// Each text box follows its own field's AllowEdit, while both check boxes follow the
			// item-level AllowEdit; the name stays read-only because it is the lookup key and
			// DoApply never writes it.
			txtDescr.ReadOnly = ! mCurItem.Description.AllowEdit;
			chkEnSvc.Enabled = mCurItem.AllowEdit;
			txtSubject.ReadOnly = ! mCurItem.Subject.AllowEdit;
			cboTransport.Enabled = mCurItem.TransportName.AllowEdit;
			txtSchema.ReadOnly = ! mCurItem.SubscribeSchema.AllowEdit;
			chkEnSubVal.Enabled = mCurItem.AllowEdit;
			txtTransform.ReadOnly = ! mCurItem.SubscribeTransform.AllowEdit;
			btnDelete.Enabled = mCurItem.AllowDelete;
			//
			// Populate other custom sections
			//
			AddCustomSections(mCurItem);
		}

        /// <summary>
        /// From DoPopulate this is called only when Aliasing is null or hidden, so the removing
        /// branch runs there; the other branch shows the tab and swaps in a fresh, empty Aliasing
        /// control.
        /// </summary>
        private void BlankOutAliasTab()
        {
            if (mCurItem.Aliasing == null || mCurItem.Aliasing.Visible == false)
            {
                // Remove Item Alias tab or set to blank
                if (tabControl1.TabPages.Contains(tabPageAliasing))
                {
                    tabControl1.TabPages.Remove(tabPageAliasing);
                    mBaseSecNum--;
                }
            }
            else
            {
                if (tabControl1.TabPages.Contains(tabPageAliasing) == false)
                {
                    tabControl1.TabPages.Add(tabPageAliasing);
                    mBaseSecNum++;
                }
                tabPageAliasing.Controls.Remove(aliasing1);
                aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
                tabPageAliasing.Controls.Add(aliasing1);
                aliasing1.Dock = DockStyle.Fill;
                aliasing1.Name = "aliasing1";
                tabPageAliasing.Visible = mCurItem.Aliasing.Visible;

            }
        }

        /// <summary>
		/// Overrides the base class.
		/// </summary>
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			// Transaction selects the work: Add builds a new item from the template, Copy
			// duplicates mCurItem, and any other value returns null with no change.
			switch (Transaction)
			{
				case Transaction.Add:
					if (Template==null)
						throw new AdapterPanelException(Name,"","Template reference is not set to an object.",null);
					try
					{
						// A template that is not a SubscribeServiceTemplate fails the cast inside
						// the try, so it too comes out as an AdapterPanelException.
						mSSs.Add((SubscribeServiceTemplate)Template,Name);
						if (mLogger.IsInfoEnabled)
							mLogger.Info(Template.Name+ " \"" + Name + "\" Added.");
					}
					catch(Exception e)
					{
						throw new AdapterPanelException(Name,Template.Name,"",e);
					}
					mCurItem	= mSSs[Name];
					break;
				case Transaction.Copy:
					if (mCurItem==null)
						throw new AdapterPanelException(Name,"","Service reference to copy from is not set to an object.",null);
					try
					{
						// When copying is not allowed, nothing happens and the source item itself
						// is returned.
						if (mCurItem.AllowCopy)
						{
							mCurItem = mSSs.Copy(mCurItem, Name);
							if (mLogger.IsInfoEnabled)
								mLogger.Info("Copied " + mCurItem.TemplateName + " \"" +
									mCurItem.Name + "\" to \"" + Name + "\".");
						}
					}
					catch (Exception e)
					{
						// If Copy threw, mCurItem is still the source, so the exception names the
						// source item.
						throw new AdapterPanelException(mCurItem.Name,mCurItem.TemplateName,"",e);
					}
					break;
				default:
					return null;
			}
			return mCurItem;
		}

		/// <summary>
		/// Overrides the base class.
		/// </summary>
		protected override object DoApply()
		{
			switch (Transaction)
			{
				case Transaction.Modify:
					if (mCurItem==null)
						throw new AdapterPanelException("","","Service reference is not set to an object.",null);
					try
					{
						// Each field is written only if editable, so values shown in read-only
						// controls never overwrite the model.
						if (mCurItem.Description.AllowEdit)
							mCurItem.Description.RawValue = txtDescr.Text;
						if (mCurItem.AllowEdit)
							mCurItem.Enabled = GetCheckState(chkEnSvc.CheckState);
						if (mCurItem.Subject.AllowEdit)
							mCurItem.Subject.RawValue = txtSubject.Text;
						if (mCurItem.SubscribeSchema.AllowEdit)
							mCurItem.SubscribeSchema.RawValue = txtSchema.Text;
						if (mCurItem.AllowEdit)
							mCurItem.SubscribeSchema.AllowValidation = GetCheckState(chkEnSubVal.CheckState);
						if (mCurItem.SubscribeTransform.AllowEdit)
							mCurItem.SubscribeTransform.RawValue = txtTransform.Text;
						if (mCurItem.TransportName.AllowEdit)
							mCurItem.TransportName.RawValue = cboTransport.Text;
                        
                        // Aliasing
                        if (mCurItem.Aliasing != null && mCurItem.Aliasing.AllowEdit)
                        {
                            aliasing1.Save();
                        }
						// Inside the try, so a base failure is also wrapped with this item's name
						// and template.
						base.DoApply();
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(mCurItem.Name,mCurItem.TemplateName,"",e);
					}
					break;
				default:
					return null;
			}
			return mCurItem;
		}

		/// <summary>
		/// Overrides the base class.
		/// </summary>
		protected override void DoReset()
		{
			if (mCurItem==null)
				throw new AdapterPanelException("","","Service reference is not set to an object.",null);
			// Re-reads the model through Populate, dropping edits that were never applied.
			Populate(mCurItem.Name);
		}

		/// <summary>
		/// Overrides the base class.
		/// </summary>
		protected override void DoDelete()
		{
			if (mCurItem==null)
				throw new AdapterPanelException("","","Service reference is not set to an object.",null);
			try
			{
				// Removal is by name; mCurItem still refers to the removed item afterwards.
				mSSs.Remove(mCurItem.Name);
				if (mLogger.IsInfoEnabled)
					mLogger.Info(
						mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(mCurItem.Name,mCurItem.TemplateName,"",e);
			}
		}

		/// <summary>
		/// Overrides the base class method.  Registers dirty flag monitoring.
		/// </summary>
		protected override void RegisterBaseChangeCallBacks()
		{
			// Code that sets control values, as DoPopulate does, raises these same events as user
			// edits.
			txtName.TextChanged += 
				new EventHandler(this.MarkDirty);
			txtDescr.TextChanged += 
				new EventHandler(this.MarkDirty);
			chkEnSvc.CheckStateChanged += 
				new EventHandler(this.MarkDirty);
			txtSubject.TextChanged += 
				new EventHandler(this.MarkDirty);
			cboTransport.SelectedIndexChanged +=
				new EventHandler(this.MarkDirty);
			txtSchema.TextChanged +=
				new EventHandler(this.MarkDirty);
			chkEnSubVal.CheckStateChanged += 
				new EventHandler(this.MarkDirty);
			txtTransform.TextChanged += 
				new EventHandler(this.MarkDirty);

            // Bound to the Aliasing instance present at registration time.
            aliasing1.Change += new EventHandler(this.MarkDirty);
		}

		/// <summary>
		/// Converts WinForm's CheckState to a boolean.
		/// </summary>
		bool GetCheckState(CheckState State)
		{
			// Only Checked gives true; Indeterminate and Unchecked both give false.
			return State == CheckState.Checked ? true:false;
		}

		/// <summary>
		/// Converts boolean to WinForm's CheckState.
		/// </summary>
		CheckState SetCheckState(bool Enabled)
		{
			return Enabled ? CheckState.Checked : CheckState.Unchecked;
		}

		#region IValidatingPanel implementation
		/// <summary>
		/// Implements the IValidatingPanel method.
		/// </summary>
		public ValidationItemCollection ValidateItems()
		{
			// Stays null when the panel is visible with no current item, or hidden before
			// initialization.
			ValidationItemCollection Items = null;
			if (!Visible)
			{
				//
				// Not visible, so the custom panel may be processing items on the
				// server that haven't been initialized.
				//
				if (Initialized)
				{
					//
					// If here, "Initialize" got called.  If that hasn't happened, the
					// MelneLio instance, and hence, the native collection, hasn't been
					// set up, so there is no point to running the test.
					//
					Items = new ValidationItemCollection();
					//
					// Validate the collective items.
					//
					foreach (SubscribeService Item in mSSs.AllValues)
					{
						// Results are appended across items; for example, three items with two
						// errors each give six entries.
						Items.AddRange(Item.Validate());
					}
				}
			}
			else
			{
				//
				// Validate the single item in the processing panel, which must
				// have been updated from the server.
				//
				if (mCurItem != null)
				{
					// The visible case validates only the current item and returns that item's own
					// ValidationErrors collection.
					mCurItem.Validate();
					Items = mCurItem.ValidationErrors;
				}
			}
			return Items;
		}
		#endregion
		#region IMetaRoot implementation
		public Templates Templates
		{
			get 
			{
				// Builds a new Templates wrapper on each read, or returns null before
				// initialization.
				return mSSs==null ? null : new Templates(mSSs.Templates);
			}
		}
		#endregion

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The Validation tab is loaded each time it is selected, with whatever item is
            // current, which may be null.
            if (tabControl1.SelectedTab == tabPageValidation)
                validation.Initialize(mAdap,mCurItem,null);
        }
    }
}

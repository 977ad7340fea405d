/*
 * Edits the response services of an adapter control in a tabbed Windows Forms panel. DoInitialize
 * caches the adapter's ResponseServices collection and, through reflection, its transport
 * collection. DoPopulate then copies one named service into the controls and shows or hides the
 * Aliasing tab. DoApply writes edited controls back to that service, and DoAdd and DoDelete change
 * the collection. The service being shown, mCurItem, is set by DoPopulate and DoAdd and is read by
 * apply, reset, delete, validation and the tab handlers, so a service must be populated or added
 * before those are used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	public class ResponseServices : AdapterPanelBase, IValidatingPanel, IServicePanel
	{
		private System.Windows.Forms.TabPage tabPageResponse;
		private System.Windows.Forms.TabPage tabPageValidation;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
	
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDescr;
		private System.Windows.Forms.CheckBox chkEnSvc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.CheckBox chkEnReqVal;
		private System.Windows.Forms.TextBox txtReqTransform;
		private System.Windows.Forms.TextBox txtReqSchema;
		private System.Windows.Forms.ComboBox cboTransport;
		private System.Windows.Forms.CheckBox chkEnRespVal;
		private System.Windows.Forms.TextBox txtRespTransform;
		private System.Windows.Forms.TextBox txtRespSchema;

		/// <summary>
		/// Service currently shown. It stays null until DoPopulate or DoAdd sets it, and DoApply,
		/// DoReset and DoDelete throw AdapterPanelException while it is null.
		/// </summary>
		private ResponseService					mCurItem;
		/// <summary>
		/// Collection cached by DoInitialize. Initialized compares it by reference with the
		/// adapter's current ResponseServices, so a replaced collection reports the panel as not
		/// initialized.
		/// </summary>
		private ResponseServiceCollection		mRSs;
		private System.Windows.Forms.TabPage tabPageAliasing;
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing aliasing1;
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation validation;
		/// <summary>
		/// Transport collection read by GetTransportRef. It stays null when the adapter has no
		/// TransportServices property, and then DoPopulate leaves the transport list as it was.
		/// </summary>
		private TransportServiceCollection		mTspc;
		/// <summary>
		/// Name is assigned after InitializeComponent because that method sets Name to
		/// "ResponseServices", which would overwrite the passed name.
		/// </summary>
		public ResponseServices(string name)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            base.Name= name;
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
			this.tabPageResponse = new System.Windows.Forms.TabPage();
			this.chkEnRespVal = new System.Windows.Forms.CheckBox();
			this.txtRespTransform = new System.Windows.Forms.TextBox();
			this.txtRespSchema = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.chkEnSvc = new System.Windows.Forms.CheckBox();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.chkEnReqVal = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtReqTransform = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtReqSchema = new System.Windows.Forms.TextBox();
			this.cboTransport = new System.Windows.Forms.ComboBox();
			this.tabPageAliasing = new System.Windows.Forms.TabPage();
			this.aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
			this.tabPageValidation = new System.Windows.Forms.TabPage();
			this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
			this.tabControl1.SuspendLayout();
			this.pnlTabs.SuspendLayout();
			this.tabPageResponse.SuspendLayout();
			this.tabPageAliasing.SuspendLayout();
			this.tabPageValidation.SuspendLayout();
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
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPageResponse,
            this.tabPageAliasing,
            this.tabPageValidation});
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(800, 513);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// pnlTabs
			// 
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(800, 513);
			// 
			// tabPageResponse
			// 
			this.tabPageResponse.AutoScroll = true;
			this.tabPageResponse.Controls.Add(this.chkEnRespVal);
			this.tabPageResponse.Controls.Add(this.txtRespTransform);
			this.tabPageResponse.Controls.Add(this.txtRespSchema);
			this.tabPageResponse.Controls.Add(this.label4);
			this.tabPageResponse.Controls.Add(this.txtSubject);
			this.tabPageResponse.Controls.Add(this.label2);
			this.tabPageResponse.Controls.Add(this.label3);
			this.tabPageResponse.Controls.Add(this.chkEnSvc);
			this.tabPageResponse.Controls.Add(this.txtDescr);
			this.tabPageResponse.Controls.Add(this.label1);
			this.tabPageResponse.Controls.Add(this.label10);
			this.tabPageResponse.Controls.Add(this.txtName);
			this.tabPageResponse.Controls.Add(this.label6);
			this.tabPageResponse.Controls.Add(this.chkEnReqVal);
			this.tabPageResponse.Controls.Add(this.label7);
			this.tabPageResponse.Controls.Add(this.txtReqTransform);
			this.tabPageResponse.Controls.Add(this.label9);
			this.tabPageResponse.Controls.Add(this.txtReqSchema);
			this.tabPageResponse.Controls.Add(this.cboTransport);
			this.tabPageResponse.Location = new System.Drawing.Point(4, 22);
			this.tabPageResponse.Name = "tabPageResponse";
			this.tabPageResponse.Size = new System.Drawing.Size(792, 487);
			this.tabPageResponse.TabIndex = 2;
			this.tabPageResponse.Text = "Response";
			this.tabPageResponse.Visible = false;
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
			// chkEnRespVal
			// 
			this.chkEnRespVal.Location = new System.Drawing.Point(152, 304);
			this.chkEnRespVal.Name = "chkEnRespVal";
			this.chkEnRespVal.Size = new System.Drawing.Size(216, 24);
			this.chkEnRespVal.TabIndex = 9;
			this.chkEnRespVal.Text = "Enable Response Schema Validation";
			// 
			// txtRespTransform
			// 
			this.txtRespTransform.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRespTransform.Location = new System.Drawing.Point(152, 336);
			this.txtRespTransform.Name = "txtRespTransform";
			this.txtRespTransform.Size = new System.Drawing.Size(608, 20);
			this.txtRespTransform.TabIndex = 10;
			this.txtRespTransform.Text = "";
			// 
			// txtRespSchema
			// 
			this.txtRespSchema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRespSchema.Location = new System.Drawing.Point(152, 280);
			this.txtRespSchema.Name = "txtRespSchema";
			this.txtRespSchema.Size = new System.Drawing.Size(608, 20);
			this.txtRespSchema.TabIndex = 8;
			this.txtRespSchema.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 22);
			this.label4.TabIndex = 40;
			this.label4.Text = "Subject:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSubject
			// 
			this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubject.Location = new System.Drawing.Point(152, 96);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(608, 20);
			this.txtSubject.TabIndex = 2;
			this.txtSubject.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 280);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 23);
			this.label2.TabIndex = 39;
			this.label2.Text = "Response Schema:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 336);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 22);
			this.label3.TabIndex = 38;
			this.label3.Text = "Response Transformation:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnSvc
			// 
			this.chkEnSvc.Location = new System.Drawing.Point(152, 128);
			this.chkEnSvc.Name = "chkEnSvc";
			this.chkEnSvc.Size = new System.Drawing.Size(104, 16);
			this.chkEnSvc.TabIndex = 3;
			this.chkEnSvc.Text = "Enable Service";
			// 
			// txtDescr
			// 
			this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescr.Location = new System.Drawing.Point(152, 64);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(608, 20);
			this.txtDescr.TabIndex = 1;
			this.txtDescr.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 35;
			this.label1.Text = "Description";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 184);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 23);
			this.label10.TabIndex = 34;
			this.label10.Text = "Request Schema:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Location = new System.Drawing.Point(152, 32);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(608, 20);
			this.txtName.TabIndex = 0;
			this.txtName.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 32);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 22);
			this.label6.TabIndex = 25;
			this.label6.Text = "Service Name:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnReqVal
			// 
			this.chkEnReqVal.Location = new System.Drawing.Point(152, 208);
			this.chkEnReqVal.Name = "chkEnReqVal";
			this.chkEnReqVal.Size = new System.Drawing.Size(208, 24);
			this.chkEnReqVal.TabIndex = 6;
			this.chkEnReqVal.Text = "Enable Request Schema Validation";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 152);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 24);
			this.label7.TabIndex = 27;
			this.label7.Text = "Transport:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReqTransform
			// 
			this.txtReqTransform.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReqTransform.Location = new System.Drawing.Point(152, 240);
			this.txtReqTransform.Name = "txtReqTransform";
			this.txtReqTransform.Size = new System.Drawing.Size(608, 20);
			this.txtReqTransform.TabIndex = 7;
			this.txtReqTransform.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 240);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(136, 22);
			this.label9.TabIndex = 31;
			this.label9.Text = "Request Transformation:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReqSchema
			// 
			this.txtReqSchema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReqSchema.Location = new System.Drawing.Point(152, 184);
			this.txtReqSchema.Name = "txtReqSchema";
			this.txtReqSchema.Size = new System.Drawing.Size(608, 20);
			this.txtReqSchema.TabIndex = 5;
			this.txtReqSchema.Text = "";
			// 
			// cboTransport
			// 
			this.cboTransport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTransport.Location = new System.Drawing.Point(152, 152);
			this.cboTransport.Name = "cboTransport";
			this.cboTransport.Size = new System.Drawing.Size(608, 21);
			this.cboTransport.TabIndex = 4;
			// 
			// tabPageAliasing
			// 
			this.tabPageAliasing.Controls.Add(this.aliasing1);
			this.tabPageAliasing.Location = new System.Drawing.Point(4, 22);
			this.tabPageAliasing.Name = "tabPageAliasing";
			this.tabPageAliasing.Size = new System.Drawing.Size(792, 487);
			this.tabPageAliasing.TabIndex = 3;
			this.tabPageAliasing.Text = "Aliasing";
			// 
			// aliasing1
			// 
			this.aliasing1.AutoScroll = true;
			this.aliasing1.AutoScrollMinSize = new System.Drawing.Size(0, 450);
			this.aliasing1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aliasing1.Location = new System.Drawing.Point(0, 0);
			this.aliasing1.Name = "aliasing1";
			this.aliasing1.Size = new System.Drawing.Size(792, 487);
			this.aliasing1.TabIndex = 0;
			// 
			// ResponseServices
			// 
			this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
			this.Name = "ResponseServices";
			this.Size = new System.Drawing.Size(800, 544);
			this.tabControl1.ResumeLayout(false);
			this.pnlTabs.ResumeLayout(false);
			this.tabPageResponse.ResumeLayout(false);
			this.tabPageAliasing.ResumeLayout(false);
			this.tabPageValidation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Looks up a property named TransportServices on the adapter's runtime type, so no
		/// compile-time link to the adapter class is needed. If the property is missing, mTspc
		/// keeps its previous value. If its value is not a TransportServiceCollection, the cast
		/// throws InvalidCastException.
		/// </summary>
		private void GetTransportRef()
		{
			System.Reflection.PropertyInfo			pi;
			TransportServiceCollection				tspc;

			if (mAdap == null)
				return;

			pi= mAdap.GetType().GetProperty("TransportServices");
			if (pi != null)
			{
				tspc= (TransportServiceCollection) pi.GetValue(mAdap, null);
				mTspc= tspc;
			}
		}

		#region AdapterPanelBase methods

		public override bool Initialized
		{
			get { return base.Initialized && (mRSs == mAdap.ResponseServices);  }
		}

		public override object this[string key]
		{
			// Returns null before initialization rather than throwing.
			get { return mRSs == null ? null : mRSs[key];	}
		}

		public override IEnumerator GetEnumerator()
		{
			return mRSs == null ? null : mRSs.AllValues.GetEnumerator();
		}

		protected override void DoInitialize(IMelneLioControl Adap)
		{
			// The base call runs first because the next lines read mAdap.
			base.DoInitialize(Adap);
			mRSs= mAdap.ResponseServices;
			GetTransportRef();
		}

		protected override void DoPopulate(string Name)
		{
			// Assigns and tests in one step. A name that yields no service throws, and in that
			// case mCurItem is left null.
			if ((mCurItem= mRSs[Name]) == null)
				throw new AdapterPanelException(Name, "",
					"Service reference is not set to an object.");

			ClearCustomSections();
			txtName.Text= mCurItem.Name;
			txtDescr.Text= mCurItem.Description.RawValue;
			chkEnSvc.CheckState= SetCheckState(mCurItem.Enabled);
			txtSubject.Text= mCurItem.RequestSubject.RawValue;

			// The list is rebuilt on every populate so it matches the current transports. Text is
			// set afterwards in any case, so a transport name missing from the list still appears
			// in the box.
			if (mTspc != null)
			{
				cboTransport.Items.Clear();
				foreach(TransportService ts in mTspc.AllValues)
					cboTransport.Items.Add(ts.Name);
			}

			cboTransport.Text = mCurItem.TransportName.RawValue;
			txtReqSchema.Text= mCurItem.RequestSchema.RawValue;
			chkEnReqVal.CheckState= SetCheckState(mCurItem.RequestSchema.AllowValidation);
			txtReqTransform.Text= mCurItem.RequestTransform.RawValue;
			txtRespSchema.Text= mCurItem.ResponseSchema.RawValue;
			chkEnRespVal.CheckState= SetCheckState(mCurItem.ResponseSchema.AllowValidation);
			txtRespTransform.Text= mCurItem.ResponseTransform.RawValue;


			// mBaseSecNum tracks the tab pages added or removed here: it goes up by one when the
			// Aliasing tab is added and down by one when it is removed. Adding only when the tab
			// is absent keeps a repeat populate from counting it twice.
			if (mCurItem.Aliasing != null)
			{
				if (mCurItem.Aliasing.Visible)
				{
					if (!tabControl1.TabPages.Contains(tabPageAliasing))
					{
						tabControl1.TabPages.Add(tabPageAliasing);
						mBaseSecNum++;
					}
					this.aliasing1.Initialize(this.mAdap, this.mCurItem, null);
				}
				else
				{
					BlankOutAliasTab();
				}
			}
			else
			{
				BlankOutAliasTab();
			}

			// panel data access
			txtName.ReadOnly= true;
			txtDescr.ReadOnly = !mCurItem.Description.AllowEdit;
			chkEnSvc.Enabled= mCurItem.AllowEdit;
			txtSubject.ReadOnly = !mCurItem.RequestSubject.AllowEdit;
			cboTransport.Enabled = mCurItem.TransportName.AllowEdit;
			txtReqSchema.ReadOnly= !mCurItem.RequestSchema.AllowEdit;
			chkEnReqVal.Enabled= mCurItem.AllowEdit;
			txtReqTransform.ReadOnly= !mCurItem.RequestTransform.AllowEdit;
			txtRespSchema.ReadOnly= !mCurItem.ResponseSchema.AllowEdit;
			chkEnRespVal.Enabled= mCurItem.AllowEdit;
			txtRespTransform.ReadOnly= !mCurItem.ResponseTransform.AllowEdit;
			btnDelete.Enabled= mCurItem.AllowDelete;
			// Pairs with ClearCustomSections at the start, so custom sections from a previously
			// shown service do not pile up.
			AddCustomSections(mCurItem);

		}
		/// <summary>
		/// From DoPopulate this runs only when aliasing is absent or hidden, so there the else
		/// branch removes the tab. The first branch swaps in a fresh, uninitialized Aliasing
		/// control, which empties the tab's contents.
		/// </summary>
		private void BlankOutAliasTab()
		{
			if (mCurItem.Aliasing != null && mCurItem.Aliasing.Visible)
			{
				if (!tabControl1.TabPages.Contains(tabPageAliasing))
				{
					tabControl1.TabPages.Add(tabPageAliasing);
					mBaseSecNum++;
				}
				this.tabPageAliasing.Controls.Remove(this.aliasing1);

				this.aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
				this.tabPageAliasing.Controls.Add(this.aliasing1);
				this.aliasing1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.aliasing1.Name = "aliasing1";
				this.tabPageAliasing.Visible = mCurItem.Aliasing.Visible;
			}
			else
			{
				if (tabControl1.TabPages.Contains(tabPageAliasing))
				{
					tabControl1.TabPages.Remove(tabPageAliasing);
					mBaseSecNum--;
				}
			}

		}
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			// Add builds a new service from the template and then looks it up by name. Copy
			// duplicates the current service under the new name. Any other transaction returns
			// null, and every failure is wrapped in AdapterPanelException.
			switch (Transaction)
			{
				case Transaction.Add:
					if (Template == null)
						throw new AdapterPanelException(Name, "",
							"Template reference is not set to an object.");
					try
					{
						mRSs.Add((ResponseServiceTemplate) Template, Name);
						if (mLogger.IsInfoEnabled)
							mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(Name, Template.Name, "", e);
					}
					mCurItem= mRSs[Name];
					break;
				case Transaction.Copy:
					if (mCurItem == null)
						throw new AdapterPanelException(Name, "",
							"Service reference to copy from is not set to an object.");

					try
					{
						// When copying is not allowed, nothing is copied and the unchanged current
						// service is returned.
						if (mCurItem.AllowCopy)
						{
							mCurItem= mRSs.Copy(mCurItem, Name);
							if (mLogger.IsInfoEnabled)
								mLogger.Info("Copied " + mCurItem.TemplateName + 
									" \"" + mCurItem.Name + "\" to \"" + Name + "\".");
						}
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
					}
					break;
				default:
					return null;     /* not implemented or nothing to apply */
			}
			return mCurItem;
		}

		protected override object DoApply()
		{
			// Only Modify writes anything. Each value is stored only when its property allows
			// editing, so read-only fields keep their model values even if the control text
			// differs.
			switch (Transaction)
			{
				case Transaction.Modify:
					if (mCurItem == null)
						throw new AdapterPanelException("", "",
							"Service reference is not set to an object.");

					try
					{
						if (mCurItem.Description.AllowEdit)
							mCurItem.Description.RawValue= txtDescr.Text;
						if (mCurItem.AllowEdit)
							mCurItem.Enabled= GetCheckState(chkEnSvc.CheckState);
						if (mCurItem.RequestSubject.AllowEdit)
							mCurItem.RequestSubject.RawValue= txtSubject.Text;
						if (mCurItem.RequestSchema.AllowEdit)
							mCurItem.RequestSchema.RawValue= txtReqSchema.Text;
						if (mCurItem.AllowEdit)
							mCurItem.RequestSchema.AllowValidation= GetCheckState(chkEnReqVal.CheckState);
						if (mCurItem.RequestTransform.AllowEdit)
							mCurItem.RequestTransform.RawValue= txtReqTransform.Text;
						if (mCurItem.ResponseSchema.AllowEdit)
							mCurItem.ResponseSchema.RawValue= txtRespSchema.Text;
						if (mCurItem.AllowEdit)
							mCurItem.ResponseSchema.AllowValidation= GetCheckState(chkEnRespVal.CheckState);
						if (mCurItem.ResponseTransform.AllowEdit)
							mCurItem.ResponseTransform.RawValue= txtRespTransform.Text;
						if (mCurItem.TransportName.AllowEdit)
							mCurItem.TransportName.RawValue= cboTransport.Text;

						if (mCurItem.Aliasing != null)
							if ( mCurItem.Aliasing.AllowEdit )
								this.aliasing1.Save();

						// base.DoApply runs last, inside the try, so its failures are wrapped with
						// this service's name and template as well.
						base.DoApply();
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
					}
					break;

				default:
					return null;     /* not implemented or nothing to apply */
			}
			return mCurItem;
		}

		/// <summary>
		/// Rebuilds every control from the model, discarding unapplied edits. It also re-runs the
		/// Aliasing tab logic.
		/// </summary>
		protected override void DoReset()
		{
			if (mCurItem == null)
				throw new AdapterPanelException("", "",
					"Service reference is not set to an object.");
			Populate(mCurItem.Name);
		}

		protected override void DoDelete()
		{
			if (mCurItem == null)
				throw new AdapterPanelException("", "",
					"Service reference is not set to an object.");
			
			try
			{
				// Removes the service by name. mCurItem still refers to the removed service
				// afterwards, so the log line can still read its name and template.
				mRSs.Remove(mCurItem.Name);
				if (mLogger.IsInfoEnabled)
					mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
			}
		}
	
		#endregion

		/// <summary>
		/// Every editable control, including the aliasing control, routes its change event to
		/// MarkDirty. A control created later by BlankOutAliasTab is not subscribed here.
		/// </summary>
		protected override void RegisterBaseChangeCallBacks()
		{
			this.txtName.TextChanged += new System.EventHandler(this.MarkDirty);
			this.txtDescr.TextChanged += new System.EventHandler(this.MarkDirty);
			this.chkEnSvc.CheckStateChanged += new System.EventHandler(this.MarkDirty);
			this.txtSubject.TextChanged += new System.EventHandler(this.MarkDirty);
			this.cboTransport.SelectedIndexChanged += new System.EventHandler(this.MarkDirty);
			this.txtReqSchema.TextChanged += new System.EventHandler(this.MarkDirty);
			this.chkEnReqVal.CheckStateChanged += new System.EventHandler(this.MarkDirty);
			this.txtReqTransform.TextChanged += new System.EventHandler(this.MarkDirty);
			this.txtRespSchema.TextChanged += new System.EventHandler(this.MarkDirty);
			this.chkEnRespVal.CheckStateChanged += new System.EventHandler(this.MarkDirty);
			this.txtRespTransform.TextChanged += new System.EventHandler(this.MarkDirty);
			this.aliasing1.Change += new System.EventHandler(this.MarkDirty);
		}

		/// <summary>
		/// Only Checked maps to true, so Indeterminate and Unchecked both give false.
		/// </summary>
		private bool GetCheckState(CheckState State)
		{ return State == CheckState.Checked; }

		private CheckState SetCheckState(bool Enabled)
		{ return (Enabled ? CheckState.Checked : CheckState.Unchecked); }

		#region IValidatingPanel members

		/// <summary>
		/// When the panel is hidden, it validates every service and returns their combined results,
		/// or null if not initialized. When the panel is visible, it validates only the current
		/// service and returns its ValidationErrors, or null if none is shown.
		/// </summary>
		public ValidationItemCollection ValidateItems()
		{
			ValidationItemCollection		col= null;

			if (!this.Visible)
			{
				if (Initialized)
				{
					col= new ValidationItemCollection();
					foreach(ResponseService rs in mRSs.AllValues)
					{
						col.AddRange(rs.Validate());
					}
					return col;
				}
				return null;
			}
			if (mCurItem != null)
			{
				mCurItem.Validate();
				return mCurItem.ValidationErrors;
			}
			return null;
		}
	
		#endregion

		public Templates Templates
		{
			// Wraps the collection's templates in a new Templates object on each access, and
			// returns null before initialization.
			get { return mRSs == null ? null : new Templates(mRSs.Templates); }
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The validation control is re-initialized each time its tab is selected, so it
			// reflects whichever service is current at that moment.
			if(this.tabControl1.SelectedTab == this.tabPageValidation)
			{
				this.validation.Initialize(this.mAdap, this.mCurItem, null);
			}

		}		
	}
}

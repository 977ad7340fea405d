/*
 * Provides a Windows Forms panel for viewing and editing the request services held in an adapter's
 * RequestServices collection. DoInitialize binds the panel to that collection and, through
 * reflection, to the adapter's transport services. DoPopulate copies one named service into the
 * controls and makes each control editable according to that item's AllowEdit flags. DoApply
 * writes values back only under those same flags. mCurItem is the shared state: Populate, Add and
 * Copy set it, and Apply, Reset, Delete, validation and the Validation tab all act on it. The
 * Aliasing tab is added or removed per item, and mBaseSecNum changes with each add or remove.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using log4net;
using log4net.Config;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	public class RequestServices : AdapterPanelBase, IValidatingPanel, IServicePanel
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabPage tabPageRequest;
		private System.Windows.Forms.CheckBox chkEnRespVal;
		private System.Windows.Forms.TextBox txtRespTransform;
		private System.Windows.Forms.TextBox txtRespSchema;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkEnSvc;
		private System.Windows.Forms.TextBox txtDescr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkEnReqVal;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtReqTransform;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtReqSchema;
		private System.Windows.Forms.ComboBox cboTransport;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// The service currently shown and edited; it stays null until DoPopulate or DoAdd assigns
		/// it.
		/// </summary>
		private RequestService	mCurItem;
		private RequestServiceCollection mRSs;
		private System.Windows.Forms.NumericUpDown nudTimeout;
		private System.Windows.Forms.TabPage tabPageAliasing;
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing aliasing1;
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation validation;
		private System.Windows.Forms.ComboBox cboTransBind;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TabPage tabPageValidation;
		/// <summary>
		/// Stays null when the adapter's type has no TransportServices property; in that case
		/// DoPopulate leaves the transport list as it is.
		/// </summary>
		private TransportServiceCollection  mTspc;

		
		public RequestServices(string name)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			this.tabPageRequest = new System.Windows.Forms.TabPage();
			this.cboTransBind = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.nudTimeout = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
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
			this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
			this.tabPageValidation = new System.Windows.Forms.TabPage();
			this.tabControl1.SuspendLayout();
			this.pnlTabs.SuspendLayout();
			this.tabPageRequest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).BeginInit();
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
			this.tabControl1.Controls.Add(this.tabPageRequest);
			this.tabControl1.Controls.Add(this.tabPageAliasing);
			this.tabControl1.Controls.Add(this.tabPageValidation);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(792, 489);
			// 
			// pnlTabs
			// 
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(792, 489);
			// 
			// tabPageRequest
			// 
			this.tabPageRequest.AutoScroll = true;
			this.tabPageRequest.Controls.Add(this.cboTransBind);
			this.tabPageRequest.Controls.Add(this.label8);
			this.tabPageRequest.Controls.Add(this.nudTimeout);
			this.tabPageRequest.Controls.Add(this.label5);
			this.tabPageRequest.Controls.Add(this.chkEnRespVal);
			this.tabPageRequest.Controls.Add(this.txtRespTransform);
			this.tabPageRequest.Controls.Add(this.txtRespSchema);
			this.tabPageRequest.Controls.Add(this.label4);
			this.tabPageRequest.Controls.Add(this.txtSubject);
			this.tabPageRequest.Controls.Add(this.label2);
			this.tabPageRequest.Controls.Add(this.label3);
			this.tabPageRequest.Controls.Add(this.chkEnSvc);
			this.tabPageRequest.Controls.Add(this.txtDescr);
			this.tabPageRequest.Controls.Add(this.label1);
			this.tabPageRequest.Controls.Add(this.label10);
			this.tabPageRequest.Controls.Add(this.txtName);
			this.tabPageRequest.Controls.Add(this.label6);
			this.tabPageRequest.Controls.Add(this.chkEnReqVal);
			this.tabPageRequest.Controls.Add(this.label7);
			this.tabPageRequest.Controls.Add(this.txtReqTransform);
			this.tabPageRequest.Controls.Add(this.label9);
			this.tabPageRequest.Controls.Add(this.txtReqSchema);
			this.tabPageRequest.Controls.Add(this.cboTransport);
			this.tabPageRequest.Location = new System.Drawing.Point(4, 22);
			this.tabPageRequest.Name = "tabPageRequest";
			this.tabPageRequest.Size = new System.Drawing.Size(784, 463);
			this.tabPageRequest.TabIndex = 0;
			this.tabPageRequest.Text = "Request";
			// 
			// cboTransBind
			// 
			this.cboTransBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.cboTransBind.Location = new System.Drawing.Point(152, 168);
			this.cboTransBind.Name = "cboTransBind";
			this.cboTransBind.Size = new System.Drawing.Size(592, 21);
			this.cboTransBind.TabIndex = 63;
			this.cboTransBind.DropDown += new System.EventHandler(this.CboTransBind_DropDown);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 168);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 22);
			this.label8.TabIndex = 62;
			this.label8.Text = "Transport Binding";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudTimeout
			// 
			this.nudTimeout.Location = new System.Drawing.Point(152, 400);
			this.nudTimeout.Maximum = new System.Decimal(new int[] {
																	   10000,
																	   0,
																	   0,
																	   0});
			this.nudTimeout.Name = "nudTimeout";
			this.nudTimeout.Size = new System.Drawing.Size(152, 20);
			this.nudTimeout.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 400);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 61;
			this.label5.Text = "Timeout (sec):";
			// 
			// chkEnRespVal
			// 
			this.chkEnRespVal.Location = new System.Drawing.Point(152, 336);
			this.chkEnRespVal.Name = "chkEnRespVal";
			this.chkEnRespVal.Size = new System.Drawing.Size(216, 24);
			this.chkEnRespVal.TabIndex = 9;
			this.chkEnRespVal.Text = "Enable Response Schema Validation";
			// 
			// txtRespTransform
			// 
			this.txtRespTransform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtRespTransform.Location = new System.Drawing.Point(152, 368);
			this.txtRespTransform.Name = "txtRespTransform";
			this.txtRespTransform.Size = new System.Drawing.Size(592, 20);
			this.txtRespTransform.TabIndex = 10;
			this.txtRespTransform.Text = "";
			// 
			// txtRespSchema
			// 
			this.txtRespSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtRespSchema.Location = new System.Drawing.Point(152, 312);
			this.txtRespSchema.Name = "txtRespSchema";
			this.txtRespSchema.Size = new System.Drawing.Size(592, 20);
			this.txtRespSchema.TabIndex = 8;
			this.txtRespSchema.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 22);
			this.label4.TabIndex = 59;
			this.label4.Text = "Subject:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSubject
			// 
			this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtSubject.Location = new System.Drawing.Point(152, 80);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(592, 20);
			this.txtSubject.TabIndex = 2;
			this.txtSubject.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 312);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 23);
			this.label2.TabIndex = 58;
			this.label2.Text = "Response Schema:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 368);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 22);
			this.label3.TabIndex = 57;
			this.label3.Text = "Response Transformation:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnSvc
			// 
			this.chkEnSvc.Location = new System.Drawing.Point(152, 112);
			this.chkEnSvc.Name = "chkEnSvc";
			this.chkEnSvc.Size = new System.Drawing.Size(104, 16);
			this.chkEnSvc.TabIndex = 3;
			this.chkEnSvc.Text = "Enable Service";
			// 
			// txtDescr
			// 
			this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtDescr.Location = new System.Drawing.Point(152, 48);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(592, 20);
			this.txtDescr.TabIndex = 1;
			this.txtDescr.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 56;
			this.label1.Text = "Description";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 216);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 23);
			this.label10.TabIndex = 55;
			this.label10.Text = "Request Schema:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtName.Location = new System.Drawing.Point(152, 16);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(592, 20);
			this.txtName.TabIndex = 0;
			this.txtName.Text = "";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 22);
			this.label6.TabIndex = 52;
			this.label6.Text = "Service Name:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnReqVal
			// 
			this.chkEnReqVal.Location = new System.Drawing.Point(152, 240);
			this.chkEnReqVal.Name = "chkEnReqVal";
			this.chkEnReqVal.Size = new System.Drawing.Size(208, 24);
			this.chkEnReqVal.TabIndex = 6;
			this.chkEnReqVal.Text = "Enable Request Schema Validation";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 136);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 24);
			this.label7.TabIndex = 53;
			this.label7.Text = "Transport:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReqTransform
			// 
			this.txtReqTransform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtReqTransform.Location = new System.Drawing.Point(152, 272);
			this.txtReqTransform.Name = "txtReqTransform";
			this.txtReqTransform.Size = new System.Drawing.Size(592, 20);
			this.txtReqTransform.TabIndex = 7;
			this.txtReqTransform.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 272);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(136, 22);
			this.label9.TabIndex = 54;
			this.label9.Text = "Request Transformation:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReqSchema
			// 
			this.txtReqSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txtReqSchema.Location = new System.Drawing.Point(152, 216);
			this.txtReqSchema.Name = "txtReqSchema";
			this.txtReqSchema.Size = new System.Drawing.Size(592, 20);
			this.txtReqSchema.TabIndex = 5;
			this.txtReqSchema.Text = "";
			// 
			// cboTransport
			// 
			this.cboTransport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.cboTransport.Location = new System.Drawing.Point(152, 136);
			this.cboTransport.Name = "cboTransport";
			this.cboTransport.Size = new System.Drawing.Size(592, 21);
			this.cboTransport.TabIndex = 4;
			this.cboTransport.DropDown += new System.EventHandler(this.CboTransport_DropDown);
			this.cboTransport.SelectedIndexChanged += new System.EventHandler(this.cboTransport_SelectedIndexChanged);
			// 
			// tabPageAliasing
			// 
			this.tabPageAliasing.Controls.Add(this.aliasing1);
			this.tabPageAliasing.Location = new System.Drawing.Point(4, 22);
			this.tabPageAliasing.Name = "tabPageAliasing";
			this.tabPageAliasing.Size = new System.Drawing.Size(784, 463);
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
			this.aliasing1.Size = new System.Drawing.Size(784, 463);
			this.aliasing1.TabIndex = 0;
			// 
			// tabPageValidation
			// 
			this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
			this.tabPageValidation.Name = "tabPageValidation";
			this.tabPageValidation.Size = new System.Drawing.Size(784, 463);
			this.tabPageValidation.TabIndex = 2;
			this.tabPageValidation.Text = "Validation";
			this.tabPageValidation.Controls.Add(this.validation);		
			// 
			// validation
			// 
			this.validation.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// RequestServices
			// 
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
			this.DockPadding.Top = 25;
			this.Name = "RequestServices";
			this.Size = new System.Drawing.Size(792, 520);
			this.tabControl1.ResumeLayout(false);
			this.pnlTabs.ResumeLayout(false);
			this.tabPageRequest.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).EndInit();
			this.tabPageAliasing.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Looks up a public property named TransportServices on the adapter's runtime type. If the
		/// property is absent, mTspc keeps whatever value it had before.
		/// </summary>
		private void GetTransportRef()
		{
			if (mAdap == null)
				return;

			PropertyInfo pi;
			if ((pi = mAdap.GetType().GetProperty("TransportServices")) != null)
			{
				TransportServiceCollection tspc = (TransportServiceCollection)pi.GetValue(mAdap, null);
				mTspc = tspc;
			}
		}

		/// <summary>
		/// Reports initialized only while the panel still holds the same collection instance the
		/// adapter exposes now. If the adapter's RequestServices is replaced, this returns false.
		/// The short-circuit keeps mAdap from being read when the base is not initialized.
		/// </summary>
		public override bool Initialized
		{
			get { return base.Initialized && mRSs == mAdap.RequestServices; }
		}

		/// <summary>
		/// Returns null before DoInitialize has bound the collection; otherwise the lookup is by
		/// service name.
		/// </summary>
		public override object this[string key]
		{
			get
			{
				if (mRSs == null)
					return null;
				return mRSs[key];
			}
		}

		/// <summary>
		/// Returns null rather than an empty enumerator when no collection is bound, so callers
		/// must check for null.
		/// </summary>
		public override System.Collections.IEnumerator GetEnumerator()
		{
			if (mRSs == null)
				return null;
			return mRSs.AllValues.GetEnumerator();
		}

		protected override void DoInitialize(Belnelia.EnterpriseConnect.MelneLio.Interfaces.IMelneLioControl Adap)
		{
			base.DoInitialize (Adap);
			mRSs = mAdap.RequestServices;
			GetTransportRef();
		}

		protected override void DoPopulate(string Name)
		{
			// An unknown name throws before any control is touched, so the previous item's values
			// stay on screen.
			if ((mCurItem = mRSs[Name]) == null)
				throw new AdapterPanelException(Name, "", "Service reference is not set to an object.", null);
			ClearCustomSections();
			txtName.Text = mCurItem.Name;
			txtDescr.Text = mCurItem.Description.RawValue;
			chkEnSvc.CheckState = SetCheckState(mCurItem.Enabled);
			txtSubject.Text = mCurItem.RequestSubject.RawValue;
			// regular service only
			if (mTspc != null)
			{
				// Clearing first keeps repeated populates from adding the transport names more
				// than once.
				cboTransport.Items.Clear();
				foreach (ServiceBase sb in mTspc.AllValues)
					cboTransport.Items.Add(sb.Name);
			}
			// both regular and local
			cboTransport.Text = mCurItem.TransportName.RawValue;
			cboTransBind.Text = mCurItem.TransportBinding.RawValue;
			txtReqSchema.Text = mCurItem.RequestSchema.RawValue;
			chkEnReqVal.CheckState = SetCheckState(mCurItem.RequestSchema.AllowValidation);
			txtReqTransform.Text = mCurItem.RequestTransform.RawValue;
			txtRespSchema.Text = mCurItem.ResponseSchema.RawValue;
			chkEnRespVal.CheckState = SetCheckState(mCurItem.ResponseSchema.AllowValidation);
			txtRespTransform.Text = mCurItem.ResponseTransform.RawValue;
			// The raw text goes straight into the spinner; the designer caps its value at 10000.
			nudTimeout.Text = mCurItem.Timeout.RawValue;
			// aliasing && !local
			if (mCurItem.Aliasing != null)
			{
				// Only a non-null, visible Aliasing gets the tab (added once) and a bound aliasing
				// control. A null or hidden Aliasing goes through BlankOutAliasTab, which removes
				// the tab in that case.
				if (mCurItem.Aliasing.Visible)
				{
					if (!tabControl1.TabPages.Contains(tabPageAliasing))
					{
						tabControl1.TabPages.Add(tabPageAliasing);
						// The counter is raised only when the tab is actually added, so populating
						// repeatedly does not drift it.
						++mBaseSecNum;
					}
					aliasing1.Initialize(mAdap, mCurItem, null);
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

			txtName.ReadOnly = true;			// no rename
			txtDescr.ReadOnly = !mCurItem.Description.AllowEdit;
			chkEnSvc.Enabled = mCurItem.AllowEdit;
			txtSubject.ReadOnly = !mCurItem.RequestSubject.AllowEdit;
			cboTransport.Enabled = mCurItem.TransportName.AllowEdit;
			cboTransBind.Enabled = mCurItem.TransportBinding.AllowEdit;
			txtReqSchema.ReadOnly = !mCurItem.RequestSchema.AllowEdit;
			chkEnReqVal.Enabled = mCurItem.AllowEdit;
			txtReqTransform.ReadOnly = !mCurItem.RequestTransform.AllowEdit;
			txtRespSchema.ReadOnly = !mCurItem.ResponseSchema.AllowEdit;
			chkEnRespVal.Enabled = mCurItem.AllowEdit;
			txtRespTransform.ReadOnly = !mCurItem.ResponseTransform.AllowEdit;
			nudTimeout.ReadOnly = !mCurItem.Timeout.AllowEdit;
			btnDelete.Enabled = mCurItem.AllowDelete;
			// Runs last, pairing with ClearCustomSections at the start so each item's custom
			// sections replace the previous item's.
			AddCustomSections(mCurItem);
		}

		/// <summary>
		/// For an item with visible aliasing, swaps in a fresh, unbound aliasing control so the
		/// previous item's alias data is not shown. Otherwise it removes the tab and lowers
		/// mBaseSecNum, but only if the tab was present.
		/// </summary>
		private void BlankOutAliasTab()
		{
			if (mCurItem.Aliasing != null && mCurItem.Aliasing.Visible)
			{
				if (!tabControl1.TabPages.Contains(tabPageAliasing))
				{
					tabControl1.TabPages.Add(tabPageAliasing);
					++mBaseSecNum;
				}
				tabPageAliasing.Controls.Remove(aliasing1);
				aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
				tabPageAliasing.Controls.Add(aliasing1);
				aliasing1.Dock = System.Windows.Forms.DockStyle.Fill;
				aliasing1.Name = "aliasing1";
				tabPageAliasing.Visible = mCurItem.Aliasing.Visible;
			}
			else	// hide the tab
			{
				if (tabControl1.TabPages.Contains(tabPageAliasing))
				{
					tabControl1.TabPages.Remove(tabPageAliasing);
					--mBaseSecNum;
				}
			}
		}

		/// <summary>
		/// In Add mode, creates a service from the template; in Copy mode, duplicates mCurItem.
		/// Either way the new item becomes current and is returned. Any other transaction returns
		/// null and changes nothing.
		/// </summary>
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			switch (Transaction)
			{
				case Transaction.Add:
					if (Template == null)
						throw new AdapterPanelException(Name, "", "Template reference is not set to an object.", null);
					try 
					{
						mRSs.Add((RequestServiceTemplate)Template, Name);
						if (mLogger.IsInfoEnabled)
							mLogger.Info(Template.Name + " \"" + Name + "\" Added.");
					}
					catch (Exception ex) 
					{
						throw new AdapterPanelException(Name, Template.Name, "", ex);
					}
					mCurItem = mRSs[Name];
					break;
				case Transaction.Copy:
					if (mCurItem == null)
						throw new AdapterPanelException(Name, "", "Service reference to copy from is not set to an object.", null);
					try 
					{
						// When copying is not allowed, nothing is created and the source item is
						// returned as current.
						if (mCurItem.AllowCopy)
						{
							mCurItem = mRSs.Copy(mCurItem, Name);
							if (mLogger.IsInfoEnabled)
								mLogger.Info("Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\".");
						}
					}
					catch (Exception ex)
					{
						// mCurItem is still the source item here, because a throwing Copy never
						// reaches the assignment.
						string sn = mCurItem.Name, stn = mCurItem.TemplateName;
						throw new AdapterPanelException(sn, stn, "", ex);
					}
					break;
				default:
				return null;
			}
			return mCurItem;
		}

		/// <summary>
		/// Acts only in Modify mode. Each field is written only when its AllowEdit flag allows it,
		/// matching the ReadOnly and Enabled settings made in DoPopulate; the name is never
		/// written. Any failure is wrapped, and fields written before the failure stay written.
		/// </summary>
		protected override object DoApply()
		{
			switch (Transaction)
			{
				case Transaction.Modify:
					if (mCurItem == null)
						throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
					try 
					{
						if (mCurItem.Description.AllowEdit)
							mCurItem.Description.RawValue = txtDescr.Text;
						if (mCurItem.AllowEdit)
							mCurItem.Enabled = GetCheckState(chkEnSvc.CheckState); 
						if (mCurItem.RequestSubject.AllowEdit)
							mCurItem.RequestSubject.RawValue = txtSubject.Text;
						if (mCurItem.RequestSchema.AllowEdit)
							mCurItem.RequestSchema.RawValue = txtReqSchema.Text;
						if (mCurItem.AllowEdit)
							mCurItem.RequestSchema.AllowValidation = GetCheckState(chkEnReqVal.CheckState); 
						if (mCurItem.RequestTransform.AllowEdit)
							mCurItem.RequestTransform.RawValue = txtReqTransform.Text;
						if (mCurItem.ResponseSchema.AllowEdit)
							mCurItem.ResponseSchema.RawValue = txtRespSchema.Text;
						if (mCurItem.AllowEdit)
							mCurItem.ResponseSchema.AllowValidation = GetCheckState(chkEnRespVal.CheckState); 
						if (mCurItem.ResponseTransform.AllowEdit)
							mCurItem.ResponseTransform.RawValue = txtRespTransform.Text;
						if (mCurItem.TransportName.AllowEdit)
							mCurItem.TransportName.RawValue = cboTransport.Text;
						if (mCurItem.TransportBinding.AllowEdit)
							mCurItem.TransportBinding.RawValue = cboTransBind.Text;
						if (mCurItem.Timeout.AllowEdit)
							mCurItem.Timeout.RawValue = nudTimeout.Text;
						// Alias edits are saved only when aliasing exists and is editable.
						if (mCurItem.Aliasing != null && mCurItem.Aliasing.AllowEdit)
							aliasing1.Save();
						// The base apply runs after every field has been written to the item.
						base.DoApply();
					}
					catch (Exception ex) 
					{
						throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", ex);
					}
					break;
				default:
					return null;
			}
			return mCurItem;
		}

		/// <summary>
		/// Discards unsaved edits by reloading the current item from the model.
		/// </summary>
		protected override void DoReset()
		{
			if (mCurItem == null)
				throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
			Populate(mCurItem.Name);
		}

		/// <summary>
		/// Removes by name; mCurItem still refers to the removed item afterwards.
		/// </summary>
		protected override void DoDelete()
		{
			if (mCurItem == null)
				throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
			try 
			{
				mRSs.Remove(mCurItem.Name);
				if (mLogger.IsInfoEnabled)
					mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted.");
			}
			catch (Exception ex) 
			{
				throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", ex);
			}
		}

		/// <summary>
		/// Every editable control marks the panel dirty. The two combo boxes do so only on
		/// SelectedIndexChanged, so typing into them does not mark the panel dirty.
		/// </summary>
		protected override void RegisterBaseChangeCallBacks()
		{
			txtName.TextChanged += new System.EventHandler(MarkDirty);
			txtDescr.TextChanged += new System.EventHandler(MarkDirty);
			chkEnSvc.CheckStateChanged += new System.EventHandler(MarkDirty);
			txtSubject.TextChanged += new System.EventHandler(MarkDirty);
			cboTransport.SelectedIndexChanged += new System.EventHandler(MarkDirty);
			cboTransBind.SelectedIndexChanged += new System.EventHandler(MarkDirty);
			txtReqSchema.TextChanged += new System.EventHandler(MarkDirty);
			chkEnReqVal.CheckStateChanged += new System.EventHandler(MarkDirty);
			txtReqTransform.TextChanged += new System.EventHandler(MarkDirty);
			txtRespSchema.TextChanged += new System.EventHandler(MarkDirty);
			chkEnRespVal.CheckStateChanged += new System.EventHandler(MarkDirty);
			txtRespTransform.TextChanged += new System.EventHandler(MarkDirty);
			nudTimeout.TextChanged += new System.EventHandler(MarkDirty);
			aliasing1.Change += new System.EventHandler(MarkDirty);
		}
	
		/// <summary>
		/// Only Checked maps to true; Unchecked and Indeterminate both give false.
		/// </summary>
		private bool GetCheckState(CheckState State)
		{
			return (State == CheckState.Checked);
		}

		private CheckState SetCheckState(bool Enabled)
		{
			if (Enabled)
				return CheckState.Checked;
			else
				return CheckState.Unchecked;
		}

		// This is called when the object is being validated. Apply and 
		// Delete are NOT being tested.
		public ValidationItemCollection ValidateItems()
		{
			// When the panel is hidden and still initialized, validates every service in the
			// collection and joins their results. When visible, validates only the current item
			// and returns its errors. Otherwise it returns null.
			if (!this.Visible)
			{
				if (this.Initialized)
				{
					ValidationItemCollection vi = new ValidationItemCollection();
					foreach(RequestService rs in mRSs.AllValues)
						vi.AddRange(rs.Validate());
					return vi;
				}
			}
			else if (mCurItem != null)
			{
				mCurItem.Validate();
				return mCurItem.ValidationErrors;
			}
			return null;
		}

		private void cboTransport_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds the binding list each time it opens, using the transport typed or selected in
		/// cboTransport, looked up through mAdap.TransportServices. If fetching the bindings fails,
		/// the failure is logged and the list stays empty. For example, bindings ["a","b"] give
		/// items a and b, with "a" preselected.
		/// </summary>
		private void CboTransBind_DropDown(object sender, System.EventArgs e)
		{
			string tn = cboTransport.Text;
			cboTransBind.Items.Clear();
			cboTransBind.Text = "";
			TransportService ts = mAdap.TransportServices[tn];
			if (ts != null)
			{
				string[] bnames = null;
				try {bnames = ts.GetTransportBindings();}
				catch(Exception ex) 
				{
					if (mLogger.IsInfoEnabled)
						mLogger.Info("Failed to get Bindings on an uninitialized transport", ex);
				}
				if (bnames != null && bnames.Length > 0)
				{
					cboTransBind.Text = bnames[0];
					foreach(string s in bnames)
						cboTransBind.Items.Add(s);
				}
			}
		}

		/// <summary>
		/// Opening the transport list clears the binding, so a binding chosen for the previous
		/// transport is not kept with a new one.
		/// </summary>
		private void CboTransport_DropDown(object sender, System.EventArgs e)
		{
			cboTransBind.Text = "";
			cboTransBind.Items.Clear();
		}

		/// <summary>
		/// Builds a new Templates wrapper on each call; returns null before initialization.
		/// </summary>
		public Templates Templates
		{
			get
			{
				if (mRSs == null)
					return null;
				return new Templates(mRSs.Templates);
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The Validation control is bound only when its tab is selected, using whatever
			// mCurItem is at that moment, which may be null.
			if(tabControl1.SelectedTab == tabPageValidation)
			{
				validation.Initialize(mAdap, mCurItem, null);
			}
		}
	}
}

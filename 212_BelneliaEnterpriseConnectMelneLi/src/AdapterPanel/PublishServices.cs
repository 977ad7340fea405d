/*
 * Edits the publish services of an adapter object through a tabbed Windows Forms panel.
 * DoInitialize caches the adapter's publish-service collection and, through reflection, its
 * transport-service collection. DoPopulate then copies one named service into the Publication tab,
 * shows or hides the Aliasing tab, and makes each control editable according to the service's
 * AllowEdit flags. DoAdd, DoApply, DoReset and DoDelete act on mCurItem depending on the base
 * class's Transaction value, so apply, reset and delete throw until a service has been populated
 * or added. The transport and binding lists are filled on drop-down, and ValidateItems checks
 * every service or only the current one, depending on whether the panel is visible.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl;

using log4net;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	/// <summary>
	/// Adapter Panel Class to configure Publish services.
	/// </summary>
	public class PublishServices : AdapterPanelBase, IValidatingPanel, IServicePanel
	{
		private System.Windows.Forms.TabPage tabPagePub;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPubTransform;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label4;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// reference to Publish service collection belonging to Adapter object
		/// </summary>
		private PublishServiceCollection mPSs;
		/// <summary>
		/// reference to the current Publish service being configured
		/// </summary>
		private PublishService mCurItem;

		private System.Windows.Forms.ComboBox cboTransport;
		private System.Windows.Forms.CheckBox chkEnSvc;
		private System.Windows.Forms.TextBox txtDescr;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkEnSubVal;
		private System.Windows.Forms.TextBox txtSchema;
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing aliasing1;
		private System.Windows.Forms.TabPage tabPageAliasing;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboTransBind;
		private System.Windows.Forms.TabPage tabPageValidation;
		/// <summary>
		/// Transport service collection reference from Adapter Object
		/// </summary>
		private TransportServiceCollection mTspc;

		/// <summary>
		/// Set up only when its tab is selected (see tabControl1_SelectedIndexChanged), not during
		/// DoPopulate.
		/// </summary>
		private Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation validation;

		/// <summary>
		/// Construct a Publish service configuration panel with the specified name.
		/// </summary>
		/// <param name="name">Name of the panel</param>
		public PublishServices(string name) : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Assigned after InitializeComponent, because InitializeComponent sets Name to
			// "PublishServices" and would otherwise overwrite the caller's name.
			Name = name;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; base.Dispose handles the rest of the
			// control.
			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabPagePub = new System.Windows.Forms.TabPage();
			this.cboTransBind = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.chkEnSvc = new System.Windows.Forms.CheckBox();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.chkEnSubVal = new System.Windows.Forms.CheckBox();
			this.txtSchema = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPubTransform = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.cboTransport = new System.Windows.Forms.ComboBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPageAliasing = new System.Windows.Forms.TabPage();
			this.aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
			this.validation = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Validation();
			this.tabPageValidation = new System.Windows.Forms.TabPage();

			this.tabControl1.SuspendLayout();
			this.pnlTabs.SuspendLayout();
			this.tabPagePub.SuspendLayout();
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
			this.tabControl1.Controls.Add( this.tabPagePub );
			this.tabControl1.Controls.Add( this.tabPageAliasing );
			this.tabControl1.Controls.Add( this.tabPageValidation );
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(696, 369);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// pnlTabs
			// 
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(696, 369);
			// 
			// tabPagePub
			// 
			this.tabPagePub.AutoScroll = true;
			this.tabPagePub.Controls.Add( this.cboTransBind );
			this.tabPagePub.Controls.Add( this.label6 );
			this.tabPagePub.Controls.Add( this.chkEnSvc );
			this.tabPagePub.Controls.Add( this.txtDescr );
			this.tabPagePub.Controls.Add( this.label7 );
			this.tabPagePub.Controls.Add( this.label5 );
			this.tabPagePub.Controls.Add( this.chkEnSubVal );
			this.tabPagePub.Controls.Add( this.txtSchema );
			this.tabPagePub.Controls.Add( this.label2 );
			this.tabPagePub.Controls.Add( this.txtPubTransform );
			this.tabPagePub.Controls.Add( this.label3 );
			this.tabPagePub.Controls.Add( this.label1 );
			this.tabPagePub.Controls.Add( this.txtSubject );
			this.tabPagePub.Controls.Add( this.cboTransport );
			this.tabPagePub.Controls.Add( this.txtName );
			this.tabPagePub.Controls.Add( this.label4 );
			this.tabPagePub.Location = new System.Drawing.Point(4, 22);
			this.tabPagePub.Name = "tabPagePub";
			this.tabPagePub.Size = new System.Drawing.Size(688, 343);
			this.tabPagePub.TabIndex = 0;
			this.tabPagePub.Text = "Publication";
			// 
			// cboTransBind
			// 
			this.cboTransBind.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboTransBind.Location = new System.Drawing.Point(136, 184);
			this.cboTransBind.Name = "cboTransBind";
			this.cboTransBind.Size = new System.Drawing.Size(512, 21);
			this.cboTransBind.TabIndex = 53;
			this.cboTransBind.DropDown += new System.EventHandler(this.CboTransBind_DropDown);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(32, 184);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 22);
			this.label6.TabIndex = 52;
			this.label6.Text = "Transport Binding";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnSvc
			// 
			this.chkEnSvc.Location = new System.Drawing.Point(136, 128);
			this.chkEnSvc.Name = "chkEnSvc";
			this.chkEnSvc.Size = new System.Drawing.Size(104, 16);
			this.chkEnSvc.TabIndex = 3;
			this.chkEnSvc.Text = "Enable Service";
			// 
			// txtDescr
			// 
			this.txtDescr.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescr.Location = new System.Drawing.Point(136, 64);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(512, 20);
			this.txtDescr.TabIndex = 1;
			this.txtDescr.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(32, 64);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 50;
			this.label7.Text = "Description";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(32, 216);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 22);
			this.label5.TabIndex = 47;
			this.label5.Text = "Schema:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnSubVal
			// 
			this.chkEnSubVal.Location = new System.Drawing.Point(136, 240);
			this.chkEnSubVal.Name = "chkEnSubVal";
			this.chkEnSubVal.Size = new System.Drawing.Size(200, 24);
			this.chkEnSubVal.TabIndex = 6;
			this.chkEnSubVal.Text = "Enable Publish Schema Validation";
			// 
			// txtSchema
			// 
			this.txtSchema.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSchema.Location = new System.Drawing.Point(136, 216);
			this.txtSchema.Name = "txtSchema";
			this.txtSchema.Size = new System.Drawing.Size(512, 20);
			this.txtSchema.TabIndex = 5;
			this.txtSchema.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(32, 152);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 22);
			this.label2.TabIndex = 30;
			this.label2.Text = "Transport:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPubTransform
			// 
			this.txtPubTransform.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPubTransform.Location = new System.Drawing.Point(136, 272);
			this.txtPubTransform.Name = "txtPubTransform";
			this.txtPubTransform.Size = new System.Drawing.Size(512, 20);
			this.txtPubTransform.TabIndex = 7;
			this.txtPubTransform.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 22);
			this.label3.TabIndex = 33;
			this.label3.Text = "Subject:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 22);
			this.label1.TabIndex = 29;
			this.label1.Text = "Name:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSubject
			// 
			this.txtSubject.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubject.Location = new System.Drawing.Point(136, 96);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(512, 20);
			this.txtSubject.TabIndex = 2;
			this.txtSubject.Text = "";
			// 
			// cboTransport
			// 
			this.cboTransport.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboTransport.Location = new System.Drawing.Point(136, 152);
			this.cboTransport.Name = "cboTransport";
			this.cboTransport.Size = new System.Drawing.Size(512, 21);
			this.cboTransport.TabIndex = 4;
			this.cboTransport.DropDown += new System.EventHandler(this.CboTransport_DropDown);
			this.cboTransport.TextChanged += new System.EventHandler(this.cboTransport_SelectedIndexChanged);
			this.cboTransport.SelectedIndexChanged += new System.EventHandler(this.cboTransport_SelectedIndexChanged);
			// 
			// txtName
			// 
			this.txtName.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.Location = new System.Drawing.Point(136, 32);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(512, 20);
			this.txtName.TabIndex = 0;
			this.txtName.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(32, 272);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 22);
			this.label4.TabIndex = 35;
			this.label4.Text = "Transformation:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPageAliasing
			// 
			this.tabPageAliasing.Controls.Add( this.aliasing1 );
			this.tabPageAliasing.Location = new System.Drawing.Point(4, 22);
			this.tabPageAliasing.Name = "tabPageAliasing";
			this.tabPageAliasing.Size = new System.Drawing.Size(688, 343);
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
			this.aliasing1.Size = new System.Drawing.Size(688, 343);
			this.aliasing1.TabIndex = 0;
			// 
			// validation
			// 
			this.validation.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// tabPageValidation
			// 
			this.tabPageValidation.AutoScroll = true;
			this.tabPageValidation.Controls.Add( this.validation );
			this.tabPageValidation.Location = new System.Drawing.Point(4, 22);
			this.tabPageValidation.Name = "tabPageValidation";
			this.tabPageValidation.Size = new System.Drawing.Size(792, 487);
			this.tabPageValidation.TabIndex = 2;
			this.tabPageValidation.Text = "Validation";
			this.tabPageValidation.Visible = false;
			// 
			// PublishServices
			// 
			this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
			this.DockPadding.Top = 25;
			this.Name = "PublishServices";
			this.Size = new System.Drawing.Size(696, 400);

			this.tabControl1.ResumeLayout(false);
			this.pnlTabs.ResumeLayout(false);
			this.tabPagePub.ResumeLayout(false);
			this.tabPageAliasing.ResumeLayout(false);

			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// attempts to get the Transport services collection from the Adapter via reflection
		/// </summary>
		private void GetTransportRef()
		{
			PropertyInfo pi;
			TransportServiceCollection tspc;

			// Without an adapter, mTspc keeps its previous value, which is null on first use.
			if( mAdap == null )
				return;

            // The property is found by name at run time; if the adapter type has no public
            // TransportServices property, mTspc is left unchanged and DoPopulate keeps the
            // transport combo's existing items.
            if ((pi = mAdap.GetType().GetProperty("TransportServices")) != null)
			{
                // The cast throws InvalidCastException if the property returns any other type.
                tspc = (TransportServiceCollection)pi.GetValue(mAdap, null);
				mTspc = tspc;
			}
		}

		/// <summary>
		/// Initialization state of utility.
		/// </summary>
		/// <remarks>
		/// This property is used to determine if the utility has already been initialized.  Thus preventing attempts by the control to re-read when it is already populated.
		/// </remarks>
		public override bool Initialized
		{
			// True only when the base is initialized and the cached collection is still the very
			// instance the adapter exposes, so a replaced PublishServices collection makes the
			// panel report itself uninitialized.
			get{ return base.Initialized && mPSs == mAdap.PublishServices; }
		}

		/// <summary>
		/// Indexer Property to access the services lists of the adapter control forms.
		/// </summary>
		public override object this[ string key ]
		{
			get
			{
				// Returns null before DoInitialize has run; after that, the key is a service name.
				if( mPSs == null )
					return null;

				return mPSs[ key ];
			}
		}

		/// <summary>
		/// Enumerator over all Publish services of the Adapter
		/// </summary>
		public override IEnumerator GetEnumerator()
		{
			// Returns null rather than an empty enumerator before initialization, so callers must
			// test for null.
			if( mPSs == null )
				return null;

			return mPSs.AllValues.GetEnumerator();
		}


		/// <summary>
		/// Implementation of retrieving the publish services and any other attributes from the Adapter object
		/// </summary>
		/// <param name="Adap">Adapter interface reference</param>
		protected override void DoInitialize( IMelneLioControl Adap )
		{
			// The base call comes first because the following lines read mAdap rather than the
			// Adap parameter.
			base.DoInitialize( Adap );

			// Throws InvalidCastException if the adapter's PublishServices is not a
			// PublishServiceCollection.
			mPSs = (PublishServiceCollection)mAdap.PublishServices;
			GetTransportRef();
		}

		/// <summary>
		/// Method to display the values for the specified element into the string
		/// </summary>
		/// <param name="Name">Name of the item to be populated</param>
		protected override void DoPopulate( string Name )
		{
			// The lookup is assigned and tested in one step, so an unknown name leaves mCurItem
			// null and later Apply, Reset and Delete calls throw as well.
			if( ( mCurItem = mPSs[ Name ] ) == null )
				throw new AdapterPanelException( Name, "", "Service reference is not set to an object.", null );
     
			// Paired with AddCustomSections at the end, so sections built for the previously shown
			// service do not remain.
			ClearCustomSections();
			txtName.Text = mCurItem.Name;
			txtDescr.Text = mCurItem.Description.RawValue;
			txtSubject.Text = mCurItem.Subject.RawValue;
			chkEnSvc.CheckState = SetCheckState(mCurItem.Enabled);
			txtSchema.Text = mCurItem.PublishSchema.RawValue;
			chkEnSubVal.CheckState =  SetCheckState(mCurItem.PublishSchema.AllowValidation);
			txtPubTransform.Text = mCurItem.PublishTransform.RawValue;

			// The item list is rebuilt only when reflection found a transport collection, and it
			// holds only transports whose service type matches this service; the stored name is
			// still set as text even if it is not among the items.
			if( mTspc != null )
			{
				cboTransport.Items.Clear();
				cboTransport.Items.AddRange( mTspc.GetServiceNamesBasedOnServiceType(mCurItem.ServiceType) );
			}
			cboTransport.Text = mCurItem.TransportName.RawValue;
			// Only the text is set here; the binding items are filled when the list drops down.
			cboTransBind.Text = mCurItem.TransportBinding.RawValue;
				
			// The Aliasing tab is shown and initialized only when the service has aliasing marked
			// visible; mBaseSecNum is raised or lowered in step with adding or removing the tab,
			// so the two must stay paired.
			if( mCurItem.Aliasing != null)
			{
				if ( mCurItem.Aliasing.Visible )
				{
					if( !tabControl1.TabPages.Contains( tabPageAliasing ) )
					{   
						tabControl1.TabPages.Add(tabPageAliasing);
						mBaseSecNum++;
					}
				
					aliasing1.Initialize( mAdap, mCurItem, null );
				}
				else
					BlankOutAliasTab();
			}
			else
				BlankOutAliasTab();

			// The name is never editable because it is the key used to look the service up and to
			// remove it; the two check boxes follow the service-level AllowEdit and the other
			// fields follow their own property's flag, matching the checks in DoApply.
			txtName.ReadOnly = true;
			chkEnSvc.Enabled = mCurItem.AllowEdit;
			txtDescr.ReadOnly = !mCurItem.Description.AllowEdit;
			txtSubject.ReadOnly = !mCurItem.Subject.AllowEdit;
			txtSchema.ReadOnly = !mCurItem.PublishSchema.AllowEdit;
			chkEnSubVal.Enabled = mCurItem.AllowEdit;
			txtPubTransform.ReadOnly = !mCurItem.PublishTransform.AllowEdit;
			cboTransport.Enabled = mCurItem.TransportName.AllowEdit;
			cboTransBind.Enabled = mCurItem.TransportBinding.AllowEdit;
			btnDelete.Enabled = mCurItem.AllowDelete;

			AddCustomSections(mCurItem);
		}

		/// <summary>
		/// Check if Aliasing is visible and add or remove the aliasing part as needed.
		/// </summary>
		private void BlankOutAliasTab()
		{
			// When aliasing is visible, the tab is kept and aliasing1 is swapped for a fresh,
			// empty control, which drops the previous service's alias data; otherwise the tab is
			// removed.
			if (mCurItem.Aliasing != null && mCurItem.Aliasing.Visible)
			{
				if(!tabControl1.TabPages.Contains( tabPageAliasing ) )
				{   
					tabControl1.TabPages.Add(tabPageAliasing);
					mBaseSecNum++;
				}

				tabPageAliasing.Controls.Remove(aliasing1);
				aliasing1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl.Aliasing();
				tabPageAliasing.Controls.Add(this.aliasing1);
				aliasing1.Dock = DockStyle.Fill;
				aliasing1.Name = "aliasing1";
				tabPageAliasing.Visible = mCurItem.Aliasing.Visible;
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

		/// <summary>
		/// Implementation of adding the Publish service to the Adapter.
		/// </summary>
		/// <param name="Name">Name of the item to be added new or from a copy</param>
		/// <param name="Template">Is the item being added a new item or copied</param>
		protected override object DoAdd( string Name, ServiceBase Template )
		{
			// Only Add and Copy are handled; any other transaction returns null and leaves the
			// collection untouched.
			switch( Transaction )
			{
				case Transaction.Add:
					// Add needs a template, whose type decides the new service; failures are
					// rethrown carrying the template's name.
					if( Template == null )
						throw new AdapterPanelException( Name, "", "Template reference is not set to an object.", null );

					try
					{
						mPSs.Add( (PublishServiceTemplate)Template, Name );

						if( mLogger.IsInfoEnabled )
							mLogger.Info( Template.Name + " \"" + Name + "\" Added." );
					}
					catch( Exception ex )
					{
						throw new AdapterPanelException( Name, Template.Name, "", ex );
					}

					// Read back by name so mCurItem refers to the service just created.
					mCurItem = mPSs[ Name ];
					break;

				case Transaction.Copy:
					// Copy clones the currently populated service; when AllowCopy is false,
					// nothing is copied and the source service is returned unchanged.
					if( mCurItem == null )
						throw new AdapterPanelException( Name, "", "Service reference to copy from is not set to an object.", null );

					try
					{
						if( mCurItem.AllowCopy )
						{
							mCurItem = mPSs.Copy(mCurItem, Name);

							if( mLogger.IsInfoEnabled )
								mLogger.Info( "Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\"." );
						}
					}
					catch( Exception ex )
					{
						// If Copy throws, the assignment never happens, so the exception names the
						// source service.
						throw new AdapterPanelException( mCurItem.Name, mCurItem.TemplateName, "", ex );
					}

					break;

				default:
					return null;
			}

			return mCurItem;
		}

		/// <summary>
		/// Implementation of modifying and updating the Adapter's settings with the values saved by the form.
		/// </summary>
		protected override object DoApply()
		{
			// Only Modify writes back, and each field is written only when its AllowEdit flag
			// allows it, so locked fields keep their stored values even if the control's text
			// changed.
			switch( Transaction )
			{
				case Transaction.Modify:
					if( mCurItem == null )
						throw new AdapterPanelException( "", "", "Service reference is not set to an object.", null );

					try
					{
						if( mCurItem.Description.AllowEdit )
							mCurItem.Description.RawValue = txtDescr.Text;

						if( mCurItem.AllowEdit )
							mCurItem.Enabled = GetCheckState(chkEnSvc.CheckState);

						if( mCurItem.Subject.AllowEdit )
							mCurItem.Subject.RawValue = txtSubject.Text;

						if( mCurItem.PublishSchema.AllowEdit )
							mCurItem.PublishSchema.RawValue = txtSchema.Text;
	
						if( mCurItem.AllowEdit )
							mCurItem.PublishSchema.AllowValidation = GetCheckState(chkEnSubVal.CheckState );

						if( mCurItem.PublishTransform.AllowEdit )
							mCurItem.PublishTransform.RawValue = txtPubTransform.Text;
						
						if( mCurItem.TransportName.AllowEdit )
							mCurItem.TransportName.RawValue = cboTransport.Text;

						if( mCurItem.TransportBinding.AllowEdit )
							mCurItem.TransportBinding.RawValue = cboTransBind.Text;

						// Aliasing is saved only when editable; base.DoApply runs last and inside
						// the try, so its failures are wrapped too.
						if (mCurItem.Aliasing != null && mCurItem.Aliasing.AllowEdit)
							aliasing1.Save();
						
						base.DoApply();
					}
					catch( Exception ex )
					{
						throw new AdapterPanelException( mCurItem.Name, mCurItem.TemplateName, "", ex );
					}

					break;

				default:
					return null;
			}

			return mCurItem;
		}
		
		/// <summary>
		/// Implementation for reloading the Adapter object's value for display.
		/// </summary>
		protected override void DoReset()
		{
			// Re-populates from the stored service, which discards unsaved edits in the controls.
			if( mCurItem == null )
				throw new AdapterPanelException( "", "", "Service reference is not set to an object.", null );

			Populate( mCurItem.Name );
		}

		/// <summary>
		/// Implementation of removal of the Publish service from the Adapter.
		/// </summary>
		protected override void DoDelete()
		{
			if( mCurItem == null )
				throw new AdapterPanelException( "", "", "Service reference is not set to an object.", null );

			try
			{
				// Removal is by name; mCurItem still refers to the removed service afterwards, and
				// the log message reads from it.
				mPSs.Remove( mCurItem.Name );

				if( mLogger.IsInfoEnabled )
					mLogger.Info( mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted." );
			}
			catch( Exception ex )
			{
				throw new AdapterPanelException( mCurItem.Name, mCurItem.TemplateName, "", ex );
			}
		}

		/// <summary>
		/// Method that will setup callbacks to monitor changes
		/// </summary>
		protected override void RegisterBaseChangeCallBacks()
		{
			// The combos report only SelectedIndexChanged, so text typed directly into them does
			// not call MarkDirty.
			txtName.TextChanged += new System.EventHandler(MarkDirty);
			txtDescr.TextChanged += new System.EventHandler(MarkDirty);
			txtSchema.TextChanged += new System.EventHandler(MarkDirty);
			txtPubTransform.TextChanged += new System.EventHandler(MarkDirty);
			txtSubject.TextChanged += new System.EventHandler(MarkDirty);
			cboTransport.SelectedIndexChanged += new System.EventHandler(MarkDirty);
			cboTransBind.SelectedIndexChanged += new System.EventHandler(MarkDirty);
			chkEnSubVal.CheckStateChanged += new System.EventHandler(MarkDirty);
			chkEnSvc.CheckStateChanged += new System.EventHandler(MarkDirty);
			aliasing1.Change += new System.EventHandler(MarkDirty);
		}


		/// <summary>
		/// Indeterminate counts as false.
		/// </summary>
		private bool GetCheckState(CheckState State)
		{
			return State == CheckState.Checked;
		}


		/// <summary>
		/// Produces only Checked or Unchecked, never Indeterminate.
		/// </summary>
		private CheckState SetCheckState(bool Enabled)
		{
			if (Enabled)
				return CheckState.Checked;
			else
				return CheckState.Unchecked;
		}


		/// <summary>
		/// Implements the method required by the interface.
		/// All items will be validated
		/// </summary>
		public ValidationItemCollection ValidateItems()
		{
			// When hidden and initialized, every service is validated and the results are merged;
			// when visible, only the current service is validated. It returns null when hidden but
			// uninitialized, or when visible with no current service.
			if (!Visible)
			{
				if (Initialized)
				{
					ValidationItemCollection vic = new ValidationItemCollection();

					foreach (PublishService ps in mPSs.AllValues)
						vic.AddRange(ps.Validate());

					return vic;
				}
			}
			else
				if (mCurItem != null)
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
		/// Opening the transport list clears the binding, because bindings belong to a transport
		/// and are read again when the binding list opens.
		/// </summary>
		private void CboTransport_DropDown(object sender, System.EventArgs e)
		{
			this.cboTransBind.Text = "";
			this.cboTransBind.Items.Clear();
		
		}

		private void CboTransBind_DropDown(object sender, System.EventArgs e)
		{
			TransportService  olsvc;
			string[] TransBind;
			string tranSName;

			// The transport is looked up through mAdap.TransportServices by the combo's current
			// text, not through mTspc.
			tranSName = this.cboTransport.Text;
			cboTransBind.Items.Clear();
			cboTransBind.Text = "";

			if( (olsvc = mAdap.TransportServices[ tranSName ]) != null)
			{
				TransBind = null;
				
				try
				{
					// A transport that cannot report bindings is logged at info level, and the
					// list is left empty.
					TransBind = olsvc.GetTransportBindings();
				}
				catch(Exception ex)
				{
					if( mLogger.IsInfoEnabled )
						mLogger.Info("Failed to get Bindings on an uninitialized transport", ex);
				}

				// The first binding becomes the text; for example, bindings {"A","B"} give text
				// "A" and items A and B, replacing whatever binding was shown before.
				if (TransBind != null && TransBind.Length > 0)
				{
					this.cboTransBind.Text = TransBind[0];
					foreach (String cs in TransBind)
						this.cboTransBind.Items.Add(cs);
				}
			}
		}

		/// <summary>
		/// Implementions of ITemplatingPanel
		/// </summary>
		public Templates Templates
		{
			get
			{
				// Returns null before initialization; otherwise each call builds a new Templates
				// wrapper.
				if( mPSs == null )
					return null;

				return new Templates(mPSs.Templates);
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Re-initialized on every selection so the validation tab reflects the service
			// populated most recently.
			if (tabControl1.SelectedTab == tabPageValidation)
				validation.Initialize(mAdap, mCurItem, null);
		}
	}
}

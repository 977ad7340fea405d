/*
 * A WinForms user control that edits one aliasing configuration: a set of default values in combo
 * boxes, and a grid of named alias references whose properties may each be left at "<default>".
 * Initialize checks the adapter and service types, then keeps the service's aliasing object and
 * the adapter's alias service collection. It fills the combo lists and a DataTable, which the grid
 * shows through dataView1, and disables any control whose property does not allow edits. Edits
 * stay in the controls and the table until Save copies them back, skipping properties that do not
 * allow edits. Every control change is forwarded through the Change event.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.CustomControl
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl;
	using Belnelia.EnterpriseConnect.MelneLio;
	using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
	using DataGrid = Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGrid;
	using DataGridTextBoxColumn = Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridTextBoxColumn;
	using DataGridBoolColumn = Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridBoolColumn;
	
	/// <summary>
	/// Implements ICustomEditor, so a host calls Initialize to load the editor, listens to Change,
	/// and calls Save to write the edits into the aliasing object.
	/// </summary>
	internal class Aliasing : UserControl, ICustomEditor
	{
		private CheckBox cbEnabled;
		private Label label1;
		private ComboBox cboAliasService;
		private GroupBox groupBox1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private DataGrid dataGrid1;
		private DataSet dataSet1;
		private DataTable dataTable1;
		private DataView dataView1;
		private ComboBox cboMsgRefType;
		private ComboBox cboAppRefType;
		private ComboBox cboMsgDomainName;
		private ComboBox cboComponentName;
		private ComboBox cboAppDomainName;
		private CheckBox cbUseMsgAliasRef;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
		private DataGridComboBoxColumn dataGridComboBoxColumn1;
		private DataGridComboBoxColumn dataGridComboBoxColumn2;
		private DataGridComboBoxColumn dataGridComboBoxColumn3;
		private DataGridComboBoxColumn dataGridComboBoxColumn4;
		private DataGridComboBoxColumn dataGridComboBoxColumn5;
		private DataGridBoolColumn dataGridBoolColumn1;
		private System.Data.DataColumn dcComponent;
		private System.Data.DataColumn dcAppDomain;
		private System.Data.DataColumn dcMsgDomain;
		private System.Data.DataColumn dcAppRefType;
		private System.Data.DataColumn dcMsgRefType;
		private System.Data.DataColumn dcAliasRefName;
		private System.Data.DataColumn dcEnabled;

		/// <summary>
		/// The aliasing being edited. It is null until Initialize runs, and Save returns early
		/// while it is still null.
		/// </summary>
		private MelneLio.Aliasing mAliasing = null;
		/// <summary>
		/// The adapter's alias services. They are looked up by name whenever the alias service
		/// combo text changes.
		/// </summary>
		private AliasServiceCollection mAliasServices = null;
		/// <summary>
		/// Shown in grid cells for a reference property whose UseDefault flag is set. Save compares
		/// cell text with this value exactly, so a real value spelled the same way would be stored
		/// as a default.
		/// </summary>
		private const string USE_DEFAULT = "<default>";

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Aliasing()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The seven column styles are attached here rather than in the designer code. The
			// array order sets the display order: Name, then the five combo columns, then Enabled.
			dataGridTableStyle1.DataGrid = dataGrid1;
			dataGrid1.SuspendLayout();
			dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[]{dataGridTextBoxColumn1,
																					   dataGridComboBoxColumn1,
																					   dataGridComboBoxColumn2,
																					   dataGridComboBoxColumn3,
																					   dataGridComboBoxColumn4,
																					   dataGridComboBoxColumn5,
																					   dataGridBoolColumn1});
			dataGrid1.ResumeLayout();
			
			// Tell the grid to override its normal auto-width handling if appropriate:
			dataGridTableStyle1.HeaderForeColor = SystemColors.ControlText;
			// This must equal dataTable1.TableName ("Table1"), the table behind dataView1, or the
			// grid ignores this style and its combo columns.
			dataGridTableStyle1.MappingName = "Table1";
			dataGrid1.RegisterAutoSizeColumns();
				
			// Value changes in the five combo columns and the bool column are all forwarded
			// through OnChange.
			dataGridComboBoxColumn1.ColumnChanged += new EventHandler(OnChange);
			dataGridComboBoxColumn2.ColumnChanged += new EventHandler(OnChange);
			dataGridComboBoxColumn3.ColumnChanged += new EventHandler(OnChange);
			dataGridComboBoxColumn4.ColumnChanged += new EventHandler(OnChange);
			dataGridComboBoxColumn5.ColumnChanged += new EventHandler(OnChange);
			dataGridBoolColumn1.ColumnChanged += new BoolValueChangedEventHandler(dataGridBoolColumn1_ColumnChanged);

			// Every column, Name included, routes BeginEdit to one handler, which cancels the edit
			// according to the reference's permissions.
			dataGridTextBoxColumn1.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridComboBoxColumn1.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridComboBoxColumn2.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridComboBoxColumn3.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridComboBoxColumn4.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridComboBoxColumn5.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
			dataGridBoolColumn1.BeginEdit += new BeginColumnEditEventHandler(BeginEdit);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.cbEnabled = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboAliasService = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbUseMsgAliasRef = new System.Windows.Forms.CheckBox();
			this.cboMsgRefType = new System.Windows.Forms.ComboBox();
			this.cboAppRefType = new System.Windows.Forms.ComboBox();
			this.cboMsgDomainName = new System.Windows.Forms.ComboBox();
			this.cboComponentName = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cboAppDomainName = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.dataGrid1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGrid();
			this.dataView1 = new System.Data.DataView();
			this.dataTable1 = new System.Data.DataTable();
			this.dcComponent = new System.Data.DataColumn();
			this.dcAppDomain = new System.Data.DataColumn();
			this.dcMsgDomain = new System.Data.DataColumn();
			this.dcAppRefType = new System.Data.DataColumn();
			this.dcMsgRefType = new System.Data.DataColumn();
			this.dcAliasRefName = new System.Data.DataColumn();
			this.dcEnabled = new System.Data.DataColumn();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridTextBoxColumn();
			this.dataGridComboBoxColumn1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridComboBoxColumn();
			this.dataGridComboBoxColumn2 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridComboBoxColumn();
			this.dataGridComboBoxColumn3 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridComboBoxColumn();
			this.dataGridComboBoxColumn4 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridComboBoxColumn();
			this.dataGridComboBoxColumn5 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridComboBoxColumn();
			this.dataGridBoolColumn1 = new Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl.DataGridBoolColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// cbEnabled
			// 
			this.cbEnabled.Location = new System.Drawing.Point(40, 16);
			this.cbEnabled.Name = "cbEnabled";
			this.cbEnabled.TabIndex = 0;
			this.cbEnabled.Text = "Enable";
			this.cbEnabled.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(64, 48);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "Alias Service:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAliasService
			// 
			this.cboAliasService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboAliasService.Location = new System.Drawing.Point(224, 48);
			this.cboAliasService.Name = "cboAliasService";
			this.cboAliasService.Size = new System.Drawing.Size(520, 21);
			this.cboAliasService.TabIndex = 1;
			this.cboAliasService.TextChanged += new System.EventHandler(this.cboAliasService_TextChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.cbUseMsgAliasRef);
			this.groupBox1.Controls.Add(this.cboMsgRefType);
			this.groupBox1.Controls.Add(this.cboAppRefType);
			this.groupBox1.Controls.Add(this.cboMsgDomainName);
			this.groupBox1.Controls.Add(this.cboComponentName);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboAppDomainName);
			this.groupBox1.Location = new System.Drawing.Point(40, 88);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(744, 216);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Defaults";
			// 
			// cbUseMsgAliasRef
			// 
			this.cbUseMsgAliasRef.Location = new System.Drawing.Point(24, 184);
			this.cbUseMsgAliasRef.Name = "cbUseMsgAliasRef";
			this.cbUseMsgAliasRef.Size = new System.Drawing.Size(216, 24);
			this.cbUseMsgAliasRef.TabIndex = 8;
			this.cbUseMsgAliasRef.Text = "Use Message Aliasing References";
			this.cbUseMsgAliasRef.CheckedChanged += new System.EventHandler(this.OnChange);
			// 
			// cboMsgRefType
			// 
			this.cboMsgRefType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboMsgRefType.Location = new System.Drawing.Point(184, 152);
			this.cboMsgRefType.Name = "cboMsgRefType";
			this.cboMsgRefType.Size = new System.Drawing.Size(520, 21);
			this.cboMsgRefType.TabIndex = 7;
			this.cboMsgRefType.TextChanged += new System.EventHandler(this.OnChange);
			// 
			// cboAppRefType
			// 
			this.cboAppRefType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboAppRefType.Location = new System.Drawing.Point(184, 120);
			this.cboAppRefType.Name = "cboAppRefType";
			this.cboAppRefType.Size = new System.Drawing.Size(520, 21);
			this.cboAppRefType.TabIndex = 6;
			this.cboAppRefType.TextChanged += new System.EventHandler(this.OnChange);
			// 
			// cboMsgDomainName
			// 
			this.cboMsgDomainName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboMsgDomainName.Location = new System.Drawing.Point(184, 88);
			this.cboMsgDomainName.Name = "cboMsgDomainName";
			this.cboMsgDomainName.Size = new System.Drawing.Size(520, 21);
			this.cboMsgDomainName.TabIndex = 5;
			this.cboMsgDomainName.TextChanged += new System.EventHandler(this.OnChange);
			// 
			// cboComponentName
			// 
			this.cboComponentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboComponentName.Location = new System.Drawing.Point(184, 24);
			this.cboComponentName.Name = "cboComponentName";
			this.cboComponentName.Size = new System.Drawing.Size(520, 21);
			this.cboComponentName.TabIndex = 3;
			this.cboComponentName.TextChanged += new System.EventHandler(this.OnChange);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 152);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 23);
			this.label6.TabIndex = 4;
			this.label6.Text = "Message Reference Type:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 23);
			this.label5.TabIndex = 3;
			this.label5.Text = "Application Reference Type:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 88);
			this.label4.Name = "label4";
			this.label4.TabIndex = 2;
			this.label4.Text = "Message Domain:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 23);
			this.label3.TabIndex = 1;
			this.label3.Text = "Application Domain:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 24);
			this.label2.Name = "label2";
			this.label2.TabIndex = 0;
			this.label2.Text = "Component Name:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAppDomainName
			// 
			this.cboAppDomainName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboAppDomainName.Location = new System.Drawing.Point(184, 56);
			this.cboAppDomainName.Name = "cboAppDomainName";
			this.cboAppDomainName.Size = new System.Drawing.Size(520, 21);
			this.cboAppDomainName.TabIndex = 4;
			this.cboAppDomainName.TextChanged += new System.EventHandler(this.OnChange);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(40, 312);
			this.label7.Name = "label7";
			this.label7.TabIndex = 4;
			this.label7.Text = "Alias References";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataView1;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(40, 336);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(744, 168);
			this.dataGrid1.TabIndex = 9;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle1});
			// 
			// dataView1
			// 
			this.dataView1.AllowDelete = false;
			this.dataView1.AllowNew = false;
			this.dataView1.Table = this.dataTable1;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.dcComponent,
																			  this.dcAppDomain,
																			  this.dcMsgDomain,
																			  this.dcAppRefType,
																			  this.dcMsgRefType,
																			  this.dcAliasRefName,
																			  this.dcEnabled});
			this.dataTable1.TableName = "Table1";
			// 
			// dcComponent
			// 
			this.dcComponent.Caption = "Component";
			this.dcComponent.ColumnName = "Component";
			// 
			// dcAppDomain
			// 
			this.dcAppDomain.Caption = "Application Domain";
			this.dcAppDomain.ColumnName = "Application Domain";
			// 
			// dcMsgDomain
			// 
			this.dcMsgDomain.Caption = "Message Domain";
			this.dcMsgDomain.ColumnName = "Message Domain";
			// 
			// dcAppRefType
			// 
			this.dcAppRefType.Caption = "Application Reference Type";
			this.dcAppRefType.ColumnName = "Application Refernece Type";
			// 
			// dcMsgRefType
			// 
			this.dcMsgRefType.Caption = "Message Reference Type";
			this.dcMsgRefType.ColumnName = "Message Reference Type";
			// 
			// dcAliasRefName
			// 
			this.dcAliasRefName.ColumnName = "Name";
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
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Name";
			this.dataGridTextBoxColumn1.MappingName = "Name";
			this.dataGridTextBoxColumn1.OverrideAutoWidth = false;
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// dataGridComboBoxColumn1
			// 
			this.dataGridComboBoxColumn1.ComboBoxDataSource = null;
			this.dataGridComboBoxColumn1.ComboBoxDisplayMember = null;
			this.dataGridComboBoxColumn1.HeaderText = "Component";
			this.dataGridComboBoxColumn1.MappingName = "Component";
			this.dataGridComboBoxColumn1.OverrideAutoWidth = false;
			this.dataGridComboBoxColumn1.Width = 75;
			// 
			// dataGridComboBoxColumn2
			// 
			this.dataGridComboBoxColumn2.ComboBoxDataSource = null;
			this.dataGridComboBoxColumn2.ComboBoxDisplayMember = null;
			this.dataGridComboBoxColumn2.HeaderText = "Application Domain";
			this.dataGridComboBoxColumn2.MappingName = "Application Domain";
			this.dataGridComboBoxColumn2.OverrideAutoWidth = false;
			this.dataGridComboBoxColumn2.Width = 75;
			// 
			// dataGridComboBoxColumn3
			// 
			this.dataGridComboBoxColumn3.ComboBoxDataSource = null;
			this.dataGridComboBoxColumn3.ComboBoxDisplayMember = null;
			this.dataGridComboBoxColumn3.HeaderText = "Message Domain";
			this.dataGridComboBoxColumn3.MappingName = "Message Domain";
			this.dataGridComboBoxColumn3.OverrideAutoWidth = false;
			this.dataGridComboBoxColumn3.Width = 75;
			// 
			// dataGridComboBoxColumn4
			// 
			this.dataGridComboBoxColumn4.ComboBoxDataSource = null;
			this.dataGridComboBoxColumn4.ComboBoxDisplayMember = null;
			this.dataGridComboBoxColumn4.HeaderText = "Application Reference Type";
			this.dataGridComboBoxColumn4.MappingName = "Application Refernece Type";
			this.dataGridComboBoxColumn4.OverrideAutoWidth = false;
			this.dataGridComboBoxColumn4.Width = 75;
			// 
			// dataGridComboBoxColumn5
			// 
			this.dataGridComboBoxColumn5.ComboBoxDataSource = null;
			this.dataGridComboBoxColumn5.ComboBoxDisplayMember = null;
			this.dataGridComboBoxColumn5.HeaderText = "Message Reference Type";
			this.dataGridComboBoxColumn5.MappingName = "Message Reference Type";
			this.dataGridComboBoxColumn5.OverrideAutoWidth = false;
			this.dataGridComboBoxColumn5.Width = 75;
			// 
			// dataGridBoolColumn1
			// 
			this.dataGridBoolColumn1.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.dataGridBoolColumn1.AllowNull = false;
			this.dataGridBoolColumn1.FalseValue = false;
			this.dataGridBoolColumn1.HeaderText = "Enabled";
			this.dataGridBoolColumn1.MappingName = "Enabled";
			this.dataGridBoolColumn1.NullText = "";
			this.dataGridBoolColumn1.NullValue = null;
			this.dataGridBoolColumn1.OverrideAutoWidth = false;
			this.dataGridBoolColumn1.QuickUpdate = true;
			this.dataGridBoolColumn1.TrueValue = true;
			this.dataGridBoolColumn1.Width = 75;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// Aliasing
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 450);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cboAliasService);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbEnabled);
			this.Name = "Aliasing";
			this.Size = new System.Drawing.Size(824, 536);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region ICustomEditor Members
		/// <summary>
		/// Returns false without inspecting any control.
		/// </summary>
		public bool ValidateEdits()
		{
			return false;
		}

		public void Initialize(MelneLio.Interfaces.IMelneLioControl Adapter, IServiceBase Service, CustomSection CustomSection)
		{
			// When Service is null, the exception reports "Unknown" for both the name and the
			// type.
			if(Adapter is Adapter == false)
				throw new AdapterPanel.AdapterPanelException(Service != null ? Service.Name : "Unknown",
															 Service != null ? Service.GetType().ToString() : "Unknown",
															 "Invalid Adapter Argument");

			if(Service is AliasingBase == false)
				throw new AdapterPanel.AdapterPanelException(Service != null ? Service.Name : "Unknown",
															 Service != null ? Service.GetType().ToString() : "Unknown",
															 "Invalid Service Argument");

			// Gather the aliasing & alias services.
			mAliasing = ((AliasingBase)Service).Aliasing;
			mAliasServices = (Adapter as Adapter).AliasServices;

			// Init all sub items:
			// Init the drop down with a list of components that are aliased by the current alias service
			string[] reftypeNames = new string[0];
			string[] messagereftypeNames = new string[0];
			string[] componentNames = new string[0];
			string[] aliasDomains = new string[0];
			// Without an alias service, the component and domain arrays stay empty. The default
			// combos then show only their current text, and the grid lists hold only "<default>".
			if(mAliasing.AliasService != null)
			{
				componentNames = mAliasing.AliasService.GetComponentNames();
				aliasDomains = mAliasing.AliasService.GetAliasDomains();
			}

			cbEnabled.Checked = mAliasing.Enabled;
			cboAliasService.Items.Clear();
			foreach(AliasService aliasService in mAliasServices.AllValues)
				cboAliasService.Items.Add(aliasService.Name);
			// Setting Text raises cboAliasService_TextChanged, which reads mAliasing and
			// mAliasServices, so both must be assigned above first. That handler rebuilds the
			// component and domain lists from the service named by this text, and the lines below
			// then rebuild them again from mAliasing.AliasService. The TextChanged handlers also
			// raise Change during Initialize.
			cboAliasService.Text = mAliasing.AliasServiceName.RawValue;

			cboComponentName.Items.Clear();
			cboComponentName.Items.AddRange(componentNames);
			cboComponentName.Text = mAliasing.ComponentName.RawValue;

			cboAppDomainName.Items.Clear();
			cboAppDomainName.Items.AddRange(aliasDomains);
			cboAppDomainName.Text = mAliasing.AppDomainName.RawValue;

			cboMsgDomainName.Items.Clear();
			cboMsgDomainName.Items.AddRange(aliasDomains);
			cboMsgDomainName.Text = mAliasing.MessageDomainName.RawValue;

			// Init the drop down with a list of reference types
			reftypeNames = mAliasing.AppRefType.GetNames();
			cboAppRefType.Items.Clear();
			cboAppRefType.Items.AddRange(reftypeNames);
			cboAppRefType.Text = mAliasing.AppRefType.RawValue;

			messagereftypeNames = mAliasing.MessageRefType.GetNames();
			cboMsgRefType.Items.Clear();
			cboMsgRefType.Items.AddRange(messagereftypeNames);
			cboMsgRefType.Text = mAliasing.MessageRefType.RawValue;

			// Hide the Use Message Alias Refs check box when editing a Publish Service.
			cbUseMsgAliasRef.Visible = !(Service is PublishService);
			cbUseMsgAliasRef.Checked = mAliasing.UseMessageAliasing.Value;

			// Now add all the aliasin refs:
			dataTable1.Rows.Clear();
			foreach(AliasReference aliasRef in mAliasing.AliasReferences.AllValues)
			{
				System.Data.DataRow row = dataTable1.NewRow();

				row[dcAliasRefName] = aliasRef.Name;
				// For example, a reference whose ComponentName.UseDefault is true shows
				// "<default>" in the Component column; otherwise the column shows its RawValue.
				row[dcComponent] = aliasRef.ComponentName.UseDefault ? USE_DEFAULT : aliasRef.ComponentName.RawValue;
				row[dcAppDomain] = aliasRef.AppDomainName.UseDefault ? USE_DEFAULT : aliasRef.AppDomainName.RawValue;
				row[dcMsgDomain] = aliasRef.MessageDomainName.UseDefault ? USE_DEFAULT : aliasRef.MessageDomainName.RawValue;
				row[dcAppRefType] = aliasRef.AppRefType.UseDefault ? USE_DEFAULT : aliasRef.AppRefType.RawValue;
				row[dcMsgRefType] = aliasRef.MessageRefType.UseDefault ? USE_DEFAULT : aliasRef.MessageRefType.RawValue;
				row[dcEnabled] = aliasRef.Enabled;

				dataTable1.Rows.Add(row);
			}
			// Each grid drop-down list starts with "<default>", so a cell can go back to the
			// default. Columns 2 and 3 share one ArrayList instance.
			ArrayList list;

			list = new ArrayList();	
			list.Add(USE_DEFAULT);
			list.AddRange(componentNames);
			dataGridComboBoxColumn1.ComboBoxDataSource = list;
			
			list = new ArrayList();	
			list.Add(USE_DEFAULT);
			list.AddRange(aliasDomains);
			dataGridComboBoxColumn2.ComboBoxDataSource = list;
			dataGridComboBoxColumn3.ComboBoxDataSource = list;
			
			list = new ArrayList();	
			list.Add(USE_DEFAULT);
			list.AddRange(reftypeNames);
			dataGridComboBoxColumn4.ComboBoxDataSource = list;

			list = new ArrayList();
			list.Add(USE_DEFAULT);
			list.AddRange(messagereftypeNames);
			dataGridComboBoxColumn5.ComboBoxDataSource = list;

			// Lastly, honor security settings to enable or disable edits:
			cbEnabled.Enabled = mAliasing.AllowEdit;
			// Permissions are applied last, after every control has its value.
			cboAliasService.Enabled = mAliasing.AliasServiceName.AllowEdit;
			cboComponentName.Enabled = mAliasing.ComponentName.AllowEdit;
			cboAppDomainName.Enabled = mAliasing.AppDomainName.AllowEdit;
			cboMsgDomainName.Enabled = mAliasing.MessageDomainName.AllowEdit;
			cboAppRefType.Enabled = mAliasing.AppRefType.AllowEdit;
			cboMsgRefType.Enabled = mAliasing.MessageRefType.AllowEdit;
			cbUseMsgAliasRef.Enabled = mAliasing.UseMessageAliasing.AllowEdit;
		}

		public event System.EventHandler AdapterChange;
		public event System.EventHandler Change;

		/// <summary>
		/// The getter returns null and the setter discards the value.
		/// </summary>
		public string Text
		{
			get { return null; } //Do nothing
			set { }
		}

		/// <summary>
		/// Applies the form values only to properties whose AllowEdit is true. Those that do not
		/// allow edits keep their existing values, whatever the controls show.
		/// </summary>
		public void Save()
		{
			if(mAliasing == null)
				return;

			// Save(flush) all gui edits to the aliasing:
			if(mAliasing.AllowEdit)
				mAliasing.Enabled = cbEnabled.Checked;

			if(mAliasing.AliasServiceName.AllowEdit)
				mAliasing.AliasServiceName.RawValue = cboAliasService.Text;
			
			if(mAliasing.ComponentName.AllowEdit)
				mAliasing.ComponentName.RawValue = cboComponentName.Text;
			
			if(mAliasing.AppDomainName.AllowEdit)
				mAliasing.AppDomainName.RawValue = cboAppDomainName.Text;

			if(mAliasing.MessageDomainName.AllowEdit)
				mAliasing.MessageDomainName.RawValue = cboMsgDomainName.Text;
			
			if(mAliasing.AppRefType.AllowEdit)
				mAliasing.AppRefType.RawValue = cboAppRefType.Text;

			if(mAliasing.MessageRefType.AllowEdit)
				mAliasing.MessageRefType.RawValue = cboMsgRefType.Text;

			if(mAliasing.UseMessageAliasing.AllowEdit)
				mAliasing.UseMessageAliasing.Value = cbUseMsgAliasRef.Checked;

			// Now edit all the alias references:
			foreach(System.Data.DataRow row in dataTable1.Rows)
			{
				// Rows are matched back to references by the Name column, which BeginEdit never
				// lets the user change. A row whose name finds no reference is skipped.
				string refName = row[dcAliasRefName].ToString();

				AliasReference aliasRef = mAliasing.AliasReferences[refName];
				if(aliasRef != null &&
				   aliasRef.AllowEdit == true)
				{
					// Get all of the edits.
					// A default setting is stored as the UseDefault flag.
					string propValue;
					if(aliasRef.ComponentName.AllowEdit)
					{
						propValue = row[dcComponent].ToString();
						// A cell of "<default>" sets UseDefault to true and leaves RawValue as it
						// was. A cell of "X" sets UseDefault to false and RawValue to "X".
						aliasRef.ComponentName.UseDefault = string.Equals(propValue, USE_DEFAULT);
						if(!aliasRef.ComponentName.UseDefault)
							aliasRef.ComponentName.RawValue = propValue;
					}

					if(aliasRef.AppDomainName.AllowEdit)
					{
						propValue = row[dcAppDomain].ToString();
						aliasRef.AppDomainName.UseDefault = string.Equals(propValue, USE_DEFAULT);
						if(!aliasRef.AppDomainName.UseDefault)
							aliasRef.AppDomainName.RawValue = propValue;
					}
						
					if(aliasRef.MessageDomainName.AllowEdit)
					{
						propValue = row[dcMsgDomain].ToString();
						aliasRef.MessageDomainName.UseDefault = string.Equals(propValue, USE_DEFAULT);
						if(!aliasRef.MessageDomainName.UseDefault)
							aliasRef.MessageDomainName.RawValue = propValue;
					}
						
					if(aliasRef.AppRefType.AllowEdit)
					{
						propValue = row[dcAppRefType].ToString();
						aliasRef.AppRefType.UseDefault = string.Equals(propValue, USE_DEFAULT);
						if(!aliasRef.AppRefType.UseDefault)
							aliasRef.AppRefType.RawValue = propValue;
					}
						
					if(aliasRef.MessageRefType.AllowEdit)
					{
						propValue = row[dcMsgRefType].ToString();
						aliasRef.MessageRefType.UseDefault = string.Equals(propValue, USE_DEFAULT);
						if(!aliasRef.MessageRefType.UseDefault)
							aliasRef.MessageRefType.RawValue = propValue;
					}

					// Enabled is written whenever the reference itself allows edits, independent
					// of the per-property flags. This matches the check BeginEdit applies to that
					// column.
					aliasRef.Enabled = Convert.ToBoolean(row[dcEnabled]);
				}
			}
		}
		#endregion

		/// <summary>
		/// Re-raises Change with the original sender and arguments, and does nothing when no
		/// handler is attached.
		/// </summary>
		private void OnChange(object sender, EventArgs e)
		{
			if(Change != null)
				Change(sender, e);
		}

		/// <summary>
		/// The column style that raised the event is identified by its MappingName, which equals
		/// the DataTable column name. e.Row indexes dataView1, the grid's data source.
		/// </summary>
		private void BeginEdit(object sender, BeginColumnEditArgs e)
		{
			// Enable and disable the cells based on the security settings of 
			// the aliasing and alias service.
			if((sender is DataGridColumnStyle) == false)
				return;

			// Get the alias reference.
			string aliasRefName = dataView1[e.Row][dcAliasRefName.ColumnName].ToString();
			// The reference is looked up by the row's Name value before the column is checked.
			AliasReference aliasRef = mAliasing.AliasReferences[aliasRefName];

			// Attempting to rename an alias reference is not allowed.
			if(((DataGridColumnStyle)sender).MappingName == dcAliasRefName.ColumnName)
			{
				// The Name column is always cancelled, which keeps the key Save uses to find each
				// reference unchanged.
				e.Cancel = true;
				return;
			}

			if(((DataGridColumnStyle)sender).MappingName == dcComponent.ColumnName)
			{
				e.Cancel = !aliasRef.ComponentName.AllowEdit;
				return;
			}
			else if(((DataGridColumnStyle)sender).MappingName == dcAppDomain.ColumnName)
			{
				e.Cancel = !aliasRef.AppDomainName.AllowEdit;
				return;
			}
			else if(((DataGridColumnStyle)sender).MappingName == dcMsgDomain.ColumnName)
			{
				e.Cancel = !aliasRef.MessageDomainName.AllowEdit;
				return;
			}
			else if(((DataGridColumnStyle)sender).MappingName == dcAppRefType.ColumnName)
			{
				e.Cancel = !aliasRef.AppRefType.AllowEdit;
				return;
			}
			else if(((DataGridColumnStyle)sender).MappingName == dcMsgRefType.ColumnName)
			{
				e.Cancel = !aliasRef.MessageRefType.AllowEdit;
				return;
			}
			else if(((DataGridColumnStyle)sender).MappingName == dcEnabled.ColumnName)
			{
				// A column that matches no branch leaves e.Cancel as it came in.
				e.Cancel = !aliasRef.AllowEdit;
				return;
			}
		}
		
		/// <summary>
		/// The bool column raises its own delegate type, so this adapter passes its event on to
		/// OnChange.
		/// </summary>
		private void dataGridBoolColumn1_ColumnChanged(object sender, BoolValueChangedEventArgs e)
		{
			OnChange(sender, e);
		}

		/// <summary>
		/// Runs on every text change, whether typed or set by code, and raises Change first. A name
		/// with no matching service produces empty component and domain lists.
		/// </summary>
		private void cboAliasService_TextChanged(object sender, EventArgs e)
		{
			OnChange(sender, e);

			// CHANGE THE AVAILABLE COMPONENT TO ALIAS NAMES
			// Init the drop down with a list of components that are aliased by the current alias service
			string[] componentNames = new string[0];
			string[] aliasDomains = new string[0];

			// Update the comp/domains list on a change to the Alias Service.
			AliasService service = mAliasServices[cboAliasService.Text];
			if(service != null)
			{
				componentNames = service.GetComponentNames();
				aliasDomains = service.GetAliasDomains();
			}

			cboComponentName.Items.Clear();
			cboComponentName.Items.AddRange(componentNames);
			// The combo texts are reset to the values stored in mAliasing, which drops any unsaved
			// text typed into these three combos.
			cboComponentName.Text = mAliasing.ComponentName.RawValue;

			cboAppDomainName.Items.Clear();
			cboAppDomainName.Items.AddRange(aliasDomains);
			cboAppDomainName.Text = mAliasing.AppDomainName.RawValue;

			cboMsgDomainName.Items.Clear();
			cboMsgDomainName.Items.AddRange(aliasDomains);
			cboMsgDomainName.Text = mAliasing.MessageDomainName.RawValue;

			ArrayList list;

			// Only the component and domain grid lists are rebuilt here. The reference type lists
			// come from mAliasing, not from the service, so they do not change.
			list = new ArrayList();	
			list.Add(USE_DEFAULT);
			list.AddRange(componentNames);
			dataGridComboBoxColumn1.ComboBoxDataSource = list;
			
			list = new ArrayList();	
			list.Add(USE_DEFAULT);
			list.AddRange(aliasDomains);
			dataGridComboBoxColumn2.ComboBoxDataSource = list;
			dataGridComboBoxColumn3.ComboBoxDataSource = list;
		}
	}
}

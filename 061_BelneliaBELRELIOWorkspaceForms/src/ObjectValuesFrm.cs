/*
 * Shows a read-only breakdown of one repository item. Reflection turns the item's public
 * properties into rows of a table named Values, and its class values, attribute values, property
 * values and display information each become their own Values table. The reflection pass also
 * fills two lookups, keyed by each row's Name text, which the main grid's double-click uses to
 * open a nested ObjectValuesFrm or an ObjectDetailsFrm. The attribute and property grids instead
 * open a new form for the definition whose integer ID sits in their first column. Each
 * double-click acts only when the mouse press before it hit a cell or row header, and live data
 * can be requested only when the form was given a classed-item repository.
 */
namespace Belnelia.BELRELIO.WorkspaceForms
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Data;
	using System.Text;

	using Entity=Belnelia.Enterprise;
	using Repo=Belnelia.Enterprise.Repository;
	using Class=Belnelia.BELRELIO.Class;
	using Version=Belnelia.BELRELIO.Version;
	using BELRELIO=Belnelia.BELRELIO;

	/// <summary>
	/// Summary description for ObjectValuesFrm.
	/// </summary>
	public partial class ObjectValuesFrm : System.Windows.Forms.Form
	{
		#region Private Member Variables
		/// <summary>
		/// Prefix of this window's title, also handed to every form opened from this one.
		/// </summary>
		private readonly String caption = null;
		/// <summary>
		/// Workspace used to resolve identifiers to items and to find repository controllers; it is
		/// passed on to child forms.
		/// </summary>
		private readonly Belnelia.Enterprise.Workspace.IWorkspace ws = null;
		private Label label6;
		private DataGrid ObjectInfoGrid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.GroupBox groupBox1;
		private Label DescriptionFld;
		private Label label9;
		private Label IdentityFld;
		private Label label7;
		private Label ObjectIdFld;
		private Label ObjectNameFld;
		private Label label5;
		private Label ObjectTypeFld;
		private Label label4;
		private Label label3;
		private System.Windows.Forms.TabPage ClassValues;
		private System.Windows.Forms.TabPage AttributeValues;
		private System.Windows.Forms.TabPage PropertyValues;
		private System.Windows.Forms.DataGrid dataGrid3;
		private System.Windows.Forms.DataGrid dataGrid2;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.DataGrid dataGrid0;
		/// <summary>
		/// Item whose details the form shows; the class-value lookups and the live-data request
		/// both work from it.
		/// </summary>
		private Repo.IRepositoryItem displayItem = null;
		/// <summary>
		/// Set only when the repository given to the constructor is a classed-item repository;
		/// otherwise it stays null and the Read Live Data button stays disabled.
		/// </summary>
		private Class.IClassedItemRepository classedRepo = null;
		/// <summary>
		/// Maps a property row's name to a repository item. CreateObjectInfoDataset fills it and
		/// the main grid's double-click reads it.
		/// </summary>
		private Hashtable repoItems = null;
		/// <summary>
		/// Maps a property row's name to any other reference value that is not a string or Type;
		/// such a value opens in an ObjectDetailsFrm when repoItems has no entry for that name.
		/// </summary>
		private Hashtable otherItems = null;
		/// <summary>
		/// Total column width last set by GridResized; 0 means no auto-fit has run yet.
		/// </summary>
		private int oldGridSize = 0;
		
		/// <summary>
		/// Each flag is set by the matching grid's MouseDown handler and gates that grid's
		/// DoubleClick, so double-clicks on headers, scroll bars or empty space do nothing.
		/// </summary>
		private bool enableObjectInfoGridDoubleClick = false;
		private bool enableGrid0DoubleClick = false;
		private bool enableGrid1DoubleClick = false;
		private bool enableGrid2DoubleClick = false;
		/// <summary>
		/// Makes ReadDynDataBtn_Click build its temporary data definition collection only on the
		/// first click.
		/// </summary>
		private bool initializedDataDefinitionCollection = false;
		
		private System.Windows.Forms.Button ClassValueDetailsBtn;
		private System.Windows.Forms.TabControl TabControl1;
		private System.Windows.Forms.TabPage DisplayNames;

		/// <summary>
		/// Empty index argument list for PropertyInfo.GetValue; indexed properties reject it, and
		/// CreateObjectInfoDataset then shows them as null.
		/// </summary>
		private static readonly object[] noArgs = new object[]{};
		#endregion Private Member Variables
		private System.Windows.Forms.Button ReadDynDataBtn;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Accessors/Mutators
		#endregion Accessors/Mutators

		#region Constructors and Destructors
		/// <summary>
		/// </summary>
		public ObjectValuesFrm(String caption, Belnelia.Enterprise.Workspace.IWorkspace ws, 
							   Repo.IRepositoryItem item)
			: this(caption, ws, null, item)
		{}

		/// <summary>
		/// </summary>
		public ObjectValuesFrm(String caption, Belnelia.Enterprise.Workspace.IWorkspace ws, 
							   Repo.IRepository repo, Repo.IRepositoryItem item)
		{
			this.caption = caption;
			this.ws = ws;
			this.displayItem = item;
			// Any other repository type is dropped, so a form built through the three-argument
			// constructor, as every ObjectValuesFrm opened from this one is, cannot read live
			// data.
			if (repo != null && repo is Class.IClassedItemRepository)
			{
				this.classedRepo = (Class.IClassedItemRepository)repo;
			}

			// Resets the resize and double-click state to the same values the field initializers
			// give.
			this.oldGridSize = 0;
			this.enableObjectInfoGridDoubleClick = false;
			this.enableGrid0DoubleClick = false;
			this.enableGrid1DoubleClick = false;
			this.enableGrid2DoubleClick = false;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A null or empty caption leaves the title set by InitializeComponent.
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Definition Details";
			}
			// Both lookups start empty for each form instance.
			this.repoItems = new System.Collections.Hashtable();
			this.otherItems = new System.Collections.Hashtable();
		
			// Must come after InitializeComponent, which creates the button.
			if (this.classedRepo != null)
			{
				this.ReadDynDataBtn.Enabled = true;
			}
			else
			{
				this.ReadDynDataBtn.Enabled = false;
			}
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
		#endregion Constructors and Destructors

		#region Private Methods
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectValuesFrm));
			this.ObjectInfoGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DescriptionFld = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.IdentityFld = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.ObjectIdFld = new System.Windows.Forms.Label();
			this.ObjectNameFld = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ObjectTypeFld = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.ClassValues = new System.Windows.Forms.TabPage();
			this.ReadDynDataBtn = new System.Windows.Forms.Button();
			this.ClassValueDetailsBtn = new System.Windows.Forms.Button();
			this.dataGrid0 = new System.Windows.Forms.DataGrid();
			this.AttributeValues = new System.Windows.Forms.TabPage();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.PropertyValues = new System.Windows.Forms.TabPage();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			this.DisplayNames = new System.Windows.Forms.TabPage();
			this.dataGrid3 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfoGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.ClassValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid0)).BeginInit();
			this.AttributeValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.PropertyValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
			this.DisplayNames.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid3)).BeginInit();
			this.SuspendLayout();
			// 
			// ObjectInfoGrid
			// 
			this.ObjectInfoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ObjectInfoGrid.CaptionVisible = false;
			this.ObjectInfoGrid.DataMember = "";
			this.ObjectInfoGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ObjectInfoGrid.Location = new System.Drawing.Point(8, 104);
			this.ObjectInfoGrid.Name = "ObjectInfoGrid";
			this.ObjectInfoGrid.ReadOnly = true;
			this.ObjectInfoGrid.Size = new System.Drawing.Size(604, 164);
			this.ObjectInfoGrid.TabIndex = 11;
			this.ObjectInfoGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
			this.ObjectInfoGrid.VisibleChanged += new System.EventHandler(this.ObjectInfoGrid_VisibleChanged);
			this.ObjectInfoGrid.Resize += new System.EventHandler(this.GridResized);
			this.ObjectInfoGrid.DoubleClick += new System.EventHandler(this.ObjectInfoGrid_DoubleClick);
			this.ObjectInfoGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ObjectInfoGrid_MouseDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.ObjectInfoGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn2});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Values";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Name";
			this.dataGridTextBoxColumn1.MappingName = "Name";
			this.dataGridTextBoxColumn1.ReadOnly = true;
			this.dataGridTextBoxColumn1.Width = 150;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Value";
			this.dataGridTextBoxColumn3.MappingName = "Value";
			this.dataGridTextBoxColumn3.ReadOnly = true;
			this.dataGridTextBoxColumn3.Width = 75;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Data Type";
			this.dataGridTextBoxColumn2.MappingName = "DataType";
			this.dataGridTextBoxColumn2.ReadOnly = true;
			this.dataGridTextBoxColumn2.Width = 150;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 16);
			this.label6.TabIndex = 12;
			this.label6.Text = "Values:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DescriptionFld);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.IdentityFld);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.ObjectIdFld);
			this.groupBox1.Controls.Add(this.ObjectNameFld);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.ObjectTypeFld);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 72);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Definition Details";
			// 
			// DescriptionFld
			// 
			this.DescriptionFld.Location = new System.Drawing.Point(72, 32);
			this.DescriptionFld.Name = "DescriptionFld";
			this.DescriptionFld.Size = new System.Drawing.Size(528, 16);
			this.DescriptionFld.TabIndex = 30;
			this.DescriptionFld.Text = "Description";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 32);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 29;
			this.label9.Text = "Description:";
			// 
			// IdentityFld
			// 
			this.IdentityFld.Location = new System.Drawing.Point(480, 48);
			this.IdentityFld.Name = "IdentityFld";
			this.IdentityFld.Size = new System.Drawing.Size(120, 16);
			this.IdentityFld.TabIndex = 27;
			this.IdentityFld.Text = "Identity";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(424, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 16);
			this.label7.TabIndex = 26;
			this.label7.Text = "Identifier:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ObjectIdFld
			// 
			this.ObjectIdFld.Location = new System.Drawing.Point(480, 16);
			this.ObjectIdFld.Name = "ObjectIdFld";
			this.ObjectIdFld.Size = new System.Drawing.Size(104, 16);
			this.ObjectIdFld.TabIndex = 24;
			this.ObjectIdFld.Text = "ID";
			// 
			// ObjectNameFld
			// 
			this.ObjectNameFld.Location = new System.Drawing.Point(72, 16);
			this.ObjectNameFld.Name = "ObjectNameFld";
			this.ObjectNameFld.Size = new System.Drawing.Size(344, 16);
			this.ObjectNameFld.TabIndex = 23;
			this.ObjectNameFld.Text = "Name";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(424, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(24, 16);
			this.label5.TabIndex = 22;
			this.label5.Text = "ID:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ObjectTypeFld
			// 
			this.ObjectTypeFld.Location = new System.Drawing.Point(72, 48);
			this.ObjectTypeFld.Name = "ObjectTypeFld";
			this.ObjectTypeFld.Size = new System.Drawing.Size(336, 16);
			this.ObjectTypeFld.TabIndex = 21;
			this.ObjectTypeFld.Text = "Type";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 16);
			this.label4.TabIndex = 20;
			this.label4.Text = "Name:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 16);
			this.label3.TabIndex = 19;
			this.label3.Text = "Type:";
			// 
			// TabControl1
			// 
			this.TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TabControl1.Controls.Add(this.ClassValues);
			this.TabControl1.Controls.Add(this.AttributeValues);
			this.TabControl1.Controls.Add(this.PropertyValues);
			this.TabControl1.Controls.Add(this.DisplayNames);
			this.TabControl1.Location = new System.Drawing.Point(8, 284);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(608, 208);
			this.TabControl1.TabIndex = 20;
			// 
			// ClassValues
			// 
			this.ClassValues.Controls.Add(this.ReadDynDataBtn);
			this.ClassValues.Controls.Add(this.ClassValueDetailsBtn);
			this.ClassValues.Controls.Add(this.dataGrid0);
			this.ClassValues.Location = new System.Drawing.Point(4, 22);
			this.ClassValues.Name = "ClassValues";
			this.ClassValues.Size = new System.Drawing.Size(600, 182);
			this.ClassValues.TabIndex = 0;
			this.ClassValues.Text = "Class Values";
			// 
			// ReadDynDataBtn
			// 
			this.ReadDynDataBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ReadDynDataBtn.Location = new System.Drawing.Point(8, 152);
			this.ReadDynDataBtn.Name = "ReadDynDataBtn";
			this.ReadDynDataBtn.Size = new System.Drawing.Size(96, 24);
			this.ReadDynDataBtn.TabIndex = 25;
			this.ReadDynDataBtn.Text = "Read Live Data";
			this.ReadDynDataBtn.Click += new System.EventHandler(this.ReadDynDataBtn_Click);
			// 
			// ClassValueDetailsBtn
			// 
			this.ClassValueDetailsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ClassValueDetailsBtn.Location = new System.Drawing.Point(496, 152);
			this.ClassValueDetailsBtn.Name = "ClassValueDetailsBtn";
			this.ClassValueDetailsBtn.Size = new System.Drawing.Size(96, 24);
			this.ClassValueDetailsBtn.TabIndex = 24;
			this.ClassValueDetailsBtn.Text = "Details...";
			this.ClassValueDetailsBtn.Click += new System.EventHandler(this.ClassValueDetailsBtn_Click);
			// 
			// dataGrid0
			// 
			this.dataGrid0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid0.CaptionVisible = false;
			this.dataGrid0.DataMember = "";
			this.dataGrid0.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid0.Location = new System.Drawing.Point(8, 15);
			this.dataGrid0.Name = "dataGrid0";
			this.dataGrid0.ReadOnly = true;
			this.dataGrid0.Size = new System.Drawing.Size(584, 129);
			this.dataGrid0.TabIndex = 5;
			this.dataGrid0.DoubleClick += new System.EventHandler(this.dataGrid0_DoubleClick);
			this.dataGrid0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid0_MouseDown);
			// 
			// AttributeValues
			// 
			this.AttributeValues.Controls.Add(this.dataGrid1);
			this.AttributeValues.Location = new System.Drawing.Point(4, 22);
			this.AttributeValues.Name = "AttributeValues";
			this.AttributeValues.Size = new System.Drawing.Size(600, 182);
			this.AttributeValues.TabIndex = 1;
			this.AttributeValues.Text = "Attribute Values";
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(8, 16);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(584, 152);
			this.dataGrid1.TabIndex = 4;
			this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
			this.dataGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid1_MouseDown);
			// 
			// PropertyValues
			// 
			this.PropertyValues.Controls.Add(this.dataGrid2);
			this.PropertyValues.Location = new System.Drawing.Point(4, 22);
			this.PropertyValues.Name = "PropertyValues";
			this.PropertyValues.Size = new System.Drawing.Size(600, 182);
			this.PropertyValues.TabIndex = 2;
			this.PropertyValues.Text = "Property Values";
			// 
			// dataGrid2
			// 
			this.dataGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid2.CaptionVisible = false;
			this.dataGrid2.DataMember = "";
			this.dataGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid2.Location = new System.Drawing.Point(8, 16);
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.ReadOnly = true;
			this.dataGrid2.Size = new System.Drawing.Size(584, 152);
			this.dataGrid2.TabIndex = 5;
			this.dataGrid2.DoubleClick += new System.EventHandler(this.dataGrid2_DoubleClick);
			this.dataGrid2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid2_MouseDown);
			// 
			// DisplayNames
			// 
			this.DisplayNames.Controls.Add(this.dataGrid3);
			this.DisplayNames.Location = new System.Drawing.Point(4, 22);
			this.DisplayNames.Name = "DisplayNames";
			this.DisplayNames.Size = new System.Drawing.Size(600, 182);
			this.DisplayNames.TabIndex = 3;
			this.DisplayNames.Text = "Display Names";
			// 
			// dataGrid3
			// 
			this.dataGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid3.CaptionVisible = false;
			this.dataGrid3.DataMember = "";
			this.dataGrid3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid3.Location = new System.Drawing.Point(8, 15);
			this.dataGrid3.Name = "dataGrid3";
			this.dataGrid3.ReadOnly = true;
			this.dataGrid3.Size = new System.Drawing.Size(584, 152);
			this.dataGrid3.TabIndex = 6;
			// 
			// ObjectValuesFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(620, 511);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ObjectInfoGrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(628, 540);
			this.Name = "ObjectValuesFrm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Definition Details";
			this.Load += new System.EventHandler(this.ObjectValuesFrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfoGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.ClassValues.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid0)).EndInit();
			this.AttributeValues.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.PropertyValues.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
			this.DisplayNames.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fits the grid's second column to the space left over: the form width less 65, less a
		/// visible vertical scroll bar, less every other column. For example, at the 628-pixel
		/// minimum width with no scroll bar, 563 minus the two 150-pixel Name and Data Type columns
		/// leaves 263 for Value.
		/// </summary>
		private void GridResized(object sender, System.EventArgs args)
		{
			DataGrid grid = (DataGrid)sender;
			//Get available display width from grid.
			int vsbWidth = this.Width - 65;  	//Width of dialog less space for icons and margins
			//Subtract scroll bar for vertical scroll...is there a scroll bar in the grid?
			//Finding object is not nice.
			foreach(System.Windows.Forms.Control childControl in grid.Controls)
			{
				// Only the first VScrollBar child is checked; a hidden one leaves the width
				// unchanged.
				if(childControl is VScrollBar)
				{
					if(((VScrollBar)childControl).Visible == false)
						break;
					vsbWidth =  vsbWidth - ((VScrollBar)childControl).Size.Width;
					break;
				}
			}
			//Now allocate width remainder to the second column of all tables
			foreach (DataGridTableStyle tableStyle in grid.TableStyles)
			{
				// Get the column collection for each table
				System.Windows.Forms.DataGridColumnStyle widthStyle = null;
				GridColumnStylesCollection styleCollection = tableStyle.GridColumnStyles;
				int fixedWidth = 0;
				int colNo = 0;
				foreach (DataGridColumnStyle columnStyle in styleCollection)
				{
					// Column index 1 is the stretched one. In ObjectInfoGrid's style that is
					// Value, because its columns are ordered Name, Value, Data Type.
					if (colNo == 1)
					{ 
						widthStyle = columnStyle;
					}
					else
					{
						vsbWidth =  vsbWidth - columnStyle.Width;
						fixedWidth += columnStyle.Width;
					}
					colNo++;
				}
				// Auto-fit runs the first time, and afterwards only while the total still equals
				// what it last set; once the user drags a column and changes the total, the grid
				// is left alone.
				if (!(widthStyle == null) && 
					(oldGridSize == 0 || oldGridSize == ((fixedWidth + widthStyle.Width))))
				{
					// A remainder of zero or less, as on a very narrow form, or an unchanged width
					// leaves the column as it is.
					if (vsbWidth > 0 && vsbWidth != widthStyle.Width)
					{
						widthStyle.Width = vsbWidth;
						oldGridSize = fixedWidth + vsbWidth;
					}
				}
			}
		}

		/// <summary>
		/// Shows an identity as {a, b, id}. The first two numbers come from converting the
		/// displayed item's type through the first repository controller in the workspace, and the
		/// last is the ID of the item passed in. For example, a converted pair 3 and 7 with ID 42
		/// gives {3, 7, 42}.
		/// </summary>
		private void UpdateItemDetails(Repo.IRepositoryItem item)
		{
			Repo.IRepositoryController repoController = null;
			foreach (DictionaryEntry de in this.ws.ComponentNameList)
			{
				if (de.Value is Belnelia.Enterprise.Repository.IRepositoryController)
				{
					repoController = (Belnelia.Enterprise.Repository.IRepositoryController)de.Value;
					break;
				}
			}
			// With no repository controller in the workspace, the Identifier label keeps its
			// previous text.
			if (repoController != null)
			{
				Belnelia.Enterprise.Repository.IRepository repo = repoController.GetRepository(null);
				repo.QueryFactory.CreateIdentifier(this.displayItem);
				int[] arr = repo.IdentifierConverter.ConvertType(WorkspaceFormsHelper.ObjectItemTypeLookup(this.displayItem));
				// Fewer than two converted values, or a null result, shows Unavailable.
				if (arr != null && arr.Length > 1)
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("{");
					sb.AppendFormat("{0}, {1}, {2}", arr[0], arr[1], item.ID);
					sb.Append("}");
					this.IdentityFld.Text = sb.ToString();
				}
				else
				{
					this.IdentityFld.Text = "Unavailable";
				}
			}
		}

		/// <summary> 
		/// Returns a dataset which includes the all properties of the 
		/// repository item.
		/// </summary> 
		private System.Data.DataSet CreateObjectInfoDataset(Repo.IRepositoryItem item)
		{
			// GetProperties returns public properties only. Each becomes one row, or one row per
			// element for arrays.
			Type type = item.GetType();
			System.Reflection.PropertyInfo[] props = type.GetProperties();
			
			Type propType = null;
			object retValue = null;
			object elementValue = null;
			string propName = null;

			DataSet ds = new DataSet("Object Info");
			DataTable dtInfo = new DataTable("Values");
			DataColumn dcName = new DataColumn("Name");
			DataColumn dcType = new DataColumn("DataType");
			DataColumn dcValue = new DataColumn("Value");
			DataRow dr;
			dtInfo.Columns.Add(dcName);
			dtInfo.Columns.Add(dcType);
			dtInfo.Columns.Add(dcValue);
			ds.Tables.Add(dtInfo);
			StringBuilder sb = new StringBuilder();
			foreach(PropertyInfo prop in  props)
			{
				propName = prop.Name;
				propType = prop.PropertyType;
				if (!propType.IsArray)
				{
					// A getter that throws, including an indexed property given no arguments, is
					// shown as null instead of stopping the dataset.
					try
					{
						retValue = prop.GetValue(item, noArgs);
					}
					catch
					{
						retValue = null;
					}
					dr = dtInfo.NewRow();
					dr["Name"] = propName;
					if (retValue != null)
						dr["Value"] = retValue.ToString();
					else
						dr["Value"] = "null";
					// For non-array properties the declared property type is shown, not the
					// runtime type of the value.
					dr["DataType"] = propType.ToString();
					dtInfo.Rows.Add(dr);
					// Repository items are recorded by property name so that double-clicking the
					// row can open them. They also pass the otherItems test below, but the
					// double-click checks repoItems first.
					if (retValue is Repo.IRepositoryItem)
					{
						this.repoItems.Add(propName, retValue);
					}
					else if (retValue is Entity.IIdentifier)
					{
						// An identifier that resolves in the workspace is stored as the found
						// item, and retValue is cleared so the identifier itself is not also put
						// into otherItems. An unresolved identifier falls through to otherItems.
						object repoItem = this.ws.Find((Entity.IIdentifier)retValue);
						if (repoItem != null)
						{
							retValue = null;
							this.repoItems.Add(propName, repoItem);
						}
					}
					// Only reference values other than string and Type go into otherItems.
					if ((retValue != null) && (!(retValue is System.ValueType)) 
						&& (!(retValue is System.Enum)) && (!(retValue is string)) && (!(retValue is Type)))
					{
						// Hashtable.Add throws on a key already present, so this pass expects the
						// lookups to hold no entries yet for this item's property names.
						this.otherItems.Add(propName, retValue);
					}
				}
				else
				{
					try
					{
						retValue = prop.GetValue(item, noArgs);
					}
					catch
					{
						retValue = null;
					}
					// A null array, or one whose getter threw, produces no rows.
					if(retValue != null)
					{
						int len = ((Array)retValue).Length;
						for (int i = 0; i < len; i++)
						{
							// The row name is the property name plus the index, for example
							// Tags[0] and Tags[1] for a two-element array; the same text keys both
							// lookups.
							sb.Length = 0;
							sb.AppendFormat("{0}[{1}]", propName, i);
							
							dr = dtInfo.NewRow();
							dr["Name"] = sb.ToString();
							elementValue = ((Array)retValue).GetValue(i);
							// A null element is replaced by the string null, so its Data Type
							// shows System.String.
							if (elementValue == null)
								elementValue = "null";
							dr["Value"] = elementValue.ToString();
							dr["DataType"] = elementValue.GetType().ToString();
							dtInfo.Rows.Add(dr);
							if (elementValue is Repo.IRepositoryItem)
							{
								this.repoItems.Add(sb.ToString(), elementValue);
							}
							else if (elementValue is Entity.IIdentifier)
							{
								// Errors from the workspace lookup for an element are swallowed,
								// and the element is kept as it is.
								try
								{
									Entity.IIdentifier identifier = (Entity.IIdentifier)elementValue;
									object repoItem = this.ws.Find(identifier);
									if (repoItem != null)
									{
										elementValue = null;
										this.repoItems.Add(sb.ToString(), repoItem);
									}
								}
								catch (Exception)
								{
								}
							}
							if ((elementValue != null) && (!(elementValue is System.ValueType)) 
								&& (!(elementValue is System.Enum)) && (!(elementValue is string)) && (!(elementValue is Type)))
							{
								// Errors from adding the element, such as a key already present,
								// are ignored.
								try
								{
									this.otherItems.Add(sb.ToString(), elementValue);
								}
								catch (Exception)
								{
								}
							}
						}
					}
				}
			}
			return ds;
		}
		
		/// <summary> 
		/// Returns a dataset which includes all class values of the 
		/// repository item.
		/// </summary> 
		private System.Data.DataSet CreateClassValueDs(Class.IClassValueCollection classValues)
		{
			// ClassDefID is typed int because the class-value double-click and the Details button
			// unbox column 0 of the selected row as int.
			DataSet ds = new DataSet("ClassValues");
			DataTable dt = new DataTable("Values");
			DataColumn dc1 = new DataColumn("ClassDefID", typeof(int));
			DataColumn dc2 = new DataColumn("ClassName");
			DataColumn dc3 = new DataColumn("ParentClass");
			DataColumn dc4 = new DataColumn("Required");
						
			dt.Columns.Add(dc1);
			dt.Columns.Add(dc2);
			dt.Columns.Add(dc3);
			dt.Columns.Add(dc4);
			ds.Tables.Add(dt);
			
			// A null collection gives an empty Values table.
			if (classValues != null)
			{
				DataRow dr;
				Class.IClassDefinition repoClassDef;
				foreach (Class.IClassValue classValue in classValues)
				{
					dr = dt.NewRow();
					repoClassDef = classValue.ClassDefinition;
					dr["ClassDefID"] = repoClassDef.ID;
					dr["ClassName"] = repoClassDef.Name;
					// The parent name is looked up only for a positive parent ID; otherwise the
					// cell stays DBNull.
					if (repoClassDef.ParentClassID > 0)
						dr["ParentClass"] = repoClassDef.ParentClass.Name;
					dr["Required"] = repoClassDef.Required;

					dt.Rows.Add(dr);
				}
			}
			return ds;
		}
		
		/// <summary> 
		/// Returns a dataset which includes all attribute values of the 
		/// repository item.
		/// </summary> 
		private System.Data.DataSet CreateAttribDs(BELRELIO.Attribute.IAttributeValueCollection attributeValues)
		{
			DataSet ds = new DataSet("AttributeValues");
			DataTable dt = new DataTable("Values");
			// Typed int because dataGrid1's double-click unboxes column 0 of the selected row as
			// int to build an attribute definition identifier.
			DataColumn dc1 = new DataColumn("AttributeDefID", typeof(int));
			DataColumn dc2 = new DataColumn("AttributeName");
			DataColumn dc3 = new DataColumn("Type");
			DataColumn dc4 = new DataColumn("Value");
			DataColumn dc5 = new DataColumn("UOMID");
						
			dt.Columns.Add(dc1);
			dt.Columns.Add(dc2);
			dt.Columns.Add(dc3);
			dt.Columns.Add(dc4);
			dt.Columns.Add(dc5);
			ds.Tables.Add(dt);
			
			DataRow dr;
			foreach (BELRELIO.Attribute.IAttributeValue attributeValue in attributeValues)
			{
				dr = dt.NewRow();
				dr["AttributeDefID"] = attributeValue.AttributeDefinitionID;
				dr["AttributeName"] = attributeValue.Name;
				// Type records the runtime type of the attribute value object itself, not the type
				// of its Value.
				dr["Type"] = attributeValue.GetType();
				dr["Value"] = attributeValue.Value;
				dr["UOMID"] = attributeValue.UOMID;

				dt.Rows.Add(dr);
			}
			return ds;
		}

		/// <summary> 
		/// Returns a dataset which includes all property values of the 
		/// repository item.
		/// </summary> 
		private System.Data.DataSet CreatePropertyDs(Property.IPropertyValueCollection propertyValues)
		{
			DataSet ds = new DataSet("PropertyValues");
			DataTable dt = new DataTable("Values");
			// Typed int because dataGrid2's double-click unboxes column 0 of the selected row as
			// int to build a property definition identifier.
			DataColumn dc1 = new DataColumn("PropertyDefID", typeof(int));
			DataColumn dc2 = new DataColumn("PropertyName");
			DataColumn dc3 = new DataColumn("Type");
			DataColumn dc4 = new DataColumn("Value");
			DataColumn dc5 = new DataColumn("MinValue");
			DataColumn dc6 = new DataColumn("MaxValue");
			DataColumn dc7 = new DataColumn("UOMID");
						
			dt.Columns.Add(dc1);
			dt.Columns.Add(dc2);
			dt.Columns.Add(dc3);
			dt.Columns.Add(dc4);
			dt.Columns.Add(dc5);
			dt.Columns.Add(dc6);
			dt.Columns.Add(dc7);
			ds.Tables.Add(dt);

			DataRow dr;
			foreach (Property.IPropertyValue propertyValue in propertyValues)
			{
				dr = dt.NewRow();
				dr["PropertyDefID"] = propertyValue.PropertyDefinitionID;
				dr["PropertyName"] = propertyValue.Name;
				// Type records the runtime type of the property value object itself, not the type
				// of its Value.
				dr["Type"] = propertyValue.GetType();
				dr["Value"] = propertyValue.Value;
				dr["MinValue"] = propertyValue.MinimumValue;
				dr["MaxValue"] = propertyValue.MaximumValue;
				dr["UOMID"] = propertyValue.UOMID;

				dt.Rows.Add(dr);
			}
			return ds;
		}

		/// <summary> 
		/// Returns a dataset which includes all display info of the 
		/// the repository item.
		/// </summary> 
		private System.Data.DataSet CreateDisplayInfoDs(Repo.IDisplayInformation[] dispInfo)
		{
			DataSet ds = new DataSet("DisplayInfo");
			DataTable dt = new DataTable("Values");
			DataColumn dc1 = new DataColumn("LocalID", typeof(int));
			DataColumn dc2 = new DataColumn("LocalName", typeof(string));
			DataColumn dc3 = new DataColumn("BusinessProcessID", typeof(int));
			DataColumn dc4 = new DataColumn("BusinessProcessName", typeof(string));
			DataColumn dc5 = new DataColumn("Name", typeof(string));
			DataColumn dc6 = new DataColumn("Description", typeof(string));
						
			dt.Columns.Add(dc1);
			dt.Columns.Add(dc2);
			dt.Columns.Add(dc3);
			dt.Columns.Add(dc4);
			dt.Columns.Add(dc5);
			dt.Columns.Add(dc6);
			ds.Tables.Add(dt);

			DataRow dr;
			Entity.ITypeQualifiedIdentifier newId;
			Repo.IRepository displayInfoRepo = null;
			// Locale and business process names come from an all-item repository of the BELRELIO
			// controller. With no controller, or no match, those name cells stay DBNull and only
			// the IDs are shown.
			Repo.IRepositoryController rpCont = (Repo.IRepositoryController)this.ws.Find(typeof(IBPCRepositoryController));
			if (rpCont != null)
			{
				Entity.IQuery query = rpCont.QueryFactory.CreateAllItemQuery();
				displayInfoRepo = rpCont.GetRepository(query);
			}
			foreach (Repo.IDisplayInformation item in dispInfo)
			{
				dr = dt.NewRow();
				dr["LocalID"] = item.LocaleID;
				if (displayInfoRepo != null)
				{
					// Each name lookup builds a type-qualified identifier from the definition
					// interface and the numeric ID, then asks the same all-item repository.
					newId = new Entity.TypeQualifiedIdentifier(typeof(Locale.ILocaleDefinition), item.LocaleID);
					Locale.ILocaleDefinition locDef = (Locale.ILocaleDefinition)displayInfoRepo.Find(newId);
					if (locDef != null)
						dr["LocalName"] = locDef.Name;
				}
				dr["BusinessProcessID"] = item.BusinessProcessID;
				if (displayInfoRepo != null)
				{
					newId = new Entity.TypeQualifiedIdentifier(typeof(BusinessProcess.IBusinessProcessDefinition), item.BusinessProcessID);
					BusinessProcess.IBusinessProcessDefinition busDef = (BusinessProcess.IBusinessProcessDefinition)displayInfoRepo.Find(newId);
					if (busDef != null)
						dr["BusinessProcessName"] = busDef.Name;
				}
				dr["Name"] = item.Name;
				dr["Description"] = item.Description;
				
				dt.Rows.Add(dr);
			}
			return ds;
		}
		#endregion Private Routines

		/// <summary>
		/// Opens the item recorded under the selected row's Name in repoItems as a modeless
		/// ObjectValuesFrm; failing that, a value in otherItems opens in a modeless
		/// ObjectDetailsFrm. A row with neither does nothing, and any exception is swallowed.
		/// </summary>
		private void ObjectInfoGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableObjectInfoGridDoubleClick)
			{
				int selectedRow = this.ObjectInfoGrid.CurrentRowIndex;
				if (selectedRow >= 0)
				{
					try
					{
						// Column 0 of the Values style is Name, the key both lookups use.
						string propName = (string)this.ObjectInfoGrid[selectedRow, 0];
						Repo.IRepositoryItem repoItem = (Repo.IRepositoryItem)repoItems[propName];
						if (repoItem != null)
						{
							// Built without a repository, so the new form's Read Live Data button
							// is disabled.
							ObjectValuesFrm displayForm = new ObjectValuesFrm(this.caption, this.ws, repoItem);
							displayForm.Show();
						}
						else
						{
							object otherItem = this.otherItems[propName];
							if (otherItem != null)
							{
								ObjectDetailsFrm displayForm = new ObjectDetailsFrm(this.caption, this.ws, otherItem);
								displayForm.Show();
							}
						}
					}
					catch
					{}
				}
			}
		}

		/// <summary>
		/// Recomputes the column fit whenever the grid's visibility changes, not only when it is
		/// resized.
		/// </summary>
		private void ObjectInfoGrid_VisibleChanged(object sender, System.EventArgs e)
		{
			GridResized(sender, e);
		}

		/// <summary>
		/// Resolves the attribute definition whose integer ID is in column 0 of the selected row
		/// and shows it modally in a new ObjectValuesFrm. A definition that is not found, or any
		/// exception, leads to nothing being shown.
		/// </summary>
		private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableGrid1DoubleClick)
			{
				int selectedRow = this.dataGrid1.CurrentRowIndex;
				if (selectedRow >= 0)
				{
					try
					{
						int attrDefID = (int)this.dataGrid1[selectedRow, 0];
						Entity.ITypeQualifiedIdentifier newId = new Entity.TypeQualifiedIdentifier(typeof(BELRELIO.Attribute.IAttributeDefinition), attrDefID);
						Repo.IRepositoryItem repoItem = (Repo.IRepositoryItem)this.ws.Find(newId);
						if (repoItem != null)
						{
							ObjectValuesFrm displayForm = new ObjectValuesFrm(this.caption, this.ws, repoItem);
							displayForm.ShowDialog();
						}
					}
					catch
					{}
				}
			}
		}

		/// <summary>
		/// Same as the attribute grid, but resolves property definitions.
		/// </summary>
		private void dataGrid2_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableGrid2DoubleClick)
			{
				int selectedRow = this.dataGrid2.CurrentRowIndex;
				if (selectedRow >= 0)
				{
					try
					{
						int propDefID = (int)this.dataGrid2[selectedRow, 0];
						Entity.ITypeQualifiedIdentifier newId = new Entity.TypeQualifiedIdentifier(typeof(Property.IPropertyDefinition), propDefID);
						Repo.IRepositoryItem repoItem = (Repo.IRepositoryItem)this.ws.Find(newId);
						if (repoItem != null)
						{
							ObjectValuesFrm displayForm = new ObjectValuesFrm(this.caption, this.ws, repoItem);
							displayForm.ShowDialog();
						}
					}
					catch
					{}
				}
			}
		}

		/// <summary>
		/// Records whether the press landed on a cell or row header; the next double-click on this
		/// grid acts only if it did.
		/// </summary>
		private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hit = dataGrid1.HitTest(e.X, e.Y);
			if (hit.Type == DataGrid.HitTestType.Cell ||
				hit.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableGrid1DoubleClick = true;
			}
			else
			{
				this.enableGrid1DoubleClick = false;
			}
		}

		/// <summary>
		/// Same hit test for the property grid.
		/// </summary>
		private void dataGrid2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hit = dataGrid2.HitTest(e.X, e.Y);
			if (hit.Type == DataGrid.HitTestType.Cell ||
				hit.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableGrid2DoubleClick = true;
			}
			else
			{
				this.enableGrid2DoubleClick = false;
			}
		}

		/// <summary>
		/// Same hit test for the main values grid.
		/// </summary>
		private void ObjectInfoGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hit = this.ObjectInfoGrid.HitTest(e.X, e.Y);
			if (hit.Type == DataGrid.HitTestType.Cell ||
				hit.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableObjectInfoGridDoubleClick = true;
			}
			else
			{
				this.enableObjectInfoGridDoubleClick = false;
			}
		}

		/// <summary>
		/// Opens a modal ClassValueDetails for the selected class value, found by the ClassDefID in
		/// column 0 among the displayed item's class values. An item that is not a classed item
		/// leads to nothing; a class value that is not found gets a message, and errors are shown
		/// in full.
		/// </summary>
		private void dataGrid0_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableGrid0DoubleClick)
			{
				int selectedRow = this.dataGrid0.CurrentRowIndex;
				if (selectedRow >= 0)
				{
					try
					{
						if (this.displayItem is Class.IClassedItem)
						{
							int classDefID = (int)this.dataGrid0[selectedRow, 0];
							Class.IClassValue classValue = ((Class.IClassedItem)displayItem).ClassValues.Find(classDefID);
							if(classValue != null)
							{
								ClassValueDetails classValueDetails = new ClassValueDetails(this.caption, this.ws, this.displayItem, classValue);
								classValueDetails.ShowDialog();
							}
							else
							{
								MessageBox.Show(this, "Class Value for Class Definition ID: " + classDefID.ToString() + " Not Found.",
									"Display Class Value.",MessageBoxButtons.OK);
							}
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("ClassValueDetails: \n" + ex.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Same hit test for the class-value grid.
		/// </summary>
		private void dataGrid0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hit = dataGrid0.HitTest(e.X, e.Y);
			if (hit.Type == DataGrid.HitTestType.Cell ||
				hit.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableGrid0DoubleClick = true;
			}
			else
			{
				this.enableGrid0DoubleClick = false;
			}
		}

		/// <summary>
		/// Does the same work as the class-value double-click, but needs no mouse hit test, only a
		/// current row.
		/// </summary>
		private void ClassValueDetailsBtn_Click(object sender, System.EventArgs e)
		{
			int selectedRow = this.dataGrid0.CurrentRowIndex;
			if (selectedRow >= 0)
			{
				try
				{
					if (this.displayItem is Class.IClassedItem)
					{
						int classDefID = (int)this.dataGrid0[selectedRow, 0];
						Class.IClassValue classValue = ((Class.IClassedItem)displayItem).ClassValues.Find(classDefID);
						if(classValue != null)
						{
							ClassValueDetails classValueDetails = new ClassValueDetails(this.caption, this.ws, this.displayItem, classValue);
							classValueDetails.ShowDialog();
						}
						else
						{
							MessageBox.Show(this, "Class Value for Class Definition ID: " + classDefID.ToString() + " Not Found.",
								"Display Class Value.",MessageBoxButtons.OK);
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("ClassValueDetails: \n" + ex.ToString());
				}
			}
		}

		/// <summary>
		/// Reachable only when classedRepo is set, since the constructor enables the button only
		/// then.
		/// </summary>
		private void ReadDynDataBtn_Click(object sender, System.EventArgs e)
		{
			// On the first click only, this clears all of the repository's data definition
			// collections and registers one named Temp, built from the displayed item's
			// identifier; later clicks reuse it.
			if(!this.initializedDataDefinitionCollection)
			{
				this.classedRepo.RemoveAllDataDefinitionCollections();
				Entity.IIdentifier itemId = this.displayItem.CreateIdentifier();
				Belnelia.BELRELIO.DataDefinition.IDataDefinitionCollection ddc = 
					this.classedRepo.CreateDataDefinitionCollection("Temp", "", itemId, null);
				this.classedRepo.AddDataDefinitionCollection(ddc);
				this.initializedDataDefinitionCollection = true;
			}
			// The wait cursor is undone in finally, so an exception from the request still
			// restores the previous cursor.
			Cursor oldCursor = this.Cursor;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.classedRepo.RequestDataDefinitionCollectionData(false);
			}
			finally
			{
				this.Cursor = oldCursor;
			}
		}
	}
}

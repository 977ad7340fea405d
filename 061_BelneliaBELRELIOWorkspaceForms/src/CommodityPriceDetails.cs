/*
 * Shows the commodity price definitions valid at a given time in an upper grid, and the price
 * values of a chosen definition in a lower grid. The constructor stores the caption, workspace,
 * repository and view time, sets the date pickers and fills the upper grid once from the
 * repository. A mouse-down hit test sets a flag that lets a double-click open an ObjectValuesFrm
 * dialog only when the press landed on a cell or row header. "Get Values" reads the current row's
 * ID from the first grid column, looks up the definition and fills the lower grid in the mode
 * picked in the combo box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class CommodityPriceDetails : Form
	{
		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly System.DateTime atTime;
		/// <summary>
		/// Set by PriceDefinitionGrid_MouseDown and read by PriceDefinitionGrid_DoubleClick; starts
		/// false so a double-click before any mouse press does nothing.
		/// </summary>
		private bool enablePriceDefinitionGridDoubleClick;
		/// <summary>
		/// Built once in the constructor and not rebuilt, so the definition list always reflects
		/// atTime, not the current time.
		/// </summary>
		private System.Data.DataSet priceDefinitionDataSet;

		private Label label1;
		private Label label3;
		private GroupBox groupBox1;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label ObjectViewTimeFld;
		private DataGrid PriceDefinitionGrid;
		private DataGrid PriceValuesGrid;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
		private DataGridTextBoxColumn dataGridTextBoxColumn2;
		private DataGridTextBoxColumn dataGridTextBoxColumn3;
		private DataGridTextBoxColumn dataGridTextBoxColumn4;
		private DateTimePicker ToDateFld;
		private DateTimePicker FromDateFld;
		private Label UOMID_Fld;
		private Button GetPriceValuesBtn;
		private Label label2;
		private ComboBox PriceValueTypeCmbx;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components = null;

		public CommodityPriceDetails(string caption, IWorkspace ws, IRepository repo, System.DateTime atTime)
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();

			// InitializeComponent must have run before this point, because the steps below assign
			// to the controls it creates.
			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;
			// A null or empty caption keeps the designer title "Commodity Price Details".
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Commodity Price Details";
			}

			this.ObjectViewTimeFld.Text = this.atTime.ToString();
			this.FromDateFld.Value = this.atTime;
			// The To date starts one day after the From date; for example, a view time of 3/1
			// 10:00 gives From 3/1 10:00 and To 3/2 10:00.
			this.ToDateFld.Value = this.atTime + new System.TimeSpan(1, 0, 0, 0); // Plus One Day
			this.UOMID_Fld.Text = "";
			this.enablePriceDefinitionGridDoubleClick = false;
			// Index 0 is "All". Changing the selection from -1 raises SelectedIndexChanged, which
			// leaves ToDateFld enabled.
			this.PriceValueTypeCmbx.SelectedIndex = 0;

			this.priceDefinitionDataSet = CreatePriceDefinitionDataSet();
			this.PriceDefinitionGrid.DataSource = this.priceDefinitionDataSet;
			this.PriceDefinitionGrid.DataMember = this.priceDefinitionDataSet.Tables[0].TableName;
			this.PriceDefinitionGrid.CaptionText = this.priceDefinitionDataSet.Tables[0].Rows.Count.ToString() + " Records";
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommodityPriceDetails));
			this.label1 = new System.Windows.Forms.Label();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.PriceDefinitionGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.PriceValueTypeCmbx = new System.Windows.Forms.ComboBox();
			this.GetPriceValuesBtn = new System.Windows.Forms.Button();
			this.PriceValuesGrid = new System.Windows.Forms.DataGrid();
			this.UOMID_Fld = new System.Windows.Forms.Label();
			this.ToDateFld = new System.Windows.Forms.DateTimePicker();
			this.FromDateFld = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PriceDefinitionGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PriceValuesGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Data viewed at:";
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(240, 16);
			this.ObjectViewTimeFld.TabIndex = 1;
			this.ObjectViewTimeFld.Text = "label2";
			// 
			// PriceDefinitionGrid
			// 
			this.PriceDefinitionGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PriceDefinitionGrid.DataMember = "";
			this.PriceDefinitionGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.PriceDefinitionGrid.Location = new System.Drawing.Point(8, 48);
			this.PriceDefinitionGrid.Name = "PriceDefinitionGrid";
			this.PriceDefinitionGrid.ReadOnly = true;
			this.PriceDefinitionGrid.Size = new System.Drawing.Size(600, 160);
			this.PriceDefinitionGrid.TabIndex = 2;
			this.PriceDefinitionGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																											this.dataGridTableStyle1});
			this.PriceDefinitionGrid.DoubleClick += new System.EventHandler(this.PriceDefinitionGrid_DoubleClick);
			this.PriceDefinitionGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PriceDefinitionGrid_MouseDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.PriceDefinitionGrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dataGridTextBoxColumn1,
																												   this.dataGridTextBoxColumn2,
																												   this.dataGridTextBoxColumn3,
																												   this.dataGridTextBoxColumn4});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "PriceDefinitions";
			this.dataGridTableStyle1.ReadOnly = true;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "ID";
			this.dataGridTextBoxColumn1.MappingName = "ID";
			this.dataGridTextBoxColumn1.ReadOnly = true;
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Name";
			this.dataGridTextBoxColumn2.MappingName = "Name";
			this.dataGridTextBoxColumn2.ReadOnly = true;
			this.dataGridTextBoxColumn2.Width = 150;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Description";
			this.dataGridTextBoxColumn3.MappingName = "Description";
			this.dataGridTextBoxColumn3.ReadOnly = true;
			this.dataGridTextBoxColumn3.Width = 225;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Calculation Type";
			this.dataGridTextBoxColumn4.MappingName = "Type";
			this.dataGridTextBoxColumn4.ReadOnly = true;
			this.dataGridTextBoxColumn4.Width = 110;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "Commodity Price Definitions:";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.PriceValueTypeCmbx);
			this.groupBox1.Controls.Add(this.GetPriceValuesBtn);
			this.groupBox1.Controls.Add(this.PriceValuesGrid);
			this.groupBox1.Controls.Add(this.UOMID_Fld);
			this.groupBox1.Controls.Add(this.ToDateFld);
			this.groupBox1.Controls.Add(this.FromDateFld);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(8, 224);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 232);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Price Values";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 11;
			this.label2.Text = "Values:";
			// 
			// PriceValueTypeCmbx
			// 
			this.PriceValueTypeCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PriceValueTypeCmbx.Items.AddRange(new object[] {
																	"All",
																	"Best Between",
																	"Best At"});
			this.PriceValueTypeCmbx.Location = new System.Drawing.Point(72, 16);
			this.PriceValueTypeCmbx.Name = "PriceValueTypeCmbx";
			this.PriceValueTypeCmbx.Size = new System.Drawing.Size(144, 21);
			this.PriceValueTypeCmbx.TabIndex = 10;
			this.PriceValueTypeCmbx.SelectedIndexChanged += new System.EventHandler(this.PriceValueTypeCmbx_SelectedIndexChanged);
			// 
			// GetPriceValuesBtn
			// 
			this.GetPriceValuesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.GetPriceValuesBtn.Location = new System.Drawing.Point(488, 28);
			this.GetPriceValuesBtn.Name = "GetPriceValuesBtn";
			this.GetPriceValuesBtn.Size = new System.Drawing.Size(96, 24);
			this.GetPriceValuesBtn.TabIndex = 3;
			this.GetPriceValuesBtn.Text = "Get Values";
			this.GetPriceValuesBtn.Click += new System.EventHandler(this.GetPriceValuesBtn_Click);
			// 
			// PriceValuesGrid
			// 
			this.PriceValuesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PriceValuesGrid.DataMember = "";
			this.PriceValuesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.PriceValuesGrid.Location = new System.Drawing.Point(8, 72);
			this.PriceValuesGrid.Name = "PriceValuesGrid";
			this.PriceValuesGrid.ReadOnly = true;
			this.PriceValuesGrid.Size = new System.Drawing.Size(584, 152);
			this.PriceValuesGrid.TabIndex = 9;
			// 
			// UOMID_Fld
			// 
			this.UOMID_Fld.Location = new System.Drawing.Point(72, 40);
			this.UOMID_Fld.Name = "UOMID_Fld";
			this.UOMID_Fld.Size = new System.Drawing.Size(144, 16);
			this.UOMID_Fld.TabIndex = 8;
			this.UOMID_Fld.Text = "label7";
			// 
			// ToDateFld
			// 
			this.ToDateFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'M\'";
			this.ToDateFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.ToDateFld.Location = new System.Drawing.Point(288, 40);
			this.ToDateFld.Name = "ToDateFld";
			this.ToDateFld.Size = new System.Drawing.Size(184, 20);
			this.ToDateFld.TabIndex = 2;
			// 
			// FromDateFld
			// 
			this.FromDateFld.CustomFormat = "M/d/yyyy  hh:mm:ss t\'M\'";
			this.FromDateFld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.FromDateFld.Location = new System.Drawing.Point(288, 16);
			this.FromDateFld.Name = "FromDateFld";
			this.FromDateFld.Size = new System.Drawing.Size(184, 20);
			this.FromDateFld.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(224, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 16);
			this.label6.TabIndex = 5;
			this.label6.Text = "Date to:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(224, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "Date from:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "UOM:";
			// 
			// CommodityPriceDetails
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(616, 462);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.PriceDefinitionGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(624, 464);
			this.Name = "CommodityPriceDetails";
			this.Text = "Commodity Price Details";
			((System.ComponentModel.ISupportInitialize)(this.PriceDefinitionGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PriceValuesGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
 

		private System.Data.DataSet CreatePriceDefinitionDataSet()
		{
			System.Data.DataSet DS = new System.Data.DataSet("Definitions");
			System.Data.DataTable DT = new System.Data.DataTable("PriceDefinitions");

			// ID is typed int and added first, because both grid handlers read column 0 of the
			// current row and unbox it with an (int) cast.
			System.Data.DataColumn DC1 = new System.Data.DataColumn("ID", typeof(int));
			System.Data.DataColumn DC2 = new System.Data.DataColumn("Name");
			System.Data.DataColumn DC3 = new System.Data.DataColumn("Description");
			System.Data.DataColumn DC4 = new System.Data.DataColumn("Type");

			DT.Columns.Add(DC1);
			DT.Columns.Add(DC2);
			DT.Columns.Add(DC3);
			DT.Columns.Add(DC4);
			DS.Tables.Add(DT);

			System.Data.DataRow R;
			// The casts throw InvalidCastException if repo is not an IPriceRepository or
			// CommodityPrices is not an IRepositoryItemCollection, and the constructor then fails.
			// At(atTime) supplies the definitions that are listed.
			foreach (ICommodityPriceDefinition CPD in ((IRepositoryItemCollection)((IPriceRepository)repo).CommodityPrices).At(atTime))
			{
				R = DT.NewRow();
				R["ID"] = CPD.ID;
				R["Name"] = CPD.Name;
				R["Description"] = CPD.Description;
				// A definition without a calculation type shows "n/a" rather than leaving the cell
				// empty.
				if (CPD.CalculationType != null)
				{
					R["Type"] = CPD.CalculationType.Name;
				}
				else
				{
					R["Type"] = "n/a";
				}
				DT.Rows.Add(R);
			}
			return DS;
		}

		private void PriceDefinitionGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// A press on the column header, caption, scroll bar or empty area clears the flag, so
			// a double-click there opens nothing.
			DataGrid.HitTestInfo ht = PriceDefinitionGrid.HitTest(e.X, e.Y);
			if (ht.Type == DataGrid.HitTestType.Cell || ht.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enablePriceDefinitionGridDoubleClick = true;
			}
			else
			{
				this.enablePriceDefinitionGridDoubleClick = false;
			}
		}

		private void PriceDefinitionGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enablePriceDefinitionGridDoubleClick)
			{
				// CurrentRowIndex is -1 when the grid has no current row, for example when the
				// definition list is empty.
				int rowNum = this.PriceDefinitionGrid.CurrentRowIndex;
				if (rowNum >= 0)
				{
					// Any exception from the cast, the lookup or the dialog is caught and ignored,
					// so the form stays open and shows no message.
					try
					{
						int cpid = (int)this.PriceDefinitionGrid[rowNum, 0];

						TypeQualifiedIdentifier tqid = new TypeQualifiedIdentifier(typeof(ICommodityPriceDefinition), cpid);
						// The ID is wrapped with the definition interface type, so Find looks it
						// up as a commodity price definition.
						IRepositoryItem item = (IRepositoryItem)repo.Find(tqid);
						if (item != null)
						{
							ObjectValuesFrm ovf = new ObjectValuesFrm(this.caption, ws, item);
							ovf.ShowDialog();
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// The grid has no table style for this table, so columns are generated in the order they
		/// are added. Validity times and the three prices come first, then the audit columns, which
		/// differs from the DC1 to DC11 order. A null array gives an empty table.
		/// </summary>
		private System.Data.DataSet CreatePriceValuesDataSet(IPriceValue[] priceValues)
		{
			System.Data.DataSet DS = new System.Data.DataSet("Prices");
			System.Data.DataTable DT = new System.Data.DataTable("Price");

			System.Data.DataColumn DC1 = new System.Data.DataColumn("UserIDCreated", typeof(int));
			System.Data.DataColumn DC2 = new System.Data.DataColumn("TimeCreated", typeof(DateTime));
			System.Data.DataColumn DC3 = new System.Data.DataColumn("UserIDModified", typeof(int));
			System.Data.DataColumn DC4 = new System.Data.DataColumn("TimeModified", typeof(DateTime));
			System.Data.DataColumn DC5 = new System.Data.DataColumn("TimeValid", typeof(DateTime));
			System.Data.DataColumn DC6 = new System.Data.DataColumn("TimeExpired", typeof(DateTime)); 
			System.Data.DataColumn DC7 = new System.Data.DataColumn("Corrected", typeof(double));
			System.Data.DataColumn DC8 = new System.Data.DataColumn("Raw", typeof(double));
			System.Data.DataColumn DC9 = new System.Data.DataColumn("Approved", typeof(double));
			System.Data.DataColumn DC10 = new System.Data.DataColumn("QualityTypeID", typeof(int));
			System.Data.DataColumn DC11 = new System.Data.DataColumn("PriceDefinitionID", typeof(int));

			DT.Columns.Add(DC5);
			DT.Columns.Add(DC6);
			DT.Columns.Add(DC7);
			DT.Columns.Add(DC8);
			DT.Columns.Add(DC9);
			DT.Columns.Add(DC10);
			DT.Columns.Add(DC11);
			DT.Columns.Add(DC1);
			DT.Columns.Add(DC2);
			DT.Columns.Add(DC3);
			DT.Columns.Add(DC4);
			DS.Tables.Add(DT);

			if (priceValues != null)
			{
				System.Data.DataRow R;
				foreach (IPriceValue PV in priceValues)
				{
					R = DT.NewRow();
					R["TimeValid"] = PV.TimeValid;
					R["TimeExpired"] = PV.TimeExpired;
					R["Corrected"] = PV.Corrected;
					R["Raw"] = PV.Raw;
					R["Approved"] = PV.Approved;
					R["QualityTypeID"] = PV.QualityTypeID;
					R["PriceDefinitionID"] = PV.PriceDefinitionID;
					R["UserIDCreated"] = PV.UserIDCreated;
					R["TimeCreated"] = PV.TimeCreated;
					R["UserIDModified"] = PV.UserIDModified;
					R["TimeModified"] = PV.TimeModified;
					DT.Rows.Add(R);
				}
			}
			return DS;
		}

		private void GetPriceValuesBtn_Click(object sender, System.EventArgs e)
		{
			// -1 means no item is selected and leads to the message box at the end.
			int evType = this.PriceValueTypeCmbx.SelectedIndex;
			if (evType >= 0)
			{
				System.Data.DataSet DS = null;
				IPriceValue[] values = null;

				System.DateTime fromDate = this.FromDateFld.Value;
				System.DateTime toDate = this.ToDateFld.Value;

				// With no current row, DS stays null, so the grid is cleared and shows "0 Records"
				// while the group box title keeps its last text. Unlike the double-click handler,
				// this path has no try block.
				int rowNum = this.PriceDefinitionGrid.CurrentRowIndex;
				if (rowNum >= 0)
				{
					int cpid = (int)this.PriceDefinitionGrid[rowNum, 0];

					TypeQualifiedIdentifier tqid = new TypeQualifiedIdentifier(typeof(ICommodityPriceDefinition), cpid);
					ICommodityPriceDefinition CPD = (ICommodityPriceDefinition)repo.Find(tqid);
					if (CPD != null)
					{
						this.groupBox1.Text = "Price Values - " + CPD.Name;

						if (CPD.UOM != null)
						{
							UOMID_Fld.Text = CPD.UOM.Name;
						}
						else
						{
							UOMID_Fld.Text = "n/a";
						}

						// Modes follow the combo item order: 0 "All", 1 "Best Between", 2 "Best
						// At".
						if (evType == 0) //-- all values
						{
							values = ((IPriceRepository)repo).GetPriceValues(cpid, fromDate, toDate);
						}
						else if (evType == 1) //-- best value between From Date and To Date
						{
							IPriceValue PV = CPD.BestValueBetween(fromDate, toDate);
							if (PV != null)
							{
								values = new IPriceValue[1];
								values[0] = PV;
							}
						}
						else if (evType == 2) //-- Value at From Date
						{
							// Only the From date is used here; the To date picker is disabled in
							// this mode.
							IPriceValue PV = CPD.BestValueAt(fromDate);
							if (PV != null)
							{
								values = new IPriceValue[1];
								values[0] = PV;
							}
						}
						// When no best value exists, values stays null and the grid shows "0
						// Records". An empty array from GetPriceValues yields an empty table with
						// the same caption.
						if (values != null)
						{
							DS = CreatePriceValuesDataSet(values);
						}
					}
					else
					{
						this.groupBox1.Text = "Price Values";
					}
				}
				// Assigning a null DataSource clears results left from an earlier query.
				this.PriceValuesGrid.DataSource = DS;
				if (DS != null)
				{
					PriceValuesGrid.DataMember = DS.Tables[0].TableName;
					PriceValuesGrid.CaptionText = DS.Tables[0].Rows.Count.ToString() + " Records";
				}
				else
				{
					PriceValuesGrid.CaptionText = "0 Records";
				}
			}
			else
			{
				MessageBox.Show(this, "No Values Type selected.", "Get Price Values.", MessageBoxButtons.OK);
			}
		}

		private void PriceValueTypeCmbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Mode 2 ("Best At") needs only the From date, so the To date picker is disabled; the
			// other modes enable it again.
			if (this.PriceValueTypeCmbx.SelectedIndex == 2) //-- Value At From Date
			{
				this.ToDateFld.Enabled = false;
			}
			else
			{
				this.ToDateFld.Enabled = true;
			}

		}
	}
}

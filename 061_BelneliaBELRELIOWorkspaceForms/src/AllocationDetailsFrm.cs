/*
 * Shows the allocation definitions valid at a given time in one grid, and loads the values of the
 * selected definition into a second grid on request. The constructor fills the definitions grid
 * once from the repository and fills the value-type combo box. A double-click on a definitions row
 * opens ObjectValuesFrm for that definition. The double-click only does this when the preceding
 * MouseDown landed on a cell or row header. The Get Values button reads the current row's ID from
 * column 0 and looks up the definition. It then binds either all its values or those within the
 * picker dates to the values grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Allocation;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for AllocationDetailsFrm.
	/// </summary>
	public class AllocationDetailsFrm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox AllocationValueTypeCmbx;
		private System.Windows.Forms.Button GetPriceValuesBtn;
		private System.Windows.Forms.DateTimePicker ToDateFld;
		private System.Windows.Forms.DateTimePicker FromDateFld;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGrid AllocationDefinitionGrid;
		private System.Windows.Forms.Label ObjectViewTimeFld;
		private System.Windows.Forms.Label label1;
		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly DateTime atTime;
		/// <summary>
		/// Set by AllocationDefinitionGrid_MouseDown from the hit test of the last press.
		/// AllocationDefinitionGrid_DoubleClick acts only when it is true, so double-clicks on
		/// column headers, the caption or empty grid space open nothing.
		/// </summary>
		private bool enableAllocationDefinitionGridDoubleClick;
		private DataSet allocationDefinitionDataSet;
		private DataGrid AllocationValuesGrid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because every control used below is created there.
		/// The date range defaults to one day starting at atTime: an atTime of 9:00 gives From 9:00
		/// and To 9:00 the next day.
		/// </summary>
		public AllocationDetailsFrm( string caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			if (this.caption != null && this.caption.Length > 0)
			{
				Text = this.caption + " - Allocation Definition Details";
			}

			ObjectViewTimeFld.Text = this.atTime.ToString();

			FromDateFld.Value = atTime;
			ToDateFld.Value = atTime + new TimeSpan(1,0,0,0);
			enableAllocationDefinitionGridDoubleClick = false;
			// Selects the first of the designer-added items ("All", "Exists Between"). These are
			// replaced a few lines below.
			AllocationValueTypeCmbx.SelectedIndex = 0;
			allocationDefinitionDataSet = CreateAllocationDefinitionDataSet();
			AllocationDefinitionGrid.DataSource = allocationDefinitionDataSet;
			AllocationDefinitionGrid.DataMember = allocationDefinitionDataSet.Tables[0].TableName;
			AllocationDefinitionGrid.CaptionText = allocationDefinitionDataSet.Tables[0].Rows.Count.ToString() + " Records";

			AllocationValueTypeCmbx.Items.Clear();
			int c = 0;
			// Only the index is read by GetPriceValuesBtn_Click: index 0 ("All Values") fetches
			// every value, and any other index fetches values between the From and To dates. The
			// status definitions take indexes 1, 2, … in repository order.
			AllocationValueTypeCmbx.Items.Add(new ComboBoxDataObject("All Values", c++));
			// The cast throws if repo does not implement IAllocationRepository.
			foreach(IAllocationStatusDefinition def in ((IAllocationRepository)repo).AllocationStatusDefinitions)
				AllocationValueTypeCmbx.Items.Add(new ComboBoxDataObject(def.Name, c++, def.ID, def.Name, def.GetType(), def.Guid, def));
			AllocationValueTypeCmbx.SelectedIndex = 0;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationDetailsFrm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.AllocationValueTypeCmbx = new System.Windows.Forms.ComboBox();
			this.GetPriceValuesBtn = new System.Windows.Forms.Button();
			this.AllocationValuesGrid = new System.Windows.Forms.DataGrid();
			this.ToDateFld = new System.Windows.Forms.DateTimePicker();
			this.FromDateFld = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.AllocationDefinitionGrid = new System.Windows.Forms.DataGrid();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AllocationValuesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AllocationDefinitionGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.AllocationValueTypeCmbx);
			this.groupBox1.Controls.Add(this.GetPriceValuesBtn);
			this.groupBox1.Controls.Add(this.AllocationValuesGrid);
			this.groupBox1.Controls.Add(this.ToDateFld);
			this.groupBox1.Controls.Add(this.FromDateFld);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Location = new System.Drawing.Point(8, 232);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 232);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Allocation Values";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 11;
			this.label2.Text = "Values:";
			// 
			// AllocationValueTypeCmbx
			// 
			this.AllocationValueTypeCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AllocationValueTypeCmbx.Items.AddRange(new object[] {
																		 "All",
																		 "Exists Between"});
			this.AllocationValueTypeCmbx.Location = new System.Drawing.Point(64, 16);
			this.AllocationValueTypeCmbx.Name = "AllocationValueTypeCmbx";
			this.AllocationValueTypeCmbx.Size = new System.Drawing.Size(152, 21);
			this.AllocationValueTypeCmbx.TabIndex = 10;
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
			// AllocationValuesGrid
			// 
			this.AllocationValuesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AllocationValuesGrid.DataMember = "";
			this.AllocationValuesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.AllocationValuesGrid.Location = new System.Drawing.Point(16, 72);
			this.AllocationValuesGrid.Name = "AllocationValuesGrid";
			this.AllocationValuesGrid.ReadOnly = true;
			this.AllocationValuesGrid.Size = new System.Drawing.Size(560, 152);
			this.AllocationValuesGrid.TabIndex = 9;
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
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Allocation Definitions:";
			// 
			// AllocationDefinitionGrid
			// 
			this.AllocationDefinitionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AllocationDefinitionGrid.DataMember = "";
			this.AllocationDefinitionGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.AllocationDefinitionGrid.Location = new System.Drawing.Point(8, 48);
			this.AllocationDefinitionGrid.Name = "AllocationDefinitionGrid";
			this.AllocationDefinitionGrid.ReadOnly = true;
			this.AllocationDefinitionGrid.Size = new System.Drawing.Size(592, 168);
			this.AllocationDefinitionGrid.TabIndex = 7;
			this.AllocationDefinitionGrid.DoubleClick += new System.EventHandler(this.AllocationDefinitionGrid_DoubleClick);
			this.AllocationDefinitionGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AllocationDefinitionGrid_MouseDown);
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(240, 16);
			this.ObjectViewTimeFld.TabIndex = 6;
			this.ObjectViewTimeFld.Text = "label2";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Data viewed at:";
			// 
			// AllocationDetailsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 483);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.AllocationDefinitionGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(616, 512);
			this.Name = "AllocationDetailsFrm";
			this.Text = "AllocationDetailsFrm";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AllocationValuesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AllocationDefinitionGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds a one-table DataSet with one row per allocation definition valid at atTime. ID
		/// must remain the first column, because both grid handlers read the definition ID with
		/// grid[row, 0] and cast it to int. An empty collection yields a table with no rows,
		/// captioned "0 Records".
		/// </summary>
		private DataSet CreateAllocationDefinitionDataSet()
		{
			DataSet defsDs = new DataSet("Definitions");
			DataTable defsTable = new DataTable("AllocationDefinitions");

			DataColumn defsIDCol = new DataColumn("ID", typeof(int));
			DataColumn defsNameCol = new DataColumn("Name");
			DataColumn defsDescCol = new DataColumn("Description");
			DataColumn defsIndexCol = new DataColumn("Slices", typeof(int));

			defsTable.Columns.Add(defsIDCol);
			defsTable.Columns.Add(defsNameCol);
			defsTable.Columns.Add(defsDescCol);
			defsTable.Columns.Add(defsIndexCol);
			defsDs.Tables.Add(defsTable);

			DataRow defsRow;
			foreach (IAllocationDefinition def in ((IAllocationRepository)repo).AllocationDefinitions.At(atTime))
			{
				defsRow = defsTable.NewRow();
				defsRow["ID"] = def.ID;
				defsRow["Name"] = def.Name;
				defsRow["Description"] = def.Description;
				defsRow["Slices"] = def.AllocationValueSlices;
				defsTable.Rows.Add(defsRow);
			}
			return defsDs;
		}

		/// <summary>
		/// Records whether this press hit a cell or a row header, so the following DoubleClick can
		/// tell row double-clicks from clicks elsewhere on the grid.
		/// </summary>
		private void AllocationDefinitionGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo info = AllocationDefinitionGrid.HitTest(e.X, e.Y);
			if (info.Type == DataGrid.HitTestType.Cell || info.Type == DataGrid.HitTestType.RowHeader)
			{
				enableAllocationDefinitionGridDoubleClick = true;
			}
			else
			{
				enableAllocationDefinitionGridDoubleClick = false;
			}
		}

		/// <summary>
		/// CurrentRowIndex is -1 when the grid has no current row, and nothing happens then. Any
		/// exception from reading the cell, the lookup or the dialog is caught and discarded, so
		/// the double-click just has no effect.
		/// </summary>
		private void AllocationDefinitionGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (enableAllocationDefinitionGridDoubleClick)
			{
				int rowIndex = AllocationDefinitionGrid.CurrentRowIndex;

				if (rowIndex >= 0)
				{
					try
					{
						int ID = (int)AllocationDefinitionGrid[rowIndex, 0];
						TypeQualifiedIdentifier key = new TypeQualifiedIdentifier(typeof(IAllocationDefinition), ID);
						// The repository is searched by the interface type plus the integer ID. A
						// null result opens no dialog.
						IRepositoryItem item = (IRepositoryItem)repo.Find(key);

						if (item != null)
						{
							ObjectValuesFrm objValuesFrm = new ObjectValuesFrm(caption, ws, item);
							objValuesFrm.ShowDialog();
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the values grid for the definition in the current row. When there is no current
		/// row, the group box title is reset and the grid is unbound. When the definition is not
		/// found or has no values, ds stays null, so the grid is cleared and shows "0 Records". The
		/// title still changes to the definition's name in that case.
		/// </summary>
		private void GetPriceValuesBtn_Click(object sender, System.EventArgs e)
		{
			int valueTypeIndex = AllocationValueTypeCmbx.SelectedIndex;
			if (valueTypeIndex >= 0)
			{
				DataSet ds = null;
				IAllocationValue[] allocationValues = null;

				DateTime fromTime = FromDateFld.Value;
				DateTime toTime = ToDateFld.Value;

				int rowIndex = AllocationDefinitionGrid.CurrentRowIndex;

				if (rowIndex >= 0)
				{
					int ID = (int)AllocationDefinitionGrid[rowIndex, 0];
					TypeQualifiedIdentifier key = new TypeQualifiedIdentifier(typeof(IAllocationDefinition), ID);
					IAllocationDefinition def = (IAllocationDefinition)repo.Find(key);

					if (def != null)
					{					
						groupBox1.Text = "Allocation Values - " + def.Name;

						// Index 0 returns all values. Any other index queries the picker range,
						// for example from 9:00 to 9:00 the next day.
						if (valueTypeIndex == 0)
						{
							allocationValues = def.GetAllocationValues();
						}
						else
						{
							allocationValues = def.GetAllocationValues(fromTime, toTime);
						}					

						if (allocationValues != null && allocationValues.Length > 0)
						{
							ds = CreateAllocationValuesDataSet(allocationValues);
						}
					}
				}
				else
				{
					groupBox1.Text = "Allocation Values";
				}

				// Assigning null unbinds the grid and clears the rows of an earlier query.
				AllocationValuesGrid.DataSource = ds;

				if (ds != null)
				{
					AllocationValuesGrid.DataMember = ds.Tables[0].TableName;
					AllocationValuesGrid.CaptionText = ds.Tables[0].Rows.Count.ToString() + " Records";
				}
				else
				{
					AllocationValuesGrid.CaptionText = "0 Records";
				}
			}
			else
			{
				MessageBox.Show(this, "No Allocation Value Type selected.", "Get Allocation Values.", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Flattens the values into an "Allocation" table, one row per value in array order. A null
		/// array gives an empty table.
		/// </summary>
		private DataSet CreateAllocationValuesDataSet(IAllocationValue[] allocationValues)
		{
			DataSet ds = new DataSet("AllocationValues");
			// allocation
			DataTable allocTable = new DataTable("Allocation");
			DataColumn allocIDCol = new DataColumn("ID", typeof(int));
			DataColumn allocTimeBeginCol = new DataColumn("TimeBegin", typeof(DateTime));
			DataColumn allocTimeEndCol = new DataColumn("TimeEnd", typeof(DateTime));
			DataColumn allocStatusCol = new DataColumn("Status");
			DataColumn allocUsagePercCol = new DataColumn("Allocation Percent", typeof(double));
			DataColumn allocExtKeyCol = new DataColumn("External Key");
			DataColumn allocDescCol = new DataColumn("Description");
			DataColumn allocUserIDCreatedCol = new DataColumn("UserIDCreated", typeof(int));
			DataColumn allocTimeCreatedCol = new DataColumn("TimeCreated", typeof(DateTime));
			DataColumn allocUserIDModifiedCol = new DataColumn("UserIDModified", typeof(int));
			DataColumn allocTimeModifiedCol = new DataColumn("TimeModified", typeof(DateTime));

			allocTable.Columns.Add(allocIDCol);
			allocTable.Columns.Add(allocTimeBeginCol);
			allocTable.Columns.Add(allocTimeEndCol);
			allocTable.Columns.Add(allocStatusCol);
			allocTable.Columns.Add(allocUsagePercCol);
			allocTable.Columns.Add(allocExtKeyCol);
			allocTable.Columns.Add(allocDescCol);
			allocTable.Columns.Add(allocUserIDCreatedCol);
			allocTable.Columns.Add(allocTimeCreatedCol);
			allocTable.Columns.Add(allocUserIDModifiedCol);
			allocTable.Columns.Add(allocTimeModifiedCol);
			ds.Tables.Add(allocTable);

			if (allocationValues != null)
			{
				DataRow allocRow;
				foreach (IAllocationValue value in allocationValues)
				{
					allocRow = allocTable.NewRow();
					allocRow["ID"] = value.ID;
					allocRow["TimeBegin"] = value.TimeBegin;
					allocRow["TimeEnd"] = value.TimeEnd;
					// A missing status definition falls back to the raw ID, so status ID 7 shows
					// as "StatusID: 7".
					IAllocationStatusDefinition status = value.AllocationStatusDefinition;
					if (status != null)
					{
						allocRow["Status"] = status.Name;
					}
					else
					{
						allocRow["Status"] = "StatusID: " + value.AllocationStatusID.ToString();
					}
					allocRow["Allocation Percent"] = value.UsagePercentage;
					allocRow["External Key"] = value.ExternalKey;
					allocRow["Description"] = value.Description;
					allocRow["UserIDCreated"] = value.UserIDCreated;
					allocRow["TimeCreated"] = value.TimeCreated;
					// The value's last-changed user and time fill the UserIDModified and
					// TimeModified columns.
					allocRow["UserIDModified"] = value.UserIDLastChanged;
					allocRow["TimeModified"] = value.TimeLastChanged;
					allocTable.Rows.Add(allocRow);
				}
			}
			return ds;
		}
	}
}

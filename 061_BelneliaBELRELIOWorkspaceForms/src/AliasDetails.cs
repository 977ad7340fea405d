/*
 * Shows the alias definitions that exist in a repository at one point in time, grouped by item
 * type, with drill-down into each definition's alias values. The constructor loads every
 * definition once and buckets it by ItemType into aliasListByKey, then fills the type combo box.
 * Choosing a type copies its bucket into currentAliasHashList and fills the definitions grid.
 * Moving the current cell there rebuilds the values grid from that bucket. Double-clicks open an
 * ObjectValuesFrm dialog, but only when the preceding mouse press landed on a cell or row header.
 */
#region Using directives

using System;
using System.Collections;

using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using Belnelia.Enterprise;

using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Alias;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using IAliasDefinition = Belnelia.BELRELIO.Alias.IAliasDefinition;

#endregion

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for AliasDetails.
	/// </summary>
	public partial class AliasDetails : Form
	{
		private Label label1;
		private ComboBox AliasKeyTypeCmbx;
		private Label label2;
		private Label ObjectViewTimeFld;
		private DataGrid AliasDefinitionsGrid;
		private DataGridTableStyle dataGridTableStyle1;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
		private DataGridTextBoxColumn dataGridTextBoxColumn2;
		private Label label3;
		private DataGrid AliasValuesGrid;
		private DataGridTableStyle dataGridTableStyle2;
		private DataGridTextBoxColumn dataGridTextBoxColumn5;
		private DataGridTextBoxColumn dataGridTextBoxColumn6;
		private DataGridTextBoxColumn dataGridTextBoxColumn7;
		private DataGridTextBoxColumn dataGridTextBoxColumn8;
		private Label label4;
		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly DateTime atTime;
		private DataGridTextBoxColumn dataGridTextBoxColumn3;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Maps each item Type to its own Hashtable, which maps definition ID to IAliasDefinition;
		/// it is filled once in the constructor and only read afterwards.
		/// </summary>
		private Hashtable aliasListByKey;
		/// <summary>
		/// The inner table for the type now chosen in the combo box; it stays null until a type
		/// with definitions is chosen, and the grid handlers look up the IDs they read from the
		/// grid here.
		/// </summary>
		private Hashtable currentAliasHashList;
		/// <summary>
		/// Set by the matching MouseDown handler so a double-click counts only when it began on a
		/// cell or row header, not on a caption, column header or scroll bar.
		/// </summary>
		private bool enableAliasDefinitionsGridDoubleClick;
		private bool enableAliasValuesGridDoubleClick;
		
		public AliasDetails(string caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			if(this.caption != null && this.caption.Length > 0)
			{	
				this.Text = this.caption + " - Alias Details";
			}
			ObjectViewTimeFld.Text = atTime.ToString();
			this.enableAliasDefinitionsGridDoubleClick = false;
			this.enableAliasValuesGridDoubleClick = false;

			// process Alias Definitions
			this.currentAliasHashList = null;
			ArrayList domainList = new ArrayList();
			// The repository must also implement IAliasRepository, or this cast throws and the
			// form is never built.
			IRepositoryItemCollectionAt acuracollection = ((IAliasRepository) repo).AliasDefinitions.At(this.atTime);
			
			
			this.aliasListByKey = new Hashtable();	// Indexed by class ID

			// Sort the alias definitions by ItemType
			foreach(IAliasDefinition acua in acuracollection)
			{
				// A type seen for the first time gets a new inner table and is recorded in
				// domainList in first-seen order. Two definitions with the same ID under one type
				// would make Hashtable.Add throw.
				Hashtable idlist = (Hashtable) this.aliasListByKey[acua.ItemType];
				if(idlist == null)
				{
					domainList.Add(acua.ItemType);
					idlist = new Hashtable();
					this.aliasListByKey.Add(acua.ItemType, idlist);
				}
				if(idlist != null)
				{
					idlist.Add(acua.ID, acua);
				}
			}

			ArrayList objectCollection = new ArrayList();
			for(int i=0; i<domainList.Count; i++)
			{
				Type domainType = (Type) domainList[i];
				// Each entry carries the Type itself, which AliasKeyTypeCmbx_SelectedIndexChanged
				// uses as the key back into aliasListByKey. The index i reflects first-seen order
				// and is not changed by the sort that follows.
				objectCollection.Add(new ComboBoxDataObject(domainType.Name, i, i, domainType.Name, domainType, Guid.Empty, null));
			}
			objectCollection.Sort(new ComboBoxDataObject());
			this.AliasKeyTypeCmbx.DataSource = objectCollection;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides layout, this wires the combo box and grid events to the handlers below, so
		/// renaming a handler means updating the registrations here.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AliasDetails));
            this.label1 = new System.Windows.Forms.Label();
            this.AliasKeyTypeCmbx = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ObjectViewTimeFld = new System.Windows.Forms.Label();
            this.AliasDefinitionsGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.AliasValuesGrid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AliasDefinitionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AliasValuesGrid)).BeginInit();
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
            // AliasKeyTypeCmbx
            // 
            this.AliasKeyTypeCmbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AliasKeyTypeCmbx.Location = new System.Drawing.Point(96, 32);
            this.AliasKeyTypeCmbx.Name = "AliasKeyTypeCmbx";
            this.AliasKeyTypeCmbx.Size = new System.Drawing.Size(240, 21);
            this.AliasKeyTypeCmbx.TabIndex = 1;
            this.AliasKeyTypeCmbx.SelectedIndexChanged += new System.EventHandler(this.AliasKeyTypeCmbx_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Item Type:";
            // 
            // ObjectViewTimeFld
            // 
            this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
            this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
            this.ObjectViewTimeFld.Size = new System.Drawing.Size(232, 16);
            this.ObjectViewTimeFld.TabIndex = 3;
            this.ObjectViewTimeFld.Text = "Viewed at Time";
            // 
            // AliasDefinitionsGrid
            // 
            this.AliasDefinitionsGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AliasDefinitionsGrid.DataMember = "";
            this.AliasDefinitionsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.AliasDefinitionsGrid.Location = new System.Drawing.Point(8, 80);
            this.AliasDefinitionsGrid.Name = "AliasDefinitionsGrid";
            this.AliasDefinitionsGrid.ReadOnly = true;
            this.AliasDefinitionsGrid.Size = new System.Drawing.Size(504, 152);
            this.AliasDefinitionsGrid.TabIndex = 4;
            this.AliasDefinitionsGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.AliasDefinitionsGrid.DoubleClick += new System.EventHandler(this.AliasDefinitionsGrid_DoubleClick);
            this.AliasDefinitionsGrid.CurrentCellChanged += new System.EventHandler(this.AliasDefinitionsGrid_CurrentCellChanged);
            this.AliasDefinitionsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AliasDefinitionsGrid_MouseDown);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.AliasDefinitionsGrid;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "AliasDefinitions";
            this.dataGridTableStyle1.ReadOnly = true;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Alias ID";
            this.dataGridTextBoxColumn1.MappingName = "ID";
            this.dataGridTextBoxColumn1.ReadOnly = true;
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Item Name";
            this.dataGridTextBoxColumn2.MappingName = "Name";
            this.dataGridTextBoxColumn2.ReadOnly = true;
            this.dataGridTextBoxColumn2.Width = 150;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Item Description";
            this.dataGridTextBoxColumn3.MappingName = "Description";
            this.dataGridTextBoxColumn3.ReadOnly = true;
            this.dataGridTextBoxColumn3.Width = 250;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Alias Definitions:";
            // 
            // AliasValuesGrid
            // 
            this.AliasValuesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AliasValuesGrid.DataMember = "";
            this.AliasValuesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.AliasValuesGrid.Location = new System.Drawing.Point(8, 256);
            this.AliasValuesGrid.Name = "AliasValuesGrid";
            this.AliasValuesGrid.ReadOnly = true;
            this.AliasValuesGrid.Size = new System.Drawing.Size(504, 112);
            this.AliasValuesGrid.TabIndex = 6;
            this.AliasValuesGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2});
            this.AliasValuesGrid.DoubleClick += new System.EventHandler(this.AliasValuesGrid_DoubleClick);
            this.AliasValuesGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AliasValuesGrid_MouseDown);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.AliasValuesGrid;
            this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "Values";
            this.dataGridTableStyle2.ReadOnly = true;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Domain Namespace";
            this.dataGridTextBoxColumn5.MappingName = "DomainNameSpace";
            this.dataGridTextBoxColumn5.ReadOnly = true;
            this.dataGridTextBoxColumn5.Width = 150;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Domain ID";
            this.dataGridTextBoxColumn6.MappingName = "DomainID";
            this.dataGridTextBoxColumn6.ReadOnly = true;
            this.dataGridTextBoxColumn6.Width = 75;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Alias Name";
            this.dataGridTextBoxColumn7.MappingName = "AliasName";
            this.dataGridTextBoxColumn7.Width = 150;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "Alias ID";
            this.dataGridTextBoxColumn8.MappingName = "AliasID";
            this.dataGridTextBoxColumn8.Width = 75;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(8, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Alias Values:";
            // 
            // AliasDetails
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(520, 379);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AliasValuesGrid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AliasDefinitionsGrid);
            this.Controls.Add(this.ObjectViewTimeFld);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AliasKeyTypeCmbx);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(528, 408);
            this.Name = "AliasDetails";
            this.Text = "AliasDetails";
            ((System.ComponentModel.ISupportInitialize)(this.AliasDefinitionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AliasValuesGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		
		/// <summary>
		/// Returns null without querying the repository when ID is 0, and also when the repository
		/// finds nothing. CreateAliasValuesDataset shows either case as "Not Found."
		/// </summary>
		private IDomainNamespace LookupDomainNamespace(int ID)
		{
			IDomainNamespace domain = null;
			if (ID !=0 )
			{
				 TypeQualifiedIdentifier idold = new TypeQualifiedIdentifier(typeof(IDomainNamespace), ID);
				 domain = (IDomainNamespace) repo.Find(idold);
				return domain;
			}
			else return domain;
		}

		/// <summary>
		/// One row per alias definition of the selected item type; column 0 is the ID that the
		/// grid handlers read back as the key into currentAliasHashList.
		/// </summary>
		private DataSet CreateAliasDefDataset(Hashtable aliasDefinitions)
		{
			DataSet defDataSet = new DataSet("AliasDefinitions");
			DataTable defTable = new DataTable("Definitions");
			defTable.Columns.Add("ID", typeof(Int32));
			defTable.Columns.Add("Name");
			defTable.Columns.Add("AliasCount", typeof(Int32));
			defDataSet.Tables.Add(defTable);

			foreach(IAliasDefinition aliasDef in aliasDefinitions.Values)
			{
				DataRow row = defTable.NewRow();
				row["ID"] = aliasDef.ID;
				row["Name"] = aliasDef.Name;
				// A definition with no alias array is counted as having 0 aliases rather than
				// failing.
				row["AliasCount"] = aliasDef.Aliases == null ? 0 : aliasDef.Aliases.Length;
				defTable.Rows.Add(row);
			}
			return defDataSet;
		}

		/// <summary>
		/// Builds one row per alias identifier. For example, a domain-qualified alias with domain 7
		/// and a local TypeQualifiedName "X" gives the row (name of domain 7, 7, "X", ""), while an
		/// identifier that is not domain-qualified gives (its runtime type name, 0, "", "").
		/// </summary>
		private DataSet CreateAliasValuesDataset(Belnelia.BELRELIO.Alias.IAliasDefinition aliasDef)
		{
			IIdentifier[] aliasIds	= aliasDef.Aliases;

			// CREATE AVALUES DATASET AND TABLE
			DataSet valuesDataSet = new DataSet("AliasValues");
			DataTable valuesTable = new DataTable("Values");
			DataColumn domainNamespaceCol = new DataColumn("DomainNamespace");
			DataColumn domainIdCol = new DataColumn("DomainID",typeof(Int32));
			DataColumn aliasNameCol = new DataColumn("AliasName");
			DataColumn aliasIdCol = new DataColumn("AliasID");
			valuesTable.Columns.Add(domainNamespaceCol);
			valuesTable.Columns.Add(domainIdCol);
			valuesTable.Columns.Add(aliasNameCol);
			valuesTable.Columns.Add(aliasIdCol);
			valuesDataSet.Tables.Add(valuesTable);

			DataRow valuesRow;
			foreach(IIdentifier aliasId in aliasIds)
			{
				valuesRow = valuesTable.NewRow();
				if(typeof(IDomainQualifiedIdentifier).IsAssignableFrom(aliasId.GetType()))
				{
					IIdentifier localId = ((IDomainQualifiedIdentifier) aliasId).LocalIdentifier;
					int domId = ((IDomainQualifiedIdentifier) aliasId).DomainNamespaceID;

					IDomainNamespace domain = LookupDomainNamespace(domId);
					if (domain != null)
					{
						valuesRow["DomainNamespace"] = domain.Name;
					}
					else
					{
						valuesRow["DomainNamespace"] = "Not Found.";
					}				
					valuesRow["DomainID"] = domId;

					// These are exact type comparisons, so a local identifier of any other type,
					// including a subclass, leaves AliasName and AliasID as DBNull.
					if(localId.GetType() == typeof(TypeQualifiedName))
					{
						valuesRow["AliasName"] = ((TypeQualifiedName) localId).Name;
						valuesRow["AliasID"] = "";
					}
					if(localId.GetType() == typeof(TypeQualifiedIdentifier))
					{
						valuesRow["AliasName"] = "";
						valuesRow["AliasID"] = ((TypeQualifiedIdentifier) localId).ID;
					}
				}
				else
				{
					valuesRow["DomainNamespace"] = aliasId.GetType().ToString();
					valuesRow["DomainID"] = 0;
					valuesRow["AliasName"] = "";
					valuesRow["AliasID"] = "";
				}
				valuesTable.Rows.Add(valuesRow);
			}
			return valuesDataSet;
		}

		private void DisplayAliasValues()
		{
			// The values grid is cleared before anything else, so an early return or a caught
			// exception leaves it empty and never showing the previous definition.
			this.AliasValuesGrid.DataSource = null;
			int rowIndex = this.AliasDefinitionsGrid.CurrentRowIndex;
			if(rowIndex < 0)
			{
				return;
			}

			try
			{
				// Column 0 holds the definition ID, which is the key into currentAliasHashList for
				// the type currently selected.
				int id = (int) this.AliasDefinitionsGrid[rowIndex,0];

				IAliasDefinition acua = this.currentAliasHashList[id] as IAliasDefinition;
				if(acua == null)
				{
					return;
				}

				DataSet ds = CreateAliasValuesDataset(acua);
				this.AliasValuesGrid.DataSource = ds;
				this.AliasValuesGrid.DataMember = ds.Tables[0].TableName;
				this.AliasValuesGrid.CaptionText = ds.Tables[0].Rows.Count.ToString() + " Records";
			}
			catch
			{}
		}

		private void AliasKeyTypeCmbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both grids and the values caption are reset first, so selecting a type with no
			// bucket leaves nothing from the previous type on screen.
			this.AliasDefinitionsGrid.DataSource = null;
			this.AliasValuesGrid.DataSource = null;
			this.AliasValuesGrid.CaptionText = "";

			ComboBoxDataObject obj = (ComboBoxDataObject) this.AliasKeyTypeCmbx.SelectedItem;
			
			if(obj == null)
			{
				return;
			}

			this.currentAliasHashList = this.aliasListByKey[obj.Type] as Hashtable;
			if(this.currentAliasHashList == null)
			{
				return;
			}

			DataSet	aliasDefinitions = CreateAliasDefDataset(this.currentAliasHashList);
			this.AliasDefinitionsGrid.DataSource	= aliasDefinitions;
			this.AliasDefinitionsGrid.DataMember = aliasDefinitions.Tables[0].TableName; 
			this.AliasDefinitionsGrid.CaptionText = aliasDefinitions.Tables[0].Rows.Count.ToString() + " Records";
		}

		private void AliasDefinitionsGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Any change of current cell, including moving to another column in the same row,
			// rebuilds the values grid.
			DisplayAliasValues();
		}

		private void AliasDefinitionsGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(!this.enableAliasDefinitionsGridDoubleClick)
			{
				return;
			}
			
			int rowIndex = this.AliasDefinitionsGrid.CurrentRowIndex;
			if(rowIndex < 0)
			{
				return;
			}

			try
			{
				// Opens the definition itself as a repository item in a modal dialog, sharing this
				// form's caption and workspace.
				int id = (int) this.AliasDefinitionsGrid[rowIndex,0];
				IRepositoryItem item = (IRepositoryItem) this.currentAliasHashList[id];
				if(item != null)
				{
					ObjectValuesFrm frm = new ObjectValuesFrm(caption, ws, item);
					frm.ShowDialog();
				}
			}
			catch
			{}
		}

		private void AliasDefinitionsGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Records whether this press hit a cell or row header, and the DoubleClick handler
			// then reads that flag.
			DataGrid.HitTestInfo hti = this.AliasDefinitionsGrid.HitTest(e.X,e.Y);
			if(hti.Type == DataGrid.HitTestType.Cell ||
				hti.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableAliasDefinitionsGridDoubleClick = true;
			}
			else
			{
				this.enableAliasDefinitionsGridDoubleClick = false;
			}
		}

		private void AliasValuesGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hti = this.AliasValuesGrid.HitTest(e.X,e.Y);
			if(hti.Type == DataGrid.HitTestType.Cell ||
				hti.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableAliasValuesGridDoubleClick = true;
			}
			else
			{
				this.enableAliasValuesGridDoubleClick = false;
			}
		}

		private void AliasValuesGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(!this.enableAliasValuesGridDoubleClick)
			{
				return;
			}
			
			int rowIndex = this.AliasValuesGrid.CurrentRowIndex;
			if(rowIndex < 0)
			{
				return;
			}

			try
			{
				// Column 1 is DomainID, so the dialog opens the domain namespace rather than the
				// aliased item. Rows for identifiers that are not domain-qualified hold 0 there.
				int id = (int) this.AliasValuesGrid[rowIndex,1];

                // this could be a domain id PLUS localid
                // so we have to get the domain id then find the repository
                // item that it points to.

                // Since this is used for domains only not attributes
				TypeQualifiedIdentifier targetId = new TypeQualifiedIdentifier(typeof(IDomainNamespace), id);
				// This lookup goes through the workspace, whereas LookupDomainNamespace uses the
				// repository.
				IRepositoryItem item = (IRepositoryItem) this.ws.Find(targetId);
				if(item != null)
				{
					ObjectValuesFrm frm = new ObjectValuesFrm(caption, ws, item);
					frm.ShowDialog();
				}
			}
			catch
			{}
		}
	}
}

/*
 * Shows the material lot definitions that existed at a given time in a read-only grid, and the
 * sub-lot hierarchy of the grid's current row in a tree below it. The constructor builds a
 * one-table DataSet from the repository and fills a hashtable that maps each lot ID to its
 * definition object. The grid and tree handlers read the current row's ID from grid column 2 and
 * look the definition up in that hashtable. Double-clicking a grid row opens a modal detail window
 * for the lot, while the Details button or a tree double-click opens a non-modal one for the
 * selected sub-lot.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class MaterialLotDetails : System.Windows.Forms.Form
	{
		#region Windows Forms Designer generated code
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGrid MaterialLotsGrid;
		private System.Windows.Forms.Label ObjectViewTimeFld;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Maps lot ID to IMaterialLotDefinition. CreateMaterialLotsDataset fills it, and
		/// DisplaySubLots and the grid double-click handler read it.
		/// </summary>
		private System.Collections.Hashtable lotsHashtable;
		private System.Data.DataSet lotsDataset;
		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly System.DateTime atTime;
		/// <summary>
		/// Set by the MouseDown hit test so that a double-click on the caption, column headers or
		/// empty grid space opens nothing.
		/// </summary>
		private bool enableMaterialLotsGridDoubleClick;
		private System.Windows.Forms.TreeView SubLotTree;
		private System.Windows.Forms.Button DetailsBtn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MaterialLotDetails(string caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			InitializeComponent();

			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Material Lot Details";
			}

			ObjectViewTimeFld.Text = atTime.ToString();
			enableMaterialLotsGridDoubleClick = true;
			// The hashtable must exist before the dataset is built, because
			// CreateMaterialLotsDataset adds every definition to it.
			lotsHashtable = new Hashtable();
			lotsDataset = CreateMaterialLotsDataset(lotsHashtable);
			MaterialLotsGrid.DataSource = lotsDataset;
			MaterialLotsGrid.DataMember =lotsDataset.Tables[0].TableName;
			MaterialLotsGrid.CaptionText = lotsDataset.Tables[0].Rows.Count.ToString() + " Records";
		}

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialLotDetails));
			this.label3 = new System.Windows.Forms.Label();
			this.MaterialLotsGrid = new System.Windows.Forms.DataGrid();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SubLotTree = new System.Windows.Forms.TreeView();
			this.label2 = new System.Windows.Forms.Label();
			this.DetailsBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.MaterialLotsGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 23;
			this.label3.Text = "Material Lot Definitions:";
			// 
			// MaterialLotsGrid
			// 
			this.MaterialLotsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.MaterialLotsGrid.DataMember = "";
			this.MaterialLotsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.MaterialLotsGrid.Location = new System.Drawing.Point(8, 48);
			this.MaterialLotsGrid.Name = "MaterialLotsGrid";
			this.MaterialLotsGrid.ReadOnly = true;
			this.MaterialLotsGrid.Size = new System.Drawing.Size(616, 168);
			this.MaterialLotsGrid.TabIndex = 22;
			this.MaterialLotsGrid.DoubleClick += new System.EventHandler(this.MaterialLotsGrid_DoubleClick);
			this.MaterialLotsGrid.CurrentCellChanged += new System.EventHandler(this.MaterialLotsGrid_CurrentCellChanged);
			this.MaterialLotsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaterialLotsGrid_MouseDown);
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(232, 16);
			this.ObjectViewTimeFld.TabIndex = 21;
			this.ObjectViewTimeFld.Text = "Viewed at Time";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "Data viewed at:";
			// 
			// SubLotTree
			// 
			this.SubLotTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SubLotTree.Location = new System.Drawing.Point(8, 240);
			this.SubLotTree.Name = "SubLotTree";
			this.SubLotTree.Size = new System.Drawing.Size(616, 168);
			this.SubLotTree.TabIndex = 24;
			this.SubLotTree.DoubleClick += new System.EventHandler(this.SubLotTree_DoubleClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 224);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 16);
			this.label2.TabIndex = 25;
			this.label2.Text = "SubLots:";
			// 
			// DetailsBtn
			// 
			this.DetailsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.DetailsBtn.Location = new System.Drawing.Point(536, 416);
			this.DetailsBtn.Name = "DetailsBtn";
			this.DetailsBtn.Size = new System.Drawing.Size(88, 24);
			this.DetailsBtn.TabIndex = 26;
			this.DetailsBtn.Text = "Details";
			this.DetailsBtn.Click += new System.EventHandler(this.DetailsBtn_Click);
			// 
			// MaterialLotDetails
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 451);
			this.Controls.Add(this.DetailsBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SubLotTree);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.MaterialLotsGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "MaterialLotDetails";
			this.Text = "MaterialLotDetails";
			((System.ComponentModel.ISupportInitialize)(this.MaterialLotsGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds the grid table with one row per lot definition at atTime. A material, unit or
		/// status that cannot be resolved, or whose lookup throws, is shown as "ID: n" (for example
		/// "ID: 42"). A zero or negative reference ID leaves that cell empty.
		/// </summary>
		private DataSet CreateMaterialLotsDataset(Hashtable hashList)
		{
			DataSet myDataSet = new DataSet("Definitions");

			// Create the DataTable
			DataTable genTable = new DataTable("MaterialLotDefinitions");

			// Create the DataColumns
			DataColumn nameCol = new DataColumn("Name");
			DataColumn descrCol = new DataColumn("Description");
			DataColumn idCol = new DataColumn("ID", typeof(int));
			DataColumn matCol = new DataColumn("Material");
			DataColumn statCol = new DataColumn("Status");
			DataColumn qtyCol = new DataColumn("QuantityType");
			DataColumn uomCol = new DataColumn("UnitOfMeasure");
			DataColumn calcCol = new DataColumn("Calculated Amount", typeof(double));
			DataColumn actCol = new DataColumn("Actual Amount", typeof(double));

			// Add columns to the DataTable
			genTable.Columns.Add(nameCol);
			genTable.Columns.Add(descrCol);
			// ID is the third column added, so it is grid column index 2. The handlers read that
			// index, so reordering these Add calls would break the lookups.
			genTable.Columns.Add(idCol);
			genTable.Columns.Add(matCol);
			genTable.Columns.Add(qtyCol);
			genTable.Columns.Add(uomCol);
			genTable.Columns.Add(statCol);
			genTable.Columns.Add(calcCol);
			genTable.Columns.Add(actCol);

			// Add tables to the DataSet
			myDataSet.Tables.Add(genTable);

			DataRow newRow;
			String materialDefinitionName = null;

			// The repository is cast to IMaterialLotRepository, and At(atTime) limits the rows to
			// definitions as of the viewed time.
			foreach (IMaterialLotDefinition def in ((IMaterialLotRepository) repo).MaterialLotDefinitions.At(atTime))
			{
				newRow = genTable.NewRow();
				newRow["Name"] = def.Name;
				newRow["Description"] = def.Description;
				newRow["ID"] = def.ID;
				// Reset for each row so that one lot's material name never carries into the next
				// row.
				materialDefinitionName = null;
				try
				{
					if (def.MaterialID > 0)
					{
						IMaterialDefinition materialDefinition = def.Material;
						if (materialDefinition != null)
						{
							materialDefinitionName = materialDefinition.Name;
						}
						else
						{
							materialDefinitionName  = "ID: " + def.MaterialID.ToString();
						}
					}
				}
				catch(Exception)
				{
					materialDefinitionName  = "ID: " + def.MaterialID.ToString();
				}
				newRow["Material"] = materialDefinitionName;

				if (def.UnitOfMeasureID > 0)
				{
					try
					{
						IUnitOfMeasureDefinition uomDef = def.UnitOfMeasure;

						if (uomDef != null)
						{
							newRow["UnitOfMeasure"] = uomDef.Name;

							// Quantity type is filled only when the unit of measure resolved to a
							// definition; otherwise the cell stays empty.
							IQuantityTypeDefinition quantType = def.QuantityType;
							if (quantType != null)
							{
								newRow["QuantityType"] = quantType.Name;
							}
						}
						else
						{
							newRow["UnitOfMeasure"] = "ID: " + def.UnitOfMeasureID.ToString();
						}
					}

					catch(Exception)
					{
						newRow["UnitOfMeasure"] = "ID: " + def.UnitOfMeasureID.ToString();
					}
				}

				if (def.StatusID > 0)
				{
					try
					{
						if (def.Status != null)
						{
							newRow["Status"] = def.Status.Name;
						}
						else
						{
							newRow["Status"] = "ID: " + def.StatusID.ToString();
						}
					}
					catch(Exception)
					{
						newRow["Status"] = "ID: " + def.StatusID.ToString();
					}
				}

				newRow["Actual Amount"] = def.ActualQuantity;
				newRow["Calculated Amount"] = def.CalculatedQuantity();

				// Add row to the DataTable
				genTable.Rows.Add(newRow);

				// Keep the lot definition keyed by its ID, this will be used to show it in a separate
				// window when double clicked
				hashList.Add(def.ID, def);
			}

			return( myDataSet );
		}

		private void MaterialLotsGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Remembers whether the press landed on a cell or row header, so DoubleClick can tell
			// a row double-click from other areas.
			DataGrid.HitTestInfo ht = MaterialLotsGrid.HitTest(e.X, e.Y);
			if (ht.Type == DataGrid.HitTestType.Cell || ht.Type == DataGrid.HitTestType.RowHeader)
			{
				enableMaterialLotsGridDoubleClick = true;
			}
			else
			{
				enableMaterialLotsGridDoubleClick = false;
			}
		}

		private void MaterialLotsGrid_CurrentCellChanged(object sender, EventArgs e)
		{
			// Rebuilds the sub-lot tree every time the current cell moves, including moves within
			// the same row.
			DisplaySubLots();
		}

		private void MaterialLotsGrid_DoubleClick(object sender, EventArgs e)
		{
			if (enableMaterialLotsGridDoubleClick)
			{
				int rowIndex = MaterialLotsGrid.CurrentRowIndex;
				if (rowIndex >= 0)
				{
					try
					{
						// The ID column is typed int, so the boxed cell value unboxes directly.
						// Any failure is swallowed and no window opens.
						int id = (int) MaterialLotsGrid[rowIndex, 2];
						IRepositoryItem ri = (IRepositoryItem) lotsHashtable[id];
						if (ri != null)
						{
							ObjectValuesFrm detailsWindow = new ObjectValuesFrm(caption, ws, ri);
							detailsWindow.ShowDialog();
						}
					}
					catch(Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Adds one node per sub-lot, with text such as "A1 -- 'dried'" or just "A1" when there is
		/// no description. The method recurses into child sub-lots before attaching the node, so
		/// the whole subtree is built first. Tag keeps the sub-lot so DetailsBtn_Click can open it.
		/// </summary>
		private void AddSubLotNodes(TreeNodeCollection nodes, IMaterialSubLotDefinition materialSubLot)
		{
			StringBuilder nodeText = new StringBuilder();
			string descr = materialSubLot.Description;
			if (descr != null && descr.Length > 0)
			{
				nodeText.AppendFormat("{0} -- '{1}'", materialSubLot.Name, materialSubLot.Description);
			}
			else
			{
				nodeText.AppendFormat("{0}", materialSubLot.Name);
			}

			TreeNode node = new TreeNode(nodeText.ToString());
			node.Tag = materialSubLot;
			IMaterialSubLotDefinition[] subLots = materialSubLot.MaterialSubLots();
			if (subLots != null)
			{
				foreach(IMaterialSubLotDefinition subLot in subLots)
				{
					AddSubLotNodes(node.Nodes, subLot);
				}
			}
			nodes.Add(node);
		}

		private void DisplaySubLots()
		{
			int rowIndex = MaterialLotsGrid.CurrentRowIndex;
			if (rowIndex >= 0)
			{
				try
				{
					// Cleared before the lookup so the previous lot's tree disappears even if the
					// lookup below fails.
					SubLotTree.Nodes.Clear();
					int id = (int) MaterialLotsGrid[rowIndex, 2];
					IMaterialLotDefinition def = (IMaterialLotDefinition) lotsHashtable[id];
					if (def != null)
					{
						IMaterialSubLotDefinition[] subLots = def.MaterialSubLots();
						// If MaterialSubLots returns null, the loop throws, the catch swallows it,
						// and the tree stays empty.
						foreach(IMaterialSubLotDefinition subLot in subLots)
						{
							AddSubLotNodes(SubLotTree.Nodes, subLot);
						}
					}
				}
				catch(Exception)
				{
				}
			}
		}

		private void SubLotTree_DoubleClick(object sender, EventArgs e)
		{
			// A tree double-click behaves exactly like pressing Details on the selected node.
			DetailsBtn_Click(sender, e);
		}

		private void DetailsBtn_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = SubLotTree.SelectedNode;
			if (selectedNode != null)
			{
				object tag = selectedNode.Tag;
				// Only tags that are repository items open a window. Show is non-modal, unlike the
				// grid's ShowDialog.
				if (tag != null && tag is IRepositoryItem)
				{
					ObjectValuesFrm detailsWindow = new ObjectValuesFrm(caption, ws, (IRepositoryItem) tag);
					detailsWindow.Show();
				}			
			}
		}
	}
}

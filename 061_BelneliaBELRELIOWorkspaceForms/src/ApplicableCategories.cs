/*
 * Lists the attribute definitions valid at a given time, sorted, in a list box. Selecting one
 * shows its description and fills a grid with its applicable categories, each with a name and a
 * categorized type. The constructor binds the list and adds a grid table style mapped to the table
 * name "Definition". That style fixes the Name column at 107 pixels and stretches Type over the
 * rest of the width. GridResized re-stretches the last column whenever the grid changes size.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for ApplicableCategories.
	/// </summary>
	public class ApplicableCategories : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox DescriptionFld;
		private System.Windows.Forms.DataGrid grdDisplay;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Holds one ComboBoxDataObject per attribute definition. The definition is kept as Item so
		/// the selection handler can recover it. The list is the list box's DataSource.
		/// </summary>
		private ArrayList attributeList;
		private readonly string caption;
		private readonly IRepository repo;
		private readonly DateTime atTime;

		public ApplicableCategories(string caption, IRepository repo, DateTime atTime)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.caption = caption;
			this.repo = repo;
			this.atTime = atTime;

			if (this.caption != null && this.caption.Length > 0)
			{
				Text = this.caption + " - Applicable Categories";
			}
				
			attributeList = new ArrayList();
			
			IRepositoryItemCollectionAt aColl = ((IAttributeRepository)repo).Attributes.At(atTime);
			IAttributeDefinition attrDef;
			int j = 0;
			foreach(Object o in aColl)
			{
				attrDef = (IAttributeDefinition) (IRepositoryItem) o;
				attributeList.Add(new ComboBoxDataObject(attrDef.Name, j++, attrDef.ID, attrDef.Name, attrDef.GetType(), attrDef.Guid, attrDef));
			}

			// sort the list
			attributeList.Sort(new ComboBoxDataObject());
				
			// DisplayMember makes the list box show each wrapper's Name property instead of its
			// ToString text.
			listBox1.DisplayMember = "Name";
			listBox1.DataSource = attributeList;

			// Grid Details
			int tableWidth = grdDisplay.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8;
			DataGridTableStyle ts1 = new DataGridTableStyle();
			// This must equal the table name created in listBox1_SelectedIndexChanged, or the grid
			// ignores this style and its column widths.
			ts1.MappingName = "Definition";
			DataGridColumnStyle boolCol = new DataGridTextBoxColumn();
			boolCol.HeaderText = "Name";
			boolCol.MappingName = "Name";
			boolCol.Width = 107;
			ts1.GridColumnStyles.Add(boolCol);
			boolCol = new DataGridTextBoxColumn();
			boolCol.HeaderText = "Type";
			boolCol.MappingName = "Type";
			// Type takes whatever width Name leaves. With a client width of 340 and a 17-pixel
			// scroll bar, tableWidth is 315 and Type gets 208.
			boolCol.Width = tableWidth - 107;
			ts1.GridColumnStyles.Add(boolCol);
			this.grdDisplay.TableStyles.Add(ts1);
			grdDisplay.Resize +=new EventHandler(GridResized);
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

		#region " Windows Form Designer generated code "
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicableCategories));
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DescriptionFld = new System.Windows.Forms.TextBox();
			this.grdDisplay = new System.Windows.Forms.DataGrid();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 57;
			this.label1.Text = "Select Alias Definition";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(8, 40);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(208, 381);
			this.listBox1.TabIndex = 58;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(240, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 59;
			this.label2.Text = "Description:";
			// 
			// DescriptionFld
			// 
			this.DescriptionFld.Location = new System.Drawing.Point(240, 48);
			this.DescriptionFld.Name = "DescriptionFld";
			this.DescriptionFld.Size = new System.Drawing.Size(336, 20);
			this.DescriptionFld.TabIndex = 60;
			this.DescriptionFld.Text = "Description";
			// 
			// grdDisplay
			// 
			this.grdDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdDisplay.DataMember = "";
			this.grdDisplay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grdDisplay.Location = new System.Drawing.Point(240, 120);
			this.grdDisplay.Name = "grdDisplay";
			this.grdDisplay.ReadOnly = true;
			this.grdDisplay.Size = new System.Drawing.Size(344, 232);
			this.grdDisplay.TabIndex = 62;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(240, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 16);
			this.label3.TabIndex = 61;
			this.label3.Text = "Applicable Categories:";
			// 
			// ApplicableCategories
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 443);
			this.Controls.Add(this.grdDisplay);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.DescriptionFld);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(600, 472);
			this.Name = "ApplicableCategories";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "ApplicableCategories";
			((System.ComponentModel.ISupportInitialize)(this.grdDisplay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Computes the free width as client width minus scroll bar minus 12. It subtracts every
		/// column but the last, then gives the remainder to the last column. The counter i runs
		/// down from Count-1, so i reaches 0 only at the last column. Example: width 400 and scroll
		/// bar 17 give 371, and after Name's 107, Type gets 264. A non-positive remainder leaves
		/// the width unchanged.
		/// </summary>
		private void GridResized(Object sender, EventArgs args)
		{
			int tableWidth;
			Size sz = grdDisplay.ClientSize;
			tableWidth = sz.Width - SystemInformation.VerticalScrollBarWidth - 12;
			int i;
			foreach(DataGridTableStyle ts in grdDisplay.TableStyles)
			{
				GridColumnStylesCollection tsc = ts.GridColumnStyles;
				i = tsc.Count - 1;
				foreach(DataGridColumnStyle end in tsc)
				{
					if(i > 0)
						tableWidth -= end.Width;
					else
					{
						if(tableWidth > 0 && tableWidth != end.Width)
							end.Width = tableWidth;
					}
					i -= 1;
				}
			}
		}

		/// <summary>
		/// A new DataSet is built on every selection, replacing the previous binding. A selected
		/// item whose Item is null leaves the description and grid as they were.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			IAttributeDefinition attrDef = (IAttributeDefinition) ((ComboBoxDataObject) listBox1.SelectedItem).Item;		
			if(attrDef != null)
			{
				ICategory[] attrCategories = attrDef.ApplicableCategories;
				// Description Column
				DescriptionFld.Text = attrDef.Description;
			
				
				// grid add
				DataSet ds = new DataSet("Definitions");
				// The name "Definition" is what ties this table to the column style set up in the
				// constructor.
				DataTable dt = new DataTable("Definition");
				DataColumn f1 = new DataColumn("Name");
				DataColumn f2 = new DataColumn("Type");
					
				dt.Columns.Add(f1);
				dt.Columns.Add(f2);
				ds.Tables.Add(dt);
					
				DataRow row;
				foreach(ICategory def in attrCategories) {
					row =dt.NewRow();
					row["Name"] = def.CategoryName;
					row["Type"] = def.CategorizedType;
					dt.Rows.Add(row);
				}
				grdDisplay.DataSource = ds;
				grdDisplay.DataMember = ds.Tables[0].TableName;
			}
		}
	}
}

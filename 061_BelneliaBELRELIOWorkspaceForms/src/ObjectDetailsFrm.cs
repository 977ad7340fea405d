/*
 * Shows any object's public properties in a form. One tab holds a read-only grid with each
 * property's name, value and data type, and the other holds a property grid bound to the same
 * object. On load, reflection builds a one-table DataSet and fills two lookup tables as it goes.
 * The first holds repository items, taken directly or resolved from identifiers through the
 * workspace. The second holds other reference-type values. Double-clicking a row opens a values
 * form for a repository item or a nested details form for another object, and resizing stretches
 * the Value column to fill the width.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Data;

using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using System.Text;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class ObjectDetailsFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empty argument list passed to PropertyInfo.GetValue for properties that take no index.
		/// </summary>
		static readonly object[] noArgs = new object[0];

		readonly string caption;
		readonly IWorkspace ws;
		readonly object displayItem;
		/// <summary>
		/// Keyed by the grid row's Name text (property name or "Name[i]"); double-click consults
		/// this table before otherItems.
		/// </summary>
		Hashtable repoItems = null;
		/// <summary>
		/// Keyed the same way; holds values that are not value types, enums, strings or Type
		/// objects, each of which can open a nested details form.
		/// </summary>
		Hashtable otherItems = null;

		/// <summary>
		/// Set by MouseDown, so double-clicks on column headers or empty grid area do nothing.
		/// </summary>
		bool enableObjectInfoGridDoubleClick;
		/// <summary>
		/// Sum of column widths after the last automatic resize, zero before the first one; a
		/// different current sum means the user changed a column width.
		/// </summary>
		int oldGridSize;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label ObjectTypeFld;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage Values;
		private System.Windows.Forms.TabPage PropertyPage;
		private System.Windows.Forms.DataGrid ObjectInfoGrid;
		private System.Windows.Forms.PropertyGrid PropertyGrid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ObjectDetailsFrm(string caption, IWorkspace ws, object displayItem)
		{
			this.caption = caption;
			this.ws = ws;
			this.displayItem = displayItem;
			this.enableObjectInfoGridDoubleClick = false;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A null or empty caption keeps the default "Object Details" title set in
			// InitializeComponent.
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Object Details";
			}

			this.repoItems = new Hashtable();
			this.otherItems = new Hashtable();
			this.PropertyGrid.SelectedObject = this.displayItem;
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectDetailsFrm));
			this.label2 = new System.Windows.Forms.Label();
			this.ObjectTypeFld = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Values = new System.Windows.Forms.TabPage();
			this.ObjectInfoGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.PropertyPage = new System.Windows.Forms.TabPage();
			this.PropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.tabControl1.SuspendLayout();
			this.Values.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfoGrid)).BeginInit();
			this.PropertyPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Object Type:";
			// 
			// ObjectTypeFld
			// 
			this.ObjectTypeFld.Location = new System.Drawing.Point(80, 8);
			this.ObjectTypeFld.Name = "ObjectTypeFld";
			this.ObjectTypeFld.Size = new System.Drawing.Size(464, 16);
			this.ObjectTypeFld.TabIndex = 3;
			this.ObjectTypeFld.Text = "label3";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom |
				AnchorStyles.Left | AnchorStyles.Right);
			this.tabControl1.Controls.Add(this.Values);
			this.tabControl1.Controls.Add(this.PropertyPage);
			this.tabControl1.Location = new System.Drawing.Point(8, 32);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(608, 288);
			this.tabControl1.TabIndex = 4;
			// 
			// Values
			// 
			this.Values.Controls.Add(this.ObjectInfoGrid);
			this.Values.Location = new System.Drawing.Point(4, 22);
			this.Values.Name = "Values";
			this.Values.Size = new System.Drawing.Size(600, 262);
			this.Values.TabIndex = 0;
			this.Values.Text = "Values:";
			// 
			// ObjectInfoGrid
			// 
			this.ObjectInfoGrid.DataMember = "";
			this.ObjectInfoGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ObjectInfoGrid.Location = new System.Drawing.Point(8, 8);
			this.ObjectInfoGrid.Name = "ObjectInfoGrid";
			this.ObjectInfoGrid.ReadOnly = true;
			this.ObjectInfoGrid.Size = new System.Drawing.Size(584, 248);
			this.ObjectInfoGrid.TabIndex = 1;
			this.ObjectInfoGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									   this.dataGridTableStyle1});
			this.ObjectInfoGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom |
				AnchorStyles.Left | AnchorStyles.Right);

			this.ObjectInfoGrid.VisibleChanged += new System.EventHandler(this.ObjectInfoGrid_VisibleChanged);
			this.ObjectInfoGrid.Resize += new System.EventHandler(this.ObjectInfoGrid_Resize);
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
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Name";
			this.dataGridTextBoxColumn1.MappingName = "Name";
			this.dataGridTextBoxColumn1.ReadOnly = true;
			this.dataGridTextBoxColumn1.Width = 150;
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Value";
			this.dataGridTextBoxColumn3.MappingName = "Value";
			this.dataGridTextBoxColumn3.ReadOnly = true;
			this.dataGridTextBoxColumn3.Width = 75;
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Data Type";
			this.dataGridTextBoxColumn2.MappingName = "DataType";
			this.dataGridTextBoxColumn2.ReadOnly = true;
			this.dataGridTextBoxColumn2.Width = 150;
			// 
			// PropertyPage
			// 
			this.PropertyPage.Controls.Add(this.PropertyGrid);
			this.PropertyPage.Location = new System.Drawing.Point(4, 22);
			this.PropertyPage.Name = "PropertyPage";
			this.PropertyPage.Size = new System.Drawing.Size(600, 262);
			this.PropertyPage.TabIndex = 1;
			this.PropertyPage.Text = "Property Page:";
			// 
			// PropertyGrid
			// 
			this.PropertyGrid.HelpVisible = false;
			this.PropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.PropertyGrid.Location = new System.Drawing.Point(8, 8);
			this.PropertyGrid.Name = "PropertyGrid";
			this.PropertyGrid.Size = new System.Drawing.Size(584, 248);
			this.PropertyGrid.TabIndex = 0;
			this.PropertyGrid.ToolbarVisible = false;
			this.PropertyGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom |
				AnchorStyles.Left | AnchorStyles.Right);
			// 
			// ObjectDetailsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(620, 326);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.ObjectTypeFld);
			this.Controls.Add(this.label2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(628, 288);
			this.Name = "ObjectDetailsFrm";
			this.Text = "Object Details";
			this.Load += new System.EventHandler(this.ObjectDetailsFrm_Load);
			this.tabControl1.ResumeLayout(false);
			this.Values.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfoGrid)).EndInit();
			this.PropertyPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void ObjectDetailsFrm_Load(object sender, System.EventArgs e)
		{
			// Object Type
			ObjectTypeFld.Text = displayItem.GetType().ToString();

			// Object Info
			DataSet dataSet = CreateObjectInfoDataset(displayItem);
			ObjectInfoGrid.DataSource = dataSet;
			// Binding to the "Values" table by name matches the table style's MappingName, so the
			// designer's column order and widths apply.
			ObjectInfoGrid.DataMember = dataSet.Tables[0].TableName;
		}

		private DataSet CreateObjectInfoDataset(object item)
		{
			// Create the Data Objects
			DataSet dataSet = new DataSet("Object Info");
			StringBuilder sb = new StringBuilder();

			DataTable table = new DataTable("Values");

			DataColumn nameCol = new DataColumn("Name", typeof(string));
			DataColumn dataTypeCol = new DataColumn("DataType", typeof(string));
			DataColumn valueCol = new DataColumn("Value", typeof(string));

			// Add the Columns
			table.Columns.Add(nameCol);
			table.Columns.Add(dataTypeCol);
			table.Columns.Add(valueCol);

			// Add the Table
			dataSet.Tables.Add(table);

			Type type = item.GetType();

			// Get the public properties
			PropertyInfo[] properties = type.GetProperties();
			string itemName;
			Type itemType;
			object itemValue;
			object elementValue;
			DataRow row;
			foreach (PropertyInfo p in properties)
			{
				itemName = p.Name;
				itemType = p.PropertyType;

				// If this property isn't an array, treat it normally
				if (!itemType.IsArray)
				{
					// Get the value of this property
					try
					{
						// Indexers are among the public properties; calling them with no arguments
						// throws, and like any getter failure this shows the value as "null".
						itemValue = p.GetValue(item, noArgs);
					}
					catch
					{
						itemValue = null;
					}

					// Set the data
					row = table.NewRow();
					row["Name"] = itemName;

					if (itemValue != null)
					{
						row["Value"] = itemValue.ToString();
					}
					else
					{
						row["Value"] = "null";
					}

					row["DataType"] = itemType.ToString();

					// Add the new row
					table.Rows.Add(row);

					if (itemValue is IRepositoryItem)
					{
						this.repoItems.Add(itemName, itemValue);
					}
					else if (itemValue is IIdentifier)
					{
						// A resolved identifier is stored as the workspace object, and itemValue
						// is cleared so the identifier itself is not also put in otherItems.
						object repoValue = ws.Find((IIdentifier) itemValue);
						if (repoValue != null)
						{
							itemValue = null;
							repoItems.Add(itemName, repoValue);
						}
					}

					// Only add this if it isn't a simple type or a string
					// Call itemValue.Type instead of itemType.Type so we get the TYPE of the
					// underlying item, and not PropertyInfo
					if (itemValue != null &&
						!(itemValue is ValueType) &&
						!(itemValue is Enum) &&
						!(itemValue is string) &&
						!(itemValue is System.Type))
					{
						otherItems.Add(itemName, itemValue);
					}
				}
				else
				{
					// Get the array value of this property
					try
					{
						itemValue = p.GetValue(item, noArgs);
					}
					catch
					{
						itemValue = null;
					}

					// A null array yields zero rows, so the property does not appear at all,
					// unlike a null scalar, which shows "null".
					int len = itemValue != null ? ((System.Array) itemValue).Length : 0;
					for (int i = 0; i < len; i++)
					{
						sb.Length = 0;
						// For a property Children with three elements this gives rows
						// "Children[0]" to "Children[2]"; the same text is the lookup key below.
						sb.AppendFormat("{0}[{1}]", itemName, i);

						// Set the data
						row = table.NewRow();
						row["Name"] = sb.ToString();

						if (itemValue != null)
						{
							elementValue = ((Array) itemValue).GetValue(i);
						}
						else
						{
							elementValue = "null";
						}

						row["Value"] = elementValue != null ? elementValue.ToString() : "null";
						// A null element falls back to the declared element type, e.g.
						// System.String for a string[] property.
						row["DataType"] = elementValue != null ? elementValue.GetType().ToString() : itemType.GetElementType().ToString();

						// Add the new row
						table.Rows.Add(row);

						if (elementValue is IRepositoryItem)
						{
							this.repoItems.Add(sb.ToString(), elementValue);
						}
						else if (elementValue is IIdentifier)
						{
							// A failed lookup or duplicate key skips only the lookup entry; the
							// element's row is already added.
							try
							{
								IIdentifier qi = (IIdentifier) elementValue;
								object repoValue = ws.Find(qi);
								if (repoValue != null)
								{
									elementValue = null;
									repoItems.Add(sb.ToString(), repoValue);
								}
							}
							catch (Exception)
							{
							}
						}

						// Only add this if it isn't a simple type or a string
						if (elementValue != null &&
							!(elementValue is ValueType) &&
							!(elementValue is Enum) &&
							!(elementValue is string) &&
							!(elementValue is System.Type))
						{
							try
							{
								otherItems.Add(sb.ToString(), elementValue);
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}

			return dataSet;
		}

		/// <summary>
		/// Reads the Name cell of the current row and looks it up, so a row present in both tables
		/// opens ObjectValuesFrm; any cast or form error is swallowed.
		/// </summary>
		private void ObjectInfoGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableObjectInfoGridDoubleClick)
			{
				int row = this.ObjectInfoGrid.CurrentRowIndex;
				if (row >= 0)
				{
					try
					{
						string name = (string) this.ObjectInfoGrid[row, 0];
						IRepositoryItem repoItem = (IRepositoryItem) repoItems[name];
						if (repoItem != null)
						{
							ObjectValuesFrm frm = new ObjectValuesFrm(this.caption, this.ws, repoItem);
							frm.Show();
						}
						else
						{
							object subItem = otherItems[name];
							if (subItem != null)
							{
								ObjectDetailsFrm frm = new ObjectDetailsFrm(this.caption, this.ws, subItem);
								frm.Show();
							}
						}
					}
					catch
					{
					}
				}
			}
		}

		private void ObjectInfoGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a press on a cell or row header arms the next double-click.
			DataGrid.HitTestInfo hti = ObjectInfoGrid.HitTest(e.X, e.Y);
			if (hti.Type == DataGrid.HitTestType.Cell ||
				hti.Type == DataGrid.HitTestType.RowHeader)
			{
				this.enableObjectInfoGridDoubleClick = true;
			}
			else
			{
				this.enableObjectInfoGridDoubleClick = false;
			}
		}

		private void ObjectInfoGrid_VisibleChanged(object sender, System.EventArgs e)
		{
			// Resizing again when the grid becomes visible fits the column once the tab is shown.
			this.ObjectInfoGrid_Resize(sender, e);
		}

		private void ObjectInfoGrid_Resize(object sender, System.EventArgs e)
		{
			DataGrid dataGrid = (DataGrid) sender;

			// determine the amount of space that remains for the second column;
			// if the vertical scrollbar is visible, its width is subtracted too
			int width = Width - 85;

			foreach (Control childControl in dataGrid.Controls)
			{
				if (childControl is VScrollBar)
				{
					// yes, it's visible, subtract it's width..
					if (((VScrollBar) childControl).Visible == false)
						break;

					width -= ((VScrollBar) childControl).Size.Width;
					break;
				}
			}
			foreach (DataGridTableStyle ts in dataGrid.TableStyles)
			{
				DataGridColumnStyle columnToBeModified = null;
				GridColumnStylesCollection styleCollection = ts.GridColumnStyles;
				int totalWidth = 0;
				int cnt = 0;
				foreach (DataGridColumnStyle column in styleCollection)
				{
					// The column at position 1 is stretched, which is Value in the designer order
					// Name, Value, Data Type. For a 620-wide form with no scrollbar, 620-85 = 535,
					// minus 150 and 150 leaves 235, so Value grows from 75 to 235 and oldGridSize
					// becomes 535.
					if (cnt == 1)
					{
						// this is the column to be resized..
						columnToBeModified = column;
					}
					else
					{
						// subtract its width..
						width -= column.Width;
						totalWidth += column.Width;
					}
					cnt++;
				}
				if (columnToBeModified != null)
				{
					// only resize if the user hasn't changed the column widths
					if (oldGridSize == 0 || oldGridSize == totalWidth + columnToBeModified.Width)
					{
						// A non-positive remainder leaves the column unchanged.
						if ((width > 0) && (width != columnToBeModified.Width))
						{
							columnToBeModified.Width = width;
							// change old size
							oldGridSize = totalWidth + width;
						}
					}
				}
			}
		}
	}
}

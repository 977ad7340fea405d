/*
 * Shows the repository's SQL query definitions as of a chosen time in a master grid, with tabbed
 * detail grids for the selected query's tables and parameters and for the selected table's
 * columns. The constructor builds the master DataSet once and records each definition in
 * sqlQueriesHashtable, keyed by ID. When the current cell of the query grid changes, the table and
 * parameter grids are rebuilt: the ID is read from the current row, looked up in that hashtable,
 * and the matching definition is turned into a fresh DataSet. Rebuilding the table grid also
 * refills sqlTablesHashtable. The column grid reads that hashtable when the table grid's current
 * cell changes, so table selection only works after a query has been selected.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.DynamicData;
using log4net;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for SqlQueryDetailsFrm.
	/// </summary>
	public class SqlQueryDetailsFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps a query definition's int ID to its ISqlQueryDefinition. It is filled once during
		/// construction and only read afterwards. A second definition with the same ID makes
		/// Hashtable.Add throw, which fails the constructor.
		/// </summary>
		private Hashtable sqlQueriesHashtable;
		/// <summary>
		/// Maps table IDs to ISqlTableDefinition for the currently selected query only. It is
		/// cleared and refilled on every query selection, and read when a table row is selected.
		/// </summary>
		private Hashtable sqlTablesHashtable;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage TableDefinitions;
		private System.Windows.Forms.TabPage ParameterDefinitions;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGrid SqlQueryDefinitionsGrid;
		private System.Windows.Forms.Label ObjectViewTimeFld;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGrid SqlTableGrid;
		private System.Windows.Forms.DataGrid SqlParametersGrid;
		private System.Data.DataSet sqlQueriesDataset;
		private System.Windows.Forms.TabPage ColumnDefinitions;
		private System.Windows.Forms.DataGrid ColumnsGrid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		/// <summary>
		/// Point in time the definitions are fetched at; it is also shown in ObjectViewTimeFld.
		/// </summary>
		private readonly DateTime atTime;
		public SqlQueryDetailsFrm(string caption,
			IWorkspace ws,
			IRepository repo,
			DateTime atTime)
		{
			// Must run first because every grid and label used below is created here.
			InitializeComponent();
			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			// A null or empty caption keeps the designer title "SqlQueryDetailsFrm".
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Attribute Details";
			}
			ObjectViewTimeFld.Text = atTime.ToString();

			// Both hashtables must exist before CreateSqlQueriesDataset runs, because it fills
			// sqlQueriesHashtable.
			sqlQueriesHashtable = new Hashtable();
			sqlTablesHashtable = new Hashtable();
			this.sqlQueriesDataset = CreateSqlQueriesDataset(sqlQueriesHashtable);
			SqlQueryDefinitionsGrid.DataSource = sqlQueriesDataset;
			SqlQueryDefinitionsGrid.DataMember = sqlQueriesDataset.Tables[0].TableName;
			// For example, three definitions give the caption "3 Records".
			SqlQueryDefinitionsGrid.CaptionText = sqlQueriesDataset.Tables[0].Rows.Count.ToString() + " Records";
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
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlQueryDetailsFrm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.TableDefinitions = new System.Windows.Forms.TabPage();
			this.SqlTableGrid = new System.Windows.Forms.DataGrid();
			this.ParameterDefinitions = new System.Windows.Forms.TabPage();
			this.SqlParametersGrid = new System.Windows.Forms.DataGrid();
			this.ColumnDefinitions = new System.Windows.Forms.TabPage();
			this.ColumnsGrid = new System.Windows.Forms.DataGrid();
			this.label3 = new System.Windows.Forms.Label();
			this.SqlQueryDefinitionsGrid = new System.Windows.Forms.DataGrid();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.TableDefinitions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SqlTableGrid)).BeginInit();
			this.ParameterDefinitions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SqlParametersGrid)).BeginInit();
			this.ColumnDefinitions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColumnsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SqlQueryDefinitionsGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.TableDefinitions);
			this.tabControl1.Controls.Add(this.ParameterDefinitions);
			this.tabControl1.Controls.Add(this.ColumnDefinitions);
			this.tabControl1.Location = new System.Drawing.Point(8, 224);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(728, 184);
			this.tabControl1.TabIndex = 27;
			// 
			// TableDefinitions
			// 
			this.TableDefinitions.Controls.Add(this.SqlTableGrid);
			this.TableDefinitions.Location = new System.Drawing.Point(4, 22);
			this.TableDefinitions.Name = "TableDefinitions";
			this.TableDefinitions.Size = new System.Drawing.Size(720, 158);
			this.TableDefinitions.TabIndex = 0;
			this.TableDefinitions.Text = "Table Definitions";
			// 
			// SqlTableGrid
			// 
			this.SqlTableGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SqlTableGrid.CaptionVisible = false;
			this.SqlTableGrid.DataMember = "";
			this.SqlTableGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.SqlTableGrid.Location = new System.Drawing.Point(8, 8);
			this.SqlTableGrid.Name = "SqlTableGrid";
			this.SqlTableGrid.ReadOnly = true;
			this.SqlTableGrid.Size = new System.Drawing.Size(704, 144);
			this.SqlTableGrid.TabIndex = 22;
			this.SqlTableGrid.CurrentCellChanged += new System.EventHandler(this.SqlTableGrid_CurrentCellChanged);
			// 
			// ParameterDefinitions
			// 
			this.ParameterDefinitions.Controls.Add(this.SqlParametersGrid);
			this.ParameterDefinitions.Location = new System.Drawing.Point(4, 22);
			this.ParameterDefinitions.Name = "ParameterDefinitions";
			this.ParameterDefinitions.Size = new System.Drawing.Size(720, 158);
			this.ParameterDefinitions.TabIndex = 1;
			this.ParameterDefinitions.Text = "Parameter Definitions";
			this.ParameterDefinitions.Visible = false;
			// 
			// SqlParametersGrid
			// 
			this.SqlParametersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SqlParametersGrid.CaptionVisible = false;
			this.SqlParametersGrid.DataMember = "";
			this.SqlParametersGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.SqlParametersGrid.Location = new System.Drawing.Point(8, 8);
			this.SqlParametersGrid.Name = "SqlParametersGrid";
			this.SqlParametersGrid.ReadOnly = true;
			this.SqlParametersGrid.Size = new System.Drawing.Size(704, 144);
			this.SqlParametersGrid.TabIndex = 21;
			// 
			// ColumnDefinitions
			// 
			this.ColumnDefinitions.Controls.Add(this.ColumnsGrid);
			this.ColumnDefinitions.Location = new System.Drawing.Point(4, 22);
			this.ColumnDefinitions.Name = "ColumnDefinitions";
			this.ColumnDefinitions.Size = new System.Drawing.Size(720, 158);
			this.ColumnDefinitions.TabIndex = 2;
			this.ColumnDefinitions.Text = "Select TableDefinition";
			// 
			// ColumnsGrid
			// 
			this.ColumnsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ColumnsGrid.CaptionVisible = false;
			this.ColumnsGrid.DataMember = "";
			this.ColumnsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ColumnsGrid.Location = new System.Drawing.Point(8, 8);
			this.ColumnsGrid.Name = "ColumnsGrid";
			this.ColumnsGrid.Size = new System.Drawing.Size(704, 144);
			this.ColumnsGrid.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 26;
			this.label3.Text = "Sql Query Definitions:";
			// 
			// SqlQueryDefinitionsGrid
			// 
			this.SqlQueryDefinitionsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SqlQueryDefinitionsGrid.DataMember = "";
			this.SqlQueryDefinitionsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.SqlQueryDefinitionsGrid.Location = new System.Drawing.Point(8, 48);
			this.SqlQueryDefinitionsGrid.Name = "SqlQueryDefinitionsGrid";
			this.SqlQueryDefinitionsGrid.ReadOnly = true;
			this.SqlQueryDefinitionsGrid.Size = new System.Drawing.Size(728, 160);
			this.SqlQueryDefinitionsGrid.TabIndex = 25;
			this.SqlQueryDefinitionsGrid.DoubleClick += new System.EventHandler(this.SqlQueryDefinitionsGrid_DoubleClick);
			this.SqlQueryDefinitionsGrid.CurrentCellChanged += new System.EventHandler(this.SqlQueryDefinitionsGrid_CurrentCellChanged);
			this.SqlQueryDefinitionsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SqlQueryDefinitionsGrid_MouseDown);
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(232, 16);
			this.ObjectViewTimeFld.TabIndex = 24;
			this.ObjectViewTimeFld.Text = "Viewed at Time";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 23;
			this.label1.Text = "Data viewed at:";
			// 
			// SqlQueryDetailsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 430);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SqlQueryDefinitionsGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SqlQueryDetailsFrm";
			this.Text = "SqlQueryDetailsFrm";
			this.tabControl1.ResumeLayout(false);
			this.TableDefinitions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SqlTableGrid)).EndInit();
			this.ParameterDefinitions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SqlParametersGrid)).EndInit();
			this.ColumnDefinitions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ColumnsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SqlQueryDefinitionsGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds a one-table DataSet with one row per definition that
		/// SqlQueryDefinitions.At(atTime) yields, and registers each definition in sqlQueries. The
		/// cast requires repo to implement IDynamicDataRepository; otherwise it throws
		/// InvalidCastException during construction.
		/// </summary>
		private DataSet CreateSqlQueriesDataset(Hashtable sqlQueries)
		{
			DataSet ds = new DataSet("Definitions");

			DataTable instances = new DataTable("SqlQueryDefinitions");
			DataColumn nameColumn = new DataColumn("Name");
			DataColumn descriptionColumn = new DataColumn("Description");
			DataColumn idColumn = new DataColumn("ID", typeof(int));
			DataColumn guidColumn = new DataColumn("GUID", typeof(Guid));
			DataColumn TimeBeginColumnIDColumn = new DataColumn("TimeBeginColumnID", typeof(int));
			DataColumn TimeBeginColumnColumn = new DataColumn("TimeBeginColumn");
			DataColumn TimeEndColumnIDColumn = new DataColumn("TimeEndColumnID", typeof(int));
			DataColumn TimeEndColumnColumn = new DataColumn("TimeEndColumn");
			DataColumn WhereClauseColumn = new DataColumn("WhereClause");
			DataColumn OrderByColumn = new DataColumn("OrderBy");
			instances.Columns.Add(nameColumn);
			instances.Columns.Add(descriptionColumn);
			// ID is the third column added, so it sits at index 2. The detail methods read it
			// through SqlQueryDefinitionsGrid[row, 2], and reordering these Adds would break those
			// lookups.
			instances.Columns.Add(idColumn);
			instances.Columns.Add(guidColumn);
			instances.Columns.Add(TimeBeginColumnIDColumn);
			instances.Columns.Add(TimeBeginColumnColumn);
			instances.Columns.Add(TimeEndColumnIDColumn);
			instances.Columns.Add(TimeEndColumnColumn);
			instances.Columns.Add(WhereClauseColumn);
			instances.Columns.Add(OrderByColumn);

			ds.Tables.Add(instances);

			foreach (ISqlQueryDefinition def in ((IDynamicDataRepository)repo).SqlQueryDefinitions.At(atTime))
			{
				DataRow row = instances.NewRow();
				row[nameColumn] = def.Name;
				row[descriptionColumn] = def.Description;
				row[idColumn] = def.ID;
				row[guidColumn] = def.Guid;
				row[TimeBeginColumnIDColumn] = def.TimeBeginColumnID;
				// The begin and end time columns may be absent. In that case the literal text
				// "null" is stored instead of leaving the cell empty.
				ISqlColumnDefinition column = def.TimeBeginColumn;
				if (column != null)
				{
					row[TimeBeginColumnColumn] = column.Name;
				}
				else
				{
					row[TimeBeginColumnColumn] = "null";
				}
				row[TimeEndColumnIDColumn] = def.TimeEndColumnID;
				column = def.TimeEndColumn;
				if (column != null)
				{
					row[TimeEndColumnColumn] = column.Name;
				}
				else
				{
					row[TimeEndColumnColumn] = "null";
				}
				row[WhereClauseColumn] = def.WhereClause;
				row[OrderByColumn] = def.OrderBy;
				instances.Rows.Add(row);
				sqlQueries.Add(def.ID, def);
			}
			return ds;
		}

		private void SqlQueryDefinitionsGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hti = this.SqlQueryDefinitionsGrid.HitTest(e.X,e.Y);
		}

		private void SqlQueryDefinitionsGrid_DoubleClick(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Fires on any cell move, even within the same row, and rebuilds both detail grids each
		/// time.
		/// </summary>
		private void SqlQueryDefinitionsGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			DisplayTableDefinitions();
			DisplayParameterDefinitions();
		}

		private void SqlTableGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			DisplayColumnInfo();
		}
		/// <summary>
		/// Clears the grid first, so it stays empty when there is no current row, the ID is
		/// unknown, or an exception occurs. CurrentRowIndex is -1 when the grid has no rows.
		/// </summary>
		private void DisplayParameterDefinitions()
		{
			SqlParametersGrid.DataSource = null;
			int currentRow = SqlQueryDefinitionsGrid.CurrentRowIndex;
			if (currentRow >=0)
			{
				// Any exception, such as a DBNull ID failing the int cast, is swallowed, and the
				// grid stays cleared.
				try
				{
					int id = (int)SqlQueryDefinitionsGrid[currentRow, 2];
					// The Hashtable indexer returns null for a missing key, which the check below
					// handles.
					ISqlQueryDefinition queryDef = (ISqlQueryDefinition)sqlQueriesHashtable[id];
					if (queryDef != null)
					{
						DataSet ds = new DataSet("SqlParameters");
						DataTable instances = new DataTable("Parameters");
						DataColumn idColumn = new DataColumn("ID", typeof(int));
						DataColumn nameColumn = new DataColumn("Name");
						DataColumn guidColumn = new DataColumn("Guid", typeof(Guid));
						DataColumn descriptionColumn = new DataColumn("Description");
						DataColumn typeColumn = new DataColumn("TypeCode", typeof(TypeCode));
						DataColumn canOverrideColumn = new DataColumn("CanOverride", typeof(bool));
						DataColumn reflectedPropertyColumn = new DataColumn("ReflectedProperty", typeof(bool));
						DataColumn defaultValueColumn = new DataColumn("DefaultValue");
						instances.Columns.Add(idColumn);
						instances.Columns.Add(nameColumn);
						instances.Columns.Add(guidColumn);
						instances.Columns.Add(descriptionColumn);
						instances.Columns.Add(typeColumn);
						instances.Columns.Add(canOverrideColumn);
						instances.Columns.Add(reflectedPropertyColumn);
						instances.Columns.Add(defaultValueColumn);

						ds.Tables.Add(instances);

						foreach (ISqlParameterDefinition attribute in queryDef.ParameterDefinitions)
						{
							DataRow row = instances.NewRow();
							row[idColumn] = attribute.ID;
							row[nameColumn] = attribute.Name;
							row[guidColumn] = attribute.Guid;
							row[descriptionColumn] = attribute.Description;
							row[typeColumn] = attribute.DataType;
							row[canOverrideColumn] = attribute.CanOverride;
							row[reflectedPropertyColumn] = attribute.ReflectedProperty;
							// The DefaultValue column shows the parameter's ParameterValue.
							row[defaultValueColumn] = attribute.ParameterValue;
							instances.Rows.Add(row);
						}
						SqlParametersGrid.DataSource = ds;
						SqlParametersGrid.DataMember = ds.Tables[0].TableName;
					}
				}
				catch (Exception)
				{
					/* probably wasn't the query grid */
				}
			}
		}
		/// <summary>
		/// Resets everything that depends on the previous query before rebuilding. It clears the
		/// table hashtable, restores the third tab's prompt text, and empties the column grid,
		/// because its contents belonged to the old table selection.
		/// </summary>
		private void DisplayTableDefinitions()
		{
			sqlTablesHashtable.Clear();
			// TabPages[2] is the column tab, the third page added. DisplayColumnInfo renames it
			// after the chosen table.
			tabControl1.TabPages[2].Text = "Select TableDefinition";
			ColumnsGrid.DataSource = null;
			SqlTableGrid.DataSource = null;
			int currentRow = SqlQueryDefinitionsGrid.CurrentRowIndex;
			if (currentRow >=0)
			{
				try
				{
					int id = (int)SqlQueryDefinitionsGrid[currentRow, 2];
					ISqlQueryDefinition queryDef = (ISqlQueryDefinition)sqlQueriesHashtable[id];
					if (queryDef != null)
					{
						DataSet ds = new DataSet("SqlTables");
						DataTable instances = new DataTable("Tables");
						DataColumn idColumn = new DataColumn("ID", typeof(int));
						DataColumn nameColumn = new DataColumn("Name");
						DataColumn guidColumn = new DataColumn("Guid", typeof(Guid));
						DataColumn descriptionColumn = new DataColumn("Description");
						DataColumn aliasColumn = new DataColumn("Alias");
						instances.Columns.Add(idColumn);
						instances.Columns.Add(nameColumn);
						instances.Columns.Add(guidColumn);
						instances.Columns.Add(descriptionColumn);
						instances.Columns.Add(aliasColumn);

						ds.Tables.Add(instances);

						foreach (ISqlTableDefinition table in queryDef.TableDefinitions)
						{
							// Registered before the row is built. A duplicate table ID throws
							// here, the exception is caught, and the table grid stays empty while
							// the earlier entries remain in the hashtable.
							sqlTablesHashtable.Add(table.ID, table);
							DataRow row = instances.NewRow();
							row[idColumn] = table.ID;
							row[nameColumn] = table.Name;
							row[guidColumn] = table.Guid;
							row[descriptionColumn] = table.Description;
							row[aliasColumn] = table.Alias;
							instances.Rows.Add(row);
						}
						SqlTableGrid.DataSource = ds;
						SqlTableGrid.DataMember = ds.Tables[0].TableName;
					}
				}
				catch (Exception)
				{
					/* probably wasn't the query grid */
				}
			}
		}
		/// <summary>
		/// When the table grid has no current row, the column grid is left untouched; a query
		/// change has already cleared it. Otherwise it is cleared inside the try and rebuilt from
		/// the table looked up by ID.
		/// </summary>
		private void DisplayColumnInfo()
		{
			int currentRow = SqlTableGrid.CurrentRowIndex;
			if (currentRow >=0)
			{
				try
				{
					ColumnsGrid.DataSource = null;
					// ID is the first column of the table grid, added first when the table DataSet
					// is built.
					int id = (int)SqlTableGrid[currentRow, 0];
					ISqlTableDefinition table = (ISqlTableDefinition)sqlTablesHashtable[id];
					if (table != null)
					{
						// For a table named Orders, the tab reads "Columns -- 'Orders'".
						tabControl1.TabPages[2].Text = string.Format("Columns -- '{0}'", table.Name);
						DataSet ds = new DataSet("SqlColumns");
						DataTable instances = new DataTable("Columnss");
						DataColumn idColumn = new DataColumn("ID", typeof(int));
						DataColumn nameColumn = new DataColumn("Name");
						DataColumn guidColumn = new DataColumn("Guid", typeof(Guid));
						DataColumn valueTypeColumn = new DataColumn("ValueType", typeof(TypeCode));
						DataColumn defaultValueColumn = new DataColumn("DefaultValue");
						DataColumn minimumValueColumn = new DataColumn("MinimumValue", typeof(double));
						DataColumn maximumValueColumn = new DataColumn("MaximumValue", typeof(double));
						instances.Columns.Add(idColumn);
						instances.Columns.Add(nameColumn);
						instances.Columns.Add(guidColumn);
						instances.Columns.Add(valueTypeColumn);
						instances.Columns.Add(defaultValueColumn);
						instances.Columns.Add(minimumValueColumn);
						instances.Columns.Add(maximumValueColumn);

						ds.Tables.Add(instances);

						foreach (ISqlColumnDefinition column in table.ColumnDefinitions)
						{
							DataRow row = instances.NewRow();
							row[idColumn] = column.ID;
							row[nameColumn] = column.Name;
							row[guidColumn] = column.Guid;
							row[valueTypeColumn] = column.ValueType;
							row[defaultValueColumn] = column.DefaultValue;
							// A null minimum or maximum leaves the cell as DBNull. A non-null
							// value is stored into a double-typed column.
							if (column.MinimumValue != null) row[minimumValueColumn] = column.MinimumValue;
							if (column.MaximumValue != null) row[maximumValueColumn] = column.MaximumValue;
							instances.Rows.Add(row);
						}
						ColumnsGrid.DataSource = ds;
						ColumnsGrid.DataMember = ds.Tables[0].TableName;
					}
				}
				catch (Exception)
				{
					/* probably wasn't the query grid */
				}
			}
		}
	}
}

/*
 * A Windows Forms dialog that lists the calculation definitions the repository holds as of a given
 * time and shows the details of the selected one. The constructor fills a read-only grid from the
 * repository and, in the same pass, builds a hashtable from each definition's ID to its definition
 * object. When the grid's current cell changes, the ID column of the selected row is looked up in
 * that table, and four display methods fill the definition, parameter, assembly and namespace
 * tabs. A button opens a separate generated-source window for the same repository.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;


namespace Belnelia.BELRELIO.WorkspaceForms
{
	public class CalculationDetailsFrm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGrid CalcDefinitionsGrid;
		private System.Windows.Forms.Label ObjectViewTimeFld;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage CalcDefinition;
		private System.Windows.Forms.TabPage CalcParameterDefinitions;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox CalcTypeFld;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox CalcEngineFld;
		private System.Windows.Forms.RichTextBox SourceCodeFld;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TabPage CalcReferences;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ListBox AssembliesLst;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListBox NamespacesLst;
		private System.Data.DataSet calcDefDataset;
		/// <summary>
		/// Maps each definition's integer ID to its definition object. CreateCalcDefDataset fills
		/// it and CalcDefinitionsGrid_CurrentCellChanged reads it, so both must use the same ID
		/// value as the key.
		/// </summary>
		private System.Collections.Hashtable calcDefHashtable;
		private System.Windows.Forms.DataGrid CalcParametersGrid;
		private System.Windows.Forms.Button ViewSourceBtn;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private readonly string caption = null;
		private readonly IWorkspace ws = null;
		private readonly IRepository repo = null;
		/// <summary>
		/// Point in time at which repository definitions are read. It is also shown in the header
		/// label.
		/// </summary>
		private readonly DateTime atTime = DateTime.MinValue;


		public CalculationDetailsFrm(string caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			// The title suffix is applied only for a non-empty caption. Otherwise the designer
			// title stays.
			if ((caption != null) && (caption.Length > 0))
				this.Text = caption + " - Attribute Details";

			this.ObjectViewTimeFld.Text = atTime.ToString();

			// The table must exist before CreateCalcDefDataset runs, because that method adds each
			// definition to it while building the rows.
			this.calcDefHashtable = new Hashtable();
			calcDefDataset = this.CreateCalcDefDataset(calcDefHashtable);
			this.CalcDefinitionsGrid.DataSource = calcDefDataset;
			this.CalcDefinitionsGrid.DataMember = calcDefDataset.Tables[0].TableName;
			// The caption shows the row count; for example, three definitions give "3 Records".
			this.CalcDefinitionsGrid.CaptionText = calcDefDataset.Tables[0].Rows.Count.ToString() + " Records";
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationDetailsFrm));
			this.label3 = new System.Windows.Forms.Label();
			this.CalcDefinitionsGrid = new System.Windows.Forms.DataGrid();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.CalcDefinition = new System.Windows.Forms.TabPage();
			this.label5 = new System.Windows.Forms.Label();
			this.SourceCodeFld = new System.Windows.Forms.RichTextBox();
			this.CalcEngineFld = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CalcTypeFld = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CalcParameterDefinitions = new System.Windows.Forms.TabPage();
			this.CalcParametersGrid = new System.Windows.Forms.DataGrid();
			this.CalcReferences = new System.Windows.Forms.TabPage();
			this.NamespacesLst = new System.Windows.Forms.ListBox();
			this.label7 = new System.Windows.Forms.Label();
			this.AssembliesLst = new System.Windows.Forms.ListBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ViewSourceBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.CalcDefinitionsGrid)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.CalcDefinition.SuspendLayout();
			this.CalcParameterDefinitions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CalcParametersGrid)).BeginInit();
			this.CalcReferences.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 30;
			this.label3.Text = "Calculation Definitions:";
			// 
			// CalcDefinitionsGrid
			// 
			this.CalcDefinitionsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CalcDefinitionsGrid.DataMember = "";
			this.CalcDefinitionsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.CalcDefinitionsGrid.Location = new System.Drawing.Point(8, 48);
			this.CalcDefinitionsGrid.Name = "CalcDefinitionsGrid";
			this.CalcDefinitionsGrid.ReadOnly = true;
			this.CalcDefinitionsGrid.Size = new System.Drawing.Size(728, 168);
			this.CalcDefinitionsGrid.TabIndex = 29;
			this.CalcDefinitionsGrid.DoubleClick += new System.EventHandler(this.CalcDefinitionsGrid_DoubleClick);
			this.CalcDefinitionsGrid.CurrentCellChanged += new System.EventHandler(this.CalcDefinitionsGrid_CurrentCellChanged);
			this.CalcDefinitionsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CalcDefinitionsGrid_MouseDown);
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 8);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(232, 16);
			this.ObjectViewTimeFld.TabIndex = 28;
			this.ObjectViewTimeFld.Text = "Viewed at Time";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 27;
			this.label1.Text = "Data viewed at:";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.CalcDefinition);
			this.tabControl1.Controls.Add(this.CalcParameterDefinitions);
			this.tabControl1.Controls.Add(this.CalcReferences);
			this.tabControl1.Location = new System.Drawing.Point(8, 232);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(728, 200);
			this.tabControl1.TabIndex = 31;
			// 
			// CalcDefinition
			// 
			this.CalcDefinition.Controls.Add(this.label5);
			this.CalcDefinition.Controls.Add(this.SourceCodeFld);
			this.CalcDefinition.Controls.Add(this.CalcEngineFld);
			this.CalcDefinition.Controls.Add(this.label4);
			this.CalcDefinition.Controls.Add(this.CalcTypeFld);
			this.CalcDefinition.Controls.Add(this.label2);
			this.CalcDefinition.Location = new System.Drawing.Point(4, 22);
			this.CalcDefinition.Name = "CalcDefinition";
			this.CalcDefinition.Size = new System.Drawing.Size(720, 174);
			this.CalcDefinition.TabIndex = 0;
			this.CalcDefinition.Text = "Calculation Definition";
			this.CalcDefinition.Click += new System.EventHandler(this.CalcDefinition_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "Source Code:";
			// 
			// SourceCodeFld
			// 
			this.SourceCodeFld.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SourceCodeFld.Location = new System.Drawing.Point(8, 56);
			this.SourceCodeFld.Name = "SourceCodeFld";
			this.SourceCodeFld.Size = new System.Drawing.Size(704, 112);
			this.SourceCodeFld.TabIndex = 4;
			this.SourceCodeFld.Text = "richTextBox1";
			// 
			// CalcEngineFld
			// 
			this.CalcEngineFld.Enabled = false;
			this.CalcEngineFld.Location = new System.Drawing.Point(376, 8);
			this.CalcEngineFld.Name = "CalcEngineFld";
			this.CalcEngineFld.Size = new System.Drawing.Size(176, 20);
			this.CalcEngineFld.TabIndex = 3;
			this.CalcEngineFld.Text = "CalcEngine Field";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(264, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "Calculation Engine:";
			// 
			// CalcTypeFld
			// 
			this.CalcTypeFld.Enabled = false;
			this.CalcTypeFld.Location = new System.Drawing.Point(128, 8);
			this.CalcTypeFld.Name = "CalcTypeFld";
			this.CalcTypeFld.Size = new System.Drawing.Size(120, 20);
			this.CalcTypeFld.TabIndex = 1;
			this.CalcTypeFld.Text = "CalcType Field";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Calculation Type:";
			// 
			// CalcParameterDefinitions
			// 
			this.CalcParameterDefinitions.Controls.Add(this.CalcParametersGrid);
			this.CalcParameterDefinitions.Location = new System.Drawing.Point(4, 22);
			this.CalcParameterDefinitions.Name = "CalcParameterDefinitions";
			this.CalcParameterDefinitions.Size = new System.Drawing.Size(720, 174);
			this.CalcParameterDefinitions.TabIndex = 1;
			this.CalcParameterDefinitions.Text = "Parameter Definitions";
			this.CalcParameterDefinitions.Visible = false;
			// 
			// CalcParametersGrid
			// 
			this.CalcParametersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CalcParametersGrid.CaptionVisible = false;
			this.CalcParametersGrid.DataMember = "";
			this.CalcParametersGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.CalcParametersGrid.Location = new System.Drawing.Point(8, 24);
			this.CalcParametersGrid.Name = "CalcParametersGrid";
			this.CalcParametersGrid.ReadOnly = true;
			this.CalcParametersGrid.Size = new System.Drawing.Size(704, 144);
			this.CalcParametersGrid.TabIndex = 21;
			// 
			// CalcReferences
			// 
			this.CalcReferences.Controls.Add(this.NamespacesLst);
			this.CalcReferences.Controls.Add(this.label7);
			this.CalcReferences.Controls.Add(this.AssembliesLst);
			this.CalcReferences.Controls.Add(this.label6);
			this.CalcReferences.Location = new System.Drawing.Point(4, 22);
			this.CalcReferences.Name = "CalcReferences";
			this.CalcReferences.Size = new System.Drawing.Size(720, 174);
			this.CalcReferences.TabIndex = 2;
			this.CalcReferences.Text = "References";
			this.CalcReferences.Visible = false;
			// 
			// NamespacesLst
			// 
			this.NamespacesLst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.NamespacesLst.Location = new System.Drawing.Point(368, 24);
			this.NamespacesLst.Name = "NamespacesLst";
			this.NamespacesLst.Size = new System.Drawing.Size(344, 134);
			this.NamespacesLst.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(368, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "Referenced Namespaces";
			// 
			// AssembliesLst
			// 
			this.AssembliesLst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.AssembliesLst.Location = new System.Drawing.Point(8, 24);
			this.AssembliesLst.Name = "AssembliesLst";
			this.AssembliesLst.Size = new System.Drawing.Size(344, 134);
			this.AssembliesLst.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "Referenced Assemblies";
			// 
			// ViewSourceBtn
			// 
			this.ViewSourceBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ViewSourceBtn.Location = new System.Drawing.Point(608, 8);
			this.ViewSourceBtn.Name = "ViewSourceBtn";
			this.ViewSourceBtn.Size = new System.Drawing.Size(96, 32);
			this.ViewSourceBtn.TabIndex = 32;
			this.ViewSourceBtn.Text = "View Generated Source";
			this.ViewSourceBtn.Click += new System.EventHandler(this.ViewSourceBtn_Click);
			// 
			// CalculationDetailsFrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 451);
			this.Controls.Add(this.ViewSourceBtn);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CalcDefinitionsGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(752, 480);
			this.Name = "CalculationDetailsFrm";
			this.Text = "CalculationDetailsFrm";
			((System.ComponentModel.ISupportInitialize)(this.CalcDefinitionsGrid)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.CalcDefinition.ResumeLayout(false);
			this.CalcDefinition.PerformLayout();
			this.CalcParameterDefinitions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CalcParametersGrid)).EndInit();
			this.CalcReferences.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds a one-table dataset with one row per definition valid at atTime and registers
		/// each definition in the given hashtable keyed by ID. The selection handler reads the ID
		/// by column position 2, so ID must stay the third column added. Hashtable.Add throws on a
		/// duplicate ID, which would stop the constructor.
		/// </summary>
		private System.Data.DataSet CreateCalcDefDataset(Hashtable calculations)
		{
			DataSet ret = new System.Data.DataSet("Definitions");
			DataTable tbl = new System.Data.DataTable("CalculationDefinitions");
			DataColumn col1 = new System.Data.DataColumn("Name");
			DataColumn col2 = new System.Data.DataColumn("Description");
			DataColumn col3 = new System.Data.DataColumn("ID", typeof(int));
			DataColumn col4 = new System.Data.DataColumn("GUID", typeof(System.Guid));
			DataColumn col5 = new System.Data.DataColumn("CalculationType");
			DataColumn col6 = new System.Data.DataColumn("ReturnType", typeof(TypeCode));
			tbl.Columns.Add(col1);
			tbl.Columns.Add(col2);
			tbl.Columns.Add(col3);
			tbl.Columns.Add(col4);
			tbl.Columns.Add(col5);
			tbl.Columns.Add(col6);

			ret.Tables.Add(tbl);

			// The repository field is cast to IClassRepository here; a repository of another type
			// throws InvalidCastException.
			foreach (ICalculationDefinition calcDef in ((IClassRepository)repo).CalculationDefinitions.At(atTime))
			{
				DataRow row = tbl.NewRow();
				row["Name"] = calcDef.Name;
				row["Description"] = calcDef.Description;
				row["ID"] = calcDef.ID;
				row["GUID"] = calcDef.Guid;
				row["CalculationType"] = calcDef.CalculationType;
				row["ReturnType"] = calcDef.ReturnDataType;
				tbl.Rows.Add(row);

				calculations.Add(calcDef.ID, calcDef);
			}

			return(ret);
		}

		private void CalcDefinition_Click(object sender, System.EventArgs e)
		{

		}

		private void CalcDefinitionsGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CalcDefinitionsGrid.HitTest(e.X, e.Y);
		}

		/// <summary>
		/// The parameter grid is emptied first, so a failed lookup does not leave an earlier
		/// definition's parameters showing. Only that grid is reset; the other tabs keep their
		/// contents until the display methods overwrite them. CurrentRowIndex is negative when no
		/// row is current, and then nothing is shown.
		/// </summary>
		private void CalcDefinitionsGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			this.CalcParametersGrid.DataSource = null;

			int selectedRow = this.CalcDefinitionsGrid.CurrentRowIndex;
			if (selectedRow >= 0)
			{
				try 
				{
					// Column index 2 is the ID column, following the order set in
					// CreateCalcDefDataset. The unboxing cast requires the cell to hold an int.
					int id = (int)this.CalcDefinitionsGrid[selectedRow, 2];
					ICalculationDefinition calcDef = (ICalculationDefinition)this.calcDefHashtable[id];

					// A missing key gives null from the hashtable rather than an exception, so an
					// unknown ID shows nothing.
					if (calcDef != null)
					{
						this.DisplayCalculationDefinitions(calcDef);
						this.DisplayParameterDefinitions(calcDef);
						this.DisplayRefAssembliesDefinitions(calcDef);
						this.DisplayRefNamespaces(calcDef);
					}					
				}
				catch (Exception exc) 
				{ 
					MessageBox.Show(this, exc.ToString(), "Calculation Definition"); 
				}
			}
		}
		private void CalcDefinitionsGrid_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A CSharp definition shows its code and whether it is simple or complex. Every other type
		/// is shown as an external engine, and its node identifier is shown in place of code.
		/// </summary>
		private void DisplayCalculationDefinitions(ICalculationDefinition cd)
		{
			if (cd.CalculationType == CalculationTypes.CSharp)
			{
				this.CalcTypeFld.Text = "CSharp";
				this.label4.Text = "C# Code Type:";
				if (!cd.ComplexCSharpCode)
				{
					this.CalcEngineFld.Text = "Simple";
				}
				else
				{
					this.CalcEngineFld.Text = "Complex";
				}
				this.SourceCodeFld.Text = cd.Code;
			}
			else
			{
				this.CalcTypeFld.Text = "External Engine";
				this.label4.Text = "Calculation Engine:";
				// An engine ID above zero is taken to mean an engine is assigned. Zero or below
				// shows "Not Defined" without reading CalculationEngine.
				if (cd.CalculationEngineID > 0)
				{
					this.CalcEngineFld.Text = cd.CalculationEngine.Name;
				}
				else
				{
					this.CalcEngineFld.Text = "Not Defined";
				}
				this.SourceCodeFld.Text = string.Format("Engine Node Identifier: '{0}'", cd.EngineNodeIdentifier);
			}
		}
		/// <summary>
		/// Builds a new dataset on each selection. The return value is the first row, followed by
		/// the parameters in collection order.
		/// </summary>
		private void DisplayParameterDefinitions(ICalculationDefinition cd)
		{
			DataSet ret = new System.Data.DataSet("Parameters");
			DataTable tbl = new System.Data.DataTable("ParameterDefinitions");
			DataColumn col1 = new System.Data.DataColumn("Name");
			DataColumn col2 = new System.Data.DataColumn("Description");
			DataColumn col3 = new System.Data.DataColumn("ID", typeof(int));
			DataColumn col4 = new System.Data.DataColumn("GUID", typeof(System.Guid));
			DataColumn col5 = new System.Data.DataColumn("DataType", typeof(TypeCode));
			DataColumn col6 = new System.Data.DataColumn("DefaultValue");
			DataColumn col7 = new System.Data.DataColumn("Mode");
			DataColumn col8 = new System.Data.DataColumn("CanOverride");
			DataColumn col9 = new System.Data.DataColumn("ReflectedProperty");
			tbl.Columns.Add(col1);
			tbl.Columns.Add(col2);
			tbl.Columns.Add(col3);
			tbl.Columns.Add(col4);		
			// Mode is added before DataType, so the grid shows the columns as Name, Description,
			// ID, GUID, Mode, DataType, DefaultValue, CanOverride, ReflectedProperty.
			tbl.Columns.Add(col7);
			tbl.Columns.Add(col5);
			tbl.Columns.Add(col6);
			tbl.Columns.Add(col8);
			tbl.Columns.Add(col9);

			ret.Tables.Add(tbl);
			IParameterDefinitionCollection paramDefs = cd.ParameterDefinitions;
			
			// return value
			DataRow row = tbl.NewRow();
				row["Name"] = cd.ReturnValue.Name;
				row["Description"] = cd.ReturnValue.Description;
				row["ID"] = cd.ReturnValue.ID;
				row["GUID"] = cd.ReturnValue.Guid;
				row["DataType"] = cd.ReturnValue.DataType;
				row["DefaultValue"] = cd.ReturnValue.DefaultValue;
				row["Mode"] = cd.ReturnValue.Mode;
				row["CanOverride"] = cd.ReturnValue.CanOverride;
				row["ReflectedProperty"] = cd.ReturnValue.ReflectedProperty;
				tbl.Rows.Add(row);
			// end return value
				
			foreach (IParameterDefinition paramDef in paramDefs)
			{
				 row = tbl.NewRow();
				row["Name"] = paramDef.Name;
				row["Description"] = paramDef.Description;
				row["ID"] = paramDef.ID;
				row["GUID"] = paramDef.Guid;
				row["DataType"] = paramDef.DataType;
				row["DefaultValue"] = paramDef.DefaultValue;
				row["Mode"] = paramDef.Mode;
				row["CanOverride"] = paramDef.CanOverride;
				row["ReflectedProperty"] = paramDef.ReflectedProperty;
				tbl.Rows.Add(row);
			}
			this.CalcParametersGrid.DataSource = ret;
			this.CalcParametersGrid.DataMember = ret.Tables[0].TableName;
		}
		private void DisplayRefAssembliesDefinitions(ICalculationDefinition cd)
		{
			// Clearing first keeps entries from the previous selection from building up.
			this.AssembliesLst.Items.Clear();
			this.AssembliesLst.Items.AddRange(cd.ReferencedAssemblies);
		}
		private void DisplayRefNamespaces(ICalculationDefinition cd)
		{
			// As with the assemblies list, this is cleared before each fill.
			this.NamespacesLst.Items.Clear();
			this.NamespacesLst.Items.AddRange(cd.ReferencedNamespaces);
		}

		private void ViewSourceBtn_Click(object sender, System.EventArgs e)
		{
			// Each click opens a new modeless window, and this form does not hold it.
			GeneratedSourceFrm frm = new GeneratedSourceFrm((IClassRepository)repo);
			frm.Show();
		}
	}
}

/*
 * Shows every class definition in a repository, as it stood at a chosen time, and details of the
 * class and attribute the user selects. The constructor loads the classes once into a DataSet
 * bound to ClassesGrid and into a Hashtable keyed by class ID. Later handlers turn the ID column
 * of the current row back into a definition through that Hashtable. Moving the current cell in the
 * classes grid refills the Applicable Categories and Class Attributes tabs and stores the class in
 * selectedClassDef. Moving the cell in the attributes grid then fills either the method details
 * tab or the status indicator tab for that attribute. A double-click on a class row opens
 * ObjectValuesFrm for that class.
 */
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Property;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Calculation;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// Summary description for ClassDetails.
	/// </summary>
	public class ClassDetails : Form
	{
		#region Designer Generated UI Objects
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGrid ClassesGrid;
		private System.Windows.Forms.Label ObjectViewTimeFld;
		private System.Windows.Forms.Label label1;
		#endregion Designer Generated UI Objects

		/// <summary>
		/// Variables
		/// </summary>
		#region Private Variables
		private Hashtable classesHashtable;
		/// <summary>
		/// Built once by the constructor. Its single table feeds ClassesGrid with columns Name,
		/// Description and ID in that order, so the ID is always at column 2.
		/// </summary>
		private DataSet classesDataset;
		private readonly string caption;
		private readonly IWorkspace ws;
		private readonly IRepository repo;
		private readonly DateTime atTime;
		/// <summary>
		/// Written by ClassesGrid_MouseDown and read by ClassesGrid_DoubleClick, so a double-click
		/// only acts when the preceding press hit a cell or row header.
		/// </summary>
		private bool enableClassesGridDoubleClick;
		/// <summary>
		/// The class of the last selected ClassesGrid row. ClassAttributesGrid_CurrentCellChanged
		/// looks attribute names up in it. It is set to null when the selected ID has no entry in
		/// the Hashtable.
		/// </summary>
		private IClassDefinition selectedClassDef;
		/// <summary>
		/// Page order matters here. The detail methods rename TabPages[2] and TabPages[3], which
		/// are the method details and status indicator pages because of the order in which
		/// InitializeComponent adds them.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage ClassAttributes;
		private System.Windows.Forms.TabPage ApplicableCategories;
		private System.Windows.Forms.DataGrid ApplicableTypesGrid;
		private System.Windows.Forms.DataGrid ClassAttributesGrid;
		private System.Windows.Forms.TabPage ClassAttributeMethodDetails;
		private System.Windows.Forms.DataGrid ParameterInfoGrid;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage ClassAttributeStatusIndicator;
		private System.Windows.Forms.TreeView StatusIndicatorInfoTree;
		private System.ComponentModel.Container components;
		#endregion Private Variables

		/// <summary>
		/// The repo argument must be an IClassRepository. CreateClassDataset casts it during
		/// construction, so a repository of another kind makes the constructor throw.
		/// InitializeComponent runs first because every later line sets properties on controls it
		/// creates.
		/// </summary>
		public ClassDetails(string caption, IWorkspace ws, IRepository repo, DateTime atTime)
		{
			InitializeComponent();

			this.caption = caption;
			this.ws = ws;
			this.repo = repo;
			this.atTime = atTime;

			// A null or empty caption keeps the title "ClassDetails" set in InitializeComponent.
			// Otherwise, for example, caption "Pump" gives the title "Pump - Attribute Details".
			if (this.caption != null && this.caption.Length > 0)
			{
				this.Text = this.caption + " - Attribute Details";
			}

			// Uses the current culture's default DateTime format.
			this.ObjectViewTimeFld.Text = atTime.ToString();

			this.enableClassesGridDoubleClick = true;

			// The Hashtable must exist before CreateClassDataset fills it. It maps each class ID
			// to its IClassDefinition, and the grid handlers read it with the int taken from
			// column 2.
			this.classesHashtable = new Hashtable();
			this.classesDataset = this.CreateClassDataset(this.classesHashtable);
			this.ClassesGrid.DataSource = this.classesDataset;
			this.ClassesGrid.DataMember = this.classesDataset.Tables[0].TableName;
			// The caption shows the row count, so 12 classes give "12 Records". It is never
			// updated, because the class list is loaded only here.
			this.ClassesGrid.CaptionText = this.classesDataset.Tables[0].Rows.Count.ToString() + " Records";
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base class cleanup runs and components are not
			// touched.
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
		/// Lays out the controls and hooks up the grid events. The order of the
		/// tabControl1.Controls.Add calls fixes the TabPages indices 0 to 3 that the detail methods
		/// use.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassDetails));
			this.label3 = new System.Windows.Forms.Label();
			this.ClassesGrid = new System.Windows.Forms.DataGrid();
			this.ObjectViewTimeFld = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.ClassAttributes = new System.Windows.Forms.TabPage();
			this.ClassAttributesGrid = new System.Windows.Forms.DataGrid();
			this.ApplicableCategories = new System.Windows.Forms.TabPage();
			this.ApplicableTypesGrid = new System.Windows.Forms.DataGrid();
			this.ClassAttributeMethodDetails = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.ParameterInfoGrid = new System.Windows.Forms.DataGrid();
			this.ClassAttributeStatusIndicator = new System.Windows.Forms.TabPage();
			this.StatusIndicatorInfoTree = new System.Windows.Forms.TreeView();
			((System.ComponentModel.ISupportInitialize)(this.ClassesGrid)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.ClassAttributes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ClassAttributesGrid)).BeginInit();
			this.ApplicableCategories.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ApplicableTypesGrid)).BeginInit();
			this.ClassAttributeMethodDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ParameterInfoGrid)).BeginInit();
			this.ClassAttributeStatusIndicator.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 31);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 19;
			this.label3.Text = "Class Definitions:";
			// 
			// ClassesGrid
			// 
			this.ClassesGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ClassesGrid.DataMember = "";
			this.ClassesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ClassesGrid.Location = new System.Drawing.Point(8, 47);
			this.ClassesGrid.Name = "ClassesGrid";
			this.ClassesGrid.ReadOnly = true;
			this.ClassesGrid.Size = new System.Drawing.Size(616, 185);
			this.ClassesGrid.TabIndex = 18;
			this.ClassesGrid.DoubleClick += new System.EventHandler(this.ClassesGrid_DoubleClick);
			this.ClassesGrid.CurrentCellChanged += new System.EventHandler(this.ClassesGrid_CurrentCellChanged);
			this.ClassesGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClassesGrid_MouseDown);
			// 
			// ObjectViewTimeFld
			// 
			this.ObjectViewTimeFld.Location = new System.Drawing.Point(96, 7);
			this.ObjectViewTimeFld.Name = "ObjectViewTimeFld";
			this.ObjectViewTimeFld.Size = new System.Drawing.Size(232, 16);
			this.ObjectViewTimeFld.TabIndex = 17;
			this.ObjectViewTimeFld.Text = "Viewed at Time";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 16;
			this.label1.Text = "Data viewed at:";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.ClassAttributes);
			this.tabControl1.Controls.Add(this.ApplicableCategories);
			this.tabControl1.Controls.Add(this.ClassAttributeMethodDetails);
			this.tabControl1.Controls.Add(this.ClassAttributeStatusIndicator);
			this.tabControl1.Location = new System.Drawing.Point(8, 248);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(616, 184);
			this.tabControl1.TabIndex = 22;
			// 
			// ClassAttributes
			// 
			this.ClassAttributes.Controls.Add(this.ClassAttributesGrid);
			this.ClassAttributes.Location = new System.Drawing.Point(4, 22);
			this.ClassAttributes.Name = "ClassAttributes";
			this.ClassAttributes.Size = new System.Drawing.Size(608, 158);
			this.ClassAttributes.TabIndex = 0;
			this.ClassAttributes.Text = "Class Attributes";
			// 
			// ClassAttributesGrid
			// 
			this.ClassAttributesGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.ClassAttributesGrid.CaptionVisible = false;
			this.ClassAttributesGrid.DataMember = "";
			this.ClassAttributesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ClassAttributesGrid.Location = new System.Drawing.Point(8, 8);
			this.ClassAttributesGrid.Name = "ClassAttributesGrid";
			this.ClassAttributesGrid.ReadOnly = true;
			this.ClassAttributesGrid.Size = new System.Drawing.Size(592, 144);
			this.ClassAttributesGrid.TabIndex = 22;
			this.ClassAttributesGrid.CurrentCellChanged += new System.EventHandler(this.ClassAttributesGrid_CurrentCellChanged);
			// 
			// ApplicableCategories
			// 
			this.ApplicableCategories.Controls.Add(this.ApplicableTypesGrid);
			this.ApplicableCategories.Location = new System.Drawing.Point(4, 22);
			this.ApplicableCategories.Name = "ApplicableCategories";
			this.ApplicableCategories.Size = new System.Drawing.Size(608, 158);
			this.ApplicableCategories.TabIndex = 1;
			this.ApplicableCategories.Text = "Applicable Categories";
			// 
			// ApplicableTypesGrid
			// 
			this.ApplicableTypesGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.ApplicableTypesGrid.CaptionVisible = false;
			this.ApplicableTypesGrid.DataMember = "";
			this.ApplicableTypesGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ApplicableTypesGrid.Location = new System.Drawing.Point(8, 8);
			this.ApplicableTypesGrid.Name = "ApplicableTypesGrid";
			this.ApplicableTypesGrid.ReadOnly = true;
			this.ApplicableTypesGrid.Size = new System.Drawing.Size(592, 144);
			this.ApplicableTypesGrid.TabIndex = 21;
			// 
			// ClassAttributeMethodDetails
			// 
			this.ClassAttributeMethodDetails.Controls.Add(this.label4);
			this.ClassAttributeMethodDetails.Controls.Add(this.ParameterInfoGrid);
			this.ClassAttributeMethodDetails.Location = new System.Drawing.Point(4, 22);
			this.ClassAttributeMethodDetails.Name = "ClassAttributeMethodDetails";
			this.ClassAttributeMethodDetails.Size = new System.Drawing.Size(608, 158);
			this.ClassAttributeMethodDetails.TabIndex = 2;
			this.ClassAttributeMethodDetails.Text = "Select Class Attribute Method";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "Parameters:";
			// 
			// ParameterInfoGrid
			// 
			this.ParameterInfoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ParameterInfoGrid.CaptionVisible = false;
			this.ParameterInfoGrid.DataMember = "";
			this.ParameterInfoGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ParameterInfoGrid.Location = new System.Drawing.Point(8, 24);
			this.ParameterInfoGrid.Name = "ParameterInfoGrid";
			this.ParameterInfoGrid.Size = new System.Drawing.Size(592, 120);
			this.ParameterInfoGrid.TabIndex = 3;
			// 
			// ClassAttributeStatusIndicator
			// 
			this.ClassAttributeStatusIndicator.Controls.Add(this.StatusIndicatorInfoTree);
			this.ClassAttributeStatusIndicator.Location = new System.Drawing.Point(4, 22);
			this.ClassAttributeStatusIndicator.Name = "ClassAttributeStatusIndicator";
			this.ClassAttributeStatusIndicator.Size = new System.Drawing.Size(608, 158);
			this.ClassAttributeStatusIndicator.TabIndex = 3;
			this.ClassAttributeStatusIndicator.Text = "Selected Status Indicator";
			// 
			// StatusIndicatorInfoTree
			// 
			this.StatusIndicatorInfoTree.Location = new System.Drawing.Point(8, 8);
			this.StatusIndicatorInfoTree.Name = "StatusIndicatorInfoTree";
			this.StatusIndicatorInfoTree.Size = new System.Drawing.Size(592, 144);
			this.StatusIndicatorInfoTree.TabIndex = 0;
			// 
			// ClassDetails
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 451);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ClassesGrid);
			this.Controls.Add(this.ObjectViewTimeFld);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "ClassDetails";
			this.Text = "ClassDetails";
			((System.ComponentModel.ISupportInitialize)(this.ClassesGrid)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.ClassAttributes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ClassAttributesGrid)).EndInit();
			this.ApplicableCategories.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ApplicableTypesGrid)).EndInit();
			this.ClassAttributeMethodDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ParameterInfoGrid)).EndInit();
			this.ClassAttributeStatusIndicator.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		#region Window Methods

		/// <summary>
		/// Builds the one-table DataSet of class definitions and also fills hashList with
		/// ID-to-definition entries. It reads repo and atTime, so the constructor must set those
		/// fields before calling it.
		/// </summary>
		private DataSet CreateClassDataset(Hashtable hashList)
		{
			DataSet ds = new DataSet("Definitions");

			DataTable classDefTable = new DataTable("ClassDefinitions");
			DataColumn name = new DataColumn("Name");
			DataColumn description = new DataColumn("Description");
			DataColumn id = new DataColumn("ID", typeof(int));
			classDefTable.Columns.Add(name);
			classDefTable.Columns.Add(description);
			classDefTable.Columns.Add(id);
			ds.Tables.Add(classDefTable);

			// The class collection is narrowed with At(atTime), so the grid lists the definitions
			// the repository returns for the form's view time.
			IRepositoryItemCollectionAt classes = ((IRepositoryItemCollection)((IClassRepository)repo).Classes).At(atTime);

			foreach (IClassDefinition classDef in classes)
			{
				DataRow row = classDefTable.NewRow();
				row["Name"] = classDef.Name;
				row["Description"] = classDef.Description;
				row["ID"] = classDef.ID;
				classDefTable.Rows.Add(row);
				
				// Hashtable.Add throws ArgumentException if two definitions share an ID, which
				// would abort the constructor.
				hashList.Add(classDef.ID, classDef);
			}
			return ds;

		}

		/// <summary>
		/// Rebuilds ClassAttributesGrid for the class in the current ClassesGrid row and records
		/// that class in selectedClassDef. Both detail tabs are cleared first because their content
		/// belongs to an attribute of the previously shown class.
		/// </summary>
		private void DisplayClassAttributes()
		{
			// Clear the related views
			this.DisplayStatusIndicatorInfo(null, null);
			this.DisplayClassAttributeMethodInfo(null, null);

			// Unbinding first leaves the grid empty when no row is current or when any step below
			// throws, since the catch swallows every exception.
			this.ClassAttributesGrid.DataSource = null;
			int rowIndex = this.ClassesGrid.CurrentRowIndex;
			if (rowIndex >= 0)
			{
				try
				{
					// Column 2 is the int-typed ID column, so the unboxing cast matches the stored
					// value.
					int currentClassId = (int)this.ClassesGrid[rowIndex, 2];
					IClassDefinition currentClassDef = (IClassDefinition)this.classesHashtable[currentClassId];
					if (currentClassDef != null)
					{
						// Save class def for lookups by selection events
						this.selectedClassDef = currentClassDef;

						DataSet ds = new DataSet("ClassAttributes");
						DataTable attrTable = new DataTable("Values");
						DataColumn attrID = new DataColumn("ID");
						DataColumn attrName = new DataColumn("Name");
						DataColumn attrGuid = new DataColumn("Guid");
						DataColumn attrDescription = new DataColumn("Description");
						DataColumn attrReadOnly = new DataColumn("ReadOnly");
						DataColumn attrRequired = new DataColumn("Required");
						DataColumn attrDefault = new DataColumn("DefaultValue");
						DataColumn attrMinimum = new DataColumn("MinimumValue");
						DataColumn attrMaximum = new DataColumn("MaximumValue");
						DataColumn attrClass = new DataColumn("RefClass");
						DataColumn attrCalculationDef = new DataColumn("Calculation Def");
						DataColumn attrValueType = new DataColumn("ValueType");
						DataColumn attrIsArray = new DataColumn("IsArray");
						DataColumn attrValueCategory = new DataColumn("ValueCategory");
						DataColumn attrQuantityType = new DataColumn("QuantityType");
						DataColumn attrUnitOfMeasure = new DataColumn("Uom");
						DataColumn attrIsAttributeReference = new DataColumn("IsAttributeReference", typeof(bool));
						DataColumn attrAttributeReference = new DataColumn("AttributeReference");
						// The order of these adds, not the order of the declarations, sets the
						// grid positions. Name is column 1 and Calculation Def is column 10, both
						// read by position in ClassAttributesGrid_CurrentCellChanged.
						// QuantityType, Uom and ValueCategory land at 13, 14 and 15.
						attrTable.Columns.Add(attrID);
						attrTable.Columns.Add(attrName);
						attrTable.Columns.Add(attrGuid);
						attrTable.Columns.Add(attrDescription);
						attrTable.Columns.Add(attrReadOnly);
						attrTable.Columns.Add(attrRequired);
						attrTable.Columns.Add(attrDefault);
						attrTable.Columns.Add(attrMinimum);
						attrTable.Columns.Add(attrMaximum);
						attrTable.Columns.Add(attrClass);
						attrTable.Columns.Add(attrCalculationDef);
						attrTable.Columns.Add(attrValueType);
						attrTable.Columns.Add(attrIsArray);
						attrTable.Columns.Add(attrQuantityType);
						attrTable.Columns.Add(attrUnitOfMeasure);
						attrTable.Columns.Add(attrValueCategory);
                        attrTable.Columns.Add(attrIsAttributeReference);
                        attrTable.Columns.Add(attrAttributeReference);
                        ds.Tables.Add(attrTable);

						foreach (IClassAttributeDefinition classAttribute in currentClassDef.ClassAttributeDefinitions)
						{
							DataRow row = attrTable.NewRow();
							row["ID"] = classAttribute.ID;
							row["Name"] = classAttribute.Name;
							row["Guid"] = classAttribute.Guid;
							row["Description"] = classAttribute.Description;
							row["ReadOnly"] = classAttribute.ReadOnly;
							row["Required"] = classAttribute.Required;
                            // Reference attributes get only the ValueType text, the flag and the
                            // referenced attribute. Their default, range, class, calculation,
                            // quantity, unit and category cells stay DBNull.
                            if (classAttribute.IsReferenceAttribute)
                            {
                                row["ValueType"] = typeof(IClassAttributeDefinition).ToString();
                                row["IsAttributeReference"] = true;
                                row["AttributeReference"] = classAttribute.ReferencedAttribute;
                            }
                            else
                            {
                                row["IsAttributeReference"] = false;
                                row["DefaultValue"] = classAttribute.DefaultValue;
                                row["MinimumValue"] = classAttribute.MinimumValue;
                                row["MaximumValue"] = classAttribute.MaximumValue;

                                // ReferencedClass is only read when ReferencedClassID is positive.
                                // Zero or less leaves RefClass as DBNull.
                                if (classAttribute.ReferencedClassID > 0)
                                {
                                    row["RefClass"] = classAttribute.ReferencedClass.Name;
                                }

                                // Only attributes whose ValueType is ICalculationDefinition can
                                // get a Calculation Def cell. Their metadata is cast to
                                // ICalculationMethodMetaData, and a non-positive
                                // CalculationDefinitionID leaves the cell DBNull. This cell is
                                // what later sends a selected attribute to the method details tab.
                                if (classAttribute.ValueType == typeof(ICalculationDefinition))
                                {
                                    ICalculationMethodMetaData metaData = (ICalculationMethodMetaData)classAttribute.ClassAttributeMetaData;
                                    if (metaData.CalculationDefinitionID > 0)
                                    {
                                        row["Calculation Def"] = metaData.CalculationDefinition.Name;
                                    }
                                }

                                row["ValueType"] = classAttribute.ValueType;
                                row["IsArray"] = classAttribute.IsArray;

                                // Either QuantityType or DefaultUOM may be null, and its cell then
                                // stays DBNull.
                                IQuantityTypeDefinition quantityType = classAttribute.QuantityType;
                                if (quantityType != null)
                                {
                                    row["QuantityType"] = quantityType.Name;
                                }

                                IUnitOfMeasureDefinition uom = classAttribute.DefaultUOM;
                                if (uom != null)
                                {
                                    row["Uom"] = uom.Name;
                                }

                                row["ValueCategory"] = classAttribute.ValueCategory;
                            }

							attrTable.Rows.Add(row);
						}
						this.ClassAttributesGrid.DataSource = ds;
						this.ClassAttributesGrid.DataMember = ds.Tables[0].TableName;
					}
					else
					{
						// An ID missing from the Hashtable clears the selection. Attribute-grid
						// events then fall through to clearing both detail tabs.
						this.selectedClassDef = null;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Fills the Applicable Categories tab with one row per category of the current class,
		/// holding its name and categorized type. Like DisplayClassAttributes, it unbinds first and
		/// swallows any exception, leaving the tab empty on failure.
		/// </summary>
		private void DisplayApplicableCategories()
		{
			this.ApplicableTypesGrid.DataSource = null;
			int rowIndex = this.ClassesGrid.CurrentRowIndex;
			if (rowIndex >= 0)
			{
				try
				{
					int currentClassId = (int)this.ClassesGrid[rowIndex, 2];
					IClassDefinition currentClassDef = (IClassDefinition)this.classesHashtable[currentClassId];
					if (currentClassDef != null)
					{
						// A null array makes the foreach throw, which the catch turns into an
						// empty tab.
						ICategory[] categoryTypes = currentClassDef.ApplicableCategories;

						DataSet ds = new DataSet("Categories");
						DataTable appCatTable = new DataTable("Values");
						DataColumn name = new DataColumn("Name");
						DataColumn type = new DataColumn("Type");
						appCatTable.Columns.Add(name);
						appCatTable.Columns.Add(type);
						ds.Tables.Add(appCatTable);

						foreach (ICategory category in categoryTypes)
						{
							DataRow row = appCatTable.NewRow();
							row["Name"] = category.CategoryName;
							row["Type"] = category.CategorizedType;
							appCatTable.Rows.Add(row);
						}
						this.ApplicableTypesGrid.DataSource = ds;
						this.ApplicableTypesGrid.DataMember = ds.Tables[0].TableName;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Records whether the press landed on a data cell or a row header. A double-click on a
		/// column header, the caption or an empty area then does nothing.
		/// </summary>
		private void ClassesGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DataGrid.HitTestInfo hitTest = this.ClassesGrid.HitTest(e.X, e.Y);

			if ((hitTest.Type == DataGrid.HitTestType.Cell) || (hitTest.Type == DataGrid.HitTestType.RowHeader))
			{
				this.enableClassesGridDoubleClick = true;
			}
			else
			{
				this.enableClassesGridDoubleClick = false;
			}
		}

		/// <summary>
		/// Opens ObjectValuesFrm modally for the class in the current row, passing this form's
		/// caption and workspace. The call blocks until that dialog closes, and exceptions from the
		/// lookup or the dialog are swallowed.
		/// </summary>
		private void ClassesGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.enableClassesGridDoubleClick	== true)
			{
				int rowIndex = this.ClassesGrid.CurrentRowIndex;
				if (rowIndex >= 0)
				{
					try
					{
						int currentClassId = (int)this.ClassesGrid[rowIndex, 2];
						IRepositoryItem currentClassDef = (IRepositoryItem)this.classesHashtable[currentClassId];
						if (currentClassDef != null)
						{
							ObjectValuesFrm f = new ObjectValuesFrm(this.caption, this.ws, currentClassDef);
							f.ShowDialog();
						}
					}
					catch
					{
					}
				}
			}
		}

        /// <summary>
        /// Runs on every current-cell move, including moves within the same row, so both tabs are
        /// rebuilt each time. Categories are filled before attributes, and the attribute step also
        /// resets the detail tabs.
        /// </summary>
        private void ClassesGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            this.DisplayApplicableCategories();
            this.DisplayClassAttributes();
        }

        /// <summary>
        /// Shows the parameter table for calculation-method metadata and renames tab 2 after the
        /// attribute, so name "Flow" gives "Method Details for: Flow". Null or any other metadata
        /// restores the default title and leaves the grid unbound. Callers clear the tab by passing
        /// (null, null).
        /// </summary>
        private void DisplayClassAttributeMethodInfo(string name, IClassAttributeMetaData camd)
        {
            this.ParameterInfoGrid.DataSource = null;
            if (camd != null && camd is ICalculationMethodMetaData)
            {
                ICalculationMethodMetaData cmmd = (ICalculationMethodMetaData)camd;
                tabControl1.TabPages[2].Text = string.Format("Method Details for: {0}", name);
                DataSet ds = this.BuildParameterDataSet(cmmd);
                this.ParameterInfoGrid.DataSource = ds;
                this.ParameterInfoGrid.DataMember = ds.Tables[0].TableName;
            }
            else
            {
                tabControl1.TabPages[2].Text = "Select Class Attribute Method";
            }
        }

        /// <summary>
        /// Appends one subtree per status indicator value to nodes. Each subtree is the value's
        /// name with Description, ImageName, DetailsUri and SelectionOperators children. A null
        /// DetailsUri is shown as an empty leaf, so every subtree has the same shape.
        /// </summary>
        private void DisplayStatusIndicatorValueInfo(TreeNodeCollection nodes, IStatusIndicatorValueDefinitionCollection sivdCollection)
        {
            TreeNode root = null;
            TreeNode node;
            TreeNode leaf;
            foreach (IStatusIndicatorValueDefinition sivd in sivdCollection)
            {
                root = new TreeNode(sivd.Name);

                // Description
                node = new TreeNode("Description");
                leaf = new TreeNode(sivd.Description);
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Image Name
                node = new TreeNode("ImageName");
                leaf = new TreeNode(sivd.ImageName);
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Details URI
                node = new TreeNode("DetailsUri");
                if (sivd.DetailsUri != null)
                {
                    leaf = new TreeNode(sivd.DetailsUri.GetString());
                }
                else
                {
                    leaf = new TreeNode("");
                }
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Operators
                TreeNode operators = new TreeNode("SelectionOperators");
                root.Nodes.Add(operators);

                foreach (IStatusIndicatorSelectionOperator sio in sivd.SelectionOperators)
                {
                    // The None operator is shown as the default choice. Any other operator is
                    // shown by its enum name and comparison value, so operator X with value 10
                    // gives "InputValue X 10".
                    if (sio.Operator == StatusIndicatorValueCompareOperator.None)
                    {
                        node = new TreeNode(string.Format("Default: Always selected."));
                    }
                    else
                    {
                        node = new TreeNode(string.Format("InputValue {0} {1}", sio.Operator, sio.Value));
                    }

                    operators.Nodes.Add(node);
                }

                if (root != null)
                {
                    nodes.Add(root);
                }
            }
        }

        /// <summary>
        /// Rebuilds the status indicator tree for casi, or empties it and restores tab 3's default
        /// title when casi is null. Layout stays suspended while nodes are cleared and added, and
        /// it is resumed on both paths.
        /// </summary>
        private void DisplayStatusIndicatorInfo(string name, IClassAttributeStatusIndicator casi)
        {
            this.StatusIndicatorInfoTree.SuspendLayout();
            this.StatusIndicatorInfoTree.Nodes.Clear();
            if (casi != null)
            {

                tabControl1.TabPages[3].Text = string.Format("Status Indicator Details for: {0}", name);

                TreeNode root = new TreeNode("StatusIndicator");

                // Input Value
                TreeNode node = new TreeNode("InputValue");
                TreeNode leaf = new TreeNode(casi.InputValue);
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Input Value Type
                node = new TreeNode("InputValueType");
                leaf = new TreeNode(casi.InputValueType.ToString());
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Indicator Type
                node = new TreeNode("IndicatorType");
                leaf = new TreeNode(casi.IndicatorType.ToString());
                node.Nodes.Add(leaf);
                root.Nodes.Add(node);

                // Values
                node = new TreeNode(string.Format("Status Indicator Values"));
                root.Nodes.Add(node);
                // The values go under their own node. DisplayStatusIndicatorValueInfo fills
                // node.Nodes before root is attached to the tree view.
                this.DisplayStatusIndicatorValueInfo(node.Nodes, casi.StatusIndicatorValues);

                this.StatusIndicatorInfoTree.Nodes.Add(root);
            }
            else
            {
                tabControl1.TabPages[3].Text = "Select Status Indicator Class Attribute";
            }

            this.StatusIndicatorInfoTree.ResumeLayout();
        }

        /// <summary>
        /// Returns a one-table DataSet whose first row is the calculation's return value, followed
        /// by one row per parameter in collection order.
        /// </summary>
        private DataSet BuildParameterDataSet(ICalculationMethodMetaData cmmd)
        {
            DataSet ds = new DataSet("Parameters");

            // Initialize Parameter Table
            DataTable defTable = new DataTable("Definitions");
            DataColumn parameterName = new DataColumn("Name");
            // Only DataType (TypeCode) and the two flag columns (bool) are typed. The others use
            // the default string type.
            DataColumn parameterDataType = new DataColumn("DataType", typeof(TypeCode));
            DataColumn parameterValue = new DataColumn("Parameter Value");
            DataColumn parameterCanOverride = new DataColumn("Can Override", typeof(bool));
            DataColumn parameterReflected = new DataColumn("Reflected Property", typeof(bool));
            DataColumn parameterReflectedName = new DataColumn("Reflected Property Name");
            DataColumn parameterDynamicDataBindingMode = new DataColumn("DynamicData Binding Mode");
            defTable.Columns.Add(parameterName);
            defTable.Columns.Add(parameterDataType);
            defTable.Columns.Add(parameterValue);
            defTable.Columns.Add(parameterCanOverride);
            defTable.Columns.Add(parameterReflected);
            defTable.Columns.Add(parameterReflectedName);
            defTable.Columns.Add(parameterDynamicDataBindingMode);
            ds.Tables.Add(defTable);

            // Add the return value to the table
            DataRow newRow = defTable.NewRow();

            // The return-value row leaves DynamicData Binding Mode as DBNull; only parameter rows
            // set it.
            newRow["Name"] = "ReturnValue";
            newRow["DataType"] = cmmd.ReturnValue.DataType;
            newRow["Parameter Value"] = cmmd.ReturnValue.ParameterValue;
            newRow["Can Override"] = cmmd.ReturnValue.CanOverride;
            newRow["Reflected Property"] = cmmd.ReturnValue.ReflectedProperty;
            newRow["Reflected Property Name"] = cmmd.ReturnValue.ReflectedPropertyName;

            defTable.Rows.Add(newRow);

            // Add the parameters to the table
            foreach (IParameterValueBuilder parameterValue2 in cmmd.ParameterValueCollection)
            {
                newRow = defTable.NewRow();

                newRow["Name"] = parameterValue2.Name;
                newRow["DataType"] = parameterValue2.DataType;
                newRow["Parameter Value"] = parameterValue2.ParameterValue;
                newRow["Can Override"] = parameterValue2.CanOverride;
                newRow["Reflected Property"] = parameterValue2.ReflectedProperty;
                newRow["Reflected Property Name"] = parameterValue2.ReflectedPropertyName;
                newRow["DynamicData Binding Mode"] = parameterValue2.DynamicDataBindingMode;

                defTable.Rows.Add(newRow);
            }

            return ds;
        }

        /// <summary>
        /// Chooses which detail tab to fill for the attribute in the current row, reading cells by
        /// position: column 10 (Calculation Def) and column 1 (Name). A non-empty Calculation Def
        /// sends the attribute to the method details tab. Otherwise, an attribute whose metadata is
        /// an IClassAttributeStatusIndicator goes to the status indicator tab. Any path that does
        /// not return clears both tabs at the end.
        /// </summary>
        private void ClassAttributesGrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (this.selectedClassDef != null)
            {
                int rowIndex = this.ClassAttributesGrid.CurrentRowIndex;
                if (rowIndex >= 0)
                {
                    // Empty cells come back as DBNull, which fails the string test. An attribute
                    // without a calculation therefore takes the else branch.
                    object referencedClassName = this.ClassAttributesGrid[rowIndex, 10];
                    object className = this.ClassAttributesGrid[rowIndex, 1];
                    if (referencedClassName != null && referencedClassName is string
                        && className != null && className is string)
                    {
                        if (((string)referencedClassName).Length > 0 && ((string)className).Length > 0)
                        {
                            // Find matches on the Name cell. A null result or an empty string
                            // makes the method fall through and clear both tabs.
                            IClassAttributeDefinition currentAttributeDef = this.selectedClassDef.ClassAttributeDefinitions.Find((string)className);
                            if (currentAttributeDef != null)
                            {
                                IClassAttributeMetaData basicMetaData = currentAttributeDef.ClassAttributeMetaData;
                                // Passes the metadata as it is. DisplayClassAttributeMethodInfo
                                // shows it only if it is ICalculationMethodMetaData.
                                this.DisplayClassAttributeMethodInfo((string)className, currentAttributeDef.ClassAttributeMetaData);
                                return;
                            }
                        }
                    }
                    else if (className != null && className is string)
                    {
                        IClassAttributeDefinition currentAttributeDef = this.selectedClassDef.ClassAttributeDefinitions.Find((string)className);
                        if (currentAttributeDef != null)
                        {
                            IClassAttributeMetaData basicMetaData = currentAttributeDef.ClassAttributeMetaData;
                            if (basicMetaData is IClassAttributeStatusIndicator)
                            {
                                this.DisplayStatusIndicatorInfo((string)className, (IClassAttributeStatusIndicator)basicMetaData);
                                return;
                            }
                        }
                    }
                }
            }

            // Reached when nothing matched, including when no class or attribute row is selected.
            this.DisplayClassAttributeMethodInfo(null, null);
            this.DisplayStatusIndicatorInfo(null, null);
        }
        #endregion Window Methods
    }
}

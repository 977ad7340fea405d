/*
 * Edits the active workbook's Tag2Model table, where each row links a tag variable (TagVarID) to a
 * model variable (MdlVarID) with a connection type, and moves those links to and from .attmo XML
 * files. RestoreState binds the two lookup editors and subscribes to the table's ColumnChanged
 * event, and ClearState undoes both, so the grid only works while the two calls stay paired.
 * Context-menu handlers add one row for each tag that has no row yet, matching a model variable by
 * name, and remove rows that lack either ID. Export gathers the chosen rows, groups them by
 * simulation through the shared selectedSimulations list and writes one Simulation element per
 * group. Import reads the same layout and makes sure each simulation is open and active. It then
 * updates or binds model variables, adds or overwrites tag variables by name, and adds any
 * tag-to-model rows whose TagName/MdlName pair is not already present.
 */
namespace BelneLia.ASWXL.Forms {
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;
    using System.Data;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;

	using DevExpress.XtraEditors;

	using BelneLia.CydaRa;
	using BelneLia.ASWXL.Data;
	using BelneLia.ASWXL.Commands;
	using BelneLia.ASWXL.Collections;

	/// <summary>
	/// Grid control editing the Tag to Model connections.
	/// </summary>
	public class Tag2ModelControl : BelneLia.ASWXL.Forms.BaseChildControl {
		private ASWGrid gridControl1;
		private ASWGridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn TagVarIDColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ModelVarIDColumn;
		private DevExpress.XtraGrid.Columns.GridColumn EnabledColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ConnectionTypeColumn;
		/// <summary>
		/// Drop-down for the Type column: it lists connectionTypeItems and stores the item's Option
		/// string, for example "Tag2Model", in the row.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit connectionTypeLookUpEdit;
		/// <summary>
		/// Lookup for TagVarID, showing Name and storing ID; its DataSource is the workbook's
		/// TagVariable table while bound by RestoreState, and null after ClearState.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		/// <summary>
		/// Lookup for MdlVarID over the ModelVariable table, with the same binding life cycle as
		/// repositoryItemLookUpEdit1.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		/// <summary>
		/// Holds the four ConnectionTypeItem entries in the order the constructor adds them, which
		/// is the order the drop-down shows.
		/// </summary>
		private System.Collections.ArrayList connectionTypeItems;

		private DevExpress.XtraGrid.Columns.GridColumn TagValueColumn;
		private DevExpress.XtraGrid.Columns.GridColumn LowerColumn;
		private DevExpress.XtraGrid.Columns.GridColumn UpperColumn;
		private DevExpress.XtraGrid.Columns.GridColumn CondQualityColumn;
		private DevExpress.XtraGrid.Columns.GridColumn CondValueColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ModelValueColumn;
		private MenuItem copyMenuItem;
		private MenuItem seperator1;
		private MenuItem addTagsMenuItem;
		private MenuItem removeTagsMenuItem;
		private MenuItem seperator2;
		private MenuItem createTableMenuItem;
		private MenuItem seperator3;
		private MenuItem copyTag2ModelMenuItem;
		private MenuItem seperator4;
		private MenuItem ImportTag2ModelXmlFileMenuItem;
		private MenuItem ExportTag2ModelXmlFileMenuItem;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu variableContextMenu;
		private MenuItem findRangeMenuItem;
		private MenuItem findRangeMenuItemSeparator;
		private DevExpress.XtraGrid.Columns.GridColumn TagMult;
		private DevExpress.XtraGrid.Columns.GridColumn TagOffset;
		private DevExpress.XtraGrid.Columns.GridColumn TagDescriptionColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ModelDescriptionColumn;
		private DevExpress.XtraBars.BarButtonItem btnImportTag2ModelXmlFile;
		private DevExpress.XtraBars.BarButtonItem btnExportTag2ModelXmlFile;

		protected ArrayList _rowViews = new ArrayList();
		/// <summary>
		/// Assigned only in findAssociatedSimulations; the import also reads it when trying to
		/// repoint an existing row, and while it is still null that attempt is skipped and the
		/// variable is added as a new row.
		/// </summary>
		private IModelVariableController _modelVariableController;
		/// <summary>
		/// Simulations of the workbook, captured in findAssociatedSimulations to look up each
		/// simulation's full case path by name.
		/// </summary>
		private SimulationCollection _simulations;
		/// <summary>
		/// One SimulationData per simulation name, filled by findAssociatedSimulations;
		/// ExportTag2ModelvarsToXmlfile clears it before each fill so an export never repeats
		/// groups from an earlier one.
		/// </summary>
		private List<SimulationData> selectedSimulations = new List<SimulationData>();
		/// <summary>
		/// Tag2Model column names that export writes into Tag2ModelVar elements and that import
		/// accepts back; any other column is left out in both directions.
		/// </summary>
		private List<string> validEITag2ModelAttributes = new List<string> { "ID","TagName","MdlName","Enable","Type","TagName","Ranges","TagMult","TagOffset" };

		public Tag2ModelControl() {

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Gives the designer-created grid and view to the base-class properties;
            // BaseInitialize is called only after both are set.
            GridControl = gridControl1;
			GridView = gridView1;
			BaseInitialize();

			// The property grid and the profile, scenario and unit buttons are not used here;
			// OnlyInCustomizing keeps the buttons out of the bar while still listing them in bar
			// customization.
			propertyGrid.Visible = false;
            btnProfileTable.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            btnScenarioTable.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            btnUpdateUnits.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;

			// Get and Add list of Attribute Info to Dropdown list
			connectionTypeItems = new System.Collections.ArrayList();
			// Added in display order, which differs from the enum's declared order (Independent is
			// declared first but listed third).
			connectionTypeItems.Add(new ConnectionTypeItem(ConnectionTypeOption.Tag2Model));
			connectionTypeItems.Add(new ConnectionTypeItem(ConnectionTypeOption.Model2Tag));
			connectionTypeItems.Add(new ConnectionTypeItem(ConnectionTypeOption.Independent));
			connectionTypeItems.Add(new ConnectionTypeItem(ConnectionTypeOption.Bidirectional));
			// Because ValueMember is "Option", the value stored in the Type column is the enum
			// member's name, the same strings addTagsMenuItem_Click writes directly.
			connectionTypeLookUpEdit.DataSource = connectionTypeItems;

			// Runs after InitializeComponent, since the lookup columns it renames only exist once
			// the designer code has created them.
			SetAllDropdownColCaptions();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

		protected override void Dispose( bool disposing ) {
			// Designer-owned components are disposed only on an explicit Dispose; base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows.Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tag2ModelControl));
			this.gridControl1 = new BelneLia.ASWXL.ASWGrid();
			this.variableContextMenu = new System.Windows.Forms.ContextMenu();
			this.createTableMenuItem = new System.Windows.Forms.MenuItem();
			this.seperator1 = new System.Windows.Forms.MenuItem();
			this.addTagsMenuItem = new System.Windows.Forms.MenuItem();
			this.removeTagsMenuItem = new System.Windows.Forms.MenuItem();
			this.seperator2 = new System.Windows.Forms.MenuItem();
			this.copyMenuItem = new System.Windows.Forms.MenuItem();
			this.findRangeMenuItemSeparator = new System.Windows.Forms.MenuItem();
			this.findRangeMenuItem = new System.Windows.Forms.MenuItem();
			this.seperator3 = new System.Windows.Forms.MenuItem();
			this.copyTag2ModelMenuItem = new System.Windows.Forms.MenuItem();
			this.gridView1 = new BelneLia.ASWXL.ASWGridView();
			this.TagVarIDColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.ModelVarIDColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.EnabledColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ConnectionTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.connectionTypeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.TagValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.LowerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.UpperColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CondQualityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.CondValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ModelValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TagMult = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TagOffset = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.TagDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ModelDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.seperator4 = new System.Windows.Forms.MenuItem();
			this.ImportTag2ModelXmlFileMenuItem = new System.Windows.Forms.MenuItem();
			this.ExportTag2ModelXmlFileMenuItem = new System.Windows.Forms.MenuItem();
			this.btnImportTag2ModelXmlFile = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportTag2ModelXmlFile = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.connectionTypeLookUpEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitter1
			// 
			resources.ApplyResources(this.splitter1, "splitter1");
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			// 
			// barManager1
			// 
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnImportTag2ModelXmlFile,
            this.btnExportTag2ModelXmlFile});
			this.barManager1.MaxItemId = 49;
			// 
			// imageToolbar
			// 
			this.imageToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageToolbar.ImageStream")));
			this.imageToolbar.Images.SetKeyName(0, "");
			this.imageToolbar.Images.SetKeyName(1, "");
			this.imageToolbar.Images.SetKeyName(2, "");
			this.imageToolbar.Images.SetKeyName(3, "");
			// 
			// barPrimary
			// 
			this.barEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportTag2ModelXmlFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportTag2ModelXmlFile)});
			this.barEdit.MergeOrder = 1;
			this.barPrimary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportTag2ModelXmlFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportTag2ModelXmlFile)});
			this.barPrimary.OptionsBar.AllowQuickCustomization = false;
			this.barPrimary.OptionsBar.DisableCustomization = true;
			this.barPrimary.OptionsBar.DrawDragBorder = false;
			this.barPrimary.OptionsBar.DrawSizeGrip = true;
			this.barPrimary.Visible = true;
			// 
			// propertyGrid
			// 
			resources.ApplyResources(this.propertyGrid, "propertyGrid");
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenu = this.variableContextMenu;
			resources.ApplyResources(this.gridControl1, "gridControl1");
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.connectionTypeLookUpEdit});
			this.gridControl1.UseEmbeddedNavigator = true;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// variableContextMenu
			// 
			this.variableContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.createTableMenuItem,
            this.seperator1,
            this.addTagsMenuItem,
            this.removeTagsMenuItem,
            this.seperator2,
            this.copyMenuItem,
            this.findRangeMenuItemSeparator,
            this.findRangeMenuItem,
            this.seperator3,
            this.copyTag2ModelMenuItem,
            this.seperator4,
            this.ImportTag2ModelXmlFileMenuItem,
            this.ExportTag2ModelXmlFileMenuItem});
			this.variableContextMenu.Popup += new System.EventHandler(this.variableContextMenu_Popup);
			// 
			// createTableMenuItem
			// 
			this.createTableMenuItem.Index = 0;
			resources.ApplyResources(this.createTableMenuItem, "createTableMenuItem");
			this.createTableMenuItem.Click += new System.EventHandler(this.createTableMenuItem_Click);
			// 
			// seperator1
			// 
			this.seperator1.Index = 1;
			resources.ApplyResources(this.seperator1, "seperator1");
			// 
			// addTagsMenuItem
			// 
			this.addTagsMenuItem.Index = 2;
			resources.ApplyResources(this.addTagsMenuItem, "addTagsMenuItem");
			this.addTagsMenuItem.Click += new System.EventHandler(this.addTagsMenuItem_Click);
			// 
			// removeTagsMenuItem
			// 
			this.removeTagsMenuItem.Index = 3;
			resources.ApplyResources(this.removeTagsMenuItem, "removeTagsMenuItem");
			this.removeTagsMenuItem.Click += new System.EventHandler(this.removeTagsMenuItem_Click);
			// 
			// seperator2
			// 
			this.seperator2.Index = 4;
			resources.ApplyResources(this.seperator2, "seperator2");
			// 
			// copyMenuItem
			// 
			this.copyMenuItem.Index = 5;
			resources.ApplyResources(this.copyMenuItem, "copyMenuItem");
			this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
			// 
			// findRangeMenuItemSeparator
			// 
			this.findRangeMenuItemSeparator.Index = 6;
			resources.ApplyResources(this.findRangeMenuItemSeparator, "findRangeMenuItemSeparator");
			// 
			// findRangeMenuItem
			// 
			this.findRangeMenuItem.Index = 7;
			resources.ApplyResources(this.findRangeMenuItem, "findRangeMenuItem");
			this.findRangeMenuItem.Click += new System.EventHandler(this.GotoSingleRange_Click);
			// 
			// seperator3
			// 
			this.seperator3.Index = 8;
			resources.ApplyResources(this.seperator3, "seperator3");
			// 
			// copyTag2ModelMenuItem
			// 
			this.copyTag2ModelMenuItem.Index = 9;
			resources.ApplyResources(this.copyTag2ModelMenuItem, "copyTag2ModelMenuItem");
			this.copyTag2ModelMenuItem.Click += new System.EventHandler(this.copyTag2ModelMenuItem_Click);
			// 
			// seperator4
			// 
			this.seperator4.Index = 10;
			resources.ApplyResources(this.seperator4, "seperator4");
			// 
			// ImportTag2ModelXmlFileMenuItem
			// 
			this.ImportTag2ModelXmlFileMenuItem.Index = 11;
			resources.ApplyResources(this.ImportTag2ModelXmlFileMenuItem, "ImportTag2ModelXmlFileMenuItem");
			this.ImportTag2ModelXmlFileMenuItem.Click += new System.EventHandler(this.ImportTag2ModelXmlFileMenuItem_Click);
			// 
			// ExportTag2ModelXmlFileMenuItem
			// 
			this.ExportTag2ModelXmlFileMenuItem.Index = 12;
			resources.ApplyResources(this.ExportTag2ModelXmlFileMenuItem, "ExportTag2ModelXmlFileMenuItem");
			this.ExportTag2ModelXmlFileMenuItem.Click += new System.EventHandler(this.ExportTag2ModelXmlFileMenuItem_Click);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TagVarIDColumn,
            this.ModelVarIDColumn,
            this.EnabledColumn,
            this.TagDescriptionColumn,
            this.ModelDescriptionColumn,
            this.ConnectionTypeColumn,
            this.TagValueColumn,
            this.LowerColumn,
            this.UpperColumn,
            this.CondQualityColumn,
            this.CondValueColumn,
            this.ModelValueColumn,
            this.TagMult,
            this.TagOffset});
			this.gridView1.DefaultStringComparer = null;
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			// 
			// TagVarIDColumn
			// 
			resources.ApplyResources(this.TagVarIDColumn, "TagVarIDColumn");
			this.TagVarIDColumn.ColumnEdit = this.repositoryItemLookUpEdit1;
			this.TagVarIDColumn.FieldName = "TagVarID";
			this.TagVarIDColumn.Name = "TagVarIDColumn";
			// 
			// repositoryItemLookUpEdit1
			// 
			resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Variable Name", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 60)});
			this.repositoryItemLookUpEdit1.DisplayMember = "Name";
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			this.repositoryItemLookUpEdit1.PopupWidth = 300;
			this.repositoryItemLookUpEdit1.ValueMember = "ID";
			// 
			// ModelVarIDColumn
			// 
			resources.ApplyResources(this.ModelVarIDColumn, "ModelVarIDColumn");
			this.ModelVarIDColumn.ColumnEdit = this.repositoryItemLookUpEdit2;
			this.ModelVarIDColumn.FieldName = "MdlVarID";
			this.ModelVarIDColumn.Name = "ModelVarIDColumn";
			// 
			// repositoryItemLookUpEdit2
			// 
			resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
			this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Model Name", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Simulation", "Simulation", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 50),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Path", "Path", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.repositoryItemLookUpEdit2.DisplayMember = "Name";
			this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
			this.repositoryItemLookUpEdit2.PopupWidth = 500;
			this.repositoryItemLookUpEdit2.ValueMember = "ID";
			// 
			// EnabledColumn
			// 
			resources.ApplyResources(this.EnabledColumn, "EnabledColumn");
			this.EnabledColumn.ColumnEdit = this.repositoryItemCheckEdit1;
			this.EnabledColumn.FieldName = "Enable";
			this.EnabledColumn.Name = "EnabledColumn";
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// ConnectionTypeColumn
			// 
			resources.ApplyResources(this.ConnectionTypeColumn, "ConnectionTypeColumn");
			this.ConnectionTypeColumn.ColumnEdit = this.connectionTypeLookUpEdit;
			this.ConnectionTypeColumn.FieldName = "Type";
			this.ConnectionTypeColumn.Name = "ConnectionTypeColumn";
			// 
			// connectionTypeLookUpEdit
			// 
			resources.ApplyResources(this.connectionTypeLookUpEdit, "connectionTypeLookUpEdit");
			this.connectionTypeLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.connectionTypeLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Type", 100),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 350)});
			this.connectionTypeLookUpEdit.DisplayMember = "DisplayName";
			this.connectionTypeLookUpEdit.DropDownRows = 4;
			this.connectionTypeLookUpEdit.Name = "connectionTypeLookUpEdit";
			this.connectionTypeLookUpEdit.PopupWidth = 425;
			this.connectionTypeLookUpEdit.ValueMember = "Option";
			// 
			// TagValueColumn
			// 
			resources.ApplyResources(this.TagValueColumn, "TagValueColumn");
			this.TagValueColumn.FieldName = "TagValue";
			this.TagValueColumn.Name = "TagValueColumn";
			// 
			// LowerColumn
			// 
			resources.ApplyResources(this.LowerColumn, "LowerColumn");
			this.LowerColumn.FieldName = "Lower";
			this.LowerColumn.Name = "LowerColumn";
			// 
			// UpperColumn
			// 
			resources.ApplyResources(this.UpperColumn, "UpperColumn");
			this.UpperColumn.FieldName = "Upper";
			this.UpperColumn.Name = "UpperColumn";
			// 
			// CondQualityColumn
			// 
			resources.ApplyResources(this.CondQualityColumn, "CondQualityColumn");
			this.CondQualityColumn.ColumnEdit = this.repositoryItemComboBox1;
			this.CondQualityColumn.FieldName = "CondQuality";
			this.CondQualityColumn.Name = "CondQualityColumn";
			// 
			// repositoryItemComboBox1
			// 
			resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// CondValueColumn
			// 
			resources.ApplyResources(this.CondValueColumn, "CondValueColumn");
			this.CondValueColumn.FieldName = "CondValue";
			this.CondValueColumn.Name = "CondValueColumn";
			// 
			// ModelValueColumn
			// 
			resources.ApplyResources(this.ModelValueColumn, "ModelValueColumn");
			this.ModelValueColumn.FieldName = "MdlValue";
			this.ModelValueColumn.Name = "ModelValueColumn";
			// 
			// TagMult
			// 
			resources.ApplyResources(this.TagMult, "TagMult");
			this.TagMult.FieldName = "TagMult";
			this.TagMult.Name = "TagMult";
			// 
			// TagOffset
			// 
			resources.ApplyResources(this.TagOffset, "TagOffset");
			this.TagOffset.FieldName = "TagOffset";
			this.TagOffset.Name = "TagOffset";
			// 
			// repositoryItemTextEdit1
			// 
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// TagDescriptionColumn
			// 
			resources.ApplyResources(this.TagDescriptionColumn, "TagDescriptionColumn");
			this.TagDescriptionColumn.FieldName = "TagDesc";
			this.TagDescriptionColumn.Name = "TagDescriptionColumn";
			// 
			// ModelDescriptionColumn
			// 
			resources.ApplyResources(this.ModelDescriptionColumn, "ModelDescriptionColumn");
			this.ModelDescriptionColumn.FieldName = "ModelDesc";
			this.ModelDescriptionColumn.Name = "ModelDescriptionColumn";
			// 
			// btnImportTag2ModelXmlFile
			// 
			this.btnImportTag2ModelXmlFile.Caption = Global.GetString("ImportVariables", Global.TgtResStr.misc, "Tag2ModelControl");
			this.btnImportTag2ModelXmlFile.Hint = Global.GetString("ImportVariables", Global.TgtResStr.misc, "Tag2ModelControl");
			this.btnImportTag2ModelXmlFile.Id = 1;
			this.btnImportTag2ModelXmlFile.ImageIndex = 7;
			this.btnImportTag2ModelXmlFile.Name = "btnImportTag2ModelXmlFile";
			this.btnImportTag2ModelXmlFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportTag2ModelXmlFile_ItemClick);
			// 
			// btnExportTag2ModelXmlFile
			// 
			this.btnExportTag2ModelXmlFile.Caption = Global.GetString("ExportVariables", Global.TgtResStr.misc, "Tag2ModelControl");
			this.btnExportTag2ModelXmlFile.Hint = Global.GetString("ExportVariables", Global.TgtResStr.misc, "Tag2ModelControl");
			this.btnExportTag2ModelXmlFile.Id = 2;
			this.btnExportTag2ModelXmlFile.ImageIndex = 8;
			this.btnExportTag2ModelXmlFile.Name = "btnExportTag2ModelXmlFile";
			this.btnExportTag2ModelXmlFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportTag2ModelXmlFile_ItemClick);
			// 
			// Tag2ModelControl
			// 
			this.Controls.Add(this.gridControl1);
			this.Name = "Tag2ModelControl";
			this.Controls.SetChildIndex(this.propertyGrid, 0);
			this.Controls.SetChildIndex(this.splitter1, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.connectionTypeLookUpEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// May return null when no workbook is active; callers such as ChildTableController check
		/// for that.
		/// </summary>
		protected Workbook getWorkBook() {
			return ActiveWorkbook;
		}

		/// <summary>
		/// Yields null with no active workbook, which makes UpdateState skip its menu updates.
		/// </summary>
		protected override ChildTableController ChildTableController {
			get {
				if(getWorkBook() == null) {
					return null;
				}
				// With a workbook open, the base class works through the workbook's Tag2Model
				// controller.
				return getWorkBook().DataSetController.Tag2ModelController;
			}
		}

		protected override void RestoreState(Workbook wb) {
			base.RestoreState(wb);

			// The DataSource null test keeps a second RestoreState from subscribing ColumnChanged
			// twice, because binding and subscribing happen together here; ClearState resets
			// DataSource to null so the next restore binds again.
			if (Visible && repositoryItemLookUpEdit1.DataSource == null) {
				repositoryItemLookUpEdit1.DataSource = wb.DataSet.TagVariable;
				repositoryItemLookUpEdit2.DataSource = wb.DataSet.ModelVariable;

				wb.DataSet.Tag2Model.ColumnChanged += new DataColumnChangeEventHandler(Tag2Model_ColumnChanged);
			}
		}
        
        protected override void ClearState(Workbook wb) {
            repositoryItemLookUpEdit1.DataSource = null;
            repositoryItemLookUpEdit2.DataSource = null;

            if (wb != null) {
                // Removing a freshly created delegate still works, because delegate removal
                // matches on target object and method, not on instance.
                wb.DataSet.Tag2Model.ColumnChanged -= new DataColumnChangeEventHandler(Tag2Model_ColumnChanged);
            }
            base.ClearState(wb);
        }

		/// <summary>
		/// Any column change in the Tag2Model table, including ones made by the menu handlers or
		/// the import, makes the view re-read its current row.
		/// </summary>
		private void Tag2Model_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
			gridView1.UpdateCurrentRow();
		}

		/// <summary>
		/// Appends a Tag2Model row for every tag variable whose ID is not yet used by a row. It
		/// links the row to a model variable only when exactly one model variable has the same
		/// name, ignoring case.
		/// </summary>
		private void addTagsMenuItem_Click(object sender, System.EventArgs e) {
			ASWXLData dataSet = Global.Application.ActiveWorkbook.DataSet;
			ASWXLData.Tag2ModelDataTable t2mddt = dataSet.Tag2Model;

			// Build a sorted list of Tag Variable IDs in the Tag to Model
			int count = t2mddt.Rows.Count;
			IntArray tagVarIDList = new IntArray(count);
			for(int i = 0; i < count; i++) {
				ASWXLData.Tag2ModelRow t2mdr = t2mddt.Rows[i] as ASWXLData.Tag2ModelRow;
				// Skip empty rows
				if(t2mdr.IsTagVarIDNull() == false) {
					tagVarIDList.Add(t2mdr.TagVarID);
				}
			}
			// Sorting is required for the BinarySearch below; a negative result means the tag has
			// no row yet.
			tagVarIDList.Sort();

			// Build a Expression to find a Model Variable with the same name
			ASWXLData.ModelVariableDataTable mvddt = dataSet.ModelVariable;
			// Turning CaseSensitive off makes the Name = '...' filter ignore case, for example tag
			// "flow1" matches model variable "FLOW1"; the finally block restores the old setting.
			bool modelTableCaseSensitive = mvddt.CaseSensitive;
			mvddt.CaseSensitive = false;

			// BeginLoadData turns off notifications, index upkeep and constraints while rows are
			// added; EndLoadData in the finally block turns them back on even if an add fails.
			t2mddt.BeginLoadData();
			try {
				DataColumn statusColumn = null;
				DataColumn idColumn = null;
				// Status is optional; without it new rows keep the table's default Type.
				if(mvddt.Columns.Contains("Status")) {
					statusColumn = mvddt.Columns["Status"];
				}
				idColumn = mvddt.Columns["ID"];

				foreach(ASWXLData.TagVariableRow tgr in dataSet.TagVariable.Rows) {
					int tagID = tgr.ID;
					int index = tagVarIDList.BinarySearch(tagID);

					// Is Tag currently in Tag to Model Data Table
					if(index < 0) {
						ASWXLData.Tag2ModelRow t2mdr = t2mddt.NewTag2ModelRow();

						t2mdr.TagVarID = tagID;

						// Find a Model Variable with the same name
						DataRow[] mvdra = mvddt.Select(String.Format("Name = '{0}'", tgr.Name.Replace("'", "''")));
						// No match or several matches leave MdlVarID null;
						// removeTagsMenuItem_Click later treats such rows as incomplete.
						if(mvdra != null && mvdra.Length == 1) {
							t2mdr.MdlVarID = (int)mvdra[0][idColumn];
							if(statusColumn != null) {
								string type = null;
								string varType = mvdra[0][statusColumn] as string;
								// Status maps to Type as follows: empty or null gives Independent,
								// "Specified" gives Tag2Model, "Calculated" gives Independent, and
								// any other value gives Tag2Model; the comparisons are
								// case-sensitive.
								if(varType == null || varType.Length == 0) {
									type = "Independent";
								}
								else if(String.Compare(varType, "Specified") == 0) {
									type = "Tag2Model";
								}
								else if(String.Compare(varType, "Calculated") == 0) {
									type = "Independent";
								}
								else {
									type = "Tag2Model";
								}
								t2mdr.Type = type;
							}
						}

						t2mddt.AddTag2ModelRow(t2mdr);
					}
				}
			}
			finally {
				mvddt.CaseSensitive = modelTableCaseSensitive;
				t2mddt.EndLoadData();
			}
		}

		/// <summary>
		/// Deletes every Tag2Model row that lacks either TagVarID or MdlVarID.
		/// </summary>
		private void removeTagsMenuItem_Click(object sender, System.EventArgs e) {
			ASWXLData dataSet = Global.Application.ActiveWorkbook.DataSet;
			ASWXLData.Tag2ModelDataTable t2mddt = dataSet.Tag2Model;
			
			t2mddt.BeginLoadData();
			try {
				// Rows are first collected and then removed, because removing rows from the
				// collection while it is being enumerated would break the foreach.
				System.Collections.ArrayList rowsToRemove = new ArrayList();
				foreach(ASWXLData.Tag2ModelRow t2mr in t2mddt.Rows) {
					if(t2mr.IsTagVarIDNull() || t2mr.IsMdlVarIDNull()) {
						rowsToRemove.Add(t2mr);
					}
				}
				foreach(ASWXLData.Tag2ModelRow t2mr in rowsToRemove) {
					t2mddt.RemoveTag2ModelRow(t2mr);
				}
			}
			finally {
				t2mddt.EndLoadData();
			}			
		}

		/// <summary>
		/// The copy action runs entirely in Tag2ModelUpdateCommand through CommandHelper.
		/// </summary>
		private void copyTag2ModelMenuItem_Click(object sender, System.EventArgs e) {
			CommandHelper.Execute(typeof(Tag2ModelUpdateCommand));
		}

		#region ImportExport Event Handlers

		// File menu items
		private void ImportTag2ModelXmlFileMenuItem_Click(object sender, System.EventArgs e) {
			// The context menu and the toolbar button both lead to the same import routine.
			ImportTag2ModelVariables();
		}

		private void ExportTag2ModelXmlFileMenuItem_Click(object sender, System.EventArgs e) {
			// The context menu and the toolbar button both lead to the same export routine.
			ExportTag2ModelVariables();
		}


		#endregion

		#region Context Menu Event Handlers

		private void createTableMenuItem_Click(object sender, System.EventArgs e) {
			CreateTable();
		}

		private void copyMenuItem_Click(object sender, System.EventArgs e) {
			CopySelectionToClipboard();
		}

		private void variableContextMenu_Popup(object sender, System.EventArgs e) {
			// BuildGotoMenu in the base class decides whether the find-range item is shown; the
			// separator copies that visibility so the menu never shows a separator with nothing
			// after it.
			BuildGotoMenu(findRangeMenuItem);
			findRangeMenuItemSeparator.Visible = findRangeMenuItem.Visible;
		}

		protected override void GotoSingleRange_Click(object sender, EventArgs e) {
			base.GotoSingleRange_Click(sender, e);
		}

		#endregion

		/// <summary>
		/// Drop-down item for one ConnectionTypeOption, exposing Option, DisplayName and
		/// Description as the columns the connection type lookup binds to.
		/// </summary>
		private class ConnectionTypeItem {
			public ConnectionTypeItem(ConnectionTypeOption option) {
				this.option = option;

				Type enumType = option.GetType();
				System.Reflection.FieldInfo fi = enumType.GetField(option.ToString());
				// GetCustomAttributes returns only DescriptionAttribute or subclasses of it, so an
				// EnumDescriptionAttribute is found here only if it derives from
				// DescriptionAttribute.
				object[] attribs = fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), true);

				// Only the first attribute found is read.
				if(attribs.Length > 0) {
					EnumDescriptionAttribute eda = attribs[0] as EnumDescriptionAttribute;
					if (eda != null) {
						displayName = eda.DisplayName;
					}
					System.ComponentModel.DescriptionAttribute da = attribs[0] as System.ComponentModel.DescriptionAttribute;

					if (da != null) {
						description = da.Description;
					}
				}

				// Fallbacks: without an attribute, the display name is the member name and the
				// description is empty, so the grid never shows null.
				if(displayName == null) {
					displayName = option.ToString();
				}
				if(description == null) {
					description = String.Empty;
				}
			}

			/// <summary>
			/// Member name such as "Model2Tag"; this is the value written to the Tag2Model Type
			/// column.
			/// </summary>
			public string Option {
				get { return option.ToString(); }
			}

			public string DisplayName {
				get { return displayName; }
			}

			public string Description {
				get { return description; }
			}

			ConnectionTypeOption option;
			string displayName;
			string description;
		}

		/// <summary>
		/// One simulation found during export, with a column-name to text dictionary for each of
		/// its linked model variables.
		/// </summary>
		private class SimulationData {
			public List<Dictionary<string, string>> variables = new List<Dictionary<string, string>>();
			public string SimulationName = "";
			public string SimulationFullPath = "";
		}

		/// <summary>
		/// IDs of one exported Tag2Model row, kept as text; a DBNull ID becomes an empty string
		/// through ToString, and the export matches rows by comparing these strings.
		/// </summary>
		private class SelectedTag2ModelVars {
			public string Tag2ModelID = "";
			public string TagVarID = "";
			public string ModelVarID = "";
		}

		/// <summary>
		/// Working state for one imported simulation node, handed by ref to FillExistingTagVars and
		/// FindExistingTag2ModelVars, which refill its lookups from dataSet.
		/// </summary>
		private struct ImportVarsStructure {
			public Dictionary<string, int> existingTagVars;
			public ASWXLData dataSet;
			public List<Tuple<string, string>> existingTag2ModelVars;
		}

		/// <summary>
		/// Enables add, remove and create-table items only for features the workbook grants through
		/// the parent controller; with no controller, application or workbook the items keep their
		/// state, and base.UpdateState always runs.
		/// </summary>
		protected override void UpdateState() {
			if(ChildTableController != null && Global.Application != null) {
				Workbook wb = Global.Application.ActiveWorkbook;

				if(wb != null) {
					ParentTableController ptc = ChildTableController.ParentTableController;

					bool canCreateTable = wb.CanAccessFeature(ptc.CreateTableFeature);
					bool canAddChild = wb.CanAccessFeature(ptc.AddChildFeature);
					bool canRemoveChild = wb.CanAccessFeature(ptc.RemoveChildFeature);

					addTagsMenuItem.Enabled = canAddChild;
					removeTagsMenuItem.Enabled = canRemoveChild;
					createTableMenuItem.Enabled = canCreateTable;
				}
			}
			base.UpdateState();
		}

		private void btnImportTag2ModelXmlFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ImportTag2ModelVariables();
		}

		private void btnExportTag2ModelXmlFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ExportTag2ModelVariables();
		}

		/// <summary>
		/// Connection kinds offered in the Type drop-down; each member's attribute supplies the
		/// text shown in the lookup.
		/// </summary>
		public enum ConnectionTypeOption {
			[EnumDescription("Independent", "Independent", "Neither Tag nor Model Values will be copied to the other.")]
			Independent,
			[EnumDescription("Tag2Model", "Tag to Model", "Tag Values will be copied to Model Values before model execution.")]
			Tag2Model,
			[EnumDescription("Model2Tag", "Model to Tag", "Model Values will be copied to Tag Values after model execution.")]
			Model2Tag,
			[EnumDescription("Bidirectional", "Bidirectional", "Either Tag or Model Value will to the other depending on the action.")]
			Bidirectional
		}

		/// <summary>
		/// Translates the lookup popup headers of the three drop-down columns.
		/// </summary>
		private void SetAllDropdownColCaptions() {
			SetDropdownColCaptions("ModelVarIDColumn");
			SetDropdownColCaptions("TagVarIDColumn");
			SetDropdownColCaptions("ConnectionTypeColumn");

		}
		/// <summary>
		/// Finds the grid column by its Name, not its FieldName, and only changes it if its editor
		/// is a lookup. Each popup column then gets a resource caption keyed by its FieldName, or
		/// the FieldName itself when none exists; for example, the model lookup's Name, Simulation,
		/// Description and Path columns.
		/// </summary>
		private void SetDropdownColCaptions(string colName) {
			DevExpress.XtraGrid.Columns.GridColumn col = null;
			if ((gridView1 != null) && (gridView1.Columns != null)) {
				for (int i = 0; i < gridView1.Columns.Count; i++) {
					if (String.Compare(gridView1.Columns[i].Name, colName) == 0) {
						col = gridView1.Columns[i];
						break;
					}
				}
			}
			if ((col == null) || (col.ColumnEdit == null)) return;
			DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rl = null;
			rl = col.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
			if (rl == null) return;
			foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo lci in rl.Columns) {
				string caption = Global.GetString(lci.FieldName, Global.TgtResStr.varCaption, "Tag2ModelControl");
				if (String.IsNullOrEmpty(caption)) caption = lci.FieldName;
				lci.Caption = caption;
			}
		}

		/// <summary>
		/// Turns the grid's selected row handles into the Tag2Model ID values of those rows, or
		/// returns an empty array when nothing is selected.
		/// </summary>
		private int[] GetSelectedTag2ModelVariableIDs() {
			int[] rows = gridView1.GetSelectedRows();
			if (rows == null) {
				return new int[0];
			}

			IntArray variableIDs = new IntArray(rows);
			for (int i = 0; i < variableIDs.Count; i++) {
				DataRow row = gridView1.GetDataRow(variableIDs[i]);
				// The handle at position i is replaced by the row's ID, so the result keeps the
				// selection order.
				int id = (int)row["ID"];
				variableIDs[i] = id;
			}

			return variableIDs.ToArray();
		}

		/// <summary>
		/// Asks for a file name and exports the selected tag to model variables,
		/// or all of them when nothing is selected.
		/// </summary>
		private void ExportTag2ModelVariables() {
			// Empty table: nothing to export, and no dialog is shown.
			ASWXLData dataSet = Global.Application.ActiveWorkbook.DataSet;
			ASWXLData.Tag2ModelDataTable t2mddt = dataSet.Tag2Model;

			if (t2mddt.Rows.Count == 0) {
				return;
			}

			// no variables selected - ask before exporting all
			int[] selectedIDs = GetSelectedTag2ModelVariableIDs();
			// With no selection the whole table would be written, so the user must confirm; No and
			// Cancel both abort.
			if (selectedIDs.Length == 0) {
				string msg = Global.GetString("DoYouWantAllVarsExported", Global.TgtResStr.messageBox, "Tag2ModelVariableControl");
				string caption = Global.GetString("ExportAllVars", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl");
				if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
			}

			SaveFileDialog mySaveDialog = new SaveFileDialog();
			mySaveDialog.CheckPathExists = true;
			mySaveDialog.Title = Global.GetString("ExportTag2ModelVarToFile", Global.TgtResStr.misc, "Tag2ModelVariableControl");
			// Starts in the current directory, then switches to the workbook's folder when one is
			// known; any exception while reading it is ignored so the dialog still opens.
			mySaveDialog.InitialDirectory = Environment.CurrentDirectory;
			try {
				if (Global.Application != null
					&& Global.Application.ActiveWorkbook != null
					&& Global.Application.ActiveWorkbook.UnderlyingObject != null
					&& !string.IsNullOrEmpty(Global.Application.ActiveWorkbook.UnderlyingObject.Path)) {
					mySaveDialog.InitialDirectory = Global.Application.ActiveWorkbook.UnderlyingObject.Path;
				}
			}
			catch {}
			mySaveDialog.RestoreDirectory = true;
			mySaveDialog.AddExtension = true;
			try {
				StringBuilder sb = new StringBuilder();
				// Builds a filter of the form "<text> (*.attmo)|*.attmo|<text> (*.*)|*.*"; if the
				// resource lookup throws, the dialog opens without a filter.
				sb.Append(Global.GetString("Tag2ModelVarSetFileFilter", Global.TgtResStr.misc, "Tag2ModelVariableControl"));
				sb.Append(" (*.attmo)|*.attmo|");
				sb.Append(Global.GetString("AllFilesFileFilter", Global.TgtResStr.misc, "Tag2ModelVariableControl"));
				sb.Append(" (*.*)|*.*");

				mySaveDialog.Filter = sb.ToString();
			}
			catch {}

			DialogResult result = mySaveDialog.ShowDialog();

			if (result == DialogResult.OK) {
				string fileName = mySaveDialog.FileName;
				// The check ignores case, so "maps.ATTMO" stays as it is, while "maps" and
				// "maps.xml" become "maps.attmo" and "maps.xml.attmo".
				if (!fileName.ToLower().EndsWith(".attmo")) {
					fileName += ".attmo";
				}
				ExportTag2ModelvarsToXmlfile(fileName);
			}
		}

		/// <summary>
		/// This function will create set of structures that will be marshaled to XML file
		/// Model values are tracked back to their original simulation.
		/// There can be more than one simulation associated with the tag2modelvariables
		/// and more than one variable associated with a single simulation; this function fills all collected simulations and all 
		/// model values associated with the simulation using collected attributes from grid
		/// </summary>
		/// <param name="SelectedTag2ModelVars"></param>
		private void findAssociatedSimulations(List<SelectedTag2ModelVars> SelectedTag2ModelVars)
		{
			// Each selection with a model variable ID is looked up in the model variable table.
			// Only rows with a non-empty Path are grouped, under their Simulation value, so
			// unbound model variables contribute no simulation.
			_modelVariableController = this.getWorkBook().DataSetController.ModelVariableController;
			_simulations             = this.getWorkBook().Simulations;

			//create list of current simulations
			for (int i = 0; i < SelectedTag2ModelVars.Count; ++i )
			{
				// Rows with no model variable (empty string from DBNull) are skipped.
				if (string.IsNullOrEmpty(SelectedTag2ModelVars[i].ModelVarID)) continue;
				DataRow[] rows = _modelVariableController.DataTable.Select("ID = " + SelectedTag2ModelVars[i].ModelVarID);

				foreach (DataRow row in rows)
				{
					string varPath = "";

					// A missing Path column or a DBNull value makes the cast throw; varPath then
					// stays empty and the row is ignored.
					try
					{
						varPath   = (string)(row["Path"]);

					}
					catch
					{
					}

					// first is to get simulation fullname from  
					if (varPath.Length > 0)
					{

						string simName = row["Simulation"] as string;
						string fullCasePath = "";

						// find fullcasepath by simulation name
						for (int j = 0; j < _simulations.Count; ++j)
						{
							if (_simulations[j].Name == simName)
							{
								fullCasePath = _simulations[j].FullCasePath;
							}
						}

						SimulationData simData = null;

						// check if the simulation is already in the list
						foreach (SimulationData  checksimulation in selectedSimulations)
						{
							if (simName == checksimulation.SimulationName)
							{
								simData = checksimulation;
							}
						}

						// if there are no such simulation in the list, create new one and add
						if (simData == null)
						{
							simData = new SimulationData();
							simData.SimulationName = row["Simulation"].ToString();
							simData.SimulationFullPath = fullCasePath;
							selectedSimulations.Add(simData);
						}

						// add variables to this simulation
						Dictionary<string, string> modelvariable = new Dictionary<string, string>();
						simData.variables.Add(modelvariable);

						// Column names come from this control's DataTable property, and values are
						// read by the same index from the model variable row.
						for (int k = 0; k < DataTable.Columns.Count; ++k)
						{
							// get attribute name
							string fieldName = DataTable.Columns[k].ColumnName;
							string fieldData = "";

							// get atribute value
							if (row[k] != null) fieldData = row[k].ToString();

							bool skipEntry = false;							

							// skip variables with value, that has "$" sign, or listed attributes, with no Data
							if (fieldName.Contains("$") || fieldData.Length == 0) 
							{
								skipEntry = true;
							}

							// always skip "Simulation" entry
							if (fieldName == "Simulation")
							{
								skipEntry = true;
							}

							// always add all other entries.
							if (!skipEntry)
							{
								modelvariable.Add(fieldName, fieldData);
							}

						} // end of adding variables to simulation

					} // if the modelvariable is not empty
				} // foreach - modelvariableitems
			} // for (int i = 0; i < ....Count; ++i )
		}

		/// <summary>
		/// Returns the selected tag to model rows, or all rows when nothing is selected.
		/// </summary>
		/// <param name="tag2ModelTable"></param>
		/// <returns></returns>
		private List<SelectedTag2ModelVars> getListOfSelectedUniqueIds(DataTable tag2ModelTable)
		{
			// Builds one entry per Tag2Model row chosen in the grid, or one per row of the table
			// when nothing is selected; IDs are converted with ToString, so null columns become
			// empty strings.
			List<SelectedTag2ModelVars> SelectedTag2ModelVars = new List<SelectedTag2ModelVars>();

			int[] rows = GetSelectedTag2ModelVariableIDs();

			// fill list of selected Tag2ModelVariable IDs
			if (rows.Length != 0) 
			{
				for (int i = 0; i < rows.Length; ++i)
				{
					// The ID comes from the table itself, so the filter reads, for example, "ID =
					// 17" and normally matches one row.
					DataRow[] Tag2ModelVariableRows = tag2ModelTable.Select("ID = " + rows[i]);

					foreach (DataRow modelVariableRow in Tag2ModelVariableRows)
					{
						SelectedTag2ModelVars SelectedTag2ModelVariable = new SelectedTag2ModelVars();

						SelectedTag2ModelVariable.Tag2ModelID = modelVariableRow["ID"].ToString();
						SelectedTag2ModelVariable.TagVarID    = modelVariableRow["TagVarID"].ToString();
						SelectedTag2ModelVariable.ModelVarID  = modelVariableRow["MdlVarID"].ToString();

						SelectedTag2ModelVars.Add(SelectedTag2ModelVariable);
					}
				}
			}
			else // no varaibles selected - select all	
			{
				foreach (DataRow modelVariableRow in tag2ModelTable.Rows)
				{
					SelectedTag2ModelVars SelectedTag2ModelVariable = new SelectedTag2ModelVars();

					SelectedTag2ModelVariable.Tag2ModelID = modelVariableRow["ID"].ToString();
					SelectedTag2ModelVariable.TagVarID    = modelVariableRow["TagVarID"].ToString();
					SelectedTag2ModelVariable.ModelVarID  = modelVariableRow["MdlVarID"].ToString();

					SelectedTag2ModelVars.Add(SelectedTag2ModelVariable);
				}
			}
			return SelectedTag2ModelVars;
		}

		/// <summary>
		/// export tag2modelvars
		/// </summary>
		/// <param name="filename"></param>
		public void ExportTag2ModelvarsToXmlfile(string filename) 

		{
			// Writes the chosen rows as XML: Simulations, then Simulation with SimulationName and
			// SimulationFullPath, then Tag2ModelVariableMaps. Each Tag2ModelVariableMap holds
			// ModelVar, TagVar and Tag2ModelVar, whose children carry a PropertyName attribute and
			// the value as text. This layout is the one ImportFromTag2ModelvarsFromXmlFile
			// selects.
			ASWXLData dataSet = Global.Application.ActiveWorkbook.DataSet;
			List<SelectedTag2ModelVars> SelectedTagVariables = new List<SelectedTag2ModelVars>();
			DataTable mdvoDataTable = dataSet.Tables["ModelVariable"];
			DataTable TagvarsDataTable = dataSet.Tables["TagVariable"];
			DataTable tag2ModelDataTable = dataSet.Tables["Tag2Model"];

			// Selections are gathered first, because findAssociatedSimulations builds the
			// simulation groups from them.
			SelectedTagVariables = getListOfSelectedUniqueIds(tag2ModelDataTable);

			//create list of current simulations
			selectedSimulations.Clear();
			findAssociatedSimulations(SelectedTagVariables);

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			XmlWriter writer = XmlWriter.Create(filename, settings);
            
			try {

				// Passing true writes standalone="yes" in the XML declaration.
				writer.WriteStartDocument(true);
				writer.WriteStartElement("Simulations");

				// Write fields from chosen simulations
				// For each simulation found is selected items
				for (int i = 0; i < selectedSimulations.Count; ++i )
				{

					writer.WriteStartElement("Simulation");

					writer.WriteAttributeString("SimulationName",     selectedSimulations[i].SimulationName);
					writer.WriteAttributeString("SimulationFullPath", selectedSimulations[i].SimulationFullPath);

					writer.WriteStartElement("Tag2ModelVariableMaps");
					
					// For each simulation, every selection is checked against every model variable
					// row, so a map is written only under the simulation its model variable
					// belongs to; selections whose model variable has no Path produce no map at
					// all.
					for (int j = 0; j < SelectedTagVariables.Count; ++j)
					{
						foreach (DataRow modelVariableRow in mdvoDataTable.Rows)
						{
							if (SelectedTagVariables[j].ModelVarID == modelVariableRow["ID"].ToString() 
									&& selectedSimulations[i].SimulationName == modelVariableRow["Simulation"].ToString()) 
							{
								writer.WriteStartElement("Tag2ModelVariableMap");
								writer.WriteStartElement("ModelVar");

								for (int colNum = 0; colNum < mdvoDataTable.Columns.Count; ++colNum) 
								{
									string fieldName  = mdvoDataTable.Columns[colNum].ColumnName;
									string fieldValue = modelVariableRow[mdvoDataTable.Columns[colNum].ColumnName].ToString();

									// Empty model variable values are not written, so an imported
									// element carries only properties that had a value.
									if (false == string.IsNullOrEmpty(fieldValue)) 
									{
										writer.WriteStartElement("MvoVarProperty");
										writer.WriteAttributeString("PropertyName", fieldName);
										writer.WriteString(fieldValue);
										writer.WriteEndElement();
									}
								}
								writer.WriteEndElement();

								// A TagVar element is written only if a tag row has the
								// selection's TagVarID; without one the map holds just ModelVar
								// and Tag2ModelVar.
								foreach (DataRow tagVarRow in TagvarsDataTable.Rows)
								{
									if (SelectedTagVariables[j].TagVarID == tagVarRow["ID"].ToString()) 
									{
										writer.WriteStartElement("TagVar");
										for (int colNum = 0; colNum < TagvarsDataTable.Columns.Count; ++colNum) 
									{
											string fieldName  = TagvarsDataTable.Columns[colNum].ColumnName;
											string fieldValue = tagVarRow[TagvarsDataTable.Columns[colNum].ColumnName].ToString();

											if (false == string.IsNullOrEmpty(fieldValue)) 
											{
												writer.WriteStartElement("TagVarProperty");
												writer.WriteAttributeString("PropertyName", fieldName);
												writer.WriteString(fieldValue);
												writer.WriteEndElement();
											}
									}
									writer.WriteEndElement();
									}
								}

								foreach (DataRow t2mRow in tag2ModelDataTable.Rows)
								{
									// All three IDs must match as text, which picks out the exact
									// Tag2Model row the selection came from.
									if (SelectedTagVariables[j].Tag2ModelID  == t2mRow["ID"].ToString()
										&& SelectedTagVariables[j].TagVarID  == t2mRow["TagVarID"].ToString()
										&& SelectedTagVariables[j].ModelVarID == t2mRow["MdlVarID"].ToString()) 
									{
										writer.WriteStartElement("Tag2ModelVar");
										for (int colNum = 0; colNum < tag2ModelDataTable.Columns.Count; ++colNum) 
										{
											string fieldName = tag2ModelDataTable.Columns[colNum].ColumnName;
											// write only valid attributes
											if (validEITag2ModelAttributes.Contains(fieldName))
											{
												string fieldValue = t2mRow[tag2ModelDataTable.Columns[colNum].ColumnName].ToString();

												writer.WriteStartElement("Tag2ModelVarProperty");
												writer.WriteAttributeString("PropertyName", fieldName);
												writer.WriteString(fieldValue);
												writer.WriteEndElement();
											}
										}
										writer.WriteEndElement();
									}
								}
								writer.WriteEndElement();
							}
						}  
					}

					// Closes Tag2ModelVariableMaps, then the Simulation element.
					writer.WriteEndElement();
					writer.WriteEndElement();  //only for selected simulation

				}  // for (int i = 0; i < selectedSimulations.Count; ++i )
                
				writer.WriteEndElement(); //Simulations

				writer.WriteEndDocument();
            }
            catch(Exception exc) {
				string titleSaveVar = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControls");
				StringBuilder sb = new StringBuilder();

				//New Message
				sb.Append(Global.GetString("ErrorSavingVarsToDisk", Global.TgtResStr.messageBox, "Tag2ModelVariableControl"));
				sb.Append("\r\n\r\n");
				sb.Append(exc.Message);
				MessageBox.Show(sb.ToString(), titleSaveVar, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            finally {
                writer.Close();
            }
        }

		/// <summary>
		/// Import Tag2ModelVars
		/// - asks for the file to import and imports it
		/// </summary>
		public void ImportTag2ModelVariables() 
		{
			// Asks for one existing .attmo file and imports it with a wait cursor, wrapping the
			// import in BeginDataChange/EndDataChange so the grid refreshes once at the end.
			OpenFileDialog myOpenDialog = new OpenFileDialog();
			//*** File Open dialog
			myOpenDialog.CheckFileExists = true;
			myOpenDialog.Title           = Global.GetString("ImportModelVarsFromFile", Global.TgtResStr.misc, "Tag2ModelVariableControl");
			myOpenDialog.InitialDirectory = Environment.CurrentDirectory;
			myOpenDialog.Multiselect = false;
			myOpenDialog.RestoreDirectory = true;
			myOpenDialog.ValidateNames = true;
            try {
				StringBuilder sb = new StringBuilder();
				sb.Append(Global.GetString("ModelVarSetFileFilter", Global.TgtResStr.misc, "Tag2ModelVariableControl"));
				sb.Append(" (*.attmo)|*.attmo|");
				sb.Append(Global.GetString("AllFilesFileFilter", Global.TgtResStr.misc, "Tag2ModelVariableControl"));
				sb.Append(" (*.*)|*.*");

				myOpenDialog.Filter = sb.ToString();
            }
            catch {}

            DialogResult result = myOpenDialog.ShowDialog();

            if (result == DialogResult.OK) {
                Cursor previousCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                gridView1.BeginDataChange();
                try {
                    ImportFromTag2ModelvarsFromXmlFile(myOpenDialog.FileName);
                }
			    finally
			    {
				    // In finally, so the grid and cursor are restored even when the import throws.
				    gridView1.EndDataChange();
				    Cursor.Current = previousCursor;
                }
            }
        }

		/// <summary>
		/// Imports each Simulation element separately. First model variables, whose simulation is
		/// found, activated or opened. Then tag variables matched by Name. Last, Tag2Model rows
		/// matched by TagName and MdlName.
		/// </summary>
		public void ImportFromTag2ModelvarsFromXmlFile(string filename) 
		{
			List<string> errors = new List<string>();
			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, loading fetches no external resources such as DTDs.
			xmlDoc.XmlResolver = null;

			//
			// STEP 1 : Open File and read XML Simulation data
			//
			try {
				// A file that cannot be read or parsed ends the import with a message and changes
				// nothing.
				xmlDoc.Load(filename);
			}
			catch(Exception oMsg) {
				string msg = Global.GetString("ErrorLoadingAtmvoFile", Global.TgtResStr.messageBox, "Tag2ModelVariableControl")
					+ "\r\n\r\n"
					+ oMsg.Message;
				string caption =  Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl");
				MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			//*** READ simulations XML root
			XmlNodeList xmlNodeList = xmlDoc.SelectNodes( "//Simulations/Simulation" );
			if (xmlNodeList.Count == 0) 
			{
				string msg = Global.GetString("NoValidSimDataSetFound", Global.TgtResStr.messageBox, "Tag2ModelVariableControl");
				string caption = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl");
				MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// EO STEP 1 - received list of XML nodes
			//For all nodes
			foreach (XmlNode simNode in xmlNodeList) 
			{
				//
				// STEP 2:  Create temporary storage for imported data
				//

				ImportVarsStructure importStructure = new ImportVarsStructure();
				// Each list is filled separately from the three kinds of child element; entries
				// are not paired by map, so they are processed one table after another.
				List<Dictionary<string, string>> variablesToModify = new List<Dictionary<string, string>>();
				List<Dictionary<string, string>> TagVariablesToModify   = new List<Dictionary<string, string>>();
				List<Dictionary<string, string>> tag2ModelVariablesToModify = new List<Dictionary<string, string>>();
				

				string simName     = simNode.Attributes["SimulationName"].Value;
				string simFullPath = simNode.Attributes["SimulationFullPath"].Value;

				XmlNodeList tag2ModelVarNodeList  = null;
				XmlNodeList tagVarNode            = null;
				XmlNodeList tag2ModelVarNode      = null;

				// get the list of xml nodes for every type of data

				if (simName != null) {
					// Parse Modelvariables
					tag2ModelVarNodeList = simNode.SelectNodes("Tag2ModelVariableMaps/Tag2ModelVariableMap/ModelVar");
					tagVarNode           = simNode.SelectNodes("Tag2ModelVariableMaps/Tag2ModelVariableMap/TagVar");
					tag2ModelVarNode     = simNode.SelectNodes("Tag2ModelVariableMaps/Tag2ModelVariableMap/Tag2ModelVar");
				}

				// Parse XML modelvarsdata
				foreach (XmlNode modelvariablenode in tag2ModelVarNodeList) 
				{
					Dictionary<string, string> variables = new Dictionary<string, string>();
					// Every model variable dictionary carries its simulation's name and path so
					// later steps can group by simulation; both keys are skipped when values are
					// copied into a row.
					variables.Add("SimulationName", simName);
					variables.Add("SimulationFullPath", simFullPath);

					XmlNodeList nodeList = modelvariablenode.ChildNodes;

					foreach (XmlNode node in nodeList) 
					{
						XmlAttributeCollection attributes = node.Attributes;
						string attrib = "";
						// Dictionary.Add throws if one element repeats a PropertyName.
						if ((attrib = attributes.GetNamedItem("PropertyName").Value) != null) 
						{
							variables.Add(attrib, node.InnerText);
						}
					}
					variablesToModify.Add(variables);
				}

                // parse XML varsdata
				foreach (XmlNode TagVarNode in tagVarNode) {
					Dictionary<string, string> variables = new Dictionary<string, string>();
					XmlNodeList nodeList = TagVarNode.ChildNodes;

					foreach (XmlNode node in nodeList) {
						XmlAttributeCollection attributes = node.Attributes;
						string attrib = "";
						if ((attrib = attributes.GetNamedItem("PropertyName").Value) != null) {
							variables.Add(attrib, node.InnerText);
						}
					}
					TagVariablesToModify.Add(variables);
				}

                // parse XML tag2modelvardata
				foreach (XmlNode Tag2ModelVarXmlNode in tag2ModelVarNode) {
					Dictionary<string, string> variables = new Dictionary<string, string>();
					XmlNodeList nodeList = Tag2ModelVarXmlNode.ChildNodes;

					foreach (XmlNode node in nodeList) {
						XmlAttributeCollection attributes = node.Attributes;
						string attrib = "";
						// Empty Tag2ModelVar values are dropped here, so such columns keep their
						// defaults in new rows.
						if ((attrib = attributes.GetNamedItem("PropertyName").Value) != null && node.InnerText.Length > 0) 
						{
							variables.Add(attrib, node.InnerText);
						}
					}

					tag2ModelVariablesToModify.Add(variables);
				}

				// STEP 3 - make sure that the simulations are present and active

				// Get Variables with Path in the imported set
				Dictionary<int, string> variablesWithBasePaths = new Dictionary<int, string>();
				foreach (DataRow modelVarRow in this.getWorkBook().DataSetController.ModelVariableController.DataTable.Rows) 
				{
					ASWXLData.ModelVariableRow modelVariable = modelVarRow as ASWXLData.ModelVariableRow;

					if (modelVariable != null) 
					{
						string originallyBoundPath = string.Empty;

						try 
						{
							originallyBoundPath = modelVariable.Path;
						}
						catch
						{
						}

						if (false == string.IsNullOrEmpty(originallyBoundPath))
						{
							variablesWithBasePaths[modelVariable.ID] = modelVariable.Path;
						}
					}
				}

				DataTable currentModelVariableDataTable = this.getWorkBook().DataSetController.ModelVariableController.DataTable;

				// EndLoadData is called at the end of this node's model variable work, or just
				// before the early return on an activation error.
				currentModelVariableDataTable.BeginLoadData();

				//make list of current simulations
				Dictionary<string, ISimulation> simulations = new Dictionary<string, ISimulation>();
				foreach (ISimulation sim in this.getWorkBook().Simulations) 
				{
					simulations[sim.Name] = sim;
				}

				//create list of all sims used in variables list
				Dictionary<string, string> uniqueSimulationsInModelVariableList = new Dictionary<string, string>();
				Dictionary<string, string> activeSimulations = new Dictionary<string, string>();
				Dictionary<string, string> inactiveSimulations  = new Dictionary<string, string>();
               
				// The first full path seen for a name is kept; later entries with the same name
				// but another path are ignored.
				foreach (Dictionary<string, string> modelVariable in variablesToModify) 
				{
					if (!uniqueSimulationsInModelVariableList.ContainsKey(modelVariable["SimulationName"])) 
					{
						uniqueSimulationsInModelVariableList[modelVariable["SimulationName"]] = modelVariable["SimulationFullPath"];
					}
				}
				//STEP 4 : check all opened simulations if they are active
				foreach (KeyValuePair<string, string> simPair in uniqueSimulationsInModelVariableList) 
				{
					bool simulationActive = false;
					if (simulations.ContainsKey(simPair.Key)) 
					{
						if (simulations[simPair.Key].Active) 
						{
							simulationActive = true;
						}
						// try to activate
						else 
						{
							try 
							{
								simulations[simPair.Key].Active = true;
								if (simulations[simPair.Key] != null) 
								{
									simulationActive = simulations[simPair.Key].Active;
								}
							}
							catch
							{
									simulationActive = false;
							}
						}

						// if in active state - add to active list
						if (simulationActive) 
						{
							activeSimulations[simPair.Key] = simPair.Value;
						}
						else
						{
							inactiveSimulations[simPair.Key] = simPair.Value;
						}
					}
					else
					{
						// open the simulation from its full path
						ISimulation sim = SimulationFactoryManager.OpenSimulation(simPair.Value);

						try 
						{
							// make it active
							if (!sim.Active) sim.Active = true;

							if (sim == null) 
							{
								simulationActive = false;
							}
							else if (!sim.Active) 
							{
								simulationActive = false;
							}
							else 
							{
								simulationActive = true;
								this.getWorkBook().Simulations.Add(sim);
								simulations[simPair.Key] = sim;
							}
						}
						catch
						{
							simulationActive = false;
						}

						if (simulationActive) 
						{
							// Opened simulations were also added to simulations under this name,
							// so the lookup in the import loop finds them.
							activeSimulations[simPair.Key] = simPair.Key;
						}
						else
						{
							inactiveSimulations[simPair.Key] = simPair.Key;
						}
					}
				}
				// EO STEP 4
                                    

				List<string> badPaths                                    = new List<string>();
				List<Dictionary<string, string>> usableVariablesToModify = new List<Dictionary<string, string>>();

				// Variables of simulations that stayed inactive are counted by their Path and
				// skipped; all others go on.
				foreach (Dictionary<string, string> modelVariable in variablesToModify) 
				{
					if (inactiveSimulations.ContainsKey(modelVariable["SimulationName"]))
					{
						// track the paths of the inactive simulations
						badPaths.Add(modelVariable["Path"]);
					}
					else
					{
						usableVariablesToModify.Add(modelVariable);
					}
				}

				// Reports how many variables were skipped and lists the names of the inactive
				// simulations.
				if (badPaths.Count != 0) 
				{
					StringBuilder sb = new StringBuilder();

					//New Message                        
					sb.Append(Global.GetString("SomeVarsNotImportedBadSims", Global.TgtResStr.messageBox, "Tag2ModelVariableControl"));
					sb.Append("\r\n\r\n");
					sb.Append(Global.GetString("NumVarsNotImported", Global.TgtResStr.messageBox, "Tag2ModelVariableControl"));
                    sb.Append(" ");
					sb.Append(badPaths.Count.ToString().Trim());    
					sb.Append("\r\n\r\n");
                    sb.Append(Global.GetString("SimsThatNotConnectedTo", Global.TgtResStr.messageBox, "Tag2ModelVariableControl"));
					sb.Append(" ");
					sb.Append("\r\n");
                                            
					foreach (KeyValuePair<string, string> pair in inactiveSimulations) 
					{
						sb.Append("\r\n");
						sb.Append(pair.Key);
					}
                    
					string titleNotImported = Global.GetString("SomeVarsCouldNotBeImported", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl");

					MessageBox.Show(sb.ToString(), titleNotImported, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				// import the variables of the usable simulations
				foreach (Dictionary<string, string> modelVariable in usableVariablesToModify) 
				{
					string varSimName     = modelVariable["SimulationName"];
					ISimulation sim       = null;
					sim                   = simulations[varSimName];
					string[] simpath      = new string[1];
					string[] origPath     = new string[1];

					// this simpath will be bound to the model variable Path attribute
					if (modelVariable.ContainsKey("Path"))
					{
						simpath[0]  = modelVariable["Path"];
					}
					else
					{
						simpath[0] = "";
					}

					// in conflict situations we need to be able to rename/check these "modified" variables
					if (modelVariable.ContainsKey("PathOrig"))
					{
						origPath[0] = modelVariable["PathOrig"];
					}
					else
					{
						origPath[0] = "";
					}

					// used further to check if existing variable should change the name
					int idWithTheSameName      = -1;

					// used further if we are going to try to find and change name of existing variable
					int existingbindedVariable = -1; 

					// find out previously associated model variable
					if (simpath[0].Length != 0 && sim != null) 
					{
						try 
						{
							if (!sim.Active) 
											 sim.Active = true;
							// look up for model variables and compare their bound path
							for (int rowIndex = 0; rowIndex < currentModelVariableDataTable.Rows.Count; rowIndex++) 
							{

								ASWXLData.ModelVariableRow modelVariableRow = currentModelVariableDataTable.Rows[rowIndex] as ASWXLData.ModelVariableRow;
								if (modelVariableRow == null) 
								{
									continue;
								}
								string originalSimPath = string.Empty;
								try 
								{
									originalSimPath = modelVariableRow.Path;
								}
								catch 
								{
								}

								if (string.IsNullOrEmpty(originalSimPath)) 
								{
									if (variablesWithBasePaths.ContainsKey(modelVariableRow.ID) 
										&& (false == string.IsNullOrEmpty(variablesWithBasePaths[modelVariableRow.ID]))) 
									{
										originalSimPath = variablesWithBasePaths[modelVariableRow.ID];
									}
								}

								if (string.IsNullOrEmpty(originalSimPath) == false
												&& modelVariableRow.Simulation == sim.Name) 
								{
									// Ordinal and ignoring case, so "Unit1.T" and "unit1.t" count
									// as the same path; with several matches the last row wins.
									if (string.Compare(originalSimPath, simpath[0], StringComparison.OrdinalIgnoreCase) == 0)
									{
										idWithTheSameName = (int) currentModelVariableDataTable.Rows[rowIndex]["ID"];
									}

									// the same path as modelVariable["PathOrig"] (rename, try)
									if (string.IsNullOrEmpty(origPath[0]) == false 
									&& string.Compare(originalSimPath, origPath[0], StringComparison.OrdinalIgnoreCase) == 0) 
									{
										// create a VariableCollection, to access the variables in the collection
										VariableCollection variables = sim.GetVariablesUsingPaths(new string[]{ originalSimPath });

										if (variables != null && variables.Count == 0) 
										{
											existingbindedVariable = (int) currentModelVariableDataTable.Rows[rowIndex]["ID"];
										}
									}
								}
                           }
						}
						catch 
						{
							// Any failure during the search ends the whole import, including the
							// remaining simulation nodes and the tag and Tag2Model steps, after
							// closing the load mode.
							string msgErrorActivatingSimulation   = Global.GetString("ErrorOccurredActivatingSim"    , Global.TgtResStr.messageBox     , "Tag2ModelVariableControl", new string[] {sim.Name});
							string titleErrorActivatingSimulation = Global.GetString("ErrorActivatingSim"           , Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl"                 );
							MessageBox.Show(msgErrorActivatingSimulation, titleErrorActivatingSimulation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							currentModelVariableDataTable.EndLoadData();
							return;
						}
					}

					// variable with the same path already exists - update its attributes
					if (idWithTheSameName > -1) 
					{
						IVariable variable = this.getWorkBook().DataSetController.ModelVariableController.GetVariable(idWithTheSameName);

						// move through all columns
						for (int columnIndex = 0; columnIndex < currentModelVariableDataTable.Columns.Count; columnIndex++) 
						{
							DataColumn col = currentModelVariableDataTable.Columns[columnIndex]; 
							string columnName = col.ColumnName;

							if (!col.ReadOnly) 
							{
								if (modelVariable.ContainsKey(columnName)) 
								{
									try 
									{
										string val = modelVariable[columnName];
                                        
										bool foundProperty = false;

										PropertyDescriptorCollection properties = ((ICustomTypeDescriptor) variable).GetProperties();

										if (properties != null) {
											foreach (PropertyDescriptor pd in properties) {
												if (pd.Name == columnName) {
													foundProperty = true;
													break;
												}
											}
                                        }
                                        
										if (foundProperty) 
										{
											variable.SetPropertyValue(columnName, modelVariable[columnName]);
										}

										DataRow[] rows = currentModelVariableDataTable.Select("ID = " + idWithTheSameName.ToString());
										if (rows.Length != 0) 
										{
											rows[0][columnName] = val;
										}
										// AcceptChanges runs after each column, so the updated row
										// ends up marked unchanged.
										currentModelVariableDataTable.AcceptChanges();
									}
									catch 
									{
										// A failed column shows a message and the loop moves on to
										// the next column.
										string msgBadAttributeSetting   = Global.GetString("ErrorSettingAttribOfVar", Global.TgtResStr.messageBox     , "Tag2ModelVariableControl");
										string titleBadAttributeSetting = Global.GetString("ErrorSettingAttrib"     , Global.TgtResStr.messageBoxTitle, "VOModelVariableControl"       );
										MessageBox.Show(msgBadAttributeSetting, titleBadAttributeSetting, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
							} // if (!col.ReadOnly)
						} //for (int columnIndex = 0; columnIndex < currentModelVariableDataTable.Columns.Count; columnIndex++) 
					}

					// BIND variables to a new variable
					// if there is no variable with the same path and there is a simulation path present
					// we try to bind path to a model variable here.  
					if (false == string.IsNullOrEmpty(simpath[0]) && null != sim && idWithTheSameName < 0) 
					{
						if (!sim.Active) 
										 sim.Active = true;

						// bind the path to a matching new variable
						Hashtable data = sim.BindToPaths(simpath);

						// add unmatched paths
						if (data.Count == 0) 
						{
							// An empty result is recorded as, for example, "Unit1.T [simulation =
							// Sim A]" and shown after all variables are processed.
							errors.Add(simpath[0] + " [simulation = " + varSimName + "]");
						}

						//** import Variables
						IDictionaryEnumerator enumerator = data.GetEnumerator();
						while (enumerator.MoveNext()) 
						{
							IVariable mdV = enumerator.Value as IVariable;

							if (null != mdV) 
							{
								// create record for model variable DB
								int idx          = -1;
								DataRow varRow   = null;
								bool existingvar = false;

								// if existing var was found try to change its path
								if (existingbindedVariable > -1) 
								{
									// select row from current database with index as "ID" field value
									idx                                              = existingbindedVariable;
									ModelVariableController currentTagVariableData   = this._modelVariableController as ModelVariableController;
									// Rows.Find looks the ID up through the table's primary key.
									varRow                                           = currentModelVariableDataTable.Rows.Find(idx);
									ASWXLData.ModelVariableRow curModelVariableRow   = null;

									if (varRow != null) 
									{
										curModelVariableRow = varRow as ASWXLData.ModelVariableRow;
									}

									if (currentTagVariableData != null && curModelVariableRow != null)
									{
										// If TryChangePath succeeds, the old row keeps its ID and
										// gets the new path; otherwise the variable is added as a
										// new row below.
										existingvar = currentTagVariableData.TryChangePath(curModelVariableRow, simpath[0]);
									}
								}

								// if variable was not changed above
								if (!existingvar)
								{
									idx       = this.getWorkBook().DataSetController.ModelVariableController.AddVariable(mdV);
									varRow    = currentModelVariableDataTable.Rows.Find(idx);
								}

								if (varRow != null) 
								{
									// set properties for variables
									foreach (KeyValuePair<string, string> pair in modelVariable) 
									{
										try 
										{
											string key = pair.Key;
                                            
											// these keys are populated from the file and are skipped
											if (key != "SimulationName" && key != "SimulationFullPath" && key != "ID" && currentModelVariableDataTable.Columns.Contains(key) && !currentModelVariableDataTable.Columns[key].ReadOnly) 
											{
												bool foundProperty = false;
												foreach (PropertyDescriptor pd in ((ICustomTypeDescriptor) mdV).GetProperties()) 
												{
													if (pd.Name == currentModelVariableDataTable.Columns[key].ColumnName) 
													{
														foundProperty = true;
													}
												}
												if (foundProperty) 
												{
													mdV.SetPropertyValue(pair.Key, pair.Value);
												}
												varRow[pair.Key] = pair.Value;
											}
										}
										catch (Exception)
										{
										}
									}
								}
							}
						}
					}
				} // foreach (Dictionary<string, string> modelVariable in usableVariablesToModify) 

				//BEGIN ERROR check and output collected (If any).

				if (errors.Count > 0) 
				{
					// print error with the list of variables not loaded

					StringBuilder sb = new StringBuilder();

					//New Message                        
                    sb.Append(Global.GetString("FollowingVarsNotLoadedNotFound", Global.TgtResStr.messageBox, "Tag2ModelVariableControl"));
					sb.Append("\r\n");                      
					
					for (int i = 0; i < errors.Count; ++i) 
					{
						sb.Append("\r\n");
						sb.Append(errors[i]);
					}

					string titleVarsNotImported = Global.GetString("SomeVarNotFound", Global.TgtResStr.messageBoxTitle, "Tag2ModelVariableControl");
					MessageBox.Show(sb.ToString(), titleVarsNotImported, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				currentModelVariableDataTable.EndLoadData();
				// END OF MODELVARS PROCESSING

				// * TAG VARIABLES 
				importStructure.dataSet                 = Global.Application.ActiveWorkbook.DataSet;
				ASWXLData.TagVariableDataTable tagVarDT = importStructure.dataSet.TagVariable;
				importStructure.existingTagVars         = new Dictionary<string, int>();
				int tagVarIndex                         = -1;

				tagVarDT.BeginLoadData();

				foreach (Dictionary<string, string> curTagVarData in TagVariablesToModify) 
				{
					bool varexists = false;
					// Rebuilt on every pass, so a tag added for an earlier entry of this file is
					// found again and updated instead of added twice. Only the Name value is
					// matched against existing tag names.
					FillExistingTagVars(ref importStructure);

					foreach (KeyValuePair<string, string> pair in curTagVarData) 
					{
						if (pair.Key == "Name" && importStructure.existingTagVars.ContainsKey(pair.Value)) 
						{
							varexists = true;

							importStructure.existingTagVars.TryGetValue(pair.Value, out tagVarIndex);
						}
					}

					if (!varexists) 
					{
						ASWXLData.TagVariableRow newvar = tagVarDT.NewTagVariableRow();
						foreach (KeyValuePair<string, string> pair in curTagVarData) 
						{
							if (pair.Key != "ID") 
							{
								newvar[pair.Key] = pair.Value;
							}
						}
						tagVarDT.AddTagVariableRow(newvar);
					}
					else
					{
						// tagVarIndex is the ID found through the Name lookup above.
						DataRow[] rows = tagVarDT.Select("ID = " + tagVarIndex);
						foreach (KeyValuePair<string, string> pair in curTagVarData) 
						{
							if (pair.Key != "ID") 
							{
								rows[0][pair.Key] = pair.Value;
							}
						}
					}

					// AcceptChanges after each entry marks the new or changed row unchanged before
					// the next lookup rebuild.
					tagVarDT.AcceptChanges();
				}

				tagVarDT.EndLoadData();
				// END OF TAG VAR PROCESSING

				// **  Start IMPORT of the TAG2MODEL Table
				// TagVarID is the ID of the Tag that is attached to MdlVarID (ID of the Model Variable)

				ASWXLData.Tag2ModelDataTable t2mDT        = importStructure.dataSet.Tag2Model;
				importStructure.existingTag2ModelVars     = new List<Tuple<string, string>>();

				t2mDT.BeginLoadData();

				foreach (Dictionary<string, string> curTag2ModVarData in tag2ModelVariablesToModify) 
				{
					bool varexists = false;

					FindExistingTag2ModelVars(ref importStructure);
                    
					// Tuple<T2M.TagName T2M.MdlName>
					if (importStructure.existingTag2ModelVars.Any(et2m => et2m.Item1 == curTag2ModVarData["TagName"].ToString()
						&& et2m.Item2 == curTag2ModVarData["MdlName"].ToString()))
					{
						varexists = true;
					}

					if (false == varexists) 
					{
						t2mDT.BeginLoadData();

						ASWXLData.Tag2ModelRow newvar = t2mDT.NewTag2ModelRow();

						foreach (KeyValuePair<string, string> pair in curTag2ModVarData) 
						{
							if (validEITag2ModelAttributes.Contains(pair.Key))
							{
								if (pair.Key == "ID")
								{
									// The ID entry is assigned the new row's own ID, so the file's
									// ID never reaches the table.
									newvar[pair.Key] = newvar.ID;
									continue;
								}

								if (pair.Key == "TagName")
								{
									// Resolves the tag name to an ID by an exact, case-sensitive
									// scan of the tag table, which already includes tags added
									// above; with several matches the last one wins.
									foreach (DataRow row in tagVarDT.Rows)
									{
										if (row.Field<string>("Name").Equals(pair.Value))
										{
											newvar["TagVarID"] = row["ID"].ToString();
										}
									}
									continue;
								}

								if (pair.Key == "MdlName")
								{
									// Resolves the model name the same way over the model variable
									// table, which already includes variables added or rebound
									// above.
									foreach (DataRow row in currentModelVariableDataTable.Rows)
									{
										if (row.Field<string>("Name").Equals(pair.Value))
										{
											newvar["MdlVarID"] = row["ID"].ToString();
										}
									}
									continue;
								}

								// Any other listed column, such as Enable, Type, Ranges, TagMult
								// or TagOffset, is copied as text.
								newvar[pair.Key] = pair.Value;
							}
						}
						t2mDT.AddTag2ModelRow(newvar);

					} // if (!varexists) 

					t2mDT.EndLoadData();
				} // foreach (Dictionary<string, string> curTag2ModVarData in tag2ModelVariablesToModify) 

				t2mDT.EndLoadData();
				// END OF TAG2MODEL PROCESSING
                
			}// foreach (XmlNode simNode in xmlNodeList) 
		}

		/// <summary>
		/// Rebuilds the Name to ID map from the current tag table; Dictionary.Add throws if two
		/// tags share a name.
		/// </summary>
		private static void FillExistingTagVars(ref ImportVarsStructure importStructure) 
		{
			importStructure.existingTagVars.Clear();
			ASWXLData.TagVariableDataTable tagVarDT = importStructure.dataSet.TagVariable;

			foreach (ASWXLData.TagVariableRow row in tagVarDT) 
			{
				importStructure.existingTagVars.Add(row.Name.ToString(), row.ID);
			}
		}
		/// <summary>
		/// Rebuilds the list of (TagName, MdlName) pairs of every Tag2Model row, which the import
		/// uses to avoid adding the same link twice.
		/// </summary>
		private static void FindExistingTag2ModelVars(ref ImportVarsStructure importStructure ) {

			importStructure.existingTag2ModelVars.Clear();

			ASWXLData.Tag2ModelDataTable tag2ModelDT = importStructure.dataSet.Tag2Model;

			foreach (ASWXLData.Tag2ModelRow row in tag2ModelDT) {
				Tuple<string, string> row1 = Tuple.Create( row.TagName.ToString(), row.MdlName.ToString());
				importStructure.existingTag2ModelVars.Add(row1);
			}
		}
    }
}

/*
 * Edits an existing worksheet table through a wizard that adds a Rows tab, a template group and a
 * range picker to the tabs of TableWizardBase. TableBuilder.VariableIds is the ordered list of
 * child-table record IDs shown as rows, with -1 for a blank row. Adds, removes and inserts go into
 * VariableIds, whose ListChanged event rebuilds _rowList through SynchronizeRows. Moves and sorts
 * instead rearrange _rowList and copy the order back with UpdateRows. Range, override and
 * title/header changes all end in ValidateRange, which posts errors to tabErrorProvider. LoadForm
 * wires the template builder and memento events once, before base.LoadForm runs.
 */
using Range = BelneLia.ASWXL.Ranges.Range;
namespace BelneLia.ASWXL.Forms
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using BelneLia.Win32;
using BelneLia.ASWXL.Controls;
using BelneLia.ASWXL.Data;

using NaturalStringComparer = BelneLia.ASWXL.NaturalStringComparer;
using PropertyDescriptorComparer = BelneLia.ASWXL.PropertyDescriptorComparer;
using PrimitiveToPropertyComparer = BelneLia.ASWXL.PrimitiveToPropertyComparer;

public class TableModifyWizard : TableWizardBase
{
	/// <summary>
	/// Last start column pushed to the attribute items; Builder_RangeChanged compares against it so
	/// items are only rewritten when the column really moves.
	/// </summary>
	private int _startCol = 0;
	/// <summary>
	/// View over the child table sorted by ID, so that _rowDataView.Find(varId) in SynchronizeRows
	/// looks up records by ID.
	/// </summary>
	private DataView _rowDataView = null;
	/// <summary>
	/// Items bound to listRows, kept in the same order as TableBuilder.VariableIds so list indices
	/// double as VariableIds positions.
	/// </summary>
	private RowMapItemList _rowList = null;

	/// <summary>
	/// Worksheet row number of the first data row: the table's first row plus one for a counted
	/// title row and one for a header row; e.g. a table at row 5 with both gives 7.
	/// </summary>
	int _rowOffset = 0;

	/// <summary>
	/// Direction of the current row sort, toggled when the same column is sorted twice.
	/// </summary>
	private bool _lastRowSortAscending = false;
	/// <summary>
	/// Name of the column the rows were last sorted by; empty means unsorted, which UpdateRowSort
	/// shows as the plain label.
	/// </summary>
	private string _lastRowSort = string.Empty;

	/// <summary>
	/// Filled in Reload with one ColumnMenuItem per attribute column whose name does not start with
	/// '$'.
	/// </summary>
	private ContextMenu sortByMenu;
	private CheckBox reapplyStyleButton;
	/// <summary>
	/// Separate builder that holds the saved templates listed in advComboTemplates and tracks which
	/// one is current.
	/// </summary>
	private TableTemplateBuilder _templateBuilder;
	private CheckBox flipTableStatusCheckBox;

	/// <summary>
	/// Index in listRows.Columns of the "Row" binding column that InitializeRows adds first; used
	/// as the sort tie-break key.
	/// </summary>
	private const int RowColumnID = 0;		//Column being bound to Row#
	/// <summary>
	/// Number of extra properties RowMapItemList puts ahead of the data view's own properties (just
	/// "Row").
	/// </summary>
	private const int RowColumnCount = 1;

    private System.Windows.Forms.TabPage rowPage;
    private System.Windows.Forms.Button btnSortBy;
    private System.Windows.Forms.Button rowInsBlankButton;
    private System.Windows.Forms.Button rowRemoveButton;
    private System.Windows.Forms.Button rowAddButton;
    private BelneLia.ASWXL.Controls.ImageButton rowsDownButton;
    private BelneLia.ASWXL.Controls.ImageButton rowsUpButton;
    private System.Windows.Forms.Label lblRowsLabel;
    private BindingListView listRows;
    private System.Windows.Forms.GroupBox Template;
    private System.Windows.Forms.Button btnEditTemplate;
    private System.Windows.Forms.Button btnApplyTemplate;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox advComboTemplates;
    private System.Windows.Forms.Button btnRangeBrowser;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.TextBox textAddress;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

	public TableModifyWizard()
	{
		// Designer controls must exist before anything else touches them; the template builder is
		// created afterwards and only configured in LoadForm.
		InitializeComponent();
		_templateBuilder = new TableTemplateBuilder();
	}

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing && (components != null) )
        {
            components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableModifyWizard));
            this.reapplyStyleButton = new System.Windows.Forms.CheckBox();
            this.rowPage = new System.Windows.Forms.TabPage();
            this.btnSortBy = new System.Windows.Forms.Button();
            this.rowInsBlankButton = new System.Windows.Forms.Button();
            this.rowRemoveButton = new System.Windows.Forms.Button();
            this.rowAddButton = new System.Windows.Forms.Button();
            this.rowsDownButton = new BelneLia.ASWXL.Controls.ImageButton();
            this.rowsUpButton = new BelneLia.ASWXL.Controls.ImageButton();
            this.lblRowsLabel = new System.Windows.Forms.Label();
            this.listRows = new BelneLia.ASWXL.Controls.BindingListView();
            this.Template = new System.Windows.Forms.GroupBox();
            this.btnEditTemplate = new System.Windows.Forms.Button();
            this.btnApplyTemplate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.advComboTemplates = new System.Windows.Forms.ComboBox();
            this.btnRangeBrowser = new System.Windows.Forms.Button();
            this.addressLabel = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.sortByMenu = new System.Windows.Forms.ContextMenu();
            this.flipTableStatusCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tablePage.SuspendLayout();
            this.tableSettingsGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.columnsPage.SuspendLayout();
            this.rowPage.SuspendLayout();
            this.Template.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkHeadings
            // 
            resources.ApplyResources(this.checkHeadings, "checkHeadings");
            // 
            // comboFormat
            // 
            resources.ApplyResources(this.comboFormat, "comboFormat");
            // 
            // comboOverride
            // 
            resources.ApplyResources(this.comboOverride, "comboOverride");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnFinish
            // 
            resources.ApplyResources(this.btnFinish, "btnFinish");
            // 
            // propertyBrowser
            // 
            resources.ApplyResources(this.propertyBrowser, "propertyBrowser");
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "removeButton");
            // 
            // addDownButton
            // 
            resources.ApplyResources(this.addDownButton, "addDownButton");
            // 
            // listColumns
            // 
            resources.ApplyResources(this.listColumns, "listColumns");
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.rowPage);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.SetChildIndex(this.rowPage, 0);
            this.tabControl.Controls.SetChildIndex(this.columnsPage, 0);
            this.tabControl.Controls.SetChildIndex(this.tablePage, 0);
            // 
            // tablePage
            // 
            this.tablePage.Controls.Add(this.Template);
            resources.ApplyResources(this.tablePage, "tablePage");
            this.tablePage.Controls.SetChildIndex(this.addressGroup, 0);
            this.tablePage.Controls.SetChildIndex(this.tableSettingsGroup, 0);
            this.tablePage.Controls.SetChildIndex(this.Template, 0);
            // 
            // tableSettingsGroup
            // 
            this.tableSettingsGroup.Controls.Add(this.flipTableStatusCheckBox);
            resources.ApplyResources(this.tableSettingsGroup, "tableSettingsGroup");
            this.tableSettingsGroup.Controls.SetChildIndex(this.flipTableStatusCheckBox, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.mergeTitleCheckBox, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.insideBorderLabel, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.insideBorderComboBox, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.btnDefineHeadingStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.btnDefineTitleStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.lblHeadingStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.cboHeadingStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.borderLabel, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.comboBorders, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.formatLabel, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.comboFormat, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.checkHeadings, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.textTitle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.titleLabel, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.checkTitle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.bestFitCheckBox, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.lblTableStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.cboTableStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.lblTitleStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.cboTitleStyle, 0);
            this.tableSettingsGroup.Controls.SetChildIndex(this.btnDefineTableStyle, 0);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            // 
            // formatLabel
            // 
            resources.ApplyResources(this.formatLabel, "formatLabel");
            // 
            // borderLabel
            // 
            resources.ApplyResources(this.borderLabel, "borderLabel");
            // 
            // addressGroup
            // 
            this.addressGroup.Controls.Add(this.btnRangeBrowser);
            this.addressGroup.Controls.Add(this.addressLabel);
            this.addressGroup.Controls.Add(this.textAddress);
            resources.ApplyResources(this.addressGroup, "addressGroup");
            this.addressGroup.Controls.SetChildIndex(this.overrideLabel, 0);
            this.addressGroup.Controls.SetChildIndex(this.comboOverride, 0);
            this.addressGroup.Controls.SetChildIndex(this.textAddress, 0);
            this.addressGroup.Controls.SetChildIndex(this.addressLabel, 0);
            this.addressGroup.Controls.SetChildIndex(this.btnRangeBrowser, 0);
            // 
            // overrideLabel
            // 
            resources.ApplyResources(this.overrideLabel, "overrideLabel");
            // 
            // columnsPage
            // 
            resources.ApplyResources(this.columnsPage, "columnsPage");
            // 
            // bottomLine
            // 
            resources.ApplyResources(this.bottomLine, "bottomLine");
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "downButton");
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "upButton");
            // 
            // bestFitCheckBox
            // 
            resources.ApplyResources(this.bestFitCheckBox, "bestFitCheckBox");
            // 
            // btnAddBlank
            // 
            resources.ApplyResources(this.btnAddBlank, "btnAddBlank");
            // 
            // cboTableStyle
            // 
            resources.ApplyResources(this.cboTableStyle, "cboTableStyle");
            // 
            // lblTableStyle
            // 
            resources.ApplyResources(this.lblTableStyle, "lblTableStyle");
            // 
            // cboTitleStyle
            // 
            resources.ApplyResources(this.cboTitleStyle, "cboTitleStyle");
            // 
            // lblTitleStyle
            // 
            resources.ApplyResources(this.lblTitleStyle, "lblTitleStyle");
            // 
            // cboHeadingStyle
            // 
            resources.ApplyResources(this.cboHeadingStyle, "cboHeadingStyle");
            // 
            // lblHeadingStyle
            // 
            resources.ApplyResources(this.lblHeadingStyle, "lblHeadingStyle");
            // 
            // btnDefineTableStyle
            // 
            resources.ApplyResources(this.btnDefineTableStyle, "btnDefineTableStyle");
            // 
            // btnDefineTitleStyle
            // 
            resources.ApplyResources(this.btnDefineTitleStyle, "btnDefineTitleStyle");
            // 
            // btnDefineHeadingStyle
            // 
            resources.ApplyResources(this.btnDefineHeadingStyle, "btnDefineHeadingStyle");
            // 
            // insideBorderComboBox
            // 
            resources.ApplyResources(this.insideBorderComboBox, "insideBorderComboBox");
            // 
            // insideBorderLabel
            // 
            resources.ApplyResources(this.insideBorderLabel, "insideBorderLabel");
            // 
            // mergeTitleCheckBox
            // 
            resources.ApplyResources(this.mergeTitleCheckBox, "mergeTitleCheckBox");
            // 
            // reapplyStyleButton
            // 
            resources.ApplyResources(this.reapplyStyleButton, "reapplyStyleButton");
            this.reapplyStyleButton.Name = "reapplyStyleButton";
            // 
            // rowPage
            // 
            this.rowPage.Controls.Add(this.btnSortBy);
            this.rowPage.Controls.Add(this.rowInsBlankButton);
            this.rowPage.Controls.Add(this.rowRemoveButton);
            this.rowPage.Controls.Add(this.rowAddButton);
            this.rowPage.Controls.Add(this.rowsDownButton);
            this.rowPage.Controls.Add(this.rowsUpButton);
            this.rowPage.Controls.Add(this.lblRowsLabel);
            this.rowPage.Controls.Add(this.listRows);
            resources.ApplyResources(this.rowPage, "rowPage");
            this.rowPage.Name = "rowPage";
            // 
            // btnSortBy
            // 
            resources.ApplyResources(this.btnSortBy, "btnSortBy");
            this.btnSortBy.Name = "btnSortBy";
            this.btnSortBy.Click += new System.EventHandler(this.btnSortBy_Click);
            // 
            // rowInsBlankButton
            // 
            resources.ApplyResources(this.rowInsBlankButton, "rowInsBlankButton");
            this.rowInsBlankButton.Name = "rowInsBlankButton";
            this.rowInsBlankButton.Click += new System.EventHandler(this.rowInsBlankButton_Click);
            // 
            // rowRemoveButton
            // 
            resources.ApplyResources(this.rowRemoveButton, "rowRemoveButton");
            this.rowRemoveButton.Name = "rowRemoveButton";
            this.rowRemoveButton.Click += new System.EventHandler(this.rowRemoveButton_Click);
            // 
            // rowAddButton
            // 
            resources.ApplyResources(this.rowAddButton, "rowAddButton");
            this.rowAddButton.Name = "rowAddButton";
            this.rowAddButton.Click += new System.EventHandler(this.rowAddButton_Click);
            // 
            // rowsDownButton
            // 
            resources.ApplyResources(this.rowsDownButton, "rowsDownButton");
            this.rowsDownButton.Name = "rowsDownButton";
            this.rowsDownButton.Click += new System.EventHandler(this.rowsDownButton_Click);
            // 
            // rowsUpButton
            // 
            resources.ApplyResources(this.rowsUpButton, "rowsUpButton");
            this.rowsUpButton.Name = "rowsUpButton";
            this.rowsUpButton.Click += new System.EventHandler(this.rowsUpButton_Click);
            // 
            // lblRowsLabel
            // 
            resources.ApplyResources(this.lblRowsLabel, "lblRowsLabel");
            this.lblRowsLabel.Name = "lblRowsLabel";
            // 
            // listRows
            // 
            resources.ApplyResources(this.listRows, "listRows");
            this.listRows.DataSource = null;
            this.listRows.FullRowSelect = true;
            this.listRows.HideSelection = false;
            this.listRows.ItemCount = 0;
            this.listRows.Name = "listRows";
            this.listRows.UseCompatibleStateImageBehavior = false;
            this.listRows.View = System.Windows.Forms.View.Details;
            this.listRows.SelectedIndexChanged += new System.EventHandler(this.listRows_SelectedIndexChanged);
            // 
            // Template
            // 
            this.Template.Controls.Add(this.btnEditTemplate);
            this.Template.Controls.Add(this.btnApplyTemplate);
            this.Template.Controls.Add(this.label2);
            this.Template.Controls.Add(this.advComboTemplates);
            resources.ApplyResources(this.Template, "Template");
            this.Template.Name = "Template";
            this.Template.TabStop = false;
            // 
            // btnEditTemplate
            // 
            resources.ApplyResources(this.btnEditTemplate, "btnEditTemplate");
            this.btnEditTemplate.Name = "btnEditTemplate";
            this.btnEditTemplate.Click += new System.EventHandler(this.btnEditTemplate_Click);
            // 
            // btnApplyTemplate
            // 
            resources.ApplyResources(this.btnApplyTemplate, "btnApplyTemplate");
            this.btnApplyTemplate.Name = "btnApplyTemplate";
            this.btnApplyTemplate.Click += new System.EventHandler(this.btnApplyTemplate_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // advComboTemplates
            // 
            resources.ApplyResources(this.advComboTemplates, "advComboTemplates");
            this.advComboTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.advComboTemplates.Name = "advComboTemplates";
            this.advComboTemplates.SelectedIndexChanged += new System.EventHandler(this.advComboTemplates_SelectedIndexChanged);
            // 
            // btnRangeBrowser
            // 
            resources.ApplyResources(this.btnRangeBrowser, "btnRangeBrowser");
            this.btnRangeBrowser.Name = "btnRangeBrowser";
            this.btnRangeBrowser.Click += new System.EventHandler(this.btnRangeBrowser_Click);
            // 
            // addressLabel
            // 
            resources.ApplyResources(this.addressLabel, "addressLabel");
            this.addressLabel.Name = "addressLabel";
            // 
            // textAddress
            // 
            resources.ApplyResources(this.textAddress, "textAddress");
            this.textAddress.Name = "textAddress";
            this.textAddress.ReadOnly = true;
            // 
            // flipTableStatusCheckBox
            // 
            resources.ApplyResources(this.flipTableStatusCheckBox, "flipTableStatusCheckBox");
            this.flipTableStatusCheckBox.Name = "flipTableStatusCheckBox";
            this.flipTableStatusCheckBox.UseVisualStyleBackColor = true;
            this.flipTableStatusCheckBox.CheckedChanged += new System.EventHandler(this.flipTableStatusCheckBox_CheckedChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.reapplyStyleButton);
            this.Name = "TableModifyWizard";
            this.Controls.SetChildIndex(this.btnFinish, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.bottomLine, 0);
            this.Controls.SetChildIndex(this.reapplyStyleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tablePage.ResumeLayout(false);
            this.tableSettingsGroup.ResumeLayout(false);
            this.tableSettingsGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.addressGroup.PerformLayout();
            this.columnsPage.ResumeLayout(false);
            this.rowPage.ResumeLayout(false);
            this.Template.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion

	public new ModifyTableBuilder TableBuilder
	{
		// Casts the base builder; CreateBuilder below always supplies a ModifyTableBuilder, so the
		// cast succeeds for this form.
		get	{ return _builder as ModifyTableBuilder; }
	}

	//**********************************************************************
	// Method:	CreateBuilder
	//**********************************************************************
	protected override BaseTableBuilder CreateBuilder()
	{
		// Supplies the builder that the TableBuilder property casts back to.
		return new ModifyTableBuilder( false );
	}   

	//**********************************************************************
	// Property:    StartColumn
	// Purpose:		Gets the column specified in the user entered Address.
	//**********************************************************************
	public override int StartColumn
	{
		get
		{
			// Excel column numbers are 1-based, so a table at C5 gives 3; 0 means no range has
			// been chosen yet.
			return ( TableBuilder.TableRange == null
				? 0 : TableBuilder.TableRange.Column );
        }
    }

	//**********************************************************************
	// Method:		ShowColumnTab
	// Purpose:		Displays the table Attributes tab.
	//**********************************************************************
	public void ShowColumnTab()
	{
		this.tabControl.SelectedTab = this.columnsPage;
	}

	//**********************************************************************
	// Method:		ShowRowTab
	// Purpose:		Displays the Rows tab.
	//**********************************************************************
	public void ShowRowTab()
	{
		this.tabControl.SelectedTab = this.rowPage;
	}

	//**********************************************************************
	// Method:		Unload
	//**********************************************************************
	protected override void Unload()
	{
		base.Unload();

		// Detaches the same handlers LoadForm and Reload attach; removing a new delegate works
		// because delegates compare equal by target and method.
		TableBuilder.Memento.OverrideChanged -= new EventHandler( Memento_OverrideChanged );
		TableBuilder.Memento.HasTitleRowChanged -= new EventHandler( Memento_HasTitleRowChanged );
		TableBuilder.Memento.HasHeaderRowChanged -= new EventHandler( Memento_HasHeaderRowChanged );
		_templateBuilder.CurrentTemplateChanged -= new EventHandler( _templateBuilder_CurrentTemplateChanged );
	}

	//**********************************************************************
	// Method:		LoadForm
	// Purpose:		Load form.
	//**********************************************************************
	public override void LoadForm()
	{
		// The template setup and memento subscriptions run only on the first load; base.LoadForm
		// runs every time.
		if ( !form_loaded )
		{
			// The template builder is pointed at the same owner and tables before RestoreTemplates
			// loads the saved templates.
			_templateBuilder.Owner = Builder.Owner;
			_templateBuilder.ParentTable = Builder.ParentTable;
			_templateBuilder.ChildTable = Builder.ChildTable;

			// Subscribed before restoring so any change of current template during the restore
			// updates the button state.
			_templateBuilder.CurrentTemplateChanged += new EventHandler( _templateBuilder_CurrentTemplateChanged );
			_templateBuilder.RestoreTemplates();
			advComboTemplates.DisplayMember = "Name";
			// Captured first because binding a ComboBox DataSource selects the first item and
			// fires SelectedIndexChanged, which would overwrite CurrentTemplate; the saved value
			// is selected again afterwards.
			TableTemplate curTemplate = _templateBuilder.CurrentTemplate;
			advComboTemplates.DataSource = _templateBuilder.Templates;
			advComboTemplates.SelectedItem = curTemplate;

			// The restyle option is offered only when the table already has a base range; it
			// starts checked, and OnFinish reads it only while visible.
			if ( this.TableBuilder.BaseRange != null )
			{
				reapplyStyleButton.Visible = true;
				reapplyStyleButton.Checked = true;
			}

			// Sets Apply/Edit and the combo's enabled state from the restored templates.
			UpdateCurrentTemplate();

			TableBuilder.Memento.OverrideChanged += new EventHandler( Memento_OverrideChanged );
			TableBuilder.Memento.HasTitleRowChanged += new EventHandler( Memento_HasTitleRowChanged );
			TableBuilder.Memento.HasHeaderRowChanged += new EventHandler( Memento_HasHeaderRowChanged );
		}

		base.LoadForm();
	}

	//**********************************************************************
	// Method:		Reload
	//**********************************************************************
	protected override void Reload()
	{
		base.Reload();

		// Rebuilds the Sort By menu from the builder's attribute columns, skipping names beginning
		// with '$'.
		DataColumn[] cols = TableBuilder.AttributeColumns;
		EventHandler sortByMenuClickHandler = new EventHandler( SortByMenu_click );

		for ( int i = 0; i < cols.Length; i++ )
		{
			string heading = cols[i].ColumnName;

			if ( heading[ 0 ] != '$' )
			{
				sortByMenu.MenuItems.Add( new ColumnMenuItem( cols[ i ], sortByMenuClickHandler ) );
			}
		}

		// Runs after base.Reload so attributeList is already populated for the row columns.
		InitializeRows();

		TableBuilder.RangeChanged += new EventHandler( Builder_RangeChanged );

		// Each handler is removed before being added so it ends up attached exactly once, whether
		// LoadForm attached it already or Unload removed it (as in btnApplyTemplate_Click).
		TableBuilder.Memento.OverrideChanged -= new EventHandler( Memento_OverrideChanged );
		TableBuilder.Memento.HasTitleRowChanged -= new EventHandler( Memento_HasTitleRowChanged );
		TableBuilder.Memento.HasHeaderRowChanged -= new EventHandler( Memento_HasHeaderRowChanged );
		TableBuilder.Memento.OverrideChanged += new EventHandler( Memento_OverrideChanged );
		TableBuilder.Memento.HasTitleRowChanged += new EventHandler( Memento_HasTitleRowChanged );
		TableBuilder.Memento.HasHeaderRowChanged += new EventHandler( Memento_HasHeaderRowChanged );
		_templateBuilder.CurrentTemplateChanged -= new EventHandler( _templateBuilder_CurrentTemplateChanged );
		_templateBuilder.CurrentTemplateChanged += new EventHandler( _templateBuilder_CurrentTemplateChanged );

		// Setting Checked raises CheckedChanged, which writes the same value back into the
		// memento.
		flipTableStatusCheckBox.Checked = Builder.Memento.FlipTableStatus;

		// Selects the table's range in the workbook so it is visible behind the wizard.
		RangeManager.Select( TableBuilder.TableRange );
		textAddress.Text = TableBuilder.TableAddress;

		// Flipping is turned off when the parent table name contains "Tag".
		if ( TableBuilder.ParentTable.Contains ( "Tag" ) )
		{
			flipTableStatusCheckBox.Enabled = false;
		}

		// Replaces the column bindings set up so far, including the row columns InitializeRows
		// just built.
		HideExcelColumnNames();

		// Run last so the error icons reflect the fully loaded state.
		ValidateRange();
	}

	//**********************************************************************
	// Method:		btnRangeBrowser_Click
	//**********************************************************************
	private void btnRangeBrowser_Click(object sender, System.EventArgs e)
	{
		// Does nothing when no Excel application object is available.
		if ( Global.Application.UnderlyingObject != null )
		{
			// Foreground switching is locked while the organizer and wizard are hidden, then
			// unlocked and Excel activated; DoEvents lets the hide take effect before the input
			// box appears.
			User32.LockSetForegroundWindow( User32.LockSetForegroundWindowFlags.Lock );
			// Remembered so only an organizer that was visible is shown again afterwards.
			bool organizerVisible =	Global.Application.Organizer != null
				&& Global.Application.Organizer.Visible;
			if ( organizerVisible )
			{
				Global.Application.Organizer.Hide();
			}

			this.Visible = false;

			User32.LockSetForegroundWindow( User32.LockSetForegroundWindowFlags.Unlock );
			User32.SetActiveWindow( Global.ExcelWin.Handle );
			System.Windows.Forms.Application.DoEvents();

			string message = Global.GetString( "EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl" );
			string title = Global.GetString( "TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController" );

			object result = 
				Global.InputBox(
					message,
					title,
					TableBuilder.TableAddress,
					Type.Missing,
					Type.Missing,
					Type.Missing,
					Type.Missing,
					8 );

			// A Range result is used directly and a non-empty string is parsed as an address; any
			// other result leaves TableRange unchanged.
			if ( result != null )
			{
				if ( result is Microsoft.Office.Interop.Excel.Range )
				{
					// Assigning TableRange may raise RangeChanged, which Builder_RangeChanged
					// handles.
					TableBuilder.TableRange = result as Microsoft.Office.Interop.Excel.Range;
				}
				else if ( result is string && ( result as string ).Length > 0 )
				{
					TableBuilder.TableRange = RangeManager.GetRangeFromAddress( TableBuilder.Owner, result as string );
				}
			}

			if ( organizerVisible )
			{
				Global.Application.Organizer.Show();
			}

			// The wizard is shown again whether or not a range was chosen.
			this.Visible = true;
		}
	}

	private void textAddress_Validated(object sender, System.EventArgs e)
	{
		// Re-runs the range checks after the address box loses focus.
		ValidateRange();
	}

	//**********************************************************************
	// Method:		ValidateRange
	//**********************************************************************
	private void ValidateRange()
	{
		// Both errors stay null unless a check fails; passing null to SetError clears any earlier
		// message.
		string rangeError = null;
		string overrideError = null;
		Microsoft.Office.Interop.Excel.Range range = TableBuilder.TableRange;

		// Checks run in order and stop at the first failure: missing range, several areas,
		// protected sheet, then the chosen override option.
		if ( range == null )
		{
			rangeError = Global.GetString( "TableAddressMustBeSpecified", Global.TgtResStr.error, "TableModifyWizard" );
		}
		else if ( range.Areas.Count != 1 )
		{
			rangeError = Global.GetString( "TableAddressMustBeASingleContigousRange", Global.TgtResStr.error, "TableModifyWizard" );
		}
		else if ( range.Worksheet.ProtectContents )
		{
			rangeError = Global.GetString( "TableAddressIsOneProtectedWorkSheet", Global.TgtResStr.error, "TableModifyWizard" );
		}
		else
		{
			OverrideItem optionItem = comboOverride.SelectedItem as OverrideItem;

			// With no option or None, the target must be empty apart from the base range, unless
			// OverrideRangeByDefault allows writing over it.
			if ( optionItem == null || optionItem.Option == OverrideOption.None )
			{
				if ( !RangeManager.IsEmpty( TableBuilder.TableRange, TableBuilder.BaseRange ) && !OverrideRangeByDefault )
				{
					rangeError = Global.GetString( "SuggestedTableRangeIsNotEmpty", Global.TgtResStr.error, "TableModifyWizard" );
				}
			}
			else if ( optionItem.Option == OverrideOption.Override )
			{
				// Override: every managed range that intersects the target is compared by A1
				// address with the base range, and any other table is an error; with no base range
				// nothing is flagged.
				Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections( TableBuilder.TableRange );

				foreach ( Range item in intersections )
				{
					Microsoft.Office.Interop.Excel.Range inner = item.UnderlyingObject;

					if ( inner != null )
					{
						if ( TableBuilder.BaseRange != null )
						{
							if ( inner.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing) !=
								TableBuilder.BaseRange.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing) )
							{
								rangeError = Global.GetString( "TableRangeCantIntersetExistingTable", Global.TgtResStr.error, "TableModifyWizard" );
								break;
							}
						}
					}
				}
			}
			else if ( optionItem.Option == OverrideOption.ShiftDown )
			{
				// ShiftDown: tables in the target's columns are checked. lastInnerRow is one past
				// the last row, so a table counts if it reaches the target's top row or lower, and
				// it fails if it sticks out left or right. E.g. target C5:E10 (column 3, lastCol
				// 6) and a table at B20:D25 (innerCol 2 < 3) give the error.
				try
				{
					int row = range.Row;
					int column = range.Column;
					// Like lastCol, this is one past the last row rather than the last row itself.
					int lastRow = row + range.Rows.Count;
					int lastCol = column + range.Columns.Count;

					Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(
						TableBuilder.TableRange.EntireColumn );

					foreach ( Range item in intersections )
					{
						Microsoft.Office.Interop.Excel.Range inner = item.UnderlyingObject;

						// The table being modified is skipped, since it moves with the change.
						if ( inner != TableBuilder.BaseRange )
						{
							int innerRow = inner.Row;
							int innerCol = inner.Column;
							int lastInnerRow = innerRow + inner.Rows.Count;
							int lastInnerCol = innerCol + inner.Columns.Count;

							if ( lastInnerRow >= row )
							{
								if ( innerCol < column || lastInnerCol > lastCol )
								{
									overrideError = Global.GetString( "OneOrMoreTablesBelowInserRangeCantBeShifted", Global.TgtResStr.error, "TableModifyWizard" );
									break;
								}
							}
						}
					}
				}
				catch
				{
				}
			}
			else if ( optionItem.Option == OverrideOption.ShiftRight )
			{
				// ShiftRight mirrors ShiftDown: tables in the target's rows count when they reach
				// its first column, and fail if they extend above or below the target rows.
				try
				{
					int row = range.Row;
					int column = range.Column;
					int lastRow = row + range.Rows.Count;
					int lastCol = column + range.Columns.Count;

					Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(
						TableBuilder.TableRange.EntireRow );

					foreach ( Range item in intersections )
					{
						Microsoft.Office.Interop.Excel.Range inner = item.UnderlyingObject;

						if ( inner != TableBuilder.BaseRange )
						{
							int innerRow = inner.Row;
							int innerCol = inner.Column;
							int lastInnerRow = innerRow + inner.Rows.Count;
							int lastInnerCol = innerCol + inner.Columns.Count;

							if ( lastInnerCol >= column )
							{
								if ( innerRow < row || lastInnerRow > lastRow )
								{
									overrideError = Global.GetString( "OneOrMoreTablesBelowInserRangeCantBeShifted", Global.TgtResStr.error, "TableModifyWizard" );
									break;
								}
							}
						}
					}
				}
				catch
				{
				}
			}
		}

		// Both providers are set every time, so a passing check clears its old message.
		tabErrorProvider.SetError( btnRangeBrowser, rangeError );
		tabErrorProvider.SetError( comboOverride, overrideError );
	}

	//**********************************************************************
	// Method:		Builder_RangeChanged
	//**********************************************************************
	private void Builder_RangeChanged(object sender, System.EventArgs e)
	{
		RangeManager.Select( TableBuilder.TableRange );

		// Attribute items are renumbered only when the start column actually changes.
		if ( this.StartColumn != _startCol )
		{
			_startCol = this.StartColumn;

			foreach ( AttributeMapItem item in this.attributeList )
				item.StartColumn = this.StartColumn;
		}

		// A flipped table counts only the header row; otherwise title and header both push data
		// down. E.g. a range at row 3 with title and header gives 5, or 4 when flipped.
		int rowOffset = ( TableBuilder.Memento.FlipTableStatus ?
			( TableBuilder.Memento.HasHeaderRow ? 1 : 0 ) + TableBuilder.TableRange.Row :
			( TableBuilder.Memento.HasTitleRow ? 1 : 0 )
			+ ( TableBuilder.Memento.HasHeaderRow ? 1 : 0 )
			+ TableBuilder.TableRange.Row );

		// Rows are renumbered and VariableIds rewritten only when the offset changes.
		if ( rowOffset != _rowOffset )
		{
			_rowOffset = rowOffset;
			UpdateRows();
		}

		textAddress.Text = TableBuilder.TableAddress;

		ValidateRange();
	}

	//**********************************************************************
	// Method:		btnApplyTemplate_Click
	//**********************************************************************
	private void btnApplyTemplate_Click(object sender, System.EventArgs e)
	{
		TableTemplate template = advComboTemplates.SelectedItem as TableTemplate;

		if ( template != null )
		{
			// Handlers are detached, the builder is reset from the template's memento, and Reload
			// rebuilds the form and reattaches them from the new state.
			Unload();

			TableBuilder.ResetFromMemento( template.Memento );

			Reload();
		}
	}

	//**********************************************************************
	// Method:		btnEditTemplate_Click
	//**********************************************************************
	private void btnEditTemplate_Click(object sender, System.EventArgs e)
	{
		// The template wizard gets its own builder with the same owner, tables and field IDs, and
		// opens on the template selected here.
		using ( TableTemplateWizard wizard = new TableTemplateWizard() )
		{
			TableTemplateBuilder builder = wizard.TableBuilder;

			builder.Owner = TableBuilder.Owner;
			builder.ParentTable = TableBuilder.ParentTable;
			builder.ChildTable = TableBuilder.ChildTable;

			builder.FieldIds.AddRange( TableBuilder.FieldIds );

			builder.RestoreTemplates();
			builder.CurrentTemplate = advComboTemplates.SelectedItem as TableTemplate;

			DialogResult result = wizard.ShowDialog( this );

			// The list is reloaded whatever the result; only OK moves the combo to the template
			// chosen in the dialog.
			UpdateTemplateList();

			if ( result == DialogResult.OK )
			{
				TableTemplate selected = wizard.TableBuilder.CurrentTemplate;

				if ( selected != null )
				{
					advComboTemplates.SelectedItem = selected;
				}
			}
		}
	}

	//**********************************************************************
	// Method:		UpdateTemplateList
	//**********************************************************************
	private void UpdateTemplateList()
	{
		// Assigning a new DataSource resets the selection, so it is saved first and restored
		// afterwards.
		object tempItem = advComboTemplates.SelectedItem;

		_templateBuilder.RestoreTemplates();
		advComboTemplates.DataSource = _templateBuilder.Templates;

		advComboTemplates.SelectedItem = tempItem;
	}

	//**********************************************************************
	// Method:		advComboTemplates_SelectedIndexChanged
	//**********************************************************************
	private void advComboTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Setting CurrentTemplate raises CurrentTemplateChanged, which comes back through
		// UpdateCurrentTemplate.
		_templateBuilder.CurrentTemplate = advComboTemplates.SelectedItem as TableTemplate;
	}

	//**********************************************************************
	// Method:		_templateBuilder_CurrentTemplateChanged
	//**********************************************************************
	private void _templateBuilder_CurrentTemplateChanged(object sender, System.EventArgs e)
	{
		UpdateCurrentTemplate();
	}

	//**********************************************************************
	// Method:		UpdateCurrentTemplate
	//**********************************************************************
	private void UpdateCurrentTemplate()
	{
		// Apply and Edit need a current template; the combo is disabled when no templates exist.
		btnApplyTemplate.Enabled = btnEditTemplate.Enabled =
			_templateBuilder.CurrentTemplate != null;
		advComboTemplates.Enabled = _templateBuilder.Templates.Count > 0;
	}

	private void flipTableStatusCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		// The check box can change before a memento exists; the value is then ignored.
		if ( Builder.Memento == null )
        {
			return;
        }

		Builder.Memento.FlipTableStatus = flipTableStatusCheckBox.Checked;
	}

	//**********************************************************************
	// Method:		InitializeRows
	// Purpose:		Reloads the rows.
	//**********************************************************************
	private void InitializeRows()
	{
		// Empty filter, sorted by ID, current rows only; the ID sort is what Find relies on.
		DataTable childTable = TableBuilder.Owner.DataSet.Tables[TableBuilder.ChildTable];
		_rowDataView = new DataView( childTable, string.Empty, "ID", DataViewRowState.CurrentRows );
		// Capacity matches the number of referenced records.
		_rowList = new RowMapItemList( _rowDataView, TableBuilder.VariableIds.Count );
		PropertyDescriptorCollection properties = _rowList.GetItemProperties( null );

		listRows.ClearBindingColumns();
		// First column is the worksheet row number, titled "*", 30 pixels wide; it sits at
		// RowColumnID.
		listRows.AddBindingColumn( properties.Find( "Row", false ), "*", 30 );

		foreach ( AttributeMapItem item in attributeList )
		{
			// One column per attribute, found by attribute name among the properties inherited
			// from the data view.
			PropertyDescriptor binding = ( PropertyDescriptor ) properties.Find( item.Attribute, false );
			listRows.AddBindingColumn( binding, item.Heading );
		}

		// Same offset rule as Builder_RangeChanged, but treating a missing range as row 0.
		if ( TableBuilder.Memento.FlipTableStatus )
		{
			_rowOffset = ( TableBuilder.Memento.HasHeaderRow ? 1 : 0 ) + ( TableBuilder.TableRange != null ? TableBuilder.TableRange.Row : 0 );
		}
		else
		{
			_rowOffset = ( TableBuilder.Memento.HasTitleRow ? 1 : 0 ) + ( TableBuilder.Memento.HasHeaderRow ? 1 : 0 ) + ( TableBuilder.TableRange != null ? TableBuilder.TableRange.Row : 0 );

		}		

		// The offset must be set first because SynchronizeRows numbers each item from it; the list
		// is filled before it is bound.
		SynchronizeRows();
		ValidateRows();
		listRows.DataSource = _rowList;

		// From here on, adds, removes and inserts in VariableIds rebuild the row list through
		// Rows_ListChanged.
		TableBuilder.VariableIds.ListChanged += new ListChangedEventHandler( Rows_ListChanged );

		listRows.AutoFitColumnHeaders();
	}

	//**********************************************************************
	// Method:		HideExcelColumnNames
	//**********************************************************************
	private void HideExcelColumnNames()
	{
		// The column list is rebound to just Heading and Caption, with titles from the localized
		// resources.
		listColumns.Columns.Clear();
		listColumns.ClearBindingColumns();
		PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( typeof( AttributeMapItem ) );

		listColumns.AddBindingColumn(
			properties.Find( "Heading", false ),
			Global.Application.RM.GetString(
				PropertyDescriptorInternational.ConstructPropertyResKey(
					"GlobalListGridViewColumn",
					"Heading",
					PropAttrib.DisplayName ) ),
				100,
				HorizontalAlignment.Left );

		listColumns.AddBindingColumn(
			properties.Find( "Caption", false ),
			Global.Application.RM.GetString(
				PropertyDescriptorInternational.ConstructPropertyResKey(
					"GlobalListGridViewColumn",
					"Attribute",
					PropAttrib.DisplayName ) ),
			100,
			HorizontalAlignment.Left );

		// When the row list exists, listRows is rebuilt with attribute columns only, without the
		// Row column InitializeRows added.
		ITypedList itemSource = _rowList as ITypedList;

		if ( itemSource != null )
		{
			listRows.Columns.Clear();
			PropertyDescriptorCollection itemProperties =
				itemSource.GetItemProperties( null );

			listRows.ClearBindingColumns();

			foreach ( AttributeMapItem item in attributeList )
			{
				PropertyDescriptor binding =
					itemProperties.Find( item.Attribute, false );
				listRows.AddBindingColumn( binding, item.Heading );
			}
			listRows.AutoFitColumnHeaders();
		}
	}

	//**********************************************************************
	// Method:		UpdateRowColumns
	//**********************************************************************
	private void UpdateRowColumns()
	{
		// Rebuilds one listRows column per attribute; called when the attribute list changes.
		listRows.Columns.Clear();
		ITypedList itemSource = _rowList as ITypedList;

		if ( itemSource != null )
		{
			PropertyDescriptorCollection itemProperties =
				itemSource.GetItemProperties( null );

			listRows.ClearBindingColumns();

			foreach ( AttributeMapItem item in attributeList )
			{
				PropertyDescriptor binding =
					itemProperties.Find( item.Attribute, false );
				listRows.AddBindingColumn( binding, item.Heading );
			}
		}

		listRows.AutoFitColumnHeaders();
	}

	//**********************************************************************
	// Method:		UpdateRows
	// Purpose:		Match the row and variable id's.
	//**********************************************************************
	private void UpdateRows()
	{
		// For each position, sets the worksheet row to offset plus index and stores the item's
		// record ID, or -1 for a blank, into VariableIds at that index. E.g. offset 7: the third
		// item gets row 9. VariableIds needs at least as many entries as _rowList.
		DataColumn columnID = _rowDataView.Table.Columns["ID"];

		for ( int index = 0; index < _rowList.Count; index++ )
		{
			RowMapItem item = _rowList[ index ] as RowMapItem;
			item.Row = _rowOffset + index;
			// If VariableIds reports these writes as ItemChanged, Rows_ListChanged ignores them,
			// so copying the order back does not trigger a resync.
			TableBuilder.VariableIds[ index ] = item.View != null ? ( int ) ( item.View.Row[ columnID ] ) : -1;
		}
	}

	//**********************************************************************
	// Method:		UpdateRowSort
	//**********************************************************************
	private void UpdateRowSort()
	{
		if ( _lastRowSort != null && _lastRowSort.Length > 0 )
		{
			// E.g. "&Rows:  (Sorted by Name [ASC])"; the & marks the label's access key.
			lblRowsLabel.Text = string.Format( "&Rows:  (Sorted by {0} [{1}])", _lastRowSort, ( _lastRowSortAscending ? "ASC" : "DESC" ) );
		}
		else
		{
			lblRowsLabel.Text = "&Rows:";
		}
	}

	//**********************************************************************
	// Method:		rowAddButton_Click
	//**********************************************************************
	private void rowAddButton_Click(object sender, System.EventArgs e)
	{
		using ( ModelVariableSelector selector = new ModelVariableSelector() )
		{
			// Works on a copy so that rows already referenced can be removed from what the
			// selector offers without touching the data set.
			DataTable table = TableBuilder.Owner.DataSet.Tables[ TableBuilder.ChildTable ].Copy();
			List<DataRow> removed = new List<DataRow>();

			foreach ( int varId in TableBuilder.VariableIds )
			{
				foreach ( DataRow row in table.Rows )
				{
					try
					{
						// Rows whose ID cannot be read as an int are left in the offered list.
						int rowId = ( int ) row[ "ID" ];
						if ( varId == rowId )
						{
							removed.Add( row );
							break;
						}
					}
					catch
					{
					}
				}
			}

			foreach( DataRow items in removed  )
			{
				// Removed after the scan, since a collection cannot be changed while it is being
				// enumerated.
				table.Rows.Remove( items );
			}

			selector.DataSource = table;
			selector.Attributes = TableBuilder.Memento.Attributes;

			DialogResult result = selector.ShowDialog( this );

			if ( result == DialogResult.OK )
			{
				int[] selectedIDs = selector.SelectedIDs;

				// Cancel or an empty selection changes nothing.
				if ( selectedIDs != null && selectedIDs.Length > 0 )
				{
					foreach ( int id in selectedIDs )
					{
						// IDs already present are skipped; each Add raises ListChanged, which adds
						// the matching row through SynchronizeRows.
						if ( !TableBuilder.VariableIds.Contains( id ) )
						{
							TableBuilder.VariableIds.Add( id );
						}
					}

					listRows.AutoFitColumnHeaders();
				}
			}
		}
	}

	//**********************************************************************
	// Method:		rowRemoveButton_Click
	//**********************************************************************
	private void rowRemoveButton_Click(object sender, System.EventArgs e)
	{
		ListView.SelectedIndexCollection selection = listRows.SelectedIndices;
		int[] selectedItems = new int[ selection.Count ];
		selection.CopyTo( selectedItems, 0 );
		// Removed from highest index to lowest so earlier removals do not shift the later ones;
		// e.g. {1,3} removes 3 then 1. Each removal resyncs the rows.
		Array.Sort( selectedItems );
		Array.Reverse( selectedItems );

		foreach ( int index in selectedItems )
		{
			TableBuilder.VariableIds.RemoveAt( index );
		}
	}

	//**********************************************************************
	// Method:		rowsUpButton_Click
	//**********************************************************************
	private void rowsUpButton_Click(object sender, System.EventArgs e)
	{
		// Nothing moves when the list is empty or the first row is selected, so a selected block
		// keeps its shape.
		if ( listRows.ItemCount == 0 )
		{
			return;
		}

		if ( listRows.IsItemSelected( 0 ) )
		{
			return;
		}

		IList items = listRows.DataSource;
		// indexArray[pos] holds the original index now at pos, tracking the permutation so
		// selection and focus can follow their items.
		int[] indexArray = new int[ items.Count ];
		
		for ( int i = 0; i < indexArray.Length; i++ )
			indexArray[ i ] = i;

		ListView.SelectedIndexCollection selection = listRows.SelectedIndices;
		int[] selectedItems = new int[ selection.Count ];
		selection.CopyTo( selectedItems, 0 );

		// Builder notifications are held back during the swaps and restored in finally even on
		// error.
		this.TableBuilder.SuspendNotifications++;
		try
		{
			foreach ( int index in selectedItems )
			{
				int indexPos = Array.IndexOf( indexArray, index ) ;

				// Each selected item swaps with its predecessor in both indexArray and the bound
				// list. E.g. A,B,C with {1,2} selected: B,A,C, then B,C,A.
				if ( indexPos > 0 )
				{
					int temp = indexArray[ indexPos - 1 ];
					indexArray[ indexPos - 1 ] = index;
					indexArray[ indexPos ] = temp;

					object t = items[ indexPos - 1 ];
					items[ indexPos - 1 ] = items[ indexPos ];
					items[ indexPos ] = t;
				}
			}

			// Copies the new order and row numbers back into VariableIds.
			UpdateRows();
		}
		finally
		{
			this.TableBuilder.SuspendNotifications--;
		}

		// Reselects the moved items at their new positions, and focus follows its item.
		listRows.ClearSelection();
		foreach ( int index in selectedItems )
		{
			listRows.SelectItem( Array.IndexOf( indexArray, index ) );
		}

		int focus = listRows.GetFocusedItem();

		listRows.FocusItem( Array.IndexOf( indexArray, focus ) );
	}

	//**********************************************************************
	// Method:		rowsDownButton_Click
	//**********************************************************************
	private void rowsDownButton_Click(object sender, System.EventArgs e)
	{
		if ( listRows.ItemCount == 0 )
		{
			return;
		}

		// Nothing moves when the list is empty or the last row is selected.
		if ( listRows.IsItemSelected( listRows.ItemCount - 1 ) )
		{
			return;
		}

		IList items = listRows.DataSource;
		int[] indexArray = new int[ items.Count ];
		
		for ( int i = 0; i < indexArray.Length; i++ )
			indexArray[ i ] = i;

		ListView.SelectedIndexCollection selection = listRows.SelectedIndices;
		int[] selectedItems = new int[ selection.Count ];
		selection.CopyTo( selectedItems, 0 );
		// Processed in reverse so lower items move first. E.g. A,B,C with {0,1} selected become
		// {1,0}: A,C,B, then C,A,B.
		Array.Reverse( selectedItems );

		this.TableBuilder.SuspendNotifications++;
		try
		{
			foreach ( int index in selectedItems )
			{
				int indexPos = Array.IndexOf( indexArray, index ) ;

				// Each item swaps with its successor in both indexArray and the bound list; the
				// last position has no successor.
				if ( indexPos >= 0 && indexPos < ( indexArray.Length - 1 ) )
				{
					int temp = indexArray[ indexPos + 1 ];
					indexArray[ indexPos + 1 ] = index;
					indexArray[ indexPos ] = temp;

					object t = items[ indexPos + 1 ];
					items[ indexPos + 1 ] = items[ indexPos ];
					items[ indexPos ] = t;
				}
			}

			// Copies the new order back into VariableIds while builder notifications are still
			// held back.
			UpdateRows();
		}
		finally
		{
			this.TableBuilder.SuspendNotifications--;
		}

		// Reselects the moved items at their new positions, and focus follows its item.
		listRows.ClearSelection();
		foreach ( int index in selectedItems )
		{
			listRows.SelectItem( Array.IndexOf( indexArray, index ) );
		}

		int focus = listRows.GetFocusedItem();

		listRows.FocusItem( Array.IndexOf( indexArray, focus ) );
	}

	//**********************************************************************
	// Method:		listRows_ColumnClick
	//**********************************************************************
	private void listRows_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		BindingListView.ColumnBinding binding = listRows.Columns[ e.Column ] as BindingListView.ColumnBinding;
		BindingListView.ColumnBinding keyBinding = listRows.Columns[ RowColumnID ] as BindingListView.ColumnBinding;
		IComparer comparer = null;

		// Clicking the sorted column again flips the direction; a new column starts ascending.
		if ( binding.FieldName == _lastRowSort )
		{
			comparer = new NaturalStringComparer( CompareOptions.IgnoreCase | CompareOptions.StringSort, !_lastRowSortAscending );
			_lastRowSortAscending = !_lastRowSortAscending;
		}
		else
		{
			comparer = new NaturalStringComparer( CompareOptions.IgnoreCase | CompareOptions.StringSort );
			_lastRowSort = binding.FieldName;
			_lastRowSortAscending = true;
		}

		// Sorts by the clicked property, then by the Row column to break ties.
		if ( binding.Property != null )
		{
			PropertyDescriptor[] properties =
				new PropertyDescriptor[]{ binding.Property, keyBinding.Property };
			IComparer[] comparers = new IComparer[]{ comparer, null};

			comparer = new PropertyDescriptorComparer( properties, comparers );
		}

		_rowList.Sort( comparer );

		// The sorted order becomes the table order: UpdateRows renumbers rows and rewrites
		// VariableIds.
		UpdateRows();
		UpdateRowSort();
		listRows.Update();
	}

	//**********************************************************************
	// Method:		listRows_SelectedIndexChanged
	//**********************************************************************
	private void listRows_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		UpdateListRows();
	}

	//**********************************************************************
	// Method:		UpdateListRows
	//**********************************************************************
	private void UpdateListRows()
	{
		// Remove needs any selection; Up is off when the first row is selected and Down when the
		// last is.
		if ( listRows.ItemCount != 0 && listRows.HasSelection() )
		{
			rowRemoveButton.Enabled = true;
			rowsUpButton.Enabled = !listRows.IsItemSelected( 0 );
			rowsDownButton.Enabled = !listRows.IsItemSelected( listRows.ItemCount - 1 );
		}
		else
		{
			rowRemoveButton.Enabled = false;
			rowsUpButton.Enabled = false;
			rowsDownButton.Enabled = false;
		}
	}

	//**********************************************************************
	// Method:		SynchronizeRows
	// Purpose:		Synchronizes the row items in the table with the row
	//              items in the dialog.
	//**********************************************************************
	private void SynchronizeRows()
	{
		// Notifications on the row list are held back while it is cleared and refilled, and
		// restored in finally.
		this._rowList.SuspendNotifications++;

		try
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( typeof( RowMapItem ) );
			object[] rows = _rowList.ToArray();
			PropertyDescriptor idProperty = ( PropertyDescriptor ) properties.Find( "ID", false );
			IComparer comparer = new PrimitiveToPropertyComparer( idProperty );

			// Existing items are sorted by ID so BinarySearch, with a comparer that matches an int
			// against the ID property, can find them.
			Array.Sort( rows, new PropertyDescriptorComparer( idProperty, null ) );

			// Rebuilt in VariableIds order. E.g. [12, -1, 7] with offset 7: row 7 for 12, a blank
			// at 8, row 9 for 7.
			_rowList.Clear();
			foreach ( int varId in TableBuilder.VariableIds )
			{
				if ( varId == -1 )
				{
					// A -1 entry becomes a blank item with no data row.
					_rowList.Add( new RowMapItem( ( _rowOffset + _rowList.Count ), null, -1 ) );
				}
				else
				{
					int index = Array.BinarySearch( rows, varId, comparer );
					if ( index < 0 )
					{
						// New IDs are looked up in the data view; an ID with no record gets no
						// item, so _rowList can be shorter than VariableIds.
						int found = _rowDataView.Find( varId );
						if ( found >= 0 )
						{
							DataRowView rowView = _rowDataView[ found ];
							_rowList.Add( new RowMapItem( ( _rowOffset + _rowList.Count ), rowView, varId ) );
						}
					}
					else
					{
						// Existing items are reused with a new row number.
						RowMapItem rowMapItem = rows[ index ] as RowMapItem;
						rowMapItem.Row = ( _rowOffset + _rowList.Count );
						_rowList.Add( rowMapItem );
					}
				}
			}
		}
		finally
		{
			this._rowList.SuspendNotifications--;
		}
	}

	//**********************************************************************
	// Method:		Rows_ListChanged
	//**********************************************************************
	private void Rows_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
	{
		// Changes and moves keep the set of IDs, so only other changes (add, delete, reset)
		// trigger a rebuild.
		if ( e.ListChangedType == ListChangedType.ItemChanged
			|| e.ListChangedType == ListChangedType.ItemMoved )
		{
			return;
		}

		SynchronizeRows();
		ValidateRows();
	}

	//**********************************************************************
	// Method:		ValidateRows
	//**********************************************************************
	private void ValidateRows()
	{
		bool foundError = false;

		// At least one entry is required; a list of only blank rows passes.
		if ( TableBuilder.VariableIds.Count == 0 )
		{
			tabErrorProvider.SetError( listRows,
				Global.GetString( "AtLeast1RowMustBeRefrenced", Global.TgtResStr.error, "TableModifyWizard" ) );
			foundError = true;
		}

		if ( !foundError )
		{
			// The empty string clears the error.
			tabErrorProvider.SetError( listRows, string.Empty );
		}
	}

	//**********************************************************************
	// Method:		rowInsBlankButton_Click
	//**********************************************************************
	private void rowInsBlankButton_Click(object sender, System.EventArgs e)
	{
		int focus = listRows.GetFocusedItem();

		// Inserts a blank (-1) before the focused row, or appends one when no row has focus;
		// ListChanged then adds the blank row.
		if ( focus == -1 )
		{
			TableBuilder.VariableIds.Add( -1 );
		}
		else
		{
			TableBuilder.VariableIds.Insert( focus, -1 );
		}
	}

	//**********************************************************************
	// Method:		btnSortBy_Click
	//**********************************************************************
	private void btnSortBy_Click(object sender, System.EventArgs e)
	{
		Point buttonLocation = btnSortBy.Location;
		// Shows the menu just below the button, in the parent's coordinates.
		buttonLocation.Y += btnSortBy.Height;
		sortByMenu.Show( btnSortBy.Parent, buttonLocation );
	}

	//**********************************************************************
	// Method:		SortByMenu_click
	//**********************************************************************
	private void SortByMenu_click( Object sender, EventArgs e)
	{
		if ( sender is ColumnMenuItem )
		{
			ColumnMenuItem colMenuItem = ( ColumnMenuItem ) sender;
			DataColumn colToSortBy = colMenuItem.Item;

			BindingListView.ColumnBinding keyBinding = listRows.Columns[ RowColumnID ] as BindingListView.ColumnBinding;
			PropertyDescriptorCollection properties = _rowList.GetItemProperties( null );
			// The property is looked up by column name ignoring case; nothing is sorted if no
			// property matches.
			PropertyDescriptor sortByMenuProperty = properties.Find( colToSortBy.ColumnName, true );

			if ( sortByMenuProperty != null )
			{
				IComparer comparer = null;

				// Choosing the last sorted column again flips the stored direction; a new column
				// starts ascending.
				if ( sortByMenuProperty.Name == _lastRowSort )
				{
					comparer = new NaturalStringComparer( CompareOptions.IgnoreCase | CompareOptions.StringSort, _lastRowSortAscending );
					_lastRowSortAscending = !_lastRowSortAscending;
				}
				else
				{
					comparer = new NaturalStringComparer( CompareOptions.IgnoreCase | CompareOptions.StringSort );
					_lastRowSort = sortByMenuProperty.Name;
					_lastRowSortAscending = true;
				}

				PropertyDescriptor[] pdes =
					new PropertyDescriptor[]{ sortByMenuProperty };
				IComparer[] comparers = new IComparer[]{comparer};

				// Sorts on that single property, then renumbers rows and writes the order back
				// through UpdateRows.
				comparer = new PropertyDescriptorComparer( pdes, comparers );

				_rowList.Sort( comparer );
				UpdateRows();
				UpdateRowSort();
				listRows.Update();

			}
		}
	}

	protected override bool OnFinish()
	{
		if ( ValidateBeforeFinish() )
        {
			// The restyle choice is copied only when the option was shown, that is, when a base
			// range exists.
			if ( reapplyStyleButton.Visible )
            {
				TableBuilder.ApplyStyles = reapplyStyleButton.Checked;
            }

			return true;
        }

		return false;
	}

	/// <summary>
	/// Backing field for OverrideRangeByDefault; when true, ValidateRange accepts a non-empty
	/// target with no override option.
	/// </summary>
	bool _overrideRangeByDefault;

	internal bool ValidateBeforeFinish()
	{
		// Performs no checks and returns true, so OnFinish always goes ahead.
		return true;
	}

	public void SaveDefaultPreferences()
	{
		// Saves both the builder's preferences and the current template.
		TableBuilder.SaveDefaultPreferences();
		_templateBuilder.SaveCurrentTemplate();
	}

	//**********************************************************************
	// Method:		RestoreDefaultPreferences
	//**********************************************************************
	public void RestoreDefaultPreferences()
	{
		TableBuilder.RestoreDefaultPreferences();
	}

	//*****************************************************************************
	// Function Name:   OnRemoveAttribute
	//*****************************************************************************
	protected override void OnRemoveAttribute()
	{
		// Builder notifications are held back during the base removal; finally restores the
		// counter even if it throws.
		this.TableBuilder.SuspendNotifications++;

		try
		{
			base.OnRemoveAttribute();
		}

		finally
		{
			this.TableBuilder.SuspendNotifications--;
		}
	}

	//*****************************************************************************
	// Function Name:   OnAttributeListChanged
	//*****************************************************************************
	protected override void OnAttributeListChanged()
	{
		// Row columns are rebuilt before the base handling so listRows matches the new attribute
		// set.
		UpdateRowColumns();

		base.OnAttributeListChanged ();
	}

	private void Memento_OverrideChanged(object sender, System.EventArgs e)
	{
		// Any change to the override option re-runs the range checks.
		ValidateRange();
	}

	private void Memento_HasTitleRowChanged(object sender, System.EventArgs e)
	{
		// A change to the title-row flag re-runs the range checks.
		ValidateRange();
	}

	private void Memento_HasHeaderRowChanged(object sender, System.EventArgs e)
	{
		// A change to the header-row flag re-runs the range checks.
		ValidateRange();
	}
    /// <summary>
    /// Read by ValidateRange when no override option is chosen.
    /// </summary>
    public bool OverrideRangeByDefault
    {
        get { return _overrideRangeByDefault; }
        set { _overrideRangeByDefault = value; }
    }

	#region Internal Helper Classes

	//**********************************************************************
	// Class:		RowMapItem
	//**********************************************************************
	private class RowMapItem : ICustomTypeDescriptor
	{
		/// <summary>
		/// Null for a blank row; otherwise the child-table record whose columns this item shows.
		/// </summary>
		DataRowView rowView;
		/// <summary>
		/// Worksheet row number, set from _rowOffset plus list position.
		/// </summary>
		int rowNum;
		/// <summary>
		/// Record ID, or -1 for a blank row; fixed at construction.
		/// </summary>
		int id;

		//**********************************************************************
		// Method:		RowMapItem
		//**********************************************************************
		public RowMapItem( int row, DataRowView rowView, int id )
		{
			this.rowView = rowView;
			rowNum = row;
			this.id = id;
		}

		public int Row
		{
			get	{ return rowNum; }
			set	{ rowNum = value; }
		}

		public int ID
		{
			get { return id; }
		}

		public DataRowView View
		{
			get { return rowView; }
		}

		//
		//  Begining of ICustomTypeDescriptor
		//

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return null;
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents( Attribute[] attributes )
		{
			return null;
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return null;
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return null;
		}

		object ICustomTypeDescriptor.GetPropertyOwner( PropertyDescriptor pd )
		{
			// Row and ID are read from this item, and every other property from the data row, so
			// wrapped data-view descriptors get the DataRowView as their component. A blank item
			// returns null here.
			return ( pd.Name == "Row" || pd.Name == "ID" ? this : ( object ) rowView );
		}

		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			// Like the other members here, it supplies nothing; only GetPropertyOwner does real
			// work.
			return null;
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties( Attribute[] attributes )
		{
			return null;
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return null;
		}

		object ICustomTypeDescriptor.GetEditor( Type editorBaseType )
		{
			return null;
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return null;
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return null;
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return null;
		}
	}

	//**********************************************************************
	// Class:		RowMapItemList
	//**********************************************************************
	private class RowMapItemList : BelneLia.ASWXL.Collections.BindingObjectList, ITypedList
	{
		PropertyDescriptorCollection _properties;

		//**********************************************************************
		// Method:		RowMapItemList
		//**********************************************************************
		public RowMapItemList( ITypedList itemSource, int capacity ) : base(capacity)
		{
			// The property set is built once: Row first, then each data-view property wrapped in
			// an InheritPropertyDescriptor; later schema changes are not seen.
			PropertyDescriptorCollection sourceProperties =
				itemSource.GetItemProperties( null );
			PropertyDescriptorCollection properties =
				TypeDescriptor.GetProperties( typeof( RowMapItem ) );

			ArrayList myProperties =
				new ArrayList( sourceProperties.Count + RowColumnCount );

			myProperties.Add( properties.Find( "Row", false ) );

			foreach ( PropertyDescriptor sourcePropertyDesc in sourceProperties )
            {
				myProperties.Add( new InheritPropertyDescriptor( sourcePropertyDesc ) );
            }

			_properties = new PropertyDescriptorCollection(
				( PropertyDescriptor[] ) myProperties.ToArray( typeof( PropertyDescriptor ) ) );
		}

		//
		//  Beginning of ITypedList
		//
		public PropertyDescriptorCollection GetItemProperties(
			PropertyDescriptor[] listAccessors )
		{
			// Returns the cached set, ignoring listAccessors.
			return _properties;
		}

		public string GetListName(
			PropertyDescriptor[] listAccessors )
		{
			return null;
		}
	}
	#endregion
}
}

/*
 * Runs a two-tab wizard that edits the TableTemplateMemento of a ModifyTableBuilder, which defines
 * a profile table to be placed on a worksheet. The constructor fills the combo box data sources
 * and time units and creates the builder. The Load event then calls LoadForm, which binds controls
 * to the memento, builds the column list through ReloadProfiles, and subscribes to the builder's
 * RangeChanged and the memento's OverrideChanged events. After that, each control's change handler
 * writes straight into the memento and re-runs the matching validation, which reports through the
 * TabErrorProvider; that provider's status for the tab control decides whether Finish is enabled.
 * Column order lives in two parallel lists, the memento's Attributes and the displayed
 * attributeList, and every move or removal renumbers Offset so the Excel column letters stay in
 * step.
 */
using Range = BelneLia.ASWXL.Ranges.Range;
namespace BelneLia.ASWXL.Forms
{
    using MessageBox = System.Windows.Forms.MessageBox;
	using System;
	using System.Collections;
    using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design;
    using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;

	using BelneLia.Reflection;
	using BelneLia.Win32;

	using BelneLia.ASWXL.Controls;
	using BelneLia.ASWXL.Collections;
	using BelneLia.ASWXL.Data;

	using Excel = Microsoft.Office.Interop.Excel;
	 
	
	/// <summary>
	/// ProfileTableWizard controls table contruction.
	/// </summary>
	public class ProfileTableWizard : System.Windows.Forms.Form,
		System.ComponentModel.ISite,
		System.IServiceProvider,
		System.ComponentModel.Design.IMenuCommandService
	{
		#region Class Variables

		/// <summary>
		/// Collects per-control validation messages; its CompletionStatusChanged event for the tab
		/// control enables or disables Finish, and tab page image indexes are set alongside it.
		/// </summary>
		private TabErrorProvider tabErrorProvider;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.CheckBox checkTitle;
		private System.Windows.Forms.TextBox textTitle;
		private System.Windows.Forms.CheckBox checkHeadings;
		private System.Windows.Forms.ComboBox comboFormat;
		private System.Windows.Forms.ComboBox comboBorders;
        private System.Windows.Forms.ComboBox comboOverride;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnFinish;
		private System.Windows.Forms.PropertyGrid propertyBrowser;
		private System.Windows.Forms.Button removeButton;
		private System.Windows.Forms.Button addDownButton;
        private BindingListView listColumns;
		private System.Windows.Forms.Label columnLabel;
		private System.Windows.Forms.Label propertiesLabel;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tablePage;
		private System.Windows.Forms.GroupBox tableSettingsGroup;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label formatLabel;
		private System.Windows.Forms.Label borderLabel;
		private System.Windows.Forms.GroupBox addressGroup;
		private System.Windows.Forms.Label overrideLabel;
		private System.Windows.Forms.TabPage columnsPage;
		private System.Windows.Forms.GroupBox bottomLine;
		private ImageButton downButton;
		private System.ComponentModel.IContainer components;
		private ImageButton upButton;
		/// <summary>
		/// Backing lists for comboFormat, comboBorders, insideBorderComboBox and comboOverride,
		/// filled once in the constructor and used as their DataSource.
		/// </summary>
		private ArrayList formats;
		private ArrayList borders;
        private ArrayList innerborders;
        private ArrayList overrides;
		/// <summary>
		/// Items shown in listColumns: one AttributeMapItem per mapped profile, excluding the Time
		/// (ProfileID -1) and Relative Time (-2) entries that exist only in the memento's
		/// Attributes.
		/// </summary>
		private BindingObjectList attributeList;
        /// <summary>
        /// Attribute columns offered to the ModelVariableSelector; LoadForm fills it from the child
        /// table's columns.
        /// </summary>
        private BindingObjectList varSelectorAttributeList;
		/// <summary>
		/// Builder whose memento every control edits; it is created in the constructor unless
		/// DesignMode is set, and read through Builder and TableBuilder.
		/// </summary>
		private BaseTableBuilder _builder;
		private System.Windows.Forms.CheckBox bestFitCheckBox;
        private StyleComboBox cboTableStyle;
		private System.Windows.Forms.Label lblTableStyle;
		private StyleComboBox cboTitleStyle;
		private System.Windows.Forms.Label lblTitleStyle;
		private StyleComboBox cboHeadingStyle;
		private System.Windows.Forms.Label lblHeadingStyle;
		private ImageButton btnDefineTableStyle;
		private ImageButton btnDefineTitleStyle;
		private ImageButton btnDefineHeadingStyle;
        private System.Windows.Forms.ComboBox insideBorderComboBox;
        private System.Windows.Forms.Label insideBorderLabel;
        private System.Windows.Forms.CheckBox mergeTitleCheckBox;
        private System.Windows.Forms.CheckBox checkUnits;
        private Button btnRangeBrowser;
        private Label addressLabel;
        private TextBox textAddress;
        private Label labelTimeInterval;
        private Label rowsLabel;
        private TextBox textTimeInterval;
        private Label labelTimeUnits;
        private GroupBox timeIntervalGroup;
        private GroupBox groupBox1;
        private ComboBox timeUnitsComboBox;
        /// <summary>
        /// Last start column pushed into the column items; it starts at 0, so the first
        /// RangeChanged always pushes the current start column.
        /// </summary>
        private int _startCol;
        private CheckBox showRelativeTime;
		/// <summary>
		/// Offset of the first profile column from the table's start. It is 2 when the Relative
		/// Time column is shown (Time at 0, Relative Time at 1) and 1 otherwise.
		/// </summary>
		private int _genColOffset = 2;
        private Label timespanLabel;
        private NumericUpDown numericNoOfRows;
        /// <summary>
        /// Set when numericNoOfRows changes and cleared by UpdateRows; the row count reaches the
        /// builder only when Leave, MouseUp or KeyUp finds this set.
        /// </summary>
        private bool NoOfRowsChanged;
        /// <summary>
        /// Marks which input path committed the row count; UpdateRows clears it together with
        /// NoOfRowsChanged.
        /// </summary>
        private bool MouseChangeNoOfRows;
        private bool KeyChangeNoOfRows;
        /// <summary>
        /// Range last selected by Builder_RangeChanged, compared with TableRange to skip the work
        /// when the event fires without a new range.
        /// </summary>
        private Excel.Range selectRange;
		#endregion

		#region Constructors

		/// <summary>
		/// Builds the controls, fills the combo data sources, creates the builder and fills the
		/// time units list; LoadForm later binds everything to the memento on the Load event.
		/// </summary>
		public ProfileTableWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Remaps the fixed gray shades in five image buttons' bitmaps to the current system
            // button colors, so the icons follow the Windows color scheme. The switch picks the
            // button for each index; adding a button needs both a higher loop bound and a new
            // case, or b stays null.
            for (int i = 0; i < 5; i++)
            {
                ImageButton b = null;
                switch (i)
                {
                    case 0:
                        b = this.upButton;
                        break;
                    case 1:
                        b = this.downButton;
                        break;
                    case 2:
                        b = this.btnDefineHeadingStyle;
                        break;
                    case 3:
                        b = this.btnDefineTableStyle;
                        break;
                    case 4:
                        b = this.btnDefineTitleStyle;
                        break;
                }
                b.AddColorMap(Color.Gray, User32.GetSysColor(User32.SysColor.COLOR_BTNSHADOW));
                b.AddColorMap(Color.Silver, User32.GetSysColor(User32.SysColor.COLOR_BTNFACE));
                b.AddColorMap(Color.FromArgb(223, 223, 223), User32.GetSysColor(User32.SysColor.COLOR_3DLIGHT));
            }

			//Init list view
			PropertyDescriptorCollection itemProperties = TypeDescriptor.GetProperties(typeof(AttributeMapItem));
			// List view columns bound to AttributeMapItem properties: the computed Excel column
			// letter, the heading and the variable caption.
			listColumns.AddBindingColumn(itemProperties.Find("Column", false), "*", 20, HorizontalAlignment.Left);
			listColumns.AddBindingColumn(itemProperties.Find("Heading", false), "Heading", 100, HorizontalAlignment.Left);
            listColumns.AddBindingColumn(itemProperties.Find("Caption", false), "Variable", 100, HorizontalAlignment.Left);

			//Setup the Autoformat Combobox
			this.formats = new ArrayList();
			// Display names paired with Excel range autoformat values; the first entry, None, is
			// also LoadForm's fallback when the memento's format is not in the list.
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatNone, "None"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatSimple, "Simple"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic1, "Classic 1"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic2, "Classic 2"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic3, "Classic 3"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor1, "Colorful 1"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor2, "Colorful 2"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor3, "Colorful 3"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList1, "List 1"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList2, "List 2"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList3, "List 3"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormat3DEffects1, "3D Effects 1"));
			formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormat3DEffects2, "3D Effects 2"));

            //Setup Border Combo Box
            this.borders = new ArrayList();
            borders.AddRange(PenTypeData.GetPenTypes());
            // The outer and inside border combos get separate lists. If both were bound to one
            // list, they would share a single currency position through the form's BindingContext
            // and always show the same pen.
            this.innerborders = borders.Clone() as ArrayList;

            //Setup the Override Combobox
            this.overrides = new ArrayList();
            // The four override choices; ValidateRange applies a different rule for each one.
            overrides.Add(new OverrideItem(global::BelneLia.ASWXL.Data.OverrideOption.None));
            overrides.Add(new OverrideItem(global::BelneLia.ASWXL.Data.OverrideOption.Override));
            overrides.Add(new OverrideItem(global::BelneLia.ASWXL.Data.OverrideOption.ShiftDown));
            overrides.Add(new OverrideItem(global::BelneLia.ASWXL.Data.OverrideOption.ShiftRight));

            this.varSelectorAttributeList = new BindingObjectList();
            this.attributeList = new BindingObjectList();

            // The builder must exist before the time units code below reads its memento.
            if (!DesignMode)
                _builder = CreateBuilder();

            // DisplayMember and ValueMember name properties of AutoFormatItem, PenTypeData and
            // OverrideItem, so renaming those properties silently breaks these bindings.
            comboFormat.DisplayMember = "DisplayName";
            comboFormat.ValueMember = "Format";
            comboFormat.DataSource = this.formats;

            comboBorders.DisplayMember = "Name";
            comboBorders.ValueMember = "PenType";
            comboBorders.DataSource = this.borders;

            insideBorderComboBox.DisplayMember = "Name";
            insideBorderComboBox.ValueMember = "PenType";
            insideBorderComboBox.DataSource = this.innerborders;

            comboOverride.DisplayMember = "DisplayName";
            comboOverride.ValueMember = "Option";
            comboOverride.DataSource = this.overrides;

            // Replaces any items set in the designer. With an active simulation, the list holds
            // its valid units and selects the memento's unit, or the simulation's own unit when
            // the memento has none; an unknown unit leaves nothing selected. Without an active
            // simulation, the list holds only the memento's unit.
            timeUnitsComboBox.Items.Clear();
            ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;
            string userUnit = _builder.Memento.TimeUnits;
            if (sim != null && sim.Active)
            {
                string[] validUnits = sim.ValidTimeUnits();
                if (validUnits != null)
                {
                    if (string.IsNullOrEmpty(userUnit))
                    {
                        userUnit = sim.SimulationTimeUnits;
                    }
                    object selectedUnit = null;
                    foreach (string unit in validUnits)
                    {
                        int itemPosition = timeUnitsComboBox.Items.Add(unit);
                        if (userUnit == unit)
                        {
                            selectedUnit = timeUnitsComboBox.Items[itemPosition];
                        }
                    }
                    if (selectedUnit != null)
                    {
                        timeUnitsComboBox.SelectedItem = selectedUnit;
                    }
                }
            }
            else
            {
                int itemPosition = timeUnitsComboBox.Items.Add(userUnit);
                timeUnitsComboBox.SelectedItem = timeUnitsComboBox.Items[itemPosition];
            }
            // Adds or removes the memento's Relative Time entry to match HasRTColumn before
            // LoadForm runs. attributeList is still empty here, so only the sort of the memento's
            // Attributes has an effect.
            UpdateForCurRTSelection();
		}
		
        /// <summary>
        /// UnloadForm runs on every Dispose call, whether disposing is true or not, to detach the
        /// OverrideChanged handler from the memento.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			UnloadForm();
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer

		/// <summary>
		/// Lays out both tab pages and the wizard buttons, and wires every event handler that
		/// carries the wizard's behavior: Load, tab change, and each control's change or click
		/// event.
		/// </summary>
		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileTableWizard));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tablePage = new System.Windows.Forms.TabPage();
            this.timeIntervalGroup = new System.Windows.Forms.GroupBox();
            this.numericNoOfRows = new System.Windows.Forms.NumericUpDown();
            this.timespanLabel = new System.Windows.Forms.Label();
            this.timeUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.rowsLabel = new System.Windows.Forms.Label();
            this.labelTimeInterval = new System.Windows.Forms.Label();
            this.labelTimeUnits = new System.Windows.Forms.Label();
            this.textTimeInterval = new System.Windows.Forms.TextBox();
            this.tableSettingsGroup = new System.Windows.Forms.GroupBox();
            this.showRelativeTime = new System.Windows.Forms.CheckBox();
            this.checkUnits = new System.Windows.Forms.CheckBox();
            this.btnDefineTableStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.cboTitleStyle = new ProfileTableWizard.StyleComboBox();
            this.lblTitleStyle = new System.Windows.Forms.Label();
            this.cboTableStyle = new ProfileTableWizard.StyleComboBox();
            this.lblTableStyle = new System.Windows.Forms.Label();
            this.bestFitCheckBox = new System.Windows.Forms.CheckBox();
            this.checkTitle = new System.Windows.Forms.CheckBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.textTitle = new System.Windows.Forms.TextBox();
            this.checkHeadings = new System.Windows.Forms.CheckBox();
            this.comboFormat = new System.Windows.Forms.ComboBox();
            this.formatLabel = new System.Windows.Forms.Label();
            this.comboBorders = new System.Windows.Forms.ComboBox();
            this.borderLabel = new System.Windows.Forms.Label();
            this.cboHeadingStyle = new ProfileTableWizard.StyleComboBox();
            this.lblHeadingStyle = new System.Windows.Forms.Label();
            this.btnDefineTitleStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.btnDefineHeadingStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.insideBorderComboBox = new System.Windows.Forms.ComboBox();
            this.insideBorderLabel = new System.Windows.Forms.Label();
            this.mergeTitleCheckBox = new System.Windows.Forms.CheckBox();
            this.addressGroup = new System.Windows.Forms.GroupBox();
            this.btnRangeBrowser = new System.Windows.Forms.Button();
            this.addressLabel = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.comboOverride = new System.Windows.Forms.ComboBox();
            this.overrideLabel = new System.Windows.Forms.Label();
            this.columnsPage = new System.Windows.Forms.TabPage();
            this.downButton = new BelneLia.ASWXL.Controls.ImageButton();
            this.upButton = new BelneLia.ASWXL.Controls.ImageButton();
            this.propertiesLabel = new System.Windows.Forms.Label();
            this.listColumns = new BelneLia.ASWXL.Controls.BindingListView();
            this.columnLabel = new System.Windows.Forms.Label();
            this.propertyBrowser = new System.Windows.Forms.PropertyGrid();
            this.removeButton = new System.Windows.Forms.Button();
            this.addDownButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabErrorProvider = new BelneLia.ASWXL.Controls.TabErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.bottomLine = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl.SuspendLayout();
            this.tablePage.SuspendLayout();
            this.timeIntervalGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNoOfRows)).BeginInit();
            this.tableSettingsGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.columnsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tablePage);
            this.tabControl.Controls.Add(this.columnsPage);
            this.tabControl.HotTrack = true;
            this.tabControl.ImageList = this.imageList1;
            this.tabControl.Location = new System.Drawing.Point(8, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(505, 366);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tablePage
            // 
            this.tablePage.Controls.Add(this.timeIntervalGroup);
            this.tablePage.Controls.Add(this.tableSettingsGroup);
            this.tablePage.Controls.Add(this.addressGroup);
            this.tablePage.ImageIndex = 1;
            this.tablePage.Location = new System.Drawing.Point(4, 4);
            this.tablePage.Name = "tablePage";
            this.tablePage.Size = new System.Drawing.Size(497, 339);
            this.tablePage.TabIndex = 0;
            resources.ApplyResources(this.tablePage, "tablePage");
            this.tablePage.UseVisualStyleBackColor = true;
            // 
            // timeIntervalGroup
            // 
            this.timeIntervalGroup.Controls.Add(this.numericNoOfRows);
            this.timeIntervalGroup.Controls.Add(this.timespanLabel);
            this.timeIntervalGroup.Controls.Add(this.timeUnitsComboBox);
            this.timeIntervalGroup.Controls.Add(this.rowsLabel);
            this.timeIntervalGroup.Controls.Add(this.labelTimeInterval);
            this.timeIntervalGroup.Controls.Add(this.labelTimeUnits);
            this.timeIntervalGroup.Controls.Add(this.textTimeInterval);
            this.timeIntervalGroup.Location = new System.Drawing.Point(8, 74);
            this.timeIntervalGroup.Name = "timeIntervalGroup";
            this.timeIntervalGroup.Size = new System.Drawing.Size(480, 70);
            this.timeIntervalGroup.TabIndex = 3;
            this.timeIntervalGroup.TabStop = false;
            resources.ApplyResources(this.timeIntervalGroup, "timeIntervalGroup");
            // 
            // numericNoOfRows
            // 
            this.numericNoOfRows.Location = new System.Drawing.Point(103, 16);
            this.numericNoOfRows.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericNoOfRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericNoOfRows.Name = "numericNoOfRows";
            this.numericNoOfRows.Size = new System.Drawing.Size(78, 20);
            this.numericNoOfRows.TabIndex = 8;
            this.numericNoOfRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericNoOfRows.ValueChanged += new System.EventHandler(this.numericNoOfRows_ValueChanged);
            this.numericNoOfRows.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericNoOfRows_KeyUp);
            this.numericNoOfRows.Leave += new System.EventHandler(this.numericNoOfRows_Leave);
            this.numericNoOfRows.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericNoOfRows_MouseUp);
            // 
            // timespanLabel
            // 
            this.timespanLabel.AutoSize = true;
            this.timespanLabel.Location = new System.Drawing.Point(203, 43);
            this.timespanLabel.Name = "timespanLabel";
            this.timespanLabel.Size = new System.Drawing.Size(82, 13);
            this.timespanLabel.TabIndex = 7;
            resources.ApplyResources(this.timespanLabel, "timespanLabel");
            this.timespanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timeUnitsComboBox
            // 
            this.timeUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeUnitsComboBox.Location = new System.Drawing.Point(389, 16);
            this.timeUnitsComboBox.Name = "timeUnitsComboBox";
            this.timeUnitsComboBox.Size = new System.Drawing.Size(78, 21);
            this.timeUnitsComboBox.TabIndex = 6;
            this.timeUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.timeUnitsComboBox_SelectedIndexChanged);
            // 
            // rowsLabel
            // 
            this.rowsLabel.AutoSize = true;
            this.rowsLabel.Location = new System.Drawing.Point(8, 19);
            this.rowsLabel.Name = "rowsLabel";
            this.rowsLabel.Size = new System.Drawing.Size(86, 13);
            this.rowsLabel.TabIndex = 1;
            resources.ApplyResources(this.rowsLabel, "rowsLabel");
            this.rowsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeInterval
            // 
            this.labelTimeInterval.AutoSize = true;
            this.labelTimeInterval.Location = new System.Drawing.Point(203, 19);
            this.labelTimeInterval.Name = "labelTimeInterval";
            this.labelTimeInterval.Size = new System.Drawing.Size(42, 13);
            this.labelTimeInterval.TabIndex = 3;
            resources.ApplyResources(this.labelTimeInterval, "labelTimeInterval");
            this.labelTimeInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeUnits
            // 
            this.labelTimeUnits.AutoSize = true;
            this.labelTimeUnits.Location = new System.Drawing.Point(349, 19);
            this.labelTimeUnits.Name = "labelTimeUnits";
            this.labelTimeUnits.Size = new System.Drawing.Size(31, 13);
            this.labelTimeUnits.TabIndex = 5;
            resources.ApplyResources(this.labelTimeUnits, "labelTimeUnits");
            this.labelTimeUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textTimeInterval
            // 
            this.textTimeInterval.Location = new System.Drawing.Point(253, 16);
            this.textTimeInterval.Name = "textTimeInterval";
            this.textTimeInterval.Size = new System.Drawing.Size(78, 20);
            this.textTimeInterval.TabIndex = 4;
            this.textTimeInterval.TextChanged += new System.EventHandler(this.textTimeInterval_TextChanged);
            // 
            // tableSettingsGroup
            // 
            this.tableSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSettingsGroup.Controls.Add(this.showRelativeTime);
            this.tableSettingsGroup.Controls.Add(this.checkUnits);
            this.tableSettingsGroup.Controls.Add(this.btnDefineTableStyle);
            this.tableSettingsGroup.Controls.Add(this.cboTitleStyle);
            this.tableSettingsGroup.Controls.Add(this.lblTitleStyle);
            this.tableSettingsGroup.Controls.Add(this.cboTableStyle);
            this.tableSettingsGroup.Controls.Add(this.lblTableStyle);
            this.tableSettingsGroup.Controls.Add(this.bestFitCheckBox);
            this.tableSettingsGroup.Controls.Add(this.checkTitle);
            this.tableSettingsGroup.Controls.Add(this.titleLabel);
            this.tableSettingsGroup.Controls.Add(this.textTitle);
            this.tableSettingsGroup.Controls.Add(this.checkHeadings);
            this.tableSettingsGroup.Controls.Add(this.comboFormat);
            this.tableSettingsGroup.Controls.Add(this.formatLabel);
            this.tableSettingsGroup.Controls.Add(this.comboBorders);
            this.tableSettingsGroup.Controls.Add(this.borderLabel);
            this.tableSettingsGroup.Controls.Add(this.cboHeadingStyle);
            this.tableSettingsGroup.Controls.Add(this.lblHeadingStyle);
            this.tableSettingsGroup.Controls.Add(this.btnDefineTitleStyle);
            this.tableSettingsGroup.Controls.Add(this.btnDefineHeadingStyle);
            this.tableSettingsGroup.Controls.Add(this.insideBorderComboBox);
            this.tableSettingsGroup.Controls.Add(this.insideBorderLabel);
            this.tableSettingsGroup.Controls.Add(this.mergeTitleCheckBox);
            this.tableSettingsGroup.Location = new System.Drawing.Point(8, 150);
            this.tableSettingsGroup.Name = "tableSettingsGroup";
            this.tableSettingsGroup.Size = new System.Drawing.Size(480, 176);
            this.tableSettingsGroup.TabIndex = 1;
            this.tableSettingsGroup.TabStop = false;
            resources.ApplyResources(this.tableSettingsGroup, "tableSettingsGroup");
            // 
            // showRelativeTime
            // 
            this.showRelativeTime.Location = new System.Drawing.Point(8, 151);
            this.showRelativeTime.Name = "showRelativeTime";
            this.showRelativeTime.Size = new System.Drawing.Size(199, 20);
            this.showRelativeTime.TabIndex = 22;
            resources.ApplyResources(this.showRelativeTime, "showRelativeTime");
            this.showRelativeTime.CheckedChanged += new System.EventHandler(this.showRelativeTime_CheckedChanged);
            // 
            // checkUnits
            // 
            this.checkUnits.Location = new System.Drawing.Point(275, 131);
            this.checkUnits.Name = "checkUnits";
            this.checkUnits.Size = new System.Drawing.Size(199, 20);
            this.checkUnits.TabIndex = 21;
            resources.ApplyResources(this.checkUnits, "checkUnits");
            this.checkUnits.CheckedChanged += new System.EventHandler(this.checkUnits_CheckedChanged);
            // 
            // btnDefineTableStyle
            // 
            this.btnDefineTableStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineTableStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineTableStyle.Image")));
            this.btnDefineTableStyle.Location = new System.Drawing.Point(456, 40);
            this.btnDefineTableStyle.Name = "btnDefineTableStyle";
            this.btnDefineTableStyle.Size = new System.Drawing.Size(21, 21);
            this.btnDefineTableStyle.TabIndex = 11;
            this.btnDefineTableStyle.Click += new System.EventHandler(this.btnDefineTableStyle_Click);
            // 
            // cboTitleStyle
            // 
            this.cboTitleStyle.Location = new System.Drawing.Point(368, 64);
            this.cboTitleStyle.Name = "cboTitleStyle";
            this.cboTitleStyle.Size = new System.Drawing.Size(88, 21);
            this.cboTitleStyle.TabIndex = 13;
            // 
            // lblTitleStyle
            // 
            this.lblTitleStyle.Location = new System.Drawing.Point(272, 64);
            this.lblTitleStyle.Name = "lblTitleStyle";
            this.lblTitleStyle.Size = new System.Drawing.Size(88, 20);
            this.lblTitleStyle.TabIndex = 12;
            resources.ApplyResources(this.lblTitleStyle, "lblTitleStyle");
            this.lblTitleStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTableStyle
            // 
            this.cboTableStyle.Location = new System.Drawing.Point(368, 40);
            this.cboTableStyle.Name = "cboTableStyle";
            this.cboTableStyle.Size = new System.Drawing.Size(88, 21);
            this.cboTableStyle.TabIndex = 10;
            // 
            // lblTableStyle
            // 
            this.lblTableStyle.Location = new System.Drawing.Point(272, 40);
            this.lblTableStyle.Name = "lblTableStyle";
            this.lblTableStyle.Size = new System.Drawing.Size(88, 20);
            this.lblTableStyle.TabIndex = 9;
            resources.ApplyResources(this.lblTableStyle, "lblTableStyle");
            this.lblTableStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bestFitCheckBox
            // 
            this.bestFitCheckBox.Location = new System.Drawing.Point(8, 111);
            this.bestFitCheckBox.Name = "bestFitCheckBox";
            this.bestFitCheckBox.Size = new System.Drawing.Size(240, 20);
            this.bestFitCheckBox.TabIndex = 18;
            resources.ApplyResources(this.bestFitCheckBox, "bestFitCheckBox");
            this.bestFitCheckBox.CheckedChanged += new System.EventHandler(this.bestFitCheckBox_CheckedChanged);
            // 
            // checkTitle
            // 
            this.checkTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkTitle.Location = new System.Drawing.Point(368, 16);
            this.checkTitle.Name = "checkTitle";
            this.checkTitle.Size = new System.Drawing.Size(103, 20);
            this.checkTitle.TabIndex = 2;
            resources.ApplyResources(this.checkTitle, "checkTitle");
            this.checkTitle.CheckedChanged += new System.EventHandler(this.checkTitle_CheckedChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(8, 16);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(80, 20);
            this.titleLabel.TabIndex = 0;
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textTitle
            // 
            this.textTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTitle.Location = new System.Drawing.Point(96, 16);
            this.textTitle.Name = "textTitle";
            this.textTitle.Size = new System.Drawing.Size(264, 20);
            this.textTitle.TabIndex = 1;
            this.textTitle.TextChanged += new System.EventHandler(this.textTitle_TextChanged);
            // 
            // checkHeadings
            // 
            this.checkHeadings.Location = new System.Drawing.Point(8, 131);
            this.checkHeadings.Name = "checkHeadings";
            this.checkHeadings.Size = new System.Drawing.Size(240, 20);
            this.checkHeadings.TabIndex = 20;
            resources.ApplyResources(this.checkHeadings, "checkHeadings");
            this.checkHeadings.CheckedChanged += new System.EventHandler(this.checkHeadings_CheckedChanged);
            // 
            // comboFormat
            // 
            this.comboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormat.Location = new System.Drawing.Point(96, 88);
            this.comboFormat.Name = "comboFormat";
            this.comboFormat.Size = new System.Drawing.Size(168, 21);
            this.comboFormat.TabIndex = 8;
            this.comboFormat.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // formatLabel
            // 
            this.formatLabel.Location = new System.Drawing.Point(8, 88);
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Size = new System.Drawing.Size(80, 20);
            this.formatLabel.TabIndex = 7;
            resources.ApplyResources(this.formatLabel, "formatLabel");
            this.formatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBorders
            // 
            this.comboBorders.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBorders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBorders.Location = new System.Drawing.Point(96, 40);
            this.comboBorders.Name = "comboBorders";
            this.comboBorders.Size = new System.Drawing.Size(168, 21);
            this.comboBorders.TabIndex = 4;
            this.comboBorders.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBorders_DrawItem);
            this.comboBorders.SelectedIndexChanged += new System.EventHandler(this.comboBorders_SelectedIndexChanged);
            // 
            // borderLabel
            // 
            this.borderLabel.Location = new System.Drawing.Point(8, 40);
            this.borderLabel.Name = "borderLabel";
            this.borderLabel.Size = new System.Drawing.Size(80, 20);
            this.borderLabel.TabIndex = 3;
            resources.ApplyResources(this.borderLabel, "borderLabel");
            this.borderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboHeadingStyle
            // 
            this.cboHeadingStyle.Location = new System.Drawing.Point(368, 88);
            this.cboHeadingStyle.Name = "cboHeadingStyle";
            this.cboHeadingStyle.Size = new System.Drawing.Size(88, 21);
            this.cboHeadingStyle.TabIndex = 16;
            // 
            // lblHeadingStyle
            // 
            this.lblHeadingStyle.Location = new System.Drawing.Point(272, 88);
            this.lblHeadingStyle.Name = "lblHeadingStyle";
            this.lblHeadingStyle.Size = new System.Drawing.Size(88, 20);
            this.lblHeadingStyle.TabIndex = 15;
            resources.ApplyResources(this.lblHeadingStyle, "lblHeadingStyle");
            this.lblHeadingStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefineTitleStyle
            // 
            this.btnDefineTitleStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineTitleStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineTitleStyle.Image")));
            this.btnDefineTitleStyle.Location = new System.Drawing.Point(456, 64);
            this.btnDefineTitleStyle.Name = "btnDefineTitleStyle";
            this.btnDefineTitleStyle.Size = new System.Drawing.Size(21, 21);
            this.btnDefineTitleStyle.TabIndex = 14;
            this.btnDefineTitleStyle.Click += new System.EventHandler(this.btnDefineTitleStyle_Click);
            // 
            // btnDefineHeadingStyle
            // 
            this.btnDefineHeadingStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineHeadingStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineHeadingStyle.Image")));
            this.btnDefineHeadingStyle.Location = new System.Drawing.Point(456, 88);
            this.btnDefineHeadingStyle.Name = "btnDefineHeadingStyle";
            this.btnDefineHeadingStyle.Size = new System.Drawing.Size(21, 21);
            this.btnDefineHeadingStyle.TabIndex = 17;
            this.btnDefineHeadingStyle.Click += new System.EventHandler(this.btnDefineHeadingStyle_Click);
            // 
            // insideBorderComboBox
            // 
            this.insideBorderComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.insideBorderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insideBorderComboBox.Location = new System.Drawing.Point(96, 64);
            this.insideBorderComboBox.Name = "insideBorderComboBox";
            this.insideBorderComboBox.Size = new System.Drawing.Size(168, 21);
            this.insideBorderComboBox.TabIndex = 6;
            this.insideBorderComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBorders_DrawItem);
            this.insideBorderComboBox.SelectedIndexChanged += new System.EventHandler(this.insideBorderComboBox_SelectedIndexChanged);
            // 
            // insideBorderLabel
            // 
            this.insideBorderLabel.Location = new System.Drawing.Point(8, 64);
            this.insideBorderLabel.Name = "insideBorderLabel";
            this.insideBorderLabel.Size = new System.Drawing.Size(80, 20);
            this.insideBorderLabel.TabIndex = 5;
            resources.ApplyResources(this.insideBorderLabel, "insideBorderLabel");
            this.insideBorderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mergeTitleCheckBox
            // 
            this.mergeTitleCheckBox.Location = new System.Drawing.Point(275, 111);
            this.mergeTitleCheckBox.Name = "mergeTitleCheckBox";
            this.mergeTitleCheckBox.Size = new System.Drawing.Size(199, 20);
            this.mergeTitleCheckBox.TabIndex = 19;
            resources.ApplyResources(this.mergeTitleCheckBox, "mergeTitleCheckBox");
            this.mergeTitleCheckBox.CheckedChanged += new System.EventHandler(this.mergeTitleCheckBox_CheckedChanged);
            // 
            // addressGroup
            // 
            this.addressGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addressGroup.Controls.Add(this.btnRangeBrowser);
            this.addressGroup.Controls.Add(this.addressLabel);
            this.addressGroup.Controls.Add(this.textAddress);
            this.addressGroup.Controls.Add(this.comboOverride);
            this.addressGroup.Controls.Add(this.overrideLabel);
            this.addressGroup.Location = new System.Drawing.Point(8, 3);
            this.addressGroup.Name = "addressGroup";
            this.addressGroup.Size = new System.Drawing.Size(480, 67);
            this.addressGroup.TabIndex = 0;
            this.addressGroup.TabStop = false;
            resources.ApplyResources(this.addressGroup, "addressGroup");
            // 
            // btnRangeBrowser
            // 
            this.btnRangeBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRangeBrowser.Location = new System.Drawing.Point(352, 16);
            this.btnRangeBrowser.Name = "btnRangeBrowser";
            this.btnRangeBrowser.Size = new System.Drawing.Size(24, 20);
            this.btnRangeBrowser.TabIndex = 10;
            this.btnRangeBrowser.Text = "...";
            this.btnRangeBrowser.Click += new System.EventHandler(this.btnRangeBrowser_Click);
            // 
            // addressLabel
            // 
            this.addressLabel.Location = new System.Drawing.Point(8, 16);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(64, 20);
            this.addressLabel.TabIndex = 8;
            resources.ApplyResources(this.addressLabel, "addressLabel");
            this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAddress
            // 
            this.textAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAddress.Location = new System.Drawing.Point(80, 16);
            this.textAddress.Name = "textAddress";
            this.textAddress.ReadOnly = true;
            this.textAddress.Size = new System.Drawing.Size(272, 20);
            this.textAddress.TabIndex = 9;
            // 
            // comboOverride
            // 
            this.comboOverride.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOverride.Items.AddRange(new object[] {
            "",
            "Override",
            "Shift Down",
            "Shift Right"});
            this.comboOverride.Location = new System.Drawing.Point(80, 40);
            this.comboOverride.Name = "comboOverride";
            this.comboOverride.Size = new System.Drawing.Size(168, 21);
            this.comboOverride.TabIndex = 4;
            this.comboOverride.SelectedIndexChanged += new System.EventHandler(this.comboOverride_SelectedIndexChanged);
            // 
            // overrideLabel
            // 
            this.overrideLabel.Location = new System.Drawing.Point(8, 40);
            this.overrideLabel.Name = "overrideLabel";
            this.overrideLabel.Size = new System.Drawing.Size(64, 20);
            this.overrideLabel.TabIndex = 3;
            resources.ApplyResources(this.overrideLabel, "overrideLabel");
            this.overrideLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // columnsPage
            // 
            this.columnsPage.Controls.Add(this.downButton);
            this.columnsPage.Controls.Add(this.upButton);
            this.columnsPage.Controls.Add(this.propertiesLabel);
            this.columnsPage.Controls.Add(this.listColumns);
            this.columnsPage.Controls.Add(this.columnLabel);
            this.columnsPage.Controls.Add(this.propertyBrowser);
            this.columnsPage.Controls.Add(this.removeButton);
            this.columnsPage.Controls.Add(this.addDownButton);
            this.columnsPage.ImageIndex = 1;
            this.columnsPage.Location = new System.Drawing.Point(4, 4);
            this.columnsPage.Name = "columnsPage";
            this.columnsPage.Size = new System.Drawing.Size(497, 339);
            this.columnsPage.TabIndex = 1;
            resources.ApplyResources(this.columnsPage, "columnsPage");
            this.columnsPage.UseVisualStyleBackColor = true;
            // 
            // downButton
            // 
            this.downButton.Image = ((System.Drawing.Image)(resources.GetObject("downButton.Image")));
            this.downButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.downButton.Location = new System.Drawing.Point(248, 62);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(24, 24);
            this.downButton.TabIndex = 6;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            this.upButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upButton.Image = ((System.Drawing.Image)(resources.GetObject("upButton.Image")));
            this.upButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upButton.Location = new System.Drawing.Point(248, 35);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(24, 23);
            this.upButton.TabIndex = 5;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // propertiesLabel
            // 
            this.propertiesLabel.Location = new System.Drawing.Point(280, 6);
            this.propertiesLabel.Name = "propertiesLabel";
            this.propertiesLabel.Size = new System.Drawing.Size(192, 13);
            this.propertiesLabel.TabIndex = 1;
            resources.ApplyResources(this.propertiesLabel, "propertiesLabel");
            // 
            // listColumns
            // 
            this.listColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listColumns.DataSource = null;
            this.listColumns.FullRowSelect = true;
            this.listColumns.HideSelection = false;
            this.listColumns.ItemCount = 0;
            this.listColumns.Location = new System.Drawing.Point(8, 24);
            this.listColumns.Name = "listColumns";
            this.listColumns.Size = new System.Drawing.Size(232, 277);
            this.listColumns.TabIndex = 0;
            this.listColumns.UseCompatibleStateImageBehavior = false;
            this.listColumns.View = System.Windows.Forms.View.Details;
            this.listColumns.SelectedIndexChanged += new System.EventHandler(this.listColumns_SelectedIndexChanged);
            // 
            // columnLabel
            // 
            this.columnLabel.Location = new System.Drawing.Point(8, 6);
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.Size = new System.Drawing.Size(208, 13);
            this.columnLabel.TabIndex = 0;
            resources.ApplyResources(this.columnLabel, "columnLabel");
            // 
            // propertyBrowser
            // 
            this.propertyBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyBrowser.BackColor = System.Drawing.SystemColors.Window;
            this.propertyBrowser.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyBrowser.HelpVisible = false;
            this.propertyBrowser.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyBrowser.Location = new System.Drawing.Point(280, 24);
            this.propertyBrowser.Name = "propertyBrowser";
            this.propertyBrowser.Size = new System.Drawing.Size(208, 277);
            this.propertyBrowser.TabIndex = 2;
            this.propertyBrowser.ToolbarVisible = false;
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.removeButton.Location = new System.Drawing.Point(135, 309);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(72, 22);
            this.removeButton.TabIndex = 4;
            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // addDownButton
            // 
            this.addDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addDownButton.Location = new System.Drawing.Point(40, 309);
            this.addDownButton.Name = "addDownButton";
            this.addDownButton.Size = new System.Drawing.Size(72, 22);
            this.addDownButton.TabIndex = 3;
            resources.ApplyResources(this.addDownButton, "addDownButton");
            this.addDownButton.Click += new System.EventHandler(this.AddDownButton_click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // tabErrorProvider
            // 
            this.tabErrorProvider.ContainerControl = this;
            this.tabErrorProvider.CompletionStatusChanged += new BelneLia.ASWXL.Controls.ExtenderPropertyEventHandler(this.tabErrorProvider_CompletionStatusChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(433, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(273, 390);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(201, 390);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 23);
            this.btnBack.TabIndex = 3;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(353, 390);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 5;
            resources.ApplyResources(this.btnFinish, "btnFinish");
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // bottomLine
            // 
            this.bottomLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomLine.Location = new System.Drawing.Point(8, 382);
            this.bottomLine.Name = "bottomLine";
            this.bottomLine.Size = new System.Drawing.Size(501, 4);
            this.bottomLine.TabIndex = 1;
            this.bottomLine.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(186, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 46);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // 
            // ProfileTableWizard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(520, 426);
            this.Controls.Add(this.bottomLine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnFinish);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(528, 453);
            this.Name = "ProfileTableWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.TableCreateWizard_Load);
            this.tabControl.ResumeLayout(false);
            this.tablePage.ResumeLayout(false);
            this.timeIntervalGroup.ResumeLayout(false);
            this.timeIntervalGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNoOfRows)).EndInit();
            this.tableSettingsGroup.ResumeLayout(false);
            this.tableSettingsGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.addressGroup.PerformLayout();
            this.columnsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Public Properties

		/// <summary>
		/// The builder as created; TableBuilder below is the same object cast to
		/// ModifyTableBuilder, which is the only type CreateBuilder returns.
		/// </summary>
		public BaseTableBuilder Builder
		{
			get { return _builder; }
		}

		public ModifyTableBuilder TableBuilder
		{
			get { return _builder as ModifyTableBuilder; }
		}

		/// <summary>
		/// Worksheet column of the table's top-left cell, counted from 1 as in Excel; it needs
		/// TableRange to be set.
		/// </summary>
		public int StartColumn
		{
			get { return TableBuilder.TableRange.Column; }
		}

		#endregion

		#region Creation Methods

		/// <summary>
		/// Always a ModifyTableBuilder constructed with false; other members reach its extra API by
		/// casting back through TableBuilder.
		/// </summary>
		private BaseTableBuilder CreateBuilder()
		{
			return new ModifyTableBuilder(false);
		}

		#endregion

		#region Load/Unload Methods

		/// <summary>
		/// Called from the Load event. It copies the memento into the controls, builds the column
		/// lists, hooks the builder and memento events and runs the first validations. With no
		/// memento, it disables the tabs and sets up nothing else.
		/// </summary>
		private void LoadForm()
		{
			if( Builder != null )
			{
				//Load Memento
				TableTemplateMemento memento = Builder.Memento;

				if( memento == null )
				{
					textTitle.DataBindings.Clear();
					tabControl.Enabled = false;
					return;
				}
				tabControl.Enabled = true;
				// Saved before the control updates below, because those raise change handlers that
				// can write into the memento; the value is written back further down.
				bool HasTitleRowSetting = memento.HasTitleRow;

				// Clearing first keeps a repeated load from adding a second binding for the same
				// property.
				textTitle.DataBindings.Clear();
				textTitle.DataBindings.Add("Text", memento, "Title");
				//Start Profile Settings

                if (memento.NoOfCases == 0)
                {
                    // A new memento starts with two cases: variable ids 0 and 1 are appended and
                    // NoOfCases becomes 2, the same ids UpdateRows would append for two rows.
                    int[] Ids = { 0, 1 };
                    TableBuilder.VariableIds.AddRange(Ids);

                    memento.NoOfCases = Ids.Length;
                }
            
                // Setting the value may raise ValueChanged, which only marks NoOfRowsChanged; the
                // builder's VariableIds are not touched until a Leave, mouse or key commit.
                numericNoOfRows.Value = memento.NoOfCases;
				textTimeInterval.Text = memento.TimeInterval.ToString();
                // An empty unit clears the selection. Otherwise the first item whose text equals
                // the unit is selected, and with no match the earlier selection stays.
                if (memento.TimeUnits == string.Empty)
                {
                    timeUnitsComboBox.SelectedIndex = -1;
                }
				else
				{
                    for (int i = 0; i < timeUnitsComboBox.Items.Count; i++)
                    {
                        string str = timeUnitsComboBox.Items[i].ToString();
                        if (str == memento.TimeUnits)
                        {
                            timeUnitsComboBox.SelectedIndex = i;
                            break;
                        }
                    }
				}

				// Writes back the value saved before the updates above, undoing any change they
				// made to HasTitleRow, and then shows it.
				checkTitle.Checked = memento.HasTitleRow = HasTitleRowSetting;
				checkHeadings.Checked = memento.HasHeaderRow;
				checkUnits.Checked = memento.HasUnitsRow;
                mergeTitleCheckBox.Checked = memento.MergeAndCenterTitle;
				showRelativeTime.Checked = memento.HasRTColumn;

				//Set the AutoFormat combobox.
				AutoFormatItem autoFormatItem = formats[0] as AutoFormatItem;
				// Selects the entry whose Format matches the memento, falling back to the first
				// entry (None) when none matches.
				foreach( AutoFormatItem item in formats )
				{
					if( item.Format == memento.AutoFormat )
					{
						autoFormatItem = item;
						break;
					}
				}
				comboFormat.SelectedItem = autoFormatItem;

				//Set the Best Fit checkbox.
				bestFitCheckBox.Checked = memento.ColumnAutoWidth;

				//Set the Override combobox.
				OverrideItem overrideItem = overrides[0] as OverrideItem;
				// Same lookup for the override option, falling back to the first entry (None).
				foreach( OverrideItem item in overrides )
				{
					if( item.Option == memento.Override )
					{
						overrideItem = item;
						break;
					}
				}
				comboOverride.SelectedItem = overrideItem;

				//Set the Border combobox.
				comboBorders.SelectedItem = PenTypeData.FindClosestPenType(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlMedium);
                // Both pens, outer above and inside here, are set to fixed defaults rather than
                // read from the memento. When the selection changes, the SelectedIndexChanged
                // handlers copy the chosen pen's weight, color index and line style into it.
                insideBorderComboBox.SelectedItem = PenTypeData.FindClosestPenType(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin);

				//Ensure the RemoveButton is off
				removeButton.Enabled = false;

                // The three style combos bind Text to the memento's style names; StyleComboBox
                // reloads the workbook styles before each Text assignment.
                cboTableStyle.DataBindings.Clear();
                cboTableStyle.DataBindings.Add("Text", memento, "TableStyle");
                cboTitleStyle.DataBindings.Clear();
                cboTitleStyle.DataBindings.Add("Text", memento, "TitleStyle");
                cboHeadingStyle.DataBindings.Clear();
                cboHeadingStyle.DataBindings.Add("Text", memento, "HeadingStyle");

                // Detached again in UnloadForm; the handler re-runs ValidateRange whenever the
                // override option changes.
                TableBuilder.Memento.OverrideChanged += new EventHandler(Memento_OverrideChanged);
                // Builds the attribute choices for the variable selector. An attribute missing
                // from the child table still gets an entry, with a detached DataColumn supplying
                // its name as both attribute and caption.
                string[] attributes = new string[] { "ID", "Name", "DisplayName", "Simulation", "Value", "Units", "Path" };
                DataTable table = this.Builder.Owner.DataSet.Tables[Builder.ChildTable];
                foreach (string att in attributes)
                {
                    DataColumn column = table.Columns[att];
                    if (column == null)
                    {
                        column = new DataColumn();
                        column.ColumnName = att;
                        column.Caption = att;
                    }

                    BaseAttributeItem attItem = new BaseAttributeItem();
                    attItem.Attribute = column.ColumnName;
                    attItem.Caption = column.Caption;
                    varSelectorAttributeList.Add(attItem);
                }
				
                // Must run before listColumns is bound, so the list shows the rebuilt
                // attributeList.
                ReloadProfiles();

				listColumns.DataSource = attributeList;

				ValidateProfileList();
				UpdateListColumns();
				UpdateAutoFormat();

				// From here on, each range change re-selects the range in Excel, refreshes the
				// address and re-validates.
				TableBuilder.RangeChanged += new EventHandler(Builder_RangeChanged);

				// Selects the suggested range in the worksheet so the user can see where the table
				// will go.
				RangeManager.Select(TableBuilder.TableRange);

				textAddress.Text = TableBuilder.TableAddress;
				ValidateRange();
            }
		}

		/// <summary>
		/// Detaches the handler added in LoadForm; called from Dispose. Removing a handler that was
		/// never added has no effect, but TableBuilder and its memento must exist.
		/// </summary>
		private void UnloadForm()
		{
			TableBuilder.Memento.OverrideChanged -= new EventHandler(Memento_OverrideChanged);
        }

        /// <summary>
        /// Rebuilds attributeList from the memento. When the memento has no attributes yet, it
        /// first creates them: Time (ProfileID -1, offset 0) and Relative Time (-2, offset 1), both
        /// Ignored, then one Mapped item per field id found in the child table, each with the next
        /// offset (2, 3, ...). Otherwise it wraps each existing item except those two. An exception
        /// is shown as a warning and leaves the lists as far as they got.
        /// </summary>
        private void ReloadProfiles()
        {
            
            try
            {
                int colOffset = StartColumn;
                attributeList.Clear();

                if (_builder.Memento.Attributes.Count == 0)
                {
                    ProfileAttributeItem timeItem = new ProfileAttributeItem();
                    timeItem.ProfileID = -1;
                    timeItem.Offset = _builder.Memento.Attributes.Count;
                    timeItem.State = BaseAttributeItem.AttributeState.Ignored;
                    string name;
                    timeItem.Heading = name = timeItem.Caption = "Time";
                    timeItem.Attribute = name;
                    _builder.Memento.Attributes.Add(timeItem);

                    ProfileAttributeItem relativeItem = new ProfileAttributeItem();
                    relativeItem.ProfileID = -2;
                    relativeItem.Offset = _builder.Memento.Attributes.Count;
                    relativeItem.State = BaseAttributeItem.AttributeState.Ignored;
                    relativeItem.Heading = name = relativeItem.Caption = "Relative Time";
                    relativeItem.Attribute = name;
                    _builder.Memento.Attributes.Add(relativeItem);

                    // Sorting makes the initial column order ascend by variable id; for example,
                    // field ids 7, 3, 5 give columns for 3, 5, 7.
                    int[] ids = TableBuilder.FieldIds.ToArray();
                    Array.Sort<int>(ids);

                    DataTable table = this.Builder.Owner.DataSet.Tables[Builder.ChildTable];

                    for (int i = 0; i < ids.Length; i++)
                    {
                        // Rows.Find looks up the table's primary key; an id without a row is
                        // skipped and gets no column.
                        DataRow row = table.Rows.Find(ids[i]);
                        if (row != null)
                        {
                            ProfileAttributeItem item = new ProfileAttributeItem();
                            item.ProfileID = (int)row["ID"];
                            item.Offset = _builder.Memento.Attributes.Count;
                            item.State = BaseAttributeItem.AttributeState.Mapped;
                            item.Attribute = row["Name"].ToString();
                            item.Heading = row["VariableName"].ToString();
                            item.Caption = row["Name"].ToString();

                            _builder.Memento.Attributes.Add(item);
                            // Every map item gets the same start column; its letter comes from
                            // that start column plus the item's own offset.
                            attributeList.Add(new AttributeMapItem(colOffset, item, this));
                        }
                    }
                }
                else
                {
                    foreach (ProfileAttributeItem item in _builder.Memento.Attributes)
                    {
                        if (item.ProfileID != -1 && item.ProfileID != -2)
                        {
                            attributeList.Add(new AttributeMapItem(colOffset, item, this));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Global.ExcelWin, ex.Message, Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Verify the selected variables and existing profiles are from the same simulation
        /// </summary>
        /// <param name="id"></param>
        /// <returns>true if all from same simulation</returns>
        private bool IsSelectedVarFromSameSimulation(int id)
        {
            // Compares the new variable's simulation with each existing field's simulation using
            // object.Equals. Ids the controller does not know are skipped. An unknown new id
            // counts as simulation null, so it differs from any known existing field. With no
            // controller, the check passes.
            bool fromSameSim = true;
            ModelVariableController controller = Builder.Owner.DataSetController.ModelVariableController;
            if (controller != null)
            {
                ISimulation appSim = null;
                IVariable appVariable = controller.GetVariable(id);
                if (appVariable != null)
                {
                    appSim = appVariable.Simulation;
                }
                int[] ids = TableBuilder.FieldIds.ToArray();
                for (int i = 0; i < ids.Length; i++)
                {
                    appVariable = controller.GetVariable(ids[i]);
                    if (appVariable != null && !object.Equals(appSim, appVariable.Simulation))
                    {
                        fromSameSim = false;
                        break;
                    }
                }
                if (!fromSameSim)
                {
                    // The warning places the quoted id between two localized strings; the caller
                    // then skips that id.
                    MessageBox.Show(Global.ExcelWin, String.Format(Global.GetString("SelectedVariable", Global.TgtResStr.misc, "ProfileTableWizard") + " '{0}' " + Global.GetString("MustBeFromTheSameSimulationOfExistingProfiles", Global.TgtResStr.misc, "ProfileTableWizard"), id), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return fromSameSim;
        }
        

        /// <summary>
        /// Adds one Mapped column for this id to both the memento and attributeList, with its
        /// offset set to the memento's current attribute count. The caller adds the id to FieldIds
        /// first; an id with no child-table row adds nothing.
        /// </summary>
        private void AddProfile(int id)
		{
			// The notification counter is raised for the update and lowered in finally, so an
			// exception cannot leave attributeList suspended.
			attributeList.SuspendNotifications++;
			try
			{
				DataTable table = this.Builder.Owner.DataSet.Tables[this.Builder.ChildTable];
				DataRow row = table.Rows.Find(id) as DataRow;

				//Add the variable to the model
				if (row != null)
				{
					ProfileAttributeItem item = new ProfileAttributeItem();
					item.ProfileID = (int)row["ID"];
					item.Offset = _builder.Memento.Attributes.Count;
					item.State = BaseAttributeItem.AttributeState.Mapped;
					item.Attribute = row["Name"].ToString();
					item.Heading = row["VariableName"].ToString();
					item.Caption = row["Name"].ToString();

					_builder.Memento.Attributes.Add(item);
					attributeList.Add(new AttributeMapItem(StartColumn, item, this));
				}
			}
			finally
			{
				attributeList.SuspendNotifications--;
			}
		}

		/// <summary>
		/// Makes the memento's Relative Time entry (ProfileID -2) match HasRTColumn and sets
		/// _genColOffset to 2 or 1. It then renumbers the displayed columns from that offset and
		/// sorts the memento's Attributes by Offset. For example, three profiles get offsets 2, 3,
		/// 4 with the column shown and 1, 2, 3 without it, so each Excel letter moves one column
		/// left.
		/// </summary>
		internal void UpdateForCurRTSelection()
		{
			if (_builder.Memento.HasRTColumn)
			{
				_genColOffset = 2;
				bool relTimeExists = false;
				//Add Relative Time item at position 1
				foreach (ProfileAttributeItem item in _builder.Memento.Attributes)
				{
					if (item.ProfileID == -2)
					{
						relTimeExists = true;
						break;
					}
				}
				if (!relTimeExists)
				{
					// Offset 1 places it right after Time (offset 0) once the sort below runs.
					ProfileAttributeItem relativeItem = new ProfileAttributeItem();
					relativeItem.ProfileID = -2;
					relativeItem.Offset = 1;
					relativeItem.State = BaseAttributeItem.AttributeState.Ignored;
					string name;
					relativeItem.Heading = name = relativeItem.Caption = "Relative Time";
					relativeItem.Attribute = name;
					_builder.Memento.Attributes.Add(relativeItem);
				}
			}
			else
			{
				_genColOffset = 1;
				//Remove RelativeTime item
				foreach (ProfileAttributeItem item in _builder.Memento.Attributes)
				{
					if (item.ProfileID == -2)
					{
						// Leaving the loop straight after the removal keeps the enumeration from
						// continuing over a changed collection.
						_builder.Memento.Attributes.Remove(item);
						break;
					}
				}
			}
			for (int i = 0; i < attributeList.Count; i++)
			{
				AttributeMapItem mapItem = attributeList[i] as AttributeMapItem;
				mapItem.Offset = _genColOffset + i;
			}
			//Re-sort Attributes
			_builder.Memento.Attributes.Sort(new PropertyComparer(typeof(BaseAttributeItem), "Offset", false));
		}

		/// <summary>
		/// Syncs the column buttons and property grid with the list selection. The grid shows the
		/// first selected item, Up is off when the first row is selected and Down when the last is,
		/// and with no selection all of them are disabled.
		/// </summary>
		private void UpdateListColumns()
        {	
			if( listColumns.ItemCount != 0 && listColumns.HasSelection() )
			{
				removeButton.Enabled = true;
				AttributeMapItem item = this.attributeList[listColumns.SelectedIndices[0]] as AttributeMapItem;
				propertyBrowser.Enabled = true;
				propertyBrowser.SelectedObject = item;

				upButton.Enabled = !listColumns.IsItemSelected(0);
				downButton.Enabled = !listColumns.IsItemSelected(listColumns.ItemCount - 1);
			}
			else
			{
                propertyBrowser.SelectedObject = null;
				propertyBrowser.Enabled = false;
				removeButton.Enabled = false;
				upButton.Enabled = false;
				downButton.Enabled = false;
			}
		}

		/// <summary>
		/// Copies the chosen autoformat into the memento and enables controls to suit. With None,
		/// the three style combos, their define buttons and the inside border are usable, Best Fit
		/// is not, and Merge follows the title checkbox. With any other format this is reversed and
		/// Merge is off.
		/// </summary>
		private void UpdateAutoFormat()
		{
			if( Builder.Memento == null )
				return;

			AutoFormatItem item = comboFormat.SelectedItem as AutoFormatItem;
			Builder.Memento.AutoFormat = item.Format;

			if( this.Builder.Memento.AutoFormat == Excel.XlRangeAutoFormat.xlRangeAutoFormatNone )
			{
				//Enable the style and border settings, disable BestFit
				this.bestFitCheckBox.Enabled = false;
				this.cboTableStyle.Enabled = true;
				this.btnDefineTableStyle.Enabled = true;
				this.cboTitleStyle.Enabled = true;
				this.btnDefineTitleStyle.Enabled = true;
				this.cboHeadingStyle.Enabled = true;
				this.btnDefineHeadingStyle.Enabled = true;
				this.insideBorderComboBox.Enabled = true;
				this.mergeTitleCheckBox.Enabled = checkTitle.Checked;
			}
			else
			{
				//Disable the style and border settings, enable BestFit
				this.bestFitCheckBox.Enabled = true;
				cboTableStyle.Enabled = false;
				btnDefineTableStyle.Enabled = false;
				cboTitleStyle.Enabled = false;
				btnDefineTitleStyle.Enabled = false;
				cboHeadingStyle.Enabled = false;
				btnDefineHeadingStyle.Enabled = false;
                insideBorderComboBox.Enabled = false;
                this.mergeTitleCheckBox.Enabled = false;
            }
		}

        /// <summary>
        /// Applies numericNoOfRows to NoOfCases and resizes the builder's VariableIds to match.
        /// Extra ids are cut from the end, and missing ones are appended as their own positions.
        /// For example, going from 2 ids to 5 rows appends 2, 3, 4, and going from 3 ids to 1 row
        /// removes 2 ids starting at index 1. All three change flags are then cleared.
        /// </summary>
        private void UpdateRows()
        {
            int oldCount = TableBuilder.VariableIds.Count;
			int noOfRows = Decimal.ToInt32(this.numericNoOfRows.Value);
			this.Builder.Memento.NoOfCases = noOfRows;

            if (oldCount > noOfRows)
            {
				TableBuilder.VariableIds.RemoveRange(noOfRows, oldCount - noOfRows);
            }
            else
            {
                List<int> temp = new List<int>();
                for (int i = oldCount; i < noOfRows; i++)
                {
                    temp.Add(i);
                }
                TableBuilder.VariableIds.AddRange(temp.ToArray());
            }
            NoOfRowsChanged = false;
            KeyChangeNoOfRows = false;
            MouseChangeNoOfRows = false;
        }

		/// <summary>
		/// Only stores the value; callers refresh the time span label themselves.
		/// </summary>
		private void UpdateTimeInterval(double timeInterval)
		{
			if (this.Builder.Memento == null)
				return;
			this.Builder.Memento.TimeInterval = timeInterval;
		}

		private void UpdateTimeUnits()
		{
			if (this.Builder.Memento == null)
				return;

			// The items are plain strings, so the selected text becomes the memento's unit, and no
			// selection stores null.
			string time = timeUnitsComboBox.SelectedItem as string;
			Builder.Memento.TimeUnits = time;
		}

		/// <summary>
		/// Shows rows times interval with the memento's unit; for example, 10 rows at 0.5 shows a
		/// span of 5. The interval must already be stored, so callers update it first.
		/// </summary>
		private void UpdateTimeSpan()
		{
            double timeSpan = Decimal.ToInt32(numericNoOfRows.Value) * this.Builder.Memento.TimeInterval;
			timespanLabel.Text = "Total time span: " + timeSpan + " " + Builder.Memento.TimeUnits;
		}

		/// <summary>
		/// Back is off on the first tab and Next on the last. On the last tab Enter triggers
		/// Finish; on any other tab it triggers Next.
		/// </summary>
		private void UpdateButtons()
		{
			int count = tabControl.TabCount;
			int index = tabControl.SelectedIndex;

			btnBack.Enabled = index != 0;
			if (index == count - 1)
			{
				btnNext.Enabled = false;
				this.AcceptButton = this.btnFinish;
			}
			else
			{
				this.AcceptButton = this.btnNext;
				btnNext.Enabled = true;
			}
			
			btnNext.Enabled = !(index == count - 1);
		}

		/// <summary>
		/// Flags the column list when it is empty or when every column is Ignored. It sets the
		/// columns tab image to 1 on error and 0 otherwise, and clears the message with an empty
		/// string.
		/// </summary>
		private void ValidateProfileList()
		{
			bool hasError = false;
			int errorIndex = 0;

			//Ensure there is at least one attribute in the listview, otherwise show an error.
			if (this.attributeList.Count == 0)
			{
				tabErrorProvider.SetError(listColumns, Global.GetString("NoAttributes", Global.TgtResStr.misc, "ProfileTableWizard"));
				hasError = true;
				errorIndex = 1;
			}

			//Ensure at least one column is not Ignored, otherwise show an error.
			if (!hasError)
			{
				bool hasNotIgnoredItem = false;
				foreach (AttributeMapItem item in attributeList)
				{
					if (!item.Ignored)
					{
						hasNotIgnoredItem = true;
						break;
					}
				}
				if (!hasNotIgnoredItem)
				{
					tabErrorProvider.SetError(listColumns, Global.GetString("NoNonIgnoredProfileAttributes", Global.TgtResStr.misc, "ProfileTableWizard"));
					hasError = true;
					errorIndex = 1;
				}
				else
				{
					errorIndex = 0;
				}
			}

			if (!hasError)
			{
				tabErrorProvider.SetError(listColumns, string.Empty);
			}

			columnsPage.ImageIndex = errorIndex;
		}

		/// <summary>
		/// Checks TableRange and reports two separate messages: general range problems on the range
		/// browser button and shift problems on the override combo. Each run sets both messages,
		/// null where no problem was found, so it replaces the previous result.
		/// </summary>
		private void ValidateRange()
		{
			string tabPageError = null;
			string upDownError = null;

			Excel.Range addressRange = TableBuilder.TableRange;
			if (addressRange == null)
			{
				tabPageError = "Table Address must be specified.";
			}
			else if (addressRange.Areas.Count != 1)
			{
				// More than one area means a multi-area selection, such as two separate blocks
				// picked together.
				tabPageError = "Table Address must be a single contiguous range.";
			}
			else if (addressRange.Worksheet.ProtectContents)
			{
				tabPageError = "Table Address is on a protected worksheet.  You must unprotect the worksheet to create a table there.";
			}
			else
			{
                // With no override or None, the target must be empty. Override only forbids
                // overlapping another table. The shift options check that the tables in the way
                // can be moved as whole blocks.
                OverrideItem selectedOverride = comboOverride.SelectedItem as OverrideItem;
                if (selectedOverride == null || selectedOverride.Option == OverrideOption.None)
				{
                    //Ensure the range is empty where the table will be created
                    if (!RangeManager.IsEmpty(TableBuilder.TableRange, TableBuilder.BaseRange))
                    {
                        tabPageError = "Suggested table range is not empty and would be overridden.  Select an option from the Override list.";
                    }
				}
                else if (selectedOverride.Option == OverrideOption.Override)
				{
					//Ensure we do not intersect another table
					Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange);
					// Only an intersection whose underlying range is not the builder's BaseRange
					// counts as a conflict.
					foreach (Range range in intersections)
					{
						Excel.Range underlying = range.UnderlyingObject;
						if (underlying != TableBuilder.BaseRange)
						{
							tabPageError = "Table range cannot intersect an existing table.";
							break;
						}
					}
				}
                else if (selectedOverride.Option == OverrideOption.ShiftDown)
                {
                    // Errors while measuring ranges are swallowed, leaving upDownError null for
                    // this run.
                    try
                    {
                        //Shift Down means that the table must be positioned so that the entire table
                        //range of a table below the create range can be shifted down.
                        int topRow = addressRange.Row;
                        int leftCol = addressRange.Column;
                        int bottomRow = topRow + addressRange.Rows.Count;
                        int rightCol = leftCol + addressRange.Columns.Count;
                        // Looks at every table in the same worksheet columns; the bottom and right
                        // ends are one past the last row or column. For C5:E10, topRow is 5,
                        // leftCol 3 and rightCol 6. A table at B20:D25 has l 2, below 3, so it
                        // sticks out of the shifted columns and is reported. One at C20:D25
                        // passes, and one at C1:D3 ends above row 5 and is ignored.
                        Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireColumn);
                        foreach (Range range in intersections)
                        {
                            Excel.Range underlying = range.UnderlyingObject;
                            if (underlying != TableBuilder.BaseRange)
                            {
                                int t = underlying.Row;
                                int l = underlying.Column;
                                int b = t + underlying.Rows.Count;
                                int r = l + underlying.Columns.Count;
                                if (b >= topRow)
                                {
                                    if (l < leftCol || r > rightCol)
                                    {
                                        upDownError = "One or more tables below insert range cannot be shifted.";
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    catch { }
                }
                else if (selectedOverride.Option == OverrideOption.ShiftRight)
                {
                    // Errors while measuring ranges are swallowed here too, leaving upDownError
                    // null.
                    try
                    {
                        //Shift Right means that the table must be positioned so that the entire table
                        //range of a table right of the create range can be shifted right.
                        int topRow = addressRange.Row;
                        int leftCol = addressRange.Column;
                        int bottomRow = topRow + addressRange.Rows.Count;
                        int rightCol = leftCol + addressRange.Columns.Count;
                        // For C5:E10, topRow is 5 and bottomRow 11. A table at H8:J12 has b 13,
                        // past 11, so it is reported; one at H6:J9 has b 10 and passes.
                        Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireRow);
                        foreach (Range range in intersections)
                        {
                            Excel.Range underlying = range.UnderlyingObject;
                            if (underlying != TableBuilder.BaseRange)
                            {
                                int t = underlying.Row;
                                int l = underlying.Column;
                                int b = t + underlying.Rows.Count;
                                int r = l + underlying.Columns.Count;
                                // This is the same rule as Shift Down, turned sideways. Tables in
                                // the same rows whose right edge reaches leftCol must lie within
                                // the insert range's rows.
                                if (r >= leftCol)
                                {
                                    if (t < topRow || b > bottomRow)
                                    {
                                        upDownError = "One or more tables right of insert range cannot be shifted.";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
			}

			tabErrorProvider.SetError(btnRangeBrowser, tabPageError);
            tabErrorProvider.SetError(comboOverride, upDownError);
        }

		
		#endregion

		#region Event Handling


		#region Form Level Handlers
		/// <summary>
		/// Load is where memento bindings and event hookups happen, after the constructor has
		/// filled the data sources.
		/// </summary>
		private void TableCreateWizard_Load(object sender, System.EventArgs e)
		{
			LoadForm();
		}
		#endregion

		#region TabControl Events
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtons();
		}
		#endregion

		#region Button Event Handlers
		/// <summary>
		/// UpdateButtons disables Back on the first tab, which keeps this decrement in range; the
		/// change itself raises SelectedIndexChanged.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
            tabControl.SelectedIndex--;
        }

		/// <summary>
		/// UpdateButtons disables Next on the last tab, which keeps this increment in range.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
            tabControl.SelectedIndex++;
        }

		/// <summary>
		/// Closes with OK; the memento already holds every setting, because each handler writes
		/// through as soon as its control changes.
		/// </summary>
		private void btnFinish_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region TabErrorProvider Events
		/// <summary>
		/// Only the tab control's status counts: Finish is disabled while it is Incomplete and
		/// enabled for any other status.
		/// </summary>
		private void tabErrorProvider_CompletionStatusChanged(object sender,ExtenderPropertyEventArgs args)
		{
            if (args.Control == this.tabControl)
            {
				TabErrorProvider.CompletionStatus status = tabErrorProvider.GetCompletionStatus(args.Control);
                if (status == TabErrorProvider.CompletionStatus.Incomplete)
                {
                    btnFinish.Enabled = false;
                }
                else
                {
                    btnFinish.Enabled = true;
                }
            }
		}
		#endregion

		#region TableBuilder Events

		/// <summary>
		/// DoEvents first lets pending window messages run. When the range differs from the last
		/// one handled, it is selected, the column letters are refreshed if the start column moved,
		/// and the address text and validation are updated.
		/// </summary>
		private void Builder_RangeChanged(object sender, System.EventArgs e)
		{
			Application.DoEvents();
            if (selectRange != TableBuilder.TableRange)
            {
                RangeManager.Select(TableBuilder.TableRange);

				if( this.StartColumn != _startCol )
				{
					_startCol = this.StartColumn;
					// Each item recomputes its letter only when its start column actually changes.
					foreach( AttributeMapItem item in attributeList )
					{
						item.StartColumn = StartColumn;
					}
				}
				textAddress.Text = TableBuilder.TableAddress;
				ValidateRange();
				selectRange = TableBuilder.TableRange;
            }
		}

		#endregion
		
		#region Table Tab Events

		private void textTitle_TextChanged(object sender, System.EventArgs e)
		{
        }

        /// <summary>
        /// Only marks the change; the count is applied to the builder later, by Leave, MouseUp or
        /// KeyUp.
        /// </summary>
        private void numericNoOfRows_ValueChanged(object sender, System.EventArgs e)
        {
            NoOfRowsChanged = true;
        }

        /// <summary>
        /// Leaving the control commits a pending change, whichever input produced it.
        /// </summary>
        private void numericNoOfRows_Leave(object sender, System.EventArgs e)
        {
            if (NoOfRowsChanged)
            {
                UpdateTimeSpan();
                UpdateRows();
            }
        }

        /// <summary>
        /// A mouse release commits a pending change unless a key commit is marked; UpdateRows
        /// clears the marks afterwards.
        /// </summary>
        private void numericNoOfRows_MouseUp(object sender, MouseEventArgs e)
        {
            if (NoOfRowsChanged && !KeyChangeNoOfRows)
            {
                MouseChangeNoOfRows = true;
                UpdateTimeSpan();
                UpdateRows();
            }
        }

        /// <summary>
        /// A key release commits a pending change unless a mouse commit is marked; UpdateRows
        /// clears the marks afterwards.
        /// </summary>
        private void numericNoOfRows_KeyUp(object sender, KeyEventArgs e)
        {
            if (NoOfRowsChanged && !MouseChangeNoOfRows)
            {
                KeyChangeNoOfRows = true;
                UpdateTimeSpan();
                UpdateRows();
            }
        }

        /// <summary>
        /// Validates the interval text on every edit. Text that is empty, not a number in the
        /// current culture, or zero or negative stores 0 and shows an error; a positive number is
        /// stored as it is. Either way the span label is refreshed, and the table tab image is set
        /// to 1 on error or 0 when valid. For example, '2.5' stores 2.5 and '-1' stores 0.
        /// </summary>
        private void textTimeInterval_TextChanged(object sender, System.EventArgs e)
        {

            string errorText = string.Empty;
            int status = 0;
            if (textTimeInterval.Text.Length > 0)
            {
                double timeInterval = 0;
                if (!double.TryParse(this.textTimeInterval.Text, NumberStyles.Any, null, out timeInterval))
                {
                    status = 1;
                    errorText = "Time Interval must be a number.";
                    timeInterval = 0;
                    this.UpdateTimeInterval(timeInterval);
                    this.UpdateTimeSpan();
                }
                else if (timeInterval <= 0)
                {
                    status = 1;
                    errorText = "Time Interval should not be less than or equal to zero.";
                    timeInterval = 0;
                    this.UpdateTimeInterval(timeInterval);
                    this.UpdateTimeSpan();
                }
                else
                {
                    status = 0;
                    this.UpdateTimeInterval(timeInterval);
                    this.UpdateTimeSpan();
                }
            }
            else
            {
                errorText = "Time Interval should not be empty.";
                this.UpdateTimeInterval(0);
                this.UpdateTimeSpan();
                status = 1;
            }

            this.tabErrorProvider.SetError(textTimeInterval, errorText);
            tablePage.ImageIndex = status;
        }

        /// <summary>
        /// Unit first, then the span label, which reads the unit back from the memento.
        /// </summary>
        private void timeUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateTimeUnits();
            this.UpdateTimeSpan();
        }

		private void checkHeadings_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Builder.Memento == null)
				return;
			Builder.Memento.HasHeaderRow = this.checkHeadings.Checked;
		}

		private void checkUnits_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.Builder.Memento == null)
				return;
			this.Builder.Memento.HasUnitsRow = this.checkUnits.Checked;
		}

		/// <summary>
		/// Sender is the combo whose selected PenTypeData supplies weight, color index and line
		/// style for the outer border.
		/// </summary>
		private void comboBorders_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.Builder.Memento == null)
				return;

			ComboBox comboBox = sender as ComboBox;
			PenTypeData penType = comboBox.SelectedItem as PenTypeData;
			this.Builder.Memento.BorderWeight = penType.BorderWeight;
			this.Builder.Memento.ColorIndex = penType.ColorIndex;
			this.Builder.Memento.LineStyle = penType.LineStyle;
		}

        /// <summary>
        /// Same as the outer border handler, but writes the memento's Inner* pen settings.
        /// </summary>
        private void insideBorderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Builder.Memento == null)
                return;

            ComboBox comboBox = sender as ComboBox;
            PenTypeData penType = comboBox.SelectedItem as PenTypeData;
            this.Builder.Memento.InnerBorderWeight = penType.BorderWeight;
            this.Builder.Memento.InnerColorIndex = penType.ColorIndex;
            this.Builder.Memento.InnerLineStyle = penType.LineStyle;
        }
        
        /// <summary>
        /// Lets the user pick the table location in Excel. The organizer (if visible) and the
        /// wizard are hidden while foreground changes are locked, Excel is activated, and the input
        /// box is prefilled with the current address. A Range result is used directly and a
        /// non-empty string is resolved through RangeManager; any other result, such as a cancel,
        /// leaves the range as it was. Both windows are shown again afterwards.
        /// </summary>
        private void btnRangeBrowser_Click(object sender, System.EventArgs e)
        {
            //Reduce the problem of Organizer coming to front
            if (Global.Application.UnderlyingObject != null)
            {
                User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Lock);
				bool orgVisible = Global.Application.Organizer != null && Global.Application.Organizer.Visible;
                if (orgVisible)
                {
					Global.Application.Organizer.Hide();
                }
                this.Visible = false;
                User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock);
                User32.SetActiveWindow(Global.ExcelWin.Handle);
                Application.DoEvents();

                //Message displayed in the InputBox
                string msg = Global.GetString("EnterRangeWhereTableToBeCreated", Global.TgtResStr.misc, "BaseParentControl");
                //Text displayed in title bar of the InputBox
                string title = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");

                Object range = Global.InputBox(msg,
                                                title,
                                                TableBuilder.TableAddress,
                                                Type.Missing,
                                                Type.Missing,
                                                Type.Missing,
                                                Type.Missing,
                                                8);
                if (range != null)
                {
                    if (range is Excel.Range)
                        TableBuilder.TableRange = range as Excel.Range;
                    else if (range is string && (range as string).Length > 0)
                        TableBuilder.TableRange = RangeManager.GetRangeFromAddress(TableBuilder.Owner, range as string);
                }

                if (orgVisible)
                {
					Global.Application.Organizer.Show();
                }
                this.Visible = true;
            }
        }



		/// <summary>
		/// Owner-draw handler shared by both border combos. Index -1, meaning no item, only paints
		/// the background and focus; otherwise the PenTypeData draws itself.
		/// </summary>
		private void comboBorders_DrawItem(object sender, DrawItemEventArgs e)
		{
			if( e.Index == -1 )
			{
				e.DrawBackground();
				e.DrawFocusRectangle();
				return;
			}

			ComboBox box = sender as ComboBox;
			PenTypeData data = box.Items[e.Index] as PenTypeData;
			if( data != null )
			{
				data.DrawItem(e);
			}
		}

		#endregion

		#region Variable Tab Events

		private void comboFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateAutoFormat();
		}
		
		/// <summary>
		/// Merge is offered only with a title row and no autoformat, the same rule UpdateAutoFormat
		/// applies.
		/// </summary>
		private void checkTitle_CheckedChanged(object sender, System.EventArgs e)
		{
			if( Builder.Memento == null )
				return;
			Builder.Memento.HasTitleRow = checkTitle.Checked;
			mergeTitleCheckBox.Enabled = checkTitle.Checked && (Builder.Memento.AutoFormat == Excel.XlRangeAutoFormat.xlRangeAutoFormatNone);
		}

		private void comboOverride_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( Builder.Memento == null )
				return;

			OverrideItem item = comboOverride.SelectedItem as OverrideItem;
			Builder.Memento.Override = item.Option;
		}

		private void bestFitCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if( Builder.Memento == null )
				return;
			Builder.Memento.ColumnAutoWidth = this.bestFitCheckBox.Checked;
		}

		#endregion

		/// <summary>
		/// The comparison skips the update when the box is set to the value the memento already
		/// has, as happens during LoadForm.
		/// </summary>
		private void showRelativeTime_CheckedChanged(object sender, EventArgs e)
		{
			if (Builder.Memento == null)
				return;

			if (this.Builder.Memento.HasRTColumn != this.showRelativeTime.Checked)
			{
				this.Builder.Memento.HasRTColumn = this.showRelativeTime.Checked;
				UpdateForCurRTSelection();
			}
		}

		/// <summary>
		/// Runs on any change of the memento's override option, including the one made by
		/// comboOverride_SelectedIndexChanged.
		/// </summary>
		private void Memento_OverrideChanged(object sender, EventArgs e)
		{
			ValidateRange();
		}

		#region Custom Style Handling
		#region Buttons
		/// <summary>
		/// Opens the style editor on the current table style; only a confirmed edit writes the new
		/// name back, through COMUtil.SetProperty by property name.
		/// </summary>
		private void btnDefineTableStyle_Click(object sender, System.EventArgs e)
		{
			string styleName = Builder.Memento.TableStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento, "TableStyle", styleName);
			}
		}

		private void btnDefineTitleStyle_Click(object sender, System.EventArgs e)
		{
			string styleName = Builder.Memento.TitleStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento, "TitleStyle", styleName);
			}
		}

		private void btnDefineHeadingStyle_Click(object sender, System.EventArgs e)
		{
			string styleName = Builder.Memento.HeadingStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento, "HeadingStyle", styleName);
            }
		}
		#endregion

		private void mergeTitleCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Builder.Memento == null)
				return;

			CheckBox checkbox = sender as CheckBox;
			Builder.Memento.MergeAndCenterTitle = checkbox.Checked;
        }

		/// <summary>
		/// Virtual so a derived form can change the verbs; the single verb opens the style editor
		/// for the column shown in the property grid.
		/// </summary>
		protected virtual DesignerVerbCollection GetDesignerVerbsList()
		{
			return new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Style Editor", new EventHandler(OnInvokeStyleEditor)) });
		}

		/// <summary>
		/// With no column item selected, the editor still opens but its result is discarded.
		/// </summary>
		private void OnInvokeStyleEditor(object sender, EventArgs e)
		{
			string styleName = null;
			AttributeMapItem item = propertyBrowser.SelectedObject as AttributeMapItem;
			if (item != null)
			{
				styleName = item.Style;
			}
			if (OnDefineStyleEditor(ref styleName) && item != null)
			{
				item.Style = styleName;
			}
		}

		/// <summary>
		/// Hides the wizard, activates Excel and runs the style editor, passing styleName in and
		/// receiving the chosen name back. Returns whether the editor confirmed. The reflected
		/// SetState call on Control runs before the wizard is shown again.
		/// </summary>
		private bool OnDefineStyleEditor(ref string styleName)
		{
			bool result = false;
			this.Visible = false;
			User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock);
			User32.SetActiveWindow(Global.ExcelWin.Handle);
			Application.DoEvents();

			result = ModifyStyles.Show(this, ref styleName);

			typeof(Control).InvokeMember("SetState",
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod,
				null, this, new object[] { 32, true });
			this.Visible = true;
			return result;
		}
        #endregion

		#region Column Handling

		#region Buttons
		/// <summary>
		/// Moves each selected column up one place, and indexArray tracks where each original row
		/// ends up so the selection can be restored. For example, with rows A,B,C,D and rows 1 and
		/// 2 selected, row 1 swaps to 0 and then row 2 swaps to 1, giving B,C,A,D and reselecting
		/// rows 0 and 1. When row 0 is selected nothing moves.
		/// </summary>
		private void upButton_Click(object sender, System.EventArgs e)
		{
			if( listColumns.ItemCount == 0 || listColumns.IsItemSelected(0) )
				return;

			// Build the raw index table...
			int[] indexArray = new int[attributeList.Count];
			for( int i = 0; i < indexArray.Length; i++ )
			{
				indexArray[i] = i;
			}

			ListView.SelectedIndexCollection selected = listColumns.SelectedIndices;
			int[] selectedArray = new int[selected.Count];
			selected.CopyTo(selectedArray, 0);

			// Handle Multi-Select.
			// Move selected items
			foreach( int index in selectedArray )
			{
				// Current position of this original row.
				int i = Array.IndexOf(indexArray, index);
				if( i > 0 )
				{
					//Move index
					int temp = indexArray[i - 1];
					indexArray[i - 1] = index;
					indexArray[i] = temp;

                    //Move in _builder.Memento
                    object tempAtt = _builder.Memento.Attributes[i - 1];
                    // The memento's Attributes are swapped at the same positions as attributeList.
                    _builder.Memento.Attributes[i - 1] = _builder.Memento.Attributes[i];
                    _builder.Memento.Attributes[i] = tempAtt;

                    tempAtt = attributeList[i - 1];
                    attributeList[i - 1] = attributeList[i];
                    attributeList[i] = tempAtt;
				}
			}
            // Renumbering afterwards gives each moved item its new offset and Excel column letter.
            for (int i = 0; i < attributeList.Count; i++)
            {
               AttributeMapItem mapItem = attributeList[i] as AttributeMapItem;
               mapItem.Offset = _genColOffset + i;
            }

            //Select the appropriate items
			listColumns.ClearSelection();
			foreach( int index in selectedArray )
			{
				listColumns.SelectItem(Array.IndexOf(indexArray, index));

			}

			// Restore the focused item at its new position.
			int focusedItem = listColumns.GetFocusedItem();
			listColumns.FocusItem(Array.IndexOf(indexArray, focusedItem));
		}

		/// <summary>
		/// Same as moving up, but the selection is processed bottom-first. With rows 1 and 2
		/// selected, row 2 swaps with 3 and then row 1 with 2, so both move down; in top-first
		/// order the second swap would undo the first.
		/// </summary>
		private void downButton_Click(object sender, System.EventArgs e)
		{
			if( listColumns.ItemCount == 0 || listColumns.IsItemSelected(listColumns.ItemCount - 1) )
				return;

			// Build the raw index table...
			int[] indexArray = new int[attributeList.Count];
			for( int i = 0; i < indexArray.Length; i++ )
			{
				indexArray[i] = i;
			}

			ListView.SelectedIndexCollection selected = listColumns.SelectedIndices;
			int[] selectedArray = new int[selected.Count];
			selected.CopyTo(selectedArray, 0);
			Array.Reverse(selectedArray);

			// Handle Multi-Select.
			// Move selected items
			foreach( int index in selectedArray )
			{
				int i = Array.IndexOf(indexArray, index);
				if( i >= 0 && i < indexArray.Length - 1 )
				{
					//Move index
					int temp = indexArray[i + 1];
					indexArray[i + 1] = index;
					indexArray[i] = temp;

                    //Move in _builder.Memento
                    object tempAtt = _builder.Memento.Attributes[i + 1];
                    _builder.Memento.Attributes[i + 1] = _builder.Memento.Attributes[i];
                    _builder.Memento.Attributes[i] = tempAtt;

                    tempAtt = attributeList[i + 1];
                    attributeList[i + 1] = attributeList[i];
                    attributeList[i] = tempAtt;
					
				}
			}
            for (int i = 0; i < attributeList.Count; i++)
            {
				AttributeMapItem mapItem = attributeList[i] as AttributeMapItem;
				mapItem.Offset = _genColOffset + i;
            }

            //Select the appropriate items
			listColumns.ClearSelection();
			foreach( int index in selectedArray )
			{
				listColumns.SelectItem(Array.IndexOf(indexArray, index));
			}

			// Restore the focused item at its new position.
			int focusedItem = listColumns.GetFocusedItem();
			listColumns.FocusItem(Array.IndexOf(indexArray, focusedItem));
		}

		/// <summary>
		/// Opens the variable selector over the child table with already-used field ids removed.
		/// Each chosen id that is new and from the same simulation as the existing profiles is
		/// added to FieldIds and gets a column; an id already present gets an information message
		/// instead. The list is revalidated only if something was added.
		/// </summary>
		private void AddDownButton_click(object sender, System.EventArgs e)
		{
			bool itemsAdded = false;
			using (ModelVariableSelector selector = new ModelVariableSelector())
			{
				// Works on a copy, so removing used rows does not touch the builder's data set.
				DataTable dataSource = this.Builder.Owner.DataSet.Tables[this.Builder.ChildTable].Copy();
                
                List<DataRow> exclusionRows = new List<DataRow>();
                foreach (int id in TableBuilder.FieldIds)
                {
                    foreach (DataRow row in dataSource.Rows)
                    {
                        // A row whose ID cannot be read as an int is skipped by the empty catch.
                        try
                        {
                            int dataId = (int)row["ID"];
                            if (id == dataId)
                            {
                                exclusionRows.Add(row);
                                break;
                            }
                        }
                        catch { }
                    }
                }
                // Rows are removed after the scan, because removing them inside the foreach over
                // Rows would change the collection being enumerated.
                foreach (DataRow row in exclusionRows)
                {
                    dataSource.Rows.Remove(row);
                }
				selector.DataSource = dataSource;
				selector.Attributes = this.varSelectorAttributeList;
				DialogResult result = selector.ShowDialog(this);
				if( result == DialogResult.OK )
				{
					int[] ids = selector.SelectedIDs;
					if (ids != null && ids.Length > 0)
					{
						foreach( int id in ids )
						{
                            if (!TableBuilder.FieldIds.Contains(id))
                            {
                                if (IsSelectedVarFromSameSimulation(id))
                                {
                                    // The id goes into FieldIds before AddProfile builds its
                                    // column.
                                    TableBuilder.FieldIds.Add(id);
                                    AddProfile(id);
                                    itemsAdded = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show(Global.ExcelWin, String.Format(Global.GetString("SelectedVariable", Global.TgtResStr.misc, "ProfileTableWizard") + " '{0}' " + Global.GetString("SelectedVariableIsAlreadyExist", Global.TgtResStr.misc, "ProfileTableWizard"), id), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
						}
					}
				}
			}
			
			if (itemsAdded)
			{
				ValidateProfileList();
			}
		} 

		/// <summary>
		/// Removes the selected columns from FieldIds, the memento and attributeList, then
		/// renumbers the offsets and clears the property grid. Both notification counters are
		/// raised for the duration and lowered in finally blocks.
		/// </summary>
		private void removeButton_Click(object sender, System.EventArgs e)
		{
			TableBuilder.SuspendNotifications++;
			try
			{
				ListView.SelectedIndexCollection selected = listColumns.SelectedIndices;
				int[] selectedArray = new int[selected.Count];
				selected.CopyTo(selectedArray, 0);
				// Descending order keeps the remaining indexes valid: with rows 1 and 3 selected,
				// row 3 is removed first, so row 1 is still at index 1.
				Array.Sort(selectedArray, new ReverseComparer());

				attributeList.SuspendNotifications++;
				try
				{
					DataTable table = this.Builder.Owner.DataSet.Tables[this.Builder.ChildTable];

					// Remove selected items
					foreach( int index in selectedArray )
					{
						bool removed = false;

                        AttributeMapItem item = (AttributeMapItem)listColumns.Items[index];

                        // A column is removed only if its ProfileID matches a field id that has a
                        // row in the child table; otherwise it stays in every list.
                        int[] ids = TableBuilder.FieldIds.ToArray();
                        for (int i = 0; i < ids.Length; i++)
                        {
                            DataRow row = table.Rows.Find(ids[i]);
                            if (row != null && item.ProfileID == (int)row["ID"])
                            {
                                TableBuilder.FieldIds.RemoveAt(i);
                                removed = true;
                                break;
                            }
                        }

                        if (removed)
                        {
                            _builder.Memento.Attributes.Remove(item.ProfileAttributeItem);
                            attributeList.RemoveAt(index);
                            ValidateProfileList();
                        }
					}
                    for (int i = 0; i < attributeList.Count; i++)
                    {
                        AttributeMapItem mapItem = attributeList[i] as AttributeMapItem;
                        mapItem.Offset = _genColOffset + i;
                    }
				}
				finally
				{
					attributeList.SuspendNotifications--;
				}
                propertyBrowser.SelectedObject = null;
                propertyBrowser.Enabled = false;
			}
			finally
			{
				TableBuilder.SuspendNotifications--;
			}
        }

		private void listColumns_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateListColumns();
		}
		#endregion

		#endregion

		#endregion

		#region ISite Implementation

		/// <summary>
		/// Gives the column items a site with no component, a fresh empty container on each read,
		/// no design mode and an empty name; GetService is the member with real behavior.
		/// </summary>
		IComponent ISite.Component
		{
			get { return null; }
		}

		IContainer ISite.Container
		{
			get { return new Container(); }
		}

		bool ISite.DesignMode
		{
			get { return false; }
		}

		string ISite.Name
		{
			get { return string.Empty; }
			set { }
		}

		/// <summary>
		/// Returns the form itself for IMenuCommandService, whose Verbs property supplies the Style
		/// Editor verb; every other service request gets null.
		/// </summary>
		object IServiceProvider.GetService(Type serviceType)
		{
			if (serviceType == typeof(IMenuCommandService))
			{
				return this;
			}
			return null;
		}

		#endregion

		#region IMenuCommandService Implementation

		/// <summary>
		/// The other IMenuCommandService members do nothing or report no command; only Verbs has
		/// behavior.
		/// </summary>
		void IMenuCommandService.AddCommand(MenuCommand command)
		{
		}

		void IMenuCommandService.RemoveVerb(DesignerVerb verb)
		{
		}

		void IMenuCommandService.RemoveCommand(MenuCommand command)
		{
		}

		MenuCommand IMenuCommandService.FindCommand(CommandID commandID)
		{
			return null;
		}

		bool IMenuCommandService.GlobalInvoke(CommandID commandID)
		{
			return false;
		}

		void IMenuCommandService.ShowContextMenu(CommandID menuID, int x, int y)
		{
		}

		void IMenuCommandService.AddVerb(DesignerVerb verb)
		{
		}

		DesignerVerbCollection IMenuCommandService.Verbs
		{
			get { return GetDesignerVerbsList(); }
		}

		#endregion

		#region Class Implementations

		#region StyleComboBox

		/// <summary>
		/// Combo box of workbook style names plus a trailing localized '&lt;New&gt;' entry that
		/// opens the style editor. Items are refreshed from the active workbook on drop-down and
		/// before each Text assignment.
		/// </summary>
		protected class StyleComboBox : ComboBox
		{
			protected override void OnDropDown(System.EventArgs e)
			{
                RefreshItems();

				// Set the appropriate dropdown width based on the widest item in the list
				this.DropDownWidth = getMaxWidth();

				base.OnDropDown(e);
			}

			/// <summary>
			/// Widest item text plus a vertical scrollbar's width, so the longest name fits even
			/// when the drop-down scrolls.
			/// </summary>
			private int getMaxWidth()
			{
				int maxWidth = 0;
				int tempWidth = 0;
				foreach (string strItem in this.Items)
				{
					tempWidth = TextRenderer.MeasureText(strItem, this.Font).Width;
					if (tempWidth > maxWidth)
					{
						maxWidth = tempWidth;
					}
				}
                return maxWidth + SystemInformation.VerticalScrollBarWidth;
			}

            /// <summary>
            /// Last list loaded into Items, used to skip rebuilding Items when the workbook styles
            /// have not changed.
            /// </summary>
            private StringArrayList _list = new StringArrayList();
            /// <summary>
            /// Index to restore when creating a new style is cancelled.
            /// </summary>
            private int oldSelection = -1;

            /// <summary>
            /// Reads style names 1 to Count, since Excel collections start at 1, and appends the
            /// '&lt;New&gt;' entry. Items are rebuilt only when the names or their order differ
            /// from the last load, because clearing Items also drops the current selection.
            /// </summary>
            private void RefreshItems()
            {
                Excel.Styles styles = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
                string str;
                int count = styles.Count;
                StringArrayList list = new StringArrayList();
                for (int i = 1; i <= count; i++)
                {
                    Excel.Style style = styles[i];
                    str = style.Name;
                    list.Add(str);
                }
                list.Add("<" + Global.GetString("New", Global.TgtResStr.misc, "ProfileTableWizard") + ">");

                //Determine equality of the List
                bool Equal = _list.Count == list.Count;
                for (int i = 0; Equal && i < list.Count; i++)
                {
                    Equal &= (list[i] == _list[i]);
                }

                //Update contents
                if (!Equal)
                {
                    Items.Clear();
                    for (int i = 0; i < list.Count; i++)
                    {
                        Items.Add(list[i]);
                    }
                    _list = list;
                }
            }

            /// <summary>
            /// Keeps oldSelection at the index most recently selected.
            /// </summary>
            protected override void OnSelectedIndexChanged(EventArgs e)
            {
                base.OnSelectedIndexChanged(e);
                oldSelection = base.SelectedIndex;
            }

			/// <summary>
			/// When the committed item is '&lt;New&gt;', finds the enclosing wizard by walking up
			/// the parents and runs its style editor. A confirmed style is loaded and selected by
			/// exact name; a cancel restores oldSelection. Without an enclosing wizard, nothing
			/// happens.
			/// </summary>
			protected override void OnSelectionChangeCommitted(EventArgs e)
			{
				base.OnSelectionChangeCommitted(e);
                int id = base.SelectedIndex;
                if (id != -1 && this.Items[id].ToString() == "<" + Global.GetString("New", Global.TgtResStr.misc, "ProfileTableWizard") + ">")
                {
                    //Call the form function to handle adding a new style.
                    ProfileTableWizard pop = null;
                    for (Control ctrl = this.Parent;ctrl != null;ctrl = ctrl.Parent)
                    {
                        if (ctrl is ProfileTableWizard)
                        {
                            pop = ctrl as ProfileTableWizard;
                            break;
                        }
                    }
                    if (pop != null)
                    {
                        string styleName = null;
                        if (pop.OnDefineStyleEditor(ref styleName))
                        {
                            this.RefreshItems();
                            this.SelectedIndex = this.FindStringExact(styleName);
                        }
                        else
                            base.SelectedIndex = oldSelection;
                    }
                }
            }

            public override int SelectedIndex
            {
                get { return base.SelectedIndex; }
                // Programmatic selection also updates oldSelection.
                set { base.SelectedIndex = oldSelection = value; }
            }
            public override string Text
            {
                get { return base.Text; }
                // Refreshing first lets a bound style name match an item already in the list.
                set
                {
                    RefreshItems();
                    base.Text = value;                    
                }
            }
		}
		#endregion

		#region AttributeMapItem
		/// <summary>
		/// Property grid and list view wrapper around a ProfileAttributeItem. Offset, Heading and
		/// Style write through to the wrapped item. Column is the Excel letter derived from the
		/// start column and offset, and it is recomputed whenever either changes.
		/// </summary>
		protected class AttributeMapItem : System.ComponentModel.Component
		{
			#region Class Members
			private string _column;
			
			private ProfileAttributeItem _item;
			private int _startColumn;
            private System.ComponentModel.ISite _site;
			#endregion

			#region Constructors
			public AttributeMapItem(int start, ProfileAttributeItem item)
			{
				_item = item;
				_startColumn = start;

				UpdateColumn();
			}

            /// <summary>
            /// Takes the wizard as its site, which is how the property grid reaches the wizard's
            /// verbs.
            /// </summary>
            public AttributeMapItem(int start, ProfileAttributeItem item, System.ComponentModel.ISite site)
            {
                 _site = site;
                 _item = item;
                 _startColumn = start;

                 UpdateColumn();
            }
            
			#endregion
			#region Non-browseable Properties

            [Browsable(false)]
			public ProfileAttributeItem ProfileAttributeItem
			{
				get { return _item; }
			}

			[Category("Information")]
			[Description("Range Column where this Attribute will appear.")]
			public string Column
			{
				get { return _column; }
			}

            [Browsable(false)]
			public int StartColumn
			{
				get { return _startColumn; }
				set
				{
					if (_startColumn != value)
					{
						_startColumn = value;
						UpdateColumn();
					}
				}
			}

            [Browsable(false)]
			public int Offset
			{
				get { return _item.Offset; }
				set
				{
					if (_item.Offset != value)
					{
						_item.Offset = value;
						UpdateColumn();
					}
				}
			}

			#endregion
			#region User-Configuration Properties
			[Category("Configuration")]
			[Description("Text that will be displayed in the Column Header.")]
			public string Heading
			{
				// Falls back to the attribute name when no heading is set, or to an empty string
				// for ignored items and items without an attribute.
				get
				{
					if (_item.Heading == null)
					{
						if (_item.Ignored || _item.Attribute == null)
						{
							return string.Empty;
						}
						return _item.Attribute;
					}
					return _item.Heading;
				}
				set
				{
					_item.Heading = value;
				}
			}
			#endregion
			#region Non-user configuration properties

			[Category("Information")]
			[Description("Id of the profile.")]
			public int ProfileID
			{
				get { return _item.ProfileID; }
			}

			[Category("Information")]
			[Description("Display Name of the attribute.")]
			public string Caption
			{
				get { return _item.Caption; }
			}

            [Browsable(false)]
			public string Attribute
			{
				get { return _item.Attribute; }
			}

			[Category("Information")]
			[Description("Whether or not data in this column will be ignored.")]
			public bool Ignored
			{
				get { return _item.Ignored; }
			}

			#endregion

			/// <summary>
			/// Turns start column plus offset, counted from 1, into one or two letters. For
			/// example, start 1 and offset 0 give index 0, 'A'; start 3 and offset 25 give index
			/// 27, so high is 1 and low is 1, giving 'AB'.
			/// </summary>
			protected void UpdateColumn()
			{
				int high = (_startColumn + _item.Offset - 1) / 26;
				int low = (_startColumn + _item.Offset - 1) % 26;

				if (high > 0)
				{
					_column = new string(new char[] { (char)((high - 1) + 'A'), (char)(low + 'A') });
				}
				else
				{
					_column = new string((char)(low + 'A'), 1);
				}
			}

			#region Nested classes

			/// <summary>
			/// Supplies the active workbook's style names as suggestions for Style; because the
			/// list is not exclusive, a name not in it can still be typed.
			/// </summary>
			private class StyleList : StringConverter
			{
				public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
				{
					StringArrayList list = new StringArrayList();

					Excel.Styles styles = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
					int count = styles.Count;
					for (int i = 1; i <= count; i++)
					{
						Excel.Style style = styles[i];
						list.Add(style.Name);
					}

					return new StandardValuesCollection(list);
				}

				public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
				{
					return true;
				}

				public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
				{
					return false;
				}
			}
            #endregion

            #region User-Configuration Properties

			[Category("Configuration")]
			[Description("Excel Style name that will be applied to the cells in this column.")]
			[TypeConverter(typeof(StyleList))]
			public string Style
			{
				get { return _item.Style; }
				set { _item.Style = value; }
			}

			#endregion

            #region Component Implementation

            /// <summary>
            /// Returns the site given to the constructor instead of the base Component's site.
            /// </summary>
            [Browsable(false)]
            public override System.ComponentModel.ISite Site
            {
                get
                {
                    return _site;
                }
                set
                {
                    _site = value;
                }
            }

			#endregion
		}
		#endregion

		#region AutoFormatItem
		/// <summary>
		/// Pairs a display name with an Excel autoformat value for comboFormat's DisplayMember and
		/// ValueMember.
		/// </summary>
		protected class AutoFormatItem
		{	
			#region Class Members
			private string _DisplayName;
			private Excel.XlRangeAutoFormat _Format;
			#endregion
			#region Constructors
			public AutoFormatItem(Excel.XlRangeAutoFormat Format, string DisplayName)
			{
				_DisplayName = DisplayName;
				_Format = Format;
			}
			#endregion

			#region Properties
			public string DisplayName
			{
				get { return _DisplayName; }
			}

			public Excel.XlRangeAutoFormat Format
			{
				get { return _Format; }
			}
			#endregion
		}
		#endregion

		#region OverrideItem
		/// <summary>
		/// Entry for comboOverride that takes its display text and description from attributes on
		/// the enum field.
		/// </summary>
		protected class OverrideItem
		{
			#region Class Members
			private OverrideOption option;
			private string displayName;
			private string description;
			#endregion

			#region Constructors

			public OverrideItem(OverrideOption option)
			{
				this.option = option;

                // Looks up the enum field named after the value and takes the first
                // DescriptionAttribute found; if that attribute is an EnumDescriptionAttribute, it
                // also supplies the display name. Missing pieces fall back to the enum name and an
                // empty description.
                Type t = option.GetType();
                FieldInfo info = t.GetField(option.ToString());
                object[] attributes = info.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (attributes.Length > 0)
                {
                    EnumDescriptionAttribute attribute = attributes[0] as EnumDescriptionAttribute;
                    if (attribute != null)
                    {
                        this.displayName = attribute.DisplayName;
                    }
                    DescriptionAttribute descriptionAttribute = attributes[0] as DescriptionAttribute;
                    if (descriptionAttribute != null)
                    {
                        description = descriptionAttribute.Description;
                    }
                }

                if (this.displayName == null)
                    this.displayName = option.ToString();
                if (this.description == null)
                    this.description = string.Empty;


			}

			#endregion

			#region General Properties
			public OverrideOption Option
			{
				get { return this.option; }
			}

			public string DisplayName
			{
				get { return this.displayName; }
			}

			public string Description
			{
				get { return this.description; }
			}
			#endregion
		}

		#endregion
		#endregion
	}
}

/*
 * Runs a Windows Forms dialog that edits the settings of a scenario table in an Excel workbook. On
 * Load, LoadForm pushes the builder's memento into the controls (title, row flags, borders,
 * styles, override, auto-format), fills the input and output variable lists through
 * ReloadScenarioItems, and validates the target range. Control handlers then write each change
 * straight back into Builder.Memento. The add, remove, blank and move buttons keep three
 * collections in step: TableBuilder.FieldIds, the memento's Attributes, and the two
 * BindingObjectLists behind the list views. After each such edit the column offsets are renumbered
 * so inputs follow the two general columns and outputs follow the inputs, and Finish moves the
 * Status column to the last offset before closing with OK.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Globalization;

using BelneLia.Win32;
using BelneLia.CydaRa;
using BelneLia.Reflection;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Controls;
using BelneLia.ASWXL.Collections;

using Microsoft.Office.Interop.Excel;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Forms
{
    using MessageBox = System.Windows.Forms.MessageBox;
	/// <summary>
	/// Tabbed dialog whose Table page holds range, border, style and row settings, and whose two
	/// variable pages list the input and output columns as AttributeMapItem wrappers over the
	/// memento's ScenarioAttributeItems.
	/// </summary>
	public class ScenarioStudyWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Combo box listing the active workbook's Excel style names followed by a "&lt;New&gt;"
		/// entry. Choosing "&lt;New&gt;" opens the enclosing wizard's style editor, then either
		/// selects the newly named style or goes back to the previous selection.
		/// </summary>
		protected class StyleComboBox : System.Windows.Forms.ComboBox
		{
			/// <summary>
			/// Last index the box held, kept so that a cancelled "&lt;New&gt;" choice can be
			/// undone; -1 means nothing was selected.
			/// </summary>
			private int oldSelection = -1;
			/// <summary>
			/// Names last loaded into Items, compared against a fresh read so that Items is only
			/// rebuilt when the workbook's styles really differ.
			/// </summary>
			private StringArrayList _list = new StringArrayList();

			/// <summary>
			/// The style list is read again each time the box opens, so styles added in Excel since
			/// the last read appear, and the drop-down is widened to fit the longest name.
			/// </summary>
			protected override void OnDropDown(EventArgs e)
			{
				RefreshItems();
				DropDownWidth = getMaxWidth();
				base.OnDropDown (e);
			}
			/// <summary>
			/// Measures every item in the box's Font and adds the vertical scroll bar width so the
			/// widest name is not covered by the bar. With no items the result is just the scroll
			/// bar width.
			/// </summary>
			private int getMaxWidth()
			{
				int bestSize = 0;
				int currSize = 0;
				foreach (string item in Items)
				{
					currSize = TextRenderer.MeasureText(item, Font).Width;
					if (currSize > bestSize)
					{
						bestSize = currSize;
					}
				}
				return bestSize + SystemInformation.VerticalScrollBarWidth;
			}
			private void RefreshItems()
			{
				// Excel's Styles collection is 1-based, which is why the loop below runs from 1 to
				// Count inclusive.
				Microsoft.Office.Interop.Excel.Styles s = BelneLia.ASWXL.Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
				String name;
				int nsp = s.Count;
				StringArrayList list = new StringArrayList();
				for(int i = 1; i <= nsp; i += 1)
				{
					Microsoft.Office.Interop.Excel.Style rs;
					rs = s[i];
					name = rs.Name;
					list.Add(name);
				}
				list.Add("<New>");
				// refresh stays true only while the two lists have the same count and the same
				// name at every position. For example, the same 12 style names plus "<New>" in the
				// same order leave Items, and the current selection, untouched.
				bool refresh = (_list.Count == list.Count);
				for(int i = 0; refresh && i < list.Count; i += 1)
				{
					refresh &= list[i] == _list[i];
				}
				if(!refresh)
				{
					// Clearing Items resets the box's selection, which is why the Text setter and
					// the "<New>" path assign the wanted value after calling RefreshItems.
					Items.Clear();
					for (int i = 0; i < list.Count; i += 1)
					{
						Items.Add(list[i]);
					}
					_list = list;
				}
			}
			/// <summary>
			/// Overrides <see cref="M:System.Windows.Forms.ListControl.OnSelectedIndexChanged(System.EventArgs)"></see>.
			/// </summary>
			/// <param name="e">A <see cref="T:System.EventArgs"></see> that contains the event data.</param>
			protected override void OnSelectedIndexChanged(EventArgs e)
			{
				// Runs the base event first, then records the resulting index so that oldSelection
				// always holds the latest selection.
				base.OnSelectedIndexChanged(e);
				oldSelection = base.SelectedIndex;
			}
			/// <summary>
			/// Called when the SelectionChangeCommitted event occurs.
			/// </summary>
			/// <param name="e">The event data.</param>
			protected override void OnSelectionChangeCommitted(EventArgs e)
			{
				base.OnSelectionChangeCommitted(e);
				// Reacts only when the committed item is the "<New>" entry; ordinary choices need
				// no extra work beyond what OnSelectedIndexChanged records.
				int nIndex = base.SelectedIndex;
				if (nIndex != -1 && Items[nIndex].ToString() == "<New>")  // Construct an item to add new style.
				{
					ScenarioStudyWizard scenarioWizard = null;
					// The box sits inside group boxes and tab pages rather than directly on the
					// form, so the Parent chain is walked until a ScenarioStudyWizard is found. If
					// none is found, "<New>" simply stays selected.
					Control parent = this.Parent;
					while(parent != null)
					{
						if(parent is ScenarioStudyWizard)
						{
							scenarioWizard = (ScenarioStudyWizard)(parent as ScenarioStudyWizard);
							break;
						}
						parent = parent.Parent;
					}
					if(scenarioWizard != null)
					{
						String styleName = null;
						// styleName starts null and is filled in by the editor on success. The
						// list is then read again so it contains the new name, and FindStringExact
						// selects it; if the name is not found it returns -1, which clears the
						// selection. On cancel the earlier index is put back.
						if (scenarioWizard.OnDefineStyleEditor(ref styleName))
						{
							RefreshItems();
							SelectedIndex = FindStringExact(styleName);
						}
						else
						{
							base.SelectedIndex = oldSelection;
						}
					}
				}
			}
			/// <summary>
			/// Modifies underlying property to do bookkeeping.
			/// </summary>
			public override int SelectedIndex
			{
				get
				{
					return base.SelectedIndex;
				}
				set
				{
					base.SelectedIndex = oldSelection = value;
				}
			}

			/// <summary>
			/// The item list is refreshed before the text is applied, so a bound style name such as
			/// the memento's TableStyle can match an entry even if the drop-down has never been
			/// opened.
			/// </summary>
			public override string Text 
			{
				get 
				{
					return base.Text;
				}
				set 
				{
					RefreshItems();
					base.Text = value;
				}
			}		
		}
		
		/// <summary>
		/// Wraps one ScenarioAttributeItem for display in a BindingListView and works out the
		/// spreadsheet column letters it will occupy from the table's start column plus the item's
		/// Offset. Offset writes go straight through to the wrapped item, so renumbering the
		/// wrappers also renumbers the memento's attributes.
		/// </summary>
		protected class AttributeMapItem : System.ComponentModel.Component
		{
			/// <summary>
			/// Cached column letters, recomputed whenever StartColumn or Offset actually changes
			/// value.
			/// </summary>
			private string _column;
			private ScenarioAttributeItem _item;
			private int _startColumn;

			public AttributeMapItem(int start, ScenarioAttributeItem item)
			{
				_item = item;
				_startColumn = start;
				// Computes the column letters once up front, because the Column getter only
				// returns the cached value.
				UpdateColumn();
			}

			[
			System.ComponentModel.Browsable(false),
			]
			public ScenarioAttributeItem ScenarioAttributeItem
			{
				get
				{
					return _item;
				}
			}

			[
			System.ComponentModel.Description("Range Column where this Attribute will appear."),
			System.ComponentModel.Category("Information"),
			]
			public string Column
			{
				get
				{
					return _column;
				}
			}

			[
			System.ComponentModel.Browsable(false),
			]
			public int StartColumn
			{
				get
				{
					return _startColumn;
				}
				set
				{
					if (_startColumn != value)
					{
						_startColumn = value;
						UpdateColumn();
					}

				}

			}

			[
			System.ComponentModel.Browsable(false),
			]
			public int Offset
			{
				get
				{
					return _item.Offset;
				}
				set
				{
					if (_item.Offset != value)
					{
						_item.Offset = value;
						UpdateColumn();
					}

				}

			}
		
			[
			System.ComponentModel.Description("Text that will be displayed in the Column Header."),
			System.ComponentModel.Category("Configuration"),
			]
			public string Heading
			{
				get
				{
					if (_item.Heading == null)
					{
						if(_item.Ignored || _item.Attribute == null)
						{
							return string.Empty;
						}
						return _item.Attribute;
					}
					return _item.Heading;
				}
				set
				{
					// Writes through to the wrapped item, so a heading edited in the list view
					// ends up in the memento.
					_item.Heading = value;
				}
			}

			[
			System.ComponentModel.Description("Variable Id of the Scenario."),
			System.ComponentModel.Category("Information"),
			]
			public int ScenarioID
			{
				get
				{
					return _item.ScenarioID;
				}
			}

			[
			System.ComponentModel.Browsable(false),
			]
			public string Attribute
			{
				get
				{
					return _item.Attribute;
				}
			}

			/// <summary>
			/// Turns the 1-based column number n = start + Offset into letters by splitting n-1 by
			/// 26 into a leading and a trailing letter. For example, start 1 with Offset 2 gives
			/// n=3, 2/26=0 and 2%26=2, so "C". Start 1 with Offset 27 gives n=28, 27/26=1 and
			/// 27%26=1, so "A" then "B", which is "AB". At most two letters are produced.
			/// </summary>
			protected void UpdateColumn()
			{
				char nibble;
				char remainder;

				nibble = (char)((_startColumn + _item.Offset - 1) / 26);
				remainder = (char)((_startColumn + _item.Offset - 1) % 26);
				if (nibble > 0)
				{
					_column = (new string(new char[]{(char)(nibble-1 + (int)'A'), (char)(remainder + (int)'A')}));
				}
				else
				{
					_column = (new string((char)(remainder + (int)'A'), 1));
				}
			}

			/// <summary>
			/// Type converter that offers the active workbook's style names as suggestions in a
			/// property grid. Because GetStandardValuesExclusive returns false, text that is not in
			/// the list can still be typed.
			/// </summary>
			private class StyleList : System.ComponentModel.StringConverter
			{
				public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
				{
					StringArrayList list = new StringArrayList();
					Microsoft.Office.Interop.Excel.Styles s = BelneLia.ASWXL.Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
					int nsp = s.Count;
					for(int i = 1; i <= nsp; i += 1)
					{
						Microsoft.Office.Interop.Excel.Style rs = s[i];
						list.Add(rs.Name);
					}
					return new TypeConverter.StandardValuesCollection(list);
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
		}

		/// <summary>
		/// Pairs an OverrideOption value with the text comboOverride shows. The display name comes
		/// from an EnumDescriptionAttribute and the description from any DescriptionAttribute on
		/// the enum field; if either is missing, the enum name and an empty string are used
		/// instead.
		/// </summary>
		protected class OverrideItem
		{
			private OverrideOption option;
			private string displayName;
			private string description;

			public OverrideItem(OverrideOption option)
			{
				this.option = option;
				System.Type type = option.GetType();
				// The enum value's name is used to find its declared field, because attributes on
				// enum members are attached to those fields.
				FieldInfo field = type.GetField(option.ToString());
				object[] attributes = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), true);
				if (attributes.Length != 0)
				{
					// Only the first matching attribute is looked at. It supplies the display name
					// only if it is an EnumDescriptionAttribute, and the description whenever it
					// is a DescriptionAttribute.
					EnumDescriptionAttribute enumDescription = attributes[0] as EnumDescriptionAttribute;
					if (enumDescription != null)
					{
						displayName = enumDescription.DisplayName;
					}
					System.ComponentModel.DescriptionAttribute descriptionAttribute = attributes[0] as System.ComponentModel.DescriptionAttribute;
					if (descriptionAttribute != null)
					{
						description = descriptionAttribute.Description;
					}
				}
				if (displayName == null)
				{
					displayName = option.ToString();
				}
				if (description == null)
				{
					description = string.Empty;
				}
			}

			public OverrideOption Option
			{
				get
				{
					return option;
				}
			}

			public string DisplayName
			{
				get
				{
					return displayName;
				}
			}

			public string Description
			{
				get
				{
					return description;
				}
			}
		}

		/// <summary>
		/// Pairs an Excel XlRangeAutoFormat value with a localized display name for comboFormat,
		/// which binds to DisplayName and Format.
		/// </summary>
		protected class AutoFormatItem
		{
			private string _DisplayName;
			private XlRangeAutoFormat _Format;

			public AutoFormatItem(XlRangeAutoFormat Format, string DisplayName)
			{
				_DisplayName = DisplayName;
				_Format = Format;
			}

			public string DisplayName
			{
				get
				{
					return _DisplayName;
				}
			}

			public XlRangeAutoFormat Format
			{
				get
				{
					return _Format;
				}
			}
		}

		private System.Windows.Forms.CheckBox checkTitle;
		private System.Windows.Forms.TextBox textTitle;
		private System.Windows.Forms.CheckBox checkHeadings;
		private System.Windows.Forms.ComboBox comboBorders;
		private System.Windows.Forms.ComboBox comboOverride;
		private TabErrorProvider tabErrorProvider;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnFinish;
		private BindingListView listInputVars;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tablePage;
		private System.Windows.Forms.GroupBox tableSettingsGroup;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label borderLabel;
		private System.Windows.Forms.GroupBox addressGroup;
		private System.Windows.Forms.Label overrideLabel;
		private System.Windows.Forms.TabPage inputVarsPage;
		private System.Windows.Forms.GroupBox bottomLine;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Pen types shown in comboBorders. innerborders is a separate shallow copy, so the two
		/// combo boxes get distinct data sources and their selections do not follow each other
		/// through a shared currency manager.
		/// </summary>
		private System.Collections.ArrayList borders;
		private System.Collections.ArrayList innerborders;
		private System.Collections.ArrayList overrides;
		/// <summary>
		/// AttributeMapItem wrappers for the input columns, used as the data source of
		/// listInputVars; outputVarBindList plays the same role for outputs.
		/// </summary>
		private BelneLia.ASWXL.Collections.BindingObjectList inputVarBindList;
		private BelneLia.ASWXL.Collections.BindingObjectList outputVarBindList;
		/// <summary>
		/// Attribute descriptors handed to ModelVariableSelector as its Attributes; filled once in
		/// LoadForm.
		/// </summary>
		private BelneLia.ASWXL.Collections.BindingObjectList varSelectorBindList;
		/// <summary>
		/// Holds the memento, FieldIds and VariableIds this dialog edits. Most handlers assume both
		/// it and its memento exist.
		/// </summary>
		private BelneLia.ASWXL.Data.BaseTableBuilder _builder;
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
		private System.Windows.Forms.Button btnRangeBrowser;
		private System.Windows.Forms.Label addressLabel;
		private System.Windows.Forms.TextBox textAddress;
		private System.Windows.Forms.GroupBox groupBox1;
		private ImageButton downIVButton;
		private ImageButton upIVButton;
		private System.Windows.Forms.Button removeIVButton;
		private System.Windows.Forms.Button addIVButton;
		private System.Windows.Forms.TabPage outputVarsPage;
		private ImageButton downOVButton;
		private ImageButton upOVButton;
		private System.Windows.Forms.Button removeOVButton;
		private BindingListView listOutputVars;
		/// <summary>
		/// Start column last pushed to the map items. Builder_RangeChanged compares against it so
		/// column letters are only recomputed when the table moves sideways.
		/// </summary>
		private int _startCol;
		private System.Windows.Forms.GroupBox rowSettingsGroup;
		private System.Windows.Forms.CheckBox caseDataCheckBox;
		private System.Windows.Forms.NumericUpDown numericNoOfCases;
		private System.Windows.Forms.Label rowsLabel;
		private System.Windows.Forms.Button blankIVButton;
		private System.Windows.Forms.Button addOVButton;
		private System.Windows.Forms.CheckBox flipTableStatusCheckBox;
		private System.Windows.Forms.ComboBox comboFormat;
		private System.Windows.Forms.Label formatLabel;
		/// <summary>
		/// Number of general columns (Scenario and Active) placed ahead of the variable columns, so
		/// the first input sits at Offset 2.
		/// </summary>
		private const int GENCOLOFFSET = 2;
		private System.Windows.Forms.CheckBox bestFitCheckBox;
		// Available formats
		// The values map directly to the AutoFormat enumeration for the Excel.AutoFormat method.
		// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/vbaxl10/html/xllrfxlrangeautoformat.asp
		private System.Collections.ArrayList formats;
		/// <summary>
		/// ValueChanged only marks a case count change. KeyUp, MouseUp or Leave then apply it
		/// through UpdateRows, which clears all three flags.
		/// </summary>
		private bool NoOfCasesChanged;
		private bool MouseChangeNoOfCases;
		private bool KeyChangeNoOfCases;
		/// <summary>
		/// This form's own resources, used for the NoAttributesRefError text shown by the list
		/// validators.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager stringResources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioStudyWizard));

		public ScenarioStudyWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The auto-format display names are read from TableWizardBase's resources, not from
			// this form's.
			System.ComponentModel.ComponentResourceManager tableWizardStrings = new System.ComponentModel.ComponentResourceManager(typeof(TableWizardBase));
			foreach(ImageButton btn in new ImageButton[]{upIVButton,downIVButton,
															btnDefineHeadingStyle,btnDefineTableStyle,btnDefineTitleStyle})
			{
				// Add color maps so that button follows the system color scheme.
				btn.AddColorMap(Color.Gray, User32.GetSysColor(User32.SysColor.COLOR_BTNSHADOW));
				btn.AddColorMap(Color.Silver, User32.GetSysColor(User32.SysColor.COLOR_BTNFACE));
				btn.AddColorMap(Color.FromArgb(223,223,223), User32.GetSysColor(User32.SysColor.COLOR_3DLIGHT));
			}
			// Both list views show the same two AttributeMapItem properties, Attribute and
			// Heading, each with a localized caption and a starting width of 100.
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(AttributeMapItem));
			listInputVars.AddBindingColumn(props.Find("Attribute",false),
				Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Variable", PropAttrib.DisplayName)),
				100, System.Windows.Forms.HorizontalAlignment.Left);
			listInputVars.AddBindingColumn( props.Find("Heading",false),
				Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Heading", PropAttrib.DisplayName)),
				100, System.Windows.Forms.HorizontalAlignment.Left);
			listOutputVars.AddBindingColumn(props.Find("Attribute",false),
				Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Variable", PropAttrib.DisplayName)),
				100, System.Windows.Forms.HorizontalAlignment.Left);
			listOutputVars.AddBindingColumn(props.Find("Heading",false),
				Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Heading", PropAttrib.DisplayName)),
				100, System.Windows.Forms.HorizontalAlignment.Left);
			borders = new ArrayList();
			borders.AddRange(PenTypeData.GetPenTypes());
			// The inner border box needs its own list instance; Clone copies the list but shares
			// the PenTypeData items.
			innerborders = borders.Clone() as ArrayList;
			overrides = new ArrayList();
			// This order is the order shown in comboOverride. LoadForm falls back to the first
			// entry, None, when the memento's option matches no entry.
			overrides.Add(new OverrideItem(OverrideOption.None));
			overrides.Add(new OverrideItem(OverrideOption.Override));
			overrides.Add(new OverrideItem(OverrideOption.ShiftDown));
			overrides.Add(new OverrideItem(OverrideOption.ShiftRight));
			formats = new ArrayList();
			// The first entry, None, is what LoadForm falls back to when the memento's AutoFormat
			// matches nothing. Choosing it also turns the manual style controls back on in
			// UpdateAutoFormat.
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatNone, tableWizardStrings.GetString("AutoFormatItem_None")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatSimple, tableWizardStrings.GetString("AutoFormatItem_Simple")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatClassic1, tableWizardStrings.GetString("AutoFormatItem_Classic_1")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatClassic2, tableWizardStrings.GetString("AutoFormatItem_Classic_2")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatClassic3, tableWizardStrings.GetString("AutoFormatItem_Classic_3")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatColor1, tableWizardStrings.GetString("AutoFormatItem_Colorful_1")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatColor2, tableWizardStrings.GetString("AutoFormatItem_Colorful_2")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatColor3, tableWizardStrings.GetString("AutoFormatItem_Colorful_3")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatList1, tableWizardStrings.GetString("AutoFormatItem_List_1")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatList2, tableWizardStrings.GetString("AutoFormatItem_List_2")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormatList3, tableWizardStrings.GetString("AutoFormatItem_List_3")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormat3DEffects1, tableWizardStrings.GetString("AutoFormatItem_3D_Effects_1")));
			formats.Add(new AutoFormatItem(XlRangeAutoFormat.xlRangeAutoFormat3DEffects2, tableWizardStrings.GetString("AutoFormatItem_3D_Effects_2")));

			varSelectorBindList = new BindingObjectList();
			inputVarBindList = new BindingObjectList();
			outputVarBindList = new BindingObjectList();
			// _builder stays null only when DesignMode reports true, and LoadForm then returns at
			// once.
			if(!DesignMode)
			{
				_builder = CreateBuilder();
			}
			// Assigning DataSource replaces the literal strings InitializeComponent put into
			// comboOverride with the OverrideItem objects, so SelectedItem is always an
			// OverrideItem afterwards.
			comboBorders.DisplayMember = "Name";
			comboBorders.ValueMember = "PenType";
			comboBorders.DataSource = borders;
			insideBorderComboBox.DisplayMember = "Name";
			insideBorderComboBox.ValueMember = "PenType";
			insideBorderComboBox.DataSource = innerborders;
			comboOverride.DisplayMember = "DisplayName";
			comboOverride.ValueMember = "Option";
			comboOverride.DataSource = overrides;
			comboFormat.DisplayMember = "DisplayName";
			comboFormat.ValueMember = "Format";
			comboFormat.DataSource = formats;

			// Enter activates Finish, which also runs UpdateStatusColumn before closing.
			AcceptButton = btnFinish;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// UnloadForm runs on both dispose paths, so the memento's OverrideChanged handler is
			// detached even when Dispose is reached from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			UnloadForm();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. ApplyResources supplies localized text and settings for most
		/// controls, and the handlers wired here are the event methods further down.
		/// </summary>
		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Button blankOVButton;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioStudyWizard));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tablePage = new System.Windows.Forms.TabPage();
			this.rowSettingsGroup = new System.Windows.Forms.GroupBox();
			this.caseDataCheckBox = new System.Windows.Forms.CheckBox();
			this.numericNoOfCases = new System.Windows.Forms.NumericUpDown();
			this.rowsLabel = new System.Windows.Forms.Label();
			this.tableSettingsGroup = new System.Windows.Forms.GroupBox();
			this.bestFitCheckBox = new System.Windows.Forms.CheckBox();
			this.comboFormat = new System.Windows.Forms.ComboBox();
			this.formatLabel = new System.Windows.Forms.Label();
			this.flipTableStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.checkUnits = new System.Windows.Forms.CheckBox();
			this.btnDefineTableStyle = new BelneLia.ASWXL.Controls.ImageButton();
			this.cboTitleStyle = new ScenarioStudyWizard.StyleComboBox();
			this.lblTitleStyle = new System.Windows.Forms.Label();
			this.cboTableStyle = new ScenarioStudyWizard.StyleComboBox();
			this.lblTableStyle = new System.Windows.Forms.Label();
			this.checkTitle = new System.Windows.Forms.CheckBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.textTitle = new System.Windows.Forms.TextBox();
			this.checkHeadings = new System.Windows.Forms.CheckBox();
			this.comboBorders = new System.Windows.Forms.ComboBox();
			this.borderLabel = new System.Windows.Forms.Label();
			this.cboHeadingStyle = new ScenarioStudyWizard.StyleComboBox();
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
			this.inputVarsPage = new System.Windows.Forms.TabPage();
			this.blankIVButton = new System.Windows.Forms.Button();
			this.downIVButton = new BelneLia.ASWXL.Controls.ImageButton();
			this.upIVButton = new BelneLia.ASWXL.Controls.ImageButton();
			this.removeIVButton = new System.Windows.Forms.Button();
			this.addIVButton = new System.Windows.Forms.Button();
			this.listInputVars = new BindingListView();
			this.outputVarsPage = new System.Windows.Forms.TabPage();
			this.addOVButton = new System.Windows.Forms.Button();
			this.downOVButton = new BelneLia.ASWXL.Controls.ImageButton();
			this.upOVButton = new BelneLia.ASWXL.Controls.ImageButton();
			this.removeOVButton = new System.Windows.Forms.Button();
			this.listOutputVars = new BindingListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnFinish = new System.Windows.Forms.Button();
			this.bottomLine = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabErrorProvider = new BelneLia.ASWXL.Controls.TabErrorProvider(this.components);
			blankOVButton = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tablePage.SuspendLayout();
			this.rowSettingsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNoOfCases)).BeginInit();
			this.tableSettingsGroup.SuspendLayout();
			this.addressGroup.SuspendLayout();
			this.inputVarsPage.SuspendLayout();
			this.outputVarsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// blankOVButton
			// 
			resources.ApplyResources(blankOVButton, "blankOVButton");
			blankOVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			blankOVButton.Location = new System.Drawing.Point(410, 227);
			blankOVButton.Name = "blankOVButton";
			blankOVButton.Size = new System.Drawing.Size(75, 22);
			blankOVButton.TabIndex = 21;
			blankOVButton.Click += new System.EventHandler(this.blankOVButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tabControl.Controls.Add(this.tablePage);
			this.tabControl.Controls.Add(this.inputVarsPage);
			this.tabControl.Controls.Add(this.outputVarsPage);
			this.tabControl.HotTrack = true;
			this.tabControl.ImageList = this.imageList1;
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(505, 311);
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tablePage
			// 
			resources.ApplyResources(this.tablePage, "tablePage");
			this.tablePage.Controls.Add(this.rowSettingsGroup);
			this.tablePage.Controls.Add(this.tableSettingsGroup);
			this.tablePage.Controls.Add(this.addressGroup);
			this.tablePage.ImageIndex = 0;
			this.tablePage.Location = new System.Drawing.Point(4, 4);
			this.tablePage.Name = "tablePage";
			this.tablePage.Size = new System.Drawing.Size(497, 284);
			this.tablePage.TabIndex = 0;
			this.tablePage.UseVisualStyleBackColor = true;
			// 
			// rowSettingsGroup
			// 
			resources.ApplyResources(this.rowSettingsGroup, "rowSettingsGroup");
			this.rowSettingsGroup.Controls.Add(this.caseDataCheckBox);
			this.rowSettingsGroup.Controls.Add(this.numericNoOfCases);
			this.rowSettingsGroup.Controls.Add(this.rowsLabel);
			this.rowSettingsGroup.Location = new System.Drawing.Point(298, 3);
			this.rowSettingsGroup.Name = "rowSettingsGroup";
			this.rowSettingsGroup.Size = new System.Drawing.Size(190, 67);
			this.rowSettingsGroup.TabIndex = 3;
			this.rowSettingsGroup.TabStop = false;
			// 
			// caseDataCheckBox
			// 
			resources.ApplyResources(this.caseDataCheckBox, "caseDataCheckBox");
			this.caseDataCheckBox.Location = new System.Drawing.Point(12, 41);
			this.caseDataCheckBox.Name = "caseDataCheckBox";
			this.caseDataCheckBox.Size = new System.Drawing.Size(169, 20);
			this.caseDataCheckBox.TabIndex = 10;
			this.caseDataCheckBox.CheckedChanged += new System.EventHandler(this.caseDataCheckBox_CheckedChanged);
			// 
			// numericNoOfCases
			// 
			this.numericNoOfCases.Location = new System.Drawing.Point(103, 16);
			this.numericNoOfCases.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numericNoOfCases.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericNoOfCases.Name = "numericNoOfCases";
			this.numericNoOfCases.Size = new System.Drawing.Size(78, 20);
			this.numericNoOfCases.TabIndex = 9;
			this.numericNoOfCases.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericNoOfCases.ValueChanged += new System.EventHandler(this.numericNoOfCases_ValueChanged);
			this.numericNoOfCases.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericNoOfCases_KeyUp);
			this.numericNoOfCases.Leave += new System.EventHandler(this.numericNoOfCases_Leave);
			this.numericNoOfCases.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericNoOfCases_MouseUp);
			// 
			// rowsLabel
			// 
			resources.ApplyResources(this.rowsLabel, "rowsLabel");
			this.rowsLabel.AutoSize = true;
			this.rowsLabel.Location = new System.Drawing.Point(9, 20);
			this.rowsLabel.Name = "rowsLabel";
			this.rowsLabel.Size = new System.Drawing.Size(88, 13);
			this.rowsLabel.TabIndex = 1;
			this.rowsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableSettingsGroup
			// 
			resources.ApplyResources(this.tableSettingsGroup, "tableSettingsGroup");
			this.tableSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tableSettingsGroup.Controls.Add(this.bestFitCheckBox);
			this.tableSettingsGroup.Controls.Add(this.comboFormat);
			this.tableSettingsGroup.Controls.Add(this.formatLabel);
			this.tableSettingsGroup.Controls.Add(this.flipTableStatusCheckBox);
			this.tableSettingsGroup.Controls.Add(this.checkUnits);
			this.tableSettingsGroup.Controls.Add(this.btnDefineTableStyle);
			this.tableSettingsGroup.Controls.Add(this.cboTitleStyle);
			this.tableSettingsGroup.Controls.Add(this.lblTitleStyle);
			this.tableSettingsGroup.Controls.Add(this.cboTableStyle);
			this.tableSettingsGroup.Controls.Add(this.lblTableStyle);
			this.tableSettingsGroup.Controls.Add(this.checkTitle);
			this.tableSettingsGroup.Controls.Add(this.titleLabel);
			this.tableSettingsGroup.Controls.Add(this.textTitle);
			this.tableSettingsGroup.Controls.Add(this.checkHeadings);
			this.tableSettingsGroup.Controls.Add(this.comboBorders);
			this.tableSettingsGroup.Controls.Add(this.borderLabel);
			this.tableSettingsGroup.Controls.Add(this.cboHeadingStyle);
			this.tableSettingsGroup.Controls.Add(this.lblHeadingStyle);
			this.tableSettingsGroup.Controls.Add(this.btnDefineTitleStyle);
			this.tableSettingsGroup.Controls.Add(this.btnDefineHeadingStyle);
			this.tableSettingsGroup.Controls.Add(this.insideBorderComboBox);
			this.tableSettingsGroup.Controls.Add(this.insideBorderLabel);
			this.tableSettingsGroup.Controls.Add(this.mergeTitleCheckBox);
			this.tableSettingsGroup.Location = new System.Drawing.Point(8, 76);
			this.tableSettingsGroup.Name = "tableSettingsGroup";
			this.tableSettingsGroup.Size = new System.Drawing.Size(480, 195);
			this.tableSettingsGroup.TabIndex = 1;
			this.tableSettingsGroup.TabStop = false;
			// 
			// bestFitCheckBox
			// 
			resources.ApplyResources(this.bestFitCheckBox, "bestFitCheckBox");
			this.bestFitCheckBox.Location = new System.Drawing.Point(8, 115);
			this.bestFitCheckBox.Name = "bestFitCheckBox";
			this.bestFitCheckBox.Size = new System.Drawing.Size(240, 20);
			this.bestFitCheckBox.TabIndex = 23;
			this.bestFitCheckBox.CheckedChanged += new System.EventHandler(this.bestFitCheckBox_CheckedChanged);
			// 
			// comboFormat
			// 
			this.comboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFormat.Location = new System.Drawing.Point(96, 88);
			this.comboFormat.Name = "comboFormat";
			this.comboFormat.Size = new System.Drawing.Size(168, 21);
			this.comboFormat.TabIndex = 22;
			this.comboFormat.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
			// 
			// formatLabel
			// 
			resources.ApplyResources(this.formatLabel, "formatLabel");
			this.formatLabel.Location = new System.Drawing.Point(8, 88);
			this.formatLabel.Name = "formatLabel";
			this.formatLabel.Size = new System.Drawing.Size(80, 20);
			this.formatLabel.TabIndex = 21;
			this.formatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// flipTableStatusCheckBox
			// 
			resources.ApplyResources(this.flipTableStatusCheckBox, "flipTableStatusCheckBox");
			this.flipTableStatusCheckBox.AutoSize = true;
			this.flipTableStatusCheckBox.Location = new System.Drawing.Point(8, 167);
			this.flipTableStatusCheckBox.Name = "flipTableStatusCheckBox";
			this.flipTableStatusCheckBox.Size = new System.Drawing.Size(245, 17);
			this.flipTableStatusCheckBox.TabIndex = 20;
			this.flipTableStatusCheckBox.CheckedChanged += new System.EventHandler(this.flipTableStatusCheckBox_CheckedChanged);
			// 
			// checkUnits
			// 
			resources.ApplyResources(this.checkUnits, "checkUnits");
			this.checkUnits.Location = new System.Drawing.Point(265, 141);
			this.checkUnits.Name = "checkUnits";
			this.checkUnits.Size = new System.Drawing.Size(199, 20);
			this.checkUnits.TabIndex = 19;
			this.checkUnits.CheckedChanged += new System.EventHandler(this.checkUnits_CheckedChanged);
			// 
			// btnDefineTableStyle
			// 
			this.btnDefineTableStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDefineTableStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineTableStyle.Image")));
			this.btnDefineTableStyle.Location = new System.Drawing.Point(456, 40);
			this.btnDefineTableStyle.Name = "btnDefineTableStyle";
			this.btnDefineTableStyle.Size = new System.Drawing.Size(21, 21);
			this.btnDefineTableStyle.TabIndex = 10;
			this.btnDefineTableStyle.Click += new System.EventHandler(this.btnDefineTableStyle_Click);
			// 
			// cboTitleStyle
			// 
			this.cboTitleStyle.Location = new System.Drawing.Point(368, 64);
			this.cboTitleStyle.Name = "cboTitleStyle";
			this.cboTitleStyle.Size = new System.Drawing.Size(88, 21);
			this.cboTitleStyle.TabIndex = 12;
			// 
			// lblTitleStyle
			// 
			resources.ApplyResources(this.lblTitleStyle, "lblTitleStyle");
			this.lblTitleStyle.Location = new System.Drawing.Point(272, 64);
			this.lblTitleStyle.Name = "lblTitleStyle";
			this.lblTitleStyle.Size = new System.Drawing.Size(88, 20);
			this.lblTitleStyle.TabIndex = 11;
			this.lblTitleStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTableStyle
			// 
			this.cboTableStyle.Location = new System.Drawing.Point(368, 40);
			this.cboTableStyle.Name = "cboTableStyle";
			this.cboTableStyle.Size = new System.Drawing.Size(88, 21);
			this.cboTableStyle.TabIndex = 8;
			// 
			// lblTableStyle
			// 
			resources.ApplyResources(this.lblTableStyle, "lblTableStyle");
			this.lblTableStyle.Location = new System.Drawing.Point(272, 40);
			this.lblTableStyle.Name = "lblTableStyle";
			this.lblTableStyle.Size = new System.Drawing.Size(88, 20);
			this.lblTableStyle.TabIndex = 7;
			this.lblTableStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkTitle
			// 
			resources.ApplyResources(this.checkTitle, "checkTitle");
			this.checkTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkTitle.Location = new System.Drawing.Point(368, 16);
			this.checkTitle.Name = "checkTitle";
			this.checkTitle.Size = new System.Drawing.Size(103, 20);
			this.checkTitle.TabIndex = 2;
			this.checkTitle.CheckedChanged += new System.EventHandler(this.checkTitle_CheckedChanged);
			// 
			// titleLabel
			// 
			resources.ApplyResources(this.titleLabel, "titleLabel");
			this.titleLabel.Location = new System.Drawing.Point(8, 16);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(80, 20);
			this.titleLabel.TabIndex = 0;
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
			resources.ApplyResources(this.checkHeadings, "checkHeadings");
			this.checkHeadings.Location = new System.Drawing.Point(8, 141);
			this.checkHeadings.Name = "checkHeadings";
			this.checkHeadings.Size = new System.Drawing.Size(240, 20);
			this.checkHeadings.TabIndex = 18;
			this.checkHeadings.CheckedChanged += new System.EventHandler(this.checkHeadings_CheckedChanged);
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
			resources.ApplyResources(this.borderLabel, "borderLabel");
			this.borderLabel.Location = new System.Drawing.Point(8, 40);
			this.borderLabel.Name = "borderLabel";
			this.borderLabel.Size = new System.Drawing.Size(80, 20);
			this.borderLabel.TabIndex = 3;
			this.borderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboHeadingStyle
			// 
			this.cboHeadingStyle.Location = new System.Drawing.Point(368, 88);
			this.cboHeadingStyle.Name = "cboHeadingStyle";
			this.cboHeadingStyle.Size = new System.Drawing.Size(88, 21);
			this.cboHeadingStyle.TabIndex = 15;
			// 
			// lblHeadingStyle
			// 
			resources.ApplyResources(this.lblHeadingStyle, "lblHeadingStyle");
			this.lblHeadingStyle.Location = new System.Drawing.Point(272, 88);
			this.lblHeadingStyle.Name = "lblHeadingStyle";
			this.lblHeadingStyle.Size = new System.Drawing.Size(88, 20);
			this.lblHeadingStyle.TabIndex = 14;
			this.lblHeadingStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDefineTitleStyle
			// 
			this.btnDefineTitleStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDefineTitleStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineTitleStyle.Image")));
			this.btnDefineTitleStyle.Location = new System.Drawing.Point(456, 64);
			this.btnDefineTitleStyle.Name = "btnDefineTitleStyle";
			this.btnDefineTitleStyle.Size = new System.Drawing.Size(21, 21);
			this.btnDefineTitleStyle.TabIndex = 13;
			this.btnDefineTitleStyle.Click += new System.EventHandler(this.btnDefineTitleStyle_Click);
			// 
			// btnDefineHeadingStyle
			// 
			this.btnDefineHeadingStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDefineHeadingStyle.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineHeadingStyle.Image")));
			this.btnDefineHeadingStyle.Location = new System.Drawing.Point(456, 88);
			this.btnDefineHeadingStyle.Name = "btnDefineHeadingStyle";
			this.btnDefineHeadingStyle.Size = new System.Drawing.Size(21, 21);
			this.btnDefineHeadingStyle.TabIndex = 16;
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
			resources.ApplyResources(this.insideBorderLabel, "insideBorderLabel");
			this.insideBorderLabel.Location = new System.Drawing.Point(8, 64);
			this.insideBorderLabel.Name = "insideBorderLabel";
			this.insideBorderLabel.Size = new System.Drawing.Size(80, 20);
			this.insideBorderLabel.TabIndex = 5;
			this.insideBorderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mergeTitleCheckBox
			// 
			resources.ApplyResources(this.mergeTitleCheckBox, "mergeTitleCheckBox");
			this.mergeTitleCheckBox.Location = new System.Drawing.Point(265, 115);
			this.mergeTitleCheckBox.Name = "mergeTitleCheckBox";
			this.mergeTitleCheckBox.Size = new System.Drawing.Size(209, 20);
			this.mergeTitleCheckBox.TabIndex = 17;
			this.mergeTitleCheckBox.CheckedChanged += new System.EventHandler(this.mergeTitleCheckBox_CheckedChanged);
			// 
			// addressGroup
			// 
			resources.ApplyResources(this.addressGroup, "addressGroup");
			this.addressGroup.Controls.Add(this.btnRangeBrowser);
			this.addressGroup.Controls.Add(this.addressLabel);
			this.addressGroup.Controls.Add(this.textAddress);
			this.addressGroup.Controls.Add(this.comboOverride);
			this.addressGroup.Controls.Add(this.overrideLabel);
			this.addressGroup.Location = new System.Drawing.Point(8, 3);
			this.addressGroup.Name = "addressGroup";
			this.addressGroup.Size = new System.Drawing.Size(284, 67);
			this.addressGroup.TabIndex = 0;
			this.addressGroup.TabStop = false;
			// 
			// btnRangeBrowser
			// 
			this.btnRangeBrowser.Location = new System.Drawing.Point(240, 16);
			this.btnRangeBrowser.Name = "btnRangeBrowser";
			this.btnRangeBrowser.Size = new System.Drawing.Size(24, 20);
			this.btnRangeBrowser.TabIndex = 10;
			this.btnRangeBrowser.Text = "...";
			this.btnRangeBrowser.Click += new System.EventHandler(this.btnRangeBrowser_Click);
			// 
			// addressLabel
			// 
			resources.ApplyResources(this.addressLabel, "addressLabel");
			this.addressLabel.Location = new System.Drawing.Point(8, 16);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new System.Drawing.Size(54, 20);
			this.addressLabel.TabIndex = 8;
			this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textAddress
			// 
			this.textAddress.Location = new System.Drawing.Point(68, 16);
			this.textAddress.Name = "textAddress";
			this.textAddress.ReadOnly = true;
			this.textAddress.Size = new System.Drawing.Size(166, 20);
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
			this.comboOverride.Location = new System.Drawing.Point(68, 40);
			this.comboOverride.Name = "comboOverride";
			this.comboOverride.Size = new System.Drawing.Size(166, 21);
			this.comboOverride.TabIndex = 4;
			this.comboOverride.SelectedIndexChanged += new System.EventHandler(this.comboOverride_SelectedIndexChanged);
			// 
			// overrideLabel
			// 
			resources.ApplyResources(this.overrideLabel, "overrideLabel");
			this.overrideLabel.Location = new System.Drawing.Point(8, 40);
			this.overrideLabel.Name = "overrideLabel";
			this.overrideLabel.Size = new System.Drawing.Size(64, 20);
			this.overrideLabel.TabIndex = 3;
			this.overrideLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// inputVarsPage
			// 
			resources.ApplyResources(this.inputVarsPage, "inputVarsPage");
			this.inputVarsPage.Controls.Add(this.blankIVButton);
			this.inputVarsPage.Controls.Add(this.downIVButton);
			this.inputVarsPage.Controls.Add(this.upIVButton);
			this.inputVarsPage.Controls.Add(this.removeIVButton);
			this.inputVarsPage.Controls.Add(this.addIVButton);
			this.inputVarsPage.Controls.Add(this.listInputVars);
			this.inputVarsPage.ImageIndex = 1;
			this.inputVarsPage.Location = new System.Drawing.Point(4, 4);
			this.inputVarsPage.Name = "inputVarsPage";
			this.inputVarsPage.Size = new System.Drawing.Size(497, 284);
			this.inputVarsPage.TabIndex = 1;
			this.inputVarsPage.UseVisualStyleBackColor = true;
			// 
			// blankIVButton
			// 
			resources.ApplyResources(this.blankIVButton, "blankIVButton");
			this.blankIVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.blankIVButton.Location = new System.Drawing.Point(410, 227);
			this.blankIVButton.Name = "blankIVButton";
			this.blankIVButton.Size = new System.Drawing.Size(75, 22);
			this.blankIVButton.TabIndex = 15;
			this.blankIVButton.Click += new System.EventHandler(this.blankIVButton_Click);
			// 
			// downIVButton
			// 
			this.downIVButton.Image = ((System.Drawing.Image)(resources.GetObject("downIVButton.Image")));
			this.downIVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.downIVButton.Location = new System.Drawing.Point(410, 63);
			this.downIVButton.Name = "downIVButton";
			this.downIVButton.Size = new System.Drawing.Size(75, 24);
			this.downIVButton.TabIndex = 14;
			this.downIVButton.Click += new System.EventHandler(this.downIVButton_Click);
			// 
			// upIVButton
			// 
			this.upIVButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upIVButton.Image = ((System.Drawing.Image)(resources.GetObject("upIVButton.Image")));
			this.upIVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.upIVButton.Location = new System.Drawing.Point(410, 34);
			this.upIVButton.Name = "upIVButton";
			this.upIVButton.Size = new System.Drawing.Size(75, 23);
			this.upIVButton.TabIndex = 13;
			this.upIVButton.Click += new System.EventHandler(this.upIVButton_Click);
			// 
			// removeIVButton
			// 
			resources.ApplyResources(this.removeIVButton, "removeIVButton");
			this.removeIVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.removeIVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.removeIVButton.Location = new System.Drawing.Point(410, 180);
			this.removeIVButton.Name = "removeIVButton";
			this.removeIVButton.Size = new System.Drawing.Size(75, 22);
			this.removeIVButton.TabIndex = 12;
			this.removeIVButton.Click += new System.EventHandler(this.removeIVButton_Click);
			// 
			// addIVButton
			// 
			resources.ApplyResources(this.addIVButton, "addIVButton");
			this.addIVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.addIVButton.Location = new System.Drawing.Point(410, 152);
			this.addIVButton.Name = "addIVButton";
			this.addIVButton.Size = new System.Drawing.Size(75, 22);
			this.addIVButton.TabIndex = 11;
			this.addIVButton.Click += new System.EventHandler(this.addIVButton_Click);
			// 
			// listInputVars
			// 
			this.listInputVars.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.listInputVars.DataSource = null;
			this.listInputVars.FullRowSelect = true;
			this.listInputVars.HideSelection = false;
			this.listInputVars.ItemCount = 0;
			this.listInputVars.Location = new System.Drawing.Point(6, 14);
			this.listInputVars.Name = "listInputVars";
			this.listInputVars.Size = new System.Drawing.Size(398, 255);
			this.listInputVars.TabIndex = 0;
			this.listInputVars.UseCompatibleStateImageBehavior = false;
			this.listInputVars.View = System.Windows.Forms.View.Details;
			this.listInputVars.SelectedIndexChanged += new System.EventHandler(this.listInputVars_SelectedIndexChanged);
			// 
			// outputVarsPage
			// 
			resources.ApplyResources(this.outputVarsPage, "outputVarsPage");
			this.outputVarsPage.Controls.Add(blankOVButton);
			this.outputVarsPage.Controls.Add(this.addOVButton);
			this.outputVarsPage.Controls.Add(this.downOVButton);
			this.outputVarsPage.Controls.Add(this.upOVButton);
			this.outputVarsPage.Controls.Add(this.removeOVButton);
			this.outputVarsPage.Controls.Add(this.listOutputVars);
			this.outputVarsPage.ImageIndex = 1;
			this.outputVarsPage.Location = new System.Drawing.Point(4, 4);
			this.outputVarsPage.Name = "outputVarsPage";
			this.outputVarsPage.Size = new System.Drawing.Size(497, 284);
			this.outputVarsPage.TabIndex = 2;
			this.outputVarsPage.UseVisualStyleBackColor = true;
			// 
			// addOVButton
			// 
			resources.ApplyResources(this.addOVButton, "addOVButton");
			this.addOVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.addOVButton.Location = new System.Drawing.Point(410, 152);
			this.addOVButton.Name = "addOVButton";
			this.addOVButton.Size = new System.Drawing.Size(75, 22);
			this.addOVButton.TabIndex = 20;
			this.addOVButton.Click += new System.EventHandler(this.addOVButton_Click);
			// 
			// downOVButton
			// 
			this.downOVButton.Image = ((System.Drawing.Image)(resources.GetObject("downOVButton.Image")));
			this.downOVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.downOVButton.Location = new System.Drawing.Point(410, 63);
			this.downOVButton.Name = "downOVButton";
			this.downOVButton.Size = new System.Drawing.Size(75, 24);
			this.downOVButton.TabIndex = 19;
			this.downOVButton.Click += new System.EventHandler(this.downOVButton_Click);
			// 
			// upOVButton
			// 
			this.upOVButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upOVButton.Image = ((System.Drawing.Image)(resources.GetObject("upOVButton.Image")));
			this.upOVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.upOVButton.Location = new System.Drawing.Point(410, 34);
			this.upOVButton.Name = "upOVButton";
			this.upOVButton.Size = new System.Drawing.Size(75, 23);
			this.upOVButton.TabIndex = 18;
			this.upOVButton.Click += new System.EventHandler(this.upOVButton_Click);
			// 
			// removeOVButton
			// 
			resources.ApplyResources(this.removeOVButton, "removeOVButton");
			this.removeOVButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.removeOVButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.removeOVButton.Location = new System.Drawing.Point(410, 180);
			this.removeOVButton.Name = "removeOVButton";
			this.removeOVButton.Size = new System.Drawing.Size(75, 22);
			this.removeOVButton.TabIndex = 17;
			this.removeOVButton.Click += new System.EventHandler(this.removeOVButton_Click);
			// 
			// listOutputVars
			// 
			this.listOutputVars.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.listOutputVars.DataSource = null;
			this.listOutputVars.FullRowSelect = true;
			this.listOutputVars.HideSelection = false;
			this.listOutputVars.ItemCount = 0;
			this.listOutputVars.Location = new System.Drawing.Point(6, 14);
			this.listOutputVars.Name = "listOutputVars";
			this.listOutputVars.Size = new System.Drawing.Size(398, 255);
			this.listOutputVars.TabIndex = 15;
			this.listOutputVars.UseCompatibleStateImageBehavior = false;
			this.listOutputVars.View = System.Windows.Forms.View.Details;
			this.listOutputVars.SelectedIndexChanged += new System.EventHandler(this.listOutputVars_SelectedIndexChanged);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(433, 333);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnFinish
			// 
			resources.ApplyResources(this.btnFinish, "btnFinish");
			this.btnFinish.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnFinish.Location = new System.Drawing.Point(353, 333);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(75, 23);
			this.btnFinish.TabIndex = 5;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// bottomLine
			// 
			this.bottomLine.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.bottomLine.Location = new System.Drawing.Point(8, 325);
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
			this.groupBox1.Text = "Row Range Settings";
			// 
			// tabErrorProvider
			// 
			this.tabErrorProvider.ContainerControl = this;
			this.tabErrorProvider.CompletionStatusChanged += new BelneLia.ASWXL.Controls.ExtenderPropertyEventHandler(this.tabErrorProvider_CompletionStatusChanged);
			// 
			// ScenarioStudyWizard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(520, 359);
			this.Controls.Add(this.bottomLine);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnFinish);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(528, 343);
			this.Name = "ScenarioStudyWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.TableCreateWizard_Load);
			this.tabControl.ResumeLayout(false);
			this.tablePage.ResumeLayout(false);
			this.rowSettingsGroup.ResumeLayout(false);
			this.rowSettingsGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNoOfCases)).EndInit();
			this.tableSettingsGroup.ResumeLayout(false);
			this.tableSettingsGroup.PerformLayout();
			this.addressGroup.ResumeLayout(false);
			this.addressGroup.PerformLayout();
			this.inputVarsPage.ResumeLayout(false);
			this.outputVarsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		public BelneLia.ASWXL.Data.BaseTableBuilder Builder
		{
			get
			{
				return _builder;
			}
		}

		/// <summary>
		/// The same builder cast to ModifyTableBuilder; null if the builder is of another type.
		/// </summary>
		public BelneLia.ASWXL.Data.ModifyTableBuilder TableBuilder
		{
			get
			{
				return _builder as BelneLia.ASWXL.Data.ModifyTableBuilder;
			}
		}

		/// <summary>
		/// 1-based Excel column of the table's first cell, or 0 when there is no builder or no
		/// range yet; AttributeMapItem adds its Offset to this value.
		/// </summary>
		public int StartColumn
		{
			get
			{
				if(TableBuilder == null || TableBuilder.TableRange == null)
				{
					return 0;
				}
				return TableBuilder.TableRange.Column;
			}

		}
		private BelneLia.ASWXL.Data.BaseTableBuilder CreateBuilder()
		{
			return new BelneLia.ASWXL.Data.ModifyTableBuilder(false);
		}
		/// <summary>
		/// Runs once from the form's Load event. With no builder it does nothing; with no memento
		/// it disables the tabs. Otherwise it pushes memento values into the controls, and their
		/// change handlers write the same values back. It then builds the variable lists, validates
		/// the lists and the range, and subscribes to the builder's RangeChanged and the memento's
		/// OverrideChanged events.
		/// </summary>
		private void LoadForm()
		{
			if(Builder == null)
			{
				return;
			}
			TableTemplateMemento memento = Builder.Memento;
			if(memento == null)
			{
				textTitle.DataBindings.Clear();
				tabControl.Enabled = false;
				return;
			}
			tabControl.Enabled = true;
			// HasTitleRow is captured before the Title binding is added and then written back
			// along with checkTitle, so the memento keeps the value it started with.
			bool titleExists = memento.HasTitleRow;
			// We need to handle the title differently at this point
			textTitle.DataBindings.Clear();
			textTitle.DataBindings.Add("Text",memento,"Title");
			// A memento with zero cases is given two: ids 0 and 1 are appended to VariableIds and
			// NoOfCases becomes 2.
			if(memento.NoOfCases == 0)
			{
				int[] vars = new int[2]{0, 1};
				TableBuilder.VariableIds.AddRange(vars);
				memento.NoOfCases = vars.Length;
			}
			// Setting Value fires ValueChanged, which sets NoOfCasesChanged. The stored count must
			// lie within the control's range of 1 to 32767, or the setter throws.
			numericNoOfCases.Value = memento.NoOfCases;
			checkTitle.Checked = memento.HasTitleRow = titleExists;
			checkHeadings.Checked = memento.HasHeaderRow;
			checkUnits.Checked = memento.HasUnitsRow;
			caseDataCheckBox.Checked = memento.HasBaseCaseDataRow;
			mergeTitleCheckBox.Checked = memento.MergeAndCenterTitle;
			flipTableStatusCheckBox.Checked = memento.FlipTableStatus;
			// The override entry whose Option equals the memento's value is selected, with None as
			// the fallback.
			OverrideItem item = (overrides[0] as OverrideItem);
			foreach (OverrideItem oitem in overrides)
			{
				if (oitem.Option == memento.Override)
				{
					item = oitem;
					break;
				}
			}
			comboOverride.SelectedItem = item;
			// The pen type that FindClosestPenType returns for the stored style and weight is
			// selected. If the selection changes, the SelectedIndexChanged handler writes that
			// pen's weight, color and style back to the memento.
			comboBorders.SelectedItem = PenTypeData.FindClosestPenType(memento.LineStyle,memento.BorderWeight);
			insideBorderComboBox.SelectedItem = PenTypeData.FindClosestPenType(memento.InnerLineStyle,memento.InnerBorderWeight);
			removeIVButton.Enabled = false;

			
			// Each style box's Text is bound two-way to a memento property. Bindings are cleared
			// first so no duplicate binding is added for the same property.
			cboTableStyle.DataBindings.Clear();			
			cboTableStyle.DataBindings.Add("Text",memento,"TableStyle");
			cboTitleStyle.DataBindings.Clear();
			cboTitleStyle.DataBindings.Add("Text",memento,"TitleStyle");			       
			cboHeadingStyle.DataBindings.Clear();
			cboHeadingStyle.DataBindings.Add("Text",memento,"HeadingStyle");

			// Paired with the removal in UnloadForm, which runs when the form is disposed.
			TableBuilder.Memento.OverrideChanged += new EventHandler(Memento_OverrideChanged);
			// Each attribute name becomes a BaseAttributeItem for the variable selector. A name
			// that is missing from the child table gets a DataColumn created just for this
			// purpose, so it still appears, using its own name as the caption.
			string[] attribs = new string[]{"ID","Name","DisplayName","Status","Simulation","Value","Units","Path"};
			DataTable varSource = Builder.Owner.DataSet.Tables[Builder.ChildTable];
			foreach(string attrib in attribs)
			{
				DataColumn column = varSource.Columns[attrib];
				if(column == null)
				{
					column = new DataColumn();
					column.ColumnName = attrib;
					column.Caption = attrib;
				}
				BaseAttributeItem item1 = new BaseAttributeItem();
				item1.Attribute = column.ColumnName;
				item1.Caption = column.Caption;
				varSelectorBindList.Add(item1);
			}
			// Fills both lists (and, for a new table, the memento's Attributes) before they are
			// handed to the list views as data sources.
			ReloadScenarioItems();
			listInputVars.DataSource = inputVarBindList;
			listOutputVars.DataSource = outputVarBindList;

			listInputVars.AutoFitColumnHeaders();
			listOutputVars.AutoFitColumnHeaders();

			ValidateInputVarList();
			UpdateInputVarColumns();

			ValidateOutputVarList();
			UpdateOutputVarColumns();

			// RangeChanged is subscribed only once the lists exist, because Builder_RangeChanged
			// updates every item in them.
			TableBuilder.RangeChanged += new System.EventHandler(Builder_RangeChanged);
			RangeManager.Select(TableBuilder.TableRange);
			textAddress.Text = TableBuilder.TableAddress;
			// Sets or clears the range and override errors so that the tab error provider reflects
			// the current range from the start.
			ValidateRange();
			// Picks the format entry that matches the memento, with None as the fallback, the same
			// way the override entry is chosen.
			AutoFormatItem afi = formats[0] as AutoFormatItem;
			foreach(AutoFormatItem item1 in formats)
			{
				if(item1.Format == memento.AutoFormat)
				{
					afi = item1;
					break;
				}
			}
			comboFormat.SelectedItem = afi;
			bestFitCheckBox.Checked = memento.ColumnAutoWidth;
			// Runs last so control enablement reflects both the chosen format and the state of
			// checkTitle.
			UpdateAutoFormat();

		}
		/// <summary>
		/// Removing a newly created delegate works because delegate equality compares target and
		/// method. If LoadForm never subscribed, the removal has no effect.
		/// </summary>
		private void UnloadForm()
		{
			if(TableBuilder != null && TableBuilder.Memento != null)
			{
				TableBuilder.Memento.OverrideChanged -= new EventHandler(Memento_OverrideChanged);
			}
		}
		/// <summary>
		/// Fills inputVarBindList and outputVarBindList. If the memento already has attributes, its
		/// Input/InputBlank and Output/OutputBlank items are wrapped and General columns are
		/// skipped. Otherwise a new layout is built: Scenario and Active general columns, one
		/// column per field id classified from the child table, then a Status column. Any exception
		/// ends the method silently, keeping whatever had been added up to that point.
		/// </summary>
		private void ReloadScenarioItems()
		{
			try
			{
				int startColumn = StartColumn;
				inputVarBindList.Clear();
				outputVarBindList.Clear();
				if(_builder.Memento.Attributes.Count == 0)
				{
					ScenarioAttributeItem nameItem = new ScenarioAttributeItem(ScenarioColumnType.General);
					nameItem.Offset = _builder.Memento.Attributes.Count;
					nameItem.Attribute = nameItem.Heading = "Scenario";
					_builder.Memento.Attributes.Add(nameItem);
					ScenarioAttributeItem activeItem = new ScenarioAttributeItem(ScenarioColumnType.General);
					activeItem.Offset = _builder.Memento.Attributes.Count;
					activeItem.Attribute = activeItem.Heading = "Active";
					_builder.Memento.Attributes.Add(activeItem);

					// Field ids are sorted, so new columns follow ascending variable id rather
					// than the order the ids were added.
					int[] fieldIds = TableBuilder.FieldIds.ToArray();
					Array.Sort(fieldIds);

					DataTable table = Builder.Owner.DataSet.Tables[Builder.ChildTable];
					bool hasSpecAttribute = table.Columns.IndexOf(columnSpec) >= 0;
					for(int i = 0; i < fieldIds.Length; i += 1)
					{
						// Looks the id up by the child table's primary key; ids with no row are
						// skipped.
						DataRow row = table.Rows.Find(fieldIds[i]);
						if(row!=null)
						{
							// A variable whose Status is "specified" starts out read-only. For a
							// variable of an active simulation with a node, the node's ReadOnly
							// flag replaces that value.
							bool readOnly = (row["Status"].ToString().ToLower() == "specified");
							ModelVariableController modelVarController = Builder.Owner.DataSetController.ModelVariableController;
							if(modelVarController != null)
							{
								IVariable var = modelVarController.GetVariable((int)fieldIds[i]);
								if (var != null && var.Simulation.Active)
								{
									CxsNode node = (var as IServiceProvider).GetService(typeof(CxsNode)) as CxsNode;
									if (node != null)
									{
										readOnly = node.ReadOnly;
									}
								}
							}
							// Read-only variables become output columns only. Otherwise the spec
							// column decides: specInit gives both an output and an input column,
							// specFree gives an output only, and any other value, or no spec
							// column at all, gives an input only.
							bool isInput = true;
							bool isOutput = false;
							if (readOnly)
							{
								isOutput = true;
								isInput = false;
							}
							else if (hasSpecAttribute)
							{
								// A DBNull spec value becomes an empty string, which matches
								// neither value, so the variable stays input only.
								object varSpec = row[columnSpec];
								string strSpec = varSpec != null ? varSpec.ToString() : string.Empty;
								if (string.Compare(strSpec,specInit,true,CultureInfo.InvariantCulture) == 0)
								{
									isOutput = true;
									isInput = true;
								}
								else if (string.Compare(strSpec,specFree,true,CultureInfo.InvariantCulture) == 0)
								{
									isOutput = true;
									isInput = false;
								}
							}
							
							if(isOutput == true)
							{
								ScenarioAttributeItem attrib = new ScenarioAttributeItem(ScenarioColumnType.Output);
								attrib.ScenarioID = (int)row["ID"];
								// Offset set here is provisional; the renumbering loops below
								// replace it.
								attrib.Offset = _builder.Memento.Attributes.Count;
								attrib.Attribute = row["Name"].ToString();

								string heading = row["Name"].ToString();
								string additionalInfo = "";
								// A missing DisplayName column throws, and the catch leaves the
								// heading as the plain name. A non-blank display name gives
								// "Name.DisplayName".
								try 
								{
									additionalInfo = row["DisplayName"].ToString();
								} 
								catch
								{}

								if (!string.IsNullOrWhiteSpace(additionalInfo))
								{
									heading = heading + "." + additionalInfo;
								}
								attrib.Heading = heading;
								_builder.Memento.Attributes.Add(attrib);
								outputVarBindList.Add(new AttributeMapItem(startColumn,attrib));

							}

							if(isInput == true)
							{
								ScenarioAttributeItem attrib = new ScenarioAttributeItem(ScenarioColumnType.Input);
								attrib.ScenarioID = (int)row["ID"];
								attrib.Offset = _builder.Memento.Attributes.Count;
								attrib.Attribute = row["Name"].ToString();
								string heading = row["Name"].ToString();
								string additionalInfo = "";
								try
								{
									additionalInfo = row["DisplayName"].ToString();
								}
								catch
								{}

								if (!string.IsNullOrWhiteSpace(additionalInfo))
								{
									heading = heading + "." + additionalInfo;
								}
								attrib.Heading = heading;
								_builder.Memento.Attributes.Add(attrib);
								inputVarBindList.Add(new AttributeMapItem(startColumn,attrib));
							}
						}
					}
					// Inputs take offsets 2, 3 and so on, and outputs continue after them. With 3
					// inputs and 2 outputs, inputs get offsets 2 to 4 and outputs 5 to 6.
					for(int i = 0; i < inputVarBindList.Count; i += 1)
					{
						AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
						item.Offset = GENCOLOFFSET + i;
					}
					for(int i = 0; i < outputVarBindList.Count; i += 1)
					{
						AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
						item.Offset = GENCOLOFFSET + inputVarBindList.Count + i;
					}
					
					// Status is appended last, so its Offset is the attribute count at that
					// moment. For example, 2 general plus 5 variable columns gives Offset 7.
					ScenarioAttributeItem statusItem = new ScenarioAttributeItem(ScenarioColumnType.General);
					statusItem.Offset = _builder.Memento.Attributes.Count;
					statusItem.Attribute = statusItem.Heading = "Status";
					_builder.Memento.Attributes.Add(statusItem);
				}
				else
				{
					// Existing attributes keep their saved offsets; the wrappers only add column
					// letters based on the current start column.
					foreach(ScenarioAttributeItem attrib in _builder.Memento.Attributes)
					{
						if(attrib.ColumnType != ScenarioColumnType.General)
						{
							if(attrib.ColumnType == ScenarioColumnType.Input ||
								attrib.ColumnType == ScenarioColumnType.InputBlank)
							{
								inputVarBindList.Add(new AttributeMapItem(startColumn,attrib));
							}
							else if(attrib.ColumnType == ScenarioColumnType.Output ||
								attrib.ColumnType == ScenarioColumnType.OutputBlank)
							{
								outputVarBindList.Add(new AttributeMapItem(startColumn,attrib));
							}
						}
					}
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Compares the simulation of variable id with that of every non-blank entry already in
		/// FieldIds, using Object.Equals, and warns and returns false at the first mismatch. Blank
		/// entries (-1) and ids with no variable are skipped. If id itself has no variable, sim
		/// stays null, so any existing variable with a simulation counts as a mismatch. Without a
		/// model variable controller the result is true.
		/// </summary>
		private bool IsSelectedVarFromSameSimulation(int id)
		{
			bool isSameSimulation = true;
			ModelVariableController modelVarController = Builder.Owner.DataSetController.ModelVariableController;
			if (modelVarController != null)
			{
				ISimulation sim = null;
				IVariable var = modelVarController.GetVariable(id);
				if (var != null)
				{
					sim = var.Simulation;
				}

				int[] fieldIds = TableBuilder.FieldIds.ToArray();

				for (int i = 0; i < fieldIds.Length; i += 1)
				{
					if (fieldIds[i] != -1)
					{
						var = modelVarController.GetVariable((int)fieldIds[i]);
						if (var != null)
						{
							ISimulation thisSim = var.Simulation;
							if (!Object.Equals(sim, thisSim))
							{
								isSameSimulation = false;
								break;
							}
						}
					}
				}
				if (!isSameSimulation)
				{
					MessageBox.Show(Global.ExcelWin, string.Format("Selected variable '{0}' must be from the same simulation of existing scenarios.", id), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return isSameSimulation;
		}

		/// <summary>
		/// Callers append id to FieldIds before calling. If the row is not found nothing else
		/// happens, and the id stays in FieldIds. The heading here is always "Name.DisplayName",
		/// even when the display name is blank.
		/// </summary>
		private void AddScenarioItem(int id, ScenarioColumnType varType)
		{
			DataTable varSource = Builder.Owner.DataSet.Tables[Builder.ChildTable];
			DataRow row = varSource.Rows.Find(id);
			if(row!=null)
			{
				ScenarioAttributeItem attrib = new ScenarioAttributeItem(varType);
				attrib.ScenarioID = (int)row["ID"];
				attrib.Offset = _builder.Memento.Attributes.Count;
				attrib.Attribute = row["Name"].ToString();
				attrib.Heading = row["Name"].ToString()+"."+row["DisplayName"].ToString();
				// For inputs, isInput starts as "Status is not specified" and, for a variable of
				// an active simulation with a node, takes the node's ReadOnly value. The attribute
				// is added only when isInput ends up false; otherwise the id is taken back out of
				// FieldIds and a message is shown.
				if(varType == ScenarioColumnType.Input)
				{
					bool isInput = (row["Status"].ToString().ToLower() != "specified");
					ModelVariableController modelVarController = Builder.Owner.DataSetController.ModelVariableController;
					if (modelVarController != null)
					{
						IVariable var = modelVarController.GetVariable(id);
						if (var != null && var.Simulation.Active)
						{
							CxsNode node = (var as IServiceProvider).GetService(typeof(CxsNode)) as CxsNode;
							if (node != null)
							{
								isInput = node.ReadOnly;
							}
						}
					}
					if(isInput == false)
					{
						_builder.Memento.Attributes.Add(attrib);
						inputVarBindList.Add(new AttributeMapItem(StartColumn,attrib));
						ValidateInputVarList();
					}
					else
					{
						TableBuilder.FieldIds.Remove(id);
						MessageBox.Show(Global.ExcelWin,string.Format("Selected variable \"{0}\" is not input variable.",row["Name"]+"."+row["DisplayName"]),
							Global.AppDisplayName,MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					_builder.Memento.Attributes.Add(attrib);
					outputVarBindList.Add(new AttributeMapItem(StartColumn,attrib));
					ValidateOutputVarList();
				}
				// Renumbers both lists after any addition, because a new input pushes every output
				// one column to the right.
				for(int i = 0; i < inputVarBindList.Count; i += 1)
				{
					AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
					item.Offset = GENCOLOFFSET + i;
				}
				for(int i = 0; i < outputVarBindList.Count; i += 1)
				{
					AttributeMapItem item = outputVarBindList[ i] as AttributeMapItem;
					item.Offset = GENCOLOFFSET + inputVarBindList.Count + i;
				}
			}
		}
		/// <summary>
		/// Adds a placeholder column with a localized "Blank" label and an empty heading, and
		/// appends -1 to FieldIds. The remove handlers match -1 entries against blank items.
		/// Because the heading is empty, a list holding only blanks still fails validation.
		/// </summary>
		private void AddBlankScenarioItem(ScenarioColumnType varType)
		{
			ScenarioAttributeItem attrib = new ScenarioAttributeItem(varType);
			attrib.Offset = _builder.Memento.Attributes.Count;
			attrib.Attribute = Global.Application.RM.GetString(
				PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Blank", PropAttrib.DisplayName));
			attrib.Heading = string.Empty;
			_builder.Memento.Attributes.Add(attrib);
			TableBuilder.FieldIds.Add(-1);
			if(varType == ScenarioColumnType.InputBlank)
			{
				inputVarBindList.Add(new AttributeMapItem(StartColumn,attrib));
				ValidateInputVarList();
			}
			else if(varType == ScenarioColumnType.OutputBlank)
			{
				outputVarBindList.Add(new AttributeMapItem(StartColumn,attrib));
				ValidateOutputVarList();
			}

			for(int i = 0; i < inputVarBindList.Count; i += 1)
			{
				AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + i;
			}
			for(int i = 0; i < outputVarBindList.Count; i += 1)
			{
				AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + inputVarBindList.Count + i;
			}
		}

		// Control state flag that marks a control as visible.
		private const int STATE_VISIBLE = 0x00000020;

		/// <summary>
		/// Hides the wizard, unlocks foreground switching, makes Excel's window active and
		/// processes pending messages, then shows the ModifyStyles editor with styleName passed by
		/// reference. Afterwards the visible state flag is set through the non-public
		/// Control.SetState method via reflection before Visible is set to true. Returns the
		/// editor's result, which callers use to decide whether to apply styleName.
		/// </summary>
		private bool OnDefineStyleEditor(ref String styleName)
		{
			bool ret = false;
			Visible = false;
			User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock) ;
			User32.SetActiveWindow(Global.ExcelWin.Handle);
			System.Windows.Forms.Application.DoEvents();
			ret = ModifyStyles.Show(this,ref styleName);
			typeof(Control).InvokeMember("SetState",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public
							|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.InvokeMethod,
							null,this,new object[]{STATE_VISIBLE,true});
			Visible = true;
			return ret;
		}

		/// <summary>
		/// Attributes added after the Status column was created take later offsets, so Finish moves
		/// Status back to the last position, Attributes.Count - 1. For example, with 8 attributes,
		/// Status gets Offset 7.
		/// </summary>
		private void UpdateStatusColumn()
		{
			foreach (ScenarioAttributeItem attrib in _builder.Memento.Attributes)
			{
				if (attrib.ColumnType == ScenarioColumnType.General)
				{
					if (attrib.Attribute == "Status")
					{
						attrib.Offset = _builder.Memento.Attributes.Count - 1;
					}
				}
			}
		}

		/// <summary>
		/// Child-table column read by ReloadScenarioItems, and the two spec values it recognizes,
		/// compared case-insensitively.
		/// </summary>
		private const string columnSpec = "Acm_Spec";
		private const string specInit = "Initial";
		private const string specFree = "Free";
		/// <summary>
		/// Makes VariableIds as long as the spinner's value: shrinking removes entries from the
		/// end, and growing appends consecutive indexes starting from the current count. For
		/// example, going from 2 to 5 appends 2, 3 and 4, and going from 5 to 3 removes the last
		/// two. Then clears the pending-change flags.
		/// </summary>
		private void UpdateRows()
		{
			int currValue = TableBuilder.VariableIds.Count;

			int newValue = System.Convert.ToInt32(numericNoOfCases.Value);
			Builder.Memento.NoOfCases = newValue;
			if (currValue > newValue)
			{
				TableBuilder.VariableIds.RemoveRange(newValue, currValue - newValue);
			}
			else
			{
				System.Collections.Generic.List<int> newIds = new System.Collections.Generic.List<int>();
				for (int i = currValue; i < newValue; i += 1)
				{
					newIds.Add(i);
				}
				TableBuilder.VariableIds.AddRange(newIds.ToArray());
			}
			NoOfCasesChanged = false;
			KeyChangeNoOfCases = false;
			MouseChangeNoOfCases = false;
		}
		/// <summary>
		/// Remove is enabled whenever something is selected. Up is disabled if the first row is
		/// selected and Down if the last is, matching the early returns in the move handlers.
		/// </summary>
		private void UpdateInputVarColumns()
		{
			if (listInputVars.ItemCount != 0 && listInputVars.HasSelection())
			{
				removeIVButton.Enabled = true;
				upIVButton.Enabled = !listInputVars.IsItemSelected(0);
				this.downIVButton.Enabled = !listInputVars.IsItemSelected(this.listInputVars.ItemCount - 1);
			}
			else
			{
				removeIVButton.Enabled = false;
				upIVButton.Enabled = false;
				this.downIVButton.Enabled = false;
			}
		}
		/// <summary>
		/// Output counterpart of UpdateInputVarColumns, with the same rules for the output buttons.
		/// </summary>
		private void UpdateOutputVarColumns()
		{
			if (listOutputVars.ItemCount != 0 && listOutputVars.HasSelection())
			{
				removeOVButton.Enabled = true;
				upOVButton.Enabled = !listOutputVars.IsItemSelected(0);
				this.downOVButton.Enabled = !listOutputVars.IsItemSelected(this.listOutputVars.ItemCount - 1);
			}
			else
			{
				removeOVButton.Enabled = false;
				upOVButton.Enabled = false;
				this.downOVButton.Enabled = false;
			}
		}
		/// <summary>
		/// Checks, in order, for a missing range, more than one area and a protected sheet. Then it
		/// checks according to the override option: with None the range must be empty, and with
		/// Override any managed range overlapping it whose A1 address differs from BaseRange is an
		/// error. The shift options set overrideError instead, and exceptions inside them are
		/// swallowed. Both errors are always written, so a null clears an earlier message.
		/// </summary>
		private void ValidateRange()
		{
			string rangeError = null;
			string overrideError = null;
			Microsoft.Office.Interop.Excel.Range range = TableBuilder.TableRange;
			if(range == null)
			{
				rangeError = BelneLia.ASWXL.Global.GetString("RangeError1",BelneLia.ASWXL.Global.TgtResStr.misc,"TableRestoreWizard");
			}
			else if(range.Areas.Count != 1)
			{
				rangeError = BelneLia.ASWXL.Global.GetString("RangeError2",BelneLia.ASWXL.Global.TgtResStr.misc,"TableRestoreWizard");
			}
			else if(range.Worksheet.ProtectContents == true)
			{
				rangeError = BelneLia.ASWXL.Global.GetString("RangeError3",BelneLia.ASWXL.Global.TgtResStr.misc,"TableRestoreWizard");
			}
			else
			{
				OverrideItem option = comboOverride.SelectedItem as OverrideItem;
				if(option == null || option.Option == OverrideOption.None)
				{
					if(!RangeManager.IsEmpty(TableBuilder.TableRange,TableBuilder.BaseRange))
					{
						rangeError = BelneLia.ASWXL.Global.GetString("RangeError4",BelneLia.ASWXL.Global.TgtResStr.misc,"TableRestoreWizard");
					}
				}
				else if(option.Option == OverrideOption.Override)
				{
					Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange);
					foreach(Range item in intersections)
					{
						Microsoft.Office.Interop.Excel.Range u = item.UnderlyingObject;
						if(u != null && TableBuilder.BaseRange != null && u.get_Address(System.Type.Missing,System.Type.Missing,Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1,System.Type.Missing,System.Type.Missing) !=
							TableBuilder.BaseRange.get_Address(System.Type.Missing,System.Type.Missing,Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1,System.Type.Missing,System.Type.Missing))
						{
							rangeError = BelneLia.ASWXL.Global.GetString("RangeError5",BelneLia.ASWXL.Global.TgtResStr.misc,"TableRestoreWizard");
							break;
						}
					}
				}
				else if(option.Option == OverrideOption.ShiftDown)
				{
					try
					{
						// For ShiftDown, other managed ranges in the table's columns are examined.
						// lowR2 and rightC2 are one past the other range's last row and last
						// column. A range reaching the table's rows that starts left of the table
						// or ends right of it gives the error. For example, a table at C5 two
						// columns wide (c=3, rightC=5) and a range at B10:D12 gives c2=2 < 3, so
						// an error.
						int r = range.Row;
						int c = range.Column;
						int lowR = r + range.Rows.Count;
						int rightC = c + range.Columns.Count;
						Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireColumn);
						foreach(BelneLia.ASWXL.Ranges.Range item in intersections)
						{
							Microsoft.Office.Interop.Excel.Range u = item.UnderlyingObject;
							if(u != TableBuilder.BaseRange)
							{
								int r2 = u.Row;
								int c2 = u.Column;
								int lowR2 = r2 + u.Rows.Count;
								int rightC2 = c2 + u.Columns.Count;
								if(lowR2 >= r)
								{
									if(c2 < c || rightC2 > rightC)
									{
										overrideError = "One or more tables below insert range cannot be shifted.";
										break;
									}
								}
							}
						}
					}
					catch
					{}

				}
				else if(option.Option == OverrideOption.ShiftRight)
				{
					try
					{
						// ShiftRight applies the same test along rows: a managed range in the
						// table's rows whose columns reach the table and that starts above or ends
						// below it gives the error. For example, a table at B4 three rows tall
						// (r=4, lowR=7) and a range at E3:F5 gives r2=3 < 4, so an error.
						int r = range.Row;
						int c = range.Column;
						int lowR = r + range.Rows.Count;
						int rightC = c + range.Columns.Count;
						Range[] intersections = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireRow);
						foreach(BelneLia.ASWXL.Ranges.Range item in intersections)
						{
							Microsoft.Office.Interop.Excel.Range u = item.UnderlyingObject;
							if(u != TableBuilder.BaseRange)
							{
								int r2 = u.Row;
								int c2 = u.Column;
								int lowR2 = r2 + u.Rows.Count;
								int rightC2 = c2 + u.Columns.Count;
								if(rightC2 >= c)
								{
									if(r2 < r || lowR2 > lowR)
									{
										overrideError = "One or more tables right of insert range cannot be shifted.";
										break;
									}
								}
							}
						}
					}
					catch
					{}
				}

			}
			// The range error is shown on the browse button and the override error on the override
			// box.
			tabErrorProvider.SetError(btnRangeBrowser,rangeError);
			tabErrorProvider.SetError(comboOverride,overrideError);
		}

		/// <summary>
		/// Flags listInputVars when the list is empty or every heading is empty; valueExists stays
		/// true until a non-empty heading is found. Also sets the tab image: 1 when there is an
		/// error, 0 otherwise.
		/// </summary>
		private void ValidateInputVarList()
		{
			bool validated = false;
			int index = 0;
			bool valueExists = true;
			//to check if the header exist or not

			for(int i = 0; i < inputVarBindList.Count; i += 1)
			{
				AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
				if(item.Heading!=string.Empty)
				{
					valueExists = false;
					break;
				}
			}

			if(inputVarBindList.Count == 0|valueExists)
			{
				tabErrorProvider.SetError(listInputVars,stringResources.GetString("NoAttributesRefError"));
				validated = true;
				index = 1;
			}
			else
			{
				index = 0;
			}
			if(!validated)
			{
				tabErrorProvider.SetError(listInputVars,string.Empty);
			}
			inputVarsPage.ImageIndex = index;
		}

		/// <summary>
		/// Output counterpart of ValidateInputVarList, with the same empty-list and
		/// all-blank-heading rules.
		/// </summary>
		private void ValidateOutputVarList()
		{
			bool validated = false;
			int index;
			bool valueExists = true;
			//to check if the header exist or not
			for(int i = 0; i < outputVarBindList.Count; i += 1)
			{
				AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
				if(item.Heading!=string.Empty)
				{
					valueExists = false;
					break;
				}
			}
			if(outputVarBindList.Count == 0|valueExists)
			{
				tabErrorProvider.SetError(listOutputVars,stringResources.GetString("NoAttributesRefError"));
				validated = true;
				index = 1;
			}
			else
			{
				index = 0;
			}
			if(!validated)
			{
				tabErrorProvider.SetError(listOutputVars,string.Empty);
			}
			outputVarsPage.ImageIndex = index;
		}

		/// <summary>
		/// Copies the selected format into the memento. With None, best fit is disabled and the
		/// style boxes, define buttons and inner border box are enabled, with merge title enabled
		/// only while a title row is on. Any Excel auto-format reverses all of these. The outer
		/// border box stays enabled in both cases.
		/// </summary>
		private void UpdateAutoFormat()
		{
			if(Builder.Memento == null)
			{
				return;
			}
			AutoFormatItem item = comboFormat.SelectedItem as AutoFormatItem;
			Builder.Memento.AutoFormat = item.Format;
			if(Builder.Memento.AutoFormat == XlRangeAutoFormat.xlRangeAutoFormatNone)
			{
				bestFitCheckBox.Enabled = false;
				cboTableStyle.Enabled = true;
				btnDefineTableStyle.Enabled = true;
				cboTitleStyle.Enabled = true;
				btnDefineTitleStyle.Enabled = true;
				cboHeadingStyle.Enabled = true;
				btnDefineHeadingStyle.Enabled = true;
				insideBorderComboBox.Enabled = true;
				mergeTitleCheckBox.Enabled = checkTitle.Checked;
			}
			else
			{
				bestFitCheckBox.Enabled = true;
				cboTableStyle.Enabled = false;
				btnDefineTableStyle.Enabled = false;
				cboTitleStyle.Enabled = false;
				btnDefineTitleStyle.Enabled = false;
				cboHeadingStyle.Enabled = false;
				btnDefineHeadingStyle.Enabled = false;
				insideBorderComboBox.Enabled = false;
				mergeTitleCheckBox.Enabled = false;
			}

		}

		private void TableCreateWizard_Load(object sender, System.EventArgs e)
		{
			LoadForm();
		}
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Steps the tab control one page back; btnNext_Click steps one page forward.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			tabControl.SelectedIndex = tabControl.SelectedIndex - 1;
		}
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			tabControl.SelectedIndex = tabControl.SelectedIndex + 1;
		}
		private void btnFinish_Click(object sender, System.EventArgs e)
		{
			// The Status column is moved to the last offset before closing with OK.
			UpdateStatusColumn();
			this.DialogResult = DialogResult.OK;
			Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// Reacts only to status changes reported for the tab control itself, enabling Finish
		/// unless that status is Incomplete.
		/// </summary>
		private void tabErrorProvider_CompletionStatusChanged(object sender, BelneLia.ASWXL.Controls.ExtenderPropertyEventArgs args)
		{
			if(args.Control == tabControl)
			{
				TabErrorProvider.CompletionStatus status = tabErrorProvider.GetCompletionStatus(args.Control);
				if(status == TabErrorProvider.CompletionStatus.Incomplete)
				{
					btnFinish.Enabled = false;
				}
				else
				{
					btnFinish.Enabled = true;
				}
			}
		}
		private void bestFitCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			// Best fit only matters when an auto-format is chosen; UpdateAutoFormat disables this
			// box otherwise.
			Builder.Memento.ColumnAutoWidth = bestFitCheckBox.Checked;

		}
		private void comboFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateAutoFormat();
		}
		/// <summary>
		/// Range last handled by Builder_RangeChanged, compared by reference so repeated
		/// notifications for the same range do nothing.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Range selectRange;
		/// <summary>
		/// Processes pending messages first. Then, if the table range differs from the last one
		/// handled, it selects the range, updates the map items' start column when it moved,
		/// refreshes the address box and revalidates. For example, moving the table from B2 to D2
		/// changes StartColumn from 2 to 4, so an item at Offset 2 moves from column D to F.
		/// </summary>
		private void Builder_RangeChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			if(selectRange != TableBuilder.TableRange)
			{
				RangeManager.Select(TableBuilder.TableRange);
				if(StartColumn != _startCol)
				{
					_startCol = StartColumn;
					foreach(AttributeMapItem item in inputVarBindList)
					{
						item.StartColumn = StartColumn;
					}
					foreach(AttributeMapItem item in outputVarBindList)
					{
						item.StartColumn = StartColumn;
					}
				}
				textAddress.Text = TableBuilder.TableAddress;
				ValidateRange();
				selectRange = TableBuilder.TableRange;
			}
		}
		private void textTitle_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Only marks the change; KeyUp, MouseUp or Leave decide when UpdateRows applies it.
		/// </summary>
		private void numericNoOfCases_ValueChanged(object sender, System.EventArgs e)
		{
			NoOfCasesChanged = true;
		}
		private void checkHeadings_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			// The check-box handlers below share one pattern: do nothing without a memento,
			// otherwise copy the box's state into the matching memento flag.
			Builder.Memento.HasHeaderRow = checkHeadings.Checked;
		}

		private void checkUnits_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			Builder.Memento.HasUnitsRow = checkUnits.Checked;
		}


		/// <summary>
		/// Copies the chosen pen's weight, color index and line style into the memento's outer
		/// border settings.
		/// </summary>
		private void comboBorders_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			System.Windows.Forms.ComboBox box = sender as System.Windows.Forms.ComboBox;
			PenTypeData ptd = box.SelectedItem as PenTypeData;
			Builder.Memento.BorderWeight = ptd.BorderWeight;
			Builder.Memento.ColorIndex = ptd.ColorIndex;
			Builder.Memento.LineStyle = ptd.LineStyle;

		}
		/// <summary>
		/// Same as comboBorders_SelectedIndexChanged, but for the inner border settings.
		/// </summary>
		private void insideBorderComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			System.Windows.Forms.ComboBox box = sender as System.Windows.Forms.ComboBox;
			PenTypeData ptd = box.SelectedItem as PenTypeData;
			Builder.Memento.InnerBorderWeight = ptd.BorderWeight;
			Builder.Memento.InnerColorIndex = ptd.ColorIndex;
			Builder.Memento.InnerLineStyle = ptd.LineStyle;
		}

		/// <summary>
		/// Hides the organizer (if shown) and this dialog, activates Excel, and asks for a range
		/// through Global.InputBox with the current address as the default. A Range result becomes
		/// TableRange directly, and a non-empty string is resolved through
		/// RangeManager.GetRangeFromAddress; any other result leaves the range unchanged. The
		/// organizer and dialog are then shown again.
		/// </summary>
		private void btnRangeBrowser_Click(object sender, System.EventArgs e)
		{
			if(Global.Application.UnderlyingObject != null)
			{
				User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Lock) ;

                // The organizer's visibility is remembered, so it is shown again only if it was
                // visible before.
                bool currentOrganizerState = (Global.Application.Organizer != null && Global.Application.Organizer.Visible);
                if (currentOrganizerState)
                {
                    Global.Application.Organizer.Hide();
                }
				
                Visible = false;
				User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock) ;
				User32.SetActiveWindow(Global.ExcelWin.Handle);
				System.Windows.Forms.Application.DoEvents();
				
				string messageText = Global.GetString("EnterRangeWhereTableToBeCreated",Global.TgtResStr.misc,"BaseParentControl");
				string messageTitle = Global.GetString("TableLocation",Global.TgtResStr.messageBoxTitle,"ParentTableController");
				object objectRange = Global.InputBox(messageText,messageTitle,TableBuilder.TableAddress,System.Type.Missing,System.Type.Missing,System.Type.Missing,System.Type.Missing,8);

				if (objectRange != null)
				{
					if (objectRange is Microsoft.Office.Interop.Excel.Range)
					{
						TableBuilder.TableRange = objectRange as Microsoft.Office.Interop.Excel.Range;
					}
					else
					{
						if (objectRange is string)
						{
							if ((objectRange as string).Length > 0)
							{
								TableBuilder.TableRange = RangeManager.GetRangeFromAddress(TableBuilder.Owner, objectRange as string);
							}
						}
					}
				}
                

                if (currentOrganizerState)
                {
                    Global.Application.Organizer.Show();
                }
				Visible = true;
			}
		}
		/// <summary>
		/// Shared by both border combo boxes. Index -1, which means no item, draws only the
		/// background and focus rectangle; otherwise the PenTypeData draws itself.
		/// </summary>
		private void comboBorders_DrawItem(object sender, DrawItemEventArgs e)
		{
			if(e.Index == -1)
			{
				e.DrawBackground();
				e.DrawFocusRectangle();
				return;
			}
			PenTypeData item = (sender as System.Windows.Forms.ComboBox).Items[e.Index] as PenTypeData;
			if(item != null)
			{
				item.DrawItem(e);
			}
		}
		private void checkTitle_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			Builder.Memento.HasTitleRow =  checkTitle.Checked;
			// Merge-and-center is available only with a title row and no auto-format, the same
			// rule UpdateAutoFormat applies.
			mergeTitleCheckBox.Enabled = checkTitle.Checked && Builder.Memento.AutoFormat == XlRangeAutoFormat.xlRangeAutoFormatNone;
		}
		#region Range Validation
		private void comboOverride_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			// The range check for the new option runs through the memento's OverrideChanged event
			// in Memento_OverrideChanged, not here.
			OverrideItem item = comboOverride.SelectedItem as OverrideItem;
			Builder.Memento.Override=item.Option;
		}

		private void Memento_OverrideChanged(object sender, System.EventArgs e)
		{
			ValidateRange();
		}
		#endregion
		/// <summary>
		/// Opens the style editor seeded with the current table style and, on success, sets the
		/// memento property by name through COMUtil.SetProperty. The title and heading buttons
		/// below follow the same pattern.
		/// </summary>
		private void btnDefineTableStyle_Click(object sender, System.EventArgs e)
		{
			String styleName = Builder.Memento.TableStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento,"TableStyle",styleName);
			}      
		}

		private void btnDefineTitleStyle_Click(object sender, System.EventArgs e)
		{
			String styleName = Builder.Memento.TitleStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento,"TitleStyle",styleName);
			}      
		}

		private void btnDefineHeadingStyle_Click(object sender, System.EventArgs e)
		{
			String styleName = Builder.Memento.HeadingStyle;
			if (OnDefineStyleEditor(ref styleName))
			{
				COMUtil.SetProperty(Builder.Memento,"HeadingStyle",styleName);
			}      

		}

		private void mergeTitleCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			// The sender's checked state is used rather than the field, which is the same control
			// here.
			Builder.Memento.MergeAndCenterTitle = (sender as System.Windows.Forms.CheckBox).Checked;
		}
		private void caseDataCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			Builder.Memento.HasBaseCaseDataRow = caseDataCheckBox.Checked;
		}

		private void flipTableStatusCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(Builder.Memento == null)
			{
				return;
			}
			Builder.Memento.FlipTableStatus = flipTableStatusCheckBox.Checked;
		}

		/// <summary>
		/// Moves each selected row up by one. newIndexes records which original row now sits at
		/// each position, so the selection can be found again afterwards. For example, with rows 1
		/// and 2 of 4 selected: row 1 swaps with 0, giving 1,0,2,3; row 2 swaps with position 1,
		/// giving 1,2,0,3; the selection is then restored at positions 0 and 1.
		/// </summary>
		private void upIVButton_Click(object sender, System.EventArgs e)
		{
			if (listInputVars.ItemCount == 0)
			{
				return;
			}
			// If row 0 is selected nothing moves, so every selected row always has a slot above
			// it.
			if (listInputVars.IsItemSelected(0))
			{
				return;
			}
			int[] newIndexes = new int[inputVarBindList.Count];
			for (int i = 0; i < newIndexes.Length; i += 1)
			{
				newIndexes[i] = i;
			}
			ListView.SelectedIndexCollection collection = this.listInputVars.SelectedIndices;
			int[] items = new int[collection.Count];
			collection.CopyTo(items, 0);
			foreach (int item in items)
			{
				int index = Array.IndexOf(newIndexes,item);
				if( index > 0)
				{
					// Update indexes array.
					int temp = newIndexes[index - 1];
					newIndexes[index - 1] = item;
					newIndexes[index] = temp;

					// Reorder items
					Object temp1 = this.inputVarBindList[index-1];
					this.inputVarBindList[index-1] = this.inputVarBindList[index];
					this.inputVarBindList[index] = temp1;
				}
			}
			// Only input positions changed and the input count is the same, so outputs keep their
			// offsets.
			for (int i = 0; i < inputVarBindList.Count; i += 1)
			{

				AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + i;
			}
			listInputVars.ClearSelection();
			foreach (int item in items)
			{
				this.listInputVars.SelectItem(Array.IndexOf(newIndexes, item));
			}
			int focusedIndex = this.listInputVars.GetFocusedItem();
			this.listInputVars.FocusItem(Array.IndexOf(newIndexes, focusedIndex));
			
		}

		/// <summary>
		/// Mirror of upIVButton_Click. Selections are processed from the highest index, so each row
		/// moves into a slot below it. For example, with rows 1 and 2 of 4 selected: 2 goes down,
		/// giving 0,1,3,2; then 1 goes down, giving 0,3,1,2; the selection is restored at positions
		/// 2 and 3.
		/// </summary>
		private void downIVButton_Click(object sender, System.EventArgs e)
		{
			if (this.listInputVars.ItemCount == 0)
			{
				return;
			}
			if (this.listInputVars.IsItemSelected(this.listInputVars.ItemCount - 1))
			{
				return;
			}
			int[] newIndexes = new int[inputVarBindList.Count];
			for (int i = 0; i < newIndexes.Length; i += 1)
			{
				newIndexes[i] = i;
			}
			ListView.SelectedIndexCollection collection = this.listInputVars.SelectedIndices;
			int[] items = new int[collection.Count];
			collection.CopyTo(items, 0);
			Array.Reverse(items);

			foreach (int item in items)
			{
				int index = Array.IndexOf(newIndexes,item);
				if( index >= 0 && index < newIndexes.Length-1)
				{
					// Update indexes array.
					int temp = newIndexes[index + 1];
					newIndexes[index + 1] = item;
					newIndexes[index] = temp;

					// Reorder items
					Object temp1 = this.inputVarBindList[index+1];
					this.inputVarBindList[index+1] = this.inputVarBindList[index];
					this.inputVarBindList[index] = temp1;
				}
			}
			for (int i = 0; i < inputVarBindList.Count; i += 1)
			{

				AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + i;
			}
			listInputVars.ClearSelection();
			foreach (int item in items)
			{
				this.listInputVars.SelectItem(Array.IndexOf(newIndexes, item));
			}
			int focusedIndex = this.listInputVars.GetFocusedItem();
			this.listInputVars.FocusItem(Array.IndexOf(newIndexes, focusedIndex));
		}

		/// <summary>
		/// Offers the variable selector a copy of the child table without rows already in the input
		/// list and without rows whose isInput test is true. By default that test is "Status is not
		/// specified", but for a variable of an active simulation with a node it is the node's
		/// ReadOnly flag. Each chosen id that passes the same-simulation check is appended to
		/// FieldIds and passed to AddScenarioItem, which applies the test again.
		/// </summary>
		private void addIVButton_Click(object sender, System.EventArgs e)
		{
			using (ModelVariableSelector selector = new ModelVariableSelector())
			{

				// Works on a copy, so removing rows for the selector leaves the data set's own
				// table unchanged.
				DataTable table = Builder.Owner.DataSet.Tables[Builder.ChildTable].Copy();
				System.Collections.Generic.List<DataRow> removeList = new System.Collections.Generic.List<DataRow>();
				foreach (DataRow row in table.Rows)
				{
					bool isFound = false;
					int id = (int)row["ID"];

					foreach (AttributeMapItem tempItem in this.inputVarBindList)
					{
						if (tempItem != null && tempItem.ScenarioID == id)
						{
							isFound = true;
							break;
						}
					}

					bool isInput = (row["Status"].ToString().ToLower() != "specified");
					ModelVariableController modelVarController = Builder.Owner.DataSetController.ModelVariableController;
					if (modelVarController != null)
					{
						IVariable var = modelVarController.GetVariable(id);
						if (var != null && var.Simulation.Active)
						{
							CxsNode node = (var as IServiceProvider).GetService(typeof(CxsNode)) as CxsNode;
							if (node != null)
							{
								isInput = node.ReadOnly;
							}
						}
					}
					
					if (isInput)
					{
						isFound = true;
					}

					if (isFound)
					{
						removeList.Add(row);
					}
				}
				foreach (DataRow row in removeList)
				{
					table.Rows.Remove(row);
				}

				selector.DataSource = table;
				selector.Attributes = this.varSelectorBindList;
				DialogResult result = selector.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					int[] items = selector.SelectedIDs;
					if(items != null && items.Length != 0)
					{
						foreach(int item in items)
						{
							if (IsSelectedVarFromSameSimulation(item))
							{
								TableBuilder.FieldIds.Add(item);
								AddScenarioItem(item,ScenarioColumnType.Input);
							}
						}
					}
					// Sets the tab image from whether the list is empty, without rerunning the
					// heading check.
					inputVarsPage.ImageIndex = (inputVarBindList.Count > 0 ? 0 : 1);
				}
			}
		}

		/// <summary>
		/// Removes the selected input rows, indexes sorted with ReverseComparer. For each row, the
		/// first matching FieldIds entry is removed: for an Input item, a real id whose row ID
		/// equals the item's ScenarioID; for an InputBlank item, the first -1. The attribute and
		/// list entry are removed only when such an entry was found. Notification counters on the
		/// builder and the list are raised and lowered in finally blocks, so they are restored even
		/// on exceptions.
		/// </summary>
		private void removeIVButton_Click(object sender, System.EventArgs e)
		{
			TableBuilder.SuspendNotifications += 1;
			try
			{
				ListView.SelectedIndexCollection collection = this.listInputVars.SelectedIndices;
				int[] items = new int[collection.Count];
				collection.CopyTo(items, 0);
				Array.Sort(items, new ReverseComparer());
				this.inputVarBindList.SuspendNotifications += 1;
				try
				{
					DataTable table = Builder.Owner.DataSet.Tables[Builder.ChildTable];
					foreach (int index in items)
					{
						bool needToRemove = false;
						AttributeMapItem tempItem = (AttributeMapItem)this.listInputVars.Items[index];
						int[] ids = TableBuilder.FieldIds.ToArray();
						for (int i = 0; i < ids.Length; i += 1)
						{
							if (ids[i] != -1)
							{
								DataRow dr = table.Rows.Find(ids[i]);
								if (dr != null)
								{
									if (tempItem.ScenarioID == (int)dr["ID"] && tempItem.ScenarioAttributeItem.ColumnType == ScenarioColumnType.Input)
									{
										TableBuilder.FieldIds.RemoveAt(i);
										needToRemove = true;
										break;
									}
								}
							}
							else
							{
								if (tempItem.ScenarioAttributeItem.ColumnType == ScenarioColumnType.InputBlank)
								{
									TableBuilder.FieldIds.RemoveAt(i);
									needToRemove = true;
									break;
								}
							}
						}

						if (needToRemove)
						{
							this._builder.Memento.Attributes.Remove(tempItem.ScenarioAttributeItem);
							this.inputVarBindList.RemoveAt(index);
							ValidateInputVarList();
						}

					}
					// Both lists are renumbered, because removing inputs shifts every output to
					// the left.
					for (int i = 0; i < this.inputVarBindList.Count; i += 1)
					{
						AttributeMapItem item = inputVarBindList[i] as AttributeMapItem;
						item.Offset = GENCOLOFFSET + i;
					}
					for (int i = 0; i < outputVarBindList.Count; i += 1)
					{
						AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
						item.Offset = GENCOLOFFSET + inputVarBindList.Count + i;
					}
				}
				finally
				{
					this.inputVarBindList.SuspendNotifications -= 1;
				}
			}
			finally
			{
				TableBuilder.SuspendNotifications -= 1;
			}
		}

		private void blankIVButton_Click(object sender, System.EventArgs e)
		{
			AddBlankScenarioItem(ScenarioColumnType.InputBlank);
		}

		private void listInputVars_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.UpdateInputVarColumns();
		}

		/// <summary>
		/// Same reorder scheme as upIVButton_Click; output offsets start after all the input
		/// columns.
		/// </summary>
		private void upOVButton_Click(object sender, System.EventArgs e)
		{
			if (listOutputVars.ItemCount == 0)
			{
				return;
			}
			if (listOutputVars.IsItemSelected(0))
			{
				return;
			}
			int[] newIndexes = new int[outputVarBindList.Count];
			for (int i = 0; i < newIndexes.Length; i += 1)
			{
				newIndexes[i] = i;
			}
			ListView.SelectedIndexCollection collection = this.listOutputVars.SelectedIndices;
			int[] items = new int[collection.Count];
			collection.CopyTo(items, 0);
			foreach (int item in items)
			{
				int index = Array.IndexOf(newIndexes,item);
				if( index > 0)
				{
					// Update indexes array.
					int temp = newIndexes[index - 1];
					newIndexes[index - 1] = item;
					newIndexes[index] = temp;

					// Reorder items
					Object temp1 = this.outputVarBindList[index-1];
					this.outputVarBindList[index-1] = this.outputVarBindList[index];
					this.outputVarBindList[index] = temp1;
				}
			}
			for (int i = 0; i < outputVarBindList.Count; i += 1)
			{

				AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + this.inputVarBindList.Count + i;
			}
			listOutputVars.ClearSelection();
			foreach (int item in items)
			{
				this.listOutputVars.SelectItem(Array.IndexOf(newIndexes, item));
			}
			int focusedIndex = this.listOutputVars.GetFocusedItem();
			this.listOutputVars.FocusItem(Array.IndexOf(newIndexes, focusedIndex));
			
		}

		/// <summary>
		/// Same reorder scheme as downIVButton_Click, with output offsets placed after the input
		/// columns.
		/// </summary>
		private void downOVButton_Click(object sender, System.EventArgs e)
		{
			if (this.listOutputVars.ItemCount == 0)
			{
				return;
			}
			if (this.listOutputVars.IsItemSelected(this.listOutputVars.ItemCount - 1))
			{
				return;
			}
			int[] newIndexes = new int[outputVarBindList.Count];
			for (int i = 0; i < newIndexes.Length; i += 1)
			{
				newIndexes[i] = i;
			}
			ListView.SelectedIndexCollection collection = this.listOutputVars.SelectedIndices;
			int[] items = new int[collection.Count];
			collection.CopyTo(items, 0);
			Array.Reverse(items);

			foreach (int item in items)
			{
				int index = Array.IndexOf(newIndexes,item);
				if( index >= 0 && index < newIndexes.Length-1)
				{
					// Update indexes array.
					int temp = newIndexes[index + 1];
					newIndexes[index + 1] = item;
					newIndexes[index] = temp;

					// Reorder items
					Object temp1 = this.outputVarBindList[index+1];
					this.outputVarBindList[index+1] = this.outputVarBindList[index];
					this.outputVarBindList[index] = temp1;
				}
			}
			for (int i = 0; i < outputVarBindList.Count; i += 1)
			{

				AttributeMapItem item = outputVarBindList[i] as AttributeMapItem;
				item.Offset = GENCOLOFFSET + this.inputVarBindList.Count + i;
			}
			listOutputVars.ClearSelection();
			foreach (int item in items)
			{
				this.listOutputVars.SelectItem(Array.IndexOf(newIndexes, item));
			}
			int focusedIndex = this.listOutputVars.GetFocusedItem();
			this.listOutputVars.FocusItem(Array.IndexOf(newIndexes, focusedIndex));
		}

		/// <summary>
		/// Unlike the input picker, this only hides rows already in the output list, and
		/// AddScenarioItem adds outputs without any read-only test.
		/// </summary>
		private void addOVButton_Click(object sender, System.EventArgs e)
		{
			using (ModelVariableSelector selector = new ModelVariableSelector())
			{
				DataTable table = Builder.Owner.DataSet.Tables[Builder.ChildTable].Copy();
				System.Collections.Generic.List<DataRow> removeList = new System.Collections.Generic.List<DataRow>();
				foreach (DataRow row in table.Rows)
				{
					bool isFound = false;
					int id = (int)row["ID"];

					foreach (AttributeMapItem tempItem in this.outputVarBindList)
					{
						if (tempItem != null && tempItem.ScenarioID == id)
						{
							isFound = true;
							break;
						}
					}

					if (isFound)
					{
						removeList.Add(row);
					}
				}
				foreach (DataRow row in removeList)
				{
					table.Rows.Remove(row);
				}
				
				selector.DataSource =  table;
				selector.Attributes = this.varSelectorBindList;
				DialogResult result = selector.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					int[] items = selector.SelectedIDs;
					if(items != null && items.Length != 0)
					{
						foreach(int item in items)
						{
							if (IsSelectedVarFromSameSimulation(item))
							{
								TableBuilder.FieldIds.Add(item);
								AddScenarioItem(item, ScenarioColumnType.Output);
							}
						}
					}
					outputVarsPage.ImageIndex = (outputVarBindList.Count > 0 ? 0 : 1);
				}
			}
		}

		/// <summary>
		/// Output counterpart of removeIVButton_Click: Output items match their real id, and
		/// OutputBlank items match the first -1 in FieldIds.
		/// </summary>
		private void removeOVButton_Click(object sender, System.EventArgs e)
		{
			TableBuilder.SuspendNotifications += 1;
			try
			{
				ListView.SelectedIndexCollection collection = this.listOutputVars.SelectedIndices;
				int[] items = new int[collection.Count];
				collection.CopyTo(items, 0);
				Array.Sort(items, new ReverseComparer());
				this.outputVarBindList.SuspendNotifications += 1;
				try
				{
					DataTable table = Builder.Owner.DataSet.Tables[Builder.ChildTable];
					foreach (int index in items)
					{
						bool needToRemove = false;
						AttributeMapItem tempItem = (AttributeMapItem)this.listOutputVars.Items[index];
						int[] ids = TableBuilder.FieldIds.ToArray();
						for (int i = 0; i < ids.Length; i += 1)
						{
							if (ids[i] != -1)
							{
								DataRow dr = table.Rows.Find(ids[i]);
								if (dr != null)
								{
									if (tempItem.ScenarioID == (int)dr["ID"] && tempItem.ScenarioAttributeItem.ColumnType == ScenarioColumnType.Output)
									{
										TableBuilder.FieldIds.RemoveAt(i);
										needToRemove = true;
										break;
									}
								}
							}
							else
							{
								if (tempItem.ScenarioAttributeItem.ColumnType == ScenarioColumnType.OutputBlank)
								{
									TableBuilder.FieldIds.RemoveAt(i);
									needToRemove = true;
									break;
								}
							}
						}

						if (needToRemove)
						{
							this._builder.Memento.Attributes.Remove(tempItem.ScenarioAttributeItem);
							this.outputVarBindList.RemoveAt(index);
							ValidateOutputVarList();
						}

					}
                    // Both lists are renumbered again, even though only output positions can have
                    // changed here.
                    for (int index = 0; index < this.inputVarBindList.Count; index += 1)
                    {
                        AttributeMapItem item = inputVarBindList[index] as AttributeMapItem;
                        item.Offset = GENCOLOFFSET + index;
                    }

                    for (int index = 0; index < this.outputVarBindList.Count; index += 1)
                    {
                        AttributeMapItem item = outputVarBindList[index] as AttributeMapItem;
                        item.Offset = GENCOLOFFSET + inputVarBindList.Count + index;
                    }
                }
                finally
                {
                    this.outputVarBindList.SuspendNotifications -= 1;
                }
            }
            finally
            {
                TableBuilder.SuspendNotifications -= 1;
            }
        }

        /// <summary>
        /// Adds an output placeholder; it gets an empty heading and a -1 entry in FieldIds.
        /// </summary>
        private void blankOVButton_Click(object sender, System.EventArgs e)
        {
            AddBlankScenarioItem(ScenarioColumnType.OutputBlank);
        }

        private void listOutputVars_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.UpdateOutputVarColumns();
        }

        /// <summary>
        /// Applies any pending case count change when focus leaves the box.
        /// </summary>
        private void numericNoOfCases_Leave(object sender, System.EventArgs e)
        {
            if (NoOfCasesChanged)
            {
                this.UpdateRows();
            }
        }

        /// <summary>
        /// Applies a pending change on mouse release, for example after using the spinner arrows.
        /// </summary>
        private void numericNoOfCases_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (NoOfCasesChanged && !KeyChangeNoOfCases)
            {
                MouseChangeNoOfCases = true;
                this.UpdateRows();
            }
        }

        /// <summary>
        /// Applies a pending change on key release; UpdateRows clears the flags, so a following
        /// MouseUp or Leave finds nothing left to apply.
        /// </summary>
        private void numericNoOfCases_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (NoOfCasesChanged && !MouseChangeNoOfCases)
            {
                KeyChangeNoOfCases = true;
                this.UpdateRows();
            }
        }
    }
}

/*
 * Edits a table template, the builder's memento, that describes how a data table is written into
 * an Excel range. It covers the title and heading rows, auto-format or per-area Excel styles,
 * outer and inner borders, how existing cells are overridden or shifted, and an ordered list of
 * columns. The constructor builds the controls and the combo data sources, then asks the derived
 * class for a builder through CreateBuilder. On Load, LoadForm runs Reload once, which copies
 * memento values into the controls, rebuilds the add-column menu and wraps every memento attribute
 * in an AttributeMapItem for the list view and property grid. Control handlers then write each
 * change straight back into Builder.Memento. Reorder and remove operations keep the memento's
 * attribute list and attributeList index-aligned and renumber offsets afterwards. The form also
 * acts as the ISite and IMenuCommandService for the wrappers, so the property grid can offer a
 * Style Editor verb.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using BelneLia.Reflection;
using BelneLia.Win32;

using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Controls;
using BelneLia.ASWXL.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Summary description for TableWizard.
    /// </summary>
    public class TableWizardBase : Form, ISite, IMenuCommandService
    {
        #region Private Classes
        #region Styled ComboBox

        /// <summary>
        /// Excel Styled ComboBox meant to be put in the Table Settings property grid.
        /// Handles refreshing the style information when it is dropped down.  Also
        /// provides quick access to the Style Editor if users need to create a new
        /// style.
        /// </summary>
        protected class StyleComboBox : ComboBox
        {
            /// <summary>
            /// Index restored when the style editor is cancelled after the user picks the "new"
            /// entry; -1 means nothing selected.
            /// </summary>
            private int oldSelection = -1;

            /// <summary>
            /// Snapshot of the entries last loaded into Items (workbook style names plus the
            /// trailing "new" entry), compared in RefreshItems so Items is only rebuilt when the
            /// workbook's styles differ.
            /// </summary>
            private StringArrayList _list = new StringArrayList();

            /// <summary>
            /// Re-reads the workbook's styles every time the list opens, so styles created in Excel
            /// since the last drop-down appear.
            /// </summary>
            protected override void OnDropDown(EventArgs e)
            {
                RefreshItems();
                
                // Adjust the width of the drop down list to accomodate the longest
                // item in the list.  Since items can't be removed, we don't have to
                // remember the original DropDownWidth.
                DropDownWidth = getMaxWidth();
                
                base.OnDropDown(e);
            }

            /// <summary>
            /// Measures every item with the combo's current Font and returns the widest one plus a
            /// vertical scroll bar width, so the longest name is not clipped when the list scrolls.
            /// With no items it returns just the scroll bar width.
            /// </summary>
            private int getMaxWidth()
            {
                int maxWidth = 0;
                int curWidth = 0;
                
                foreach(string item in Items)
                {
                    curWidth = TextRenderer.MeasureText(item, Font).Width;
                    if ( curWidth > maxWidth ) { maxWidth = curWidth; }
                }
                
                return maxWidth + SystemInformation.VerticalScrollBarWidth;
            }

            private void RefreshItems()
            {
                // Reads the style collection of the workbook that is active in Excel at this
                // moment, so the list follows whichever workbook is active.
                Excel.Styles ts = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
                string str;

                int count = ts.Count;

                StringArrayList newlist = new StringArrayList();

                // Excel collections are 1-based, so the loop runs from 1 through Count inclusive.
                for(int i=1; i <= count; i++)
                {
                    Excel.Style s = ts[i];
                    str = s.Name;
                    newlist.Add(str);
                }
                
                // The last entry is the localized "New" text in angle brackets;
                // OnSelectionChangeCommitted rebuilds the same text to recognise it, so both
                // places must build it identically.
                newlist.Add("<" + Global.GetString("New",Global.TgtResStr.misc,"TableWizardBase") + ">");
                
                // The flag is true only when both lists have the same length and every entry
                // matches in order. Example: 5 old entries and 6 new ones give false at once, and
                // Items is rebuilt.
                bool listchanged = _list.Count==newlist.Count;
                for (int i = 0; listchanged && i < newlist.Count; i++ )
                {
                    listchanged &= newlist[i]==_list[i];
                }
                
                if (!listchanged)
                {
                    // Rebuilding only on a difference avoids clearing Items, and with it the
                    // current selection, on every drop-down.
                    Items.Clear();
                    for(int i=0; i < newlist.Count; i++)
                    {
                        Items.Add(newlist[i]);
                    }
                    _list = newlist;
                }
            }

            /// <summary>
            /// Runs for every index change, whether it comes from the user, from code or from data
            /// binding.
            /// </summary>
            protected override void OnSelectedIndexChanged(EventArgs e)
            {
                // base.OnSelectedIndexChanged() updates the SelectedIndex so we stay
                // in sync with whatever the list marks as the selected index (which
                // is the same as the SelectedIndex).
                base.OnSelectedIndexChanged (e);
                // Records the index after the base class has handled the change, so a later cancel
                // of the style editor can return to it.
                oldSelection = base.SelectedIndex;
            }

            /// <summary>
            /// Only user-committed selections reach here, and the override acts only when the
            /// committed item is the trailing "new" entry.
            /// </summary>
            protected override void OnSelectionChangeCommitted(EventArgs e)
            {
                base.OnSelectionChangeCommitted (e);
                
                // The only time we want to handle this event is when the new item is
                // selected.  In all other cases it's handled by the OnSelectedIndexChanged
                // event.

                int selected = base.SelectedIndex;
                
                // A -1 index is excluded first, because Items[-1] would throw.
                if(selected != -1 &&
                   Items[selected].ToString() == "<" + Global.GetString("New",Global.TgtResStr.misc,"TableWizardBase") + ">")
                {
                    // Find the TableCreateWizard base
                    TableWizardBase parent = null;
                    // The combo sits inside group boxes and tab pages, so the parent chain is
                    // walked until the first TableWizardBase ancestor is found.
                    for(Control curParent = this.Parent; curParent != null; curParent = curParent.Parent)
                    {
                        if(curParent is TableWizardBase)
                        {
                            parent = (TableWizardBase)curParent;
                            break;
                        }
                    }

                    // Without a wizard ancestor nothing happens, and the "new" entry stays
                    // selected.
                    if(parent != null)
                    {
                        string name = null;
                        // The nested class can call the wizard's private OnDefineStyleEditor. It
                        // returns true when the user accepts, with name set to the chosen or
                        // created style.
                        if ( parent.OnDefineStyleEditor(ref name))
                        {
                            // Items are refreshed before the lookup so a style created in the
                            // editor is present. FindStringExact returns -1 when the name is
                            // absent, which clears the selection.
                            RefreshItems();
                            SelectedIndex = FindStringExact(name);
                        }
                        else
                        {
                            // Reset the selection back to the previous one.
                            base.SelectedIndex = oldSelection;
                        }
                    }
                }
            }

            /// <summary>
            /// Setting the index from code also moves oldSelection, so a programmatic choice
            /// becomes the restore target.
            /// </summary>
            public override int SelectedIndex
            {
                get
                {
                    return base.SelectedIndex;
                }
                set
                {
                    // let's stay in sync with the base
                    base.SelectedIndex = oldSelection = value;
                }
            }

            /// <summary>
            /// Refreshes the list before taking a new value, so the items reflect the workbook's
            /// current styles when Reload's data binding pushes a memento style name in.
            /// </summary>
            public override string Text
            {
                set
                {
                    RefreshItems();
                    base.Text = value;
                }
                get
                {
                    return base.Text;
                }
            }

        }
        #endregion
        #region Attribute Mid-Class

        /// <summary>
        /// This private class acts as an intermediary between the various controls
        /// and the underlying data for the attributes making up the table.  By
        /// encapsulating this data, we can override it as needed, as well as implementing
        /// property grids in the design panel.
        /// </summary>
        protected class AttributeMapItem : Component
        {

            #region Member Variables

            // Letter record to be place in the column
            private string _column;

            /// <summary>
            /// The BaseAttributeItem this wrapper edits; it is the same object held in the
            /// memento's Attributes, so changes made here reach the memento directly.
            /// </summary>
            private BaseAttributeItem _item = null;

            // Starting column number used to determine _column on the fly
            private int _startColumn;

            #endregion

            #region Constructor

            /// <summary>
            /// The column letters are computed immediately so Column is valid from construction.
            /// </summary>
            public AttributeMapItem(int start, BaseAttributeItem item)
            {
                _item = item;
                _startColumn = start;
                UpdateColumn();
            }
 
            /// <summary>
            /// Reload and the add handlers pass the wizard itself as the site, so anything querying
            /// this component's site for IMenuCommandService gets the wizard.
            /// </summary>
            public AttributeMapItem(int start, BaseAttributeItem item, ISite site)
            {
                _site = site;
                _item = item;
                _startColumn = start;
                UpdateColumn();
            }

            #endregion

            #region Class Property Definitions

            /// <summary>
            /// Returns the Column letter(s) that this attribute will display in.
            /// To ensure this is kept up to date, this property is made readonly.
            /// </summary>
            [Description("Range Column where this Attribute will appear.")]
            [Category("Information")]
            public string Column
            {
                // Read-only; UpdateColumn recomputes it whenever StartColumn or Offset actually
                // change.
                get { return _column; }
            }

            /// <summary>
            /// Gets or sets the starting column of the table for easy
            /// calculations of Column letters.
            /// </summary>
            [Browsable(false)]
            public int StartColumn
            {
                get
                {
                    return _startColumn;
                }
                set
                {
                    // Recomputes the letters only when the value differs.
                    if (_startColumn != value)
                    {
                        _startColumn = value;
                        UpdateColumn();
                    }
                }
            }

            /// <summary>
            /// Zero-based offset from the Starting column of the Table.
            /// </summary>
            [Browsable(false)]
            public int Offset
            {
                get
                {
                    // The offset lives on the underlying item, so memento and wrapper always agree
                    // on it.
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

           /// <summary>
            /// Gets or sets the Heading text to be displayed for this attribute.
            /// </summary>
            [Description("Text that will be displayed in the Column Header.")]
            [Category("Configuration")]
            public string Heading
            {
                get
                {
                    // With no explicit heading, the attribute name is shown, or an empty string
                    // for ignored or unnamed items. Example: Heading null and Attribute "TagName"
                    // returns "TagName".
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
                    // Assigning null brings back the fallback used by the getter.
                    _item.Heading = value;
                }
            }

            /// <summary>
            /// Gets the user friendly name of the attribute formatted to be displayed.
            /// </summary>
            [Description("Display Name of the attribute.")]
            [Category("Information")]
            public string Caption
            {
                get
                {
                    return _item.Caption;
                }
            }

            /// <summary>
            /// Gets the Attribute to be displayed.
            /// </summary>
            [Browsable(false)]
            public string Attribute
            {
                get
                {
                    return _item.Attribute;
                }
            }

            /// <summary>
            /// Gets whether or not this item represents a blank column instead of
            /// an actual attribute.
            /// </summary>
            [Description("Whether or not data in this column will be ignored.")]
            [Category("Information")]
            public bool Ignored
            {
                get
                {
                    return _item.Ignored;
                }
            }

            #endregion

            #region Local Utility Functions

            /// <summary>
            /// Updates the _Column string.
            /// </summary>
            protected void UpdateColumn()
            {
                // The zero-based column index is n = start + offset - 1, split into a high and a
                // low base-26 digit. Example: start 1, offset 0 gives n = 0, which is "A". Start
                // 1, offset 27 gives n = 27, high 1, low 1, which is "AB". n = 701 gives "ZZ".
                char high = (char)((_startColumn+_item.Offset-1) / 26);
                char low = (char)((_startColumn+_item.Offset-1) % 26);

                // I don't think we need to compress alphabet, we will never have enough columns.
                if (high > 0)
                {
                    _column = (new string(new char[]{(char)(high - 1 + 'A'), (char)(low + 'A')}));
                }
                else
                {
                    _column = (new string((char)(low + 'A'), 1));
                }
            }

            #endregion
            /// <summary>
            /// Type converter that gives the property grid a drop-down of the active workbook's
            /// style names for the Style property.
            /// </summary>
            private class StyleList : StringConverter
            {
                public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
                {
                    StringArrayList list = new StringArrayList();
                    
                    Excel.Styles ts = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
                    int count = ts.Count;
                    
                    // Excel's Styles collection is 1-based, so the loop runs from 1 through Count.
                    for (int i = 1; i <= count; i++)
                    {
                        Excel.Style s = ts[i];
                        list.Add(s.Name);
                    }
                    return new StandardValuesCollection(list);
                }

                /// <summary>
                /// Returning true makes the property grid show the drop-down list.
                /// </summary>
                public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
                {
                    return true;
                }

                /// <summary>
                /// Returning false lets the user type a style name that is not in the list.
                /// </summary>
                public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
                {
                    return false;
                }
            }

        #region Local Member Variables

        /// <summary>
        /// Gets or sets the Style name to be applied to all cells associated with this attribute.
        /// </summary>
        [Description("Excel Style name that will be applied to the cells in this column.")]
        [Category("Configuration")]
        [TypeConverterAttribute(typeof(StyleList))]
        public string Style
        {
            // Reads and writes the underlying item's style, so the property grid edits the memento
            // attribute directly.
            get
            {
                return _item.Style;
            }
            set
            {
                _item.Style = value;
            }
        }
        #endregion

            #region Component Method Implementations

            /// <summary>
            /// Backing field for the Site override; the three-argument constructor fills it, and
            /// the property grid's verbs depend on it.
            /// </summary>
            private ISite _site=null;
            [Browsable(false)]
            public override ISite Site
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
        #region AutoFormatItem Mini-Class

        /// <summary>
        /// Pairs an Excel auto-format value with its localized display name; comboFormat binds
        /// DisplayMember to DisplayName and ValueMember to Format.
        /// </summary>
        protected class AutoFormatItem
        {

            #region Constructors
            public AutoFormatItem(Excel.XlRangeAutoFormat Format, string DisplayName)
            {
                _DisplayName = DisplayName;
                _Format = Format;
            }
            #endregion

            #region Getter Only Properties
            public string DisplayName
            {
                get
                {
                    return _DisplayName;
                }
            }

            public Excel.XlRangeAutoFormat Format
            {
                get
                {
                    return _Format;
                }
            }
            #endregion

            #region Member Variables
            private string _DisplayName;
            private Excel.XlRangeAutoFormat _Format;
            #endregion
        }
        #endregion
        #region OverrideItem Mini-Class

        /// <summary>
        /// Wraps an OverrideOption with a display name and description read from attributes on the
        /// enum member; comboOverride binds to DisplayName and Option.
        /// </summary>
        protected class OverrideItem
        {

            #region Constructors
            /// <summary>
            /// Only the first DescriptionAttribute-compatible attribute on the enum field is
            /// examined. Without one, the display name falls back to the enum member's name and the
            /// description to an empty string.
            /// </summary>
            public OverrideItem(OverrideOption option)
            {
                this.option = option;
                // reflect EnumDescriptionAttribute and DescriptionAttribute -
                Type _enumType = option.GetType();
                // Looks up the enum field whose name matches the option's text, so the option is
                // expected to be a single named member.
                FieldInfo _enumField = _enumType.GetField(option.ToString());
                object[] _attrArr = _enumField.GetCustomAttributes(typeof(DescriptionAttribute),true);
                if (_attrArr.Length != 0)
                {
                    EnumDescriptionAttribute _enumAttr = _attrArr[0] as EnumDescriptionAttribute;
                    if (_enumAttr != null)
                    {
                        this.displayName = _enumAttr.DisplayName;
                    }
                    
                    DescriptionAttribute _descAttr = _attrArr[0] as DescriptionAttribute;
                    if (_descAttr != null)
                    {
                        this.description = _descAttr.Description;
                    }
                }
                if (this.displayName == null)
                {
                    this.displayName = option.ToString();
                }
                if (this.description == null)
                {
                    this.description = string.Empty;
                }
            }
            #endregion

            #region Getter Only Properties
            public OverrideOption Option
            {
                get
                {
                    return this.option;
                }
            }

            public string DisplayName
            {
                get
                {
                    return this.displayName;
                }
            }

            public string Description
            {
                get
                {
                    return this.description;
                }
            }
            #endregion

            #region Member Variables
            private OverrideOption option;
            private string displayName;
            private string description;
            #endregion
        }
        #endregion
        #region ColumnMenuItem Mini-Class

        /// <summary>
        /// Menu item representing a data column that can be added to the table.
        /// </summary>
        protected class ColumnMenuItem : MenuItem
        {

            #region Constructors
            /// <summary>
            /// The menu text is the column's Caption; the DataColumn is kept so AddDownMenu_click
            /// and OnRemoveAttribute can match on ColumnName.
            /// </summary>
            public ColumnMenuItem(DataColumn item, EventHandler handler) : base(item.Caption, handler)
            {
                this.item = item;
            }
            #endregion

            #region Getter Only Properties
            public DataColumn Item
            {
                get
                {
                    return this.item;
                }
            }
            #endregion

            #region Member Variables
            protected DataColumn item;
            #endregion
        }
        #endregion
        #endregion

        #region Form Members
#region Styles

        /// <summary>
        /// The three style combos are StyleComboBox instances; Reload binds their Text to the
        /// memento's style properties.
        /// </summary>
        protected StyleComboBox cboTableStyle;

        protected System.Windows.Forms.Label lblTableStyle;

        protected StyleComboBox cboTitleStyle;

        protected System.Windows.Forms.Label lblTitleStyle;

        protected StyleComboBox cboHeadingStyle;

        protected System.Windows.Forms.Label lblHeadingStyle;
#endregion

        protected CheckBox checkTitle;
        protected TextBox textTitle;
        protected CheckBox checkHeadings;

        protected ComboBox comboFormat;
        protected ComboBox comboBorders;

        protected ComboBox comboOverride;

        protected TabErrorProvider tabErrorProvider;

        private System.ComponentModel.IContainer components;

        protected ImageList imageList1;

        /// <summary>
        /// Data source of comboFormat; index 0 must stay the "none" format, because Reload falls
        /// back to it.
        /// </summary>
        protected ArrayList formats;
        /// <summary>
        /// Data source of comboBorders, filled with the pen types.
        /// </summary>
        protected ArrayList borders;
        /// <summary>
        /// Separate list object for insideBorderComboBox; see the clone in the constructor.
        /// </summary>
        protected ArrayList innerborders;
        /// <summary>
        /// Data source of comboOverride; index 0 is the fallback in Reload.
        /// </summary>
        protected ArrayList overrides;

        protected Button btnCancel;
        protected Button btnFinish;
        protected PropertyGrid propertyBrowser;
        protected Button removeButton;
        protected Button addDownButton;
        protected BindingListView listColumns;
        protected System.Windows.Forms.Label columnLabel;
        protected System.Windows.Forms.Label propertiesLabel;
        #endregion
        #region Attribute Structures

        /// <summary>
        /// One AttributeMapItem per memento attribute, in the same order; it is the list view's
        /// data source, and its ListChanged event drives validation.
        /// </summary>
        protected BindingObjectList attributeList;

        #endregion
        #region Builder Interaction
        /// <summary>
        /// Gets or sets the BaseTableBuilder this form will be working with.
        /// </summary>
        protected BaseTableBuilder _builder = null;

        /// <summary>
        /// Null in design mode, or when a derived class does not override CreateBuilder.
        /// </summary>
        public virtual BaseTableBuilder Builder
        {
            get
            {
                return _builder;
            }
        }

        /// <summary>
        /// Gets or sets the starting column for the table.  This is used to properly
        /// calculate the letter for each column.  If the attribute list contains
        /// a tag blank, visual basic reports the starting column as 0 instead of 1,
        /// so this allows us to get around that.
        /// </summary>
        public virtual int StartColumn
        {
            // Base value is 1, column A; derived wizards override it to place the table elsewhere,
            // and every AttributeMapItem is created with this value.
            get
            {
                return 1;
            }
        }
        #endregion
        #region Control Constructors
        protected TabControl tabControl;
        protected TabPage tablePage;
        protected GroupBox tableSettingsGroup;
        protected Label titleLabel;
        protected Label formatLabel;
        protected Label borderLabel;
        protected GroupBox addressGroup;
        protected Label overrideLabel;
        protected TabPage columnsPage;
        protected GroupBox bottomLine;
        protected ImageButton downButton;
        protected ImageButton upButton;
        protected ContextMenu addDownMenu;
        protected CheckBox bestFitCheckBox;
        protected Button btnAddBlank;
        protected ImageButton btnDefineTableStyle;
        protected ImageButton btnDefineTitleStyle;
        protected System.Windows.Forms.ComboBox insideBorderComboBox;
        protected System.Windows.Forms.Label insideBorderLabel;
        protected ImageButton btnDefineHeadingStyle;
        protected System.Windows.Forms.CheckBox mergeTitleCheckBox;
        /// <summary>
        /// Builds the controls, the list view columns and the combo data sources, then asks the
        /// derived class for its builder. Values are not loaded here; that happens in Reload on
        /// Load.
        /// </summary>
        public TableWizardBase()
        {
            // Must run first, because every following step uses the controls it creates.
            InitializeComponent();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TableWizardBase));
            
            // Map the image button colors to the current system colors
            foreach (ImageButton button in new ImageButton[]{upButton,downButton,
                                                                btnDefineHeadingStyle,
                                                                btnDefineTableStyle,
                                                                btnDefineTitleStyle})
            {
                // Replaces the fixed grey shades in the button images with the user's current
                // system button colours.
                button.AddColorMap(Color.Gray, User32.GetSysColor(User32.SysColor.COLOR_BTNSHADOW));
                button.AddColorMap(Color.Silver, User32.GetSysColor(User32.SysColor.COLOR_BTNFACE));
                button.AddColorMap(Color.FromArgb(223,223,223), User32.GetSysColor(User32.SysColor.COLOR_3DLIGHT));
            }

            // Add Columns to List View
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(AttributeMapItem));
            // List view columns are bound through property descriptors of AttributeMapItem: Column
            // under a "*" header 20 pixels wide, then Heading and Caption under localized headers.
            listColumns.AddBindingColumn(props.Find("Column", false), "*", 20, HorizontalAlignment.Left);
            
            listColumns.AddBindingColumn(props.Find("Heading", false), Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Heading", PropAttrib.DisplayName)), 100, HorizontalAlignment.Left);
            listColumns.AddBindingColumn(props.Find("Caption", false), Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Attribute", PropAttrib.DisplayName)), 100, HorizontalAlignment.Left);

            // Add Formatting Types
            formats = new ArrayList();
            // The order of this list is the display order, and the first entry is the fallback
            // used by Reload.
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatNone,
                resources.GetString("AutoFormatItem_None")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatSimple,
                resources.GetString("AutoFormatItem_Simple")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic1,
                resources.GetString("AutoFormatItem_Classic_1")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic2,
                resources.GetString("AutoFormatItem_Classic_2")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic3,
                resources.GetString("AutoFormatItem_Classic_3")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor1,
                resources.GetString("AutoFormatItem_Colorful_1")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor2,
                resources.GetString("AutoFormatItem_Colorful_2")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatColor3,
                resources.GetString("AutoFormatItem_Colorful_3")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList1,
                resources.GetString("AutoFormatItem_List_1")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList2,
                resources.GetString("AutoFormatItem_List_2")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormatList3,
                resources.GetString("AutoFormatItem_List_3")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormat3DEffects1,
                resources.GetString("AutoFormatItem_3D_Effects_1")));
            formats.Add(new AutoFormatItem(Excel.XlRangeAutoFormat.xlRangeAutoFormat3DEffects2,
                resources.GetString("AutoFormatItem_3D_Effects_2")));

            // Add Border Styles
            borders = new ArrayList();
            // The same pen types serve for outer and inner borders.
            borders.AddRange(PenTypeData.GetPenTypes());
            // A separate list is used because two combos bound to the same list object share one
            // currency manager, so picking an outer border would also move the inner border
            // selection.
            innerborders = borders.Clone() as ArrayList;

            //Add Override Settings
            overrides = new ArrayList();
            // The first entry, None, is the fallback Reload uses when the memento holds an option
            // not in this list.
            overrides.Add(new OverrideItem(OverrideOption.None));
            overrides.Add(new OverrideItem(OverrideOption.Override));
            overrides.Add(new OverrideItem(OverrideOption.ShiftDown));
            overrides.Add(new OverrideItem(OverrideOption.ShiftRight));

            // Init Attribute Structures
            attributeList = new BindingObjectList();

            // Create Table Builder
            if (!DesignMode)
            {
                // CreateBuilder is virtual and called from the base constructor, so a derived
                // override runs before the derived constructor's body.
                _builder = CreateBuilder();
            }

            // Init Combo Boxes
            comboFormat.DisplayMember = "DisplayName";
            comboFormat.ValueMember = "Format";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            comboFormat.DataSource = formats;

            comboBorders.DisplayMember = "Name";
            comboBorders.ValueMember = "PenType";
            comboBorders.DataSource = borders;
            
            insideBorderComboBox.DisplayMember = "Name";
            insideBorderComboBox.ValueMember = "PenType";
            insideBorderComboBox.DataSource = innerborders;
            
            comboOverride.DisplayMember = "DisplayName";
            comboOverride.ValueMember = "Option";
            comboOverride.DataSource = overrides;

            // Allow the Wizard to be completed anytime via 'Enter'
            AcceptButton = btnFinish;
        }
        #endregion

        #region Other Misc Code
        /// <summary>
        /// Derived classes must implement this function to create a valid
        /// builder for the wizard.
        /// </summary>
        /// <returns></returns>
        protected virtual BaseTableBuilder CreateBuilder()
        {
            // The base class supplies no builder; with a null builder Reload returns at once and
            // the controls stay unbound.
            return null;
        }
        /// <summary>
        /// Set by LoadForm so Reload runs only on the first load request.
        /// </summary>
        protected bool form_loaded = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are disposed only on an explicit Dispose. Unload runs on both
            // paths, so derived overrides of Unload must cope with being called from finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            Unload();
            base.Dispose( disposing );
        }

        #region Windows Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableWizardBase));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tablePage = new System.Windows.Forms.TabPage();
            this.tableSettingsGroup = new System.Windows.Forms.GroupBox();
            this.btnDefineTableStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.cboTitleStyle = new BelneLia.ASWXL.Forms.TableWizardBase.StyleComboBox();
            this.lblTitleStyle = new System.Windows.Forms.Label();
            this.cboTableStyle = new BelneLia.ASWXL.Forms.TableWizardBase.StyleComboBox();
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
            this.cboHeadingStyle = new BelneLia.ASWXL.Forms.TableWizardBase.StyleComboBox();
            this.lblHeadingStyle = new System.Windows.Forms.Label();
            this.btnDefineTitleStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.btnDefineHeadingStyle = new BelneLia.ASWXL.Controls.ImageButton();
            this.insideBorderComboBox = new System.Windows.Forms.ComboBox();
            this.insideBorderLabel = new System.Windows.Forms.Label();
            this.mergeTitleCheckBox = new System.Windows.Forms.CheckBox();
            this.addressGroup = new System.Windows.Forms.GroupBox();
            this.comboOverride = new System.Windows.Forms.ComboBox();
            this.overrideLabel = new System.Windows.Forms.Label();
            this.columnsPage = new System.Windows.Forms.TabPage();
            this.btnAddBlank = new System.Windows.Forms.Button();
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
            this.btnFinish = new System.Windows.Forms.Button();
            this.bottomLine = new System.Windows.Forms.GroupBox();
            this.addDownMenu = new System.Windows.Forms.ContextMenu();
            this.tabControl.SuspendLayout();
            this.tablePage.SuspendLayout();
            this.tableSettingsGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.columnsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tablePage);
            this.tabControl.Controls.Add(this.columnsPage);
            this.tabControl.HotTrack = true;
            this.tabControl.ImageList = this.imageList1;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tablePage
            // 
            this.tablePage.Controls.Add(this.tableSettingsGroup);
            this.tablePage.Controls.Add(this.addressGroup);
            resources.ApplyResources(this.tablePage, "tablePage");
            this.tablePage.Name = "tablePage";
            // 
            // tableSettingsGroup
            // 
            resources.ApplyResources(this.tableSettingsGroup, "tableSettingsGroup");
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
            this.tableSettingsGroup.Name = "tableSettingsGroup";
            this.tableSettingsGroup.TabStop = false;
            // 
            // btnDefineTableStyle
            // 
            resources.ApplyResources(this.btnDefineTableStyle, "btnDefineTableStyle");
            this.btnDefineTableStyle.Name = "btnDefineTableStyle";
            this.btnDefineTableStyle.Click += new System.EventHandler(this.btnDefineTableStyle_Click);
            // 
            // cboTitleStyle
            // 
            resources.ApplyResources(this.cboTitleStyle, "cboTitleStyle");
            this.cboTitleStyle.Name = "cboTitleStyle";
            // 
            // lblTitleStyle
            // 
            resources.ApplyResources(this.lblTitleStyle, "lblTitleStyle");
            this.lblTitleStyle.Name = "lblTitleStyle";
            // 
            // cboTableStyle
            // 
            resources.ApplyResources(this.cboTableStyle, "cboTableStyle");
            this.cboTableStyle.Name = "cboTableStyle";
            // 
            // lblTableStyle
            // 
            resources.ApplyResources(this.lblTableStyle, "lblTableStyle");
            this.lblTableStyle.Name = "lblTableStyle";
            // 
            // bestFitCheckBox
            // 
            resources.ApplyResources(this.bestFitCheckBox, "bestFitCheckBox");
            this.bestFitCheckBox.Name = "bestFitCheckBox";
            this.bestFitCheckBox.CheckedChanged += new System.EventHandler(this.bestFitCheckBox_CheckedChanged);
            // 
            // checkTitle
            // 
            resources.ApplyResources(this.checkTitle, "checkTitle");
            this.checkTitle.Name = "checkTitle";
            this.checkTitle.CheckedChanged += new System.EventHandler(this.checkTitle_CheckedChanged);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.Name = "titleLabel";
            // 
            // textTitle
            // 
            resources.ApplyResources(this.textTitle, "textTitle");
            this.textTitle.Name = "textTitle";
            this.textTitle.TextChanged += new System.EventHandler(this.textTitle_TextChanged);
            // 
            // checkHeadings
            // 
            resources.ApplyResources(this.checkHeadings, "checkHeadings");
            this.checkHeadings.Name = "checkHeadings";
            this.checkHeadings.CheckedChanged += new System.EventHandler(this.checkHeadings_CheckedChanged);
            // 
            // comboFormat
            // 
            this.comboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboFormat, "comboFormat");
            this.comboFormat.Name = "comboFormat";
            this.comboFormat.SelectedIndexChanged += new System.EventHandler(this.comboFormat_SelectedIndexChanged);
            // 
            // formatLabel
            // 
            resources.ApplyResources(this.formatLabel, "formatLabel");
            this.formatLabel.Name = "formatLabel";
            // 
            // comboBorders
            // 
            this.comboBorders.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBorders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBorders, "comboBorders");
            this.comboBorders.Name = "comboBorders";
            this.comboBorders.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBorders_DrawItem);
            this.comboBorders.SelectedIndexChanged += new System.EventHandler(this.comboBorders_SelectedIndexChanged);
            // 
            // borderLabel
            // 
            resources.ApplyResources(this.borderLabel, "borderLabel");
            this.borderLabel.Name = "borderLabel";
            // 
            // cboHeadingStyle
            // 
            resources.ApplyResources(this.cboHeadingStyle, "cboHeadingStyle");
            this.cboHeadingStyle.Name = "cboHeadingStyle";
            // 
            // lblHeadingStyle
            // 
            resources.ApplyResources(this.lblHeadingStyle, "lblHeadingStyle");
            this.lblHeadingStyle.Name = "lblHeadingStyle";
            // 
            // btnDefineTitleStyle
            // 
            resources.ApplyResources(this.btnDefineTitleStyle, "btnDefineTitleStyle");
            this.btnDefineTitleStyle.Name = "btnDefineTitleStyle";
            this.btnDefineTitleStyle.Click += new System.EventHandler(this.btnDefineTitleStyle_Click);
            // 
            // btnDefineHeadingStyle
            // 
            resources.ApplyResources(this.btnDefineHeadingStyle, "btnDefineHeadingStyle");
            this.btnDefineHeadingStyle.Name = "btnDefineHeadingStyle";
            this.btnDefineHeadingStyle.Click += new System.EventHandler(this.btnDefineHeadingStyle_Click);
            // 
            // insideBorderComboBox
            // 
            this.insideBorderComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.insideBorderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.insideBorderComboBox, "insideBorderComboBox");
            this.insideBorderComboBox.Name = "insideBorderComboBox";
            this.insideBorderComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBorders_DrawItem);
            this.insideBorderComboBox.SelectedIndexChanged += new System.EventHandler(this.insideBorderComboBox_SelectedIndexChanged);
            // 
            // insideBorderLabel
            // 
            resources.ApplyResources(this.insideBorderLabel, "insideBorderLabel");
            this.insideBorderLabel.Name = "insideBorderLabel";
            // 
            // mergeTitleCheckBox
            // 
            resources.ApplyResources(this.mergeTitleCheckBox, "mergeTitleCheckBox");
            this.mergeTitleCheckBox.Name = "mergeTitleCheckBox";
            this.mergeTitleCheckBox.CheckedChanged += new System.EventHandler(this.mergeTitleCheckBox_CheckedChanged);
            // 
            // addressGroup
            // 
            resources.ApplyResources(this.addressGroup, "addressGroup");
            this.addressGroup.Controls.Add(this.comboOverride);
            this.addressGroup.Controls.Add(this.overrideLabel);
            this.addressGroup.Name = "addressGroup";
            this.addressGroup.TabStop = false;
            // 
            // comboOverride
            // 
            this.comboOverride.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOverride.Items.AddRange(new object[] {
            resources.GetString("comboOverride.Items"),
            resources.GetString("comboOverride.Items1"),
            resources.GetString("comboOverride.Items2"),
            resources.GetString("comboOverride.Items3")});
            resources.ApplyResources(this.comboOverride, "comboOverride");
            this.comboOverride.Name = "comboOverride";
            this.comboOverride.SelectedIndexChanged += new System.EventHandler(this.comboOverride_SelectedIndexChanged);
            // 
            // overrideLabel
            // 
            resources.ApplyResources(this.overrideLabel, "overrideLabel");
            this.overrideLabel.Name = "overrideLabel";
            // 
            // columnsPage
            // 
            this.columnsPage.Controls.Add(this.btnAddBlank);
            this.columnsPage.Controls.Add(this.downButton);
            this.columnsPage.Controls.Add(this.upButton);
            this.columnsPage.Controls.Add(this.propertiesLabel);
            this.columnsPage.Controls.Add(this.listColumns);
            this.columnsPage.Controls.Add(this.columnLabel);
            this.columnsPage.Controls.Add(this.propertyBrowser);
            this.columnsPage.Controls.Add(this.removeButton);
            this.columnsPage.Controls.Add(this.addDownButton);
            resources.ApplyResources(this.columnsPage, "columnsPage");
            this.columnsPage.Name = "columnsPage";
            // 
            // btnAddBlank
            // 
            resources.ApplyResources(this.btnAddBlank, "btnAddBlank");
            this.btnAddBlank.Name = "btnAddBlank";
            this.btnAddBlank.Click += new System.EventHandler(this.btnAddBlank_Click);
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // propertiesLabel
            // 
            resources.ApplyResources(this.propertiesLabel, "propertiesLabel");
            this.propertiesLabel.Name = "propertiesLabel";
            // 
            // listColumns
            // 
            resources.ApplyResources(this.listColumns, "listColumns");
            this.listColumns.DataSource = null;
            this.listColumns.FullRowSelect = true;
            this.listColumns.HideSelection = false;
            this.listColumns.ItemCount = 0;
            this.listColumns.Name = "listColumns";
            this.listColumns.UseCompatibleStateImageBehavior = false;
            this.listColumns.View = System.Windows.Forms.View.Details;
            this.listColumns.SelectedIndexChanged += new System.EventHandler(this.listColumns_SelectedIndexChanged);
            // 
            // columnLabel
            // 
            resources.ApplyResources(this.columnLabel, "columnLabel");
            this.columnLabel.Name = "columnLabel";
            // 
            // propertyBrowser
            // 
            resources.ApplyResources(this.propertyBrowser, "propertyBrowser");
            this.propertyBrowser.BackColor = System.Drawing.SystemColors.Window;
            this.propertyBrowser.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyBrowser.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyBrowser.Name = "propertyBrowser";
            this.propertyBrowser.ToolbarVisible = false;
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Name = "removeButton";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // addDownButton
            // 
            resources.ApplyResources(this.addDownButton, "addDownButton");
            this.addDownButton.Name = "addDownButton";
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
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            resources.ApplyResources(this.btnFinish, "btnFinish");
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // bottomLine
            // 
            resources.ApplyResources(this.bottomLine, "bottomLine");
            this.bottomLine.Name = "bottomLine";
            this.bottomLine.TabStop = false;
            // 
            // TableWizardBase
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.bottomLine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnFinish);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableWizardBase";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TableCreateWizard_Load);
            this.tabControl.ResumeLayout(false);
            this.tablePage.ResumeLayout(false);
            this.tableSettingsGroup.ResumeLayout(false);
            this.tableSettingsGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.columnsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The Load handler only forwards to LoadForm, so loading stays guarded by form_loaded.
        /// </summary>
        protected void TableCreateWizard_Load(object sender, EventArgs e)
        {
            LoadForm();
        }

        /// <summary>
        /// Possibility for possible future optimization by preventing loading
        /// of the form until it's absolutely necessary.
        /// </summary>
        public virtual void LoadForm()
        {
            // Public and idempotent, so a caller can load the form before showing it; the later
            // Load event then does nothing.
            if (form_loaded) return;
            form_loaded = true;

            Reload();
        }

        /// <summary>
        /// Clean up Events
        /// </summary>
        protected virtual void Unload()
        {
        }

        /// <summary>
        /// Updates the form with the values set in the builder.
        /// </summary>
        protected virtual void Reload()
        {
            // We have to check here for nulls, otherwise we get a null exception
            // on every tab change
            if (Builder == null)
            {
                // A derived wizard without a builder shows the unbound default controls.
                return;
            }
            
            // Get the memento
            TableTemplateMemento memento = Builder.Memento;
            
            // With no memento, the title binding is dropped and both tabs are disabled, since
            // every handler writes into the memento.
            if(memento == null)
            {
                textTitle.DataBindings.Clear();
                tabControl.Enabled = false;
                return;
            }
            tabControl.Enabled = true;
            
            OverrideItem overItem;
            AutoFormatItem beauItem;
            bool title;
            int start;

            DataColumn[] columns;
            EventHandler handler;

            // An empty template is seeded with one mapped attribute per builder field id, taken
            // from the columns of the builder's child table.
            if (memento.Attributes.Count == 0)
            {
                // We need to specify which attributes are to be added
                int[] fieldIds = Builder.FieldIds.ToArray();
                // Field ids are used as column indexes into this table.
                DataTable t = Builder.Owner.DataSet.Tables[Builder.ChildTable];

                foreach (int fieldId in fieldIds)
                {
                    DataColumn col = t.Columns[fieldId];
                    // For the Tag2Model child table, the ID columns are replaced by their name
                    // columns, so the table shows names instead of ids.
                    if (col.ColumnName == "TagVarID" && Builder.ChildTable == "Tag2Model")
                    { 
                        col = t.Columns["TagName"]; 
                    }
                else if (col.ColumnName == "MdlVarID" && Builder.ChildTable == "Tag2Model")
                    {
                        col = t.Columns["MdlName"];
                    }
                    BaseAttributeItem item = new BaseAttributeItem();
                    // The offset is the count before adding, so seeded attributes get 0, 1, 2 and
                    // so on in field-id order.
                    item.Offset = memento.Attributes.Count;
                    item.State = BaseAttributeItem.AttributeState.Mapped;
                    item.Attribute = col.ColumnName;
                    item.Heading = col.Caption;
                    item.Caption = col.Caption;
                    _builder.Memento.Attributes.Add(item);
                }
            }

            // Get the Title setting
            title = memento.HasTitleRow;
            // Bindings are cleared before adding because Reload can run again, and binding the
            // same control property twice throws.
            textTitle.DataBindings.Clear();
            textTitle.DataBindings.Add("Text", memento, "Title");
            // Setting Checked can raise checkTitle_CheckedChanged, which also writes HasTitleRow
            // and updates the merge checkbox's enabled state.
            checkTitle.Checked = memento.HasTitleRow = title;

            // Get the Headings setting
            checkHeadings.Checked = memento.HasHeaderRow;

            // Get the MergeCenter setting
            mergeTitleCheckBox.Checked = memento.MergeAndCenterTitle;

            // Get the AutoFormatting Setting
            beauItem = formats[0] as AutoFormatItem;
            // Finds the list entry matching the memento's auto-format; an unknown value leaves the
            // "none" entry from index 0 selected.
            foreach (AutoFormatItem f in formats)
            {
                if (f.Format == memento.AutoFormat)
                {
                    beauItem = f;
                    break;
                }
            }
            // Selecting raises comboFormat_SelectedIndexChanged, whose UpdateAutoFormat writes the
            // format back and sets which style controls are enabled.
            comboFormat.SelectedItem = beauItem;
            bestFitCheckBox.Checked = memento.ColumnAutoWidth;

            // Get the Override Setting
            overItem = overrides[0] as OverrideItem;
            // Same lookup for the override option, with the first entry as the fallback.
            foreach (OverrideItem o in overrides)
            {
                if (o.Option == memento.Override)
                {
                    overItem = o;
                    break;
                }
            }
            // This selection runs comboOverride_SelectedIndexChanged, which writes the option back
            // to the memento.
            comboOverride.SelectedItem = overItem;

            // Get the Border Settings
            comboBorders.SelectedItem =
                PenTypeData.FindClosestPenType(memento.LineStyle, memento.BorderWeight);

            // Get the Inner Border Settings
            insideBorderComboBox.SelectedItem =
                PenTypeData.FindClosestPenType(memento.InnerLineStyle, memento.InnerBorderWeight);

            // Get the starting column
            start = StartColumn;

            // Add Each of the applicable columns to the Add Column Menu
            columns = Builder.AttributeColumns;
            // The menu is rebuilt from scratch so a repeated Reload does not duplicate entries.
            addDownMenu.MenuItems.Clear();
            handler = new EventHandler(AddDownMenu_click);
            for (int i = 0; i < columns.Length; i++)
            {
                string name = columns[i].ColumnName;
                // Columns whose name starts with '$' are never offered in the add menu.
                if (name[0] != '$')
                {
                    ColumnMenuItem menuitem = new ColumnMenuItem(columns[i], handler);
                    addDownMenu.MenuItems.Add(menuitem);

                    // Columns already mapped stay in the menu but hidden, so OnRemoveAttribute can
                    // show them again.
                    foreach (BaseAttributeItem attr in _builder.Memento.Attributes)
                    {
                        // Hide any item that exists already
                        if (attr.Attribute == menuitem.Item.ColumnName)
                        {
                            menuitem.Visible = false;
                            break;
                        }
                    }
                }
            }

            // Get the Column mapping
            attributeList.Clear();
            // The list is rebuilt in memento order, so index i here and index i in
            // Memento.Attributes refer to the same attribute.
            foreach (BaseAttributeItem a in _builder.Memento.Attributes)
            {
                attributeList.Add(new AttributeMapItem(start, a,this));
            }
            removeButton.Enabled = false;  // Removing will cause a focus event, updating this as true
            listColumns.DataSource = attributeList;
            // Every add, remove or swap in attributeList re-runs validation through
            // OnAttributeListChanged.
            attributeList.ListChanged += new ListChangedEventHandler(attributeList_ListChanged);
            
            //update styles
            cboTableStyle.DataBindings.Clear();
            // Binding Text goes through StyleComboBox's Text setter, which refreshes the style
            // list before the value is applied.
            cboTableStyle.DataBindings.Add("Text", memento, "TableStyle");

            cboTitleStyle.DataBindings.Clear();
            cboTitleStyle.DataBindings.Add("Text", memento, "TitleStyle");

            cboHeadingStyle.DataBindings.Clear();
            cboHeadingStyle.DataBindings.Add("Text", memento, "HeadingStyle");

            // Checks the Attribute List and validates the data
            ValidateAttributeList();

            // Reload the Columns ListView Box Properly
            UpdateListColumns();

            // Reload Styles
            UpdateAutoFormat();
        }
        #endregion
        #region Event Handling Code

        protected void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void btnBack_Click(object sender, System.EventArgs e)
        {
            // Moves to the previous tab.
            tabControl.SelectedIndex--;
        }

        protected void btnNext_Click(object sender, System.EventArgs e)
        {
            // Moves to the next tab.
            tabControl.SelectedIndex++;
        }

        /// <summary>
        /// The dialog closes with OK only when OnFinish agrees; otherwise it stays open.
        /// </summary>
        protected void btnFinish_Click(object sender, System.EventArgs e)
        {
            if(OnFinish())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Derived wizards override this to commit or veto; returning false keeps the form open.
        /// </summary>
        protected virtual bool OnFinish()
        {
            return true;
        }

        protected void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes with Cancel; the memento still holds any changes the handlers already wrote.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Alert User that their Table is not valid
        protected void tabErrorProvider_CompletionStatusChanged(object sender, ExtenderPropertyEventArgs args)
        {
            // Disable Finish while the tab control reports an incomplete table
            if (args.Control == tabControl)
            {
                // Only the tab control's status matters here, and any status other than Incomplete
                // re-enables Finish.
                TabErrorProvider.CompletionStatus status = tabErrorProvider.GetCompletionStatus(args.Control);
                if(status == TabErrorProvider.CompletionStatus.Incomplete)
                {
                    btnFinish.Enabled = false;
                    return;
                }

                btnFinish.Enabled = true;
            }
        }

        // Used to simplify the check about whether the Wizard form
        // can be completed.
        internal bool IsComplete
        {
            // Mirrors the Finish button, which tabErrorProvider_CompletionStatusChanged keeps in
            // step with the tab control's completion status.
            get
            {
                return btnFinish.Enabled;
            }
        }
        #endregion

        #region Control Event Handling
        protected void textTitle_TextChanged(object sender, EventArgs e)
        {
        }
        
        protected void checkHeadings_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing while no memento exists, which matches the disabled tab control.
            if(Builder.Memento == null) { return; }

            Builder.Memento.HasHeaderRow = checkHeadings.Checked;
        }

        protected void comboBorders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(Builder.Memento == null) { return; }

            // Copies weight, colour index and line style from the chosen pen type into the
            // memento's outer border settings.
            ComboBox box = sender as ComboBox;
            PenTypeData data = box.SelectedItem as PenTypeData;
            Builder.Memento.BorderWeight = data.BorderWeight;
            Builder.Memento.ColorIndex = data.ColorIndex;
            Builder.Memento.LineStyle = data.LineStyle;
        }
        
        protected void insideBorderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the outer border handler, but writes the memento's inner border fields.
            if (Builder.Memento == null) { return; }

            ComboBox box = sender as ComboBox;
            PenTypeData data = box.SelectedItem as PenTypeData;
            Builder.Memento.InnerBorderWeight = data.BorderWeight;
            Builder.Memento.InnerColorIndex = data.ColorIndex;
            Builder.Memento.InnerLineStyle = data.LineStyle;
        }


        #region ComboBox Drawing for PenTypes

        /// <summary>
        /// Shared by both border combos. Index -1 is the edit area with no item, drawn empty with
        /// only background and focus rectangle; any other index is drawn by its PenTypeData item.
        /// </summary>
        private void comboBorders_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
            {
                e.DrawBackground();
                e.DrawFocusRectangle();
                return;
            }

            PenTypeData item = (sender as ComboBox).Items[e.Index] as PenTypeData;
            if (item != null)
            {
                item.DrawItem(e);
            }
        }
        #endregion

        protected void comboFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format combo's change handler only forwards to UpdateAutoFormat, which Reload
            // also calls.
            UpdateAutoFormat();
        }

        /// <summary>
        /// Writes the chosen format and switches between two modes. "None" enables the per-area
        /// style combos, their editor buttons and the inner border combo, and disables best fit.
        /// Any other format does the reverse.
        /// </summary>
        private void UpdateAutoFormat()
        {
            if(Builder.Memento == null) { return; }

            AutoFormatItem format = comboFormat.SelectedItem as AutoFormatItem;
            Builder.Memento.AutoFormat = format.Format;

            if (Builder.Memento.AutoFormat == Excel.XlRangeAutoFormat.xlRangeAutoFormatNone)
            {
                bestFitCheckBox.Enabled = false;
                cboTableStyle.Enabled = true;
                btnDefineTableStyle.Enabled = true;
                cboTitleStyle.Enabled = true;
                btnDefineTitleStyle.Enabled = true;
                cboHeadingStyle.Enabled = true;
                btnDefineHeadingStyle.Enabled = true;
                insideBorderComboBox.Enabled = true;
                // In manual mode, merging the title is offered only when a title row is on.
                // Example: format None with the title unchecked leaves merge disabled.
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

        protected void checkTitle_CheckedChanged(object sender, EventArgs e)
        {
            if(Builder.Memento == null) { return; }

            // The merge checkbox follows the same rule as UpdateAutoFormat: title row on and no
            // auto-format.
            Builder.Memento.HasTitleRow = checkTitle.Checked;
            mergeTitleCheckBox.Enabled = checkTitle.Checked && 
                Builder.Memento.AutoFormat == Excel.XlRangeAutoFormat.xlRangeAutoFormatNone;
        }

        protected void comboOverride_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(Builder.Memento == null) { return; }

            // Stores the enum value bound as ValueMember of the selected OverrideItem.
            OverrideItem item = comboOverride.SelectedItem as OverrideItem;
            Builder.Memento.Override = item.Option;
        }
        #endregion

        #region ListColumns ComboBox input verification
        protected void bestFitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Builder.Memento == null) { return; }

            // Column auto-width is only editable while an auto-format is chosen; see
            // UpdateAutoFormat.
            Builder.Memento.ColumnAutoWidth = bestFitCheckBox.Checked;
        }

        #endregion
        #region Events for Column Order Management

        /// <summary>
        /// Moves every selected row up one place. It does nothing when the first row is selected,
        /// so a selected block never moves past the top.
        /// </summary>
        protected void upButton_Click(object sender, EventArgs e)
        {
            if (listColumns.ItemCount == 0 || listColumns.IsItemSelected(0)) { return; }

            // list maps positions to original indexes and starts as the identity, so the final
            // position of any original row can be found with Array.IndexOf.
            int[] list = new int[attributeList.Count];
            for (int i = 0; i < list.Length; i++) { list[i] = i; }

            // Cannot modify a List while Enumerating it
            ListView.SelectedIndexCollection indicies = listColumns.SelectedIndices;
            // The indexes are copied because the swaps below change the selection collection.
            int[] selected = new int[indicies.Count];
            indicies.CopyTo(selected, 0);

            // Move selected indicies up the list
            foreach (int i in selected)
            {
                // j is the current position of the row that started at index i. Example: rows A B
                // C D with B and C selected give B C A D.
                int j = Array.IndexOf(list, i);
                if (j > 0)
                {
                    int old = list[j - 1];
                    list[j - 1] = i;
                    list[j] = old;

                    // swap elements in Memento and Mapping List
                    object o;
                    // The memento's attributes and attributeList are swapped identically so they
                    // stay index-aligned.
                    o = _builder.Memento.Attributes[j-1];
                    _builder.Memento.Attributes[j - 1] = _builder.Memento.Attributes[j];
                    _builder.Memento.Attributes[j] = o;
                    o = attributeList[j - 1];
                    attributeList[j - 1] = attributeList[j];
                    attributeList[j] = o;
                }
            }

            // Reshuffle Memento Offset values
            for (int i = 0; i < attributeList.Count; i++)
            {
                // Offsets are rewritten to match the new positions; the Offset setter recomputes
                // each row's column letters.
                AttributeMapItem item = attributeList[i] as AttributeMapItem;
                item.Offset = i;
            }

            // Reselect indicies positions
            listColumns.ClearSelection();
            foreach (int i in selected)
            {
                // Each originally selected row is reselected at its new position.
                listColumns.SelectItem(Array.IndexOf(list, i));
            }

            // Update Focus
            int focus = listColumns.GetFocusedItem();
            // Moves the focus to wherever the previously focused row ended up.
            listColumns.FocusItem(Array.IndexOf(list, focus));
        }
        protected void downButton_Click(object sender, EventArgs e)
        {
            // Moves every selected row down one place, and does nothing when the last row is
            // selected.
            if (listColumns.ItemCount == 0 || listColumns.IsItemSelected(listColumns.ItemCount - 1)) { return; }

            int[] list = new int[attributeList.Count];
            for (int i = 0; i < list.Length; i++) { list[i] = i; }

            // Cannot modify List while Enumerating it
            ListView.SelectedIndexCollection indicies = listColumns.SelectedIndices;
            int[] selected = new int[indicies.Count];
            indicies.CopyTo(selected, 0);
            // Processed from the bottom up, so a row never swaps with a selected neighbour that
            // has not moved yet. Example: rows A B C D with B and C selected give A D B C.
            Array.Reverse(selected);

            // Move selected indicies down the list
            foreach (int i in selected)
            {
                int j = Array.IndexOf(list, i);
                // Bounds check so the last position never swaps past the end.
                if (-1 < j && j < list.Length - 1)
                {
                    int old = list[j + 1];
                    list[j + 1] = i;
                    list[j] = old;

                    // swap elements in Memento and Mapping List
                    object o;
                    // Both lists are swapped the same way, keeping them index-aligned.
                    o = _builder.Memento.Attributes[j + 1];
                    _builder.Memento.Attributes[j + 1] = _builder.Memento.Attributes[j];
                    _builder.Memento.Attributes[j] = o;
                    o = attributeList[j + 1];
                    attributeList[j + 1] = attributeList[j];
                    attributeList[j] = o;
                }
            }

            // Reshuffle Memento Offset values
            for (int i = 0; i < attributeList.Count; i++)
            {
                AttributeMapItem item = attributeList[i] as AttributeMapItem;
                // Renumbering offsets updates each row's column letters.
                item.Offset = i;
            }

            // Reselect indicies positions
            listColumns.ClearSelection();
            foreach (int i in selected)
            {
                // Reselects the moved rows at their new positions.
                listColumns.SelectItem(Array.IndexOf(list, i));
            }

            // Update Focus
            int focus = listColumns.GetFocusedItem();
            // Focus follows the previously focused row.
            listColumns.FocusItem(Array.IndexOf(list, focus));
        }
        protected void AddDownButton_click(object sender, EventArgs e)
        {
            // Location is relative to the button's parent, so the menu is shown just below the
            // button in the parent's coordinates.
            Point p = addDownButton.Location;
            p.Y += addDownButton.Height;
            addDownMenu.Show(addDownButton.Parent, p);
        }
        protected void AddDownMenu_click(object sender, EventArgs e)
        {
            // Column items add a mapped attribute; a plain menu item with the "(Blank)" text adds
            // an ignored column instead.
            if (sender is ColumnMenuItem)
            {
                // Data Column
                ColumnMenuItem menuitem = (ColumnMenuItem)sender;

                /***** stop attribute duplication *****/
                foreach (BaseAttributeItem attr in _builder.Memento.Attributes)
                {
                    // A column already in the memento is not added a second time; its menu item is
                    // hidden instead.
                    if (attr.Attribute == menuitem.Item.ColumnName)
                    {
                        // Hide any item that exists already
                        menuitem.Visible = false;
                        return;
                    }
                }

                BaseAttributeItem item = new BaseAttributeItem();

                // New attributes are appended, so the offset is the current count and the column
                // letter lands after the last existing one.
                item.Offset = _builder.Memento.Attributes.Count;
                item.State = BaseAttributeItem.AttributeState.Mapped;
                item.Attribute = menuitem.Item.ColumnName;
                item.Heading = menuitem.Item.Caption;
                item.Caption = menuitem.Item.Caption;
                _builder.Memento.Attributes.Add(item);
                // Adding to attributeList raises ListChanged, which re-validates the list.
                attributeList.Add(new AttributeMapItem(StartColumn, item, this));
                menuitem.Visible = false;

                // Redraws the list view so the new row appears.
                listColumns.Refresh();
            }
            else if (sender is MenuItem)
            {
                // Blank Column
                if ((sender as MenuItem).Text == "(Blank)")
                {
                    // Blank columns are Ignored, with empty attribute and heading and a localized
                    // caption, so the grid leaves that column empty.
                    BaseAttributeItem item = new BaseAttributeItem();

                    item.Offset = _builder.Memento.Attributes.Count;
                    item.State = BaseAttributeItem.AttributeState.Ignored;
                    item.Attribute = string.Empty;
                    item.Heading = string.Empty;
                    item.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Blank", PropAttrib.DisplayName));
                    _builder.Memento.Attributes.Add(item);
                    attributeList.Add(new AttributeMapItem(StartColumn, item, this));
                    
                    // Redraws the list view so the new blank row appears.
                    listColumns.Refresh();
                }
            }
        }
        /// <summary>
        /// Adds a tag blank to the mapping.
        /// </summary>
        protected void btnAddBlank_Click(object sender, EventArgs e)
        {
            // Appends an ignored placeholder column after the last existing one, with a localized
            // caption.
            BaseAttributeItem item = new BaseAttributeItem();

            item.Offset = _builder.Memento.Attributes.Count;
            item.State = BaseAttributeItem.AttributeState.Ignored;
            item.Attribute = string.Empty;
            item.Heading = string.Empty;
            item.Caption = Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey("GlobalListGridViewColumn", "Blank", PropAttrib.DisplayName));
            _builder.Memento.Attributes.Add(item);
            // Adding to attributeList triggers validation through ListChanged.
            attributeList.Add(new AttributeMapItem(StartColumn, item, this));
            
            // Redraws the list view so the new placeholder is shown.
            listColumns.Refresh();
        }
        /// <summary>
        /// Removes an attribute from the mapping.  Derivations should override
        /// this to do any necessary extra work such as removing trend commands
        /// or other items associated with the attributes.
        /// </summary>
        protected virtual void OnRemoveAttribute()
        {
            ListView.SelectedIndexCollection indicies = listColumns.SelectedIndices;
            int[] selected = new int[indicies.Count];
            indicies.CopyTo(selected, 0);
            // The loop below relies on removing the highest index first, so earlier removals do
            // not shift the indexes still to be removed.
            Array.Sort(selected, new ReverseComparer());

            // Notifications are suspended for the batch, and the finally block always restores the
            // counter even if a removal throws.
            attributeList.SuspendNotifications++;
            try
            {
                foreach (int i in selected)
                {
                    // The same index is used in the memento, because it is kept aligned with
                    // attributeList.
                    BaseAttributeItem item = _builder.Memento.Attributes[i] as BaseAttributeItem;
                    foreach (MenuItem menuitem in addDownMenu.MenuItems)
                    {
                        // Makes the column's add-menu item visible again so the column can be
                        // re-added.
                        if (menuitem is ColumnMenuItem && item.Attribute == (menuitem as ColumnMenuItem).Item.ColumnName)
                        {
                            menuitem.Visible = true;
                            break;
                        }
                    }
                    _builder.Memento.Attributes.RemoveAt(i);
                    attributeList.RemoveAt(i);
                }

                // Update Mapping List and Memento positions
                for (int i = 0; i < attributeList.Count; i++)
                {
                    AttributeMapItem item = attributeList[i] as AttributeMapItem;
                    // Closes the gaps left by removals, so offsets again run 0 to Count - 1 and
                    // the letters are contiguous.
                    item.Offset = i;
                }
            }
            finally
            {
                attributeList.SuspendNotifications--;
            }

            // Property Browser needs to be updated too
            propertyBrowser.SelectedObject = null;
            // The property grid is cleared because the object it showed may have just been
            // removed.
            propertyBrowser.Enabled = false;
        }

        protected void removeButton_Click(object sender, EventArgs e)
        {
            // Forwards to the virtual OnRemoveAttribute so derived wizards can extend removal.
            OnRemoveAttribute();
        }

        /// <summary>
        /// Updates whether buttons are enabled, the Property Browser,
        /// when the list has an item focused.
        /// </summary>
        protected void UpdateListColumns()
        {
            // With a selection, the property grid shows the first selected row. Up is disabled
            // when row 0 is selected and Down when the last row is, matching the early returns in
            // the move handlers.
            if (listColumns.ItemCount != 0 && listColumns.HasSelection())
            {
                removeButton.Enabled = true;
                AttributeMapItem item = attributeList[listColumns.SelectedIndices[0]] as AttributeMapItem;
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

        protected void listColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change refreshes the buttons and the property grid.
            UpdateListColumns();
        }
        #endregion
        #region Heading/Attribute Mapping Code

        /// <summary>
        /// Validates that the Attribute list is correct and flags an
        /// error on the column list if it is not.
        /// </summary>
        protected bool ValidateAttributeList()
        {
            // Returns true when the list is valid. It flags the column list either when it is
            // empty or when every entry is an ignored blank. Example: two blank columns only raise
            // the NoNonIgnoredAttributes message.
            bool err = false;

            if (attributeList.Count == 0)
            {
                string msg = Global.GetString("NoAttributes", Global.TgtResStr.misc, "TableWizardBase");
                tabErrorProvider.SetError(listColumns, msg);
                err = true;
            }

            if (!err)
            {
                bool notAllBlank = false;
                foreach(AttributeMapItem a in attributeList)
                {
                    if(!a.Ignored)
                    {
                        notAllBlank = true;
                        break;
                    }
                }
                if(!notAllBlank)
                {
                    string msg = Global.GetString("NoNonIgnoredAttributes", Global.TgtResStr.misc, "TableWizardBase");;
                    tabErrorProvider.SetError(listColumns, msg);
                    err = true;
                }
            }

            if (!err)
            {
                // An empty message clears any earlier error on the column list.
                tabErrorProvider.SetError(listColumns, string.Empty);
            }
            return !err;
        }

        protected void attributeList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Fires for each change to attributeList while its notifications are not suspended.
            OnAttributeListChanged();
        }
        
        /// <summary>
        /// Derived wizards can add checks here; an override that skips this base call stops the
        /// column list's error state from updating.
        /// </summary>
        protected virtual void OnAttributeListChanged()
        {
            // do attribute validation stuff here 
            ValidateAttributeList();
        }
        #endregion
        #region IMenuCommandService Members
        #region ISite Method Implementation

        #region ISite Stubs

        /// <summary>
        /// The wizard serves only as a service provider for AttributeMapItem, so the other ISite
        /// members are stubs: no component, no design mode and an ignored name.
        /// </summary>
        IComponent ISite.Component
        {
            get
            {
                return null;
            }
        }

        IContainer ISite.Container
        {
            get
            {
                // A new empty Container is returned on every access.
                return new Container();
            }
        }

        bool ISite.DesignMode
        {
            get
            {
                return false;
            }
        }

        string ISite.Name
        {
            get
            {
                return string.Empty;
            }
            set {}
        }

        #endregion
        /// <summary>
        /// Returns the MenuCommandService.
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        object IServiceProvider.GetService(Type serviceType)
        {
            // Only IMenuCommandService is served, and it is the wizard itself; any other service
            // request gets null.
            if (serviceType == typeof(IMenuCommandService))
            {
                return this;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Commands are not supported; these members ignore their input or return null or false.
        /// </summary>
        void IMenuCommandService.AddCommand(MenuCommand command)
        { }

        void IMenuCommandService.RemoveVerb(DesignerVerb verb)
        { }

        void IMenuCommandService.RemoveCommand(MenuCommand command)
        { }

        MenuCommand IMenuCommandService.FindCommand(CommandID commandID)
        {
            return null;
        }

        bool IMenuCommandService.GlobalInvoke(CommandID commandID)
        {
            return false;
        }

        void IMenuCommandService.ShowContextMenu(CommandID menuID, int x, int y)
        { }

        void IMenuCommandService.AddVerb(DesignerVerb verb)
        { }

        DesignerVerbCollection IMenuCommandService.Verbs
        {
            get
            {
                // The verb collection is rebuilt from GetDesignerVerbsList on each access.
                return GetDesignerVerbsList();
            }
        }

        /// <summary>
        /// returns Style Editor designer verb.  derivations can override to return other verbs
        /// </summary>
        /// <returns></returns>
        protected virtual DesignerVerbCollection GetDesignerVerbsList()
        {
            // A single verb, "Style Editor", wired to OnInvokeStyleEditor.
            return new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Style Editor", new EventHandler(OnInvokeStyleEditor)) });
        }
        #endregion

        /// <summary>
        /// Opens the style editor for the AttributeMapItem shown in the property grid and stores
        /// the accepted name as its style. With nothing selected, the editor opens with a null name
        /// and the result is dropped.
        /// </summary>
        protected void OnInvokeStyleEditor(object sender, EventArgs e)
        {
            string name = null;
            AttributeMapItem theItem = propertyBrowser.SelectedObject as AttributeMapItem;
            if (theItem != null)
            {
                name = theItem.Style;
            }
            if (OnDefineStyleEditor(ref name) && theItem != null)
            {
                theItem.Style = name;
            }
        }
        /// <summary>
        /// Invoke the ExcelStyle editor dialog
        /// </summary>
        /// <param name="styleName"></param>
        /// <returns></returns>
        private bool OnDefineStyleEditor(ref string styleName)
        {
            //hide the dialog window so that loss of focus
            //does not close it
            bool b = false;
            // Hidden first so the wizard does not cover the Excel-side dialog.
            Visible = false;
            //allow the excel dialog to be in the front
            User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock);
            // Foreground locking is released and Excel's window is activated so the style dialog
            // can come to the front.
            User32.SetActiveWindow(Global.ExcelWin.Handle);
            // Pending messages for the hide and the activation are processed before the modal
            // dialog opens.
            Application.DoEvents();
            // Returns true when the user accepts, with styleName updated to the chosen style.
            b = ModifyStyles.Show(this, ref styleName);

            //We had to do a Active of our dialog window - set it back the way it was
            typeof(Control).InvokeMember("SetState", 
                                         BindingFlags.InvokeMethod | 
                                         BindingFlags.Instance | 
                                         BindingFlags.NonPublic | 
                                         BindingFlags.Public, 
                                         null, this, 
                                         new object[] { 32, true});
            
            // The wizard is shown again whatever the dialog returned.
            Visible = true;
            return b;
        }

        private void btnDefineTableStyle_Click(object sender, EventArgs e)
        {
            // Starts the editor on the memento's current table style and, on accept, writes the
            // new name back by property name.
            string styleName = Builder.Memento.TableStyle;
            if (OnDefineStyleEditor(ref styleName))
            {
                COMUtil.SetProperty(Builder.Memento, "TableStyle", styleName);
            }
        }

        private void btnDefineTitleStyle_Click(object sender, EventArgs e)
        {
            // Same flow for the title style.
            string styleName = Builder.Memento.TitleStyle;
            if (OnDefineStyleEditor(ref styleName))
            {
                COMUtil.SetProperty(Builder.Memento, "TitleStyle", styleName);
            }
        }

        private void btnDefineHeadingStyle_Click(object sender, EventArgs e)
        {
            // Same flow for the heading style.
            string styleName = Builder.Memento.HeadingStyle;
            if (OnDefineStyleEditor(ref styleName))
            {
                COMUtil.SetProperty(Builder.Memento, "HeadingStyle", styleName);
            }
        }

        private void mergeTitleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Builder.Memento == null) { return; }
            // The merge setting is only editable when a title row is on and no auto-format is
            // chosen.
            Builder.Memento.MergeAndCenterTitle = (sender as CheckBox).Checked;
        }
    }
}

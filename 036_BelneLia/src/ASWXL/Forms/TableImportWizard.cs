/*
 * Builds a dialog that maps each column of an Excel table range onto a tag attribute, using a
 * ModifyTableBuilder and its Memento.Attributes list as the shared state. Each attribute item is
 * wrapped in an AttributeMapItem and shown in a bound list view; selecting a row loads its
 * heading, attribute and state into the editors, and edits there are written back to the same
 * item. Changes to the range or to the attribute list rebuild the wrappers. ValidateRange and
 * ValidateAttributes post error-provider messages and record the failing controls, and OK is
 * enabled only while no control holds an error.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Controls;
using BelneLia.ASWXL.Data;
using BelneLia.Win32;

namespace BelneLia.ASWXL.Forms
{
    public class TableImportWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps one BaseAttributeItem for display in the list view. Every property except Column
        /// reads and writes the wrapped item, so edits made through a wrapper land directly in the
        /// builder's memento.
        /// </summary>
        private class AttributeMapItem
        {
            private string _column;
            private BaseAttributeItem _item;

            /// <summary>
            /// The column letters are fixed at construction from a zero-based index n = start +
            /// item.Offset - 1. If n is 0–25 the result is one letter, for example n = 2 gives "C".
            /// From 26 upward it is two letters, n / 26 - 1 then n % 26; for example n = 27 gives
            /// col1 = 1 and col2 = 1, which yields "AB".
            /// </summary>
            public AttributeMapItem(int start, BaseAttributeItem item)
            {
                _item = item;
                char col1 = (char)((start + item.Offset - 1) / 26);
                char col2 = (char)((start + item.Offset - 1) % 26);
                if (col1 > 0)
                {
                    _column = new string(new char[] { (char)(col1 - 1 + 'A'), (char)(col2 + 'A') });
                }
                else
                {
                    _column = new string((char)(col2 + 'A'), 1);
                }
            }

            public string Column
            {
                get { return _column; }
            }

            /// <summary>
            /// A null heading falls back to the mapped attribute name, or to an empty string when
            /// the item is not Mapped or has no attribute. An empty-string heading is returned as
            /// it is, so clearing the text box leaves the column with a blank heading and no
            /// fallback.
            /// </summary>
            public string Heading
            {
                get
                {
                    if (_item.Heading == null)
                    {
                        if ((_item.State != BaseAttributeItem.AttributeState.Mapped)
                            || (_item.Attribute == null))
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

            /// <summary>
            /// The getter returns display text, with placeholders for Unknown and Ignored, while
            /// the setter writes the raw attribute. A read therefore does not always return what
            /// was written.
            /// </summary>
            public string Attribute
            {
                get
                {
                    switch (_item.State)
                    {
                        case BaseAttributeItem.AttributeState.Unknown:
                            return "(Unknown)";
                        case BaseAttributeItem.AttributeState.Ignored:
                            return "(Ignored)";
                        case BaseAttributeItem.AttributeState.Mapped:
                            return _item.Attribute;

                        default:
                            return string.Empty;
                    }
                }
                set
                {
                    _item.Attribute = value;
                }
            }

            public BaseAttributeItem.AttributeState State
            {
                get
                {
                    return _item.State;
                }
                set
                {
                    _item.State = value;
                }
            }

            public string Caption
            {
                get
                {
                    return _item.Caption;
                }
                set
                {
                    _item.Caption = value;
                }
            }
        }

        private System.Windows.Forms.ImageList imgButtons;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox headerTextBox;
        /// <summary>
        /// Index of the list row being edited, or -1 when no row is selected. The Update methods
        /// check it against listColumns.ItemCount before they index into the list.
        /// </summary>
        private int _currentSelection = -1;

        private BindingListView listColumns;
        /// <summary>
        /// Holds one AttributeMapItem per memento attribute. The list view is bound to it, and
        /// RebuildAttributeList refills it in place.
        /// </summary>
        private BindingObjectList attributeList;
        private ModifyTableBuilder _builder;
        private RadioButton ignoreRadioButton;
        private RadioButton useAttrRadioButton;
        private Button btnRangeBrowser;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Controls that currently show a validation error. Each validator adds or removes its own
        /// control, and UpdateOKButton enables OK only when this list is empty.
        /// </summary>
        private System.Collections.ArrayList errorControlList = new System.Collections.ArrayList();
        private ComboBox attributeComboBox;
        private CheckBox hasHeadersCheckBox;
        private CheckBox hasTitleCheckBox;
        private RadioButton unknownRadioButton;

        public TableImportWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The first argument of each bound column names the AttributeMapItem property it
            // displays. The third column displays Caption under the localized "Attribute" heading.
            listColumns.AddBindingColumn(
                "Column", "*", 20,
                HorizontalAlignment.Left);

            listColumns.AddBindingColumn(
                "Heading",
                Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey(
                                                    "GlobalListGridViewColumn",
                                                    "Heading",
                                                    PropAttrib.DisplayName)), 100,
                HorizontalAlignment.Left);

            listColumns.AddBindingColumn(
                "Caption",
                Global.Application.RM.GetString(PropertyDescriptorInternational.ConstructPropertyResKey(
                                                    "GlobalListGridViewColumn",
                                                    "Attribute",
                                                    PropAttrib.DisplayName)),
                100, HorizontalAlignment.Left);

            // Set up our private BindingObjectList


            attributeList = new BindingObjectList();
            // The builder exists before Load runs, so callers can read or prepare it through the
            // Builder property before the form is shown.
            _builder = new ModifyTableBuilder(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableImportWizard));
            this.imgButtons = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listColumns = new BelneLia.ASWXL.Controls.BindingListView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.hasHeadersCheckBox = new System.Windows.Forms.CheckBox();
            this.hasTitleCheckBox = new System.Windows.Forms.CheckBox();
            this.btnRangeBrowser = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.unknownRadioButton = new System.Windows.Forms.RadioButton();
            this.attributeComboBox = new System.Windows.Forms.ComboBox();
            this.ignoreRadioButton = new System.Windows.Forms.RadioButton();
            this.useAttrRadioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.headerTextBox = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // imgButtons
            // 
            this.imgButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgButtons.ImageStream")));
            this.imgButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgButtons.Images.SetKeyName(0, "");
            this.imgButtons.Images.SetKeyName(1, "");
            this.imgButtons.Images.SetKeyName(2, "");
            this.imgButtons.Images.SetKeyName(3, "");
            this.imgButtons.Images.SetKeyName(4, "");
            this.imgButtons.Images.SetKeyName(5, "");
            this.imgButtons.Images.SetKeyName(6, "");
            this.imgButtons.Images.SetKeyName(7, "");
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.listColumns);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // listColumns
            // 
            this.listColumns.DataSource = null;
            this.listColumns.FullRowSelect = true;
            this.listColumns.HideSelection = false;
            this.listColumns.ItemCount = 0;
            resources.ApplyResources(this.listColumns, "listColumns");
            this.listColumns.Name = "listColumns";
            this.listColumns.UseCompatibleStateImageBehavior = false;
            this.listColumns.View = System.Windows.Forms.View.Details;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.hasHeadersCheckBox);
            this.groupBox4.Controls.Add(this.hasTitleCheckBox);
            this.groupBox4.Controls.Add(this.btnRangeBrowser);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.addressTextBox);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // hasHeadersCheckBox
            // 
            resources.ApplyResources(this.hasHeadersCheckBox, "hasHeadersCheckBox");
            this.hasHeadersCheckBox.Name = "hasHeadersCheckBox";
            // 
            // hasTitleCheckBox
            // 
            resources.ApplyResources(this.hasTitleCheckBox, "hasTitleCheckBox");
            this.hasTitleCheckBox.Name = "hasTitleCheckBox";
            // 
            // btnRangeBrowser
            // 
            resources.ApplyResources(this.btnRangeBrowser, "btnRangeBrowser");
            this.btnRangeBrowser.Name = "btnRangeBrowser";
            this.btnRangeBrowser.Click += new System.EventHandler(this.btnRangeBrowser_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // addressTextBox
            // 
            resources.ApplyResources(this.addressTextBox, "addressTextBox");
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.unknownRadioButton);
            this.groupBox3.Controls.Add(this.attributeComboBox);
            this.groupBox3.Controls.Add(this.ignoreRadioButton);
            this.groupBox3.Controls.Add(this.useAttrRadioButton);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.headerTextBox);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // unknownRadioButton
            // 
            resources.ApplyResources(this.unknownRadioButton, "unknownRadioButton");
            this.unknownRadioButton.Name = "unknownRadioButton";
            // 
            // attributeComboBox
            // 
            this.attributeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.attributeComboBox, "attributeComboBox");
            this.attributeComboBox.Name = "attributeComboBox";
            // 
            // ignoreRadioButton
            // 
            resources.ApplyResources(this.ignoreRadioButton, "ignoreRadioButton");
            this.ignoreRadioButton.Name = "ignoreRadioButton";
            // 
            // useAttrRadioButton
            // 
            resources.ApplyResources(this.useAttrRadioButton, "useAttrRadioButton");
            this.useAttrRadioButton.Name = "useAttrRadioButton";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // headerTextBox
            // 
            resources.ApplyResources(this.headerTextBox, "headerTextBox");
            this.headerTextBox.Name = "headerTextBox";
            this.headerTextBox.Leave += new System.EventHandler(this.headerTextBox_Leave);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // TableImportWizard
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TableImportWizard";
            this.Load += new System.EventHandler(this.TableImportWizard_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void TableImportWizard_Load(object sender, System.EventArgs e)
        {
            // Initial values are placed in the controls before their change handlers are attached.
            // This keeps the setup from firing the handlers and writing the same values back into
            // the memento.
            addressTextBox.Text = _builder.TableAddress;
            _builder.RangeChanged += new EventHandler(_builder_RangeChanged);

            headerTextBox.Text = Builder.Memento.Title;

            // The wrapper list is filled before it becomes the DataSource. Later ListChanged
            // events from the memento rebuild it again.
            RebuildAttributeList();
            listColumns.DataSource = attributeList;
            Builder.Memento.Attributes.ListChanged +=
                new ListChangedEventHandler(Attributes_ListChanged);
            listColumns.SelectedIndexChanged +=
                new System.EventHandler(this.listColumns_SelectedIndexChanged);

            // radio buttons
            attributeComboBox.DataSource = _builder.AttributeColumns;
            attributeComboBox.DisplayMember = "Caption";
            attributeComboBox.ValueMember = "ColumnName";
            // Clearing the combo selection here, before its SelectedIndexChanged handler is
            // attached, keeps the first bound item from being applied to a row.
            attributeComboBox.SelectedIndex = -1;

            // event handlers
            attributeComboBox.SelectedIndexChanged += new System.EventHandler(this.attributeComboBox_SelectedIndexChanged);
            ignoreRadioButton.CheckedChanged += new System.EventHandler(this.ignoreRadioButton_CheckedChanged);
            useAttrRadioButton.CheckedChanged += new System.EventHandler(this.useAttrRadioButton_CheckedChanged);
            unknownRadioButton.CheckedChanged += new System.EventHandler(this.unknownRadioButton_CheckedChanged);
            useAttrRadioButton.EnabledChanged += new System.EventHandler(this.useAttrRadioButton_EnabledChanged);
            headerTextBox.TextChanged += new System.EventHandler(this.headerTextBox_TextChanged);

            hasTitleCheckBox.Checked = Builder.Memento.HasTitleRow;
            hasTitleCheckBox.CheckedChanged += new System.EventHandler(this.hasTitleCheckBox_CheckedChanged);
            hasHeadersCheckBox.Checked = Builder.Memento.HasHeaderRow;
            hasHeadersCheckBox.CheckedChanged += new System.EventHandler(this.hasHeadersCheckBox_CheckedChanged);

            // Both validators run once so the error icons and the OK button reflect the starting
            // state before the user edits anything.
            ValidateRange();
            ValidateAttributes();
        }

        public ModifyTableBuilder Builder
        {
            get { return _builder; }
        }

        #region Event handlers

        private void attributeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateFromAttributeCombo();
        }

        /// <summary>
        /// Moves the selected row's values into the editors. Each editor's handler is detached
        /// while it is set and reattached afterwards. Otherwise loading a row would write back into
        /// it; for example, a null heading would be stored as its fallback text. The combo box is
        /// matched by the row's Caption and is left unselected when the caption is null or not
        /// found.
        /// </summary>
        private void listColumns_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _currentSelection = -1;
            if (listColumns.SelectedIndices.Count > 0)
            {
                int item = listColumns.SelectedIndices[0];
                _currentSelection = item;
                object selected = listColumns.Items[item];
                TableImportWizard.AttributeMapItem property = (TableImportWizard.AttributeMapItem)(selected);
                headerTextBox.TextChanged -= new EventHandler(headerTextBox_TextChanged);
                headerTextBox.Text = ((TableImportWizard.AttributeMapItem)(selected)).Heading;
                headerTextBox.TextChanged += new EventHandler(headerTextBox_TextChanged);

                attributeComboBox.SelectedIndexChanged -= new EventHandler(attributeComboBox_SelectedIndexChanged);
                string toFind = ((TableImportWizard.AttributeMapItem)(selected)).Caption;
                attributeComboBox.SelectedIndex = (toFind == null) ? -1 : attributeComboBox.FindStringExact(toFind);
                attributeComboBox.SelectedIndexChanged += new EventHandler(attributeComboBox_SelectedIndexChanged);

                ignoreRadioButton.CheckedChanged -= new System.EventHandler(this.ignoreRadioButton_CheckedChanged);
                useAttrRadioButton.CheckedChanged -= new System.EventHandler(this.useAttrRadioButton_CheckedChanged);
                unknownRadioButton.CheckedChanged -= new System.EventHandler(this.unknownRadioButton_CheckedChanged);

                // All three buttons are set from the single state value, so exactly one is checked
                // for the three known states.
                ignoreRadioButton.Checked = (property.State == BaseAttributeItem.AttributeState.Ignored);
                useAttrRadioButton.Checked = (property.State == BaseAttributeItem.AttributeState.Mapped);
                unknownRadioButton.Checked = (property.State == BaseAttributeItem.AttributeState.Unknown);

                ignoreRadioButton.CheckedChanged += new System.EventHandler(this.ignoreRadioButton_CheckedChanged);
                useAttrRadioButton.CheckedChanged += new System.EventHandler(this.useAttrRadioButton_CheckedChanged);
                unknownRadioButton.CheckedChanged += new System.EventHandler(this.unknownRadioButton_CheckedChanged);

                // The mapping editors are usable only while a row is selected.
                groupBox3.Enabled = true;
            }
            else
            {
                groupBox3.Enabled = false;
            }
        }

        private void ignoreRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateFromIgnoreCheckBoxes();
        }

        private void useAttrRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateFromIgnoreCheckBoxes();
        }

        private void unknownRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateFromIgnoreCheckBoxes();
        }

        /// <summary>
        /// The attribute combo box is editable only when the use-attribute button is both enabled
        /// and checked.
        /// </summary>
        private void useAttrRadioButton_EnabledChanged(object sender, System.EventArgs e)
        {
            if (!useAttrRadioButton.Enabled)
            {
                attributeComboBox.Enabled = false;
            }
            else
            {
                attributeComboBox.Enabled = useAttrRadioButton.Checked;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        private void headerTextBox_TextChanged(object sender, System.EventArgs e)
        {
            UpdateFromHeaderText();
        }

        private void hasHeadersCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // The memento is updated at once, and the list is refreshed so the rows redraw after
            // the change.
            _builder.Memento.HasHeaderRow = hasHeadersCheckBox.Checked;
            listColumns.Refresh();
        }

        private void hasTitleCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            _builder.Memento.HasTitleRow = hasTitleCheckBox.Checked;
            // Need this to refresh contents under new heading formatting
            listColumns.Refresh();
        }

        /// <summary>
        /// Discards all wrappers and creates one per memento attribute. The start column is the
        /// range's column number, passed to each wrapper to compute its letters. Validation runs
        /// afterwards because the set of items may have changed.
        /// </summary>
        private void RebuildAttributeList()
        {
            attributeList.Clear();
            // With no table range there are no column letters, so the list stays empty.
            Microsoft.Office.Interop.Excel.Range range = _builder.TableRange;
            int count = (range == null) ? 0 : _builder.Memento.Attributes.Count;
            int startColumnOffset = (range == null) ? 0 : range.Column;
            for (int i = 0; i < count; i++)
            {
                attributeList.Add(
                    new TableImportWizard.AttributeMapItem(
                        startColumnOffset,
                        _builder.Memento.Attributes[i] as BaseAttributeItem));
            }
            ValidateAttributes();
        }

        private void Attributes_ListChanged(
            object sender,
            ListChangedEventArgs e)
        {
            RebuildAttributeList();
        }

        private void _builder_RangeChanged(object sender, EventArgs e)
        {
            // Activates the new range in the workbook and lets pending messages run before the
            // list is rebuilt. The address box and the range validation then follow.
            RangeManager.Activate(Builder.TableRange);
            Application.DoEvents();
            RebuildAttributeList();
            addressTextBox.Text = Builder.TableAddress;
            ValidateRange();
        }

        private void headerTextBox_Leave(object sender, EventArgs e)
        {
            UpdateFromHeaderText();
        }

        private void attributeComboBox_Leave(object sender, EventArgs e)
        {
            UpdateFromAttributeCombo();
        }

        /// <summary>
        /// Applies the checked radio button to the selected row, testing Unknown first, then
        /// Ignored, and treating anything else as Mapped. The method reads all three buttons, so
        /// the row takes the current choice however many CheckedChanged events one click raises.
        /// </summary>
        private void UpdateFromIgnoreCheckBoxes()
        {
            if (_currentSelection != -1 && _currentSelection < listColumns.ItemCount)
            {
                int item = _currentSelection;
                object selected = listColumns.Items[item];
                TableImportWizard.AttributeMapItem property = (TableImportWizard.AttributeMapItem)(selected);

                // First check to see if the unknown checkbox is checked
                // Which will result in validation failure once the user clicks OK

                // Unknown: Validation will fail
                if (unknownRadioButton.Checked)
                {
                    property.State = BaseAttributeItem.AttributeState.Unknown;
                }
                // Ignore: Column will be ignored
                else if (ignoreRadioButton.Checked)
                {
                    property.State = BaseAttributeItem.AttributeState.Ignored;
                }
                // Mapped: Column will be used during Import
                else
                {
                    property.State = BaseAttributeItem.AttributeState.Mapped;
                }

                attributeComboBox.Enabled = this.useAttrRadioButton.Checked;

                // The comparison uses the display getter. An empty result, for example from a
                // Mapped item with an empty attribute, copies the first row's displayed attribute
                // and caption into this row and clears the combo selection.
                if (property.Attribute == string.Empty)
                {
                    property.Attribute = ((TableImportWizard.AttributeMapItem)listColumns.Items[0]).Attribute;
                    property.Caption = ((TableImportWizard.AttributeMapItem)listColumns.Items[0]).Caption;

                    attributeComboBox.SelectedIndex = -1;
                }
                listColumns.Refresh();
                ValidateAttributes();
            }
        }

        /// <summary>
        /// Stores the chosen column name and caption on the selected row. If the heading box is
        /// empty it is filled with the caption, and that change raises TextChanged, which also
        /// writes the heading to the row.
        /// </summary>
        private void UpdateFromAttributeCombo()
        {
            if (_currentSelection != -1 && _currentSelection < listColumns.ItemCount)
            {
                int item = _currentSelection;
                object selected = listColumns.Items[item];
                TableImportWizard.AttributeMapItem property = (TableImportWizard.AttributeMapItem)(selected);
                property.Attribute = attributeComboBox.SelectedValue.ToString();
                property.Caption = attributeComboBox.Text;

                if (string.IsNullOrEmpty(headerTextBox.Text))
                {
                    headerTextBox.Text = attributeComboBox.Text;
                }

                listColumns.Refresh();
                ValidateAttributes();
            }
        }

        /// <summary>
        /// Writes the text box contents to the row as they are, so an empty box stores an empty
        /// heading rather than null.
        /// </summary>
        private void UpdateFromHeaderText()
        {
            if (_currentSelection != -1 && _currentSelection < listColumns.ItemCount)
            {
                int item = _currentSelection;
                object selected = listColumns.Items[item];
                ((TableImportWizard.AttributeMapItem)(selected)).Heading = headerTextBox.Text;
                listColumns.Refresh();
            }
        }

        /// <summary>
        /// Hides this form, and the organizer if it is showing, while the user picks a range.
        /// Foreground changes are locked during the hiding and unlocked before Excel's window is
        /// activated, and messages are pumped before the prompt opens.
        /// </summary>
        private void btnRangeBrowser_Click(object sender, EventArgs e)
        {
            if (Global.Application.UnderlyingObject != null)
            {
                User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Lock);
                bool organizerWasVisible = ((Global.Application.Organizer != null) && Global.Application.Organizer.Visible);
                if (organizerWasVisible)
                {
                    Global.Application.Organizer.Hide();
                }
                this.Visible = false;
                User32.LockSetForegroundWindow(User32.LockSetForegroundWindowFlags.Unlock);
                User32.SetActiveWindow(Global.ExcelWin.Handle);
                Application.DoEvents();

                string prompt = Global.GetString(
                    "EnterRangeImportedFrom",
                    Global.TgtResStr.messageBox,
                    this);
                string title = Global.GetString(
                    "TableLocation",
                    Global.TgtResStr.messageBoxTitle,
                    "ParentTableController");

                object res = Global.InputBox(
                    prompt,
                    title,
                    _builder.TableAddress,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    System.Type.Missing,
                    8);
                // A Range result is used directly and a non-empty string is resolved as an address
                // against Builder.Owner. A null, empty or other result leaves the table range
                // unchanged.
                if (res != null)
                {
                    if (res is Microsoft.Office.Interop.Excel.Range)
                    {
                        Builder.TableRange = res as Microsoft.Office.Interop.Excel.Range;
                    }
                    else if (res is string && (res as string).Length > 0)
                    {
                        Builder.TableRange = RangeManager.GetRangeFromAddress(Builder.Owner, res as string);
                    }
                }
                // Only a window that was visible before the prompt is shown again, and this form
                // is always made visible again.
                if (organizerWasVisible)
                {
                    Global.Application.Organizer.Show();
                }
                this.Visible = true;
            }
        }

        /// <summary>
        /// Fails when no range is set or when the range has more than one area. An existing error
        /// is cleared only if the range button is still recorded in errorControlList.
        /// </summary>
        private void ValidateRange()
        {
            bool error = false;
            Microsoft.Office.Interop.Excel.Range range = Builder.TableRange;
            if (range == null)
            {
                errorProvider.SetError(btnRangeBrowser,
                                       Global.GetString("TableAddressMustBeSpecified",
                                                        Global.TgtResStr.error,
                                                        "TableImportWizard"));
                error = true;
            }
            else if (1 != range.Areas.Count)
            {
                errorProvider.SetError(btnRangeBrowser,
                                       Global.GetString("TableAddressMustBeASingleContinuousRange",
                                                        Global.TgtResStr.error,
                                                        "TableImportWizard"));
                error = true;
            }
            if (error)
            {
                if (!errorControlList.Contains(btnRangeBrowser))
                {
                    errorControlList.Add(btnRangeBrowser);
                }
            }
            else if (errorControlList.Contains(btnRangeBrowser))
            {
                errorProvider.SetError(btnRangeBrowser, string.Empty);
                errorControlList.Remove(btnRangeBrowser);
            }
            UpdateOKButton();
        }

        /// <summary>
        /// Walks the memento in order and keeps only the first problem found. An Unknown item, or
        /// an attribute mapped a second time, stops the walk. A missing "Name" or "Value" mapping,
        /// compared without regard to case, is reported only when no earlier error was set.
        /// </summary>
        private void ValidateAttributes()
        {
            bool error = false;
            bool nameFound = false;
            bool valueFound = false;
            StringArrayList found = new StringArrayList();
            foreach (BaseAttributeItem item in Builder.Memento.Attributes)
            {
                if (item.State == BaseAttributeItem.AttributeState.Unknown)
                {
                    errorProvider.SetError(listColumns,
                                           Global.GetString("OneOrMoreColumnsHaveNotBeenMappedToATagAttribute",
                                                            Global.TgtResStr.error,
                                                            "TableImportWizard") + "\r \n " +
                                           Global.GetString("SelectColumnsWithUnknownAttributesAndMaporIgnoreThem",
                                                            Global.TgtResStr.error,
                                                            "TableImportWizard")
                        );
                    error = true;
                    break;
                }
                if (item.State == BaseAttributeItem.AttributeState.Mapped)
                {
                    string attribute = item.Attribute;
                    if (0 == string.Compare(attribute, "Name", true, CultureInfo.InvariantCulture))
                    {
                        nameFound = true;
                    }
                    else if (0 == string.Compare(attribute, "Value", true, CultureInfo.InvariantCulture))
                    {
                        valueFound = true;
                    }

                    // The found list is kept sorted by inserting at the complement of a failed
                    // binary search. For example, with ["Name", "Value"] a search for "Type"
                    // returns ~2, so "Type" is inserted at index 2. A non-negative result means
                    // the attribute was already mapped.
                    int index = found.BinarySearch(attribute);
                    if (index < 0)
                    {
                        found.Insert(~index, attribute);
                    }
                    else if (!error)
                    {
                        errorProvider.SetError(listColumns,
                                               string.Format(
                                                   "Attribute '{0}' has been specified more than once.", attribute));
                        error = true;
                        break;
                    }
                }
            }
            if (!error && !nameFound)
            {
                errorProvider.SetError(listColumns,
                                       Global.GetString("AttributeNameWasNotSpecified",
                                                        Global.TgtResStr.error,
                                                        "TableImportWizard"));
                error = true;
            }
            if (!error && !valueFound)
            {
                errorProvider.SetError(listColumns,
                                       Global.GetString("AttributeValueWasNotSpecified",
                                                        Global.TgtResStr.error,
                                                        "TableImportWizard"));
                error = true;
            }
            // Error bookkeeping mirrors ValidateRange, so the two validators share
            // errorControlList without clearing each other's entries.
            if (error)
            {
                if (!errorControlList.Contains(listColumns))
                {
                    errorControlList.Add(listColumns);
                }
            }
            else if (errorControlList.Contains(listColumns))
            {
                errorProvider.SetError(listColumns, string.Empty);
                errorControlList.Remove(listColumns);
            }
            UpdateOKButton();
        }

        private void UpdateOKButton()
        {
            // OK stays disabled while either the range button or the column list is in
            // errorControlList.
            btnOK.Enabled = (0 == errorControlList.Count);
        }
    }
}

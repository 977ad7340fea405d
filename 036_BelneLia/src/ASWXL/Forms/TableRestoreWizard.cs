/*
 * Runs a modal Windows Forms dialog that lets the user choose where in an Excel workbook a table
 * is restored, and how to treat cells already there. The user picks a range through Excel's input
 * box, and the result goes into a ModifyTableBuilder. Its RangeChanged event, and changes to the
 * combo box of OverrideOption values, both lead to ValidateRange. ValidateRange checks the range
 * and the chosen option against the tables the builder's owner knows about. It posts any messages
 * on an ErrorProvider and enables OK only when both error slots are empty.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using Global = BelneLia.ASWXL.Global;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Forms
{
	public class TableRestoreWizard : Form
	{
        /// <summary>
        /// Wraps one OverrideOption for data binding, giving the combo box a DisplayName to show
        /// and the Option value to return. Both strings come from the enum field's attributes.
        /// </summary>
        private class OverrideItem
        {
            public OverrideItem(OverrideOption option)
            {
                this.option = option;
                // Finds the enum's field named after the value, which is where the attributes were
                // declared. Reflection is used because enum values carry no attributes themselves.
                System.Type t = ((object)option).GetType();
                FieldInfo fi = t.GetField(option.ToString());

                // Only the first DescriptionAttribute found, inherited ones included, is used. The
                // same object is tried as an EnumDescriptionAttribute for the display name and as
                // a DescriptionAttribute for the description.
                object[] desc = fi.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (desc.Length > 0)
                {
                    EnumDescriptionAttribute attrib = desc[0] as EnumDescriptionAttribute;
                    if (attrib != null)
                    {
                        this.displayName = attrib.DisplayName;
                    }

                    DescriptionAttribute descAttrib = desc[0] as DescriptionAttribute;
                    if (descAttrib != null)
                    {
                        this.description = descAttrib.Description;
                    }
                }

                // Without an attribute display name, the raw enum name is shown, so every item
                // still has combo text.
                if (displayName == null)
                {
                    displayName = option.ToString();
                }
                // An empty string rather than null keeps readers of Description from having to
                // handle null.
                if (description == null)
                {
                    description = string.Empty;
                }
            }

            public OverrideOption Option
            {
                get { return option; }
            }

            public string DisplayName
            {
                get { return displayName; }
            }

            public string Description
            {
                get { return description; }
            }

            private OverrideOption option; 
            private string displayName;
            private string description;
        }

        /// <summary>
        /// Holds the table range and base range that are being validated. It is created once in the
        /// constructor, and callers read it back through TableBuilder.
        /// </summary>
        ModifyTableBuilder _builder;

        /// <summary>
        /// The combo box's data source, in the order None, Override, ShiftDown, ShiftRight.
        /// </summary>
        private System.Collections.ArrayList overrides;
        /// <summary>
        /// When true, the None option accepts a target that is not empty. No other option reads
        /// this flag.
        /// </summary>
        private bool _overrideRangeByDefault;

		/// <summary>
		/// Constructor.
		/// </summary>
		public TableRestoreWizard()
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeComponent();

            // The builder is created before the combo box is bound and before ValidateRange runs,
            // because ValidateRange dereferences TableBuilder.TableRange.
            _builder = new ModifyTableBuilder(false);
            _builder.RangeChanged += new EventHandler(this.Builder_RangeChanged);

            overrides = new System.Collections.ArrayList();

            overrides.Add(new OverrideItem(OverrideOption.None));
            overrides.Add(new OverrideItem(OverrideOption.Override));
            overrides.Add(new OverrideItem(OverrideOption.ShiftDown));
            overrides.Add(new OverrideItem(OverrideOption.ShiftRight));

            // The binding shows each item's DisplayName and makes SelectedValue the
            // OverrideOption. ValidateRange, though, reads SelectedItem and casts it back to
            // OverrideItem.
            cmboOverride.DisplayMember = "DisplayName";
            cmboOverride.ValueMember = "Option";
            cmboOverride.DataSource = overrides;

            // Sets the first error state and OK button state from whatever range the new builder
            // starts with.
            ValidateRange();
        }

        /// <summary>
        /// True when either of the two error slots ValidateRange fills holds text. Only the range
        /// browser button and the override combo are checked.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // only check for errors on 'visible' controls...
                string err = errorProvider1.GetError(btnRangeBrowser);
                if (String.IsNullOrWhiteSpace(err))
                {
                    err = errorProvider1.GetError(cmboOverride);
                }

                if (!String.IsNullOrWhiteSpace(err))
                { 
                    return true; 
                }

                return false;
            }
        }

        /// <summary>
        /// Validation runs first, then the read-only address box is refreshed with an A1-style
        /// address, or cleared when there is no builder or range.
        /// </summary>
        private void Builder_RangeChanged(object sender, EventArgs e)
        {
            this.ValidateRange();

            if (TableBuilder != null && TableBuilder.TableRange != null)
            {
                txtBoxAddress.Text = TableBuilder.TableRange.get_Address(Type.Missing, Type.Missing,
                                                                         Excel.XlReferenceStyle.xlA1,
                                                                         Type.Missing, Type.Missing);
            }
            else
            {
                txtBoxAddress.Text = "";
            }
        }

        public bool OverrideRangeByDefault
        {
            get
            {
                return _overrideRangeByDefault;
            }
            set
            {
                _overrideRangeByDefault = value;
            }
        }

        /// <summary>
        /// Splits problems into two slots. errRange is tied to the browse button and holds range
        /// faults, while errOverride is tied to the combo and holds shift conflicts. Checks run in
        /// order and stop at the first failure: no range, more than one area, protected sheet, then
        /// the per-option test.
        /// </summary>
        private void ValidateRange()
        {
            string errRange = null;
            string errOverride = null;

            Excel.Range rngTarget = TableBuilder.TableRange;

            // Validate the range is not empty...
            if (rngTarget == null)
            {
                errRange = Global.GetString("RangeError1", Global.TgtResStr.misc, this);
            }
            else if (rngTarget.Areas.Count != 1)
            {
                errRange = Global.GetString("RangeError2", Global.TgtResStr.misc, this);
            }
            else if (rngTarget.Worksheet.ProtectContents)
            {
                errRange = Global.GetString("RangeError3", Global.TgtResStr.misc, this);
            }
            else
            {
                // No selection is treated the same as None.
                OverrideItem item = cmboOverride.SelectedItem as OverrideItem;
                if (item == null || item.Option == OverrideOption.None)
                {
                    // Validate
                    //  First that Target does not intersect another table other then Base...
                    //     and that the Target is Empty
                    //   Then
                    //     if we are allowed to override the Range by default...
                    if (!RangeManager.IsEmpty(TableBuilder.TableRange, TableBuilder.BaseRange) && !OverrideRangeByDefault)
                    {
                        errRange = Global.GetString("RangeError4", Global.TgtResStr.misc, this);
                    }
                }
                else if (item.Option == OverrideOption.Override)
                {
                    // Override may write over the base table only. Any other known table that
                    // touches the target is an error.
                    Range[] rngs = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange);
                    foreach (Range rng in rngs)
                    {
                        Excel.Range temp = rng.UnderlyingObject as Excel.Range;
                        if (temp != TableBuilder.BaseRange)
                        {
                            errRange = Global.GetString("RangeError5", Global.TgtResStr.misc, this);
                            break;
                        }
                    }
                }
                else if (item.Option == OverrideOption.ShiftDown)
                {
                    try
                    {
                        // End row and end column are exclusive. For B5:D7 this gives rows 5 to 8
                        // and columns 2 to 5.
                        int numrow1 = rngTarget.Row;
                        int numcol1 = rngTarget.Column;
                        int numrow2 = numrow1 + rngTarget.Rows.Count;
                        int numcol2 = numcol1 + rngTarget.Columns.Count;

                        // for Shifting we just check the Column space difference
                        // because Shifting down we don't really care what happens to the
                        // Rows that are shifted...  we just don't want to destroy the rows
                        // of another table...
                        Range[] rngs = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireColumn);
                        foreach (Range rng in rngs)
                        {
                            Excel.Range temp = rng.UnderlyingObject as Excel.Range;
                            if (temp != TableBuilder.BaseRange)
                            {
                                int numrow3 = temp.Row;
                                int numcol3 = temp.Column;
                                int numrow4 = numrow3 + temp.Rows.Count;
                                int numcol4 = numcol3 + temp.Columns.Count;

                                // Tables ending above the target are skipped. A table covering
                                // rows 2-4 gives numrow4 = 5, and with a target starting at row 5
                                // it is skipped, because 5 is not > 5.
                                if (numrow4 > numrow1)
                                {
                                    // A lower table must fit inside the target's columns. With
                                    // target B5:D7 (columns 2 to 5), a table at C10:D12 gives
                                    // columns 3 to 5 and passes. C10:F12 gives columns 3 to 7; 7 >
                                    // 5, so it is rejected.
                                    if (numcol3 < numcol1 || numcol4 > numcol2)
                                    {
                                        errOverride = Global.GetString("OverrideError1", Global.TgtResStr.misc, this);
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
                else if (item.Option == OverrideOption.ShiftRight)
                {
                    try
                    {
                        int numrow1 = rngTarget.Row;
                        int numcol1 = rngTarget.Column;
                        int numrow2 = numrow1 + rngTarget.Rows.Count;
                        int numcol2 = numcol1 + rngTarget.Columns.Count;

                        // for Shifting right we just check the Row space difference
                        // because Shifting right we don't really care what happens to the
                        // Columns that are shifted...  we just don't want to destroy the columns
                        // of another table...
                        Range[] rngs = TableBuilder.Owner.RangeManager.GetIntersections(TableBuilder.TableRange.EntireRow);
                        foreach (Range rng in rngs)
                        {
                            Excel.Range temp = rng.UnderlyingObject as Excel.Range;
                            if (temp != TableBuilder.BaseRange)
                            {
                                int numrow3 = temp.Row;
                                int numcol3 = temp.Column;
                                int numrow4 = numrow3 + temp.Rows.Count;
                                int numcol4 = numcol3 + temp.Columns.Count;
                                
                                // Tables that end at or before the target's first column are
                                // skipped. For target B5:D7, a table in column A gives end column
                                // 2, which is not > 2.
                                if (numcol4 > numcol1)
                                {
                                    // A table to the right must lie within the target's rows. With
                                    // target B5:D7 (rows 5 to 8), a table at F4:G6 starts at row
                                    // 4, which is < 5, so it is rejected.
                                    if (numrow3 < numrow1 || numrow4 > numrow2)
                                    {
                                        errOverride = Global.GetString("OverrideError2", Global.TgtResStr.misc, this);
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

            // Both slots are written every time, so a check that now passes clears its earlier
            // message.
            errorProvider1.SetError(btnRangeBrowser, errRange);
            errorProvider1.SetError(cmboOverride, errOverride);

            // OK is enabled only when both the range message and the override message are blank.
            if (String.IsNullOrWhiteSpace(errRange) && 
                String.IsNullOrWhiteSpace(errOverride))
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        public BelneLia.ASWXL.Data.ModifyTableBuilder TableBuilder
        {
            get
            { 
                return _builder;
            }
        }

        /// <summary>
        /// Hides this dialog and, if shown, the organizer window, so the user can select cells in
        /// Excel. Both are restored once the input box returns.
        /// </summary>
        private void btnRangeBrowser_Click(object sender, System.EventArgs e)
        {
            if (Global.Application.UnderlyingObject != null)
            {
                // Foreground changes are locked around the hide calls, then unlocked, before focus
                // is handed to the Excel window.
                BelneLia.Win32.User32.LockSetForegroundWindow(BelneLia.Win32.User32.LockSetForegroundWindowFlags.Lock);

                //  If its visible, hide our Addin window during selection...
                bool isVisible = ( Global.Application.Organizer != null &&
                                   Global.Application.Organizer.Visible );
                if (isVisible)
                {
                    Global.Application.Organizer.Hide();
                }
                this.Visible = false;

                BelneLia.Win32.User32.LockSetForegroundWindow(BelneLia.Win32.User32.LockSetForegroundWindowFlags.Unlock);
                BelneLia.Win32.User32.SetActiveWindow(Global.ExcelWin.Handle);
                // Lets the pending hide and activation messages run before the input box opens.
                System.Windows.Forms.Application.DoEvents();

                string strRangePrompt = Global.GetString("EnterRangeWhereTableToBeCreated", 
                                                    Global.TgtResStr.misc, "BaseParentControl");
                string strTableLocation = Global.GetString("TableLocation", Global.TgtResStr.messageBoxTitle, "ParentTableController");
                // The builder's current address is passed as the default value, so reopening the
                // picker starts from the present choice.
                object range = Global.InputBox(strRangePrompt, strTableLocation,
                                               this.TableBuilder.TableAddress,
                                               Type.Missing, Type.Missing,
                                               Type.Missing, Type.Missing, 8);

                // The input box may return an Excel.Range or an address string. A non-empty string
                // is resolved against the builder's owner. A null, an empty string or any other
                // result leaves TableRange as it was.
                if (range != null)
                {
                    if (range is Excel.Range)
                        TableBuilder.TableRange = range as Excel.Range;
                    else if (range is string && ((string)range).Length > 0)
                        TableBuilder.TableRange = RangeManager.GetRangeFromAddress(
                            TableBuilder.Owner, (string)range);
                }

                // Visibility is restored even when no range was chosen, and the organizer
                // reappears only if it was hidden here.
                if (isVisible)
                {
                    Global.Application.Organizer.Show();
                }
                this.Visible = true;
            }
        }

        /// <summary>
        /// Changing the option changes which overlap rule applies, so the whole range is checked
        /// again.
        /// </summary>
        private void cmboOverride_SeletedIndexChanged(object sender, System.EventArgs e)
        {
            ValidateRange();
        }

        /// <summary>
        /// Hooked to MouseClick. Pressing Enter goes through AcceptButton and the button's own
        /// DialogResult instead.
        /// </summary>
        private void btnOK_Click(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets Cancel and closes. The button's own DialogResult and the form's CancelButton also
        /// return Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components, including the ErrorProvider owned by the container, are released
			// only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableRestoreWizard));
            this.groupBoxTableRange = new System.Windows.Forms.GroupBox();
            this.cmboOverride = new System.Windows.Forms.ComboBox();
            this.btnRangeBrowser = new System.Windows.Forms.Button();
            this.txtBoxAddress = new System.Windows.Forms.TextBox();
            this.lblOverride = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxTableRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTableRange
            // 
            this.groupBoxTableRange.Controls.Add(this.cmboOverride);
            this.groupBoxTableRange.Controls.Add(this.btnRangeBrowser);
            this.groupBoxTableRange.Controls.Add(this.txtBoxAddress);
            this.groupBoxTableRange.Controls.Add(this.lblOverride);
            this.groupBoxTableRange.Controls.Add(this.lblAddress);
            resources.ApplyResources(this.groupBoxTableRange, "groupBoxTableRange");
            this.groupBoxTableRange.Name = "groupBoxTableRange";
            this.groupBoxTableRange.TabStop = false;
            // 
            // cmboOverride
            // 
            this.cmboOverride.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboOverride.FormattingEnabled = true;
            resources.ApplyResources(this.cmboOverride, "cmboOverride");
            this.cmboOverride.Name = "cmboOverride";
            this.cmboOverride.SelectedIndexChanged += new System.EventHandler(this.cmboOverride_SeletedIndexChanged);
            // 
            // btnRangeBrowser
            // 
            resources.ApplyResources(this.btnRangeBrowser, "btnRangeBrowser");
            this.btnRangeBrowser.Name = "btnRangeBrowser";
            this.btnRangeBrowser.UseVisualStyleBackColor = true;
            this.btnRangeBrowser.Click += new System.EventHandler(this.btnRangeBrowser_Click);
            // 
            // txtBoxAddress
            // 
            resources.ApplyResources(this.txtBoxAddress, "txtBoxAddress");
            this.txtBoxAddress.Name = "txtBoxAddress";
            this.txtBoxAddress.ReadOnly = true;
            // 
            // lblOverride
            // 
            resources.ApplyResources(this.lblOverride, "lblOverride");
            this.lblOverride.Name = "lblOverride";
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOK_Click);
            //
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TableRestoreWizard
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBoxTableRange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableRestoreWizard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.groupBoxTableRange.ResumeLayout(false);
            this.groupBoxTableRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxTableRange;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblOverride;
        private System.Windows.Forms.Label lblAddress;
        /// <summary>
        /// Set to read-only in the designer, so it only shows the address that Builder_RangeChanged
        /// writes.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxAddress;
        private System.Windows.Forms.Button btnRangeBrowser;
        private System.Windows.Forms.ComboBox cmboOverride;
        /// <summary>
        /// Owns the messages that HasErrors and ValidateRange read and write, keyed by
        /// btnRangeBrowser and cmboOverride.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

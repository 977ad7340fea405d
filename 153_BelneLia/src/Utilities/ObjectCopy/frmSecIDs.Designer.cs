namespace BelneLia.Utilities.ObjectCopy
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic;
[DesignerGenerated()]
	internal partial class frmSecIDs : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.Button _cmdGenerate;
		
		public virtual System.Windows.Forms.Button cmdGenerate {
			get { return _cmdGenerate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler cmdGenerate_ClickEventHandler = cmdGenerate_Click;
				System.EventHandler cmdGenerate_EnterEventHandler = cmdGenerate_Enter;
				if (_cmdGenerate != null) {
					_cmdGenerate.Click -= cmdGenerate_ClickEventHandler;
					_cmdGenerate.Enter -= cmdGenerate_EnterEventHandler;
				}
				_cmdGenerate = value;
				if (_cmdGenerate != null) {
					_cmdGenerate.Click += cmdGenerate_ClickEventHandler;
					_cmdGenerate.Enter += cmdGenerate_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.Button _cmdHelp;
		
		public virtual System.Windows.Forms.Button cmdHelp {
			get { return _cmdHelp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler cmdHelp_ClickEventHandler = cmdHelp_Click;
				System.EventHandler cmdHelp_EnterEventHandler = cmdHelp_Enter;
				if (_cmdHelp != null) {
					_cmdHelp.Click -= cmdHelp_ClickEventHandler;
					_cmdHelp.Enter -= cmdHelp_EnterEventHandler;
				}
				_cmdHelp = value;
				if (_cmdHelp != null) {
					_cmdHelp.Click += cmdHelp_ClickEventHandler;
					_cmdHelp.Enter += cmdHelp_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.RadioButton _optIgnore;
		
		public virtual System.Windows.Forms.RadioButton optIgnore {
			get { return _optIgnore; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler optIgnore_EnterEventHandler = optIgnore_Enter;
				if (_optIgnore != null) {
					_optIgnore.Enter -= optIgnore_EnterEventHandler;
				}
				_optIgnore = value;
				if (_optIgnore != null) {
					_optIgnore.Enter += optIgnore_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.RadioButton _optOverride;
		
		public virtual System.Windows.Forms.RadioButton optOverride {
			get { return _optOverride; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler optOverride_EnterEventHandler = optOverride_Enter;
				if (_optOverride != null) {
					_optOverride.Enter -= optOverride_EnterEventHandler;
				}
				_optOverride = value;
				if (_optOverride != null) {
					_optOverride.Enter += optOverride_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.GroupBox _fraOption;
		
		public virtual System.Windows.Forms.GroupBox fraOption {
			get { return _fraOption; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_fraOption = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtEdit;
		
		public virtual System.Windows.Forms.TextBox txtEdit {
			get { return _txtEdit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler txtEdit_TextChangedEventHandler = txtEdit_TextChanged;
				System.Windows.Forms.KeyPressEventHandler txtEdit_KeyPressEventHandler = txtEdit_KeyPress;
				if (_txtEdit != null) {
					_txtEdit.TextChanged -= txtEdit_TextChangedEventHandler;
					_txtEdit.KeyPress -= txtEdit_KeyPressEventHandler;
				}
				_txtEdit = value;
				if (_txtEdit != null) {
					_txtEdit.TextChanged += txtEdit_TextChangedEventHandler;
					_txtEdit.KeyPress += txtEdit_KeyPressEventHandler;
				}
			}
		}
		
		private AxMSHierarchicalFlexGridLib.AxMSHFlexGrid _mhfSecID;
		
		public virtual AxMSHierarchicalFlexGridLib.AxMSHFlexGrid mhfSecID {
			get { return _mhfSecID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler mhfSecID_ClickEventHandler = mhfSecID_ClickEvent;
				System.EventHandler mhfSecID_EnterEventHandler = mhfSecID_Enter;
				System.EventHandler mhfSecID_RowColChangeEventHandler = mhfSecID_RowColChange;
				if (_mhfSecID != null) {
					_mhfSecID.ClickEvent -= mhfSecID_ClickEventHandler;
					_mhfSecID.Enter -= mhfSecID_EnterEventHandler;
					_mhfSecID.RowColChange -= mhfSecID_RowColChangeEventHandler;
				}
				_mhfSecID = value;
				if (_mhfSecID != null) {
					_mhfSecID.ClickEvent += mhfSecID_ClickEventHandler;
					_mhfSecID.Enter += mhfSecID_EnterEventHandler;
					_mhfSecID.RowColChange += mhfSecID_RowColChangeEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.GroupBox _fraSecID;
		
		public virtual System.Windows.Forms.GroupBox fraSecID {
			get { return _fraSecID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_fraSecID = value;
			}
		}
		
		private System.Windows.Forms.TabPage __mstTheTab_TabPage0;
		
		public virtual System.Windows.Forms.TabPage _mstTheTab_TabPage0 {
			get { return __mstTheTab_TabPage0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				__mstTheTab_TabPage0 = value;
			}
		}
		
		private AxMSHierarchicalFlexGridLib.AxMSHFlexGrid _mhfExistingSecID;
		
		public virtual AxMSHierarchicalFlexGridLib.AxMSHFlexGrid mhfExistingSecID {
			get { return _mhfExistingSecID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler mhfExistingSecID_EnterEventHandler = mhfExistingSecID_Enter;
				if (_mhfExistingSecID != null) {
					_mhfExistingSecID.Enter -= mhfExistingSecID_EnterEventHandler;
				}
				_mhfExistingSecID = value;
				if (_mhfExistingSecID != null) {
					_mhfExistingSecID.Enter += mhfExistingSecID_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.GroupBox _fraExistingSecID;
		
		public virtual System.Windows.Forms.GroupBox fraExistingSecID {
			get { return _fraExistingSecID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_fraExistingSecID = value;
			}
		}
		
		private System.Windows.Forms.TabPage __mstTheTab_TabPage1;
		
		public virtual System.Windows.Forms.TabPage _mstTheTab_TabPage1 {
			get { return __mstTheTab_TabPage1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				__mstTheTab_TabPage1 = value;
			}
		}
		
		private System.Windows.Forms.TabControl _mstTheTab;
		
		public virtual System.Windows.Forms.TabControl mstTheTab {
			get { return _mstTheTab; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler mstTheTab_SelectedIndexChangedEventHandler = mstTheTab_SelectedIndexChanged;
				System.EventHandler mstTheTab_EnterEventHandler = mstTheTab_Enter;
				System.EventHandler mstTheTab_LeaveEventHandler = mstTheTab_Leave;
				if (_mstTheTab != null) {
					_mstTheTab.SelectedIndexChanged -= mstTheTab_SelectedIndexChangedEventHandler;
					_mstTheTab.Enter -= mstTheTab_EnterEventHandler;
					_mstTheTab.Leave -= mstTheTab_LeaveEventHandler;
				}
				_mstTheTab = value;
				if (_mstTheTab != null) {
					_mstTheTab.SelectedIndexChanged += mstTheTab_SelectedIndexChangedEventHandler;
					_mstTheTab.Enter += mstTheTab_EnterEventHandler;
					_mstTheTab.Leave += mstTheTab_LeaveEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.Button _cmdCancel;
		
		public virtual System.Windows.Forms.Button cmdCancel {
			get { return _cmdCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler cmdCancel_ClickEventHandler = cmdCancel_Click;
				System.EventHandler cmdCancel_EnterEventHandler = cmdCancel_Enter;
				if (_cmdCancel != null) {
					_cmdCancel.Click -= cmdCancel_ClickEventHandler;
					_cmdCancel.Enter -= cmdCancel_EnterEventHandler;
				}
				_cmdCancel = value;
				if (_cmdCancel != null) {
					_cmdCancel.Click += cmdCancel_ClickEventHandler;
					_cmdCancel.Enter += cmdCancel_EnterEventHandler;
				}
			}
		}
		
		private System.Windows.Forms.Button _cmdOK;
		
		public virtual System.Windows.Forms.Button cmdOK {
			get { return _cmdOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler cmdOK_ClickEventHandler = cmdOK_Click;
				System.EventHandler cmdOK_EnterEventHandler = cmdOK_Enter;
				if (_cmdOK != null) {
					_cmdOK.Click -= cmdOK_ClickEventHandler;
					_cmdOK.Enter -= cmdOK_EnterEventHandler;
				}
				_cmdOK = value;
				if (_cmdOK != null) {
					_cmdOK.Click += cmdOK_ClickEventHandler;
					_cmdOK.Enter += cmdOK_EnterEventHandler;
				}
			}
		}
		public System.Windows.Forms.OpenFileDialog dlgBrowseOpen;
		public System.Windows.Forms.SaveFileDialog dlgBrowseSave;
		public System.Windows.Forms.FontDialog dlgBrowseFont;
		public System.Windows.Forms.ColorDialog dlgBrowseColor;
		public System.Windows.Forms.PrintDialog dlgBrowsePrint;
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecIDs));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdGenerate = new System.Windows.Forms.Button();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.fraOption = new System.Windows.Forms.GroupBox();
			this.optIgnore = new System.Windows.Forms.RadioButton();
			this.optOverride = new System.Windows.Forms.RadioButton();
			this.mstTheTab = new System.Windows.Forms.TabControl();
			this._mstTheTab_TabPage0 = new System.Windows.Forms.TabPage();
			this.fraSecID = new System.Windows.Forms.GroupBox();
			this.txtEdit = new System.Windows.Forms.TextBox();
			this.mhfSecID = new AxMSHierarchicalFlexGridLib.AxMSHFlexGrid();
			this._mstTheTab_TabPage1 = new System.Windows.Forms.TabPage();
			this.fraExistingSecID = new System.Windows.Forms.GroupBox();
			this.mhfExistingSecID = new AxMSHierarchicalFlexGridLib.AxMSHFlexGrid();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.dlgBrowseOpen = new System.Windows.Forms.OpenFileDialog();
			this.dlgBrowseSave = new System.Windows.Forms.SaveFileDialog();
			this.dlgBrowseFont = new System.Windows.Forms.FontDialog();
			this.dlgBrowseColor = new System.Windows.Forms.ColorDialog();
			this.dlgBrowsePrint = new System.Windows.Forms.PrintDialog();
			this.fraOption.SuspendLayout();
			this.mstTheTab.SuspendLayout();
			this._mstTheTab_TabPage0.SuspendLayout();
			this.fraSecID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.mhfSecID).BeginInit();
			this._mstTheTab_TabPage1.SuspendLayout();
			this.fraExistingSecID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.mhfExistingSecID).BeginInit();
			this.SuspendLayout();
			//
			//cmdGenerate
			//
			this.cmdGenerate.BackColor = System.Drawing.SystemColors.Control;
			this.cmdGenerate.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdGenerate.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdGenerate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdGenerate.Location = new Point(416, 200);
			this.cmdGenerate.Name = "cmdGenerate";
			this.cmdGenerate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdGenerate.Size = new Size(72, 25);
			this.cmdGenerate.TabIndex = 11;
			this.cmdGenerate.Text = "Generate";
			this.ToolTip1.SetToolTip(this.cmdGenerate, "Generate new section ID to avoid conflict with existing section ID");
			this.cmdGenerate.UseVisualStyleBackColor = false;
			//
			//cmdHelp
			//
			this.cmdHelp.BackColor = System.Drawing.SystemColors.Control;
			this.cmdHelp.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdHelp.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdHelp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdHelp.Location = new Point(416, 248);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdHelp.Size = new Size(72, 25);
			this.cmdHelp.TabIndex = 10;
			this.cmdHelp.Text = "Help";
			this.cmdHelp.UseVisualStyleBackColor = false;
			//
			//fraOption
			//
			this.fraOption.BackColor = System.Drawing.SystemColors.Control;
			this.fraOption.Controls.Add(this.optIgnore);
			this.fraOption.Controls.Add(this.optOverride);
			this.fraOption.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.fraOption.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fraOption.Location = new Point(16, 288);
			this.fraOption.Name = "fraOption";
			this.fraOption.Padding = new System.Windows.Forms.Padding(0);
			this.fraOption.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fraOption.Size = new Size(385, 69);
			this.fraOption.TabIndex = 7;
			this.fraOption.TabStop = false;
			this.fraOption.Text = "When section numbers in the clipboard conflict existing section numbers...";
			//
			//optIgnore
			//
			this.optIgnore.BackColor = System.Drawing.SystemColors.Control;
			this.optIgnore.Cursor = System.Windows.Forms.Cursors.Default;
			this.optIgnore.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.optIgnore.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optIgnore.Location = new Point(8, 40);
			this.optIgnore.Name = "optIgnore";
			this.optIgnore.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optIgnore.Size = new Size(297, 25);
			this.optIgnore.TabIndex = 9;
			this.optIgnore.TabStop = true;
			this.optIgnore.Text = "Ignore conflicting sections in the clipboard";
			this.optIgnore.UseVisualStyleBackColor = false;
			//
			//optOverride
			//
			this.optOverride.BackColor = System.Drawing.SystemColors.Control;
			this.optOverride.Cursor = System.Windows.Forms.Cursors.Default;
			this.optOverride.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.optOverride.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optOverride.Location = new Point(8, 19);
			this.optOverride.Name = "optOverride";
			this.optOverride.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optOverride.Size = new Size(278, 21);
			this.optOverride.TabIndex = 8;
			this.optOverride.TabStop = true;
			this.optOverride.Text = "Override existing sections";
			this.optOverride.UseVisualStyleBackColor = false;
			//
			//mstTheTab
			//
			this.mstTheTab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.mstTheTab.Controls.Add(this._mstTheTab_TabPage0);
			this.mstTheTab.Controls.Add(this._mstTheTab_TabPage1);
			this.mstTheTab.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.mstTheTab.ItemSize = new Size(42, 18);
			this.mstTheTab.Location = new Point(8, 8);
			this.mstTheTab.Name = "mstTheTab";
			this.mstTheTab.SelectedIndex = 0;
			this.mstTheTab.Size = new Size(401, 265);
			this.mstTheTab.TabIndex = 2;
			//
			//_mstTheTab_TabPage0
			//
			this._mstTheTab_TabPage0.Controls.Add(this.fraSecID);
			this._mstTheTab_TabPage0.Location = new Point(4, 22);
			this._mstTheTab_TabPage0.Name = "_mstTheTab_TabPage0";
			this._mstTheTab_TabPage0.Size = new Size(393, 239);
			this._mstTheTab_TabPage0.TabIndex = 0;
			this._mstTheTab_TabPage0.Text = "Tab 0";
			//
			//fraSecID
			//
			this.fraSecID.BackColor = System.Drawing.SystemColors.Control;
			this.fraSecID.Controls.Add(this.txtEdit);
			this.fraSecID.Controls.Add(this.mhfSecID);
			this.fraSecID.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.fraSecID.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fraSecID.Location = new Point(4, 3);
			this.fraSecID.Name = "fraSecID";
			this.fraSecID.Padding = new System.Windows.Forms.Padding(0);
			this.fraSecID.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fraSecID.Size = new Size(385, 229);
			this.fraSecID.TabIndex = 4;
			this.fraSecID.TabStop = false;
			this.fraSecID.Text = "Frame2";
			//
			//txtEdit
			//
			this.txtEdit.AcceptsReturn = true;
			this.txtEdit.BackColor = System.Drawing.SystemColors.Window;
			this.txtEdit.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtEdit.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.txtEdit.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtEdit.Location = new Point(240, 8);
			this.txtEdit.MaxLength = 0;
			this.txtEdit.Name = "txtEdit";
			this.txtEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtEdit.Size = new Size(65, 19);
			this.txtEdit.TabIndex = 12;
			this.txtEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtEdit.Visible = false;
			//
			//mhfSecID
			//
			this.mhfSecID.Location = new Point(8, 19);
			this.mhfSecID.Name = "mhfSecID";
			this.mhfSecID.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mhfSecID.OcxState")));
			this.mhfSecID.Size = new Size(369, 202);
			this.mhfSecID.TabIndex = 5;
			//
			//_mstTheTab_TabPage1
			//
			this._mstTheTab_TabPage1.Controls.Add(this.fraExistingSecID);
			this._mstTheTab_TabPage1.Location = new Point(4, 22);
			this._mstTheTab_TabPage1.Name = "_mstTheTab_TabPage1";
			this._mstTheTab_TabPage1.Size = new Size(393, 239);
			this._mstTheTab_TabPage1.TabIndex = 1;
			this._mstTheTab_TabPage1.Text = "Tab 1";
			//
			//fraExistingSecID
			//
			this.fraExistingSecID.BackColor = System.Drawing.SystemColors.Control;
			this.fraExistingSecID.Controls.Add(this.mhfExistingSecID);
			this.fraExistingSecID.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.fraExistingSecID.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fraExistingSecID.Location = new Point(4, 3);
			this.fraExistingSecID.Name = "fraExistingSecID";
			this.fraExistingSecID.Padding = new System.Windows.Forms.Padding(0);
			this.fraExistingSecID.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fraExistingSecID.Size = new Size(385, 222);
			this.fraExistingSecID.TabIndex = 3;
			this.fraExistingSecID.TabStop = false;
			this.fraExistingSecID.Text = "Frame1";
			//
			//mhfExistingSecID
			//
			this.mhfExistingSecID.Location = new Point(8, 19);
			this.mhfExistingSecID.Name = "mhfExistingSecID";
			this.mhfExistingSecID.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mhfExistingSecID.OcxState")));
			this.mhfExistingSecID.Size = new Size(369, 194);
			this.mhfExistingSecID.TabIndex = 6;
			//
			//cmdCancel
			//
			this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdCancel.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCancel.Location = new Point(416, 72);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCancel.Size = new Size(72, 25);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			//
			//cmdOK
			//
			this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdOK.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdOK.Location = new Point(416, 32);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdOK.Size = new Size(72, 25);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			//
			//frmSecIDs
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 14.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new Size(493, 366);
			this.Icon = My.Resources.Resource.AspenLeafOfficeButton_32;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Controls.Add(this.cmdGenerate);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.fraOption);
			this.Controls.Add(this.mstTheTab);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Location = new Point(4, 23);
			this.Name = "frmSecIDs";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Reconcile Section IDs";
			this.fraOption.ResumeLayout(false);
			this.mstTheTab.ResumeLayout(false);
			this._mstTheTab_TabPage0.ResumeLayout(false);
			this.fraSecID.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.mhfSecID).EndInit();
			this._mstTheTab_TabPage1.ResumeLayout(false);
			this.fraExistingSecID.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.mhfExistingSecID).EndInit();
			this.ResumeLayout(false);
		}
	}
}

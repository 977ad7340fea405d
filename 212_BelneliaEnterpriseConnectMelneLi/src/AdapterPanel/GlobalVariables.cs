/*
 * Edits the adapter's global variables on one tab with name, description and raw value text boxes.
 * DoInitialize caches the collection, and DoPopulate loads a variable by name into the boxes,
 * setting read-only and delete state from the variable's permissions. Add creates a variable with
 * default flags, Copy is not supported, and Modify writes the description and raw value back. Any
 * text change marks the panel dirty, and Move reorders variables and raises AdapterChange.
 */
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	public class GlobalVariables : AdapterPanelBase, IValidatingPanel
	{
		private Label label2;
		private Label label1;
		private TextBox txtName;
		private IContainer components;
		private TextBox txtRawValue;
		private TabPage tabpGlobalVar;
		private GlobalVariableCollection mGVs;
		private Label label3;
		private TextBox txtDescr;
		/// <summary>
		/// Set by DoPopulate and DoAdd; DoApply, DoDelete and DoReset require it to be non-null.
		/// </summary>
		private GlobalVariable mCurItem;
		public GlobalVariables(string name)
		{
			InitializeComponent();
			Name = name;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.tabpGlobalVar = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtRawValue = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.pnlTabs.SuspendLayout();
			this.tabpGlobalVar.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNew
			// 
			this.btnNew.Name = "btnNew";
			// 
			// btnDelete
			// 
			this.btnDelete.Name = "btnDelete";
			// 
			// btnReset
			// 
			this.btnReset.Name = "btnReset";
			// 
			// btnApply
			// 
			this.btnApply.Name = "btnApply";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabpGlobalVar);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(560, 297);
			// 
			// pnlTabs
			// 
			this.pnlTabs.Name = "pnlTabs";
			this.pnlTabs.Size = new System.Drawing.Size(560, 297);
			// 
			// tabpGlobalVar
			// 
			this.tabpGlobalVar.AutoScroll = true;
			this.tabpGlobalVar.Controls.Add(this.label3);
			this.tabpGlobalVar.Controls.Add(this.txtDescr);
			this.tabpGlobalVar.Controls.Add(this.label2);
			this.tabpGlobalVar.Controls.Add(this.label1);
			this.tabpGlobalVar.Controls.Add(this.txtRawValue);
			this.tabpGlobalVar.Controls.Add(this.txtName);
			this.tabpGlobalVar.Location = new System.Drawing.Point(4, 22);
			this.tabpGlobalVar.Name = "tabpGlobalVar";
			this.tabpGlobalVar.Size = new System.Drawing.Size(552, 271);
			this.tabpGlobalVar.TabIndex = 0;
			this.tabpGlobalVar.Text = "Global Variable";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 23);
			this.label3.TabIndex = 9;
			this.label3.Text = "Description";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDescr
			// 
			this.txtDescr.Location = new System.Drawing.Point(112, 64);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(392, 20);
			this.txtDescr.TabIndex = 8;
			this.txtDescr.Text = "";
			this.txtDescr.Anchor = (System.Windows.Forms.AnchorStyles.Left | 
			                        System.Windows.Forms.AnchorStyles.Right | 
			                        System.Windows.Forms.AnchorStyles.Top);
			
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(32, 96);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 7;
			this.label2.Text = "Raw Value:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 23);
			this.label1.TabIndex = 6;
			this.label1.Text = "Name:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtRawValue
			// 
			this.txtRawValue.Location = new System.Drawing.Point(112, 96);
			this.txtRawValue.Name = "txtRawValue";
			this.txtRawValue.Size = new System.Drawing.Size(392, 20);
			this.txtRawValue.TabIndex = 1;
			this.txtRawValue.Text = "";
			this.txtRawValue.Anchor = (System.Windows.Forms.AnchorStyles.Left | 
			                        System.Windows.Forms.AnchorStyles.Right | 
			                        System.Windows.Forms.AnchorStyles.Top);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(112, 32);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(392, 20);
			this.txtName.TabIndex = 0;
			this.txtName.Text = "";
			this.txtName.Anchor = (System.Windows.Forms.AnchorStyles.Left | 
			                       System.Windows.Forms.AnchorStyles.Right | 
			                       System.Windows.Forms.AnchorStyles.Top);
			// 
			// GlobalVariables
			// 
			this.AutoScrollMinSize = new System.Drawing.Size(400, 0);
			this.Name = "GlobalVariables";
			this.Size = new System.Drawing.Size(560, 328);
			this.tabControl1.ResumeLayout(false);
			this.pnlTabs.ResumeLayout(false);
			this.tabpGlobalVar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		public override IEnumerator GetEnumerator()
		{
			if ((object)mGVs == null)
			{
				return null;
			}
			return mGVs.AllValues.GetEnumerator();
		}
		protected override void DoInitialize(IMelneLioControl Adap)
		{
			base.DoInitialize(Adap);
			mGVs = mAdap.GlobalVariables;
		}
		protected override void DoPopulate(string Name)
		{
			// Variables are looked up by plain name; an unknown name throws before any text box is
			// touched.
			if ((object)(mCurItem = mGVs[Name]) == null)
			{
				throw new AdapterPanelException(Name, this.Name, "Object reference is not set to an object.", null);
			}
			txtName.Text = mCurItem.Name;
			txtDescr.Text = mCurItem.Description;
			txtRawValue.Text = mCurItem.RawValue;
			// The name box stays read-only after populate, so a variable cannot be renamed through
			// this panel.
			txtName.ReadOnly = true;
			txtDescr.ReadOnly = !mCurItem.AllowEdit;
			txtRawValue.ReadOnly = !mCurItem.AllowEdit;
			btnDelete.Enabled = mCurItem.AllowDel;
		}
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			switch (Transaction)
			{
				case AdapterPanel.Transaction.Add:
					{
						try
						{
							// Description and AllowED are hidden (not modifiable) so supply default values
							mGVs.Add(Name, "", true, true, true, true, true);
							if (mLogger.IsInfoEnabled)
							{
								mLogger.Info(this.Name + " \"" + Name + "\" Added.");
							}
						}
						catch (Exception e)
						{
							throw new AdapterPanelException(Name, this.Name, "", e);
						}
						// The new variable becomes current. Copy and any other transaction return
						// null without changing mCurItem.
						mCurItem = mGVs[Name];
						break;
					}
				case AdapterPanel.Transaction.Copy:
					// Copy is not supported here, so no variable is created.
					return null;
				default:
					return null;
			}
			return mCurItem;
		}
		protected override void DoDelete()
		{
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Object reference is not set to an object.", null);
			}
			try
			{
				mGVs.Remove(mCurItem.Name);
				if (mLogger.IsInfoEnabled)
				{
					mLogger.Info(this.Name + " \"" + mCurItem.Name + "\" Deleted.");
				}
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(mCurItem.Name, this.Name, "", e);
			}
		}
		protected override object DoApply()
		{
			var tran = Transaction;
			if (tran == AdapterPanel.Transaction.Modify)
			{
				if ((object)mCurItem == null)
				{
					throw new AdapterPanelException("", "", "Object reference is not set to an object.", null);
				}
				try
				{
					// Assign non read-only values to object
					if (mCurItem.AllowEdit)
					{
						// The description and raw value are written back.
						mCurItem.Description = txtDescr.Text;
						// base.DoApply still runs when AllowEdit is false, so typed edits are
						// simply not assigned.
						mCurItem.RawValue = txtRawValue.Text;
					}
					// Apply values to object
					base.DoApply();
				}
				catch (Exception e)
				{
					throw new AdapterPanelException(mCurItem.Name, this.Name, "", e);
				}
			}
			else
			{
				return null;
			}
			return mCurItem;
		}
		protected override void DoReset()
		{
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Object reference is not set to an object.", null);
			}
			// Reloading from the stored object discards any unsaved text in the boxes.
			Populate(mCurItem.Name);
		}
		protected override void RegisterBaseChangeCallBacks()
		{
			// Every keystroke in any of the three boxes marks the panel dirty.
			txtName.TextChanged += MarkDirty;
			txtDescr.TextChanged += MarkDirty;
			txtRawValue.TextChanged += MarkDirty;
		}
		/// <summary>
		/// False once the adapter's GlobalVariables is replaced by another instance.
		/// </summary>
		public override bool Initialized => base.Initialized && (object)mGVs == (object)mAdap.GlobalVariables;

		/// <summary>
		/// Unlike the custom service panel, keys here are plain variable names.
		/// </summary>
		public override object this[string key] => mGVs[key];

		public void Move(string ToMove, string InsertBefore)
		{
			// Both names are resolved before moving; afterwards AdapterChange is raised with null
			// event arguments.
			mGVs.Move(mGVs[ToMove], mGVs[InsertBefore]);
			AdapterChange(this, null);
		}
		public ValidationItemCollection ValidateItems()
		{
			// Validation follows the same rule: every variable when hidden and initialized, only
			// the current one when visible, otherwise null.
			if (!Visible)
			{
				if (Initialized)
				{
					ValidationItemCollection ret = new ValidationItemCollection();
					foreach (GlobalVariable gv in mGVs.AllValues)
					{
						ret.AddRange(gv.Validate());
					}
					return ret;
				}
			}
			else
			{
				if ((object)mCurItem != null)
				{
					mCurItem.Validate();
					return mCurItem.ValidationErrors;
				}
			}
			return null;
		}
	}
}

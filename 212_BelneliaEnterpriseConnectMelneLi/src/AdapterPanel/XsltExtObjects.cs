using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	/// <summary>
	/// Panel that adds, edits and deletes the adapter's XSLT extension objects, keyed by name.
	/// </summary>
	public class XsltExtObjects : AdapterPanelBase, IValidatingPanel
	{
		private IContainer components;
		private TabPage tabpXslt;
		private Label lblName;
		private Label lblDescr;
		private Label lblLib;
		private Label lblClass;
		private Label lblUrn;
		private TextBox txtName;
		private TextBox txtDescr;
		private TextBox txtLib;
		private TextBox txtClass;
		private TextBox txtUrn;
		private XsltExtensionObjectCollection mXOs;
		private XsltExtensionObject mCurItem;
		public XsltExtObjects(string name)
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
		private TextBox AddField(Label label, string text, int top)
		{
			label.Location = new System.Drawing.Point(32, top);
			label.Size = new System.Drawing.Size(80, 23);
			label.Text = text;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			TextBox box = new TextBox();
			box.Location = new System.Drawing.Point(112, top);
			box.Size = new System.Drawing.Size(392, 20);
			box.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.tabpXslt.Controls.Add(label);
			this.tabpXslt.Controls.Add(box);
			return box;
		}
		private void InitializeComponent()
		{
			this.tabpXslt = new System.Windows.Forms.TabPage();
			this.lblName = new Label();
			this.lblDescr = new Label();
			this.lblLib = new Label();
			this.lblClass = new Label();
			this.lblUrn = new Label();
			this.tabControl1.SuspendLayout();
			this.tabpXslt.SuspendLayout();
			this.SuspendLayout();
			this.tabControl1.Controls.Add(this.tabpXslt);
			this.tabpXslt.AutoScroll = true;
			this.tabpXslt.Name = "tabpXslt";
			this.tabpXslt.Text = "XSLT Extension Object";
			this.txtName = AddField(this.lblName, "Name:", 32);
			this.txtDescr = AddField(this.lblDescr, "Description:", 64);
			this.txtLib = AddField(this.lblLib, "Library:", 96);
			this.txtClass = AddField(this.lblClass, "Class:", 128);
			this.txtUrn = AddField(this.lblUrn, "Urn:", 160);
			this.Name = "XsltExtObjects";
			this.tabControl1.ResumeLayout(false);
			this.tabpXslt.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		public override IEnumerator GetEnumerator()
		{
			if ((object)mXOs == null)
			{
				return null;
			}
			return mXOs.AllValues.GetEnumerator();
		}
		protected override void DoInitialize(IMelneLioControl Adap)
		{
			base.DoInitialize(Adap);
			mXOs = mAdap.XsltExtensionObjects;
		}
		protected override void DoPopulate(string Name)
		{
			if ((object)(mCurItem = mXOs[Name]) == null)
			{
				throw new AdapterPanelException(Name, this.Name, "Object reference is not set to an object.", null);
			}
			txtName.Text = mCurItem.Name;
			txtDescr.Text = mCurItem.Description.RawValue;
			txtLib.Text = mCurItem.Library.RawValue;
			txtClass.Text = mCurItem.Class.RawValue;
			txtUrn.Text = mCurItem.Urn.RawValue;
			txtName.ReadOnly = true;
			txtDescr.ReadOnly = txtLib.ReadOnly = txtClass.ReadOnly = txtUrn.ReadOnly = !mCurItem.AllowEdit;
			btnDelete.Enabled = mCurItem.AllowDelete;
		}
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			if (Transaction != AdapterPanel.Transaction.Add)
			{
				// Extension objects cannot be copied; Copy returns null.
				return null;
			}
			try
			{
				mXOs.Add(Name, "", "", "", "");
				if (mLogger.IsInfoEnabled)
				{
					mLogger.Info(this.Name + " \"" + Name + "\" Added.");
				}
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(Name, this.Name, "", e);
			}
			mCurItem = mXOs[Name];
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
				mXOs.Remove(mCurItem.Name);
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
			if (Transaction != AdapterPanel.Transaction.Modify)
			{
				return null;
			}
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Object reference is not set to an object.", null);
			}
			try
			{
				if (mCurItem.AllowEdit)
				{
					mCurItem.Description.RawValue = txtDescr.Text;
					mCurItem.Library.RawValue = txtLib.Text;
					mCurItem.Class.RawValue = txtClass.Text;
					mCurItem.Urn.RawValue = txtUrn.Text;
				}
				base.DoApply();
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(mCurItem.Name, this.Name, "", e);
			}
			return mCurItem;
		}
		protected override void DoReset()
		{
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Object reference is not set to an object.", null);
			}
			Populate(mCurItem.Name);
		}
		protected override void RegisterBaseChangeCallBacks()
		{
			txtDescr.TextChanged += MarkDirty;
			txtLib.TextChanged += MarkDirty;
			txtClass.TextChanged += MarkDirty;
			txtUrn.TextChanged += MarkDirty;
		}
		public override bool Initialized => base.Initialized && (object)mXOs == (object)mAdap.XsltExtensionObjects;

		public override object this[string key] => mXOs[key];

		public ValidationItemCollection ValidateItems()
		{
			// Hidden panel validates all objects; visible panel validates only the current one.
			if (!Visible)
			{
				if (Initialized)
				{
					ValidationItemCollection ret = new ValidationItemCollection();
					foreach (XsltExtensionObject xo in mXOs.AllValues)
					{
						ret.AddRange(xo.Validate());
					}
					return ret;
				}
			}
			else if ((object)mCurItem != null)
			{
				mCurItem.Validate();
				return mCurItem.ValidationErrors;
			}
			return null;
		}
	}
}

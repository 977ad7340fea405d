/*
 * Edits custom services that live in named groups inside the adapter's CustomServices collection,
 * which DoInitialize caches. Each service is addressed by a composite key: the encoded group name,
 * a ".", then the encoded service name. GetKeys splits that key and GetCustomService resolves it,
 * returning null on any failure. mCurItem is the state shared by the Do* overrides: DoPopulate and
 * DoAdd set it, and DoApply, DoDelete and DoReset act on it, so one of the first two must run
 * before the others.
 */
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System;
using System.Collections;
using System.ComponentModel;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel
{
	public class CustomServiceGroups : AdapterPanelBase, IValidatingPanel, IServicePanel
	{
		private IContainer components;
		/// <summary>
		/// Cached by DoInitialize; Initialized compares it by reference with the adapter's current
		/// collection.
		/// </summary>
		private CustomServiceGroupsCollection mCSGs;
		private CustomService mCurItem;
		public CustomServiceGroups(string name)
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
			pnlTabs.SuspendLayout();
			SuspendLayout();
			btnNew.Name = "btnNew";
			btnNew.Visible = false;
			btnDelete.Name = "btnDelete";
			btnDelete.Visible = false;
			btnReset.Name = "btnReset";
			btnApply.Name = "btnApply";
			tabControl1.Name = "tabControl1";
			tabControl1.Size = new System.Drawing.Size(712, 417);
			pnlTabs.Name = "pnlTabs";
			pnlTabs.Size = new System.Drawing.Size(712, 417);
			AutoScrollMinSize = new System.Drawing.Size(400, 0);
			Name = "CustomServiceGroups";
			Size = new System.Drawing.Size(712, 448);
			pnlTabs.ResumeLayout(false);
			ResumeLayout(false);
		}
		/// <summary>
		/// A reference comparison, so this turns false once the adapter holds a different
		/// CustomServices instance, even if its contents match.
		/// </summary>
		public override bool Initialized => base.Initialized && (object)mCSGs == (object)mAdap.CustomServices;

		/// <summary>
		/// Takes a composite "group.name" key and yields null, not an exception, for a malformed or
		/// unknown key.
		/// </summary>
		public override object this[string key] => GetCustomService(key);

		/// <summary>
		/// Enumerates the groups, not the services inside them, and returns null rather than an
		/// empty enumerator before initialization.
		/// </summary>
		public override IEnumerator GetEnumerator()
		{
			if ((object)mCSGs == null)
			{
				return null;
			}
			return mCSGs.AllValues.GetEnumerator();
		}
		protected override void DoInitialize(IMelneLioControl Adap)
		{
			base.DoInitialize(Adap);
			mCSGs = mAdap.CustomServices;
		}
		protected override void DoPopulate(string Name)
		{
			if ((object)(mCurItem = GetCustomService(Name)) == null)
			{
				throw new AdapterPanelException(Name, "", "Service reference is not set to an object.", null);
			}
			ClearCustomSections();
			AddCustomSections(mCurItem);
		}
		protected override object DoAdd(string Name, ServiceBase Template)
		{
			CustomServiceCollection csg2;
			switch (Transaction)
			{
				// The template must be a CustomServiceTemplate, and its GroupName picks the target
				// group; a bad cast or a missing group is wrapped in AdapterPanelException.
				case AdapterPanel.Transaction.Add:
					if ((object)Template == null)
					{
						throw new AdapterPanelException(Name, "", "Template reference is not set to an object.", null);
					}
					try
					{
						CustomServiceTemplate templ = (CustomServiceTemplate)Template;
						csg2 = mCSGs[templ.GroupName];
						csg2.Add(templ, Name);
						if (mLogger.IsInfoEnabled)
						{
							mLogger.Info(Template.Name + " \"" + Name + "\" Added to " + csg2.GroupName + ".");
						}
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(Name, Template.Name, "", e);
					}

					// After a successful add, the new service becomes the current item and is what
					// this method returns.
					mCurItem = csg2[Name];
					break;
				case AdapterPanel.Transaction.Copy:
					if ((object)mCurItem == null)
					{
						throw new AdapterPanelException(Name, "", "Service reference to copy from is not set to an object.", null);
					}
					try
					{
						// When AllowCopy is false nothing is copied, and the source item is
						// returned unchanged.
						if (mCurItem.AllowCopy)
						{
							CustomServiceCollection csg = mCSGs[mCurItem.GroupName];
							mCurItem = csg.Copy(mCurItem, Name);
							if (mLogger.IsInfoEnabled)
							{
								mLogger.Info("Copied " + mCurItem.TemplateName + " \"" + mCurItem.Name + "\" to \"" + Name + "\".");
							}
						}
					}
					catch (Exception e)
					{
						throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
					}
					break;
			}
			return mCurItem;
		}
		protected override object DoApply()
		{
			var tran = Transaction;
			if (tran == AdapterPanel.Transaction.Modify)
			{
				if ((object)mCurItem == null)
				{
					throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
				}
				try
				{
					// An item that does not allow editing skips the base apply but is still
					// returned as if applied.
					if (mCurItem.AllowEdit)
					{
						base.DoApply();
					}
				}
				catch (Exception e)
				{
					throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
				}
			}
			else
			{
				// Add, Copy and other transactions apply nothing here and return null.
				return null;
			}
			return mCurItem;
		}
		protected override void DoDelete()
		{
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
			}
			try
			{
				// The group is found through the item's template GroupName, which relies on the
				// template being a CustomServiceTemplate.
				CustomServiceCollection grp = mCSGs[((CustomServiceTemplate)mCurItem.Template).GroupName];
				((ServiceBaseCollection)grp).Remove(mCurItem.Name);
				if (mLogger.IsInfoEnabled)
				{
					mLogger.Info(mCurItem.TemplateName + " \"" + mCurItem.Name + "\" Deleted from " + grp.GroupName + ".");
				}
			}
			catch (Exception e)
			{
				throw new AdapterPanelException(mCurItem.Name, mCurItem.TemplateName, "", e);
			}
		}
		protected override void DoReset()
		{
			if ((object)mCurItem == null)
			{
				throw new AdapterPanelException("", "", "Service reference is not set to an object.", null);
			}
			// Each part is encoded again so GetKeys can split on the first "." and decode back the
			// same group and name.
			Populate(StringUtility.EncodeString(mCurItem.GroupName) + "." + StringUtility.EncodeString(mCurItem.Name));
		}
		protected override void RegisterBaseChangeCallBacks()
		{
		}
		private CustomService GetCustomService(string key)
		{
			if ((object)mCSGs == null)
			{
				return null;
			}
			try
			{
				// Any failure is swallowed, including a key with no ".", an unknown group or an
				// unknown name.
				GetKeys(key, out string group, out string name);
				return mCSGs[group][name];
			}
			catch
			{
				return null;
			}
		}
		private void GetKeys(string CompositKey, out string GroupName, out string Name)
		{
			// For "Grp.svc", IndexOf gives 3, so group is "Grp" and name is "svc". With no "." the
			// index is -1 and Substring(0, -1) throws, which the caller catches.
			int ix = CompositKey.IndexOf(".");
			string group = CompositKey.Substring(0, ix);
			string name = CompositKey.Substring(ix + 1);
			GroupName = StringUtility.DecodeString(group);
			Name = StringUtility.DecodeString(name);
		}

		public ValidationItemCollection ValidateItems()
		{
			// When hidden and initialized, this validates every service in every group. When
			// visible, it validates only the current item. Otherwise it returns null.
			if (!Visible)
			{
				if (Initialized)
				{
					ValidationItemCollection ret = new ValidationItemCollection();
					foreach (object oCsg in mCSGs.AllValues)
					{
						CustomServiceCollection csg = (CustomServiceCollection)oCsg;
						foreach (CustomService cs in ((ServiceBaseCollection)csg).AllValues)
						{
							ret.AddRange(cs.Validate());
						}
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
		public Templates Templates => throw new NotSupportedException();
    }
}

/*
 * Holds a read-only name: both constructors turn editing off, then store the raw text and resolve
 * global variable tokens through the parent's adapter when one exists. Validate flags any "%%"
 * left unresolved, as an error for an enabled parent and a warning otherwise.
 */
using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Summary description for NameProperty.
	/// </summary>
	public class NameProperty : Property
	{
		public NameProperty(IServiceBase Parent, string Name, XmlReader reader) : base(Parent, Name, reader)
		{
			init(reader.ReadString());
		}

		public NameProperty(IServiceBase Parent, string Name, string value) : base(Parent, Name)
		{
			init(value);
		}

		private void init(string RawValue)
		{
			// Turning editing off makes AllowEdit false, so the inherited RawValue setters throw;
			// SetValue itself does not check it.
			mEdit = false;
			SetValue(RawValue);
		}

		protected override void SetValue(object value)
		{
			mRawVal = value.ToString();

			if (mAdapter != null)
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			else
				mVal = mRawVal;
		}

		public override ValidationItemCollection Validate()
		{
			if (mParent != null)
			{
				// Clears errors from earlier runs before this check adds its own.
				base.Validate();
				ValidationItemType severity = ValidationItemType.Warning;

				if (mParent.Enabled)
					severity = ValidationItemType.Error;

				string srcString = ValueString;

				// correct values never contain global variable tokens
				if (srcString.IndexOf("%%", 0, srcString.Length) >= 0)
					mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, severity, "Value contains unresolved references to global variables but the name is read-only and cannot be changed"));
			}

			return mErr;
		}

		public string Value
		{
			get{return Convert.ToString(mVal);}
		}

		/// <summary>
		/// The empty override leaves out the AllowEdit attribute that the base version writes.
		/// </summary>
		public override void WriteAttributes(XmlTextWriter writer)
		{
			// System.Name never has attributes
		}
	}
}

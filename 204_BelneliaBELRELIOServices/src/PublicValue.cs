/*
 * Holds one value read by PublicAccess.GetValues along with the identifier and name it came from.
 * Assigning Value replaces the held object with the string and immediately writes it back through
 * SetValues, which stages it in the definition's builder; nothing is saved until CommitChanges.
 */
using System;
namespace Belnelia.BELRELIO.Services
{

	public class PublicValue : IPublicValue
	{
		private IPublicAccess publicAccess;
		private string stringIdentifier;
		private string name;
		private object val;
		private bool isWriteable = true;

		public PublicValue(IPublicAccess publicAccess, string stringIdentifier, string name, object val)
		{
			this.publicAccess = publicAccess;
			this.stringIdentifier = stringIdentifier;
			this.name = name;
			this.val = val;
		}

		public string Name
		{
			get { return name; }
		}

		public Type PropertyType
		{
			get
			{
				// Null when no value is held; after a non-null string is assigned through Value
				// this becomes String.
				if (val != null)
					return this.val.GetType();

				return null;
			}
		}

		public string Value
		{
			get
			{
				if (val != null)
					return val.ToString();

				return null;
			}
			set
			{
				val = value;
				publicAccess.SetValues(stringIdentifier, new IPublicValue[] { this } );
			}
		}

		public object RawValue
		{
			get { return this.val; }
		}

		public bool IsWriteable
		{
			get { return this.isWriteable; }
			set { this.isWriteable = value; }
		}
	}
}

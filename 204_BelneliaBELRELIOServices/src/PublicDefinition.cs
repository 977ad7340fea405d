namespace Belnelia.BELRELIO.Services
{
	using System;
	using Belnelia.Enterprise;

	/// <summary>
	/// A lightweight handle: each property calls GetValues again and caches nothing.
	/// </summary>
	public class PublicDefinition : IPublicDefinition
	{
		private string stringIdentifier;
		private IPublicAccess publicAccess;

		public PublicDefinition(IPublicAccess publicAccess, string stringIdentifier)
		{
			this.publicAccess = publicAccess;
			this.stringIdentifier = stringIdentifier;
		}

		public IPublicAccess PublicAccess 
		{
			get { return this.publicAccess; }
		}

		public string StringIdentifier
		{
			get	{ return this.stringIdentifier; }
		}

		/// <summary>
		/// Gets the raw integer id of the definition.  Throws a FormatException
		/// if the value of the !ID identifier is not an integer.
		/// </summary>
		public int IntegerIdentifier
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!ID" });

				// values[0].Value is null when the ID value is missing; Convert.ToInt32 turns a
				// null string into 0.
				return Convert.ToInt32(values[0].Value);
			}
		}

		/// <summary>
		/// Gets the IPublicValue wrapper for the Name of the item.
		/// </summary>
		public IPublicValue Name
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!Name" });

				return values[0];
			}
		}

		/// <summary>
		/// Gets the Guid identifier of the definition.  Throws an exception
		/// if the value of the !Guid identifier is not a Guid.
		/// </summary>
		public Guid GuidIdentifier
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!Guid" });

				// Guid's constructor throws on a null or badly formatted string.
				return new Guid(values[0].Value);
			}
		}

		/// <summary>
		/// Gets the raw string value of the description for the item.
		/// </summary>
		public IPublicValue Description
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!Description" });

				return values[0];
			}
		}

		/// <summary>
		/// Gets the begin time of the definition.  Returns null if
		/// the value of the !TimeBegin identifier cannot be parsed as a DateTime.
		/// </summary>
		public DateTime? TimeBegin
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!TimeBegin" });

				try
				{
					// Parses with the current culture, so the result depends on the thread
					// culture. Any parse failure, including null, gives null.
					return DateTime.Parse(values[0].Value);
				}
				catch
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Gets the end time of the definition.  Returns null if
		/// the value of the !TimeEnd identifier cannot be parsed as a DateTime.
		/// </summary>
		public DateTime? TimeEnd
		{
			get
			{
				IPublicValue[] values = this.PublicAccess.GetValues(this.StringIdentifier, new string[] { "!TimeEnd" });

				try
				{
					return DateTime.Parse(values[0].Value);
				}
				catch
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Gets whether or not the item that this object wraps has any
		/// uncommitted changes.  Always returns false.
		/// </summary>
		public bool HasChanged
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Not supported on a definition; throws NotImplementedException.
		/// </summary>
		public void CommitChanges()
		{
			throw new NotImplementedException();
		}
	}
}

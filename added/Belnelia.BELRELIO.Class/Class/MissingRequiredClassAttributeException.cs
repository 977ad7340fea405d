using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Validation error: a required class attribute of an item has no value.
	/// </summary>
	[Serializable]
	public class MissingRequiredClassAttributeException : ValidationException
	{
		public MissingRequiredClassAttributeException(IIdentifier identifier, object constraint, string msg)
			: base(identifier, constraint, msg)
		{
		}
	}
}

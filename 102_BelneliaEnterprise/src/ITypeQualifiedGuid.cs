using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Type qualified Guid based identifier.  Indicates the Type of the item to which the Guid
	/// refers.
	/// </summary>
	public interface ITypeQualifiedGuid : IIdentifier, ITypeQualifiedQuery
	{
		/// <summary>
		/// This identifier uses a guid and is qualified by ItemType.
		/// </summary>
		Guid Guid{ get; }
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Type qualified int based identifier.  Indicates the Type of the item to which the id
	/// refers.
	/// </summary>
	public interface ITypeQualifiedIdentifier : IIdentifier, ITypeQualifiedQuery
	{
		/// <summary>
		/// This identifier uses an int ID and is qualified by ItemType.
		/// </summary>
		int ID{ get; }
	}
}

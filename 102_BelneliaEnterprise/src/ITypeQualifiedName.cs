namespace Belnelia.Enterprise
{
	/// <summary>
	/// ITypeQualifiedName identifer identifies an item
	/// by name.
	/// </summary>
	public interface ITypeQualifiedName : IIdentifier, ITypeQualifiedQuery
	{
		/// <summary>
		/// This identifier uses a name and is qualified by ItemType.
		/// </summary>
		string Name{ get; }
	}
}

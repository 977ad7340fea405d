namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IIdentifierFactory.
	/// </summary>
	public interface IIdentifierFactory
	{
		/// <summary>
		/// Creates an identifier for an item.
		/// </summary>
		IIdentifier CreateIdentifier( object item );
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This interface is mostly for temporary usage to handle a corner case in IIdentifierID/1.
	/// In versions prior to 4.0, the primary method
	/// for determining ID's and managing defaultID's was to use Incrementor based database tables.
	/// Deleted Incrementor based ID's would actually result in holes in the managable ID's for
	/// an item type.  However, with the conversion over to Oracle Sequences, defaultID are now managed
	/// in a "recycled" manner.  However, there exists circumstances where IIdentifierID/1 deletes an
	/// item (recycling that old id for a new object) and then there is loose hanging references to that
	/// ITypeQualifiedIdentifier (from say an intersection table), the "new" object gets selected on
	/// erroneously.  Using a query that uses the ITypeQualifiedIdentifierArray gets around that corner
	/// case using cascaded relationships in the DBMS schema.
	/// This should never be used for a Foreign IdentiferID.
	/// </summary>
	public interface ITypeQualifiedIdentifierArray : IIdentifier, ITypeQualifiedQuery
	{
		/// <summary>
		/// Matching on several IDs avoids picking up a new object that was given a recycled ID. It
		/// must not be used for a foreign IIdentifierID.
		/// </summary>
		int[] IDs{ get; }
	}
}

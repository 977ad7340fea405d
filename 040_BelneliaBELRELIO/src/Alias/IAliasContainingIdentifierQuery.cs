using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a query for finding what alias definitions contain
	/// a given identifier.
	/// This is specfically an IQuery designed for the RDBMS Implementation
	/// and is not intended to be used directly in SyncPro client code.
	/// </summary>
	public interface IAliasContainingIdentifierQuery : IDescribedQuery, IQuery
	{

		/// <summary>
		/// Gets the identifier being searched for.
		/// </summary>
		IIdentifier Identifier { get; }

	}

}

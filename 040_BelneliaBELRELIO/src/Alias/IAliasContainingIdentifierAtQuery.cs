using Belnelia.Enterprise;
using System;

namespace Belnelia.BELRELIO.Alias
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a query for finding what alias definitions contain
	/// a given indentifier at a given date and time.
	/// This is specfically an IQuery designed for the RDBMS Implementation
	/// and is not intended to be used directly in SyncPro client code.
	/// </summary>
	public interface IAliasContainingIdentifierAtQuery : IDescribedQuery, IQuery
	{

		/// <summary>
		/// Gets the identifier being searched for.
		/// </summary>
		IIdentifier Identifier { get; }

		/// <summary>
		/// Gets the value of the AtTime property.
		/// </summary>
		DateTime AtTime { get; }

	}

}

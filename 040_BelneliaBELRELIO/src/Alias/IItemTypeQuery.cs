using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a query for finding information based on
	/// a type of item.
	/// 
	/// This interface is less generic than the IRepositoryQuery, which is
	/// a base interface for this interface.
	///
	/// This is specfically an IQuery designed for the RDBMS Implementation
	/// and is not intended to be used directly in SyncPro client code.
	/// </summary>
	public interface IItemTypeQuery : IQuery
	{
		/// <summary>
		/// The type of object that is being searched for in the query.
		/// </summary>
		Type[] ItemTypes { get; }
	}
}

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This is the interface implemeneted by the item and collection controllers for use
	/// by the container
	/// </summary>
	public interface IAliasRepositoryController : IRepositoryController, IQueryProcessor
	{

		/// <summary>
		/// Gets the item and item collection controllers for use in managing
		/// specific alias concepts
		/// </summary>
		IAliasRepositoryQueryFactory AliasQueryFactory		{ get; }
	}
}

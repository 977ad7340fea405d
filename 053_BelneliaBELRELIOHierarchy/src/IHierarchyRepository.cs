using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface that represents a Hierarchy Repository.
	/// </summary>
	public interface IHierarchyRepository : IRepository, IRepositoryQueryProcessor
	{
		/// <summary>
		/// The collection of Levels defined in the Hierarchy Repository.
		/// </summary>
		IHierarchyLevelCollection Levels { get; }


		/// <summary>
		/// The collection of Hierarchies defined in the Hierarchy Repository.
		/// </summary>
		IHierarchyCollection Hierarchies { get; }
	}
}

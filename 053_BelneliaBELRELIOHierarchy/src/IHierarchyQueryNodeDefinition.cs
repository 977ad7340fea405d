using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for Hierarchy Query Node Definition.
	/// </summary>
	public interface IHierarchyQueryNodeDefinition : IHierarchyNodeDefinition, IIdentity
	{
		/// <summary>
		/// Query definition of this node.
		/// </summary>
		IQueryDefinition QueryDefinition {get;}


		/// <summary>
		/// Component types this query node applies to.
		/// </summary>
		System.Type[] ApplicableComponents {get;}
	}
}

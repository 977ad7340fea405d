using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for Hierarchy Class Node Definition.
	/// </summary>
	public interface IHierarchyClassNodeDefinition : IHierarchyNodeDefinition, IIdentity
	{
		/// <summary>
		/// Returns the base Class Definition of this Node.
		/// </summary>
		IClassDefinition BaseClassDefinition { get; }

		/// <summary>
		/// Returns the base Class Definition ID of this Node.
		/// </summary>
		int BaseClassDefinitionID { get; }

		/// <summary>
		/// Types this class node applies to; may be a different set per node.
		/// </summary>
		System.Type[] ApplicableComponents {get;}
	}
}

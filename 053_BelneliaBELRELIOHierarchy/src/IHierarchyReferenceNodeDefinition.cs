using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The interface for a node that acts as a reference to another node.
	/// </summary>
	public interface IHierarchyReferenceNodeDefinition : IHierarchyNodeDefinition, IIdentity
	{
		/// <summary>
		/// The ID of the top level hierarchy.
		/// </summary>
		[ReferencedItemExists(AtEnd=true, AllowNull=true)]
		IIdentifier ReferencedHierarchyIdentifier {get;}


		/// <summary>
		/// The ID of the hierarchy node being referenced.
		/// </summary>
		int ReferencedNodeID {get;}


		/// <summary>
		/// The ID of the referenced hierarchy node.
		/// </summary>
		int ConfiguredID {get;}


		/// <summary>
		/// The name of the referenced hierarchy node.
		/// </summary>
		string ConfiguredName {get;}


		/// <summary>
		/// The GUID of the referenced hierarchy node.
		/// </summary>
		Guid ConfiguredGuid {get;}


		/// <summary>
		/// The content Id of the referenced hierarchy node.
		/// </summary>
		[ReferencedItemExists(AtEnd=true, AllowNull=true)]
		IIdentifier ConfiguredContentIdentifier {get;}
	}
}

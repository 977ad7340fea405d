using System;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface for HierarchyNode Builder.
	/// </summary>
	public interface IHierarchyNodeDefinitionBuilder
	{
		/// <summary>
		/// Returns the ID of this NodeDefinition.
		/// </summary>
		int ID { get; }


		/// <summary>
		/// Returns the GUID of this NodeDefinition builder.
		/// </summary>
		Guid Guid { get; }


		/// <summary>
		/// Gets or sets the Name of this Node Definition builder.
		/// </summary>
		string Name { get; set; }


		/// <summary>
		/// Resets ID, Guid and Name, so the builder no longer names an existing node.
		/// </summary>
		void ClearIdentity();


		/// <summary>
		/// Sets ID, Guid and name together, keeping the builder bound to one stored node.
		/// </summary>
		void SetIdentity(int id, Guid guid, string name);


		/// <summary>
		/// Leaves Name as it is and changes only ID and Guid.
		/// </summary>
		void SetIdentity(int id, Guid guid);


		/// <summary>
		/// Clears this NodeDefinition.
		/// </summary>
		void Clear();


		/// <summary>
		/// Copy this NodeDefinition.
		/// </summary>
		void Copy(IIdentity other);


		/// <summary>
		/// Gives the builder a fresh identity, as needed for nodes that do not yet exist.
		/// </summary>
		void CreateIdentity();


		/// <summary>
		/// Gets or sets the ID of the ParentNode of this node.
		/// </summary>
		int ParentNodeID { get; set; }


		/// <summary>
		/// Gets or sets the IHierarchyNodeDefinitionBuilder of the ParentNode of this node.
		/// </summary>
		IHierarchyNodeDefinitionBuilder ParentNode { get; set; }


		/// <summary>
		/// Resolves the path to a parent builder, attaches it, and returns that parent.
		/// </summary>
		IHierarchyNodeDefinitionBuilder SetParentNode(string parentNodePath);


		/// <summary>
		/// Gets or sets the ContentIdentiestier of this node.
		/// </summary>
		IIdentifier ContentIdentifier { get; set; }


		/// <summary>
		/// Sets the ContentIdentifier.
		/// </summary>
		IIdentifier SetContentIdentifier(string identifier);


		/// <summary>
		/// Takes content from a repository item rather than a bare identifier.
		/// </summary>
		void SetContent(IRepositoryItem item);


		/// <summary>
		/// Gets or sets ContentType of this node.
		/// </summary>
		Type ContentType { get; set; }


		/// <summary>
		/// Gets or sets the Node type.
		/// </summary>
		HierarchyNodeType NodeType { get; set; }


		/// <summary>
		/// Gets or sets the HierarchyLevelID.
		/// </summary>
		int HierarchyLevelID { get; set; }


		/// <summary>
		/// Gets or sets the IHierarchyLevelDefinition of this node.
		/// </summary>
		IHierarchyLevelDefinition HierarchyLevel { get; }


		/// <summary>
		/// Returns the level ID of the level definition which corresponds
		/// to an item in a given class heirarchy.
		/// </summary>
		/// <param name="item">The item which must match a class in the
		/// item's heirarchy and a hierarchy definition's level.</param>
		int SetHierarchyLevel(IIdentity item);


		/// <summary>
		/// Gets or sets the QueryDefinition for Query nodes.
		/// </summary>
		IQueryDefinition QueryDefinition { get; set; }


		/// <summary>
		/// Gets or sets the ApplicableComponents.
		/// </summary>
		Type[] ApplicableComponentTypes { get; set; }


		/// <summary>
		/// Gets or Sets the IClassDefinition of a Class Node.
		/// </summary>
		IClassDefinition BaseClassDefinition { get; set; }


		/// <summary>
		/// Gets or Sets the ClassDefinitionID of a Class Node.
		/// </summary>
		int BaseClassDefinitionID { get; set; }


		/// <summary>
		/// Gets or sets the ReferencedNodeID of a Reference Node.
		/// </summary>
		int ReferencedNodeID { get; set; }


		/// <summary>
		/// Clones and returns a deep copy of the HierarchyNodeDefinitionBuilder.
		/// NodeName of the cloned copy begins with "Copy_Of_".
		/// </summary>
		IHierarchyNodeDefinitionBuilder Clone();


		/// <summary>
		/// Depth of this node below the root.
		/// </summary>
		int GenerationCount { get; }


		/// <summary>
		/// Gets or sets the ImageName of this node.
		/// </summary>
		string ImageName { get; set; }


		/// <summary>
		/// Gets or sets the ImageOpenName of this node.
		/// </summary>
		string ImageOpenName { get; set; }


		/// <summary>
		/// Writable here; the Move methods on the hierarchy builder also reorder siblings.
		/// </summary>
		int SortIndex { get; set; }


		/// <summary>
		/// Gets all the child nodes of a node.
		/// </summary>
		IHierarchyNodeDefinitionBuilder[] ChildNodes { get; }


		/// <summary>
		/// Address the node's tooltip is read from.
		/// </summary>
		string ToolTipURL { get; set; }


		/// <summary>
		/// Gets the IAttributeDictionaryBuilder for this Hierarchy Node from within a builder object.
		/// </summary>
		IAttributeDictionaryBuilder AttributesBuilder { get; }
	}
}

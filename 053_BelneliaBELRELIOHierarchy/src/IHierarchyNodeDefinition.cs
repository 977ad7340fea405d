using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;
using System.Collections;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Interface that represents a hierarchy node.
	/// </summary>
	public interface IHierarchyNodeDefinition : IIdentity
	{
		/// <summary>
		/// The object referenced by of this node.
		/// </summary>
		[ReferencedItemExists(AtEnd=true, AllowNull=true)]
		IIdentifier ContentIdentifier {get;}


		/// <summary>
		/// The parent of this node
		/// </summary>
		IHierarchyNodeDefinition ParentNode {get;}


		/// <summary>
		/// The ID of the parent node.
		/// </summary>
		int ParentNodeID {get;}


		/// <summary>
		/// The children of this node
		/// </summary>
		IHierarchyNodeDefinition[] ChildNodes {get;}


		/// <summary>
		/// Returns an array of sorted child nodes against the passed SortOrder.
		/// </summary>
		/// <returns>An array of child nodes.</returns>
		IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder);


		/// <summary>
		/// Return all children and all childrens children for this node. This is achieved by
		/// performing a breadth first search of the node.
		/// </summary>
		IHierarchyNodeDefinition[] AllChildNodes { get; }


		/// <summary>
		/// The expected content type of the referenced object.
		/// </summary>
		Type ContentType {get;}


		/// <summary>
		/// The structure definition of this node.
		/// </summary>
		IHierarchyLevelDefinition Level {get;}


		/// <summary>
		/// The ID of the structure definition of this node.
		/// </summary>
		int LevelID {get;}


		/// <summary>
		/// The hierarchy that this node belongs to
		/// </summary>
		IHierarchyDefinition Hierarchy {get;}


		/// <summary>
		/// The Generation of this Node.
		/// </summary>
		int GenerationCount { get; }


		/// <summary>
		/// The Path of this Node.
		/// </summary>
		string Path {get;}


		/// <summary>
		/// returns the image name of this Node either as defined by this node
		/// or inherited from the Node Type.
		/// </summary>
		string ImageName {get;}


		/// <summary>
		/// returns the open image name of this Node either as defined by this node
		/// or inherited from the Node Type.
		/// </summary>
		string ImageOpenName {get;}


		/// <summary>
		/// Position used by the ByNodeSortIndex sort orders.
		/// </summary>
		int SortIndex {get;}


		/// <summary>
		/// Method form of ImageName; the property may fall back to the node type's image.
		/// </summary>
		string GetImageName();


		/// <summary>
		/// Method form of ImageOpenName, with the same fallback.
		/// </summary>
		string GetImageOpenName();


		/// <summary>
		/// True for nodes that stand in for another node, as IHierarchyConfiguredNode does.
		/// </summary>
		bool ConfigurationNode { get; }


		/// <summary>
		/// Tells callers which specialised node interface, such as query, class or reference, the
		/// node also implements.
		/// </summary>
		HierarchyNodeType NodeType { get; }


		/// <summary>
		/// Address the node's tooltip is read from, if one is set.
		/// </summary>
		string ToolTipURL { get; }


		/// <summary>
		/// Returns the UserDefinedAttributes for this node. 
		/// </summary>
		/// <remarks>
		/// This less general method was designed primarily
		/// with UnityWeb in mind, which does not have access
		/// to the FMWeb IAttributedItem services generally
		/// available to other WebSpace applications.
		/// 
		/// The dictionary returned is simply a shallow copy
		/// of the actual dictionary.  The entries it contains
		/// are the actual attribute values, therefore
		/// if you '=' operator common types such as
		/// integers and strings, the actual item from
		/// the source will not be impacted.  Changing
		/// the state of the attributes in the result
		/// will not change the state of the attributes
		/// for the actual node.  As a matter of fact,
		/// if you attempt to do a similar operation in
		/// the reverse direction, you will not be able
		/// to perform a setter operation on the 
		/// specific attribute keys; rather, you will
		/// have to use AttributesBuilder and
		/// internal mutation methods.
		/// </remarks>
		IDictionary Attributes { get; }
	}
}

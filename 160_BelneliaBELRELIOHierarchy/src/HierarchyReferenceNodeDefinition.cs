using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Summary description for HierarchyReferenceNode.
	/// </summary>
	[Serializable]
	public class HierarchyReferenceNodeDefinition : HierarchyNodeDefinition, IHierarchyReferenceNodeDefinition, IHierarchyConfiguredNode
	{
		/// <summary> The <see cref="HierarchyNodeReferenceDefinition"/> for this reference. Will be
		/// null if the referenced node could not be resolved. </summary>
		private readonly HierarchyNodeReferenceDefinition nodeReferenceDefinition;

        private static readonly IHierarchyNodeDefinition[] noMatchingNodes = new IHierarchyNodeDefinition[0];

		/// <summary> Contains child nodes of the configured node (this reference node) that match the
		/// source of the reference. For example, if the reference is to an InstanceNodeType and the
		/// configured node has child nodes under the referenced node then these child nodes will be
		/// in this array. If there are no child nodes then this will be an empty array. </summary>
		private IHierarchyNodeDefinition[] children = noMatchingNodes;


		/// <summary>
		/// Leaves the reference unresolved, so the identity properties and child nodes fall back to
		/// the configured raw values.
		/// </summary>
		public HierarchyReferenceNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData)
			: base(hierarchy, parent, rawData)
		{
			nodeReferenceDefinition = null;
		}

		public HierarchyReferenceNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData, IHierarchyDefinition refHierarchy)
			: base(hierarchy, parent, rawData)
		{
			nodeReferenceDefinition = null;

			IHierarchyNodeDefinition referenced;
			// A referenced ID of 0 means the other hierarchy's root; any other ID is looked up in
			// its node collection. The cast requires refHierarchy to be a HierarchyDefinition.
			// When no node is found the reference stays null and the node behaves as unresolved.
			if (rawNodeData.ReferencedNodeID == 0)
			{
				referenced = refHierarchy.RootNode;
			}
			else
			{
				referenced = ((HierarchyDefinition)refHierarchy).Nodes.FindNode(rawNodeData.ReferencedNodeID);
			}

			if (referenced != null)
			{
				nodeReferenceDefinition = new HierarchyNodeReferenceDefinition(hierarchy, parent, referenced);
			}
		}

		/// <summary>
		/// ID, Guid, Name and ContentIdentifier report the target's values when resolved. The
		/// Configured properties always return this node's own stored values.
		/// </summary>
		override public int ID
		{
			get
			{
				if (nodeReferenceDefinition != null)
					return nodeReferenceDefinition.ID;
				return base.ID;
			}
		}

		override public Guid Guid
		{
			get
			{
				if (nodeReferenceDefinition != null)
					return nodeReferenceDefinition.Guid;
				return base.Guid;
			}
		}

		override public String Name
		{
			get
			{
				if (nodeReferenceDefinition != null)
					return nodeReferenceDefinition.Name;
				return base.Name;
			}
		}

		override public HierarchyNodeType NodeType
		{
			get{return HierarchyNodeType.Reference;}
		}

		override public IIdentifier ContentIdentifier
		{
			get
			{
				if (nodeReferenceDefinition != null)
					return nodeReferenceDefinition.ContentIdentifier;
				return rawNodeData.ContentIdentifier;
			}
		}

		public int ReferencedNodeID
		{
			get{return rawNodeData.ReferencedNodeID;}
		}

		public int ConfiguredID
		{
			get{return rawNodeData.ID;}
		}

		public String ConfiguredName
		{
			get{return rawNodeData.Name;}
		}

		public Guid ConfiguredGuid
		{
			get{return rawNodeData.Guid;}
		}

		public IIdentifier ConfiguredContentIdentifier
		{
			get{return rawNodeData.ContentIdentifier;}
		}

		/// <summary>
		/// Gets the child nodes of this reference 'node'. If this reference node resolves
		/// to a valid HierarchyNodeReferenceDefinition (ie a valid node) then this call 
		/// will delegate to that nodes ChildNodes. Otherwise an empty array will be returned.
		/// </summary>
		/// <value></value>
		public override IHierarchyNodeDefinition[] ChildNodes
		{
			// The sort order is built from Hierarchy.ChildSortOrder on every call.
			get 
			{ 
				// pass in the specialized HierarchyChildSortOrder for the referenced hierarchy
				return SortedChildNodes( Hierarchy.CreateChildSortOrder(Hierarchy.ChildSortOrder) );
			}
		}

		/// <summary>
		/// Gets the child nodes of this reference 'node'. If this reference node resolves
		/// to a valid HierarchyNodeReferenceDefinition (ie a valid node) then this call 
		/// will delegate to that nodes ChildNodes. Otherwise an empty array will be returned.
		/// </summary>
		/// <value></value>
		public override IHierarchyNodeDefinition[] SortedChildNodes(IHierarchySortOrder hierarchySortOrder)
		{
			// An unresolved reference falls back to the base implementation.
			if (nodeReferenceDefinition != null)
				return nodeReferenceDefinition.SortedChildNodes(hierarchySortOrder);
			return base.SortedChildNodes(hierarchySortOrder);
		}

		/// <summary>
		/// Gets the identifier of the referenced node.
		/// </summary>
		public IIdentifier ReferencedHierarchyIdentifier
		{
			// Always the raw content identifier, even when resolved, unlike ContentIdentifier.
			get { return this.rawNodeData.ContentIdentifier; }
		}
	}
}

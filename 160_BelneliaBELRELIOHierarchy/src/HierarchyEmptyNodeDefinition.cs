/*
 * A hierarchy node definition whose NodeType reports the empty-node kind. Construction and all
 * other behaviour come unchanged from HierarchyNodeDefinition through the base constructor.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyEmptyNodeDefinition : HierarchyNodeDefinition, IHierarchyEmptyNodeDefinition
	{
		public HierarchyEmptyNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData)
			: base(hierarchy, parent, rawData)
		{
		}
		public override HierarchyNodeType NodeType
		{
            get { return HierarchyNodeType.HierarchyEmptyNode; }
		}

	}
}

/*
 * A hierarchy node definition whose NodeType reports the identifier-node kind. Its constructor
 * passes hierarchy, parent and raw data straight to HierarchyNodeDefinition, which supplies
 * everything else.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyIdentifierNodeDefinition : HierarchyNodeDefinition, IHierarchyIdentifierNodeDefinition
	{
		public HierarchyIdentifierNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData)
			: base(hierarchy, parent, rawData)
		{
		}
        public override HierarchyNodeType NodeType
        {
            get { return HierarchyNodeType.HierarchyIdentifierNode; }
        }
	}
}

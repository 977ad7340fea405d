/*
 * Hierarchy node whose type is reported as Query, exposing its query definition and applicable
 * component types straight from the raw node data given at construction. The XML node writer reads
 * both.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Summary description for HierarchyQueryNodeDefinition.
	/// </summary>
	public class HierarchyQueryNodeDefinition : HierarchyNodeDefinition, IHierarchyQueryNodeDefinition
	{
		public HierarchyQueryNodeDefinition(HierarchyDefinition hierarchy, HierarchyNodeDefinition parent, HierarchyNodeRawData rawData)
			: base(hierarchy, parent, rawData)
		{
		}

		override public HierarchyNodeType NodeType
		{
			get{return HierarchyNodeType.Query;}
		}

		public IQueryDefinition QueryDefinition
		{
			get{return rawNodeData.QueryDefinition;}
		}

		/// <summary>
		/// A null or empty result makes the XML node writer omit ApplicableBELRELIOTypes.
		/// </summary>
		public Type[] ApplicableComponents
		{
			get{return rawNodeData.ApplicableComponentTypes;}
		}
	}
}

/*
 * Maps hierarchy definitions to an identity table and a timespan table, adding seven hierarchy
 * columns to the timespan table after the base attributed fields. GetTableDefinitions declares
 * those columns and GetFieldValues supplies their values in the same order, each advancing the
 * shared index by seven. Adding or reordering a column therefore means changing both methods
 * together.
 */
using System;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyCollectionSchema : AttributedCollectionSchema
	{
        public HierarchyCollectionSchema() : base() { }

        protected override string IdentityTableName { get { return "ATBPCHierarchyDef"; } }
        protected override string TimespanTableName { get { return "ATBPCHierarchyHist"; } }

        protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			base.GetFieldValues(ref index, fieldValues, item);

			// The root stays 0 when the hierarchy has no root node; a reference node stores its
			// ConfiguredID instead of its own ID.
			int root = 0;
			HierarchyDefinition hierarchy = (HierarchyDefinition) item;
			IHierarchyNodeDefinition rootNode = hierarchy.RootNode;
			if (rootNode != null)
			{
				if (rootNode is HierarchyReferenceNodeDefinition)
					root = ((HierarchyReferenceNodeDefinition)rootNode).ConfiguredID;
				else
					root = rootNode.ID;
			}

			// Booleans and the sort order are written as bytes to match the TinyInt columns.
			fieldValues.AddFieldValue(index, Convert.ToByte(hierarchy.IsContentMixed));
	        fieldValues.AddFieldValue(index + 1, Convert.ToByte(hierarchy.IsSingleInstance));
	        // The slot order follows the column order: mixed flag, single-instance flag, root
	        // node, root level, nodes ID, depth limit, sort order.
	        fieldValues.AddFieldValue(index + 2, root);
	        fieldValues.AddFieldValue(index + 3, hierarchy.RootLevelID);
	        fieldValues.AddFieldValue(index + 4, hierarchy.HierarchyNodesID);
	        fieldValues.AddFieldValue(index + 5, Convert.ToByte(hierarchy.LimitLevelDepth));
	        // Convert.ToByte on the enum gives its underlying value and throws OverflowException
	        // if that value lies outside 0 to 255.
	        fieldValues.AddFieldValue(index + 6, Convert.ToByte(hierarchy.ChildSortOrder));			
	        // If the base leaves index at 12, the values fill slots 12 to 18 and index ends at 19.
	        index = index + 7;
        }

        protected override void GetTableDefinitions(ref int index) 
		{
			// Reserves the seven slots before the base sizes the field array; the hierarchy fields
			// follow the base fields, as GetFieldValues and the loader's ProcessRecord have them.
			index = index + 7;
			base.GetTableDefinitions(ref index);
			// beginIndex is where the base left index, so the seven definitions take beginIndex to
			// beginIndex + 6 before index moves past them.
			int beginIndex = index;
        
	        // This column receives IsContentMixed from GetFieldValues; true is stored as 1 and
	        // false as 0.
	        tableDefs.AddFieldDefinition(beginIndex + 0, new ObjectFieldDefinition(beginIndex + 0, tableDefs.TimespanTable, "IsContextMixed", typeof(byte), "IsContextMixed", SqlDbType.TinyInt, 0, 0, 3, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 1, new ObjectFieldDefinition(beginIndex + 1, tableDefs.TimespanTable, "IsSingleInstance", typeof(byte), "IsSingleInstance", SqlDbType.TinyInt, 0, 0, 3, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 2, new ObjectFieldDefinition(beginIndex + 2, tableDefs.TimespanTable, "fkHierarchyNodeID", typeof(int), "fkHierarchyNodeID", SqlDbType.Int, 0, 0, 10, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 3, new ObjectFieldDefinition(beginIndex + 3, tableDefs.TimespanTable, "fkHierarchyLevelDefID", typeof(int), "fkHierarchyLevelDefID", SqlDbType.Int, 0, 0, 10, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 4, new ObjectFieldDefinition(beginIndex + 4, tableDefs.TimespanTable, "fkHierarchyNodesID", typeof(int), "fkHierarchyNodesID", SqlDbType.Int, 0, 0, 10, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 5, new ObjectFieldDefinition(beginIndex + 5, tableDefs.TimespanTable, "LimitLevelDepth", typeof(byte), "LimitLevelDepth", SqlDbType.TinyInt, 0, 0, 3, 0));
	        tableDefs.AddFieldDefinition(beginIndex + 6, new ObjectFieldDefinition(beginIndex + 6, tableDefs.TimespanTable, "ChildSortOrder", typeof(byte), "ChildSortOrder", SqlDbType.TinyInt, 0, 0, 3, 0));
	        index = index + 7;
		}
	}
}

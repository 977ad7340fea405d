/*
 * Maps hierarchy level definitions onto two database tables. GetTableDefinitions declares five
 * extra columns on the timespan table, and GetFieldValues supplies the matching five values for
 * each item. Both methods let the base handle its own columns first and then use the index it
 * returns. This keeps slot numbers equal between the definitions and the values. IdentityTableName
 * and TimespanTableName name the two tables.
 */
using System;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Attribute;
using System.Data;

namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyLevelCollectionSchema : AttributedCollectionSchema
	{
		public HierarchyLevelCollectionSchema() : base()
		{
		}

		#region virtual methods

		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			base.GetFieldValues(ref index, fieldValues, item);

			// The item must be a concrete HierarchyLevelDefinition. Any other implementation
			// raises InvalidCastException here.
			HierarchyLevelDefinition levelDef = (HierarchyLevelDefinition)item;
			// These five values fill slots index through index+4 and must keep the same order as
			// GetTableDefinitions.
			// Booleans are written as bytes to match the TinyInt column.
			fieldValues.AddFieldValue(index, Convert.ToByte(levelDef.IsComplexLevel));
			fieldValues.AddFieldValue(index+1, levelDef.ImageName);
            // fKeyParentIDs and fKeyContentTypes fill the fkLevelParentID and fkContentTypeID
            // columns.
            fieldValues.AddFieldValue(index + 2, levelDef.fKeyParentIDs);
            fieldValues.AddFieldValue(index + 3, levelDef.fKeyContentTypes);
            fieldValues.AddFieldValue(index + 4, levelDef.ImageOpenName);

            // Moves index past the five slots so any later columns start after them.
            index = index + 5;
		}

		protected override void GetTableDefinitions(ref int index) 
		{
			// Reserves the five slots before the base sizes the field array from index.
			index = index + 5;
            base.GetTableDefinitions(ref index);
		
			// All five columns go on the timespan table. IsComplexLevel is TinyInt, the two image
			// names are NVarChar, and the two foreign keys are Int.
			ObjectFieldDefinition fldDef;
			
			fldDef = new ObjectFieldDefinition(index, tableDefs.TimespanTable, "IsComplexLevel", typeof(byte), "IsComplexLevel", SqlDbType.TinyInt, 0, 0, 3, 0);
			tableDefs.AddFieldDefinition(index, fldDef);

			fldDef = new ObjectFieldDefinition(index+1, tableDefs.TimespanTable, "ImageName", typeof(System.String), "ImageName", SqlDbType.NVarChar, 50, 0, 0, 0);
			tableDefs.AddFieldDefinition(index+1, fldDef);

            fldDef = new ObjectFieldDefinition(index + 2, tableDefs.TimespanTable, "fkLevelParentID", typeof(Int32), "fkLevelParentID", SqlDbType.Int, 0, 0, 10, 0);
			tableDefs.AddFieldDefinition(index+2, fldDef);

            fldDef = new ObjectFieldDefinition(index + 3, tableDefs.TimespanTable, "fkContentTypeID", typeof(Int32), "fkContentTypeID", SqlDbType.Int, 0, 0, 10, 0);
			tableDefs.AddFieldDefinition(index+3, fldDef);
            
            fldDef = new ObjectFieldDefinition(index + 4, tableDefs.TimespanTable, "ImageOpenName", typeof(System.String), "ImageOpenName", SqlDbType.NVarChar, 50, 0, 0, 0);
            tableDefs.AddFieldDefinition(index + 4, fldDef);

            // Leaves index past these five definitions, as GetFieldValues does for the values.
            index = index + 5;
		}

		protected override string IdentityTableName
		{
            // Holds the identity rows, while the per-period values, including the five columns
            // above, go to the history table.
            get { return "ATBPCHierarchyLevelDef"; }
		}

		protected override string TimespanTableName
		{
            get { return "ATBPCHierarchyLevelHist"; }
		}
		#endregion

	}
}

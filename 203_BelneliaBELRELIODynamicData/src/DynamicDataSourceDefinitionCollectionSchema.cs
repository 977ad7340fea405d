/*
 * Describes the storage layout for dynamic data source definitions: an identity table
 * ATBPCDynamicDataSourceDef and a history table ATBPCDynamicDataSourceHist, the latter carrying
 * two extra integer columns, fkDynamicDataSourceTypeID and fkCommLayersID. GetFieldValues emits
 * the item's two values and GetTableDefinitions declares the two columns in the same order, type
 * ID then layer ID, which is also the order the loader reads them.
 */
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataSourceDefinitionCollectionSchema.
	/// </summary>
	public class DynamicDataSourceDefinitionCollectionSchema : ClassedCollectionSchema
	{
        public DynamicDataSourceDefinitionCollectionSchema() : base()
		{
		}

        protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
        {
            // Base fields first; index then points at this collection's first slot and ends two
            // past it.
            base.GetFieldValues(ref index, fieldValues, item);

            DynamicDataSourceDefinition source = (DynamicDataSourceDefinition)item;
            fieldValues.AddFieldValue(index, source.DynamicDataSourceTypeID);
            fieldValues.AddFieldValue(index + 1, source.CommunicationLayersID);
            index += 2;
        }


        protected override void GetTableDefinitions(ref int index)
        {
            index += 2;
            base.GetTableDefinitions(ref index);

            tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, tableDefs.TimespanTable,
                "fkDynamicDataSourceTypeID", typeof(int), "fkDynamicDataSourceTypeID", SqlDbType.Int, 0, 0, 10, 0));
            tableDefs.AddFieldDefinition(index + 1, new ObjectFieldDefinition(index + 1, tableDefs.TimespanTable,
                "fkCommLayersID", typeof(int), "fkCommLayersID", SqlDbType.Int, 0, 0, 10, 0));
            index += 2;
        }

		protected override string IdentityTableName
		{
            get { return "ATBPCDynamicDataSourceDef"; }
		}

		protected override string TimespanTableName
		{
            get { return "ATBPCDynamicDataSourceHist"; }
        }
	}
}

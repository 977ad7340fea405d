/*
 * Describes how equipment definitions are stored: identity rows in ATBPCEquipmentDef and
 * historized rows in ATBPCEquipmentHist, with fkEquipmentTypeID and fkLocationID columns on the
 * timespan table. GetFieldValues and GetTableDefinitions each advance a running index, so the two
 * values land at the positions of the two field definitions.
 */
using System.Data;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	///  This class supplies the Schema that identifies how to store an EquipmentDefinition type summary.
	/// </summary>
	public class EquipmentDefinitionCollectionSchema : AttributedCollectionSchema
	{

		public EquipmentDefinitionCollectionSchema() : base()
		{
		}

		#region Protected Methods
		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			base.GetFieldValues (ref index, fieldValues, item);

			// The cast needs the concrete EquipmentDefinition; the type ID goes at index and the
			// location at index+1, the same order the loader reads them.
			fieldValues.AddFieldValue(index, ((EquipmentDefinition) item).EquipmentTypeID);
			fieldValues.AddFieldValue(index+1, ((EquipmentDefinition) item).LocationID);
			index += 2;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			index += 2;
			base.GetTableDefinitions (ref index);

			tableDefs.AddFieldDefinition(index,
				new ObjectFieldDefinition(
					index, tableDefs.TimespanTable,
					"fkEquipmentTypeID", typeof(int),
					"fkEquipmentTypeID",
					SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index+1,
				new ObjectFieldDefinition(
					index+1, tableDefs.TimespanTable,
					"fkLocationID", typeof(int),
					"fkLocationID",
					SqlDbType.Int, 0, 0, 10, 0));
			index += 2;
		}
		#endregion
		#region Protected Properties

		protected override string IdentityTableName { get { return "ATBPCEquipmentDef"; } }
		protected override string TimespanTableName { get { return "ATBPCEquipmentHist"; } }
		#endregion
	}
}// end of namespace Belnelia.BELRELIO.Equipment

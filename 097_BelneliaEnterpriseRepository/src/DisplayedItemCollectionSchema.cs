using System.Data;
using Belnelia.Enterprise;
using log4net;


namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Summary description for DisplayedItemCollectionSchema.
	/// </summary>
    /// 
	public abstract class DisplayedItemCollectionSchema : CollectionSchema
	{
		public DisplayedItemCollectionSchema() : base()
		{
		}

		protected override void GetFieldValues(
			ref int index, 
			ItemFieldValues fieldValues, 
			IRepositoryItem item)
		{
			// Call the base class to process base interface properties.
			base.GetFieldValues(ref index, fieldValues, item);

			// Add the display information ID field.
			fieldValues.AddFieldValue(index, ((IDisplayInformationID)item).DisplayInformationID);
			++index;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			// Leaves one slot free before the base fields are numbered; the display field index
			// has to match what GetFieldValues and ProcessRecord read.
			index++;
			// Call the base class to setup initial table definitions.
			base.GetTableDefinitions(ref index);
			
			// Add the display information field.
			tableDefs.AddFieldDefinition(
                index, new ObjectFieldDefinition(
                    index,
					tableDefs.TimespanTable,
                    "fkDisplayNameID",
					typeof(int),
                    "fkDisplayNameID",
					SqlDbType.Int,
					0,
					0,
					10, 
					0));
			++index;
		}
	}
}

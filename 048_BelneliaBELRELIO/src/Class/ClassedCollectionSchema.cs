namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Summary description for ClassedCollectionSchema.
	/// </summary>
	public abstract class ClassedCollectionSchema: Belnelia.Enterprise.Repository.DisplayedItemCollectionSchema
	{
		public ClassedCollectionSchema() : base()
		{
		}

		protected override void GetFieldValues(ref int index, Belnelia.Enterprise.Repository.ItemFieldValues fieldValues, Belnelia.Enterprise.Repository.IRepositoryItem item)
		{
			base.GetFieldValues (ref index, fieldValues, item);
			// The value is written at the position reached after the base fields, so it lands in
			// the slot matching the fkClassValuesID definition added after the base definitions;
			// the cast fails for items that aren't ClassedItem.
			fieldValues.AddFieldValue(index, ((ClassedItem)item).ClassValuesID);
			++index;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			// Index is advanced before the base definitions are built so the base sizes the field
			// array for this field; the base numbers its own fields from 0 and returns past them.
			++index;
			base.GetTableDefinitions (ref index);
			tableDefs.AddFieldDefinition(index, new Belnelia.Enterprise.Repository.ObjectFieldDefinition(index, tableDefs.TimespanTable, "fkClassValuesID", typeof(System.Int32), "fkClassValuesID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			++index;
		}
	}
}

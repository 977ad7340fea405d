using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute 
{
	/// <summary>
	/// Defines the class that needs to be derived from by any ClassedCollectionSchema.  Defines a basic schema for all 
	/// versioned classed collections.
	/// </summary>
	public abstract class AttributedCollectionSchema : ClassedCollectionSchema
	{
		#region Constructors

		public AttributedCollectionSchema()
		{
		}

		#endregion

		#region Protected Methods

		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			// The base fields come first, so fkAttributeValuesID takes the slot right after them;
			// this must match the position reserved in GetTableDefinitions.
			base.GetFieldValues(ref index, fieldValues, item);
			fieldValues.AddFieldValue(index, ((IAttributeValuesID)item).AttributeValuesID);
			index += 1;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			// The slot count is bumped before calling the base, unlike GetFieldValues which adds
			// afterwards; keep the two methods agreeing on how many fields this class owns.
			index += 1;
			base.GetTableDefinitions(ref index);
			tableDefs.AddFieldDefinition(index,
						new ObjectFieldDefinition(index, tableDefs.TimespanTable, "fkAttributeValuesID", typeof(int), 
						"fkAttributeValuesID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			index += 1;
		}

		#endregion
	}
}

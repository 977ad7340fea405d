using System;
using System.Data;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	///   <para>Schema for ClassDefinitions tables.</para>
	///   <para>This class inherits from ClassedCollectionSchema.</para>
	/// </summary>
	public class ClassDefinitionCollectionSchema : ClassedCollectionSchema
	{
		// Default value for IdentityTableName property
		private const string identityTableName = "ATBPCClassDef";
		// Default value for Timespan TimespanTableName property
		private const string timespanTableName = "ATBPCClassHist";

		/// <summary>
		///   <para>Constructs ClassDefinitionCollectionSchema object.</para>
		/// </summary>
		/// <remarks>
		///   <para>The ClassDefinitions tables are defaulted before construction.</para>
		/// </remarks>
		public ClassDefinitionCollectionSchema() {}

		/// <summary>
		/// Writes this class's six values at the slot given by index and then advances index by 6,
		/// after the base has written its own. The order must match the field definitions built in
		/// GetTableDefinitions.
		/// </summary>
		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			base.GetFieldValues(ref index, fieldValues, item);
			fieldValues.AddFieldValue(index, ((ClassDefinition)item).ParentClassID);
			fieldValues.AddFieldValue(index+1, ((ClassDefinition)item).ClassApplicCatsID);
			fieldValues.AddFieldValue(index+2, ((ClassDefinition)item).ClassAttributeDefinitionsID);
			// A byte, as the TinyInt field is declared (a bool fails providers that bind by type).
			fieldValues.AddFieldValue(index+3, Convert.ToByte(((ClassDefinition)item).Required));
			fieldValues.AddFieldValue(index+4, ((ClassDefinition)item).ImageName);
			fieldValues.AddFieldValue(index+5, ((ClassDefinition)item).ImageOpenName);
			index += 6;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			// Adds six slots before the base runs, so the base sizes the field array for them; the
			// base still numbers its own definitions from 0.
			index += 6;

			// The six definitions below are added at the index the base hands back. They must line
			// up with the slots that GetFieldValues fills, or values will land in the wrong
			// columns.
			base.GetTableDefinitions(ref index);

			// Add table definitions for ClassDefinition fields
			tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, tableDefs.TimespanTable, "fkParentClassID", typeof(int), "fkParentClassID", SqlDbType.Int, 0, (byte)0, (byte)10, 0));
			tableDefs.AddFieldDefinition(index+1, new ObjectFieldDefinition(index+1, tableDefs.TimespanTable, "fkClassApplCategoriesID", typeof(int), "fkClassApplCategoriesID", SqlDbType.Int, 0, (byte)0, (byte)10, 0));
			tableDefs.AddFieldDefinition(index+2, new ObjectFieldDefinition(index+2, tableDefs.TimespanTable, "fkClassAttributeDefinitionsID", typeof(int), "fkClassAttributeDefinitionsID", SqlDbType.Int, 0, (byte)0, (byte)10, 0));
			// Required is stored as a tinyint with precision 3. The two image names are nvarchar
			// limited to 50 characters.
			tableDefs.AddFieldDefinition(index+3, new ObjectFieldDefinition(index+3, tableDefs.TimespanTable, "Required", typeof(byte), "Required", SqlDbType.TinyInt, 0, (byte)0, (byte)3, 0));
			tableDefs.AddFieldDefinition(index+4, new ObjectFieldDefinition(index+4, tableDefs.TimespanTable, "ImageName", typeof(string), "ImageName", SqlDbType.NVarChar, 50, (byte)0, (byte)0, 0));
			tableDefs.AddFieldDefinition(index+5, new ObjectFieldDefinition(index+5, tableDefs.TimespanTable, "ImageOpenName", typeof(string), "ImageOpenName", SqlDbType.NVarChar, 50, (byte)0, (byte)0, 0));

			index += 6;
		}

		protected override string IdentityTableName
		{
			get
			{
				return identityTableName;
			}
		}

		protected override string TimespanTableName
		{
			get
			{
				return timespanTableName;
			}
		}
	}
}

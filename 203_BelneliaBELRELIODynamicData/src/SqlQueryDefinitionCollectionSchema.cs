using System;
using System.Data;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlQueryDefinitionCollectionSchema : Belnelia.BELRELIO.Class.ClassedCollectionSchema
	{
		public SqlQueryDefinitionCollectionSchema() : base()
		{
		}

		#region CollectionSchema Overrides

		/// <summary>
		/// The six values are appended after the base fields, at index to index+5, and index is
		/// advanced past them. This order must match the slot order in GetTableDefinitions.
		/// </summary>
		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			// BELRELIO base
			base.GetFieldValues(ref index, fieldValues, item);

			// type specific
			// Note that consecutive values get consecutive indices assigned. This way
			// the number of values and the index range do not need to be stored
			// in some array that is not easy to maintain
			SqlQueryDefinition sqlQuery = (SqlQueryDefinition)item;
			fieldValues.AddFieldValue(index, sqlQuery.TimeBeginColumnID);
			fieldValues.AddFieldValue(index + 1, sqlQuery.TimeEndColumnID);
			fieldValues.AddFieldValue(index + 2, sqlQuery.WhereClause);
			fieldValues.AddFieldValue(index + 3, sqlQuery.OrderBy);
			fieldValues.AddFieldValue(index + 4, sqlQuery.TableDefinitionsID);
			fieldValues.AddFieldValue(index + 5, sqlQuery.ParameterDefinitionsID);
			index += 6;
		}
		
		/// <summary>
		/// Here index moves past this type's six slots before the base runs, so the base
		/// definitions are not numbered from the same starting index. Inserting or removing a field
		/// means changing both the count of 6 and the offsets below.
		/// </summary>
		protected override void GetTableDefinitions(ref int index)
		{
			// there are 6 SQL query definition fields
			index += 6;

			// BELRELIO base
			base.GetTableDefinitions(ref index);

			// type specific
			// Add the SQL query definition specific fields:
			tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, tableDefs.TimespanTable, "fkTimeBeginColumnID", typeof(System.Int32), "fkTimeBeginColumnID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 1, new ObjectFieldDefinition(index + 1, tableDefs.TimespanTable, "fkTimeEndColumnID", typeof(System.Int32), "fkTimeEndColumnID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			// WhereClause and OrderBy are NVarChar with a length of 255. The four ID fields are
			// Int with a precision of 10.
			tableDefs.AddFieldDefinition(index + 2, new ObjectFieldDefinition(index + 2, tableDefs.TimespanTable, "WhereClause", typeof(System.String), "WhereClause", System.Data.SqlDbType.NVarChar, 255, 0, 0, 0));
			tableDefs.AddFieldDefinition(index + 3, new ObjectFieldDefinition(index + 3, tableDefs.TimespanTable, "OrderBy", typeof(System.String), "OrderBy", System.Data.SqlDbType.NVarChar, 255, 0, 0, 0));
			tableDefs.AddFieldDefinition(index + 4, new ObjectFieldDefinition(index + 4, tableDefs.TimespanTable, "fkTableDefinitionsID", typeof(System.Int32), "fkTableDefinitionsID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 5, new ObjectFieldDefinition(index + 5, tableDefs.TimespanTable, "fkParameterDefinitionsID", typeof(System.Int32), "fkParameterDefinitionsID", System.Data.SqlDbType.Int, 0, 0, 10, 0));
			index += 6;
		}

		// BELRELIO base
		protected override string IdentityTableName
		{
			// The identity row goes in this table, and each time slice goes in the history table
			// named below.
			get { return "ATBPCSqlQueryDef"; }
		}

		protected override string TimespanTableName
		{
			get { return "ATBPCSqlQueryHist"; }
		}

		#endregion
	}
}

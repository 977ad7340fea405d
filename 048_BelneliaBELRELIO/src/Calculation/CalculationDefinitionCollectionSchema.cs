using System;
using System.Data;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Class for defining the access methods to the database.
	/// </summary>
	public class CalculationDefinitionCollectionSchema : ClassedCollectionSchema
	{
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CalculationDefinitionCollectionSchema() 
		{
		}
			
        /// <summary>
        /// Retrieve only the modifiable values from this item.
        /// </summary>
        /// <param name="index">Number of values already retrieved.
        /// Is updated to reflect the new number of values after the operation completes.</param>
        /// <param name="fieldValues">Modifiable values for this item.</param>
        /// <param name="item">Repository item.</param>
        protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
        {
            // Values are added after the base class's values at the running index, and the order
            // must match the field definitions and the loader's ProcessRecord.
            base.GetFieldValues(ref index, fieldValues, item);
            fieldValues.AddFieldValue(index, ((CalculationDefinition)item).CalculationGroupID); 
            fieldValues.AddFieldValue(index + 1, ((CalculationDefinition)item).CalculationEngineID);
            fieldValues.AddFieldValue(index + 2, ((CalculationDefinition)item).CalculationType);
            fieldValues.AddFieldValue(index + 3, ((CalculationDefinition)item).ReferencedNamespacesXml);
            fieldValues.AddFieldValue(index + 4, ((CalculationDefinition)item).ReferencedAssembliesXml);
            fieldValues.AddFieldValue(index + 5, ((CalculationDefinition)item).EngineNodeIdentifier);
            fieldValues.AddFieldValue(index + 6, ((CalculationDefinition)item).Code);
            fieldValues.AddFieldValue(index + 7, ((CalculationDefinition)item).ComplexCSharpCode);
            fieldValues.AddFieldValue(index + 8, ((CalculationDefinition)item).ExecutionTimeOut);
            // Moves index past the nine calculation fields so any derived schema continues after
            // them.
            index += 9;
        }

        /// <summary>
        /// Retrieve the database column mappings.
        /// </summary>
        /// <param name="index">Number of values already retrieved.
        /// Is updated to reflect the new number of values after the operation completes.</param>
        protected override void GetTableDefinitions(ref int index)
        {
            // Adds this class's nine fields to the count before the base runs, then adds them
            // again once they are defined; each change to the field list must update both
            // increments.
            index += 9;
            base.GetTableDefinitions(ref index);
            // All nine columns live on the timespan (history) table, so they are versioned
            // together with each definition's time span.
            tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, tableDefs.TimespanTable, Constants.fkCalculationGroupID, typeof(int), Constants.fkCalculationGroupID, SqlDbType.Int, 0, 0, 10));
            tableDefs.AddFieldDefinition(index + 1, new ObjectFieldDefinition(index + 1, tableDefs.TimespanTable, Constants.fkCalculationEngineID, typeof(int), Constants.fkCalculationEngineID, SqlDbType.Int, 0, 0, 10));
            tableDefs.AddFieldDefinition(index + 2, new ObjectFieldDefinition(index + 2, tableDefs.TimespanTable, Constants.fkCalculationTypeID, typeof(Byte), Constants.fkCalculationTypeID, SqlDbType.TinyInt, 0, 0, 3));
            tableDefs.AddFieldDefinition(index + 3, new ObjectFieldDefinition(index + 3, tableDefs.TimespanTable, Constants.ReferencedNamespaces, typeof(string), Constants.ReferencedNamespaces, SqlDbType.NVarChar, 1000, 0, 0));
            tableDefs.AddFieldDefinition(index + 4, new ObjectFieldDefinition(index + 4, tableDefs.TimespanTable, Constants.ReferencedAssemblies, typeof(string), Constants.ReferencedAssemblies, SqlDbType.NVarChar, 1000, 0, 0));
            tableDefs.AddFieldDefinition(index + 5, new ObjectFieldDefinition(index + 5, tableDefs.TimespanTable, Constants.EngineNodeIdentifier, typeof(string), Constants.EngineNodeIdentifier, SqlDbType.NVarChar, 255, 0, 0));
            tableDefs.AddFieldDefinition(index + 6, new ObjectFieldDefinition(index + 6, tableDefs.TimespanTable, Constants.Code, typeof(string), Constants.Code, SqlDbType.NVarChar, 3000, 0, 0));
            // ComplexCSharpCode is stored as a tinyint, and the loader reads it back by converting
            // the byte to bool.
            tableDefs.AddFieldDefinition(index + 7, new ObjectFieldDefinition(index + 7, tableDefs.TimespanTable, Constants.ComplexCSharpCode, typeof(Byte), Constants.ComplexCSharpCode, SqlDbType.TinyInt, 0, 0, 3));
            tableDefs.AddFieldDefinition(index + 8, new ObjectFieldDefinition(index + 8, tableDefs.TimespanTable, Constants.ExecutionTimeOut, typeof(int), Constants.ExecutionTimeOut, SqlDbType.Int, 0, 0, 10));
            index += 9;
        }

        /// <summary>
        /// Database table name, for the Collection level details.
        /// </summary>
        protected override string IdentityTableName { get { return Constants.CalculationDefinitionTable; } }


        /// <summary>
        /// Database table name, for the details of the Items in the collection.
        /// </summary>
        protected override string TimespanTableName { get { return Constants.CalculationHistoryTable; } }


	}
}

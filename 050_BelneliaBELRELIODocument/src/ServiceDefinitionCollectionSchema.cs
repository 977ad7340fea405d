/*
 * Maps service definition items to nine columns of a timespan table used for queries and storage.
 * GetTableDefinitions declares each column's name, CLR type and SQL type. GetFieldValues fills an
 * item's values at the same offsets, so both methods must list the fields in one order. Both take
 * a running index by reference, let the base class handle its own fields first, and move the index
 * past their nine.
 */
using System.Data;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Class ServiceDefinitionCollectionSchema defines DataTables used for 
    /// Querys of a ServiceDefinition Collection.
    /// </summary>
    public class ServiceDefinitionCollectionSchema : ClassedCollectionSchema
    {
        #region protected methods

        /// <summary>
        /// Gets the field values.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="fieldValues">The field values.</param>
        /// <param name="item">The item.</param>
        protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
        {
            // The base call runs first, and the nine values below start at whatever index it
            // leaves behind.
            base.GetFieldValues(ref index, fieldValues, item);
            // Every cast here assumes item is a ServiceDefinition; any other item type throws
            // InvalidCastException.
            fieldValues.AddFieldValue(index, ((ServiceDefinition)item).AdapterServiceName);
            fieldValues.AddFieldValue(index + 1, ((ServiceDefinition)item).SchemaNamespace);
            // The enum value itself is passed, and its column is declared as a byte mapped to
            // TinyInt.
            fieldValues.AddFieldValue(index + 2, ((ServiceDefinition)item).ServiceType);
            fieldValues.AddFieldValue(index + 3, ((ServiceDefinition)item).SubscribeResponseServiceID);
            fieldValues.AddFieldValue(index + 4, ((ServiceDefinition)item).RetentionPolicy);
            // The duration is stored as fractional minutes to fit the Float column, so the default
            // one-minute span gives 1.0 and 90 seconds gives 1.5. The collection loader reverses
            // this by multiplying the stored double by TimeSpan.TicksPerMinute.
            fieldValues.AddFieldValue(index + 5, ((ServiceDefinition)item).RetentionDuration.TotalMinutes);
            fieldValues.AddFieldValue(index + 6, ((ServiceDefinition)item).Enabled);
            fieldValues.AddFieldValue(index + 7, ((ServiceDefinition)item).ApproveChangeLogEntry);
            fieldValues.AddFieldValue(index + 8, ((ServiceDefinition)item).StorageMode);
            // Moving the index on by nine gives the next free slot to any code that adds fields
            // after these.
            index = index + 9;
        }

        /// <summary>
        /// Gets the table definitions.
        /// </summary>
        /// <param name="index">The index.</param>
        protected override void GetTableDefinitions(ref int index)
        {
            index = index + 9;
            base.GetTableDefinitions(ref index);
            // Each field goes on the timespan table, and its definition is keyed by the same
            // offset GetFieldValues uses for its value. String fields are NVarChar up to 100
            // characters.
            this.tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.AdapterServiceName, typeof(string), Enterprise.Repository.Constants.AdapterServiceName, SqlDbType.NVarChar, 100));
            this.tableDefs.AddFieldDefinition(index + 1, new ObjectFieldDefinition(index + 1, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.SchemaNamespace, typeof(string), Enterprise.Repository.Constants.SchemaNamespace, SqlDbType.NVarChar, 100));
            // Enum fields and flags are declared as byte columns mapped to TinyInt.
            this.tableDefs.AddFieldDefinition(index + 2, new ObjectFieldDefinition(index + 2, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.ServiceType, typeof(byte), Enterprise.Repository.Constants.ServiceType, SqlDbType.TinyInt));
            this.tableDefs.AddFieldDefinition(index + 3, new ObjectFieldDefinition(index + 3, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.ServiceSubscribeResponseServiceID, typeof(int), Enterprise.Repository.Constants.ServiceSubscribeResponseServiceID, SqlDbType.Int));
            this.tableDefs.AddFieldDefinition(index + 4, new ObjectFieldDefinition(index + 4, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.RetentionPolicy, typeof(byte), Enterprise.Repository.Constants.RetentionPolicy, SqlDbType.TinyInt));
            // The Float column holds the minutes value that GetFieldValues writes at index + 5.
            this.tableDefs.AddFieldDefinition(index + 5, new ObjectFieldDefinition(index + 5, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.RetentionDuration, typeof(double), Enterprise.Repository.Constants.RetentionDuration, SqlDbType.Float));
            this.tableDefs.AddFieldDefinition(index + 6, new ObjectFieldDefinition(index + 6, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.Enabled, typeof(byte), Enterprise.Repository.Constants.Enabled, SqlDbType.TinyInt));
            this.tableDefs.AddFieldDefinition(index + 7, new ObjectFieldDefinition(index + 7, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.ApproveChangeLogEntry, typeof(byte), Enterprise.Repository.Constants.ApproveChangeLogEntry, SqlDbType.TinyInt));
            this.tableDefs.AddFieldDefinition(index + 8, new ObjectFieldDefinition(index + 8, this.tableDefs.TimespanTable, Enterprise.Repository.Constants.StorageMode, typeof(byte), Enterprise.Repository.Constants.StorageMode, SqlDbType.TinyInt));
            // The index is left just past the nine new definitions for the caller.
            index = index + 9;
        }

        /// <summary>
        /// IdentityTableName
        /// The name of the Identity Table for this Class.
        /// </summary>
        /// <returns>the table name</returns>
        protected override string IdentityTableName
        {
            get
            {
                // Identity rows for service definitions live in this table, while values that
                // change over time go to the table named by TimespanTableName.
                return Constants.ServiceDefinitionTable;
            }
        }

        /// <summary>
        /// TimespanTableName
        /// The name of the Timespan Table for this Class.
        /// </summary>
        /// <returns>the table name</returns>
        protected override string TimespanTableName
        {
            get
            {
                // Each historized slice of a service definition is stored in this table.
                return Constants.ServiceHistoryTable;
            }
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Data;
using log4net;
using log4net.Core;
using System.Text;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Class to hold table and field definitions and
    /// create Create, Update and Retrieve Sql statements
    /// </summary>
    public class RdbmsTableDefinitions
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RdbmsTableDefinitions));
        private static ILog DiagnosticLog
        {
            get { return diagnosticLog; }
        }

        private ObjectTableDefinition identityTable;
        private ObjectTableDefinition timespanTable;
        private ArrayList tables;
        private ObjectFieldDefinition[] fields;

        /// <summary>
        /// Initializes a new instance of the <see cref="RdbmsTableDefinitions"/> class.
        /// </summary>
        public RdbmsTableDefinitions()
        {
            tables = new ArrayList();
        }
        /// <summary>
        /// Validations the check.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void ValidateTables(IDbConnection dbConnection)
        {
        }
        /// <summary>
        /// Creates the tables.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void CreateTables(IDbConnection dbConnection)
        {
        }
        /// <summary>
        /// Drops the tables.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void DropTables(IDbConnection dbConnection)
        {
        }
        /// <summary>
        /// Upgrades the tables.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void UpgradeTables(IDbConnection dbConnection)
        {
        }
        /// <summary>
        /// Adds the default records.
        /// </summary>
        public virtual void AddDefaultRecords(IDbConnection dbConnection)
        {
        }

        /// <summary>
        /// Creates the indexes.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void CreateIndexes(IDbConnection dbConnection)
        {
        }

        /// <summary>
        /// Drops the indexes.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        public virtual void DropIndexes(IDbConnection dbConnection)
        {
        }

        /// <summary>
        /// Returns the modified item's version by default; subclasses may override it to choose
        /// another version for a modify.
        /// </summary>
        public virtual int GetModifyVersionID(IAuditedTimespanElement originalItem, IAuditedTimespanElement modifiedItem)
        {
            return modifiedItem.VersionID;
        }
        /// <summary>
        /// Duplicates the timeslice records.
        /// </summary>
        /// <param name="dbConnection">The db connection.</param>
        /// <param name="changedObj">The changed obj.</param>
        /// <param name="modifyTime">The modify time.</param>
        public void DuplicateTimesliceRecords(IDbConnection dbConnection, IReplaceItem changedObj, DateTime modifyTime)
        {
            string sqlCommand = null;
            int rowsAffected=0;
            IDbCommand cmd = dbConnection.CreateCommand();
            ITimespanElement origItem = (ITimespanElement)changedObj.PreviousItem;
            ITimespanElement modifiedItem = (ITimespanElement)changedObj.NewItem;
            StringBuilder sb = new StringBuilder();
            StringBuilder lb = new StringBuilder();
           
            //
            // make sure this command will only work on timespan tables
            //
            foreach (ObjectFieldDefinition field in fields)
            {
                // fkVersionID is left out of the copied list because the select supplies the new
                // version number as a literal in its place.
                if (field.TableDefinition.Index == timespanTable.Index && field.Name.CompareTo("fkVersionID") != 0)
                {
                    lb.AppendFormat(", {0}", field.Name);
                   
                }

            }
            // Example: table "TS" with fields a, b, new version 7, item 12, old version 5 gives
            // "insert into TS (fkVersionID, a, b) Select 7, a, b from TS where fkID = 12 and
            // fkVersionID = 5".
            sb.AppendFormat("insert into {0} (fkVersionID{1}) Select {2}{1} from {0} where fkID = {3} and fkVersionID = {4}",
               timespanTable.Name,lb.ToString(), modifiedItem.VersionID.ToString(), origItem.ID.ToString(), 
               origItem.VersionID.ToString());
            sqlCommand = sb.ToString();

            DiagnosticLog.Debug(sqlCommand);

            cmd.CommandText = sqlCommand;
            rowsAffected = cmd.ExecuteNonQuery();
            // No rows copied means the original version had no timespan rows, which is reported as
            // a failed update.
            if (rowsAffected == 0)
            {
                sb = new StringBuilder();
                sb.AppendFormat("Sql TimeSlice Duplication failed for object '{0}'", origItem.Name);

                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "DuplicateTimesliceRecords", 
                    new DatabaseUpdateException(sb.ToString()));
            }
        }


        /// <summary>
        /// Deletes all timespan rows for the previous item's ID and version, and throws if there
        /// were none to delete.
        /// </summary>
        public void DeleteTimesliceRecords(IDbConnection dbConnection, IReplaceItem replacedObj)
        {
            string sqlCommand = null;
            int rowsAffected = 0;
            IDbCommand cmd = dbConnection.CreateCommand();
            ITimespanElement origItem = (ITimespanElement)replacedObj.PreviousItem;
            ITimespanElement modifiedItem = (ITimespanElement)replacedObj.NewItem;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from {0} where fkVersionID = '{1}' and fkID = '{2}'",
               timespanTable.Name, origItem.VersionID, origItem.ID);
            sqlCommand = sb.ToString();

            DiagnosticLog.Debug(sqlCommand);

            cmd.CommandText = sqlCommand;
            rowsAffected = cmd.ExecuteNonQuery();
            if (rowsAffected == 0)
            {
                sb = new StringBuilder();
                sb.AppendFormat("Sql TimeSlice Delete failed for object '{0}'", origItem.Name);

                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "DeleteimesliceRecords",
                    new DatabaseUpdateException(sb.ToString()));
            }
        }
        /// <summary>
        /// Adds the identify table.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        /// <param name="alias">The alias.</param>
        /// <returns></returns>
        public ObjectTableDefinition AddIdentityTable(int index, string name, string alias, string joinStatement)
        {
            // Only one identity table is allowed; it is also added to the general table list, so
            // its name must be unique there too.
            if (identityTable == null)
            {
               identityTable = AddExtraTable(index, name, alias,joinStatement);
               return identityTable;
            }
            throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddIdentityTable", new InvalidOperationException("The Identity Table has already been Defined."));
        }
        /// <summary>
        /// Adds the timespan table.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        /// <param name="alias">The alias.</param>
        /// <param name="joinStatement">The join statement.</param>
        /// <returns></returns>
        public ObjectTableDefinition AddTimespanTable(int index, string name, string alias, string joinStatement)
        {
            if (timespanTable == null)
            {
                timespanTable= AddExtraTable(index, name, alias,joinStatement);
                return timespanTable;
            }
            throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddTimespanTable", new InvalidOperationException("The Timespan Table has already been Defined."));
        }
        /// <summary>
        /// Adds the extra table.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        /// <param name="alias">The alias.</param>
        /// <param name="joinStatement">The join statement.</param>
        /// <returns></returns>
        public ObjectTableDefinition AddExtraTable(int index, string name, string alias, string joinStatement)
        {
            ObjectTableDefinition tableDef;
            // Table names are matched case-sensitively, so "Items" and "items" count as different
            // tables.
            if (OtherTable(name) == null)
            {
                tableDef = new ObjectTableDefinition(index,name,alias,joinStatement);
                tables.Add(tableDef);
                return tableDef;
            }
            else
            {
                StringBuilder sb;
                sb = new StringBuilder();
                sb.AppendFormat("A table with name '{0}' is already defined.", name);
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddExtraTable", new InvalidOperationException(sb.ToString()));
            }
        }
 
        /// <summary>
        /// Adds the field definition.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="fieldDef">The field def.</param>
        public void AddFieldDefinition(int index, ObjectFieldDefinition fieldDef)
        {
            // CreateFieldDefinitionArray must be called first; an index outside its size throws
            // IndexOutOfRangeException.
            fields[index] = fieldDef;
        }
        /// <summary>
        /// Finds the field definition.
        /// </summary>
        /// <param name="tableIndex">Index of the table.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public ObjectFieldDefinition FindFieldDefinition(int tableIndex, string fieldName)
        {
            foreach(ObjectFieldDefinition fieldDef in fields)
            {
                // Names are matched case-insensitively, and every slot must be filled, since an
                // empty slot throws NullReferenceException here.
                if (fieldDef.TableDefinition.Index == tableIndex && fieldDef.Name.ToUpper().CompareTo(fieldName.ToUpper()) == 0)
                {
                    return fieldDef;
                }
            }
            StringBuilder sb = new StringBuilder();
            // tables is indexed by position, so this assumes each table's Index equals the order
            // it was added in.
            sb.AppendFormat("Couldn't find Field Definition '{0}' in Table '{1}'",fieldName, ((ObjectTableDefinition)tables[tableIndex]).Name);
            throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "FindFieldDefinition", new DatabaseUpdateException(sb.ToString()));
        }
        /// <summary>
        /// Creates the field definition array.
        /// </summary>
        /// <param name="numberFields">The number fields.</param>
        public void CreateFieldDefinitionArray(int numberFields)
        {
            // The array can be created only once, so its size is fixed by the first call.
            if (fields == null)
            {
                fields = new ObjectFieldDefinition[numberFields];

            }
            else
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "CreateFieldDefinitionArray", new InvalidOperationException("The Field Definition Array has already been Created."));
            }
        }
        /// <summary>
        /// Gets the identity table.
        /// </summary>
        /// <value>The identity table.</value>
        public ObjectTableDefinition IdentityTable
        {
            get { return identityTable; }
        }
        /// <summary>
        /// Gets the timespan table.
        /// </summary>
        /// <value>The timespan table.</value>
        public ObjectTableDefinition TimespanTable
        {
            get { return timespanTable; }
        }
        /// <summary>
        /// Others the table.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public ObjectTableDefinition OtherTable( string name)
        {
            foreach (ObjectTableDefinition tableDef in tables)
            {
                if (tableDef.Name == name)
                {
                    return tableDef;
                }
            }
            return null;
        }
        /// <summary>
        /// Gets the tables.
        /// </summary>
        /// <value>The tables.</value>
        public ObjectTableDefinition[] Tables
        {
            get 
            {
                int count = 0;
                // Returns a copy, so changes to the array do not change the registered tables.
                ObjectTableDefinition[] otherTables = new ObjectTableDefinition[tables.Count];
                foreach (object other in tables)
                {
                    otherTables[count++] = (ObjectTableDefinition)other;
                }
                return otherTables;
            }
        }
        /// <summary>
        /// Gets the fields.
        /// </summary>
        /// <value>The fields.</value>
        public ObjectFieldDefinition[] Fields
        {
            // Returns the internal array itself, so writes to it change the definitions directly.
            get { return fields; }
        }
    }
}

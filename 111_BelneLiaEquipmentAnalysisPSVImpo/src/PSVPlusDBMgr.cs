/*
 * Reads a PSV Plus Access database through OLE DB. Initialize runs schema-only queries over the
 * counter-keyed tables plus TankVent and builds a map from each column name to the first table
 * that holds it. PSVGet uses that map to choose the table for a single value keyed by Counter,
 * while TankGet always reads TankVent keyed by TKCounter. Fill turns a target DataTable's columns
 * and existing key values into one SELECT ... WHERE key IN (...) query per source table and copies
 * the matching rows back. DBPath must be set before any database call, and Initialize must run
 * before PSVGet or Fill.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    class PSVPlusDBMgr : IPSVPlusDBMgr
    {
        protected IUnityContainer uContainer;

        /// <summary>
        /// Key column of every table in tablesWithCounter; TankVent is keyed by tankKey instead.
        /// </summary>
        protected string psvKey = "Counter";
        protected string tankKey = "TKCounter";

        /// <summary>
        /// ConnectionString appends DBPath to this provider prefix.
        /// </summary>
        protected string _connStrPrefix = AccessConnectivity.getAccessProviderString() + " Data Source=";

        /// <summary>
        /// Order matters: getTablesSchema keeps the first table that holds a column name, so
        /// earlier tables win for shared columns.
        /// </summary>
        protected string[] tablesWithCounter = new string[]
        {
            "psv_main",
            "Scenario_BO",
            "Scenario_CWF",
            "Scenario_FF",
            "Scenario_FIRE",
            "Scenario_GEN",
            "Scenario_GPF",
            "Scenario_RF",
            "Scenario_TE",
            "Scenario_TRL",
            "Scenario_TRM",
            "Scenario_TRV",
            "Scenario_VF",
            "Scenario_VFL",
            "GlobSettings",
            "Ph2_LineSize",
            "EquivLength"
        };

        /// <summary>
        /// Column name to owning table, filled by Initialize; while it is empty, PSVGet returns
        /// defaults and Fill builds no queries.
        /// </summary>
        protected Dictionary<string, string> propertyTables = new Dictionary<string, string>();

        protected string[] reportingTableNames = new string[]
        {
            "psv_datasheet_Mech", 
            "psv_datasheet_Rev",
            "psv_Summary_Notes",
            "RptCustomization"
        };


        public PSVPlusDBMgr(IUnityContainer unityContainer)
        {
            uContainer = unityContainer;
        }

        public string DBPath { get; set; }
        /// <summary>
        /// Yields an empty string while DBPath is null or empty, otherwise the provider prefix
        /// followed by the path.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                if (String.IsNullOrEmpty(DBPath))
                    return String.Empty;
                else
                    return _connStrPrefix + DBPath;
            }
        }

        public void Initialize()
        {
            var allTables = tablesWithCounter.ToList();
            // TankVent is added only here so tank columns are mapped too; it is kept out of
            // tablesWithCounter because it uses a different key.
            allTables.Add("TankVent");
            propertyTables = getTablesSchema(allTables);
        }

        protected Dictionary<string, string> getTablesSchema(IEnumerable<string> tablesToSearch)
        {
            Dictionary<string, string> results = new Dictionary<string, string>();

            using (OleDbConnection connection = new OleDbConnection(ConnectionString))
            {
                connection.Open();
                foreach (var tableToSearch in tablesToSearch)
                {
                    using (OleDbCommand command = new OleDbCommand("SELECT * FROM " + tableToSearch, connection))
                    {
                        // SchemaOnly returns column metadata without rows, so FieldCount and
                        // GetName work even though Read finds no data.
                        OleDbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly);
                        reader.Read();
                        for (int i = 0; i < reader.FieldCount; ++i)
                        {
                            string current = reader.GetName(i);
                            // Dictionary.Add throws on a repeated name, so the first table keeps
                            // it; Counter, for example, is in psv_main and therefore maps to
                            // psv_main.
                            try
                            {
                                results.Add(current, tableToSearch);
                            }
                            catch
                            {
                                //   redundant schemas are ignored
                            }
                        }
                        reader.Close();
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Reuses the multi-table mapper on one table and keeps only the column names.
        /// </summary>
        protected List<string> getTableSchema(string tableToSearch)
        {
            List<string> result = new List<string>();

            var tableSchemas = getTablesSchema(new string[] { tableToSearch });
            result = tableSchemas.Select(pair => pair.Key).ToList();

            return result;
        }

        #region V6/V7 Check

        /// <summary>
        /// Any failure, such as a missing PSVPlusVersion table or a non-string value, leaves
        /// program_version null or unusable and the database is reported as V6.
        /// </summary>
        public bool IsPSVPlusV7DB()
        {
            object program_version = null;

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                OleDbCommand databaseQuery = new OleDbCommand("SELECT [Version] FROM  PSVPlusVersion", conn);
                try
                {
                    conn.Open();
                    program_version = databaseQuery.ExecuteScalar();
                }
                catch (Exception) { }
            }


            if (program_version is string && (program_version as string).StartsWith("7"))
            {
                return true; // ie V7
            }

            return false; // ie V6
        }
        #endregion

        #region PSV data handlers


        /// <summary>
        /// Gives NaN for double, an empty string for string, and the language default otherwise (0
        /// for int, null for reference types).
        /// </summary>
        public static T GetDefault<T>()
        {
            if (typeof(T) == typeof(double))
                return (T)(object)double.NaN;
            else if (typeof(T) == typeof(string))
                return (T)(object)String.Empty;
            else
                return default(T);
        }

        /// <summary>
        /// Reads only the first row; if nothing matches, reading the column throws, which PSVGet
        /// catches and TankGet passes on.
        /// </summary>
        protected T getProperty<T>(string query, string propName)
        {
            object datum = null;

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                OleDbCommand databaseQuery = new OleDbCommand(query, conn);
                conn.Open();
                var reader = databaseQuery.ExecuteReader(CommandBehavior.SingleRow);
                reader.Read();
                datum = reader[propName];
                reader.Close();
            }

            return safeCast<T>(datum);
        }

        /// <summary>
        /// Returns the value only on an exact type match: DBNull becomes the default, and a Single
        /// value read as double gives NaN rather than being converted.
        /// </summary>
        protected T safeCast<T>(object obj)
        {
            if (obj is T)
                return (T)obj;
            else
                return GetDefault<T>();
        }

        /// <summary>
        /// A propName missing from the map, a failed query or no matching row all fall back to
        /// GetDefault.
        /// </summary>
        public T PSVGet<T>(int counter, string propName)
        {
            try
            {
                string newTable = propertyTables[propName];

                // If RelTemp were mapped to Scenario_GEN, counter 5 gives "SELECT RelTemp FROM
                // Scenario_GEN WHERE Counter = 5".
                string query = "SELECT " + propName + " FROM " + newTable + " WHERE " + psvKey + " = " + counter;
                return getProperty<T>(query, propName);
            }
            catch (Exception)
            {
                return GetDefault<T>();
            }
        }

        /// <summary>
        /// Unlike PSVGet there is no map lookup and no catch, so errors reach the caller.
        /// </summary>
        public T TankGet<T>(int counter, string propName)
        {
            string query = "SELECT " + propName + " FROM TankVent WHERE " + tankKey + " = " + counter;
            return getProperty<T>(query, propName);
        }

        /// <summary>
        /// The target must already hold rows whose key values are set and columns named as database
        /// columns; each source table fills only the columns mapped to it.
        /// </summary>
        public void Fill(ref DataTable table)
        {
            string keyName;
            var tablesToSearch = psvTablesToSearch(table.TableName, out keyName);

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                foreach (string dbTable in tablesToSearch)
                {
                    string query = createFillTableQuery(table, dbTable, keyName);

                    // Null means no target column belongs to this source table.
                    if (String.IsNullOrEmpty(query))
                        continue;

                    OleDbCommand dbCmd = new OleDbCommand(query, conn);

                    // Opened and closed inside the loop so the same connection can be reopened for
                    // the next source table.
                    conn.Open();
                    OleDbDataAdapter dbDA = new OleDbDataAdapter(dbCmd);

                    DataTable sourceResults = new DataTable();
                    // A failed fill leaves sourceResults empty, which copyTableContents skips, so
                    // those columns stay unchanged.
                    try
                    {
                        dbDA.Fill(sourceResults);
                    }
                    catch (Exception)
                    {
                    }

                    copyTableContents(sourceResults, table, keyName);

                    conn.Close();
                }
            }
        }

        protected string createFillTableQuery(DataTable targetTable, string sourceTableName, string keyName)
        {
            var columnNames = targetTable.Columns.Cast<DataColumn>().Select(col => col.ColumnName);
            // Keeps the key plus each target column whose mapped table is this source; a column
            // held by several tables is read only from the first.
            var translatedColumnNames = from pair in propertyTables
                                        where (columnNames.Contains(pair.Key) && pair.Value == sourceTableName) || pair.Key == keyName
                                        select pair.Key;

            var insertedColumns = translatedColumnNames.Where(s => s != keyName);
            if (insertedColumns.Count() == 0)
                return null;

            // Key values are cast to int, so every target row needs an int key. With no rows the
            // list is empty and the WHERE clause is only its head, so the fill fails and nothing
            // is copied.
            var insertedKeys = from row in targetTable.AsEnumerable()
                               select ((int)row[keyName]).ToString();

            // For target columns Counter and RelTemp with keys 3 and 7 this can give "SELECT
            // [Counter], [RelTemp] FROM Scenario_GEN WHERE Counter IN (3, 7) ".
            string query = createSelectClause(translatedColumnNames);
            addFromClause(ref query, sourceTableName);
            addWhereClause(ref query, keyName, insertedKeys);

            return query;
        }

        protected void copyTableContents(DataTable sourceTable, DataTable targetTable, string keyName)
        {
            if (sourceTable.Rows.Count < 1)
                return;   //   nothing to do here

            foreach (DataRow targetRow in targetTable.Rows)
            {
                // SingleOrDefault throws if the source has two rows with the same key; a target
                // row with no match gets DBNull in every copied column except the key.
                var sourceRow = sourceTable.AsEnumerable().SingleOrDefault(r => (int)r[keyName] == (int)targetRow[keyName]);

                foreach (DataColumn col in sourceTable.Columns)
                {
                    // The key already matches and is only used to find the row.
                    if (col.ColumnName == keyName)
                        continue;
                    try
                    {
                        targetRow[col.ColumnName] = sourceRow[col];
                    }
                    catch (Exception)
                    {
                        targetRow[col.ColumnName] = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The test is case-sensitive on "psv" or "PSV" only, so a table named "Psv_Data" is
        /// treated as a tank table.
        /// </summary>
        protected IEnumerable<string> psvTablesToSearch(string tableName, out string keyName)
        {
            bool isPSV = false;
            if (tableName.Contains("psv") || tableName.Contains("PSV"))
                isPSV = true;

            if (isPSV)
            {
                keyName = psvKey;
                return tablesWithCounter;
            }

            keyName = tankKey;
            return new string[] { "TankVent" };
        }

        protected string createSelectClause(IEnumerable<string> fieldNames)
        {
            string head = "SELECT [";
            string sep = "], [";
            string end = "] ";

            return createListClause(head, sep, end, fieldNames);
        }

        protected void addFromClause(ref string query, string tableName)
        {
            if (!query.EndsWith(" "))
                query += " ";

            query += createFromClause(tableName);
        }

        protected string createFromClause(string tableName)
        {
            return "FROM " + tableName + " ";
        }

        protected void addWhereClause(ref string query, string keyName, IEnumerable<string> keys)
        {
            if (!query.EndsWith(" "))
                query += " ";

            query += createWhereClause(keyName, keys);
        }

        protected string createWhereClause(string keyName, IEnumerable<string> keys)
        {
            string head = "WHERE " + keyName + " IN (";
            string sep = ", ";
            string end = ") ";

            return createListClause(head, sep, end, keys);
        }

        /// <summary>
        /// Every item but the last is followed by sep and the last by end: head "SELECT [" with A
        /// and B gives "SELECT [A], [B] ". An empty list returns head alone.
        /// </summary>
        protected string createListClause(string head, string sep, string end, IEnumerable<string> objs)
        {
            int count = 1;
            int fieldCount = objs.Count();
            string curr_sep = sep;
            foreach (var obj in objs)
            {
                if (count == fieldCount)
                    curr_sep = end;
                ++count;

                head += obj + curr_sep;
            }

            return head;
        }

        public int[] AllCounters()
        {
            string query = "SELECT [Counter] FROM psv_main;";
            List<int> results = new List<int>();

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                OleDbCommand databaseQuery = new OleDbCommand(query, conn);
                conn.Open();
                var reader = databaseQuery.ExecuteReader();
                while (reader.Read())
                {
                    // GetInt32 requires the Counter column to be stored as a 32-bit integer.
                    results.Add(reader.GetInt32(0));
                }
                reader.Close();
            }

            return results.ToArray();
        }

        public int[] AllTKCounters()
        {
            string query = "SELECT [TKCounter] FROM TankVent;";
            List<int> results = new List<int>();

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                OleDbCommand databaseQuery = new OleDbCommand(query, conn);
                conn.Open();
                var reader = databaseQuery.ExecuteReader();
                while (reader.Read())
                {
                    results.Add(reader.GetInt32(0));
                }
                reader.Close();
            }

            return results.ToArray();
        }

        #endregion

        #region Reporting Data

        public DataSet GetReportingData(Dictionary<int, int> OldToNewHash)
        {
            return null;
        }

        /// <summary>
        /// Filters by the old counters, the keys of oldToNewHash, and always uses Counter as the
        /// key column.
        /// </summary>
        protected string createSelectQuery_reporting(string tableName, Dictionary<int, int> oldToNewHash)
        {
            string query = createSelectClause(getTableSchema(tableName));
            addFromClause(ref query, tableName);

            var keys = from pair in oldToNewHash select pair.Key.ToString();
            addWhereClause(ref query, "Counter", keys);

            return query;
        }

        /// <summary>
        /// Creates a table when none is passed; fill errors are swallowed, so the result holds
        /// whatever rows loaded.
        /// </summary>
        protected DataTable fillSingleTable(string query, DataTable table = null)
        {
            if (table == null)
                table = new DataTable();

            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                OleDbCommand dbCmd = new OleDbCommand(query, conn);

                conn.Open();
                OleDbDataAdapter dbDA = new OleDbDataAdapter(dbCmd);

                try
                {
                    dbDA.Fill(table);
                }
                catch (Exception)
                {
                }
            }

            return table;
        }

        protected void updateKeyValues(ref DataTable table, Dictionary<int, int> OldToNewHash, string keyName)
        {
            // Marks every row Unchanged first; each remapped row becomes Modified and drops out of
            // later searches. With {1→2, 2→3}, row 1 becomes 2, and the search for key 2 then
            // finds only the original row 2, which becomes 3.
            table.AcceptChanges();
            foreach (var pair in OldToNewHash)
            {
                var row = table.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Unchanged).SingleOrDefault(r => (int)r[keyName] == pair.Key);
                if (row != null)
                    row[keyName] = pair.Value;
            }

            // Commits the new key values so the table carries no pending changes.
            table.AcceptChanges();
        }

        #endregion

        #region Publisher stuff

        public void Dispose()
        {
        }
        #endregion
    }
}

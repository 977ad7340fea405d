/*
 * Brings an existing SQL Server database in line with a serialized table schema and its XML data.
 * The constructor resolves the server and database through SMO and snapshots each table's column
 * names. Upgrade splits the schema's tables into those already in the database and those not.
 * Existing tables get any columns they lack: each is added as nullable, filled from the XML data,
 * then given the schema's nullability. Missing tables are created and loaded by passing trimmed
 * schema and data documents to SchemaAdmin and DataAdmin, while two static helpers report the same
 * split without changing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using BelneLia.Enterprise.Integration.Serialization;
using Microsoft.SqlServer.Management.Smo;

namespace BelneLia.Enterprise.Integration.Database
{
    public sealed class UpgradeAdmin : IDisposable
    {
        /// <summary>
        /// Placeholder written into every existing row of a newly added text column before source
        /// values are copied over it.
        /// </summary>
        private const string SPACE = " ";

        /// <summary>
        /// Element and attribute that identify a table definition in the schema XML; the element
        /// name is matched as an XName with no namespace.
        /// </summary>
        private const string ELEMENTNAME = "Table";
        private const string ATTRIBUTENAME = "Name";

        private readonly Server server;
        private readonly Microsoft.SqlServer.Management.Smo.Database database;
        private readonly SqlConnection connection;
        private readonly string serverName = string.Empty;
        private readonly string databaseName = string.Empty;
        /// <summary>
        /// Table name to column names, read once in the constructor and not refreshed after columns
        /// are added, so it reflects the database as it stood before Upgrade.
        /// </summary>
        private readonly IDictionary<string, IEnumerable<string>> columnInfo;

        public UpgradeAdmin(string serverName, string databaseName)
        {
            this.serverName = serverName;
            this.databaseName = databaseName;

            // The connection is created but not opened here; the data adapters in updateTable open
            // and close it around Fill and Update.
            this.connection = new SqlConnection(DbUtils.BuildConnectionString(serverName, databaseName));
            this.server = DbUtils.GetServer(serverName);
            this.database = DbUtils.GetDatabase(this.server, databaseName);
            this.columnInfo = getColumnInfo(this.database);
        }

        public void Dispose()
        {
            this.connection.Close();
            this.connection.Dispose();
        }

        /// <summary>
        /// Schema table names that also exist in the database, compared case-sensitively with
        /// duplicates removed; schema {A, B, C} against database {B, C, D} gives {B, C}.
        /// </summary>
        public static IEnumerable<string> GetCommonTableNames(string serverName, string databaseName, string xmlSchema)
        {
            using (Schema schema = getSchema(xmlSchema))
            {
                return getCommonTableNames(getTableNames(schema), DbUtils.GetTables(serverName, databaseName));
            }
        }

        /// <summary>
        /// Schema table names the database lacks; with the same example this gives {A}.
        /// </summary>
        public static IEnumerable<string> GetMissingTableNames(string serverName, string databaseName, string xmlSchema)
        {
            using (Schema schema = getSchema(xmlSchema))
            {
                return getMissingTableNames(getTableNames(schema), DbUtils.GetTables(serverName, databaseName));
            }
        }

        public void Upgrade(string xmlSchema, string xmlData, string xsdData, string dataSetName)
        {
            using (Schema schema = getSchema(xmlSchema))
            {
                // Compared against the cached snapshot rather than a fresh query, so tables are
                // classified as they were when this instance was built.
                IEnumerable<string> commonTableNames = getCommonTableNames(getTableNames(schema), this.columnInfo.Keys);

                // Existing tables are widened first; upgradeNew then creates and loads every
                // schema table outside the common set.
                this.upgradeExisting(schema.TableCollection.Where(_table => commonTableNames.Contains(_table.Name)), xmlData, xsdData);
                this.upgradeNew(commonTableNames, xmlSchema, xmlData, xsdData, dataSetName);
            }
        }

        private void upgradeExisting(IEnumerable<TableType> newTables, string xmlData, string xsdData)
        {
            using (DataSet dataSet = new DataSet())
            {
                dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(xsdData)));
                // The XSD is read before the data so the DataSet's tables and column types come
                // from it rather than being inferred.
                dataSet.ReadXml(new XmlTextReader(new StringReader(xmlData)));

                foreach (TableType newTableType in newTables)
                {
                    int newTypeColumnCount = newTableType.ColumnCollection.Count;
                    int oldTypeColumnCount = this.columnInfo[newTableType.Name].Count();

                    // Only tables whose column count changed are examined; 5 schema columns
                    // against 4 in the database triggers the check, and Except then yields each
                    // schema column name the table lacks.
                    if (newTypeColumnCount != oldTypeColumnCount)
                    {
                        var newColumnNames = newTableType.ColumnCollection.Select(_column => _column.Name);

                        foreach (string columnName in newColumnNames.Except(this.columnInfo[newTableType.Name]))
                        {
                            // dataSet.Tables[...] gives null when the data holds no table of that
                            // name, in which case the static updateTable only writes placeholders.
                            this.addTableColumn(newTableType.Name, newTableType.ColumnCollection.Find(_column => _column.Name == columnName), dataSet.Tables[newTableType.Name]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: the column is added as nullable so existing rows can accept it, then
        /// filled with values, and only then given the schema's nullability, so a NOT NULL setting
        /// is applied after rows hold values.
        /// </summary>
        private void addTableColumn(string tableName, ColumnType columnType, DataTable dataTable)
        {
            Microsoft.SqlServer.Management.Smo.Table table = DbUtils.GetTable(this.database, tableName);

            addColumn(table, columnType);
            updateTable(tableName, columnType, dataTable);
            alterColumn(table, columnType);
        }

        private void updateTable(string tableName, ColumnType columnType, DataTable dataTable)
        {
            DataSet dataSet = new DataSet();
            // The table name is bracket-quoted with any closing bracket doubled, so names
            // containing spaces or brackets still form a valid identifier.
            using (SqlDataAdapter dataAdapter = new SqlDataAdapter(string.Format("SELECT * FROM [{0}]", tableName.Replace("]", "]]")), this.connection))
            using (SqlCommandBuilder commandBuilder = new SqlCommandBuilder(dataAdapter))
            {
                // AddWithKey loads the primary key, which Rows.Find in the static updateTable
                // needs and which the command builder uses to generate UPDATE statements.
                dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                dataAdapter.Fill(dataSet, tableName);

                updateTable(dataTable, dataSet.Tables[tableName], columnType);

                // Writes every changed row back through the builder's generated commands.
                dataAdapter.Update(dataSet.Tables[tableName]);
            }
        }

        /// <summary>
        /// Every target row of a text column is first given a single space. Rows that have no counterpart in the
        /// source therefore still hold a non-null value when the column is later made NOT NULL.
        /// </summary>
        private static void updateTable(DataTable source, DataTable target, ColumnType columnType)
        {
            // Placeholder pass runs before copying, so rows the source does not match keep the
            // space.
            foreach (DataRow row in target.Rows)
            {
                if (target.Columns[columnType.Name].DataType == typeof(string))
                {
                    row[columnType.Name] = SPACE;
                }
            }

            if (source != null)
            {
                // Values are matched only on a single-column primary key; with a composite key or
                // none, rows keep only the placeholder. For a key column Id, a source row with Id
                // 7 updates the target row whose Id is 7, and source rows with no match are
                // skipped.
                if (target.PrimaryKey.Count() == 1)
                {
                    string primaryKeyName = target.PrimaryKey.First().ColumnName;
                    foreach (DataRow row in source.Rows)
                    {
                        DataRow targetRow = target.Rows.Find(row[primaryKeyName]);
                        if (targetRow != null)
                        {
                            targetRow[columnType.Name] = row[columnType.Name];
                        }
                    }
                }
            }
        }

        private static void addColumn(Microsoft.SqlServer.Management.Smo.Table table, ColumnType columnInfo)
        {
            // Created nullable regardless of the schema so the ALTER succeeds on a table that
            // already has rows.
            Microsoft.SqlServer.Management.Smo.Column column = new Microsoft.SqlServer.Management.Smo.Column(table, columnInfo.Name, columnInfo.DataType);
            column.Nullable = true;
            table.Columns.Add(column);
            // Alter sends the change to the server immediately, before any data is written.
            table.Alter();
        }

        private static void alterColumn(Microsoft.SqlServer.Management.Smo.Table table, ColumnType columnInfo)
        {
            Microsoft.SqlServer.Management.Smo.Column column = table.Columns[columnInfo.Name];
            // Applies the schema's nullability only now that updateTable has written values.
            column.Nullable = columnInfo.Nullable;
            column.Alter();
        }
                
        private void upgradeNew(IEnumerable<string> commonTableNames, string xmlSchema, string xmlData, string xsdData, string dataSetName)
        {
            using (SchemaAdmin schemaAdmin = new SchemaAdmin(this.serverName, this.databaseName))
            {
                // The schema document is trimmed to tables outside the common set, so SchemaAdmin
                // creates only new tables.
                schemaAdmin.Create(getMissingSchemaString(commonTableNames, xmlSchema));
            }

            using (DataAdmin dataAdmin = new DataAdmin(this.serverName, this.databaseName))
            {
                // Data for existing tables is stripped too, so DataAdmin loads rows only into the
                // newly created tables, while still using the full XSD.
                dataAdmin.Load(xsdData, getMissingDataString(commonTableNames, xmlData), dataSetName);
            }
        }

        private static string getMissingSchemaString(IEnumerable<string> commonTableNames, string xmlSchema)
        {
            XDocument schemaDocument = XDocument.Parse(xmlSchema);
            // Remove on the query result deletes each matching element together with its whole
            // subtree.
            schemaDocument.Descendants().Where(
                _element => 
                    _element.Name == ELEMENTNAME && 
                    commonTableNames.Contains(_element.Attribute(ATTRIBUTENAME).Value)).Remove();
            
            return schemaDocument.ToString();
        }

        private static string getMissingDataString(IEnumerable<string> commonTableNames, string xmlData)
        {
            XDocument dataDocument = XDocument.Parse(xmlData);
            // Any element at any depth whose name equals a common table name is removed with its
            // children; a namespaced name prints in {namespace}local form and so would not match a
            // bare table name.
            dataDocument.Descendants().Where(_element => commonTableNames.Contains(_element.Name.ToString())).Remove();

            return dataDocument.ToString();
        }

        private static Schema getSchema(string xmlSchema)
        {
            // The returned Schema is disposable; each caller wraps it in a using block.
            return XmlSerializer<Schema>.DeSerializeString(xmlSchema);
        }

        private static IEnumerable<string> getTableNames(Schema schema)
        {
            return schema.TableCollection.Select(_table => _table.Name);
        }

        private static IEnumerable<string> getCommonTableNames(IEnumerable<string> newTables, IEnumerable<string> existingTables)
        {
            return newTables.Intersect(existingTables);
        }

        private static IEnumerable<string> getMissingTableNames(IEnumerable<string> newTables, IEnumerable<string> existingTables)
        {
            return newTables.Except(existingTables);
        }

        private static IDictionary<string, IEnumerable<string>> getColumnInfo(Microsoft.SqlServer.Management.Smo.Database database)
        {
            IDictionary<string, IEnumerable<string>> tableColumns = new Dictionary<string, IEnumerable<string>>();
            // Tables are keyed by name alone; if two tables share a name, only the first one
            // enumerated is kept.
            foreach (Microsoft.SqlServer.Management.Smo.Table table in database.Tables)
            {
                IList<string> columns = new List<string>();
                foreach (Microsoft.SqlServer.Management.Smo.Column column in table.Columns)
                {
                    columns.Add(column.Name);
                }

                if (!tableColumns.ContainsKey(table.Name))
                {
                    tableColumns.Add(table.Name, columns);
                }
            }

            return tableColumns;
        }

        /// <summary>
        /// Builds table name to index name to indexed column names, keeping the first entry for any
        /// repeated table or index name.
        /// </summary>
        private static IDictionary<string, IDictionary<string, IEnumerable<string>>> getIndexInfo(Microsoft.SqlServer.Management.Smo.Database database)
        {
            IDictionary<string, IDictionary<string, IEnumerable<string>>> tableIndexes = new Dictionary<string, IDictionary<string, IEnumerable<string>>>();

            foreach (Microsoft.SqlServer.Management.Smo.Table table in database.Tables)
            {
                IDictionary<string, IEnumerable<string>> indexes = new Dictionary<string, IEnumerable<string>>();
                foreach (Microsoft.SqlServer.Management.Smo.Index index in table.Indexes)
                {
                    IList<string> indexedColumns = new List<string>();
                    foreach (Microsoft.SqlServer.Management.Smo.IndexedColumn column in index.IndexedColumns)
                    {
                        indexedColumns.Add(column.Name);
                    }

                    if (!indexes.ContainsKey(index.Name))
                    {
                        indexes.Add(index.Name, indexedColumns);
                    }
                }

                if (!tableIndexes.ContainsKey(table.Name))
                {
                    tableIndexes.Add(table.Name, indexes);
                }
            }

            return tableIndexes;
        }
    }
}

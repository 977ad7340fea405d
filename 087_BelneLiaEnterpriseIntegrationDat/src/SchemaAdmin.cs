using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.SqlServer.Management.Smo;
using BelneLia.Enterprise.Integration.Serialization;

namespace BelneLia.Enterprise.Integration.Database
{
    /// <summary>
    /// Provides methods to manage schema of an existing database.
    /// </summary>
    public sealed class SchemaAdmin : IDisposable
    {
        /// <summary>
        /// Holds reference to database.
        /// </summary>
        private readonly Microsoft.SqlServer.Management.Smo.Database database;

        /// <summary>
        /// Initializes a new instance of the <see cref="SchemaAdmin"/> class.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        public SchemaAdmin(string serverName, string databaseName)
        {
            // Init fields must be set before the database and its collections are first read, or
            // the prefetch does not apply.
            Server server = DbUtils.GetServer(serverName);

            // Prefetch metadata for tables.
            // Set Table fields to initialize.
            server.SetDefaultInitFields(typeof(Table),
                                        "Name");

            // Set column fields to initialize.
            server.SetDefaultInitFields(typeof(Column),
                                        "Name", "DataType", "Identity", "IdentityIncrement", "IdentitySeed", "Nullable");

            // Set index fields to initialize.
            server.SetDefaultInitFields(typeof(Index),
                                        "Name", "IsClustered", "IsUnique", "IndexKeyType");

            // Set indexed column fields to initialize.
            server.SetDefaultInitFields(typeof(IndexedColumn),
                                        "Name");

            // Set foreign key fields to initialize.
            server.SetDefaultInitFields(typeof(ForeignKey),
                                        "Name", "ReferencedKey", "ReferencedTable");

            // Set foreign key column fields to initialize.
            server.SetDefaultInitFields(typeof(ForeignKeyColumn),
                                        "Name", "ReferencedColumn");

            // The database must exist or ArgumentException is thrown, so an instance always holds
            // a valid database.
            this.database = DbUtils.GetDatabase(server, databaseName);
        }

        /// <summary>
        /// Performs application-defined tasks with free release, or reset unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Creates the database schema.
        /// </summary>
        /// <param name="xmlString">The XMLSTRING.</param>
        public void Create(string xmlString)
        {
            // Disposing the schema releases the deserialized object once tables and keys are
            // created.
            using (Schema schema = XmlSerializer<Schema>.DeSerializeString(xmlString))
            {
                create(this.database, schema);
            }
        }

        /// <summary>
        /// Gets the database schema.
        /// </summary>
        /// <param name="productVersion">Version of the product.</param>
        /// <returns>Xml string.</returns>
        public string GetSchema(string productVersion)
        {
            return getSchema(this.database, productVersion);
        }

        /// <summary>
        /// Gets the database schema.
        /// </summary>
        /// <returns>Xml string.</returns>
        public string GetSchema()
        {
            // The version comes from this library's file, not from the calling application.
            FileVersionInfo fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            return getSchema(this.database, fileInfo.ProductVersion);
        }

        /// <summary>
        /// Drops the specified database schema.
        /// </summary>
        /// <param name="xmlString">The XML string.</param>
        public void Drop(string xmlString)
        {
            using (Schema schema = XmlSerializer<Schema>.DeSerializeString(xmlString))
            {
                drop(this.database, schema);
            }
        }

        /// <summary>
        /// Gets the database schema.
        /// </summary>
        /// <param name="database">The SQL server database.</param>
        /// <param name="productVersion">Version of the product.</param>
        /// <returns>Xml string.</returns>
        private static string getSchema(Microsoft.SqlServer.Management.Smo.Database database, string productVersion)
        {
            // The element and attribute names here must match those read back by the Schema
            // deserializer in Create and Drop.
            return new XElement("Schema",
                            new XAttribute("Version", productVersion),
                            from Table _table in database.Tables
                            select new XElement("Table",
                                        new XAttribute("Name", _table.Name),
                                        from Column _column in _table.Columns
                                        select new XElement("Column",
                                                   new XAttribute("Name", _column.Name),
                                                   new XAttribute("DataType", _column.DataType.SqlDataType),
                                                   new XAttribute("MaximumLength", _column.DataType.MaximumLength),
                                                   new XAttribute("Identity", _column.Identity),
                                                   new XAttribute("IdentityIncrement", _column.IdentityIncrement),
                                                   new XAttribute("IdentitySeed", _column.IdentitySeed),
                                                   new XAttribute("Nullable", _column.Nullable),
                                                   new XAttribute("Default", (_column.DefaultConstraint != null ? _column.DefaultConstraint.Text : string.Empty))),
                                        from Index _index in _table.Indexes
                                        select new XElement("Index",
                                                    new XAttribute("Name", _index.Name),
                                                    new XAttribute("IsClustered", _index.IsClustered),
                                                    new XAttribute("IsUnique", _index.IsUnique),
                                                    new XAttribute("IndexKeyType", _index.IndexKeyType),
                                                    from IndexedColumn _indexedColumn in _index.IndexedColumns
                                                    select new XElement("IndexedColumn", _indexedColumn.Name)),
                                        from ForeignKey _foreignKey in _table.ForeignKeys
                                        select new XElement("ForeignKey",
                                                    new XAttribute("Name", _foreignKey.Name),
                                                    new XAttribute("ReferencedKey", _foreignKey.ReferencedKey),
                                                    new XAttribute("ReferencedTable", _foreignKey.ReferencedTable),
                                                    from ForeignKeyColumn _foreignKeyColumn in _foreignKey.Columns
                                                    select new XElement("ForeignKeyColumn",
                                                               new XAttribute("Name", _foreignKeyColumn.Name),
                                                               new XAttribute("ReferencedColumn", _foreignKeyColumn.ReferencedColumn)))))
                            .ToString();
        }

        /// <summary>
        /// Drops the specified database schema.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void drop(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            // Foreign keys go first so no table is still referenced by another when dropped.
            dropForeignKeys(database, schema);
            dropTables(database, schema);
        }

        /// <summary>
        /// Drops the tables.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void dropTables(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            // Tables that are not found are skipped, so dropping a schema that is partly gone does
            // not fail.
            foreach (TableType tableInfo in schema.TableCollection)
            {
                // Table name must exists.
                if (database.Tables[tableInfo.Name] != null)
                {
                    database.Tables[tableInfo.Name].Drop();
                }
            }
        }

        /// <summary>
        /// Drops the foreign keys.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void dropForeignKeys(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            // Keys are dropped for every table in the schema before any table is dropped, whatever
            // order the tables are listed in.
            foreach (TableType tableInfo in schema.TableCollection)
            {
                // Drop foreign keys first.
                foreach (ForeignKeyType foreignKeyInfo in tableInfo.ForeignKeyCollection)
                {
                    // Table and key names must exists.
                    if ((database.Tables[tableInfo.Name] != null) && (database.Tables[tableInfo.Name].ForeignKeys[foreignKeyInfo.Name] != null))
                    {
                        database.Tables[tableInfo.Name].ForeignKeys[foreignKeyInfo.Name].Drop();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the specified database schema.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void create(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            // All tables are created before any foreign key so every referenced table already
            // exists.
            createTables(database, schema);
            createForeignKeys(database, schema);
        }

        /// <summary>
        /// Creates the database tables.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void createTables(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            foreach (TableType tableInfo in schema.TableCollection)
            {
                // Each table is created with its columns and indexes in one call.
                createTable(database, tableInfo).Create();
            }
        }

        /// <summary>
        /// Creates the tables foreign keys.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="schema">The schema.</param>
        private static void createForeignKeys(Microsoft.SqlServer.Management.Smo.Database database, Schema schema)
        {
            foreach (TableType tableInfo in schema.TableCollection)
            {
                // Create foreign keys last because we need to ensure referenced tables exist.
                foreach (ForeignKeyType foreignKeyInfo in tableInfo.ForeignKeyCollection)
                {
                    // The owning table is looked up from the database, where createTables has just
                    // added it.
                    createForeignKey(database.Tables[tableInfo.Name], foreignKeyInfo).Create();
                }
            }
        }

        /// <summary>
        /// Creates the table.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="tableInfo">The table info.</param>
        /// <returns>The SQL database table.</returns>
        private static Table createTable(Microsoft.SqlServer.Management.Smo.Database database, TableType tableInfo)
        {
            // The table is built only in memory; the caller sends it to the server with Create.
            Table table = new Table(database, tableInfo.Name);

            // Create all columns first because indexes depend on these.
            foreach (ColumnType columnInfo in tableInfo.ColumnCollection)
            {
                table.Columns.Add(createColumn(table, columnInfo));
            }

            // Create the indexes.
            foreach (IndexType indexInfo in tableInfo.IndexCollection)
            {
                table.Indexes.Add(createIndex(table, indexInfo));
            }

            return table;
        }

        /// <summary>
        /// Creates the column.
        /// </summary>
        /// <param name="table">The SQL database table.</param>
        /// <param name="columnInfo">The column info.</param>
        /// <returns>The SQL database column.</returns>
        private static Column createColumn(Table table, ColumnType columnInfo)
        {
            Column column = new Column(table, columnInfo.Name, columnInfo.DataType);
            column.Nullable = columnInfo.Nullable;

            // Increment and seed are copied only for identity columns, so they are ignored
            // otherwise.
            if (columnInfo.Identity)
            {
                column.Identity = columnInfo.Identity;
                column.IdentityIncrement = columnInfo.IdentityIncrement;
                column.IdentitySeed = columnInfo.IdentitySeed;
            }

            // An empty default string means no default constraint is added.
            if (!string.IsNullOrEmpty(columnInfo.Default))
            {
                column.AddDefaultConstraint().Text = columnInfo.Default;
            }

            return column;
        }

        /// <summary>
        /// Creates the indexes.
        /// </summary>
        /// <param name="table">The SQL database table.</param>
        /// <param name="indexInfo">The index info.</param>
        /// <returns>The SQL database indexes.</returns>
        private static Index createIndex(Table table, IndexType indexInfo)
        {
            Index index = new Index(table, indexInfo.Name);
            index.IndexKeyType = indexInfo.IndexKeyType;
            index.IsClustered = indexInfo.IsClustered;
            index.IsUnique = indexInfo.IsUnique;

            foreach (string indexedColumnInfo in indexInfo.IndexedColumnCollection)
            {
                // Columns are added in schema order, which sets the key order of the index.
                index.IndexedColumns.Add(new IndexedColumn(index, indexedColumnInfo));
            }

            return index;
        }

        /// <summary>
        /// Creates the foreign keys.
        /// </summary>
        /// <param name="table">The SQL database table.</param>
        /// <param name="foreignKeyInfo">The foreign key info.</param>
        /// <returns>The SQL database foreign keys.</returns>
        private static ForeignKey createForeignKey(Table table, ForeignKeyType foreignKeyInfo)
        {
            ForeignKey foreignKey = new ForeignKey(table, foreignKeyInfo.Name);
            // Only the table name is set, so the referenced table is taken from the default
            // schema.
            foreignKey.ReferencedTable = foreignKeyInfo.ReferencedTable;

            foreach (ForeignKeyColumnType foreignKeyColumnInfo in foreignKeyInfo.ForeignKeyColumnCollection)
            {
                // Each column pairs a local name with a referenced name, in the order listed in
                // the schema.
                foreignKey.Columns.Add(new ForeignKeyColumn(foreignKey, foreignKeyColumnInfo.Name, foreignKeyColumnInfo.ReferencedColumn));
            }

            return foreignKey;
        }
    }
}

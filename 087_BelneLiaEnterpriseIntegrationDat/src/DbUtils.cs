using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.SqlServer.Management.Smo;
using BelneLia.Enterprise.Integration.Security;
using Microsoft.Win32;

namespace BelneLia.Enterprise.Integration.Database
{
    /// <summary>
    /// Provides methods about connecting to the database.
    /// </summary>
    public static class DbUtils
    {
        /// <summary>
        /// Column name for get server.
        /// </summary>
        private const string SERVERNAME = "Name";

        /// <summary>
        /// Column name for get table.
        /// </summary>
        private const string TABLENAME = "Name";

        /// <summary>
        /// Default schema dbo.
        /// </summary>
        private const string DEFAULTSCHEMA = "dbo";

        /// <summary>
        /// Constant string of db_datareader database role.
        /// </summary>
        private const string DBREADERROLE = "db_datareader";

        /// <summary>
        /// Constant string of db_datawriter database role.
        /// </summary>
        private const string DBWRITERROLE = "db_datawriter";

        #region DbPermission Methods

        /// <summary>
        /// Gets all servers.
        /// </summary>
        /// <returns>An IEnumerable<string> of server names.</returns>
        public static IEnumerable<string> GetServers()
        {
            // Passing false limits the enumeration to servers visible on the network rather than
            // only local instances.
            using (DataTable result = Microsoft.SqlServer.Management.Smo.SmoApplication.EnumAvailableSqlServers(false))
            {
                // The projection is built before the using block disposes the table, so the
                // returned sequence reads rows from a disposed DataTable when enumerated.
                return result.AsEnumerable().Select(_row => _row.Field<string>(SERVERNAME));
            }
        }

        /// <summary>
        /// Gets all databases with in the specified server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>An IEnumerable<string> of database names.</returns>
        public static IEnumerable<string> GetDatabases(string serverName)
        {
            // Each call builds and initializes a new Server, so every public entry point opens its
            // own connection.
            return getDatabases(serverName);
        }

        /// <summary>
        /// Creates the database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        public static void CreateDatabase(string serverName, string databaseName)
        {
            Server server = getServer(serverName);

            // The check runs against the names the server lists, so a database that exists but is
            // not listed passes and Create then fails on the server.
            if (containsDatabase(server, databaseName))
            {
                throw new ArgumentException("Database exists");
            }

            // Nothing is sent to the server until Create is called; the constructor only builds
            // the SMO object.
            Microsoft.SqlServer.Management.Smo.Database database = new Microsoft.SqlServer.Management.Smo.Database(server, databaseName);
            database.Create();
        }

        /// <summary>
        /// Determines whether specified server contains specified database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>True if specified server contains specified database; otherwise false.</returns>
        public static bool ContainsDatabase(string serverName, string databaseName)
        {
            return containsDatabase(serverName, databaseName);
        }

        /// <summary>
        /// Gets all the tables with in the specified database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>An IEnumerable<string> of table names.</returns>
        public static IEnumerable<string> GetTables(string serverName, string databaseName)
        {
            // The database must exist or getDatabase throws ArgumentException before any table is
            // listed.
            return getDatabase(serverName, databaseName).EnumObjects(DatabaseObjectTypes.Table).AsEnumerable().Select(_row => _row.Field<string>(TABLENAME));
        }

        /// <summary>
        /// Determines whether specified database is empty.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>True if specified database is empty; otherwise, false.</returns>
        public static bool IsEmptyDatabase(string serverName, string databaseName)
        {
            // An empty database here means no tables; views, procedures and other objects are not
            // counted.
            return GetTables(serverName, databaseName).Count().Equals(0);
        }

        /// <summary>
        /// Drops the database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        public static void DropDatabase(string serverName, string databaseName)
        {
            // Drop fails while other connections hold the database open; no connections are closed
            // first.
            getDatabase(serverName, databaseName).Drop();
        }

        /// <summary>
        /// Builds the connection string.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>Connection string.</returns>
        public static string BuildConnectionString(string serverName, string databaseName)
        {
            // No user name or password is set, so the connection always runs as the Windows
            // identity of the calling process.
            SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder()
            {
                // IntegratedSecurity needed for provider through logins.
                DataSource = serverName,
                InitialCatalog = databaseName,
                IntegratedSecurity = true,
            };

            return connectionString.ConnectionString;
        }

        /// <summary>
        /// Gets the server name and database name from connection string.
        /// </summary>
        /// <param name="connectionString">Connection string to parse.</param>
        /// <param name="serverName">Out parm server name found in connection string.</param>
        /// <param name="databaseName">Out parm database name found in connection string.</param>
        public static void GetConnectionDetails(string connectionString, out string serverName, out string databaseName)
        {
            // Any parse failure is swallowed so callers get empty strings instead of an exception.
            try
            {
                SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(connectionString);

                // A string without Data Source or Initial Catalog parses fine and yields empty
                // strings, the same result as a parse failure.
                serverName = connection.DataSource;
                databaseName = connection.InitialCatalog;
            }
            catch (Exception)
            {
                // Could not parse the connection string so return empty for each.
                serverName = string.Empty;
                databaseName = string.Empty;
            }
        }

        /// <summary>
        /// Grant the machine login associated with this machine with database read write.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseNames">Names of the databases.</param>
        public static void GrantMachineAccess(string serverName, IEnumerable<string> databaseNames)
        {
            // The local server is reached by this machine's network service account, and a remote
            // server by this machine's own login.
            string account = string.Empty;

            if (Context.IsServerLocalHost(serverName))
            {
                account = Context.GetNetworkServiceNtName();
            }
            else
            {
                account = Context.GetMachineLoginName();
            }

            // Access is granted one database at a time; a failure on one leaves earlier databases
            // granted and later ones untouched.
            foreach (string databaseName in databaseNames)
            {
                GrantLoginAccess(serverName, databaseName, account);
            }
        }

        /// <summary>
        /// Grant the machine login associated with this machine with database read write.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        public static void GrantMachineAccess(string serverName, string databaseName)
        {
            // The single name is wrapped in a list so both overloads share the same account
            // selection.
            GrantMachineAccess(serverName, new List<string>() { databaseName });
        }

        /// <summary>
        /// Grant the login access to the database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="loginName">Name of the login.</param>
        public static void GrantLoginAccess(string serverName, string databaseName, string loginName)
        {
            // Server must exists.
            Server server = getServer(serverName);

            // Database must exist.
            Microsoft.SqlServer.Management.Smo.Database database = getDatabase(server, databaseName);

            // Create a login if necessary.
            Login login = createLogin(server, database, loginName);

            // Create username if necessary.
            createUser(database, login);
        }

        /// <summary>
        /// Gets the SQL server version.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>SQL server version string. (ie 9.00.4035 or 10.00.1600)</returns>
        public static string GetServerVersion(string serverName)
        {
            // The string has the form major.minor.build, for example 10.00.1600.
            return getServer(serverName).Information.VersionString;
        }

        /// <summary>
        /// Gets the installed SQL client tools version.
        /// </summary>
        /// <returns>The version string of the installed SQL client tools.</returns>
        /// <remarks>Must light up this registry key since 32 bit app running on 64 bit machine (Wow6432Node).
        /// Without this method, always read "10.0.0.0" since the OpenSubKey call is not pulling from the correct
        /// Wow6432Node key.</remarks>
        public static string GetClientVersion()
        {
            RegistryKey key;

            // A 32-bit process on a 64-bit OS would otherwise read the Wow6432Node copy of the
            // key, so the 64-bit view is opened explicitly.
            if (Environment.Is64BitOperatingSystem)
            {
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            }

            // Stays null when the key or value is missing, which ends as an empty string rather
            // than an exception.
            object value = null;

            using (RegistryKey subKey = key.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\SharedManagementObjects\CurrentVersion"))
            {
                if (subKey != null)
                {
                    value = subKey.GetValue("Version");
                }
            }

            // An empty string means no version was found.
            return value != null ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// Rebuilds the indexes.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        public static void RebuildIndexes(string serverName, string databaseName)
        {
            // Offline rebuild is the default; tables can be locked while their indexes rebuild.
            RebuildIndexes(serverName, databaseName, false);
        }

        /// <summary>
        /// Rebuilds the indexes.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="onlineOperation">True if fragmentation reorg online otherwise false.</param>
        public static void RebuildIndexes(string serverName, string databaseName, bool onlineOperation)
        {
            rebuildIndex(getDatabase(serverName, databaseName), onlineOperation);
        }

        /// <summary>
        /// Rebuilds the indexes.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="tableName">Name of the table.</param>
        public static void RebuildIndexes(string serverName, string databaseName, string tableName)
        {
            RebuildIndexes(serverName, databaseName, tableName, false);
        }

        /// <summary>
        /// Rebuilds the indexes.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="onlineOperation">True if fragmentation reorg online otherwise false.</param>
        public static void RebuildIndexes(string serverName, string databaseName, string tableName, bool onlineOperation)
        {
            // The table is looked up by name in the default collection and must exist or
            // ArgumentException is thrown.
            rebuildIndex(getTable(getDatabase(serverName, databaseName), tableName), onlineOperation);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Gets the server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>The SQL server.</returns>
        internal static Server GetServer(string serverName)
        {
            // Exposed internally so SchemaAdmin can set init fields on the server before reading
            // the database.
            return getServer(serverName);
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        /// <param name="databaseName">Name of the database</param>
        /// <returns>The SQL database.</returns>
        internal static Microsoft.SqlServer.Management.Smo.Database GetDatabase(Server server, string databaseName)
        {
            return getDatabase(server, databaseName);
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="database">The SQL server database.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>The SQL database table.</returns>
        internal static Table GetTable(Microsoft.SqlServer.Management.Smo.Database database, string tableName)
        {
            return getTable(database, tableName);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>The SQL server database.</returns>
        private static Microsoft.SqlServer.Management.Smo.Database getDatabase(string serverName, string databaseName)
        {
            return getDatabase(getServer(serverName), databaseName);
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        /// <param name="databaseName">Name of the database</param>
        /// <returns>The SQL database.</returns>
        private static Microsoft.SqlServer.Management.Smo.Database getDatabase(Server server, string databaseName)
        {
            // Existence is checked first so a missing name gives a clear ArgumentException instead
            // of a null from the indexer.
            if (!containsDatabase(server, databaseName))
            {
                throw new ArgumentException("Database does not exist");
            }

            return server.Databases[databaseName];
        }

        /// <summary>
        /// Gets all the databases with in the specified server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>An IEnumerable<string> of database names.</returns>
        private static IEnumerable<string> getDatabases(string serverName)
        {
            return getDatabases(getServer(serverName));
        }

        /// <summary>
        /// Gets all the databases with in the specified server.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        /// <returns>An IEnumerable<string> of database names.</returns>
        private static IEnumerable<string> getDatabases(Server server)
        {
            // OfType filters the non-generic SMO collection into typed Database objects.
            return server.Databases.OfType<Microsoft.SqlServer.Management.Smo.Database>()
                   .Select(_database => _database.Name);
        }

        /// <summary>
        /// Determines whether specified server contains specified database.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>True if specified server contains specified database; otherwise false.</returns>
        private static bool containsDatabase(string serverName, string databaseName)
        {
            return containsDatabase(getServer(serverName), databaseName);
        }

        /// <summary>
        /// Determines whether specified server contains specified database.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>True if specified server contains specified database; otherwise false.</returns>
        private static bool containsDatabase(Server server, string databaseName)
        {
            // The comparison is an exact, case-sensitive string match against the listed names.
            return getDatabases(server).Contains(databaseName);
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="database">The SQL server database.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>The SQL server table.</returns>
        private static Table getTable(Microsoft.SqlServer.Management.Smo.Database database, string tableName)
        {
            // Contains matches the name under the default schema only.
            if (!database.Tables.Contains(tableName))
            {
                throw new ArgumentException("Table does not exist");
            }

            return database.Tables[tableName];
        }

        /// <summary>
        /// Gets the server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>The SQL server.</returns>
        private static Server getServer(string serverName)
        {
            // Try to initialize the server object and set login mode.
            Server server = new Server(serverName);

            // Any failure, including a failed login-mode change, is reported as the same
            // ArgumentException and the original exception is dropped.
            try
            {
                // Initialize the server and prefetch object metadata.
                server.Initialize(false);

                // Set login mode
                setServerLoginMode(server);
            }
            catch
            {
                // Unable to connect to server via windows authentication.
                // SQL Server may not exist.
                throw new ArgumentException("Unable to connect or server does not exist");
            }

            // The returned server has already been initialized, so later property reads use the
            // prefetched metadata.
            return server;
        }

        /// <summary>
        /// Sets the server login mode.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        private static void setServerLoginMode(Server server)
        {
            // Need to establish application needs a SQL account with SQL Security.
            // Normal : Set to mixed mode login.
            // Unknown : Set to mixed mode login.
            // Mixed : Authentication mode is already mixed.
            if ((server.Settings.LoginMode == ServerLoginMode.Normal) ||
                (server.Settings.LoginMode == ServerLoginMode.Unknown))
            {
                // The change is made only on the SMO object; no Alter is called here to send it to
                // the server.
                server.Settings.LoginMode = ServerLoginMode.Mixed;
            }
        }

        /// <summary>
        /// Rebuilds the index.
        /// </summary>
        /// <param name="database">THe SQL database.</param>
        /// <param name="onlineOperation">True if fragmentation reorg online otherwise false.</param>
        private static void rebuildIndex(Microsoft.SqlServer.Management.Smo.Database database, bool onlineOperation)
        {
            // Tables are processed one by one; a failure stops the loop and leaves later tables
            // untouched.
            foreach (Table table in database.Tables)
            {
                rebuildIndex(table, onlineOperation);
            }
        }

        /// <summary>
        /// Rebuilds the index.
        /// </summary>
        /// <param name="table">The SQL database table.</param>
        /// <param name="onlineOperation">True if fragmentation reorg online otherwise false.</param>
        private static void rebuildIndex(Table table, bool onlineOperation)
        {
            foreach (Index index in table.Indexes)
            {
                // Online rebuilds need an edition of SQL Server that supports them, otherwise
                // Alter fails.
                index.OnlineIndexOperation = onlineOperation;

                // Alter sends the rebuild at once, so each index is rebuilt in its own statement.
                index.Alter(IndexOperation.Rebuild);
            }
        }

        /// <summary>
        /// Creates the user.
        /// </summary>
        /// <param name="database">The SQL database.</param>
        /// <param name="login">The SQL database login.</param>
        /// <returns>The SQL database user.</returns>
        private static User createUser(Microsoft.SqlServer.Management.Smo.Database database, Login login)
        {
            // Name of user is same as login.
            string username = login.Name;
            // The user always gets the same name as the login so the two can be matched later.
            User user = null;

            // Check if the username exists on database.
            if (database.Users.Contains(username))
            {
                // Refer to the existing username and then set its login name.
                user = database.Users[username];

                // Set its login to be the login being passed in.
                // WARNING: Do not change user.Name to be the login.Name. This is somewhat confusing because user and login can have the same name.
                user.Login = username;
            }
            else
            {
                // Create a new user from the server's database.
                user = new User(database, username);

                // Set its login to be the login being passed in.
                // WARNING: Do not change user.Name to be the login.Name. This is somewhat confusing because user and login can have the same name.
                user.Login = username;

                // Create the user.
                user.Create();
            }

            // Add the user to Roles (read, write).
            user.AddToRole(DBREADERROLE);
            // Repeated grants add the roles again; an existing user is not checked for membership
            // first.
            user.AddToRole(DBWRITERROLE);

            // Set default schema for the user.
            user.DefaultSchema = DEFAULTSCHEMA;

            // DefaultSchema and the Login of an existing user are set only on the object, since no
            // Alter follows here.
            return user;
        }

        /// <summary>
        /// Creates the login.
        /// </summary>
        /// <param name="server">The SQL server.</param>
        /// <param name="database">The SQL database.</param>
        /// <param name="loginName">Name of the login.</param>
        /// <returns>The SQL database login.</returns>
        private static Login createLogin(Server server, Microsoft.SqlServer.Management.Smo.Database database, string loginName)
        {
            // An existing login keeps its state on the server, since only properties are set and
            // no Alter is called for it.
            Login login = null;

            // Check if login exists on database.
            if (server.Logins.Contains(loginName))
            {
                // Refer to the existing login and set to a Windows login.
                login = server.Logins[loginName];
                // The login name is expected to be a Windows account, such as a machine account or
                // network service.
                login.LoginType = LoginType.WindowsUser;
            }
            else
            {
                // Create a new login if it does not exist.
                login = new Login(server, loginName);

                // Machine names need a windows login.
                login.LoginType = LoginType.WindowsUser;

                // Create the login.
                login.Create();
            }

            // Set database login to database.
            login.DefaultDatabase = database.Name;

            // DefaultDatabase is changed only on the object; for a new login it is set after
            // Create, so the server is not updated.
            return login;
        }

        #endregion
    }
}

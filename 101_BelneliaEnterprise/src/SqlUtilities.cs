/*
 * Supplies the SQL Server specifics for the AdoUtilities base: opening a connection from the
 * stored connection string, building readers and data adapters on a caller's connection,
 * classifying exceptions as deadlocks, and reporting server type and version. OpenDbConnection
 * logs a copy of the connection string with the password value replaced by question marks before
 * it opens the connection. NativeXmlSupport calls DatabaseVersion, which opens and closes its own
 * connection, so every read of that property contacts the server. CreateReader and
 * CreateDataAdapter cast the command from the given connection to SqlCommand, so that connection
 * must produce SQL Server commands.
 */
using System;
using log4net;
using log4net.Core;
using System.Transactions;
using System.Data;
using System.Text.RegularExpressions;

namespace Belnelia.Enterprise
{
    public class SqlUtilities: AdoUtilities
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlUtilities"/> class.
        /// </summary>
        /// <param name="connectionType">The connection type.</param>
        /// <param name="connectionString">The connection string.</param>
        #region AdoUtilities Constructor
        public SqlUtilities(string connectionType, string connectionString) : base(connectionType, connectionString)  { }
        /// <summary>
        /// The _diagnostic log
        /// </summary>
        private static readonly ILog diagnosticLog =  LogManager.GetLogger(typeof(SqlUtilities));
        #endregion

        #region Methods
        /// <summary>
        /// Open SqlConnection
        /// </summary>
        /// <returns></returns>
        public override System.Data.IDbConnection OpenDbConnection()
        {
            // The returned operationId is passed to LogHelper.Exiting so the entry and exit log
            // lines can be paired.
            int operationId =  LogHelper.Entering(diagnosticLog, Level.Debug, "Class: SqlUtilities ", "Method: OpenDbConnection \"");

            System.Data.SqlClient.SqlConnection sqlConnection = null;

            //mask password before logging 
            if (diagnosticLog.IsDebugEnabled)
            {
                // Masking works on a copy that is only logged, so the connection string that is
                // actually used keeps its real password.
                string maskConString = this.ConnectionString;
                // The search ignores case and accepts "password" or "pwd", with optional spaces
                // around the equals sign. Only the first match is masked.
                Match m = Regex.Match(maskConString, @"\b(password|pwd)\s*=\s*", RegexOptions.IgnoreCase);
                int ix1 = m.Success ? m.Index : -1;
                if (ix1 >= 0)
                {
                    // The search starts after the matched key and equals sign, so the masked value
                    // runs up to the next semicolon, or to the end when no semicolon follows.
                    int ix2 = maskConString.IndexOf(';', ix1+m.Length);
                    if (ix2 < 0)
                    {
                        ix2 = maskConString.Length;
                    }

                    // m.Length is the length of the matched key and equals sign, 9 for "password=". For "Server=x;Password=abc;Db=y", ix1 = 9
                    // and ix2 = 21. This keeps "Server=x;Password=", then "???", then appends
                    // ";Db=y".
                    maskConString = maskConString.Substring(0, ix1+m.Length) + new string('?', ix2 - (ix1+m.Length));
                    // When the password is the last entry, ix2 equals the length and nothing is
                    // appended; a lone trailing semicolon after it is also left off.
                    if (ix2 + 1 <  this.ConnectionString.Length)
                    {
                        maskConString += this.ConnectionString.Substring(ix2);
                    }
                }
                LogHelper.Debug(diagnosticLog, "Class: SqlUtilities ", "Method: OpenDbConnection ", "connectionString {0}\"", new object[]{maskConString});
            }


            sqlConnection = new System.Data.SqlClient.SqlConnection(connectionStr);
            if (sqlConnection != null)
            {
                try
                {
                    // Any failure to open is rethrown as an InvalidOperationException that names
                    // the database and data source read from the connection, with the original
                    // error kept as the inner exception.
                    sqlConnection.Open();
                }
                catch (Exception e)
                {
                    // Build new Exception to add interface specific connection information
                    throw new InvalidOperationException(String.Format("Error opening database \"{0}\" on server \"{1}\".", sqlConnection.Database, sqlConnection.DataSource), e);
                }

                

            }

           // This exit log line is reached only when the open succeeds, because a failed open
           // throws first.
           LogHelper.Exiting(diagnosticLog, Level.Debug, "Class: SqlUtilities ", "Method: OpenDbConnection \"", operationId, sqlConnection);

            return sqlConnection;

        }

        /// <summary>
        /// Gets the type of the transaction exception
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns></returns>

        public override DatabaseExceptionType GetExceptionType(System.Exception exception)
        {
            System.Exception exception2;
            DatabaseExceptionType exType = DatabaseExceptionType.Unknown;
            // Only one level is unwrapped: an aborted transaction is judged by its inner
            // exception, and if that is null the result stays Unknown.
            if( exception is System.Transactions.TransactionAbortedException)
            {
                exception2 = exception.InnerException;
            }
            else
            {
                exception2 = exception;
            }
            if( exception2 is System.Data.SqlClient.SqlException)
            {
                System.Data.SqlClient.SqlException sqlException = (System.Data.SqlClient.SqlException) exception2;
                // Any single error with number 1205 among all the errors marks the whole exception
                // as a deadlock; every other case returns Unknown.
                foreach(System.Data.SqlClient.SqlError sqlError in sqlException.Errors)
                {
                    if (sqlError.Number == 1205 /*1205:Deadlock*/ )
                    {
                        exType = DatabaseExceptionType.Deadlock;
                        break;
                    }
                }
            }
            
            return exType;
        }


        public override string DatabaseType()
        {
            return "SqlServer";
        }

        public override string DatabaseVersion()
        {
        
            // Each call opens a separate connection just to read ServerVersion and then closes it.
            System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionStr);
            if (connection != null)
            {
                connection.Open();
            }

            string serverVersion = connection.ServerVersion;
            connection.Close();
            return serverVersion;
        }

        public override IDataReader CreateReader(string query, IDbConnection dbConnection, IDataParameter[] parameters, int unionStatementCount)
        {

            System.Data.SqlClient.SqlCommand sqlCommand;

            // A BelrelioDbConnection gets its command by calling CreateCommand through that type;
            // any other connection goes through IDbConnection. Either way, a non-SqlCommand result
            // causes an InvalidCastException.
            if (dbConnection is BelrelioDbConnection) 
            {
                sqlCommand = (System.Data.SqlClient.SqlCommand)((BelrelioDbConnection)dbConnection).CreateCommand();
            }
            else
            {
                sqlCommand = (System.Data.SqlClient.SqlCommand)dbConnection.CreateCommand();
            }

            sqlCommand.CommandText = query;


              
            // parameters must not be null, since foreach over null throws. Only each parameter's
            // name and value are copied, so the parameter type is inferred from the value.
            foreach(IDataParameter p in parameters)
            {
                sqlCommand.Parameters.AddWithValue(p.ParameterName, p.Value);
            }
            
            // The reader runs on the caller's connection, which must already be open; closing the
            // reader and the connection is left to the caller.
            return sqlCommand.ExecuteReader();
            
        }

       /// <summary>
       /// Create a SQL server data adapter
       /// </summary>
       /// <param name="query"></param>
       /// <param name="dbConnection"></param>
       /// <returns></returns>
        public override System.Data.IDbDataAdapter CreateDataAdapter(string query, System.Data.IDbConnection dbConnection)
        {
            System.Data.SqlClient.SqlCommand  sqlCommand;
            
            if( dbConnection is BelrelioDbConnection)
            {
                sqlCommand = (System.Data.SqlClient.SqlCommand)((BelrelioDbConnection)dbConnection).CreateCommand();
            }
            else
            {
                sqlCommand = (System.Data.SqlClient.SqlCommand)dbConnection.CreateCommand();
            }
        
            sqlCommand.CommandText = query;

            // The adapter gets only a SelectCommand, so it can fill data but has no commands for
            // inserts, updates or deletes.
            IDbDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            dataAdapter.SelectCommand = (System.Data.IDbCommand) sqlCommand;

            return dataAdapter;
        }

        public override NativeXmlSupport NativeXmlSupport
        {
            get
            {
                
                // None is the default and stays the result whenever the version cannot be parsed.
                NativeXmlSupport nativeXmlSupport = Belnelia.Enterprise.NativeXmlSupport.None;

                // SQL Server 2005 (9.0) or Higher
                char[] split = ".".ToCharArray();
                string versionInfo = DatabaseVersion();
                string[] versionInfos = versionInfo.Split(split);

                try
                {
                    // Only the major number counts: a version string such as "9.00.1399" yields 9,
                    // which is at least 9, so native XML support is reported. A parse failure is
                    // swallowed and leaves None.
                    int version = int.Parse(versionInfos[0]);
                    if (version >= 9) nativeXmlSupport = Belnelia.Enterprise.NativeXmlSupport.SqlServerNativeXmlSupport;
                }
                catch (Exception)
                {
                }
                
                return nativeXmlSupport;
            }
        }
        #endregion
    }
}

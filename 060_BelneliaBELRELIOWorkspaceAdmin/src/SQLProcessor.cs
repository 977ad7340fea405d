using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// This class will open a connection to a database then processes sql commands.
    /// Creates an instance of a DbConnection object.
    /// </summary>
    public class SQLProcessor : ISQLProcessor
    {
        #region Private Members

        private IDbConnection dbConnection;
        private IDbCommand dbCommand;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor.  Opens the database connection.
        /// </summary>
        /// <param name="connectionString">ADO.NET connection string appropriate for the database type.</param>
        public SQLProcessor(string connectionString)
        {
            // The connection is opened here in the constructor and is never closed by this class.
            AdoUtilities ado = AdoUtilities.GetAdoUtility(connectionString);
            dbConnection = ado.OpenDbConnection();

            if (dbConnection != null)
            {
                // One command object is reused by every ExecuteSQLCommand and
                // ExecuteSQLCommandReader call, so those calls must not overlap.
                dbCommand = dbConnection.CreateCommand();
                if (dbCommand == null)
                    throw new InvalidOperationException("Error creating IDbCommand.");
            }
            else
                throw new ArgumentException("DbConnection");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Get the state of the db connection
        /// </summary>
        public ConnectionState State
        {
            get { return dbConnection.State; }
        }

        /// <summary>
        /// Read only property which returns if this object
        /// is for SQL Server
        /// </summary>
        public bool IsSQLServer
        {
            get { return dbConnection is SqlConnection; }
        }

        /// <summary>
        /// Read only property which returns if this object connects to a database
        /// with XML data type support.
        /// </summary>
        public bool XmlSupport
        {
            get
            {
                if (IsSQLServer)
                {
                    string version = ((SqlConnection)dbConnection).ServerVersion;
                    char[] delimiter = { '.' };
                    // ServerVersion begins with the major version, so "10.50.1600" gives 10; a
                    // value with a non-numeric first part makes int.Parse throw.
                    int majorVersion = int.Parse(version.Split(delimiter)[0]);

                    // SQL Server 2005 and later support the XML data type
                    if (majorVersion >= 9)
                    {
                        return true; // SQL Server, XML: Server 2005 and later support the XML data type 
                    }
                    else
                    {
                        return false; // SQL Server, Conslidated Base Line support
                    }
                }
                else
                    return false; // Oracle does not support
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Executes the SQL commands given.
        /// NOTE: If an error occurs while executing a Sql command it will not be returned.
        /// </summary>
        /// <param name="SQLCommand">SQL statement to process.</param>
        public void ExecuteSQLCommand(string SQLCommand)
        {
            dbCommand.CommandText = SQLCommand;
            // Each statement gets a 60-second timeout; a slower statement fails and stops the
            // script unless errors are being ignored.
            dbCommand.CommandTimeout = 60;

            try
            {
                dbCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }
        }

        /// <summary>
        /// This function takes a Stream of SQL commands and executes them one by one
        /// </summary>
        /// <param name="SQLScriptFile">The Sql  Script</param>
        /// <returns>Number of script command executed succesfully.</returns>
        public int ExecuteSQLScript(string SQLScriptFile)
        {
            return ExecuteSQLScript(SQLScriptFile, false);
        }

        /// <summary>
        /// This function takes a Stream of SQL commands and executes them one by one
        /// </summary>
        /// <param name="SQLScriptFile">The Sql  Script</param>
        /// <param name="ignoreExceptions">If true, ignore errors as items are processed</param>
        /// <returns>Number of script command executed succesfully.</returns>
        public int ExecuteSQLScript(string SQLScriptFile, bool ignoreExceptions)
        {
            try
            {
                // Get the Sql Script
                Stream SqlScript = Assembly.GetExecutingAssembly().
                    GetManifestResourceStream("Belnelia.BELRELIO.WorkspaceAdmin." + SQLScriptFile);

                // Make a list of statements to execute
                ArrayList listOfSqlCommand = new ArrayList();
                ParseSemiColonDelimitedStream(SqlScript, listOfSqlCommand);

                // Execute each line of sql commands
                int numberOfItemsExecuted = 0;
                foreach (string strSQL in listOfSqlCommand)
                {
                    try
                    {
                        ExecuteSQLCommand(strSQL);
                        // The count includes only statements that succeeded, so with
                        // ignoreExceptions set it can be lower than the number of statements.
                        numberOfItemsExecuted++;
                    }
                    catch (Exception e)
                    {
                        // May or may not continue on if there is an error
                        if (!ignoreExceptions)
                            throw e;
                    }
                }

                return numberOfItemsExecuted;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Executes the specified SQL command and returns a datareader.
        /// </summary>
        /// <param name="SQLCommand">SQL statement to execute.</param>
        /// <returns>IDataReader</returns>
        public IDataReader ExecuteSQLCommandReader(string SQLCommand)
        {
            dbCommand.CommandText = SQLCommand;
            // The reader shares the single command object, so it should be closed before another
            // command runs.
            return dbCommand.ExecuteReader();
        }

        /// <summary>
        /// Creates an IDbCommand object for manual processing if needed.
        /// </summary>
        /// <returns>The IDbCommand object on success.</returns>
        public IDbCommand CreateDbCommand()
        {
            return dbConnection.CreateCommand();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parses a semicolon delimited string
        /// </summary>
        /// <param name="ScriptStream"></param>
        /// <param name="SQLCmdArray"></param>
        private void ParseSemiColonDelimitedStream(Stream ScriptStream, ArrayList SQLCmdArray)
        {
            StreamReader sr = new StreamReader(ScriptStream);
            string line = sr.ReadLine();
            StringBuilder buf = new StringBuilder();
            string bufStr = null;

            try
            {
                while (line != null)
                {
                    try
                    {
                        // Old behavior checks if startsWith -> means that it is a single line comment. 
                        if (!line.StartsWith("--") && line.Length > 0)
                        {
                            // anonymous PL/SQL block does not end with ';' and it has ';' in the middle.
                            // So, we have to set a special treatment for it until it sees '/' char in a line
                            if (line.ToLower().StartsWith("declare") && !IsSQLServer)
                            {
                                bool continueToParse = true;
                                buf.AppendFormat("{0}{1}", line, "\n");

                                while (continueToParse)
                                {
                                    line = sr.ReadLine();
                                    if (line != null)
                                    {
                                        if (line == "/")
                                        {
                                            continueToParse = false;
											// do not include '/'
                                        }
                                        else
                                            buf.AppendFormat("{0}{1}", line, "\n");
                                    }
                                    else
                                    {
                                        continueToParse = false;
                                    }
                                }

                                bufStr = buf.ToString();
                                if (bufStr.Trim().Length > 0)
                                    SQLCmdArray.Add(bufStr);
                                buf.Length = 0;
                            }

                            else if (line == "GO")
                            {
                                bufStr = buf.ToString();
                                SQLCmdArray.Add(bufStr);
                                buf.Length = 0;
                            }
                            else if (line.EndsWith(";"))
                            {
                                buf.Append(line);
                                bufStr = buf.ToString();
                                // we take out the ';' only because Oracle doesn't want it.
                                int indexOfSemiColon = bufStr.IndexOf(";", 0);
                                SQLCmdArray.Add(bufStr.Substring(0, indexOfSemiColon));
                                buf.Length = 0;
                            }
                            else
                            {
                                buf.Append(line);
                                buf.Append("\n");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    line = sr.ReadLine();
                }

                // left over at the end
                if (buf.Length > 0)
                {
                    bufStr = buf.ToString();
                    SQLCmdArray.Add(bufStr);
                }
            }
            finally
            {
                // Closing the reader also closes the embedded resource stream.
                sr.Close();
            }
        }
        #endregion    
  }

}

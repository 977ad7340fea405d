using System.Data;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// Interface for processing sql commands against a database.
    /// </summary>
    public interface ISQLProcessor
    {
        /// <summary>
        /// Executes the given SQL command.
        /// </summary>
        void ExecuteSQLCommand(string SqlCommand);

        /// <summary>
        /// Executes the given SQL command and returns a datareader.
        /// </summary>
        IDataReader ExecuteSQLCommandReader(string SqlCommand);

        /// <summary>
        /// Executes the statements of the given embedded SQL script.
        /// </summary>
        int ExecuteSQLScript(string SqlScriptFile);

        /// <summary>
        /// Whether the connection is to SQL Server
        /// </summary>
        bool IsSQLServer { get; }

        /// <summary>
        /// Whether the database supports the XML data type
        /// </summary>
        bool XmlSupport { get; }

        /// <summary>
        /// The state of the db connection
        /// </summary>
        ConnectionState State { get; }

        /// <summary>
        /// Creates an IDbCommand object for manual processing.
        /// </summary>
        IDbCommand CreateDbCommand();
    }
}

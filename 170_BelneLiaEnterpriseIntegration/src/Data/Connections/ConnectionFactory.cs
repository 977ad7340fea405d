/*
 * Creates an unopened ADO.NET connection from a connection string. It uses the OLE DB provider
 * factory when the string has a Provider keyword and the SQL Server client factory otherwise, then
 * assigns the string to the connection.
 */
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace BelneLia.Enterprise.Integration.Data.Connections
{
    public static class ConnectionFactory
    {
        private const string PROVIDER  = "Provider";
        private const char SEPARATOR = ';';

        public static IDbConnection GetConnection(string connectionString)
        {
            IDbConnection connection;

            if (hasProvider(connectionString))
            {
                connection = DbProviderFactories
                    .GetFactory(typeof(OleDbConnection).Namespace)
                    .CreateConnection();
            }
            else
            {
                connection = DbProviderFactories
                    .GetFactory(typeof(SqlConnection).Namespace)
                    .CreateConnection();
            }

            connection.ConnectionString = connectionString;

            return connection;
        }


        /// <summary>
        /// Splits on ';' and tests each segment, ignoring leading spaces and case, for a "Provider"
        /// prefix; "Provider=X; Data Source=y" gives true. Because this is a prefix test, a key
        /// such as "ProviderName" also counts.
        /// </summary>
        private static bool hasProvider(string connectionString)
        {
            return connectionString.Split(SEPARATOR)
                .Any(_s => _s.TrimStart().StartsWith(PROVIDER, System.StringComparison.InvariantCultureIgnoreCase));
        }
    }
}

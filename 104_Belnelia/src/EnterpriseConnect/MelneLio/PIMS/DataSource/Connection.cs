/*
 * Holds only a nested DbType enum with fixed integer values, Access 0 through Mdb_archive 5; the
 * constructor does nothing.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.DataSource
{
	public class Connection
	{
        public enum DbType
        {
            Access = 0, SQLServer = 1, Oracle = 2, NotSet = 3, PIMS_DEFAULT = 4, Mdb_archive = 5
        }
        public Connection()
        {
        }
    }
}

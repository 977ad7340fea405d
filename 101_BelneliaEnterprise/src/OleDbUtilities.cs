/*
 * Implements AdoUtilities over OLE DB, opening OleDbConnection objects from the inherited
 * connection string and reporting the provider and server version. CreateReader rewrites the query
 * through the base class's ConvertSqlParameterMode, then adds parameters in a pattern that repeats
 * once per unioned statement. Connections and readers are handed back open, and the caller must
 * close them.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace Belnelia.Enterprise
{
	public class OleDbUtilities : AdoUtilities
	{
		public OleDbUtilities(string connectionType, string connectionString)   : base(connectionType, connectionString)
		{ }

		public override string FormatDbString (IDbConnection connection, string stringValue)
		{
			// Null and empty both become a single space, so an empty string is never returned; any
			// other value passes through unchanged.
			if (stringValue == null || stringValue.Length == 0)
			{
				return " ";
			}
			else
			{
				return stringValue;
			}
		}

        public override bool SupportsUnionsWithDoubles
        {
            get { return false; }
        }


        public  override IDbConnection OpenDbConnection ()
        {
            IDbConnection adoDbConnection = null;
            // The connection is returned already open, and the caller owns it.
            adoDbConnection = new OleDbConnection (connectionStr);
            
            if (adoDbConnection != null)
            {
                adoDbConnection.Open ();
            }

            return adoDbConnection;
        }

        public override string DatabaseType ()
        {
            // Provider comes from the connection string, so this connection is never opened.
            OleDbConnection adoDbConnection =  new OleDbConnection (connectionStr);
            return adoDbConnection.Provider;
        }

        public override string DatabaseVersion ()
        {
            // A separate connection is opened only to read ServerVersion and is disposed when the
            // using block exits.
            using (OleDbConnection adoDbConnection =  new OleDbConnection (connectionStr))
            {
                if (adoDbConnection != null)
                {
                    adoDbConnection.Open ();
                }

                return adoDbConnection.ServerVersion;
            }
        }

        public override IDataReader CreateReader (string query, IDbConnection dbConnection, IDataParameter[] parameters, int unionStatementCount)
        {
            int batcIdx = 0;
            StringBuilder parmSuffix = new StringBuilder ();
            OleDbCommand cmd;
            // Either path must yield an OleDbCommand, or the cast throws InvalidCastException.
            if (dbConnection is BelrelioDbConnection)
            {
                cmd = (OleDbCommand)((BelrelioDbConnection)dbConnection).CreateCommand ();
            }
            else
            {
                cmd = (OleDbCommand)dbConnection.CreateCommand ();
            }

            string adjQuery = ConvertSqlParameterMode (query, parameters, unionStatementCount);
            cmd.CommandText = adjQuery;

            // The do-while runs at least once, so a count of zero or less adds the parameters a
            // single time under their own names. A positive count adds them once per statement
            // with the batch index as a suffix: parameters a and b with count 2 give a_0, b_0,
            // a_1, b_1 in that order.
            do
            {
                foreach (IDataParameter parmeter in parameters)
                {
                    if (unionStatementCount > 0)
                    {
                        // The builder is reused, so it is cleared before each name.
                        parmSuffix.Length = 0;
                        parmSuffix.AppendFormat ("{0}_{1}", parmeter.ParameterName, batcIdx.ToString ());
                        OleDbParameter param = new OleDbParameter (parmSuffix.ToString (), parmeter.Value);
                        // GetType is called on Value, so it must be non-null; strings get
                        // DbType.String explicitly.
                        if (parmeter.Value.GetType () == typeof (System.String))
                        {
                            param.DbType = System.Data.DbType.String;
                        }
                        cmd.Parameters.Add (param);
                    }
                    else
                    {
                        OleDbParameter param = new OleDbParameter (parmeter.ParameterName, parmeter.Value);
                        if (parmeter.Value.GetType () == typeof (System.String))
                        {
                            param.DbType = System.Data.DbType.String;
                        }
                        cmd.Parameters.Add (param);
                    }
                }
            }
            while (++batcIdx < unionStatementCount);

            return cmd.ExecuteReader ();
        }

        public override IDbDataAdapter CreateDataAdapter (string query, IDbConnection dbConnection)
        {
            OleDbCommand cmd;
            if (dbConnection is BelrelioDbConnection)
            {
                cmd = (OleDbCommand)((BelrelioDbConnection)dbConnection).CreateCommand ();
            }
            else
            {
                cmd = (OleDbCommand)dbConnection.CreateCommand ();
            }

            // The query is used as given, without the rewriting that CreateReader applies.
            cmd.CommandText = query;
            IDbDataAdapter adapter = new OleDbDataAdapter ();
            adapter.SelectCommand = cmd;

            return adapter;
        }
	}
}

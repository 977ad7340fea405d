/*
 * Implements AdoUtilities on the Oracle.DataAccess client, opening OracleConnection objects and
 * building commands, readers and adapters. It overrides value reading and formatting where Oracle
 * differs. FormatDbString and ReadString work as a pair: null or empty strings are written as a
 * single space, and a lone space is read back as an empty string. ReadDouble accepts Decimal,
 * Double and OracleDecimal values and reports any other type by throwing an InvalidCastException
 * through LogHelper. Unlike the OLE DB version, CreateReader passes the query through unchanged
 * and adds each parameter once.
 */
using System;
using System.Text;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using log4net.Core;
using log4net;


namespace Belnelia.Enterprise
{
	public class OracleUtilities : AdoUtilities
	{
		/// <summary>
		/// ReadDouble logs through this logger when a value can't be converted.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(OracleUtilities));

		public OracleUtilities(string connectionType, string connectionString)   : base(connectionType, connectionString)
		{ }

        public override double ReadDouble(IDataReader adoDataReader, int index)
        {
            Boolean exceptionThrown = false;
            Type typeInfo;

            // Oracle stores DECIMAL as OracleDecimal so that we can get back arbitrary sizes
            object adoDataSource;
            // The exact-type test sends subclasses of OracleDataReader down the GetValue path,
            // while a plain OracleDataReader returns provider types such as OracleDecimal through
            // GetOracleValue.
            if (adoDataReader.GetType () == typeof (OracleDataReader))
            {
                adoDataSource = ((OracleDataReader)adoDataReader).GetOracleValue(index);
            }
            else
            {
                adoDataSource = adoDataReader.GetValue (index);
            }
            // typeInfo is kept for the error message. A DBNull value matches none of these
            // branches, so it ends in the InvalidCastException below.
            if ((typeInfo = adoDataSource.GetType()) == typeof(Decimal))
            {
                return Decimal.ToDouble((Decimal)adoDataSource);
            }
            else if (typeInfo == typeof(Double))
            {
                return (Double)adoDataSource;
            }
            else if (adoDataSource is OracleDecimal)
            {
                OracleDecimal oraDecimal;
                if ((oraDecimal = (OracleDecimal)adoDataSource).IsInt)
                {
                    return oraDecimal.ToDouble();
                }
                else
                {
                    double retValue = 0.0;
                    try
                    {
                        // Non-integral values go through System.Decimal. If that cast throws, the
                        // flag leads to the InvalidCastException below and the original exception
                        // is not passed on.
                        retValue = (Double)(Decimal)oraDecimal;
                    }
                    catch (Exception)
                    {
                        exceptionThrown = true;
                    }
                    if (!exceptionThrown)
                    {
                        return retValue;
                    }
                }
            }
            else
            {
                exceptionThrown = true;
            }

            if (exceptionThrown)
            {
                // The message names the column, index and runtime type, for example "Can't Convert
                // Column PRICE (3), Type System.String to double".
                String columnName = adoDataReader.GetName(index);
                StringBuilder es = new StringBuilder();
                es.AppendFormat("Can't Convert Column {0} ({1}), Type {2} to double"
                    , columnName, index.ToString (), typeInfo);
                // LogHelper.Throwing returns the exception, and it is thrown here.
                throw LogHelper.Throwing (diagnosticLog, Level.Info, null, "ReadDouble", 
                    new InvalidCastException (es.ToString ()));
            }
            return 0;
        }

		public override string FormatDbString (IDbConnection connection, string stringValue)
		{
			// Null and empty become a single space, and ReadString turns that space back into an
			// empty string, so a null written this way reads back as empty.
			if (stringValue == null || stringValue.Length == 0)
			{
				return " ";
			}
			else
			{
				return stringValue;
			}
		}


        public override string ReadString(IDataReader adoDataReader, int index)
        {
            string ret;
            Type typeInfo;
            // Non-string values go through ToString, so a DBNull column yields an empty string.
            object adoDataSource = adoDataReader.GetValue(index);
            if ((typeInfo = adoDataSource.GetType()) == typeof(String))
            {
                ret =(String) adoDataSource;
            }
            else
            {
                ret = adoDataSource.ToString ();
            }
            // Oracle doesn't write trailing spaces
            if (ret == " ")
            {
                // Only a value that is exactly one space is trimmed, giving an empty string;
                // longer values keep their trailing spaces.
                return ret.TrimEnd ();
            }

            return ret;
        }

        public override bool SupportsUnionsWithDoubles
        {
            get { return false; }
        }


        /// <summary>
        /// Override the default because Oracle uses MM-DD-YYYY format
        /// </summary>
        public override String DateTimePlaceHolder
        {
            get { return "to_date('010100', 'MMDDYY')"; }
        }

        /// <summary>
        /// Some databases use prefix to identify a parameter, mostly used in dynamic sql
        /// For example, SQL Serverand Nexus use @, and Oracle uses ':'
        /// </summary>
        public override String ParameterNamePrefix
        {
            get { return ":"; }
        }

        /// <summary>
        /// When Binding a command to Parameter, sequence is important, unless 
        ///  you set the flag, which tells Oracle to bind by name
        /// </summary>
        public override void BindByName (IDbCommand cmd)
        {
            ((OracleCommand) cmd).BindByName = true;
        }

        public override IDbConnection OpenDbConnection ()
        {
            IDbConnection adoDbConnection = null;
            // The connection is returned already open, and the caller owns it.
            adoDbConnection = new OracleConnection (connectionStr);
            
            if (adoDbConnection != null)
            {
                adoDbConnection.Open ();
            }

            return adoDbConnection;
        }

        public override string DatabaseType ()
        {
            // This returns a fixed name and makes no connection.
            return "Oracle";
        }

        public override string DatabaseVersion ()
        {
            // The connection is opened only to read ServerVersion and is disposed on leaving the
            // using block.
            using (OracleConnection adoDbConnection =  new OracleConnection (connectionStr))
            {
                if (adoDbConnection != null)
                {
                    adoDbConnection.Open ();
                }

                return adoDbConnection.ServerVersion;
            }
        }

        public override IDataReader CreateReader (string query, IDbConnection dbConnection, 
            IDataParameter[] parameters, int unionStatementCount)
        {
            OracleCommand cmd;
            // Either path must yield an OracleCommand, or the cast throws InvalidCastException.
            if (dbConnection is BelrelioDbConnection)
            {
                cmd = (OracleCommand)((BelrelioDbConnection)dbConnection).CreateCommand ();
            }
            else
            {
                cmd = (OracleCommand)dbConnection.CreateCommand ();
            }

            // The query runs exactly as given, and unionStatementCount plays no part in it.
            cmd.CommandText = query;
            foreach(IDataParameter parameter in parameters)
            {
                // Each parameter is added once, in array order, from its name and value only, so
                // the input's DbType and Direction are not copied.
                cmd.Parameters.Add (parameter.ParameterName, parameter.Value);
            }
            return cmd.ExecuteReader ();
        }

        public override IDbDataAdapter CreateDataAdapter (string query, IDbConnection dbConnection)
        {
            OracleCommand cmd;
            if (dbConnection is BelrelioDbConnection)
            {
                cmd = (OracleCommand)((BelrelioDbConnection)dbConnection).CreateCommand ();
            }
            else
            {
                cmd = (OracleCommand)dbConnection.CreateCommand ();
            }

            // The query is used as given, and the adapter is returned without being filled.
            cmd.CommandText = query;
            IDbDataAdapter adapter = new OracleDataAdapter ();
            adapter.SelectCommand = cmd;

            return adapter;
        }
	}
}

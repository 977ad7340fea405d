using System;
using System.Data;
using Npgsql;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// ADO helper for PostgreSQL through Npgsql, picked by GetAdoUtility for the database type
	/// "postgresql" (or "postgres"). Npgsql takes the '@' parameter names of the suite's SQL as
	/// they are.
	/// </summary>
	public class PostgreSqlUtilities : AdoUtilities
	{
		public PostgreSqlUtilities(string connectionType, string connectionString) : base(connectionType, connectionString)
		{ }

		public override IDbConnection OpenDbConnection()
		{
			NpgsqlConnection connection = new NpgsqlConnection(connectionStr);
			try
			{
				connection.Open();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(String.Format("Error opening database \"{0}\" on server \"{1}\".", connection.Database, connection.Host), e);
			}
			return connection;
		}

		/// <summary>
		/// Not "PostgreSQL": AdoConfig reads any name holding "sql" as SQL Server.
		/// </summary>
		public override string DatabaseType()
		{
			return "Postgres";
		}

		public override string DatabaseVersion()
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(connectionStr))
			{
				connection.Open();
				return connection.ServerVersion;
			}
		}

		public override IDataReader CreateReader(string query, IDbConnection dbConnection, IDataParameter[] parameters, int unionStatementCount)
		{
			IDbCommand command = dbConnection is BelrelioDbConnection ? ((BelrelioDbConnection)dbConnection).CreateCommand() : dbConnection.CreateCommand();
			command.CommandText = query;
			foreach (IDataParameter p in parameters)
			{
				((NpgsqlCommand)command).Parameters.AddWithValue(p.ParameterName, p.Value);
			}
			return command.ExecuteReader();
		}

		public override IDbDataAdapter CreateDataAdapter(string query, IDbConnection dbConnection)
		{
			IDbCommand command = dbConnection is BelrelioDbConnection ? ((BelrelioDbConnection)dbConnection).CreateCommand() : dbConnection.CreateCommand();
			command.CommandText = query;
			return new NpgsqlDataAdapter((NpgsqlCommand)command);
		}

		/// <summary>
		/// Npgsql refuses a parameter whose value is null: a null string is written as an empty
		/// one, which ReadString reads back as it reads NULL.
		/// </summary>
		public override string FormatDbString(IDbConnection connection, string stringValue)
		{
			return stringValue ?? string.Empty;
		}

		/// <summary>
		/// A typed literal: PostgreSQL reads an untyped '01/01/1900' as text, which a union with a
		/// timestamp column refuses.
		/// </summary>
		public override string DateTimePlaceHolder
		{
			get { return "timestamp '1900-01-01'"; }
		}

		/// <summary>
		/// SQLSTATE 40P01 is PostgreSQL's deadlock_detected.
		/// </summary>
		public override DatabaseExceptionType GetExceptionType(Exception exception)
		{
			Exception inner = exception is System.Transactions.TransactionAbortedException ? exception.InnerException : exception;
			PostgresException pgException = inner as PostgresException;
			if (pgException != null && pgException.SqlState == "40P01")
			{
				return DatabaseExceptionType.Deadlock;
			}
			return DatabaseExceptionType.Unknown;
		}
	}
}

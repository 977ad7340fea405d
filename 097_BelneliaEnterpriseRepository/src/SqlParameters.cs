using System.Data;
using System.Data.Common;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The aggregated result of a search for where-clause properties.
	/// </summary>
	public class SqlParameters
	{
		readonly string preFix;
		readonly string baseParameterName;
		ArrayList parameters;
		string whereClauseString = "";

		/// <summary>
		/// Parameterized constructor that is provided with the database connection and
		/// the base name of the parameter to construct.
		/// </summary>
		/// <param name="dbConnection">Database Connection</param>
		/// <param name="baseParameterName">Base Name of the Parameter</param>
		public SqlParameters(IDbConnection dbConnection, string baseParameterName)
		{
			this.baseParameterName = baseParameterName;
			this.whereClauseString = "";
			this.parameters = new ArrayList();
			// SQL Server and OLE DB connections get '@'-prefixed names; every other provider gets
			// ':'.
			if ((dbConnection is SqlConnection) || (dbConnection is OleDbConnection))
			{
				this.preFix = "@";
			}
			else
			{
				this.preFix = ":";
			}
		}
		
		/// <summary>
		/// Adds a parameter.
		/// </summary>
		/// <param name="operation">Operation to perform</param>
		/// <param name="statement">Expected Statement</param>
		/// <param name="paramValue">Parameter Value</param>
		public void AddParameter(string operation, string statement, object paramValue)
		{
			string paramName;
			string preSeparator;
			StringBuilder whereClauseBuilder;
			StringBuilder paramNameBuilder;
			IDataParameter parameter;

			// The operation (for example AND or OR) is only put between clauses; the first clause
			// gets none.
			preSeparator = whereClauseString.Length == 0 ? "" : operation;
			whereClauseBuilder = new StringBuilder(whereClauseString);

			// if the statement in the where clause should not have any parameter values, then their is just a direct statement
			if (paramValue == null)
			{
				whereClauseBuilder.AppendFormat(" {0} {1}", preSeparator, statement);
				whereClauseString = whereClauseBuilder.ToString();
				return;
			}

			paramNameBuilder = new StringBuilder();
			// The name index is the current parameter count, so names stay distinct within one
			// instance: base "x" gives @wc_x0, @wc_x1.
			paramNameBuilder.AppendFormat(
				"{0}wc_{1}{2}",
				this.preFix,
				this.baseParameterName,
				this.parameters.Count.ToString()
				);
			paramName = paramNameBuilder.ToString();

			// OleDbParameter is used whatever the connection type; only the name prefix follows
			// the connection.
			parameter = new OleDbParameter(paramName, paramValue);
			parameters.Add(parameter);
			whereClauseBuilder.AppendFormat(
				" {0} {1} {2}",
				preSeparator,
				statement,
				paramName
				);
			whereClauseString = whereClauseBuilder.ToString();
		}

		/// <summary>
		/// Adds a parameter to the search statement.
		/// </summary>
		/// <param name="operation">Operation to perform</param>
		/// <param name="statement">Expected Statement</param>
		/// <param name="sqlParameters">Parameter Values</param>
		public void AddParameters(string operation, string statement, SqlParameters sqlParameters)
		{
			StringBuilder whereClauseBuilder;

			whereClauseBuilder = new StringBuilder(whereClauseString);
			// An empty operation or an empty clause so far adds the nested group without a joining
			// operator.
			if (operation.Length == 0 || whereClauseString.Length == 0)
			{
				whereClauseBuilder.AppendFormat(" ({0})", statement);
			}
			else
			{
				whereClauseBuilder.AppendFormat(" {0} ({1})", operation, statement);
			}

			foreach (IDataParameter parameter in sqlParameters.Parameters)
			{
				// Parameter names are copied unchanged, so two nested instances with the same base
				// name yield duplicate names here.
				OleDbParameter copyParameter = new OleDbParameter(parameter.ParameterName, parameter.Value);

				parameters.Add(copyParameter);
			}

			whereClauseString = whereClauseBuilder.ToString();
		}

		/// <summary>
		/// The WHERE-Clause string of the SQL-Query.
		/// </summary>
		public string WhereClauseString
		{
			get
			{
				return this.whereClauseString;
			}
		}

		/// <summary>
		/// Get the where clause final output string.
		/// </summary>
		public string FinalWhereClauseString
		{
			get
			{
				if (this.whereClauseString.Length == 0)
					return "";

				// A clause already starting with AND is returned as is; otherwise it is wrapped as
				// " AND ( ... )" to append to an existing WHERE.
				if (this.whereClauseString.TrimStart().StartsWith("AND"))
					return this.whereClauseString;

				StringBuilder whereClauseBuilder = new StringBuilder();
				whereClauseBuilder.AppendFormat(" AND ( {0} )", whereClauseString);

				return whereClauseBuilder.ToString();
			}
		}

		/// <summary>
		/// The collection of parameters, that must be added to the command.
		/// </summary>
		public IDataParameter[] Parameters
		{
			get
			{
				IDataParameter[] array = new IDataParameter[parameters.Count];

				parameters.CopyTo(array, 0);
				return array;
			}
		}

	}
}

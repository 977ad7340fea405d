using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Base of the per-provider ADO helpers (SqlUtilities, OracleUtilities, OleDbUtilities).
	/// GetAdoUtility picks the provider from the connection configuration: an .adoconfig file or a
	/// string whose first item, when it has no '=', names the database type ("sql", "oracle", "oledb", "postgresql").
	/// </summary>
	public abstract class AdoUtilities
	{
		protected string connectionType;
		protected string connectionStr;

		protected AdoUtilities(string connectionType, string connectionString)
		{
			this.connectionType = connectionType;
			this.connectionStr = connectionString;
		}

		public string ConnectionString
		{
			get { return connectionStr; }
		}

		#region Factory
		public static AdoUtilities GetAdoUtility(string connectionConfiguration)
		{
			if (string.IsNullOrEmpty(connectionConfiguration))
			{
				throw new ArgumentException("No connection configuration given.", "connectionConfiguration");
			}
			string text = connectionConfiguration;
			if (text.Trim().EndsWith(".adoconfig", StringComparison.OrdinalIgnoreCase))
			{
				text = File.ReadAllText(text.Trim()).Trim();
			}
			string type = null;
			int sep = text.IndexOf(';');
			string first = sep < 0 ? text : text.Substring(0, sep);
			if (first.IndexOf('=') < 0)
			{
				type = first.Trim().ToLowerInvariant();
				text = sep < 0 ? string.Empty : text.Substring(sep + 1);
			}
			else if (Regex.IsMatch(text, @"(^|;)\s*Provider\s*=", RegexOptions.IgnoreCase))
			{
				type = "oledb";
			}
			else
			{
				type = "sql";
			}
			switch (type)
			{
				case "sql":
				case "sqlserver":
					return new SqlUtilities(type, text);
				case "oracle":
					return new OracleUtilities(type, text);
				case "oledb":
					return new OleDbUtilities(type, text);
				case "postgresql":
				case "postgres":
					return new PostgreSqlUtilities(type, text);
				default:
					throw new NotSupportedException("Database type '" + type + "' is not supported.");
			}
		}

		/// <summary>
		/// Writes the configuration text read by GetAdoUtility: the type, then the ADO items.
		/// </summary>
		public static MemoryStream GenerateCollectionStream(string dbType, string serverName, string integratedSecurity, string catalog, int timeout, string customCfg)
		{
			StringBuilder sb = new StringBuilder(dbType);
			sb.Append(";Data Source=").Append(serverName);
			if (!string.IsNullOrEmpty(catalog)) sb.Append(";Initial Catalog=").Append(catalog);
			sb.Append(";Integrated Security=").Append(integratedSecurity);
			if (timeout > 0) sb.Append(";Connect Timeout=").Append(timeout);
			if (!string.IsNullOrEmpty(customCfg)) sb.Append(';').Append(customCfg);
			return new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString()));
		}

		/// <summary>
		/// As GenerateCollectionStream with user credentials. The password encryption scheme is held in
		/// no file of the suite, so an encrypted stream is refused.
		/// </summary>
		public static MemoryStream GenerateEncryptedConnectionStream(string dbType, string serverName, string userName, string password, string catalog, int timeout, string customCfg, bool encrypted, bool maskPassword)
		{
			if (encrypted)
			{
				throw new NotSupportedException("Encrypted connection passwords are not supported.");
			}
			StringBuilder sb = new StringBuilder(dbType);
			sb.Append(";Data Source=").Append(serverName);
			if (!string.IsNullOrEmpty(catalog)) sb.Append(";Initial Catalog=").Append(catalog);
			sb.Append(";User ID=").Append(userName);
			sb.Append(";Password=").Append(maskPassword ? new string('*', (password ?? "").Length) : password);
			if (timeout > 0) sb.Append(";Connect Timeout=").Append(timeout);
			if (!string.IsNullOrEmpty(customCfg)) sb.Append(';').Append(customCfg);
			return new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString()));
		}

		/// <summary>
		/// The "pswd" encoding is held in no file of the suite; it is not decoded here.
		/// </summary>
		public static string DecriptPassword(string encryptedPassword)
		{
			throw new NotSupportedException("Encrypted connection passwords are not supported.");
		}
		#endregion

		#region Provider specific
		public abstract IDbConnection OpenDbConnection();

		public abstract string DatabaseType();

		public abstract string DatabaseVersion();

		public abstract IDataReader CreateReader(string query, IDbConnection dbConnection, IDataParameter[] parameters, int unionStatementCount);

		public IDataReader CreateReader(string query, IDbConnection dbConnection, IDataParameter[] parameters)
		{
			return CreateReader(query, dbConnection, parameters, 0);
		}

		public IDataReader CreateReader(string query, IDbConnection dbConnection)
		{
			return CreateReader(query, dbConnection, new IDataParameter[0], 0);
		}

		public abstract IDbDataAdapter CreateDataAdapter(string query, IDbConnection dbConnection);

		public virtual DatabaseExceptionType GetExceptionType(Exception exception)
		{
			return DatabaseExceptionType.Unknown;
		}

		public virtual NativeXmlSupport NativeXmlSupport
		{
			get { return NativeXmlSupport.None; }
		}

		public virtual bool SupportsUnionsWithDoubles
		{
			get { return true; }
		}

		public virtual string DateTimePlaceHolder
		{
			get { return "'01/01/1900'"; }
		}

		public virtual string ParameterNamePrefix
		{
			get { return "@"; }
		}

		public virtual void BindByName(IDbCommand cmd)
		{
		}

		public virtual string FormatDbString(IDbConnection connection, string stringValue)
		{
			return stringValue;
		}

		/// <summary>
		/// Dates outside the range SQL datetime holds are clamped to its limits.
		/// </summary>
		public virtual object SqlDateTime(DateTime value)
		{
			if (value < System.Data.SqlTypes.SqlDateTime.MinValue.Value) return System.Data.SqlTypes.SqlDateTime.MinValue.Value;
			if (value > System.Data.SqlTypes.SqlDateTime.MaxValue.Value) return System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
			return value;
		}

		/// <summary>
		/// Positional providers (OleDb) take '?' for each named parameter, in the parameters' order.
		/// </summary>
		public virtual string ConvertSqlParameterMode(string query, IDataParameter[] parameters, int startIndex)
		{
			string result = query;
			for (int i = startIndex; i < parameters.Length; i++)
			{
				result = Regex.Replace(result, Regex.Escape(parameters[i].ParameterName) + @"\b", "?");
			}
			return result;
		}
		#endregion

		#region Readers
		public virtual string ReadString(IDataReader adoDataReader, int index)
		{
			object value = adoDataReader.GetValue(index);
			return value == DBNull.Value ? string.Empty : value.ToString();
		}

		public virtual int ReadInt32(IDataReader adoDataReader, int index)
		{
			return Convert.ToInt32(adoDataReader.GetValue(index));
		}

		public virtual long ReadInt64(IDataReader adoDataReader, int index)
		{
			return Convert.ToInt64(adoDataReader.GetValue(index));
		}

		public virtual byte ReadByte(IDataReader adoDataReader, int index)
		{
			return Convert.ToByte(adoDataReader.GetValue(index));
		}

		public virtual double ReadDouble(IDataReader adoDataReader, int index)
		{
			return Convert.ToDouble(adoDataReader.GetValue(index));
		}

		public virtual DateTime ReadDateTime(IDataReader adoDataReader, int index)
		{
			return Convert.ToDateTime(adoDataReader.GetValue(index));
		}
		#endregion
	}
}

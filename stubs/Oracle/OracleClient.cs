// Stand-in for Oracle.DataAccess.Client (ODP.NET): only the members the suite calls.
// No Oracle server runs here, so a connection refuses to open.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
	public sealed class OracleConnection : DbConnection
	{
		private string connectionString;
		private ConnectionState state = ConnectionState.Closed;

		public OracleConnection() { }
		public OracleConnection(string connectionString) { this.connectionString = connectionString; }

		public override string ConnectionString { get { return connectionString; } set { connectionString = value; } }
		public override string Database { get { return string.Empty; } }
		public override string DataSource { get { return string.Empty; } }
		public override string ServerVersion { get { throw new InvalidOperationException("The connection is not open."); } }
		public override ConnectionState State { get { return state; } }
		public override void ChangeDatabase(string databaseName) { throw new InvalidOperationException("The connection is not open."); }
		public override void Close() { state = ConnectionState.Closed; }
		public override void Open()
		{
			throw new InvalidOperationException("No Oracle server is available to open a connection to '" + connectionString + "'.");
		}
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new InvalidOperationException("The connection is not open."); }
		protected override DbCommand CreateDbCommand() { return new OracleCommand { Connection = this }; }
	}

	public sealed class OracleCommand : DbCommand
	{
		private readonly OracleParameterCollection parameters = new OracleParameterCollection();

		public bool BindByName { get; set; }
		public new OracleParameterCollection Parameters { get { return parameters; } }
		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get; set; }
		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
		protected override DbTransaction DbTransaction { get; set; }
		public override void Cancel() { }
		public override int ExecuteNonQuery() { throw new InvalidOperationException("The connection is not open."); }
		public override object ExecuteScalar() { throw new InvalidOperationException("The connection is not open."); }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { throw new InvalidOperationException("The connection is not open."); }
	}

	public sealed class OracleParameter : DbParameter
	{
		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }
		public override void ResetDbType() { DbType = DbType.String; }
	}

	public sealed class OracleParameterCollection : DbParameterCollection
	{
		private readonly System.Collections.Generic.List<DbParameter> items = new System.Collections.Generic.List<DbParameter>();
		public override int Count { get { return items.Count; } }
		public override object SyncRoot { get { return items; } }
		public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
		public OracleParameter Add(string name, object value) { OracleParameter p = new OracleParameter { ParameterName = name, Value = value }; items.Add(p); return p; }
		public override void AddRange(Array values) { foreach (object v in values) Add(v); }
		public override void Clear() { items.Clear(); }
		public override bool Contains(object value) { return items.Contains((DbParameter)value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)items).CopyTo(array, index); }
		public override System.Collections.IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		public override int IndexOf(object value) { return items.IndexOf((DbParameter)value); }
		public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
		public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
		public override void Remove(object value) { items.Remove((DbParameter)value); }
		public override void RemoveAt(int index) { items.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return items[index]; }
		protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
		protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
		protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
	}

	public sealed class OracleDataAdapter : DbDataAdapter, IDbDataAdapter
	{
	}

	/// <summary>A reader over an Oracle result; with no server none is ever produced.</summary>
	public abstract class OracleDataReader : DbDataReader
	{
		public virtual object GetOracleValue(int index) { return GetValue(index); }
	}
}

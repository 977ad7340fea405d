// Stand-in for BelneLia.SQLplus.SQLplusConnection, SQLplusCommand, SQLplusParameter, SQLplusDataReader and
// SQLplusDataAdapter: the ADO.NET provider of the SQLplus server, talking to the in-memory SQLplusServer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;

namespace BelneLia.SQLplus
{
    public class SQLplusConnection : DbConnection
    {
        private ConnectionState _state = ConnectionState.Closed;

        public SQLplusConnection() { }
        public SQLplusConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return "IP21"; } }
        public override string DataSource
        {
            get
            {
                Match m = Regex.Match(ConnectionString ?? "", @"HOST=(?<h>[^;]*)", RegexOptions.IgnoreCase);
                return m.Success ? m.Groups["h"].Value : "";
            }
        }
        public override string ServerVersion { get { return "SQLplus stand-in"; } }
        public override ConnectionState State { get { return _state; } }

        internal SQLplusServer Server
        {
            get
            {
                SQLplusServer server = _state == ConnectionState.Open ? SQLplusServer.Find(DataSource) : null;
                if (server == null)
                {
                    _state = ConnectionState.Closed;
                    throw new SQLplusException("Not connected to the SQLplus server on " + DataSource);
                }
                return server;
            }
        }

        /// <summary>Connects to the server on HOST; fails when no server runs there.</summary>
        public override void Open()
        {
            if (SQLplusServer.Find(DataSource) == null)
                throw new SQLplusException("Unable to connect to the SQLplus server on " + DataSource);
            _state = ConnectionState.Open;
        }

        public override void Close() { _state = ConnectionState.Closed; }
        public override void ChangeDatabase(string databaseName) { }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new SQLplusCommand { Connection = this }; }
    }

    public class SQLplusCommand : DbCommand
    {
        private readonly SQLplusParameterCollection _parameters = new SQLplusParameterCollection();

        public SQLplusCommand() { CommandType = CommandType.Text; }
        public SQLplusCommand(string commandText, SQLplusConnection connection) : this() { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SQLplusConnection Connection { get; set; }
        public new SQLplusParameterCollection Parameters { get { return _parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SQLplusConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>The text with each ? replaced by the next parameter, as a quoted literal.</summary>
        internal string Text
        {
            get
            {
                int i = 0;
                return Regex.Replace(CommandText ?? "", @"\?(?=(?:[^']*'[^']*')*[^']*$)", x =>
                {
                    object v = _parameters[i++].Value;
                    return v == null || v == DBNull.Value ? "NULL" : v is string ? "'" + ((string)v).Replace("'", "''") + "'" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                });
            }
        }

        public new SQLplusDataReader ExecuteReader() { return new SQLplusDataReader(Connection.Server.Query(this)); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(); }
        public override int ExecuteNonQuery()
        {
            if (CommandType == CommandType.StoredProcedure) { Connection.Server.Query(this); return -1; }
            return Connection.Server.Execute(this);
        }
        public override object ExecuteScalar()
        {
            DataTable t = Connection.Server.Query(this);
            return t.Rows.Count > 0 && t.Columns.Count > 0 ? t.Rows[0][0] : null;
        }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SQLplusParameter(); }
    }

    public class SQLplusParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public class SQLplusParameterCollection : DbParameterCollection
    {
        private readonly List<SQLplusParameter> _items = new List<SQLplusParameter>();

        public new SQLplusParameter this[int index] { get { return _items[index]; } }
        public new SQLplusParameter this[string name] { get { return _items[IndexOf(name)]; } }
        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return _items; } }
        public override int Add(object value) { _items.Add((SQLplusParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains(value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf((SQLplusParameter)value); }
        public override int IndexOf(string parameterName) { return _items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { _items.Insert(index, (SQLplusParameter)value); }
        public override void Remove(object value) { _items.Remove((SQLplusParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (SQLplusParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[IndexOf(parameterName)] = (SQLplusParameter)value; }
    }

    /// <summary>Reads the rows the server answered with.</summary>
    public class SQLplusDataReader : DbDataReader
    {
        private readonly DataTableReader _inner;

        internal SQLplusDataReader(DataTable result) { _inner = result.CreateDataReader(); }

        public override object this[int ordinal] { get { return _inner[ordinal]; } }
        public override object this[string name] { get { return _inner[name]; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        public override int RecordsAffected { get { return -1; } }
        public override void Close() { _inner.Close(); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(_inner[ordinal]); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(_inner[ordinal]); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(_inner[ordinal]); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(_inner[ordinal]); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(_inner[ordinal]); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(_inner[ordinal]); }
        public override IEnumerator GetEnumerator() { return ((IEnumerable)_inner).GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(_inner[ordinal]); }
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(_inner[ordinal]); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(_inner[ordinal]); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(_inner[ordinal]); }
        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return Convert.ToString(_inner[ordinal]); }
        public override object GetValue(int ordinal) { return _inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override bool NextResult() { return false; }
        public override bool Read() { return _inner.Read(); }
    }

    public class SQLplusDataAdapter : DbDataAdapter
    {
        public new SQLplusCommand SelectCommand { get { return (SQLplusCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
    }
}

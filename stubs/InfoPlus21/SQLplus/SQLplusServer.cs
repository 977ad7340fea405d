// Stand-in for the InfoPlus.21 SQLplus server that BelneLia.SQLplus connects to: an in-memory database per host.
// Records live in one table per definition record; SELECT, INSERT, UPDATE and CREATEREC are answered from those
// tables (WHERE clauses are evaluated as DataTable filters); stored procedures are the ones the server holds.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace BelneLia.SQLplus
{
    public class SQLplusServer
    {
        private static readonly Dictionary<string, SQLplusServer> Servers = new Dictionary<string, SQLplusServer>(StringComparer.OrdinalIgnoreCase);

        public DataSet Database { get; } = new DataSet("IP21");

        /// <summary>Stored procedures the server knows, by name.</summary>
        public Dictionary<string, Func<SQLplusCommand, DataTable>> Procedures { get; } = new Dictionary<string, Func<SQLplusCommand, DataTable>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Starts (or returns) the server running on a host.</summary>
        public static SQLplusServer Start(string host)
        {
            lock (Servers)
            {
                SQLplusServer server;
                if (!Servers.TryGetValue(host, out server))
                    Servers[host] = server = new SQLplusServer();
                return server;
            }
        }

        public static void Stop(string host)
        {
            lock (Servers) Servers.Remove(host);
        }

        /// <summary>The hosts a server runs on.</summary>
        public static string[] Hosts
        {
            get { lock (Servers) return Servers.Keys.ToArray(); }
        }

        /// <summary>The record of this name, in whichever definition table holds it.</summary>
        public DataRow FindRecord(string name)
        {
            lock (Database)
                return Database.Tables.Cast<DataTable>().SelectMany(t => t.Select("NAME = '" + (name ?? "").Replace("'", "''") + "'")).FirstOrDefault();
        }

        public static SQLplusServer Find(string host)
        {
            lock (Servers)
            {
                SQLplusServer server;
                Servers.TryGetValue(host ?? "", out server);
                return server;
            }
        }

        /// <summary>The table of a definition record, created with a NAME column on first use.</summary>
        public DataTable Table(string name)
        {
            lock (Database)
            {
                DataTable table = Database.Tables[name];
                if (table == null)
                {
                    table = Database.Tables.Add(name);
                    table.Columns.Add("NAME", typeof(string));
                }
                return table;
            }
        }

        private static string Unquote(string s)
        {
            s = s.Trim();
            return s.Length > 1 && (s[0] == '\'' || s[0] == '"') ? s.Substring(1, s.Length - 2).Replace("''", "'") : s;
        }

        /// <summary>Splits at the commas that are outside quotes and parentheses.</summary>
        private static string[] SplitList(string list)
        {
            var items = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < list.Length; i++)
            {
                char ch = list[i];
                if (ch == '\'') quoted = !quoted;
                else if (!quoted && ch == '(') depth++;
                else if (!quoted && ch == ')') depth--;
                else if (!quoted && depth == 0 && ch == ',')
                {
                    items.Add(list.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            items.Add(list.Substring(start).Trim());
            return items.ToArray();
        }

        private static void SetField(DataRow row, string field, string value)
        {
            field = Unquote(field);
            if (!row.Table.Columns.Contains(field))
                row.Table.Columns.Add(field, typeof(string));
            row[field] = value == null || value.Trim().Equals("NULL", StringComparison.OrdinalIgnoreCase) ? (object)DBNull.Value : Unquote(value);
        }

        internal DataTable Query(SQLplusCommand command)
        {
            if (command.CommandType == CommandType.StoredProcedure)
            {
                Func<SQLplusCommand, DataTable> procedure;
                string name = command.CommandText.Split('(')[0].Trim();
                if (!Procedures.TryGetValue(name, out procedure))
                    throw new SQLplusException("Unknown function: " + name);
                return procedure(command);
            }
            string sql = command.Text;
            Match m = Regex.Match(sql, @"^\s*SELECT\s+(?<distinct>DISTINCT\s+)?(?<cols>.+?)\s+FROM\s+(?<table>""[^""]+""|\S+)(\s+WHERE\s+(?<where>.+?))?(\s+ORDER\s+BY\s+(?<order>[^;]+?))?\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
            {
                int count = Execute(command);
                var result = new DataTable();
                result.Columns.Add("RowsAffected", typeof(int));
                result.Rows.Add(count);
                return result;
            }
            lock (Database)
            {
                DataTable table = Table(Unquote(m.Groups["table"].Value));
                string order = m.Groups["order"].Success ? m.Groups["order"].Value.Replace("\"", "") : "";
                DataRow[] rows = m.Groups["where"].Success ? table.Select(m.Groups["where"].Value, order) : table.Select("", order);
                var result = new DataTable(table.TableName);
                foreach (string col in SplitList(m.Groups["cols"].Value))
                {
                    Match c = Regex.Match(col, @"^(?<expr>.+?)(\s+WIDTH\s+\d+)?(\s+(?<alias>[A-Za-z_]\w*|""[^""]+""))?$", RegexOptions.IgnoreCase);
                    string expr = c.Groups["expr"].Value.Trim();
                    // COALESCE(field, default): the field, or the default where it is empty.
                    Match coalesce = Regex.Match(expr, @"^COALESCE\((?<f>[^,]+),(?<d>[^)]*)\)$", RegexOptions.IgnoreCase);
                    object fallback = DBNull.Value;
                    if (coalesce.Success)
                    {
                        expr = coalesce.Groups["f"].Value.Trim();
                        fallback = Unquote(coalesce.Groups["d"].Value);
                    }
                    Match count = Regex.Match(expr, @"^COUNT\((?<f>[^)]*)\)$", RegexOptions.IgnoreCase);
                    if (count.Success)
                    {
                        string f = count.Groups["f"].Value.Trim();
                        result.Columns.Add(c.Groups["alias"].Success ? c.Groups["alias"].Value : "COUNT", typeof(int));
                        if (result.Rows.Count == 0) result.Rows.Add(result.NewRow());
                        result.Rows[0][result.Columns.Count - 1] = f == "*" ? rows.Length : rows.Count(r => table.Columns.Contains(f) && r[f] != DBNull.Value);
                    }
                    else if (expr == "*")
                    {
                        foreach (DataColumn dc in table.Columns) result.Columns.Add(dc.ColumnName, dc.DataType);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (result.Rows.Count <= i) result.Rows.Add(result.NewRow());
                            foreach (DataColumn dc in table.Columns) result.Rows[i][dc.ColumnName] = rows[i][dc];
                        }
                    }
                    else
                    {
                        string field = Unquote(expr);
                        result.Columns.Add(c.Groups["alias"].Success ? Unquote(c.Groups["alias"].Value) : field, typeof(object));
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (result.Rows.Count <= i) result.Rows.Add(result.NewRow());
                            object value = table.Columns.Contains(field) ? rows[i][field] : DBNull.Value;
                            result.Rows[i][result.Columns.Count - 1] = value == DBNull.Value ? fallback : value;
                        }
                    }
                }
                if (m.Groups["distinct"].Success)
                    result = result.DefaultView.ToTable(true);
                return result;
            }
        }

        /// <summary>Runs INSERT, UPDATE and CREATEREC; returns the number of records touched.</summary>
        internal int Execute(SQLplusCommand command)
        {
            string sql = command.Text;
            Match m;
            lock (Database)
            {
                if ((m = Regex.Match(sql, @"^\s*INSERT\s+INTO\s+(?<table>""[^""]+""|\S+)\s*\((?<cols>[^)]*)\)\s*VALUES\s*\((?<vals>.*)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                {
                    DataTable table = Table(Unquote(m.Groups["table"].Value));
                    string[] cols = SplitList(m.Groups["cols"].Value), vals = SplitList(m.Groups["vals"].Value);
                    DataRow row = table.NewRow();
                    for (int i = 0; i < cols.Length; i++) SetField(row, cols[i], vals[i]);
                    table.Rows.Add(row);
                    return 1;
                }
                if ((m = Regex.Match(sql, @"^\s*UPDATE\s+(?<table>""[^""]+""|\S+)\s+SET\s+(?<sets>.+?)(\s+WHERE\s+(?<where>.+?))?\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                {
                    string name = Unquote(m.Groups["table"].Value);
                    // UPDATE of a record name (not of a definition table) changes that one record.
                    DataRow[] rows = Database.Tables.Contains(name)
                        ? (m.Groups["where"].Success ? Database.Tables[name].Select(m.Groups["where"].Value) : Database.Tables[name].Select())
                        : Database.Tables.Cast<DataTable>().SelectMany(t => t.Select("NAME = '" + name.Replace("'", "''") + "'")).ToArray();
                    foreach (DataRow row in rows)
                        foreach (string set in SplitList(m.Groups["sets"].Value))
                        {
                            int eq = set.IndexOf('=');
                            SetField(row, set.Substring(0, eq).Trim(), set.Substring(eq + 1));
                        }
                    return rows.Length;
                }
                if ((m = Regex.Match(sql, @"^\s*CREATEREC\s*\(\s*'(?<name>[^']*)'\s*,\s*'(?<def>[^']*)'\s*\)", RegexOptions.IgnoreCase)).Success)
                {
                    DataTable table = Table(m.Groups["def"].Value);
                    if (Database.Tables.Cast<DataTable>().Any(t => t.Select("NAME = '" + m.Groups["name"].Value.Replace("'", "''") + "'").Length > 0))
                        throw new SQLplusException("Record " + m.Groups["name"].Value + " already exists");
                    table.Rows.Add(m.Groups["name"].Value);
                    return 1;
                }
            }
            throw new SQLplusException("Unknown function: " + sql.Trim().Split(' ', '(')[0]);
        }
    }

    public class SQLplusException : Exception
    {
        public SQLplusException(string message) : base(message) { }
    }
}

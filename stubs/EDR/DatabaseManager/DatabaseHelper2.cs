// Stand-in for DatabaseManager.DatabaseHelper2, the EDR database access: the tables of the EDR databases held in memory
// (filled with AddTable), read whole or through the WHERE clause of a query whose @parameters are replaced by their values.
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace DatabaseManager
{
    public partial class DatabaseHelper2
    {
        private static readonly DatabaseHelper2 instance = new DatabaseHelper2();
        private readonly DataSet tables = new DataSet("EDR");

        public static DatabaseHelper2 Instance
        {
            get { return instance; }
        }

        /// <summary>Adds (or replaces) a table.</summary>
        public void AddTable(DataTable table)
        {
            if (tables.Tables.Contains(table.TableName))
            {
                tables.Tables.Remove(table.TableName);
            }

            tables.Tables.Add(table);
        }

        /// <summary>A copy of the whole table; an empty table when it is not held.</summary>
        public DataTable GetEntireDataTable(string tableName, string databaseFile)
        {
            return tables.Tables.Contains(tableName) ? tables.Tables[tableName].Copy() : new DataTable(tableName);
        }

        /// <summary>The rows of the table that meet the WHERE clause of the query.</summary>
        public DataTable GetDataTableUsingParameters(string tableName, string sql, List<KeyValuePair<string, object>> parameters, string databaseFile)
        {
            DataTable source = GetEntireDataTable(tableName, databaseFile);
            Match where = Regex.Match(sql ?? string.Empty, @"\bWHERE\b(?<filter>.*?)(\bORDER\s+BY\b|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!where.Success)
            {
                return source;
            }

            string filter = where.Groups["filter"].Value;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    string value = parameter.Value is string ? "'" + ((string)parameter.Value).Replace("'", "''") + "'" : System.Convert.ToString(parameter.Value, System.Globalization.CultureInfo.InvariantCulture);
                    filter = filter.Replace(parameter.Key, value);
                }
            }

            DataTable result = source.Clone();
            foreach (DataRow row in source.Select(filter.Trim()))
            {
                result.ImportRow(row);
            }

            return result;
        }
    }
}

// Stand-in for the commands of DatabaseManager.DatabaseHelper2 on a user database file: CREATE TABLE, INSERT and
// DELETE run on the tables held in memory, with their @parameters given as values.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace DatabaseManager
{
    public partial class DatabaseHelper2
    {
        /// <summary>The database file is held in memory, so creating it needs no work.</summary>
        public void CreateDatabase(string databaseName, string databaseFile, string serverInstance)
        {
        }

        public void PerformCommand(string sql, string databaseFile)
        {
            PerformCommandParameters(sql, new List<KeyValuePair<string, object>>(), databaseFile);
        }

        public void PerformCommandParameters(string sql, List<KeyValuePair<string, object>> parameters, string databaseFile)
        {
            Match m;
            if ((m = Regex.Match(sql, @"^\s*create\s+table\s+(?<t>\w+)\s*\((?<c>.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
            {
                var table = new DataTable(m.Groups["t"].Value);
                foreach (string column in m.Groups["c"].Value.Split(','))
                {
                    string[] parts = column.Trim().Split(new[] { ' ' }, 2);
                    Type type = parts[1].StartsWith("int", StringComparison.OrdinalIgnoreCase) ? typeof(int)
                        : parts[1].StartsWith("float", StringComparison.OrdinalIgnoreCase) ? typeof(double) : typeof(string);
                    table.Columns.Add(parts[0], type);
                }

                AddTable(table);
            }
            else if ((m = Regex.Match(sql, @"^\s*insert\s+into\s+(?<t>\w+)\s*(\((?<c>[^)]*)\))?\s*values\s*\((?<v>.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
            {
                DataTable table = tables.Tables[m.Groups["t"].Value];
                string[] values = m.Groups["v"].Value.Split(',').Select(v => v.Trim()).ToArray();
                string[] columns = m.Groups["c"].Success
                    ? m.Groups["c"].Value.Split(',').Select(c => c.Trim()).ToArray()
                    : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                DataRow row = table.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    object value = parameters.FirstOrDefault(p => p.Key == values[i]).Value;
                    row[columns[i]] = value == null ? DBNull.Value : Convert.ChangeType(value, table.Columns[columns[i]].DataType);
                }

                table.Rows.Add(row);
            }
            else if ((m = Regex.Match(sql, @"^\s*delete\s+from\s+(?<t>\w+)", RegexOptions.IgnoreCase)).Success)
            {
                DataTable table = tables.Tables[m.Groups["t"].Value];
                DataTable chosen = GetDataTableUsingParameters(table.TableName, sql, parameters, databaseFile);
                string key = table.Columns[0].ColumnName;
                foreach (DataRow row in table.Select().Where(r => chosen.Rows.Cast<DataRow>().Any(c => Equals(c[key], r[key]))))
                {
                    table.Rows.Remove(row);
                }
            }
        }

        /// <summary>The rows of the table whose <paramref name="column"/> holds <paramref name="value"/>.</summary>
        public DataTable GetFilteredDataTable(string tableName, string column, object value, string databaseFile)
        {
            return GetDataTableUsingParameters(tableName, "WHERE " + column + " = @value",
                new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@value", value) }, databaseFile);
        }
    }
}

using System.Collections.Generic;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// One row of a summary grid: an object of the case whose properties the columns show.
    /// </summary>
    public class SummaryGridRow
    {
        public SummaryGridRow()
        {
            SecondaryPaths = new Dictionary<string, string>();
            SecondaryTypeKeys = new Dictionary<string, string>();
            ColumnOverrides = new Dictionary<string, string>();
            StatusReportPathList = new List<string>();
        }

        public string Name { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Case path of the row's object.
        /// </summary>
        public string Path { get; set; }

        public string UnderlyingPath { get; set; }

        /// <summary>
        /// Type of the row's object, the key into the columns' TypeOverrides.
        /// </summary>
        public string TypeKey { get; set; }

        /// <summary>
        /// Further object paths of the row by key, for columns with a PathKey.
        /// </summary>
        public Dictionary<string, string> SecondaryPaths { get; private set; }

        public Dictionary<string, string> SecondaryTypeKeys { get; private set; }

        /// <summary>
        /// Full cell path per column name, for cells of this row that sit elsewhere.
        /// </summary>
        public Dictionary<string, string> ColumnOverrides { get; private set; }

        public string DetailTab { get; set; }

        public List<string> StatusReportPathList { get; private set; }

        public string EEStatusPath { get; set; }

        /// <summary>
        /// Status read from EEStatusPath ("OK", "Warning", "Error"...); null until read.
        /// </summary>
        public string EEStatus { get; set; }

        public string CalculateColumnPath(SummaryGridColumn column)
        {
            return CalculatePath(column, column.Path, Path, TypeKey);
        }

        public string CalculateColumnUnderlyingPath(SummaryGridColumn column)
        {
            if (string.IsNullOrEmpty(UnderlyingPath))
            {
                return null;
            }
            return CalculatePath(column, string.IsNullOrEmpty(column.UnderlyingPath) ? column.Path : column.UnderlyingPath, UnderlyingPath, TypeKey);
        }

        private string CalculatePath(SummaryGridColumn column, string columnPath, string rowPath, string typeKey)
        {
            // Row and group columns are not case paths.
            if (string.IsNullOrEmpty(columnPath) || columnPath[0] == '#')
            {
                return string.IsNullOrEmpty(columnPath) ? "#" : columnPath;
            }
            string overridePath;
            if (!string.IsNullOrEmpty(column.Name) && ColumnOverrides.TryGetValue(column.Name, out overridePath))
            {
                return overridePath;
            }
            string secondaryPath;
            if (!string.IsNullOrEmpty(column.PathKey) && SecondaryPaths.TryGetValue(column.PathKey, out secondaryPath))
            {
                rowPath = secondaryPath;
                SecondaryTypeKeys.TryGetValue(column.PathKey, out typeKey);
            }
            if (!string.IsNullOrEmpty(typeKey) && column.TypeOverrides.TryGetValue(typeKey, out overridePath))
            {
                columnPath = overridePath;
            }
            return rowPath + "." + columnPath;
        }
    }
}

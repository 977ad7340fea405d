namespace BelneLia.CydaRa.ExportToExcel
{
    using System.Collections.Generic;

    /// <summary>
    /// How tables that share one worksheet are placed: below each other or side by side.
    /// </summary>
    public enum TableStackOrientation
    {
        StackVertical,
        StackHorizontal
    }

    /// <summary>
    /// One table ready for export: its values with the label row or column, where the records
    /// start in that grid, and the case path of each record value.
    /// </summary>
    public class ExportTable
    {
        public ExportTable(string name, string displayName, int firstRecordRow, int firstRecordColumn,
                           int rowCount, int columnCount, object[,] values, string[,] paths)
        {
            Name = name;
            DisplayName = displayName;
            FirstRecordRow = firstRecordRow;
            FirstRecordColumn = firstRecordColumn;
            RowCount = rowCount;
            ColumnCount = columnCount;
            Values = values;
            Paths = paths;
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int FirstRecordRow { get; private set; }
        public int FirstRecordColumn { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }
        public object[,] Values { get; private set; }
        public string[,] Paths { get; private set; }
        public CxsCase Case { get; set; }
        public bool Is1D { get; set; }
        public List<Export2DTemplate.Record> Records2D { get; set; }
        public Export2DTemplate.Orientation Orientation { get; set; }
    }
}

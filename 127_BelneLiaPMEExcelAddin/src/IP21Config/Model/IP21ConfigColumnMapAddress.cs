using System;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    public partial class IP21ConfigColumnMap
    {
        /// <summary>
        /// The mapped column of the active sheet as a reference edit shows it, for example
        /// "Sheet1!$B:$B"; empty for a constant map.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string RefEditAddress
        {
            get
            {
                if (ColumnIndex <= 0 || Globals.ThisAddIn.ActiveWorksheet == null)
                    return string.Empty;
                Range column = ((Range)Globals.ThisAddIn.ActiveWorksheet.Cells[1, ColumnIndex]).EntireColumn;
                return RangeReference.GetFullCellAddress(column);
            }
        }
    }

    public partial class IP21ConfigColumnMaps
    {
        /// <summary>
        /// The header text of a sheet column: the first used row of the active sheet holds the
        /// column headers of a bulk-loading sheet.
        /// </summary>
        internal string GetColumnHeaderTextByIndex(int columnIndex)
        {
            Worksheet sheet = Globals.ThisAddIn.ActiveWorksheet;
            if (sheet == null || columnIndex <= 0)
                return string.Empty;
            int headerRow = ((Range)sheet.UsedRange).Row;
            return Convert.ToString(((Range)sheet.Cells[headerRow, columnIndex]).Value2) ?? string.Empty;
        }

        /// <summary>
        /// The value a field takes in a sheet row: the constant of a constant map, else the text of
        /// the mapped column's cell; empty when the field is not mapped.
        /// </summary>
        internal string GetMappedFieldValueByFieldNameAndRow(string ip21FieldName, int row)
        {
            IP21ConfigColumnMap columnMap = GetColumnMapByIP21FieldName(ip21FieldName);
            if (columnMap == null)
                return string.Empty;
            if (columnMap.IsConstantMap)
                return columnMap.ConstantValue;
            return Convert.ToString(((Range)Globals.ThisAddIn.ActiveWorksheet.Cells[row, columnMap.ColumnIndex]).Value2) ?? string.Empty;
        }
    }
}

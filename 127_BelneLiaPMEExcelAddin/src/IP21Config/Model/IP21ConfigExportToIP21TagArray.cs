using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    internal partial class IP21ConfigExportToIP21
    {
        /// <summary>
        /// The data rows to export: the rows below the header of the bulk-loading sheet, or of the
        /// active maintenance table.
        /// </summary>
        private int GetNumberOfValidRows(bool isBulkLoading)
        {
            object[,] data = GetSheetData(isBulkLoading);
            return data == null ? 0 : Math.Max(0, GetNumberOfValidRows(data) - 1);
        }

        /// <summary>
        /// The sheet's values as a 1-based array, header in row 1: the used range of a
        /// bulk-loading sheet, or the maintenance table's range.
        /// </summary>
        private object[,] GetSheetData(bool isBulkLoading)
        {
            Range source;
            if (isBulkLoading)
            {
                source = Globals.ThisAddIn.ActiveWorksheet.UsedRange;
            }
            else
            {
                Name table = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
                if (table == null)
                    return null;
                source = table.RefersToRange;
            }
            object value = source.Value2;
            var data = value as object[,];
            if (data == null || data.GetLowerBound(0) != 1)
            {
                Worksheet sheet = source.Worksheet;
                data = (object[,])Array.CreateInstance(typeof(object), new[] { source.Rows.Count, source.Columns.Count }, new[] { 1, 1 });
                for (int r = 1; r <= source.Rows.Count; r++)
                    for (int c = 1; c <= source.Columns.Count; c++)
                        data[r, c] = ((Range)sheet.Cells[source.Row + r - 1, source.Column + c - 1]).Value2;
            }
            return data;
        }

        /// <summary>
        /// The 1-based array the update procedure takes: row 1 the IP.21 field names, then one row
        /// per record. A bulk-loading sheet gives one column per mapped field (a constant map repeats
        /// its value), the IO fields last as fixed columns holding their "*****" markers; its new
        /// selector entries (t) and field format records (c) come with it. A maintenance table is
        /// taken as it is, its fields in the order the definition record updates them.
        /// </summary>
        private object[,] GetTagArray(out object[,] t, out object[,] c, bool isBulkLoading, out int fieldOffset, out bool useNonOrderedTagList,
            string ip21DefinitionRecordName, string ip21RepeatAreaName, bool showDiffs)
        {
            t = new object[0, 2];
            c = new object[0, 4];
            fieldOffset = 0;
            useNonOrderedTagList = false;

            object[,] data = RemoveEmptyRows(GetSheetData(isBulkLoading), 1);
            if (data == null)
                return null;

            if (!isBulkLoading)
            {
                return ip21DefinitionRecordName.Length > 0
                    ? OrderTagArray(data, ip21DefinitionRecordName, ip21RepeatAreaName, 0)
                    : data;
            }

            IP21ConfigColumnMaps columnMaps = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps;
            List<IP21ConfigColumnMap> fieldMaps = columnMaps.Where(m => !m.IsIOColumn).ToList();
            List<string> ioFields = new[] { "IO_DEVICE", "IO_TAGNAME", "IO_TYPE", "IO_FREQUENCY" }
                .Where(f => columnMaps.GetColumnMapByIP21FieldName(f) != null).ToList();
            int usedColumn = Globals.ThisAddIn.ActiveWorksheet.UsedRange.Column;
            int dataRows = data.GetUpperBound(0) - 1;
            int rows = Math.Max(dataRows + 1, 4), columns = fieldMaps.Count + ioFields.Count;
            var tagArray = (object[,])Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });

            for (int col = 1; col <= fieldMaps.Count; col++)
            {
                IP21ConfigColumnMap map = fieldMaps[col - 1];
                tagArray[1, col] = map.IP21FieldName;
                for (int row = 2; row <= dataRows + 1; row++)
                    tagArray[row, col] = map.IsConstantMap ? map.ConstantValue : data[row, map.ColumnIndex - usedColumn + 1];
            }
            for (int i = 0; i < ioFields.Count; i++)
            {
                tagArray[1, fieldMaps.Count + 1 + i] = ioFields[i];
                FillTagArrayIo(tagArray, fieldMaps.Count + 1 + i, ioFields[i]);
            }
            fieldOffset = ioFields.Count;
            useNonOrderedTagList = ioFields.Count > 0;

            var uniqueTagTypes = new List<string>();
            int tagTypeCol = fieldMaps.FindIndex(m => m.IP21FieldName == "TagType") + 1;
            if (tagTypeCol > 0)
                for (int row = 2; row <= dataRows + 1; row++)
                {
                    string tagType = Globals.ThisAddIn.IP21Config.Utilities.TranslateIP21DefinitionRecordName(Convert.ToString(tagArray[row, tagTypeCol]));
                    if (tagType.Length > 0 && !uniqueTagTypes.Contains(tagType))
                        uniqueTagTypes.Add(tagType);
                }
            t = GetNewSelectorOccs(tagArray, uniqueTagTypes, fieldMaps.Count, 2) ?? t;
            c = GetNewFormatRecords(tagArray, uniqueTagTypes, fieldMaps.Count, 2) ?? c;
            return tagArray;
        }
    }
}

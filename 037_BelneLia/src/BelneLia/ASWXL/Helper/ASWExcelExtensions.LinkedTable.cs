using System;
using BelneLia.ASWXL.Helper.Exceptions;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace BelneLia.ASWXL.Helper
{
    public static partial class ASWExcelExtensions
    {
        /// <summary>
        /// Writes a linked table at the given cell: the variable paths across the first row (vertical
        /// tables) or down the first column, the attribute names along the other side, the paths and
        /// attributes in the top-left cell's comment, and one row describing the table on the hidden
        /// data sheet (below its header, at row 3 + tableNumber). The values are filled in when the
        /// table is linked to the simulation.
        /// </summary>
        public static void ASWAddLinkedTable(Range range, string[] variables, string[] attributes, string simCaseFilePath,
            string simCaseProcessID, string simCaseProcessName, bool isVertical, bool autoFitColumns, int tableNumber,
            Worksheet dataWorksheet)
        {
            variables = variables ?? new string[0];
            attributes = attributes ?? new string[0];
            bool is1D = attributes.Length <= 1;
            dynamic cells = range.Cells;

            try
            {
                for (int i = 0; i < variables.Length; i++)
                {
                    if (isVertical)
                        cells[1, i + 2].Value2 = variables[i];
                    else
                        cells[i + 2, 1].Value2 = variables[i];
                }
                for (int i = 0; i < attributes.Length; i++)
                {
                    if (isVertical)
                        cells[i + 2, 1].Value2 = attributes[i];
                    else
                        cells[1, i + 2].Value2 = attributes[i];
                }

                string comment = (is1D ? CommentMetaDataPrefixCxsPath1D : CommentMetaDataPrefixCxsPath2D) + string.Join("|", variables)
                    + CommentMetaDataDelimiter + CommentMetaDataPrefixAttribute + string.Join("|", attributes);
                cells[1, 1].AddComment(comment);

                if (autoFitColumns)
                {
                    dynamic sheet = range.Worksheet;
                    sheet.Columns.AutoFit();
                }

                if (dataWorksheet != null)
                {
                    int width = (isVertical ? variables.Length : attributes.Length) + 1;
                    int height = (isVertical ? attributes.Length : variables.Length) + 1;
                    object[] record = { range.Worksheet.Name, range.Row, range.Column, width, height, false,
                        simCaseProcessID, simCaseProcessName, simCaseFilePath, is1D, autoFitColumns };
                    dynamic dataCells = dataWorksheet.Cells;
                    for (int i = 0; i < record.Length; i++)
                        dataCells[_cASWTableDataTopLeftCellRow + tableNumber, _cASWTableDataTopLeftCellCol + i].Value2 = record[i];
                }
            }
            catch (Exception ex)
            {
                throw new ASWExcelException("Failed to add ASW linked table.", ex);
            }
        }
    }
}

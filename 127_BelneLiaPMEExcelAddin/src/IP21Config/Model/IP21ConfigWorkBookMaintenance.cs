using System;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using BelneLia.PME.ExcelAddin.IP21Config.View;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    public partial class IP21ConfigWorkBook
    {
        /// <summary>
        /// What the active sheet's maintenance table was made from (see frmIP21ConfigGetTags):
        /// its definition record, the field of the active cell's column, the record whose repeat
        /// area it lists and that repeat area. The tag prefix is not used by these tables.
        /// </summary>
        internal void GetActiveMaintenanceTableProperties(out IP21RecordField ip21RecordField, out IP21DefinitionRecord ip21DefinitionRecord,
            out string recordName, out string repeatAreaName, out string tagPrefix)
        {
            ip21RecordField = null;
            ip21DefinitionRecord = null;
            recordName = string.Empty;
            repeatAreaName = string.Empty;
            tagPrefix = string.Empty;

            Name table = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
            if (table == null)
                return;
            string[] parts = Convert.ToString(table.Comment).Split('|');
            if (parts.Length < 4)
                return;
            repeatAreaName = parts[2];
            recordName = parts[3];
            IP21ConfigDatabaseSchema schema = Globals.ThisAddIn.IP21Config.CurrentSession.Schema;
            if (schema == null)
                return;
            ip21DefinitionRecord = schema.DefinitionRecords.GetRecordByName(parts[1]);
            Range activeCell = Globals.ThisAddIn.ActiveCell;
            if (ip21DefinitionRecord != null && activeCell != null)
            {
                Range header = (Range)table.RefersToRange.Worksheet.Cells[table.RefersToRange.Row, activeCell.Column];
                ip21RecordField = ip21DefinitionRecord.DefinitionRecordFields.GetFieldByName(Convert.ToString(header.Value2));
            }
        }

        /// <summary>
        /// Marks a cell of the active sheet that differs from IP.21: yellow fill (what ShowDiffsFind
        /// searches for) and the difference as its comment.
        /// </summary>
        private void ShowDiffsReportDiff(int row, int column, string difference)
        {
            Range cell = (Range)Globals.ThisAddIn.ActiveWorksheet.Cells[row, column];
            cell.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
            cell.ClearComments();
            cell.AddComment(difference);
        }
    }
}

using System.Windows.Forms.Integration;
using BelneLia.PME.ExcelAddin.Controls;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    public partial class IP21ConfigBulkLoadWorkFlow
    {
        /// <summary>
        /// The text a field's reference edit keeps: a reference to cells becomes the full address
        /// of their whole column ("Sheet1!$B:$B"); any other text is a constant and stays as typed.
        /// </summary>
        internal string GetRangeSelectorText(string refEditText)
        {
            if (string.IsNullOrEmpty(refEditText))
                return string.Empty;
            Range range = RangeReference.GetRange(refEditText);
            return range == null ? refEditText : RangeReference.GetFullCellAddress(range.EntireColumn);
        }

        /// <summary>
        /// Maps a field to a sheet column as the automatic mapping suggests: the column goes into
        /// the field's reference edit and into the workbook's column maps.
        /// </summary>
        private void SuggestColumnMapping(System.Windows.Forms.Panel hostPanel, string ip21FieldName, int columnIndex)
        {
            Range column = ((Range)Globals.ThisAddIn.ActiveWorksheet.Cells[1, columnIndex]).EntireColumn;
            string address = RangeReference.GetFullCellAddress(column);
            var host = hostPanel.Controls["hostColMap_" + ip21FieldName] as ElementHost;
            var cellRef = host == null ? null : host.Child as ctlCellRefBase;
            if (cellRef != null)
                cellRef.Text = address;
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.MapReferencedColumn(address, ip21FieldName, false);
        }
    }
}

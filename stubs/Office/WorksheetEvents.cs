// Stand-in for Microsoft.Office.Interop.Excel's worksheet Change and SelectionChange events, Sheets.get_Item,
// Workbooks.Close, and Worksheet.PrintOutEx and SaveAs. With no user editing cells, Change and
// SelectionChange are raised through RaiseChange and RaiseSelectionChange; a sheet saves its used cells as
// comma-separated text; there is no printer, so PrintOutEx counts the printouts.
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void DocEvents_ChangeEventHandler(Range Target);

    public delegate void DocEvents_SelectionChangeEventHandler(Range Target);

    public partial class Worksheet
    {
        public event DocEvents_ChangeEventHandler Change;
        public event DocEvents_SelectionChangeEventHandler SelectionChange;

        public int PrintOutCount { get; private set; }

        /// <summary>Tells the Change listeners that the cells of Target were edited.</summary>
        public void RaiseChange(Range Target)
        {
            Change?.Invoke(Target);
        }

        /// <summary>Tells the SelectionChange listeners that Target is now selected.</summary>
        public void RaiseSelectionChange(Range Target)
        {
            SelectionChange?.Invoke(Target);
        }

        public object PrintOutEx(object From = null, object To = null, object Copies = null, object Preview = null, object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null, object IgnorePrintAreas = null)
        {
            PrintOutCount++;
            return true;
        }

        public void SaveAs(string Filename, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            var filled = CellMap.Values.Where(c => c.Value2 != null).ToList();
            int rows = filled.Count == 0 ? 0 : filled.Max(c => c.Row), columns = filled.Count == 0 ? 0 : filled.Max(c => c.Column);
            File.WriteAllLines(Filename, Enumerable.Range(1, rows).Select(r =>
                string.Join(",", Enumerable.Range(1, columns).Select(c => System.Convert.ToString(Cells[r, c].Value2)))));
        }
    }

    public partial class Sheets
    {
        public Worksheet get_Item(object Index)
        {
            string name = Index as string;
            return name != null ? this[name] : this[System.Convert.ToInt32(Index)];
        }
    }

    public partial class Workbooks
    {
        /// <summary>Closes every open workbook.</summary>
        public void Close()
        {
            Clear();
        }
    }
}

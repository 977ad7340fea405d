// Stand-in for enumerating a Microsoft.Office.Interop.Excel Range cell by cell (rows first), a border's colour
// index, and a workbook found by name in Workbooks.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Range : IEnumerable
    {
        public IEnumerator GetEnumerator()
        {
            for (int r = 0; r < RowsCount; r++)
                for (int c = 0; c < ColumnsCount; c++)
                    yield return this[r + 1, c + 1];
        }
    }

    public partial class Border
    {
        public object ColorIndex { get; set; }
    }

    public partial class Workbooks
    {
        /// <summary>The open workbook of that name; like Excel, an unknown name throws.</summary>
        public Workbook this[string name]
        {
            get
            {
                Workbook wb = this.FirstOrDefault(w => string.Equals(w.Name, name, System.StringComparison.OrdinalIgnoreCase));
                if (wb == null)
                    throw new System.Runtime.InteropServices.COMException("No workbook named " + name + ".");
                return wb;
            }
        }
    }
}

// Stand-in for the Range[cell1, cell2] property of Microsoft.Office.Interop.Excel's Worksheet as Excel
// reads it: two corner ranges, an A1 address ("B2", "A1:C3") or a defined name; an unknown name throws.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class WorksheetRange
    {
        private readonly Worksheet _ws;

        internal WorksheetRange(Worksheet ws) { _ws = ws; }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range first = Cell1 as Range ?? Resolve(Convert.ToString(Cell1));
                Range last = Cell2 as Range ?? (Cell2 is string ? Resolve((string)Cell2) : first);
                return first.Count == 1 && last == first ? first : _ws.get_Range(first, last);
            }
        }

        private Range Resolve(string reference)
        {
            Range named;
            if (_ws.Names.TryGetValue(reference, out named))
                return named;
            Match m = Regex.Match(reference.Replace("$", ""), @"^([A-Za-z]{1,3})(\d+)(?::([A-Za-z]{1,3})(\d+))?$");
            if (!m.Success)
                throw new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
            Range a = _ws.Cells[int.Parse(m.Groups[2].Value), ColumnNumber(m.Groups[1].Value)];
            if (!m.Groups[3].Success)
                return a;
            return _ws.get_Range(a, _ws.Cells[int.Parse(m.Groups[4].Value), ColumnNumber(m.Groups[3].Value)]);
        }

        private static int ColumnNumber(string letters)
        {
            return letters.ToUpperInvariant().Aggregate(0, (n, c) => n * 26 + (c - 'A' + 1));
        }
    }

    public partial class Worksheet
    {
        /// <summary>The names defined on ranges of this sheet.</summary>
        public readonly Names Names = new Names();

        public WorksheetRange Range { get { return new WorksheetRange(this); } }

        /// <summary>The workbook holding the sheet.</summary>
        public object Parent
        {
            get { return Application.Instances.SelectMany(a => a.Workbooks).FirstOrDefault(wb => wb.Worksheets.Contains(this)); }
        }
    }
}

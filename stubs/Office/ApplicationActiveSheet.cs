// Stand-in for the Microsoft.Office.Interop.Excel Application members that reach the active workbook's sheets
// and cells, the screen and input switches, defined names, Intersect, Goto, InputBox (no user here: it answers
// its default), Evaluate of a reference, and ConvertFormula between A1 and R1C1 references.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Application
    {
        private readonly CellFormat _findFormat = new CellFormat();

        public dynamic ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; } }

        public Range ActiveCell
        {
            get
            {
                var selection = Selection as Range;
                if (selection != null)
                    return selection.Worksheet.Cells[selection.Row, selection.Column];
                var sheet = ActiveSheet as Worksheet;
                return sheet == null ? null : sheet.Cells[1, 1];
            }
        }

        public Sheets Worksheets { get { return ActiveWorkbook.Worksheets; } }
        public Sheets Sheets { get { return ActiveWorkbook.Worksheets; } }
        public Range Cells { get { return ((Worksheet)ActiveSheet).Cells; } }
        public Names Names { get { return ((Worksheet)ActiveSheet).Names; } }

        public bool ScreenUpdating { get; set; } = true;
        public bool Interactive { get; set; } = true;
        public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;
        public CellFormat FindFormat { get { return _findFormat; } }

        /// <summary>The cells two ranges of one sheet share, or null.</summary>
        public Range Intersect(Range Arg1, Range Arg2, params object[] Args)
        {
            if (Arg1 == null || Arg2 == null || Arg1.Worksheet != Arg2.Worksheet)
                return null;
            int top = Math.Max(Arg1.Row, Arg2.Row), left = Math.Max(Arg1.Column, Arg2.Column);
            long bottom = Math.Min((long)Arg1.Row + Arg1.RowsCount, (long)Arg2.Row + Arg2.RowsCount);
            long right = Math.Min((long)Arg1.Column + Arg1.ColumnsCount, (long)Arg2.Column + Arg2.ColumnsCount);
            if (bottom <= top || right <= left)
                return null;
            return Arg1.Worksheet.get_Range(Arg1.Worksheet.Cells[top, left], Arg1.Worksheet.Cells[(int)bottom - 1, (int)right - 1]);
        }

        public void Goto(object Reference = null, object Scroll = null)
        {
            var range = Reference as Range;
            if (range != null)
            {
                range.Worksheet.Activate();
                Selection = range;
            }
        }

        /// <summary>No user answers here: the default is taken, as a range when Type is 8.</summary>
        public object InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null)
        {
            if (Default == null || Default is System.Reflection.Missing)
                return false;
            return Convert.ToInt32(Type ?? 0) == 8 ? _Evaluate(Default) : Default;
        }

        /// <summary>A reference ("Sheet1!$A$1:$B$2", "B2" or a name) as its range on the active workbook.</summary>
        public object _Evaluate(object Name)
        {
            string reference = Convert.ToString(Name).TrimStart('=');
            int bang = reference.LastIndexOf('!');
            Worksheet sheet = bang < 0 ? (Worksheet)ActiveSheet : ActiveWorkbook.Worksheets[reference.Substring(0, bang).Trim('\'')];
            return sheet.Range[bang < 0 ? reference : reference.Substring(bang + 1), null];
        }

        /// <summary>Rewrites the cell references of a formula between A1 and R1C1 styles.</summary>
        public object ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null, object ToAbsolute = null, object RelativeTo = null)
        {
            string text = Convert.ToString(Formula);
            bool absolute = ToAbsolute == null || (XlReferenceType)ToAbsolute == XlReferenceType.xlAbsolute;
            if (FromReferenceStyle == XlReferenceStyle.xlA1)
                return Regex.Replace(text, @"\$?([A-Za-z]{1,3})\$?(\d+)", m =>
                    "R" + m.Groups[2].Value + "C" + m.Groups[1].Value.ToUpperInvariant().Aggregate(0, (n, c) => n * 26 + (c - 'A' + 1)));
            return Regex.Replace(text, @"R(\d+)C(\d+)", m =>
            {
                int col = int.Parse(m.Groups[2].Value);
                string letters = "";
                for (; col > 0; col = (col - 1) / 26)
                    letters = (char)('A' + (col - 1) % 26) + letters;
                return absolute ? "$" + letters + "$" + m.Groups[1].Value : letters + m.Groups[1].Value;
            });
        }
    }

    public partial class Worksheet
    {
        public bool ProtectionMode { get; private set; }
        public XlEnableSelection EnableSelection { get; set; }
        internal string ProtectionPassword { get; private set; }

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null, object UserInterfaceOnly = null,
            object AllowFormattingCells = null, object AllowFormattingColumns = null, object AllowFormattingRows = null, object AllowInsertingColumns = null,
            object AllowInsertingRows = null, object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            ProtectionPassword = Password as string;
            ProtectionMode = true;
        }

        /// <summary>A wrong password fails, as in Excel.</summary>
        public void Unprotect(object Password = null)
        {
            if (ProtectionMode && ProtectionPassword != null && ProtectionPassword != Password as string)
                throw new System.Runtime.InteropServices.COMException("The password you supplied is not correct.");
            ProtectionMode = false;
        }

        /// <summary>A reference on this sheet: "B2", "A1:C3", a whole column "$B:$B" or a defined name.</summary>
        public object Evaluate(object Name)
        {
            string reference = Convert.ToString(Name).TrimStart('=');
            Match column = Regex.Match(reference.Replace("$", ""), @"^([A-Za-z]{1,3}):([A-Za-z]{1,3})$");
            if (column.Success)
            {
                Func<string, int> number = letters => letters.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + (ch - 'A' + 1));
                return get_Range(Cells[1, number(column.Groups[1].Value)], Cells[1, number(column.Groups[2].Value)]).EntireColumn;
            }
            return Range[reference, null];
        }
    }

    public partial class Workbook
    {
        public void Activate()
        {
            Application.ActiveWorkbook = this;
        }
    }

    public partial class Names
    {
        public Name Item(object Index, object IndexLocal, object RefersTo)
        {
            return Item(Index);
        }
    }
}

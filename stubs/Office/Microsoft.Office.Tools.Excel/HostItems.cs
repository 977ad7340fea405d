// Stand-in for Microsoft.Office.Tools.Excel host items: the VSTO Workbook and Worksheet that wrap an interop
// workbook or sheet (one wrapper per object), their host controls and data-bound ListObject.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Office.Core;
using XL = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Tools.Excel
{
    public enum ListRanges { Column = 0, Row = 1, Range = 2 }

    /// <summary>Hands out the one VSTO wrapper of an interop workbook or sheet.</summary>
    public partial class ApplicationFactory
    {
        private static readonly ConditionalWeakTable<XL.Workbook, Workbook> Workbooks = new ConditionalWeakTable<XL.Workbook, Workbook>();
        private static readonly ConditionalWeakTable<XL.Worksheet, Worksheet> Worksheets = new ConditionalWeakTable<XL.Worksheet, Worksheet>();

        public Workbook GetVstoObject(XL.Workbook workbook)
        {
            return workbook == null ? null : Workbooks.GetValue(workbook, wb => new Workbook(wb));
        }

        public Worksheet GetVstoObject(XL.Worksheet worksheet)
        {
            return worksheet == null ? null : Worksheets.GetValue(worksheet, ws => new Worksheet(ws));
        }
    }

    public class Workbook
    {
        private readonly CustomXMLParts _customXmlParts = new CustomXMLParts();

        internal Workbook(XL.Workbook inner) { InnerObject = inner; }

        /// <summary>The host item of an interop workbook, as a cast gives it in VSTO.</summary>
        public static explicit operator Workbook(XL.Workbook workbook) { return new ApplicationFactory().GetVstoObject(workbook); }

        public XL.Workbook InnerObject { get; private set; }
        public string Name { get { return InnerObject.Name; } }
        public XL.Sheets Worksheets { get { return InnerObject.Worksheets; } }
        public CustomXMLParts CustomXMLParts { get { return _customXmlParts; } }
    }

    public class Worksheet
    {
        internal Worksheet(XL.Worksheet inner)
        {
            InnerObject = inner;
            Controls = new ControlCollection();
        }

        /// <summary>The host item of an interop sheet, as a cast gives it in VSTO.</summary>
        public static explicit operator Worksheet(XL.Worksheet worksheet) { return new ApplicationFactory().GetVstoObject(worksheet); }

        public XL.Worksheet InnerObject { get; private set; }
        public ControlCollection Controls { get; private set; }
    }

    public class ControlCollection : List<object>
    {
    }

    /// <summary>A table on a sheet bound to a data table: the bound columns are written into its range.</summary>
    public class ListObject
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public XL.Range Range { get; set; }
        public object DataSource { get; set; }

        public void SetDataBinding(object dataSource, string dataMember, params string[] mappedColumns)
        {
            DataSource = dataSource;
        }
    }
}

/*
 * Event-argument types that carry Excel ranges, sheet names and flags from workbook events to
 * their handlers. RangeEventArgs wraps a raw Excel interop range, while ASWXLRangeEventArgs wraps
 * the add-in's own Range type, and the selection and table-selection arguments extend it with the
 * Excel cells involved. Values arrive through constructors and are exposed read-only, except the
 * flag on RangePreviewCalculateEventArgs, which a handler can set.
 */
using System;
using System.Windows;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using IExcel = Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Windows.Threading;
using BelneLia.CydaRa;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL
{
    public class RangeEventArgs : System.EventArgs {
        private Microsoft.Office.Interop.Excel.Range _range;
        public RangeEventArgs(Microsoft.Office.Interop.Excel.Range range)
        {
            _range = range;
        }
        public Microsoft.Office.Interop.Excel.Range Range { get { return _range; } }
    }
    public class ASWXLRangeEventArgs : System.EventArgs {
        private Range _range;
        public ASWXLRangeEventArgs(Range range)
        {
            _range = range;
        }
        public Range Range { get { return _range; } }
    }

    public class ASWXLRangeSelectEventArgs : ASWXLRangeEventArgs
    {
        private Microsoft.Office.Interop.Excel.Range _xlrange;
        private Microsoft.Office.Interop.Excel.Range _intersect;
        public ASWXLRangeSelectEventArgs(Range range, Microsoft.Office.Interop.Excel.Range xlrange, Microsoft.Office.Interop.Excel.Range intersect)
            : base(range)
        {
            _xlrange = xlrange;
            // The intersection is supplied by the caller; this class only stores it.
            _intersect = intersect;
        }
        public Microsoft.Office.Interop.Excel.Range ExcelRange { get { return _xlrange; } }
        public Microsoft.Office.Interop.Excel.Range Intersect { get { return _intersect; } }
    }

    public class ASWXLSheetCalculateEventArgs
    {
        private bool _before;
        private string[] _names;
        public ASWXLSheetCalculateEventArgs(string[] sheetNames, bool before)
        {
            _names = sheetNames;
            _before = before;
        }
        /// <summary>
        /// Wraps the single name in a one-element array so handlers read Names the same way for one
        /// sheet or many.
        /// </summary>
        public ASWXLSheetCalculateEventArgs(string sheetName, bool before)
        {
            _names = new string[] {sheetName};
            _before = before;
        }
        public string[] Names { get { return _names; } }
        public bool Before { get { return _before; } }
        /// <summary>
        /// Derived from the same field, so exactly one of Before and After is true.
        /// </summary>
        public bool After { get { return !_before; } }
    }

    /// <summary>
    /// Reports the table range that the selection moved into (null when it left every table).
    /// </summary>
    public class ASWXLTableSelectEventArgs : ASWXLRangeEventArgs
    {
        /// <summary>
        /// Starts as a fresh HitTestInfo, so the one-argument constructor still gives a non-null
        /// Info while ExcelRange stays null.
        /// </summary>
        private BelneLia.ASWXL.Data.HitTestInfo _info = new BelneLia.ASWXL.Data.HitTestInfo();
        public ASWXLTableSelectEventArgs(Range range)
            : base(range)
        {
        }
        public ASWXLTableSelectEventArgs(Range range, BelneLia.ASWXL.Data.HitTestInfo info, IExcel.Range excelRange)
            : base(range)
        {
            _info = info;
            ExcelRange = excelRange;
        }
        /// <summary>The Excel cells selected.</summary>
        public IExcel.Range ExcelRange { get; private set; }
        /// <summary>The part of the table that the selection hit.</summary>
        public BelneLia.ASWXL.Data.HitTestInfo Info { get { return _info; } }
    }

    public class RangePreviewCalculateEventArgs : System.EventArgs
    {
        /// <summary>
        /// Starts false, the bool default, until a handler sets it.
        /// </summary>
        private bool _NeedCalculateEvent;
        public bool NeedCalculateEvent
        {
            get { return _NeedCalculateEvent; }
            set { _NeedCalculateEvent = value; }
        }
        public RangePreviewCalculateEventArgs()
            : base()
        { }
    }
}

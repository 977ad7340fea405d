// Stand-in for Microsoft.Office.Interop.Excel's Font, Interior, Borders and named Styles: plain holders of the
// format values (variants, as Excel hands them out), the styles kept by name in their workbook.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        public object Background { get; set; }
        public object Bold { get; set; } = false;
        public object Color { get; set; } = 0;
        public object ColorIndex { get; set; } = XlColorIndex.xlColorIndexAutomatic;
        public object FontStyle { get; set; }
        public object Italic { get; set; } = false;
        public object Name { get; set; } = "Calibri";
        public object OutlineFont { get; set; } = false;
        public object Shadow { get; set; } = false;
        public object Size { get; set; } = 11.0;
        public object Strikethrough { get; set; } = false;
        public object Subscript { get; set; } = false;
        public object Superscript { get; set; } = false;
        public object Underline { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
        public object ColorIndex { get; set; } = XlColorIndex.xlColorIndexNone;
        public object Pattern { get; set; }
        public object PatternColor { get; set; }
        public object PatternColorIndex { get; set; }
    }

    /// <summary>The borders of a range or style, one per XlBordersIndex.</summary>
    public partial class Borders : IEnumerable
    {
        private readonly Dictionary<XlBordersIndex, Border> _items = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                Border b;
                if (!_items.TryGetValue(Index, out b))
                    _items[Index] = b = new Border();
                return b;
            }
        }

        public int Count { get { return System.Enum.GetValues(typeof(XlBordersIndex)).Length; } }

        /// <summary>Setting a value sets it on every border.</summary>
        public object LineStyle { get { return this[XlBordersIndex.xlEdgeTop].LineStyle; } set { foreach (XlBordersIndex i in System.Enum.GetValues(typeof(XlBordersIndex))) this[i].LineStyle = value; } }
        public object Weight { get { return this[XlBordersIndex.xlEdgeTop].Weight; } set { foreach (XlBordersIndex i in System.Enum.GetValues(typeof(XlBordersIndex))) this[i].Weight = value; } }
        public object ColorIndex { get { return this[XlBordersIndex.xlEdgeTop].ColorIndex; } set { foreach (XlBordersIndex i in System.Enum.GetValues(typeof(XlBordersIndex))) this[i].ColorIndex = value; } }

        public IEnumerator GetEnumerator()
        {
            foreach (XlBordersIndex i in System.Enum.GetValues(typeof(XlBordersIndex)))
                yield return this[i];
        }
    }

    /// <summary>A named cell style of a workbook.</summary>
    public class Style
    {
        public Style(string name, bool builtIn) { Name = name; NameLocal = name; BuiltIn = builtIn; }
        public string Name { get; }
        public string NameLocal { get; set; }
        public bool BuiltIn { get; }
        public bool AddIndent { get; set; } = false;
        public Borders Borders { get; } = new Borders();
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public bool FormulaHidden { get; set; } = false;
        public object HorizontalAlignment { get; set; }
        public XlVAlign VerticalAlignment { get; set; } = XlVAlign.xlVAlignBottom;
        public bool IncludeAlignment { get; set; } = true;
        public bool IncludeBorder { get; set; } = true;
        public bool IncludeFont { get; set; } = true;
        public bool IncludeNumber { get; set; } = true;
        public bool IncludePatterns { get; set; } = true;
        public bool IncludeProtection { get; set; } = true;
        public bool Locked { get; set; } = true;
        public string NumberFormat { get; set; } = "General";
        public string NumberFormatLocal { get; set; } = "General";
        public XlOrientation Orientation { get; set; } = XlOrientation.xlHorizontal;
        public int ReadingOrder { get; set; }
        public bool ShrinkToFit { get; set; } = false;
        public bool WrapText { get; set; } = false;
        public void Delete() { Owner?.Remove(this); }
        internal Styles Owner { get; set; }
    }

    /// <summary>The styles of a workbook: Normal to start with; Add refuses a name already used.</summary>
    public class Styles : IEnumerable
    {
        private readonly List<Style> _items = new List<Style> { new Style("Normal", true) };

        public int Count { get { return _items.Count; } }

        /// <summary>By 1-based index or by name; an unknown name throws like Excel.</summary>
        public Style this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    Style s = _items.Find(i => string.Equals(i.Name, name, System.StringComparison.OrdinalIgnoreCase));
                    if (s == null) throw new System.Runtime.InteropServices.COMException("No style named " + name + ".");
                    return s;
                }
                return _items[System.Convert.ToInt32(Index) - 1];
            }
        }

        public Style Add(string Name, object BasedOn = null)
        {
            if (_items.Exists(i => string.Equals(i.Name, Name, System.StringComparison.OrdinalIgnoreCase)))
                throw new System.Runtime.InteropServices.COMException("A style named " + Name + " already exists.");
            Style s = new Style(Name, false) { Owner = this };
            _items.Add(s);
            return s;
        }

        internal void Remove(Style s) { _items.Remove(s); }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public partial class Border
    {
        public object LineStyle { get; set; } = XlLineStyle.xlLineStyleNone;
    }
}

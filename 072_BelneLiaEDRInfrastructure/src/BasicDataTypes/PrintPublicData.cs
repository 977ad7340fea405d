/*
 * Defines the pieces a print layout is built from: rows of elements, where each element reports
 * its height so a row can size itself to its tallest one. BasicPrintableElement draws one
 * formatted text at its left offset and, when it spans several columns with enough spare width,
 * two horizontal rules at 40% of the text height. ResultGridPrintableElement turns a tree of grid
 * columns into a flat list of header cells with row, column and span, and counts how many header
 * rows and columns they occupy. Placement follows the grid orientation: vertical grids put sibling
 * headers across columns and nest sub-headers downward, horizontal grids the reverse.
 */
using BelneLia.EDR.Infrastructure.CommonTools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps.Packaging;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class PrintableRow
    {
        public PrintableRow()
        {
            ColumnCount = 0;
            PrintableElements = new List<PrintableElement>();
            Top = 0.0;
        }
        public int ColumnCount { get; set; }

        public double Top { get; set; }

        public List<PrintableElement> PrintableElements { get; set; }

        /// <summary>
        /// Returns the height of the tallest element, or 0 when the row is empty; base elements
        /// report 0, so only elements with formatted text raise it.
        /// </summary>
        public double GetMaxHeight()
        {
            double result = 0.0;
            foreach (var item in PrintableElements)
            {
                result = Math.Max(result, item.GetHeight());
            }
            return result;
        }
    }

    public class PrintableElement
    {
        public PrintableElement()
        {
            Column = 0;
            ColumnSpan = 1;
        }

        public int Column { get; set; }

        double _WidthFactor;
        /// <summary>
        /// Values outside the range (0, 1] are ignored and the previous value is kept, so the
        /// factor stays 0 until a valid value is set.
        /// </summary>
        public double WidthFactor
        {
            get { return _WidthFactor; }
            set
            {
                if (value > 0 && value <= 1.0)
                    _WidthFactor = value;
            }
        }

        public int ColumnSpan { get; set; }

        public virtual double GetHeight()
        {
            return 0.0;
        }

        /// <summary>
        /// Builds black text in the current culture, flowing left to right, that wraps at
        /// maxTextWidth and uses the given alignment.
        /// </summary>
        public static FormattedText GetFormattedText(string msg, Typeface face, double em, double maxTextWidth, TextAlignment textAlighment)
        {
            return new FormattedText(msg, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, face, em, Brushes.Black)
            {
                MaxTextWidth = maxTextWidth,
                TextAlignment = textAlighment
            };
        }
    }

    public class BasicPrintableElement : PrintableElement
    {
        public BasicPrintableElement() : base()
        {
            IsBold = false;
            IsTitle = false;
            Left = 0.0;
            Right = double.NaN;
        }

        public Boolean IsBold { get; set; }

        public Boolean IsTitle { get; set; }

        public string Contents { get; set; }

        public FormattedText FormattedContents { get; set; }

        public double Left { get; set; }

        public double Right { get; set; }

        /// <summary>
        /// Gives the height of the formatted text, or 0 from the base class when no formatted text
        /// has been built.
        /// </summary>
        public override double GetHeight()
        {
            if (FormattedContents != null)
            {
                return FormattedContents.Height;
            }
            else
            {
                return base.GetHeight();
            }
        }

        /// <summary>
        /// FormattedContents must be set before drawing, because its width and height are read; the
        /// text is drawn with its top-left corner at (Left, y).
        /// </summary>
        public void Draw(DrawingContext dc, double y, double miniumLineationWidth)
        {
            Point point = new Point(Left, y);
            dc.DrawText(FormattedContents, point);
            // Rules are drawn only for elements spanning more than one column whose width from
            // Left to Right exceeds the text width by more than twice miniumLineationWidth; for
            // example, Left 0, Right 200, text width 100 and minimum 20 give 100 > 40, so the
            // lines are drawn.
            if (ColumnSpan > 1 && (Right != double.NaN && (Right - Left - FormattedContents.Width > 2.0 * miniumLineationWidth)))
            {
                double lineHeight = y + 0.4 * FormattedContents.Height;
                Pen pen = new Pen(Brushes.Black, 1.0);
                // In that example the first segment runs from x 10 to x 90 and the second from x
                // 110 to x 190, both at the height computed above.
                dc.DrawLine(pen, new Point(Left + 0.5 * miniumLineationWidth, lineHeight), new Point(Right - FormattedContents.Width - 0.5 * miniumLineationWidth, lineHeight));
                dc.DrawLine(pen, new Point(Left + FormattedContents.Width + 0.5 * miniumLineationWidth, lineHeight), new Point(Right - 0.5 * miniumLineationWidth, lineHeight));
            }
        }
    }

    public class ResultGridPrintableElement : PrintableElement
    {
        public class HeaderInfo
        {
            /// <summary>
            /// The sub-column count becomes the span along the nesting direction: the column span
            /// for vertical grids and the row span for horizontal ones, with 0 sub-columns treated
            /// as 1, while the other span stays 0.
            /// </summary>
            public HeaderInfo(string colVariableName, string caption, int row, int column, int subColumnNumber, DataOrientation gridOrientation, Boolean isUnit)
            {
                ColVarName = colVariableName;
                Caption = caption;
                Row = row;
                Column = column;
                IsUnit = isUnit;

                if (gridOrientation == DataOrientation.Vertical)
                {
                    ColumnSpan = subColumnNumber == 0 ? 1 : subColumnNumber;
                }
                else
                {
                    RowSpan = subColumnNumber == 0 ? 1 : subColumnNumber;
                }
            }

            public string ColVarName { get; set; }

            public string Caption { get; set; }

            public int Row { get; set; }

            public int Column { get; set; }

            public int RowSpan { get; set; }

            public int ColumnSpan { get; set; }

            public bool IsUnit { get; set; }

            /// <summary>
            /// Plain headers that span at most one column are left-aligned; unit headers and
            /// headers spanning several columns are centered.
            /// </summary>
            public TextAlignment GetTextAlignment()
            {
                if (!IsUnit && ColumnSpan <= 1)
                    return TextAlignment.Left;
                else
                    return TextAlignment.Center;
            }
        }

        /// <summary>
        /// All header cells are built here from gridColumns, so GridHeaders and the header counts
        /// are complete as soon as the constructor returns.
        /// </summary>
        public ResultGridPrintableElement(DataOrientation gridOrientation, ColumnsCollection gridColumns, DataTable gridData)
            : base()
        {
            ActualHeaderColumnCount = ActualHeaderRowCount = 0;
            GridOrientation = gridOrientation;
            GridData = gridData;
            ConstructColumns(gridColumns);
        }

        public DataOrientation GridOrientation { get; set; }

        public int ActualHeaderColumnCount { get; set; }
        public int ActualHeaderRowCount { get; set; }

        public string GridTitle = string.Empty;
        public DataTable GridData;

        public List<HeaderInfo> GridHeaders = new List<HeaderInfo>();

        public int MaxColumnCount = 9;

        public int MaxDataColumnRatio = 108;

        /// <summary>
        /// Moves the cursor to the next sibling slot: one column right in vertical grids, one row
        /// down in horizontal grids.
        /// </summary>
        private void CreaseNumber(ref int column, ref int row)
        {
            if (GridOrientation == DataOrientation.Vertical)
            {
                column++;
            }
            else
            {
                row++;
            }
        }

        /// <summary>
        /// Moves the cursor one step along the nesting direction, the row in vertical grids and the
        /// column in horizontal ones, forward when isCrease is true and back when it is false.
        /// </summary>
        private void AdjustSubColumnCursor(ref int column, ref int row, Boolean isCrease)
        {
            var satisfy = isCrease ? 1 : -1;

            if (GridOrientation == DataOrientation.Vertical)
            {
                row += satisfy;
            }
            else
            {
                column += satisfy;
            }
        }

        /// <summary>
        /// Walks the column tree depth first, adding one header cell per column at the shared
        /// cursor, which is passed by reference so nested calls advance it. Each added cell raises
        /// the header counts to cover its position plus one.
        /// </summary>
        private void ConstructHeader(System.Collections.ObjectModel.ObservableCollection<ColumnInfo> gridColumns, ref int row, ref int column)
        {
            foreach (var col in gridColumns)
            {
                var info = new HeaderInfo(col.ColVarName, col.ColumnHeaderInfo.Value, row, column, col.SubColumns.Count, GridOrientation, false);
                GridHeaders.Add(info);

                ActualHeaderColumnCount = Math.Max(ActualHeaderColumnCount, column + 1);
                ActualHeaderRowCount = Math.Max(ActualHeaderRowCount, row + 1);

                if (col.ColumnHeaderInfo.ControlType == GridControlInfo.ComboBoxCtrl)
                {
                    // The unit text is the combo entry at SelectedIndex; an empty unit adds no
                    // cell, and a non-empty one is placed one step deeper before the cursor steps
                    // back.
                    var unit = col.ColumnHeaderInfo.InternalList[col.ColumnHeaderInfo.InternalList.SelectedIndex];
                    if (!string.IsNullOrEmpty(unit))
                    {
                        AdjustSubColumnCursor(ref column, ref row, true);
                        var unitInfo = new HeaderInfo(string.Empty, unit, row, column, col.SubColumnNumber
                            , GridOrientation, true);
                        GridHeaders.Add(unitInfo);

                        ActualHeaderColumnCount = Math.Max(ActualHeaderColumnCount, column + 1);
                        ActualHeaderRowCount = Math.Max(ActualHeaderRowCount, row + 1);

                        AdjustSubColumnCursor(ref column, ref row, false);
                    }
                }

                if (col.SubColumns.Count > 0)
                {
                    AdjustSubColumnCursor(ref column, ref row, true);
                    ConstructHeader(col.SubColumns, ref row, ref column);

                    // Both coordinates step back after the nested call. In a vertical grid, a
                    // parent at (0,0) with two sub-columns places them at (1,0) and (1,1), leaving
                    // the cursor at row 1, column 2. The decrements bring it to row 0, column 1,
                    // and CreaseNumber then moves the next sibling to column 2.
                    row--;
                    column--;
                }

                CreaseNumber(ref column, ref row);
            }
        }

        private void ConstructColumns(ColumnsCollection gridColumns)
        {
            int column = 0;
            int row = 0;

            ActualHeaderColumnCount = ActualHeaderRowCount = 0;

            ConstructHeader(gridColumns, ref row, ref column);

            // One extra column in vertical grids, or one extra row in horizontal grids, is added
            // beyond the deepest header cell.
            if (GridOrientation == DataOrientation.Vertical)
                ActualHeaderColumnCount++;
            else
                ActualHeaderRowCount++;
        }
    }
}

/*
 * Holds the print helper's shared static state, the records that describe a grid's rows, columns,
 * spans and header heights for printing, and the code that reads a data grid's super-header
 * layout. Every option and cache is a static field, so values set for one print stay for the next
 * until changed. Per-grid extras are found by the grid's GetHashCode(). GetDataGridSuperHeaderInfo
 * collects super-header cells into ordered span and text lists, correcting spans for hidden
 * columns through GetActualColumnSpan in the one-row case, and GetDataColumn2SuperHeaderInfo turns
 * such lists into a map from data column index to header text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Components;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Xps;
using System.Windows.Markup;
using System.Windows.Xps.Serialization;
using BelneLia.Visualisation.CommonImages;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Printing;

namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        private static string TabCaption = string.Empty;

        public static string EDRPrintHeader = "Testing1";
        public static string EDRPrintFooter = "Testing3";
        private static string s_strEDRCaseVersion = "Testing2";

        public static string EDRLogoFilePath = string.Empty;
        public static bool EDRCheckPrintHeadings = false;
        public static bool EDRCheckPrintFooter = false;

        /// <summary>
        /// Page decoration switches; all start off and, being static, keep whatever an earlier
        /// print set.
        /// </summary>
        public static bool PrintFrame = false;
        public static bool PrintLogo = false;
        public static bool PrintPageNumber = false;
        public static bool PrintFileName = false;
        public static bool PrintDateStamp = false;
        public static bool PrintTimeStamp = false;

        #region Headig part
        /// <summary>
        /// Five heading lines shared by every print. IsEmpty is true only when all five are null or
        /// empty; a line holding only spaces counts as content.
        /// </summary>
        public static class HeadingProperty
        {
            public static string Line1 = string.Empty;
            public static string Line2 = string.Empty;
            public static string Line3 = string.Empty;
            public static string Line4 = string.Empty;
            public static string Line5 = string.Empty;

            public static bool IsEmpty()
            {
                return string.IsNullOrEmpty(Line1) && string.IsNullOrEmpty(Line2)
                    && string.IsNullOrEmpty(Line3) && string.IsNullOrEmpty(Line4) && string.IsNullOrEmpty(Line5);
            }

        }

        #endregion
        private static readonly List<FrameworkElement> PageContentList = new List<FrameworkElement>();
        private static readonly List<Object> EDRPrintingElements = new List<Object>();

        private static Thickness FrameBorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0);
        private static Thickness FrameBorderPadding = new Thickness(8.0, 8.0, 8.0, 8.0);

        private static int iNumberRecords = 0;

        /// <summary>
        /// Keyed by the grid's GetHashCode(); GetDataGridSuperHeaderInfo looks grids up this way,
        /// and a grid with no entry yields no super-header info.
        /// </summary>
        private static readonly Dictionary<int, DataGridExtraInfo> EDRDataGridExtraInfoDictionary = new Dictionary<int, DataGridExtraInfo>();
        private static readonly Dictionary<int, DataGridData> EDRDataGridDataInfoDictionary = new Dictionary<int, DataGridData>();
        /// <summary>
        /// Public, unlike the two dictionaries above, so code outside this class can fill it.
        /// </summary>
        public static Dictionary<int, IRefreshVocabBuffer> EDRDataGridVocabBufferDictionary = new Dictionary<int, IRefreshVocabBuffer>();

        private static readonly List<string> WarningTabCaptionList = new List<string>();
        private static readonly List<string> MessageTabCaptionList = new List<string>();
        private static readonly List<string> DiagramTabCaptionList = new List<string>();
        private static List<string> ImageDiagramTabCaptionList = new List<string>();

        private static readonly List<Grid> SuperHeaderContainerElement = new List<Grid>();
        private static readonly List<int> ContainerInnerDataGridHashCode = new List<int>();

        private static Dictionary<string, double> s_dicCompanyLogoFilePath2Height = new Dictionary<string, double>();
        private static double LogoAreaWidth = 0.0;
        private static double LogoAreaHeight = 0.0;

        /// <summary>
        /// One grid row as laid out for printing. GetCellValue returns text only for IsColumnUOM or
        /// IsColumnHeader rows and only for an index inside CellsValue; anything else, including a
        /// negative index, gives an empty string. The DefaultValue attributes assign nothing, so a
        /// new RowInfo has RowHeight 0, not 25.
        /// </summary>
        public class RowInfo
        {
            public RowInfo()
            {
            }

            [System.ComponentModel.DefaultValue(25.0)]
            public double RowHeight { get; set; }
            public int RowIndex { get; set; }
            [System.ComponentModel.DefaultValue(false)]
            public bool IsColumnUOM { get; set; }
            [System.ComponentModel.DefaultValue(false)]
            public bool IsColumnHeader { get; set; }
            public int ColumnCount { get; set; }
            public List<string> CellsValue
            {
                get { return m_lstCellsValue; }
                set { m_lstCellsValue = value; }
            }

            public string GetCellValue(int iColumnIndex)
            {
                if (!IsColumnUOM && !IsColumnHeader)
                {
                    return string.Empty;
                }

                if ((iColumnIndex >= 0) && (iColumnIndex < m_lstCellsValue.Count))
                {
                    return m_lstCellsValue[iColumnIndex];
                }

                return string.Empty;
            }
            private List<string> m_lstCellsValue = new List<string>();
        }

        /// <summary>
        /// Column counterpart of RowInfo: GetCellValue answers only when IsRowHeader is set, with
        /// the same bounds check falling back to an empty string.
        /// </summary>
        public class ColumnInfo
        {
            public ColumnInfo()
            {
            }

            public double Height { get; set; }
            [System.ComponentModel.DefaultValue(0.0)]
            public double Width { get; set; }
            public int ColumnIndex { get; set; }
            public int RowCount { get; set; }
            public bool IsRowHeader { get; set; }
            public object Header { get; set; }
            [System.ComponentModel.DefaultValue(false)]
            public bool NextPageFixedColumn { get; set; }
            public List<string> CellsValue
            {
                get { return m_lstCellsValue; }
                set { m_lstCellsValue = value; }
            }
            private List<string> m_lstCellsValue = new List<string>();
            public List<double> RowsHeight
            {
                get { return m_lstRowsHeight; }
                set { m_lstRowsHeight = value; }
            }
            private List<double> m_lstRowsHeight = new List<double>();
            public string GetCellValue(int iRowIndex)
            {
                if (!IsRowHeader)
                {
                    return string.Empty;
                }

                if ((iRowIndex >= 0) && (iRowIndex < m_lstCellsValue.Count))
                {
                    return m_lstCellsValue[iRowIndex];
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// DefaultValue(1) is metadata only; both spans are 0 until set.
        /// </summary>
        public class SpanInfo
        {
            public SpanInfo()
            {
            }

            [System.ComponentModel.DefaultValue(1)]
            public int RowSpan { get; set; }

            [System.ComponentModel.DefaultValue(1)]
            public int ColumnSpan { get; set; }
        }

        /// <summary>
        /// Rows and Columns start null; callers must assign the lists before use.
        /// </summary>
        public class DataGridData
        {
            public DataGridData()
            {
            }

            public List<RowInfo> Rows { get; set; }
            public List<ColumnInfo> Columns { get; set; }
        }

        /// <summary>
        /// All five heights start at 0; DefaultValue(25.0) does not set them.
        /// </summary>
        public class HeaderHeightInfo
        {
            public HeaderHeightInfo()
            { }

            [System.ComponentModel.DefaultValue(25.0)]
            public double RowDataGridAppendHeaderHeight { get; set; }
            [System.ComponentModel.DefaultValue(25.0)]
            public double RowDataGridSuperHeaderHeight { get; set; }
            [System.ComponentModel.DefaultValue(25.0)]
            public double ColumnDataGridHeaderHeight { get; set; }
            [System.ComponentModel.DefaultValue(25.0)]
            public double ColumnDataGridSuperHeaderHeight { get; set; }
            [System.ComponentModel.DefaultValue(25.0)]
            public double ColumnDataGridTopmostSuperHeaderHeight { get; set; }
        }

        #region New model

        /// <summary>
        /// Portrain and portrait share Portrait's value, so parsing any of the three spellings
        /// gives Portrait; only two distinct values exist, and ToString on the first may return any
        /// of its names.
        /// </summary>
        public enum PrintOrientation
        {
            Portrait,
            Landscape,
            Portrain = Portrait,
            portrait = Portrait
        }

        /// <summary>
        /// Each PP_ name aliases the member before it, so the values run One = 0, Two = 1, Four =
        /// 2: positions, not page counts.
        /// </summary>
        public enum PagesPerPaper
        {
            One,
            PP_1 = One,
            Two,
            PP_2 = Two,
            Four,
            PP_4 = Four
        }
        private static int TableOfContentsPageOffSet = 1;
        private static System.Collections.Generic.List<Action<int>> TableOfContentsPageSetter = new System.Collections.Generic.List<Action<int>>();

        /// <summary>
        /// Pairs a page element with an integer index; both are set by the constructor and stay
        /// writable.
        /// </summary>
        public class DataGridPageInfo
        {
            public DataGridPageInfo(int iHeightIndex, FrameworkElement fe) 
            {
                HeightIndex = iHeightIndex;
                Page = fe;
            }

            public int HeightIndex { get; set; }
            public FrameworkElement Page { get; set; }
        }
        #endregion

        private static System.Windows.Controls.StackPanel TableOfContentsPage = null;

        /// <summary>
        /// super header container
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="lstTopmostSuperHeaderColumnSpanTemp"></param>
        /// <param name="lstTopmostSuperHeaderTextsTemp"></param>
        /// <param name="lstSuperHeaderColumnSpanTemp"></param>
        /// <param name="lstSuperHeaderTextsTemp"></param>
        /// <param name="nSuperHeaderCount"></param>
        private static void GetDataGridSuperHeaderInfo(DataGrid dg, 
                                                       ref List<int> lstTopmostSuperHeaderColumnSpanTemp,
                                                       ref List<string> lstTopmostSuperHeaderTextsTemp,
                                                       ref List<int> lstSuperHeaderColumnSpanTemp,
                                                       ref List<string> lstSuperHeaderTextsTemp,
                                                       ref int nSuperHeaderCount)
        {
            // When the grid has no extra-info entry or no super-header grid, the method returns
            // without touching the ref arguments. Lists are only appended to, never cleared, so
            // callers pass in fresh lists and set the count's starting value themselves.
            if (EDRDataGridExtraInfoDictionary == null || EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()) == false)
            {
                return;
            }

            DataGridExtraInfo dgde = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];

            if (dgde.SuperHeaderGrid == null)
            {
                return;
            }

            bool bSkippingFirstColumn = false;
            List<Border> lstTopmostSuperHeaderColumnsTemp = new List<Border>();
            List<Border> lstSuperHeaderColumnsTemp = new List<Border>();
            // Each child is cast with 'as' and then read, so the super-header grid must hold only
            // Border children.
            foreach (object obj in dgde.SuperHeaderGrid.Children)
            {
                Border border = obj as Border;

                // A border with zero thickness on all four sides is skipped as a spacer, and so is
                // also ignored by the column-0 check below.
                if (border.BorderThickness.Left == 0 && border.BorderThickness.Top == 0 && border.BorderThickness.Right == 0 && border.BorderThickness.Bottom == 0)
                {
                    continue;
                }

                // Only the first two grid rows are collected; borders in later rows are not kept,
                // though they still count for the column-0 check.
                if (Grid.GetRow(border) == 0) // 1st header row
                {
                    lstTopmostSuperHeaderColumnsTemp.Add(border);
                }
                else if (Grid.GetRow(border) == 1) // 2nd header row
                {
                    lstSuperHeaderColumnsTemp.Add(border);
                }

                // GetActualColumnSpan pairs grid column c with data column c - 1, so a cell in
                // grid column 0 has no data column and its entry is dropped after the loop.
                if (Grid.GetColumn(border) == 0)
                {
                    bSkippingFirstColumn = true;
                }
            }

            // Sorting by grid column puts spans and texts in left-to-right order whatever order
            // the children were added in, which the trim after the loop relies on.
            lstTopmostSuperHeaderColumnsTemp = lstTopmostSuperHeaderColumnsTemp.OrderBy(p => Grid.GetColumn(p)).ToList();
            lstSuperHeaderColumnsTemp = lstSuperHeaderColumnsTemp.OrderBy(p => Grid.GetColumn(p)).ToList();

            if (dgde.SuperHeaderGrid.RowDefinitions.Count <= 1) // only 1 row, we take the 1st row as topmost superheader and take the grid column span as value
            {
                // Example: a border at grid column 1 spanning 3, over data columns 0 to 2 with
                // column 1 collapsed, records a span of 2.
                foreach (var border in lstTopmostSuperHeaderColumnsTemp)
                {
                    // A border without a child adds an empty text so texts and spans keep the same
                    // length; any child must be a TextBlock.
                    string strText = border.Child == null ? string.Empty : (border.Child as TextBlock).Text;
                    lstTopmostSuperHeaderTextsTemp.Add(strText);
                    lstTopmostSuperHeaderColumnSpanTemp.Add(GetActualColumnSpan(border, dg));
                }
                nSuperHeaderCount = 1;
            }
            else if (dgde.SuperHeaderGrid.RowDefinitions.Count == 2) // 2 rows, this time we take both rows and use grid column extension(columnspan)
            {
                // Here the raw Grid.ColumnSpan is kept, so hidden data columns still count. With
                // three or more grid rows neither branch runs and the lists stay as passed in,
                // though the trim below still applies.
                foreach (var border in lstTopmostSuperHeaderColumnsTemp)
                {
                    string strText = border.Child == null ? string.Empty : (border.Child as TextBlock).Text;
                    lstTopmostSuperHeaderTextsTemp.Add(strText);
                    lstTopmostSuperHeaderColumnSpanTemp.Add(Grid.GetColumnSpan(border));
                }

                foreach (var border in lstSuperHeaderColumnsTemp)
                {
                    string strText = border.Child == null ? string.Empty : (border.Child as TextBlock).Text;
                    lstSuperHeaderTextsTemp.Add(strText);
                    lstSuperHeaderColumnSpanTemp.Add(Grid.GetColumnSpan(border));
                }

                nSuperHeaderCount = 2;
            }

            // Only the first entry of each non-empty list is removed, which after sorting is its
            // leftmost cell; texts are trimmed with spans so both stay aligned.
            if (bSkippingFirstColumn)
            {
                if (lstSuperHeaderColumnSpanTemp.Count > 0)
                {
                    lstSuperHeaderColumnSpanTemp.RemoveAt(0);
                    lstSuperHeaderTextsTemp.RemoveAt(0);
                }

                if (lstTopmostSuperHeaderColumnSpanTemp.Count > 0)
                {
                    lstTopmostSuperHeaderColumnSpanTemp.RemoveAt(0);
                    lstTopmostSuperHeaderTextsTemp.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Expands per-cell spans into one entry per data column: a cell spanning more than one
        /// column maps each of its columns to an empty string, while a span of 1, 0 or less maps
        /// one column to the cell's text. Example: spans [1, 2, 1] with texts [Name, Liquid, MW]
        /// give {0: Name, 1: empty, 2: empty, 3: MW}. Null lists or lists of unequal length give an
        /// empty map.
        /// </summary>
        private static Dictionary<int, string> GetDataColumn2SuperHeaderInfo(List<int> lstSuperHeaderColumnSpan, 
                                                                            List<string> lstSuperHeaderTexts)
        {
            Dictionary<int, string> result = new Dictionary<int, string>();

            // if empty or not-balanced spans, cannot compute
            if (lstSuperHeaderColumnSpan == null || lstSuperHeaderTexts == null
                || lstSuperHeaderColumnSpan.Count != lstSuperHeaderTexts.Count)
            {
                return result;
            }

            int iDataGridColumnIndex = 0;
            for (int i = 0; i < lstSuperHeaderColumnSpan.Count; i++)
            {
                if (lstSuperHeaderColumnSpan[i] > 1)
                {
                    for (int idx = 0; idx < lstSuperHeaderColumnSpan[i]; idx++)
                    {
                        result.Add(iDataGridColumnIndex, string.Empty);
                        iDataGridColumnIndex++;
                    }
                }
                else
                {
                    result.Add(iDataGridColumnIndex, lstSuperHeaderTexts[i]);
                    iDataGridColumnIndex++;   
                }
            }

            return result;
        }

        /// <summary>
        /// get actual column span
        /// for instance:
        ///         Liquid Properties
        ///
        /// Name |   MW    |  Rho   |  Rho  |
        /// 
        /// in EDR, columns Rho(liq), Rho(mix) has a superheader Liquid Properties whose column span is 2, 
        /// table above is an example
        /// traditionally, when computed EDR only return the column span, but in 
        /// real world grid containers contains non-shown-widths-columns and is 
        /// possbile visibility changed when UI interracting, hence use this method
        /// to return actual columns
        /// </summary>
        /// <param name="border"></param>
        /// <param name="dg"></param>
        /// <param name="frozenColumns"></param>
        /// <returns></returns>
        private static int GetActualColumnSpan(UIElement border, DataGrid dg, int frozenColumns = 0)
        {
            int iActualColumnSpan = 0;
            int iColumnSpan = Grid.GetColumnSpan(border);
            iActualColumnSpan = iColumnSpan;
            // The super-header grid's column c is matched with data column c - 1.
            int iStartColumn = Grid.GetColumn(border) - 1;

            // A border in grid column 0, or any non-zero frozenColumns, returns the raw span
            // unchanged.
            if (iStartColumn >= 0 && frozenColumns == 0)
            {
                for (int col = 0; col < iColumnSpan; col++)
                {
                    // Each spanned data column past the end or not Visible (Hidden or Collapsed)
                    // lowers the span by one, so the result can reach 0. Example: grid column 2,
                    // span 3, in a three-column grid with column 2 collapsed: columns 1, 2 and 3
                    // are checked, 2 and 3 are dropped, result 1.
                    if (iStartColumn >= dg.Columns.Count || dg.Columns[iStartColumn].Visibility != Visibility.Visible)
                    {
                        iActualColumnSpan--;
                    }

                    iStartColumn++;
                }
            }
            return iActualColumnSpan;
        }
    }
}

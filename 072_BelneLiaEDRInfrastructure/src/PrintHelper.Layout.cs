namespace BelneLia.EDR.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonTools;

    /// <summary>
    /// The page layout of the printout: page and paper sizes, fonts, row heights and column
    /// widths, the page header and footer, and how a data grid is split into pages.
    /// </summary>
    public static partial class PrintHelper
    {
        #region Page layout

        private static bool VariableInitialized;
        private static int PrintPagesCounting;
        private static int WarningMessageCountNumber;
        private static int MessageCountNumber;
        private static int DiagramCountNumber;
        private static Rect PrintableArea;
        private static Size PaperSize;
        private static Thickness BorderPadding;
        private static FixedDocument EDRFixedDocument;
        private static double m_edrPageFooterHeight;

        public static PrintOrientation EDRPrintOrientation = PrintOrientation.Portrait;
        public static PagesPerPaper EDRPagesPerPaper = PagesPerPaper.One;

        /// <summary>
        /// The sketch printed with the TEMA sheet, when there is one.
        /// </summary>
        public static UIElement TEMASheetSketchDiagram;

        private const double MinimumMagin = 20.0;
        private const double DefaultRowHeight = 25.0;
        private const double CompressRowHeight = 18.0;
        private const double TextRowHeight = 16.0;
        private const double DataGridLabelHeight = 20.0;
        private const double EDRPageHeaderHeight = 40.0;
        private const double EDRTabCaptionHeight = 30.0;
        private const double MaximumColumnWidth = 200.0;
        private const double MinimumColumnWidth = 40.0;
        private const double MininumUOMColumnWidth = 60.0;
        private const double RowDataGridRowHeaderMaximumWidth = 250.0;
        private const double SmallerPrintFontSize = 9.0;
        private const double MechBOMFontSize = 8.0;
        private const double NumberRecordsColumnWidth = 30.0;
        private const int MaxAllowedPrintingDataGridRows = 1000;

        public static FontFamily PrintFont = new FontFamily("Arial");

        public static FontFamily DefaultPrintFont
        {
            get { return PrintFont; }
            set { PrintFont = value ?? new FontFamily("Arial"); }
        }

        public static double PrintFontSize = 11.0;

        private static double EDRPageFooterHeight
        {
            get { return m_edrPageFooterHeight; }
        }

        private static double GetEDRPageFooterHeight()
        {
            return EDRCheckPrintFooter || PrintPageNumber || PrintFileName || PrintDateStamp || PrintTimeStamp ? 2 * TextRowHeight : 0.0;
        }

        private static string GetSystemDecimalSymbol()
        {
            return EDRControlHelper.GetSystemDecimalSymbol();
        }

        #endregion

        #region Header and footer

        /// <summary>
        /// The header of a page: the heading lines on the left, the page number on the right.
        /// </summary>
        private static Border CreateEDRPageHeader(int pageNumber)
        {
            DockPanel panel = new DockPanel { LastChildFill = true };
            if (PrintPageNumber)
            {
                TextBlock number = new TextBlock { Text = pageNumber.ToString(), FontFamily = PrintFont, FontSize = PrintFontSize, HorizontalAlignment = HorizontalAlignment.Right };
                DockPanel.SetDock(number, Dock.Right);
                panel.Children.Add(number);
            }

            string heading = EDRCheckPrintHeadings && !HeadingProperty.IsEmpty()
                ? string.Join(" ", new[] { HeadingProperty.Line1, HeadingProperty.Line2, HeadingProperty.Line3, HeadingProperty.Line4, HeadingProperty.Line5 }.Where(l => !string.IsNullOrEmpty(l)))
                : EDRPrintHeader;
            panel.Children.Add(new TextBlock { Text = heading, FontFamily = PrintFont, FontSize = PrintFontSize, FontWeight = FontWeights.Bold, TextTrimming = TextTrimming.CharacterEllipsis });

            return new Border
            {
                Height = EDRPageHeaderHeight,
                Width = PrintableArea.Width,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 0, 1),
                Child = panel,
            };
        }

        /// <summary>
        /// The footer of a page: the footer text, file name and date or time as chosen.
        /// </summary>
        private static Border CreateEDRPageFooter()
        {
            List<string> parts = new List<string>();
            if (EDRCheckPrintFooter && !string.IsNullOrEmpty(EDRPrintFooter))
            {
                parts.Add(EDRPrintFooter);
            }

            if (PrintDateStamp)
            {
                parts.Add(DateTime.Now.ToShortDateString());
            }

            if (PrintTimeStamp)
            {
                parts.Add(DateTime.Now.ToShortTimeString());
            }

            return new Border
            {
                Width = PrintableArea.Width,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 1, 0, 0),
                Child = new TextBlock { Text = string.Join("   ", parts), FontFamily = PrintFont, FontSize = PrintFontSize },
            };
        }

        #endregion

        #region Data grid pages

        private static double GetColumnDataGridColumnHeaderHeight(DataGrid dg, List<ColumnInfo> columns)
        {
            return Math.Max(DefaultRowHeight, columns.Select(c => c.Height).DefaultIfEmpty(0).Max());
        }

        private static double GetColumnDataGridSuperHeaderHeight(DataGrid dg, List<ColumnInfo> columns)
        {
            DataGridExtraInfo info;
            return EDRDataGridExtraInfoDictionary.TryGetValue(dg.GetHashCode(), out info) && info.SuperHeaderGrid != null
                ? Math.Max(DefaultRowHeight, info.SuperHeaderGrid.ActualHeight)
                : 0.0;
        }

        private static double GetRowDataGridAppendHeaderHeight(DataGrid dg, List<ColumnInfo> columns)
        {
            DataGridExtraInfo info;
            return EDRDataGridExtraInfoDictionary.TryGetValue(dg.GetHashCode(), out info) && info.AppendHeaderGrid != null
                ? Math.Max(DefaultRowHeight, info.AppendHeaderGrid.ActualHeight)
                : 0.0;
        }

        private static double GetNumberRecordsColumnWidth(DataGrid dg)
        {
            return NumberRecordsColumnWidth;
        }

        private static double GetDataColumnWidth(ColumnInfo column)
        {
            return Math.Min(Math.Max(column.Width, MinimumColumnWidth), MaximumColumnWidth);
        }

        /// <summary>
        /// The label of a column: its header caption, else the header as text.
        /// </summary>
        private static string GetDataColumnLabelText(ColumnInfo column, Func<ColumnInfo, string> labelFunc)
        {
            if (labelFunc != null)
            {
                return labelFunc(column);
            }

            EDRDataGridColumnHeader header = column.Header as EDRDataGridColumnHeader;
            if (header != null)
            {
                return header.HeaderCaption;
            }

            return column.Header == null ? string.Empty : column.Header.ToString();
        }

        /// <summary>
        /// Splits the columns into pages no wider than the width; the first frozenColumns columns
        /// (and the row header columns) start every page.
        /// </summary>
        private static List<List<ColumnInfo>> GenerateDataColumnGroups(DataGrid dg, List<ColumnInfo> columns, double width, int frozenColumns)
        {
            List<ColumnInfo> fixedColumns = columns.Where((c, i) => c.IsRowHeader || i < frozenColumns).ToList();
            double fixedWidth = fixedColumns.Sum(c => GetDataColumnWidth(c));
            List<List<ColumnInfo>> groups = new List<List<ColumnInfo>>();
            List<ColumnInfo> current = new List<ColumnInfo>(fixedColumns);
            double currentWidth = fixedWidth;
            foreach (ColumnInfo column in columns.Except(fixedColumns))
            {
                double columnWidth = GetDataColumnWidth(column);
                if (current.Count > fixedColumns.Count && currentWidth + columnWidth > width)
                {
                    groups.Add(current);
                    current = new List<ColumnInfo>(fixedColumns);
                    currentWidth = fixedWidth;
                }

                current.Add(column);
                currentWidth += columnWidth;
            }

            groups.Add(current);
            return groups;
        }

        /// <summary>
        /// Splits the rows into pages no higher than the height less the headers; the first
        /// frozenRows rows start every page. The height of each page's rows is returned too.
        /// </summary>
        private static List<List<RowInfo>> GenerateRowGroups(DataGrid dg, List<RowInfo> rows, double height, int frozenRows, HeaderHeightInfo headerInfo, ref List<double> pageRowsHeights)
        {
            double available = height - headerInfo.ColumnDataGridHeaderHeight - headerInfo.ColumnDataGridSuperHeaderHeight - headerInfo.RowDataGridAppendHeaderHeight;
            List<RowInfo> fixedRows = rows.Take(Math.Max(frozenRows, 0)).ToList();
            double fixedHeight = fixedRows.Sum(r => r.RowHeight);
            List<List<RowInfo>> groups = new List<List<RowInfo>>();
            List<RowInfo> current = new List<RowInfo>(fixedRows);
            double currentHeight = fixedHeight;
            pageRowsHeights = pageRowsHeights ?? new List<double>();
            foreach (RowInfo row in rows.Skip(fixedRows.Count))
            {
                if (current.Count > fixedRows.Count && currentHeight + row.RowHeight > available)
                {
                    groups.Add(current);
                    pageRowsHeights.Add(currentHeight);
                    current = new List<RowInfo>(fixedRows);
                    currentHeight = fixedHeight;
                }

                current.Add(row);
                currentHeight += row.RowHeight;
            }

            groups.Add(current);
            pageRowsHeights.Add(currentHeight);
            return groups;
        }

        /// <summary>
        /// One cell of a printed grid: a bordered text at (row, column) of a grid with the given
        /// number of columns and rows, spanning as spanInfo says.
        /// </summary>
        private static UIElement CreateGenericPrintingCellElement(int totalColumns, int totalRows, string text, double fontSize, bool isBold, double height, double width,
            HorizontalAlignment alignment, int row, int column, SpanInfo spanInfo, bool noRightBorder = false, bool noBottomBorder = false)
        {
            Border border = new Border
            {
                Height = height,
                Width = width,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(column == 0 ? 1 : 0, row == 0 ? 1 : 0, noRightBorder ? 0 : 1, noBottomBorder ? 0 : 1),
                Child = new TextBlock
                {
                    Text = text,
                    FontFamily = PrintFont,
                    FontSize = fontSize,
                    FontWeight = isBold ? FontWeights.Bold : FontWeights.Normal,
                    HorizontalAlignment = alignment,
                    VerticalAlignment = VerticalAlignment.Center,
                    TextWrapping = TextWrapping.Wrap,
                    Margin = new Thickness(2, 0, 2, 0),
                },
            };
            Grid.SetRow(border, Math.Min(row, Math.Max(totalRows - 1, 0)));
            Grid.SetColumn(border, Math.Min(column, Math.Max(totalColumns - 1, 0)));
            if (spanInfo != null)
            {
                Grid.SetRowSpan(border, Math.Max(spanInfo.RowSpan, 1));
                Grid.SetColumnSpan(border, Math.Max(spanInfo.ColumnSpan, 1));
            }

            return border;
        }

        #endregion
    }
}

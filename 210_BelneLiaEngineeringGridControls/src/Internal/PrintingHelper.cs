/*
 * Lays out a GridControl's visible columns and rows as printable page elements sized to a given
 * print area. Columns are split into groups that fit the page width and rows into groups that fit
 * the page height, and each group starts with the same leading frozen columns or rows. Every pair
 * of a row group and a column group becomes one page. Each page is a three-row Grid with a title,
 * a body table of TextBlocks whose column widths take each column's RenderedWidth, and a footer
 * with page number, print time and optional extra text. Printed row heights are a fixed constant
 * rather than measured.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Engineering.GridControls;
using System.Windows.Xps;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;

namespace BelneLia.Engineering.GridControls.Internal
{
    #region Internal Class
    internal static class PrintingHelper
    {
        #region Constants
        /// <summary>
        /// Height held back for page decoration: the 40-high title, the 30-high footer and the 10
        /// plus 10 body padding set in CreateGenericPrintingPage add up to this 90.
        /// </summary>
        private const double ContentVerticalMargin = 90;
        private const double MaxColumnWidth = 250;
        /// <summary>
        /// Fixed height given to every printed data row; the column header row uses this plus 5.
        /// </summary>
        private const double DefaultRowHeight = 25.0;
        #endregion

        #region Public
         /// <summary>
         /// Throws when the grid is null and returns null when it has no data source or inner data
         /// grid. With no rows or no columns, one of the group lists is empty and the result is an
         /// empty list. Pages are ordered row group first, so with 2 column groups, row group 1 and
         /// column group 0 is page 3. The total is the product of both group counts.
         /// </summary>
         public static IEnumerable<FrameworkElement> GenerateGenericPrintPages(GridControl dg, 
                                                                               Size availablePrintSize, 
                                                                               int frozenRows, 
                                                                               int frozenColumns, 
                                                                               string title,
                                                                               string additionalFooter, 
                                                                               bool ignoreLastColumn, 
                                                                               bool ignoreLastRow, 
                                                                               Func<DataColumn, string> columnHeaderTextFunc)
        {
            if (dg == null)
            {
                throw new ArgumentNullException("dg");
            }

            if (dg.DataSource == null || dg.DataGrid == null)
            {
                return null;
            }

            List<DataColumn> dataColumns = dg.DataSource.Columns.Where(x => x.Visibility == Visibility.Visible).OrderBy(x => x.LogicalDisplayIndex).ToList();
            if (ignoreLastColumn)
            {
                // Leaves the last visible column in display order out of the printout.
                dataColumns = dataColumns.Take(dataColumns.Count - 1).ToList();
            }
            List<DataRow> dataRows = dg.DataGrid.ItemsSource.ToList();
            if (ignoreLastRow)
            {
                // Leaves the last row out of the printout.
                dataRows.RemoveAt(dataRows.Count - 1);
            }

            double rowHeight = DefaultRowHeight;
            double headerHeight = rowHeight + 5;

            // Only the body area gets the reduced height; each page element is later sized to the
            // full print area.
            Size availableSize = new Size(availablePrintSize.Width, availablePrintSize.Height - ContentVerticalMargin);
            var columnGroups = GenerateDataColumnGroups(dataColumns, availableSize.Width, frozenColumns);
            var recordGroups = GenerateRowGroups(dataRows, availableSize.Height, rowHeight, headerHeight, frozenRows);

            int pageCount = columnGroups.Count * recordGroups.Count;
            // Taken once so that every page shows the same print time.
            DateTime printTime = DateTime.Now;
            List<FrameworkElement> pages = new List<FrameworkElement>(); 
            for (int recGroupIndex = 0; recGroupIndex < recordGroups.Count; recGroupIndex++)
            {
                var recGroup = recordGroups[recGroupIndex];
                for (int colGroupIndex = 0; colGroupIndex < columnGroups.Count; colGroupIndex++)
                {
                    int pageIndex = recGroupIndex * columnGroups.Count + colGroupIndex + 1;
                    FrameworkElement page = CreateGenericPrintingPage(recGroup, columnGroups[colGroupIndex], headerHeight, rowHeight,
                        title, additionalFooter, pageIndex, pageCount, printTime, columnHeaderTextFunc);
                    page.Width = availablePrintSize.Width;
                    page.Height = availablePrintSize.Height;
                    pages.Add(page);
                }
            }

            return pages;
        }
        #endregion

        #region Page Layout
        /// <summary>
        /// Builds one page as a Grid whose Auto top and bottom rows hold the title and footer and
        /// whose Star middle row gives the rest of the height to the body table. When extra footer
        /// text is given, the footer uses three columns: the text on the left, the page number
        /// centred in an Auto column, and the time on the right. Otherwise it uses two equal
        /// columns, with the page number moved to the left and the time on the right.
        /// </summary>
        private static FrameworkElement CreateGenericPrintingPage(List<DataRow> rows, List<DataColumn> columns, double headerHeight, double rowHeight, 
            string title, string additionalFooter, int pageIndex, int pageCount, DateTime printTime, Func<DataColumn, string> columnHeaderTextFunc = null)
        {
            Border headerTitle = new Border()
            {
                Child = new TextBlock()
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    FontWeight = FontWeights.Bold,
                    Text = title
                },
                Height = 40,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(0, 0, 0, 1)
            };

            Border bodyPanel = new Border() { Child = CreateGenericPrintingPageBody(rows, columns, headerHeight, rowHeight, columnHeaderTextFunc), Padding = new Thickness(0, 10, 0, 10) };
            Grid.SetRow(bodyPanel, 1);

            TextBlock pageNumber = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                MinWidth = 80,
                Text = string.Format("Page {0}/{1}", pageIndex, pageCount)
            };

            TextBlock timeInformation = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Right,
                VerticalAlignment = VerticalAlignment.Center,
                TextWrapping = TextWrapping.Wrap,
                Text = printTime.ToString("yyyy-MM-dd HH:mm:ss")
            };

            Grid footPanel = new Grid();
            if (!string.IsNullOrEmpty(additionalFooter))
            {
                footPanel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(50, GridUnitType.Star) });
                footPanel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(10, GridUnitType.Auto) });
                footPanel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(50, GridUnitType.Star) });


                TextBlock additionalInfo = new TextBlock()
                {
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Center,
                    TextWrapping = TextWrapping.Wrap,
                    Text = additionalFooter
                };

                footPanel.Children.Add(additionalInfo);

                Grid.SetColumn(pageNumber, 1);
                footPanel.Children.Add(pageNumber);

                Grid.SetColumn(timeInformation, 2);
                footPanel.Children.Add(timeInformation);
            }
            else
            {
                footPanel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(50, GridUnitType.Star) });
                footPanel.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(50, GridUnitType.Star) });

                pageNumber.HorizontalAlignment = HorizontalAlignment.Left;
                Grid.SetColumn(pageNumber, 0);
                footPanel.Children.Add(pageNumber);

                Grid.SetColumn(timeInformation, 1);
                footPanel.Children.Add(timeInformation);
            }

            Border footer = new Border()
            {
                Child = footPanel,
                Height = 30,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(0, 1, 0, 0)
            };
            Grid.SetRow(footer, 2);

            return new Grid()
            {
                RowDefinitions =
                {
                   new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) },
                   new RowDefinition() { Height = new GridLength(100.0, GridUnitType.Star) },
                   new RowDefinition() { Height = new GridLength(0,GridUnitType.Auto) }
                },
                Children =
                {
                    headerTitle,
                    bodyPanel,
                    footer
                }
            };
        }

        /// <summary>
        /// Creates the content panel of a printing page.
        /// </summary>
        private static FrameworkElement CreateGenericPrintingPageBody(List<DataRow> rows, List<DataColumn> columns, 
                double headerHeight, double rowHeight, Func<DataColumn, string> columnLabelFunc)
        {
            // Top-left alignment keeps the table at the sum of its column widths instead of
            // stretching it over the page body.
            Grid grid = new Grid() { VerticalAlignment = VerticalAlignment.Top, HorizontalAlignment = HorizontalAlignment.Left };
            
            // add columns
            foreach (var col in columns)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(GetDataColumnWidth(col)) });
            }

            // add rows
            for (int i = 0; i < rows.Count + 1; i++)
            {
                // The extra row is grid row 0 for the column headers, so data row i lands in grid
                // row i + 1.
                grid.RowDefinitions.Add(new RowDefinition());
            }

            // add column headers
            foreach(var col in columns)
            {
                grid.Children.Add(CreateGenericPrintingCellElement(GetDataColumnLabelText(col, columnLabelFunc), headerHeight, HorizontalAlignment.Left, 0, columns.IndexOf(col)));
            }

            // add row data
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                var row = rows[rowIndex];
                for (int colIndex = 0; colIndex < columns.Count; colIndex++)
                {
                    // Values are read directly from the row and column and turned into text by
                    // ConvertToPrintingText, so doubles print with six significant digits.
                    var cellValue = GridControlHelper.GetDirectValueAt(row, columns[colIndex]);
                    var cellText = ConvertToPrintingText(cellValue);
                    grid.Children.Add(CreateGenericPrintingCellElement(cellText, rowHeight, HorizontalAlignment.Left, rowIndex + 1, colIndex));
                }
            }

            return grid;
        }

        /// <summary>
        /// Creates table cell element on printing page.
        /// </summary>
        private static UIElement CreateGenericPrintingCellElement(string text, double height, HorizontalAlignment horizontalAlignment,
            int rowIndex, int columnIndex)
        {
            // The fixed height makes every printed row exactly the height that GenerateRowGroups
            // counted on when filling the page.
            TextBlock tb = new TextBlock() { Text = text, Height = height, HorizontalAlignment = horizontalAlignment };
            Grid.SetRow(tb, rowIndex);
            Grid.SetColumn(tb, columnIndex);
            return tb;
        }

        /// <summary>
        /// A supplied function decides the label for every column, even when it returns an empty
        /// value. Without one, the Header is used, with an empty string when it is null or empty.
        /// </summary>
        private static string GetDataColumnLabelText(DataColumn column, Func<DataColumn, string> columnLabelFunc)
        {
            // use custom function to get column label text
            if(columnLabelFunc != null)
            {
                return columnLabelFunc.Invoke(column);
            }

            // first, use Header directly
            if (!string.IsNullOrEmpty(column.Header))
            {
                return column.Header;
            }

            return string.Empty;
        }

        private static double GetDataColumnWidth(DataColumn column)
        {
            return column.RenderedWidth;
        }
        #endregion

        #region Data Columns and Records Group Generation

        /// <summary>
        /// Takes up to frozenColumns leading columns, never the last one. It stops as soon as the
        /// frozen width plus this column plus the next one would pass the page width, so at least
        /// one other column fits beside them. For example, with page width 500, widths 200, 200 and
        /// 150, and frozenColumns 2: 0 + 200 + 200 = 400 fits, then 200 + 200 + 150 = 550 does not.
        /// Only the first column is frozen, and frozenWidth is 200.
        /// </summary>
        private static List<DataColumn> GetFrozenDataColumns(IList<DataColumn> columns, double unitWidth, int frozenColumns, out double frozenWidth)
        {
            frozenWidth = 0;
            List<DataColumn> frozenDataColumns = new List<DataColumn>();
            for (int i = 0; i < frozenColumns && i < columns.Count - 1 /*at least 1 non-frozen column*/; i++)
            {
                var frozenDataColumn = columns[i];
                var frozenWidth1 = GetDataColumnWidth(frozenDataColumn);
                var otherWidth1 = GetDataColumnWidth(columns[i + 1]);
                if (frozenWidth + frozenWidth1 + otherWidth1 > unitWidth)
                {
                    break;
                }
                frozenWidth = frozenWidth + frozenWidth1;
                frozenDataColumns.Add(frozenDataColumn);
            }

            return frozenDataColumns;
        }

        /// <summary>
        /// Frozen height starts at the header height. Rows are frozen up to frozenRows, never the
        /// last row, only while the header, the rows frozen so far and two more rows still fit,
        /// which leaves room for at least one non-frozen row. frozenHeight returns the header plus
        /// the frozen rows.
        /// </summary>
        private static List<DataRow> GetFrozenRecords(IList<DataRow> rows, double unitHeight, double rowHeight, double headerHeight, int frozenRows, out double frozenHeight)
        {
            frozenHeight = headerHeight;
            List<DataRow> frozenRecords = new List<DataRow>();
            for (int i = 0; i < frozenRows && i < rows.Count - 1/*at least 1 non-frozen row*/; i++)
            {
                if (frozenHeight + rowHeight * 2 > unitHeight)
                {
                    break;
                }

                frozenHeight = frozenHeight + rowHeight;
                frozenRecords.Add(rows[i]);
            }

            return frozenRecords;
        }

        /// <summary>
        /// Each group starts as a copy of the frozen columns and takes following columns while the
        /// next one still fits; the last column always closes a group. For example, with page width
        /// 500, frozen width 100 and then widths 150, 150, 150, 150, the width goes 250, then 400,
        /// and 400 + 150 &gt; 500 closes the group, giving two groups of the frozen columns plus
        /// two columns. A column too wide for the page ends up in a group with only the frozen
        /// columns.
        /// </summary>
        private static List<List<DataColumn>> GenerateDataColumnGroups(IList<DataColumn> columns, 
            double unitWidth, int frozenColumns)
        {
            double frozenUnitWidth;
            var frozenColumnsList = GetFrozenDataColumns(columns, unitWidth, frozenColumns, out frozenUnitWidth);
            double currentWidth = frozenUnitWidth;

            var groups = new List<List<DataColumn>>();
            List<DataColumn> currentGroup = null;
            for (int i = frozenColumnsList.Count; i < columns.Count; i++)
            {
                var currentCol = columns[i];
                if (currentGroup == null)
                {
                    currentGroup = new List<DataColumn>(frozenColumnsList);
                }
                currentGroup.Add(currentCol);
                currentWidth = currentWidth + GetDataColumnWidth(currentCol);

                bool packed = (i == columns.Count - 1 ); // last column
                if(!packed)
                {
                    var nextCol = columns[i + 1];
                    if (currentWidth + GetDataColumnWidth(nextCol) > unitWidth)
                    {
                        packed = true;
                    }
                }

                if (packed)
                {
                    groups.Add(currentGroup);
                    currentGroup = null;
                    currentWidth = frozenUnitWidth;
                }
            }

            return groups;
        }

        /// <summary>
        /// Uses the same packing with the fixed row height: a group closes after the last row or
        /// when one more row would pass the height. For example, a print height of 1000 leaves 910;
        /// with a header of 30 and no frozen rows, 35 rows reach 905, and 905 + 25 = 930 passes
        /// 910, so each page holds 35 rows.
        /// </summary>
        private static List<List<DataRow>> GenerateRowGroups(IList<DataRow> rows, double unitHeight, 
            double rowHeight, double headerHeight, int frozenRows)
        {
            double frozenUnitHeight;
            var frozenRecords = GetFrozenRecords(rows, unitHeight, rowHeight, headerHeight, frozenRows, out frozenUnitHeight);

            var groups = new List<List<DataRow>>();
            var currentHeight = frozenUnitHeight;
            List<DataRow> currentGroup = null;
            for (int i = frozenRecords.Count; i < rows.Count; i++)
            {
                var currentRec = rows[i];
                if (currentGroup == null)
                {
                    currentGroup = new List<DataRow>(frozenRecords);
                }
                currentGroup.Add(currentRec);
                currentHeight = currentHeight + rowHeight;

                bool packed = (i == rows.Count - 1); // last record
                if (!packed)
                {
                    if (currentHeight + rowHeight > unitHeight)
                    {
                        packed = true;
                    }
                }

                if (packed)
                {
                    groups.Add(currentGroup);
                    currentGroup = null;
                    currentHeight = frozenUnitHeight;
                }
            }

            return groups;
        }
        #endregion

        /// <summary>
        /// Null prints as an empty string, and doubles use the G6 format with six significant
        /// digits, so 3.14159265 prints as 3.14159 and 1234567.0 as 1.23457E+06. Other values use
        /// their own ToString.
        /// </summary>
        private static string ConvertToPrintingText(object cellValue)
        {
            if(cellValue == null)
            {
                return string.Empty;
            }
            else if(cellValue is double)
            {
                return ((double)cellValue).ToString("G6");
            }
            else
            {
                return cellValue.ToString();
            }
        }
    }
    #endregion
}

/*
 * Builds the WPF visual tree that prints one page of an EDR data grid.
 * CreateCompressEDRDataGridPrintingPage stacks optional bold label lines above a body, then wraps
 * the stack in a two-row Grid. The body is built either by CreateEDRDataGridBody, shown here, or
 * by CreateEDRDataGridBody2. CreateEDRDataGridBody lays out a Grid of cells made by
 * CreateGenericPrintingCellElement, in this order: an optional numbering column, up to two rows of
 * super headers, the column header row, and one row per RowInfo. Per-grid settings come from
 * EDRDataGridExtraInfoDictionary, keyed by the DataGrid's hash code. The running record number
 * lives in the shared iNumberRecords field, which this code never resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Microsoft.Win32;
using DataGrid = System.Windows.Controls.DataGrid;
using BelneLia.EDR.Components.Configuration;
using System.Windows.Controls.Primitives;

namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        /// <summary>
        /// Creates a visual element from the given data grid.
        /// </summary>
        /// <param name="dg">The data grid.</param>
        private static FrameworkElement CreateCompressEDRDataGridPrintingPage(DataGrid dg, List<RowInfo> rows, List<ColumnInfo> columns, HeaderHeightInfo headerHeightInfo, int gridpageIndex, bool bColumnGrid = true, bool bDrawDataGridLabel = false)
        {
            // The label lines are added before the body, so they print above the table.
            var printArea = new StackPanel();
            printArea.Orientation = Orientation.Vertical;

            // A grid with no entry in the extra-info dictionary, or a null dictionary, prints no
            // label even when bDrawDataGridLabel is true.
            if (bDrawDataGridLabel &&
                EDRDataGridExtraInfoDictionary != null &&
                EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
            {
                string dataGridLabel = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].Label;
                // If Label is null or empty, CurrentSeriesLabel is used, but only when a series
                // combo box view model is attached; otherwise the label stays empty and nothing is
                // drawn.
                if (String.IsNullOrEmpty(dataGridLabel) && EDRDataGridExtraInfoDictionary[dg.GetHashCode()].EDRSeriesComboBoxViewModelInstance != null)
                {
                    dataGridLabel = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].CurrentSeriesLabel;
                }

                if (!string.IsNullOrEmpty(dataGridLabel))
                {
                    // Each piece between newlines becomes its own bold TextBlock in PrintFont, so
                    // "A\nB" prints as two lines; a trailing newline adds an empty TextBlock.
                    var seperateLines = dataGridLabel.Split('\n');

                    foreach (var str in seperateLines)
                    {
                        var dataGridLabelElement = new TextBlock() { Text = str, FontFamily = PrintFont, FontWeight = FontWeights.Bold };
                        printArea.Children.Add(dataGridLabelElement);
                    }

                }
            }

            // bColumnGrid picks the body builder; both builders get the same rows, columns and
            // header heights.
            printArea.Children.Add(bColumnGrid ? CreateEDRDataGridBody(dg, rows, columns, headerHeightInfo) : CreateEDRDataGridBody2(dg, rows, columns, headerHeightInfo));

            var printAreaBorder = new Border() { Child = printArea };
            // The bordered stack goes in row 1, which takes the remaining space; row 0 is
            // auto-sized and nothing is placed in it here.
            Grid.SetRow(printAreaBorder, 1);
            var grid = new Grid()
            {
                RowDefinitions =
                {
                    new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) },
                    new RowDefinition() { Height = new GridLength(100, GridUnitType.Star) }
                },
                Children =
                {
                    printAreaBorder
                }
            };

            return grid;
        }

        /// <summary>
        /// Creates the body of the print.
        /// </summary>
        /// <param name="dg">The data grid.</param>
        private static FrameworkElement CreateEDRDataGridBody(DataGrid dg, List<RowInfo> rows, List<ColumnInfo> columns, HeaderHeightInfo headerHeightInfo)
        {
            // Top and left alignment keep the table at the size of its fixed-width columns instead
            // of stretching it across the page.
            var grid = new Grid()
            {
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left
            };
            // The numbering column is drawn only when the grid has an extra-info entry whose
            // HasNumberRecordsColumn is true.
            bool hasNumberRecordColumn = false;
            if (EDRDataGridExtraInfoDictionary != null &&
                EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
            {
                hasNumberRecordColumn = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].HasNumberRecordsColumn;
            }

            double numberRecordColumnWidth = 0.0;
            if (hasNumberRecordColumn)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(GetNumberRecordsColumnWidth(dg))
                });
                // The width is kept so the corner and header cells of the numbering column can be
                // given the same width later.
                numberRecordColumnWidth = GetNumberRecordsColumnWidth(dg);
            }

            // Counts the numbering column plus one column per data column; for example, 5 data
            // columns with numbering give 6. Every cell receives this as the grid's column count.
            int totalColumns = columns.Count + (hasNumberRecordColumn ? 1 : 0);

            foreach (var columnInfo in columns)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(GetDataColumnWidth(columnInfo))
                });
            }

            // Creates one row for the column header and one per data row; super-header rows are
            // appended later, and actualDataGridRows shifts all header and data row indices to
            // account for them.
            for (int i = 0; i < rows.Count + 1; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition());
            }

            // Counts the header rows above the data: 1 for the column header plus 0 to 2
            // super-header rows. The column header sits at actualDataGridRows - 1 and data row r
            // at r + actualDataGridRows. For example, with two super-header rows the value is 3:
            // super headers use rows 0 and 1, the column header row 2, and the first data row 3.
            int actualDataGridRows = 1;

            // One SpanInfo instance is reused for every cell, so each placement below sets RowSpan
            // and ColumnSpan again before passing it on.
            SpanInfo emptySpanInfo = new SpanInfo { RowSpan = 1, ColumnSpan = 1 };

            double dataGridHeaderHeight = headerHeightInfo.ColumnDataGridHeaderHeight;
            double dataGridSuperHeaderHeight = headerHeightInfo.ColumnDataGridSuperHeaderHeight;

            // Cells default to 12-point text; grids marked ExtremelyCompressColumnWidth switch to
            // SmallerPrintFontSize.
            double printingCellFontSize = 12.0;

            // frozenColumns becomes nonzero only inside the super-header branch. It matters again
            // at the end, where it decides right alignment of UOM-row cells.
            int frozenColumns = 0;
            if (EDRDataGridExtraInfoDictionary != null &&
                EDRDataGridExtraInfoDictionary.Keys.Contains(dg.GetHashCode()))
            {
                if (EDRDataGridExtraInfoDictionary[dg.GetHashCode()].ExtremelyCompressColumnWidth)
                {
                    printingCellFontSize = SmallerPrintFontSize;
                }

                DataGridExtraInfo dataGridExtraInfo = EDRDataGridExtraInfoDictionary[dg.GetHashCode()];
                if (dataGridExtraInfo.SuperHeaderGrid != null)
                {
                    List<String> superHeaders = new List<string>();
                    List<Int32> spanCountPerSuperHeader = new List<int>();
                    List<string> superSuperHeaders = new List<string>();
                    List<Int32> spanCountPerSuperSuperHeader = new List<int>();
                    int superHeaderRowCount = 0;
                    // The lists and the row count are filled through ref parameters. As used
                    // below, the superSuper lists give the top row's spans and texts when there
                    // are two rows, or the only row's when there is one; the super lists give the
                    // lower row's when there are two.
                    GetDataGridSuperHeaderInfo(dg, ref spanCountPerSuperSuperHeader, ref superSuperHeaders, ref spanCountPerSuperHeader, ref superHeaders, ref superHeaderRowCount);
                    // Only a count of 1 or 2 adds grid rows and raises actualDataGridRows; any
                    // other count adds none.
                    if (superHeaderRowCount == 1)
                    {
                        grid.RowDefinitions.Add(new RowDefinition());
                        actualDataGridRows++;
                    }
                    else if (superHeaderRowCount == 2)
                    {
                        grid.RowDefinitions.Add(new RowDefinition());
                        grid.RowDefinitions.Add(new RowDefinition());
                        actualDataGridRows += 2;
                    }

                    if (hasNumberRecordColumn)
                    {
                        // The blank corner above the numbering column sits at row 0, column 0 and
                        // spans every super-header row, with a minimum of one.
                        emptySpanInfo.RowSpan = dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count <= 1
                            ? 1
                            : dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count;
                        emptySpanInfo.ColumnSpan = 1;

                        grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows,
                            string.Empty,
                            printingCellFontSize, true, dataGridSuperHeaderHeight, numberRecordColumnWidth,
                            HorizontalAlignment.Center, 0,
                            0, emptySpanInfo, false, false));
                    }


                    // The flag stays true when every column on the page is a NextPageFixedColumn.
                    // In that case no frozen corner and no super headers are drawn.
                    bool dataGridChartFlag = true;
                    // columns must not be empty, since columns[0] is read here.
                    // printStartColumnIndex becomes the ColumnIndex of the first column that is
                    // not a NextPageFixedColumn; printEndColumnIndex is the last column's
                    // ColumnIndex.
                    var printStartColumnIndex = columns[0].ColumnIndex;
                    var printEndColumnIndex = columns[columns.Count - 1].ColumnIndex;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        if (!columns[i].NextPageFixedColumn)
                        {
                            printStartColumnIndex = columns[i].ColumnIndex;
                            dataGridChartFlag = false;
                            break;
                        }
                    }

                    if (!dataGridChartFlag)
                    {
                        frozenColumns = EDRDataGridExtraInfoDictionary[dg.GetHashCode()].Frozen.FrozenColumns;
                        //add a empty grid at the corner when there are frozencolumns usage
                        if (frozenColumns > 0)
                        {
                            // The frozen corner spans the first frozenColumns entries of columns,
                            // which the code treats as the frozen ones. Its width is the sum of
                            // their Width values, and it starts after the numbering column if one
                            // is present.
                            double totalWidthForEmptySuperGridCell = 0.0;
                            for (int i = 0; i < frozenColumns; i++)
                            {
                                totalWidthForEmptySuperGridCell += columns[i].Width;
                            }

                            emptySpanInfo.RowSpan = dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count <= 1
                            ? 1
                            : dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count;
                            emptySpanInfo.ColumnSpan = frozenColumns;

                            grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows,
                            string.Empty,
                            printingCellFontSize, true, dataGridSuperHeaderHeight, totalWidthForEmptySuperGridCell,
                            HorizontalAlignment.Center, 0,
                            hasNumberRecordColumn ? 1 : 0, emptySpanInfo, false, false));
                        }


                        // The spans are copied into working lists, so the trimming below changes
                        // these copies and not the lists GetDataGridSuperHeaderInfo filled.
                        List<int> occupiedColumnLengths = new List<int>();
                        List<string> superHeadersToPrint = new List<string>();

                        // A top super-super row is printed only when the super-header grid has
                        // exactly two row definitions.
                        if (dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count == 2)
                        {
                            foreach (int length in spanCountPerSuperSuperHeader)
                            {
                                occupiedColumnLengths.Add(length);
                            }

                            foreach (string header in superSuperHeaders)
                            {
                                superHeadersToPrint.Add(header);
                            }

                            int sectionStartIndex = -1, sectionEndIndex = -1;
                            int i = 0;
                            int prefixSuperHeaderLength = 0;
                            // Walks the cumulative spans to find which sections cover the printed
                            // range. When printStartColumnIndex is 0, checkColumnIndex is the last
                            // column of section k; otherwise it is the first column after section
                            // k. For example, with spans [3,2,4], start 3 and end 6: at k=0
                            // checkColumnIndex is 3, which equals the start, so the start section
                            // is 1. At k=2 checkColumnIndex is 9, which is at least 6, so the end
                            // section is 2.
                            for (int k = 0; k < occupiedColumnLengths.Count; k++)
                            {
                                prefixSuperHeaderLength += occupiedColumnLengths[k];
                                int checkColumnIndex = printStartColumnIndex == 0 ? prefixSuperHeaderLength - 1 : prefixSuperHeaderLength; //from 0 to prefixSuperHeaderLength-1;
                                if (checkColumnIndex >= printStartColumnIndex && sectionStartIndex == -1)
                                {
                                    // An exact match on a nonzero start means the page begins
                                    // right after section k, so the next section, k+1, is taken;
                                    // otherwise section k holds the column.
                                    sectionStartIndex = checkColumnIndex == printStartColumnIndex
                                        ? printStartColumnIndex == 0 ? k : k + 1
                                        : k;
                                }

                                if (checkColumnIndex >= printEndColumnIndex && sectionEndIndex == -1)
                                {
                                    sectionEndIndex = checkColumnIndex == printEndColumnIndex
                                        ? printStartColumnIndex == 0 ? k : k + 1
                                        : k;
                                }

                                // When the start and end columns are the same boundary column,
                                // both indices are forced to the same section, overriding the
                                // values chosen above.
                                if (checkColumnIndex == printStartColumnIndex && checkColumnIndex == printEndColumnIndex)
                                {
                                    int theTargetSectionIndex = printStartColumnIndex == 0 ? k : k + 1;
                                    sectionEndIndex = theTargetSectionIndex;
                                    sectionStartIndex = theTargetSectionIndex;
                                }
                            }

                            // Super headers are drawn only if a start section was found and it
                            // does not come after the end section.
                            if (sectionStartIndex <= sectionEndIndex && sectionStartIndex != -1)
                            {
                                // The number of printable non-fixed columns, assuming their
                                // ColumnIndex values run without gaps from start to end.
                                int actualColumnsCountInFrozenPrintPage = printEndColumnIndex - printStartColumnIndex + 1;
                                int summaryColumnsChartBetweenStartAndEndIndex = 0;
                                for (int index = sectionStartIndex; index <= sectionEndIndex; index++)
                                {
                                    summaryColumnsChartBetweenStartAndEndIndex += occupiedColumnLengths[index];
                                }

                                // If the chosen sections together span more columns than the page
                                // prints, spans are cut so the headers do not extend past the
                                // page's columns.
                                if (summaryColumnsChartBetweenStartAndEndIndex > actualColumnsCountInFrozenPrintPage)
                                {
                                    // With a single section, the excess is removed from that
                                    // section.
                                    if (sectionStartIndex == sectionEndIndex)
                                    {
                                        occupiedColumnLengths[sectionEndIndex] -=
                                            summaryColumnsChartBetweenStartAndEndIndex -
                                            actualColumnsCountInFrozenPrintPage;
                                    }
                                    else if (sectionEndIndex - sectionStartIndex + 1 == 2 && printStartColumnIndex > 0)
                                    {
                                        //the first page print only two part
                                        int lengthBefore = 0;
                                        // With exactly two sections on a page that starts after
                                        // column 0, the start section is first cut by how far its
                                        // cumulative end lies past printStartColumnIndex. The end
                                        // section then absorbs any excess that remains.
                                        for (int k = 0; k <= sectionStartIndex; k++)
                                        {
                                            lengthBefore += occupiedColumnLengths[k];
                                        }

                                        if (lengthBefore > printStartColumnIndex)
                                        {
                                            occupiedColumnLengths[sectionStartIndex] -= lengthBefore - printStartColumnIndex;
                                        }

                                        int occupiedFrozenLength = occupiedColumnLengths[sectionStartIndex] +
                                                                   occupiedColumnLengths[sectionEndIndex];
                                        if (occupiedFrozenLength > actualColumnsCountInFrozenPrintPage)
                                        {
                                            occupiedColumnLengths[sectionEndIndex] -=
                                                occupiedFrozenLength - actualColumnsCountInFrozenPrintPage;
                                        }
                                    }
                                    else
                                    {
                                        // With three or more sections, or two sections starting at
                                        // column 0, all the excess is taken from the last section.
                                        occupiedColumnLengths[sectionEndIndex] -=
                                            summaryColumnsChartBetweenStartAndEndIndex -
                                            actualColumnsCountInFrozenPrintPage;
                                    }
                                }
                                // i counts the data columns already covered by earlier sections.
                                // It sets both the columns whose widths are summed and the grid
                                // column where each header starts.
                                i = 0;
                                for (int k = sectionStartIndex; k <= sectionEndIndex; k++)
                                {
                                    emptySpanInfo.RowSpan = 1;
                                    emptySpanInfo.ColumnSpan = occupiedColumnLengths[k];
                                    string superHeaderText = superHeadersToPrint[k];
                                    double superHeaderWidth = 0.0;
                                    for (int j = 0; j < occupiedColumnLengths[k]; j++)
                                    {
                                        // A range that starts at section 0 includes the frozen
                                        // columns, so indexing starts at 0; otherwise the frozen
                                        // columns are skipped by offsetting by frozenColumns.
                                        int index = (sectionStartIndex == 0 ? i : i + frozenColumns);
                                        superHeaderWidth += GetDataColumnWidth(columns[index]);

                                        i++;
                                    }

                                    // The header starts where its span begins: the columns
                                    // consumed so far, minus this span, plus frozenColumns and the
                                    // numbering column. For example, with 2 frozen columns,
                                    // numbering on, i = 5 and a span of 3, it starts at column 5.
                                    int columnIndex = i + frozenColumns - occupiedColumnLengths[k] +
                                                      (hasNumberRecordColumn ? 1 : 0);
                                    // When section 0's span already covers more than the frozen
                                    // columns, the frozen offset would be counted twice, so it is
                                    // removed again.
                                    if (sectionStartIndex == 0 && occupiedColumnLengths[0] > frozenColumns)
                                    {
                                        columnIndex = columnIndex - frozenColumns;
                                    }

                                    // Trimming can leave a span at zero or below, and such
                                    // sections are skipped rather than placed.
                                    if (emptySpanInfo.RowSpan > 0 && emptySpanInfo.ColumnSpan > 0)
                                    {
                                        grid.Children.Add(CreateGenericPrintingCellElement(totalColumns,
                                        rows.Count + actualDataGridRows,
                                        superHeaderText,
                                        printingCellFontSize, true, DefaultRowHeight, superHeaderWidth,
                                        HorizontalAlignment.Center,
                                        0,
                                        columnIndex, emptySpanInfo
                                        , false, false));
                                    }

                                }
                            }
                        }

                        // The working lists are emptied and refilled for the lowest super-header
                        // row. For any super-header row count other than 0, 1 or 2 they stay
                        // empty, and nothing more is printed.
                        occupiedColumnLengths.Clear(); superHeadersToPrint.Clear();
                        if (dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count <= 1)
                        {
                            foreach (int length in spanCountPerSuperSuperHeader)
                            {
                                occupiedColumnLengths.Add(length);
                            }

                            foreach (string header in superSuperHeaders)
                            {
                                superHeadersToPrint.Add(header);
                            }
                        }
                        else if(dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count == 2)
                        {
                            foreach (int length in spanCountPerSuperHeader)
                            {
                                occupiedColumnLengths.Add(length);
                            }

                            foreach (string header in superHeaders)
                            {
                                superHeadersToPrint.Add(header);
                            }
                        }

                        // Finds the start and end sections in the same way as the top row above,
                        // this time over the lowest row's spans.
                        int sectionStartIndexToPrint = -1, sectionEndIndexToPrint = -1;
                        int prefixSuperGridToPrintLength = 0;
                        for (int k = 0; k < occupiedColumnLengths.Count; k++)
                        {
                            prefixSuperGridToPrintLength += occupiedColumnLengths[k];
                            int checkColumnIndex = printStartColumnIndex == 0
                                    ? prefixSuperGridToPrintLength - 1
                                    : prefixSuperGridToPrintLength; //from 0 to prefixSuperHeaderLength-1;
                            if (checkColumnIndex >= printStartColumnIndex && sectionStartIndexToPrint == -1)
                            {
                                sectionStartIndexToPrint = checkColumnIndex == printStartColumnIndex
                                    ? printStartColumnIndex == 0 ? k : k + 1
                                    : k;
                            }

                            if (checkColumnIndex >= printEndColumnIndex && sectionEndIndexToPrint == -1)
                            {
                                sectionEndIndexToPrint = checkColumnIndex == printEndColumnIndex
                                    ? printStartColumnIndex == 0 ? k : k + 1
                                    : k;
                                // An exact match on the last boundary can yield k+1 past the final
                                // section, so the end index is clamped to the last section.
                                if (sectionEndIndexToPrint >= occupiedColumnLengths.Count)
                                {
                                    sectionEndIndexToPrint = occupiedColumnLengths.Count - 1;
                                }
                            }

                            if (checkColumnIndex == printStartColumnIndex && checkColumnIndex == printEndColumnIndex)
                            {
                                int theTargetSectionIndex = printStartColumnIndex == 0 ? k : k + 1;
                                sectionEndIndexToPrint = theTargetSectionIndex;
                                sectionStartIndexToPrint = theTargetSectionIndex;
                            }
                        }

                        // With two super-header rows, the lower row is row 1; otherwise super
                        // headers use row 0.
                        int printingSuperSuperRowIndex = dataGridExtraInfo.SuperHeaderGrid.RowDefinitions.Count == 2
                            ? 1
                            : 0;

                        int currentColumnIndex = 0;
                        for (int k = sectionStartIndexToPrint; sectionStartIndexToPrint != -1 && k <= sectionEndIndexToPrint; k++)
                        {
                            // Each span is clamped to the columns still left on the page. For
                            // example, with 6 columns, 2 frozen and 3 already covered, at most 1
                            // column remains for this header.
                            int columnsLeftOnPage = columns.Count - (sectionStartIndexToPrint == 0 ? currentColumnIndex : currentColumnIndex + frozenColumns);
                            if (occupiedColumnLengths[k] > columnsLeftOnPage)
                            {
                                occupiedColumnLengths[k] = columnsLeftOnPage;
                            }
                            double superHeaderWidth = 0;
                            for (int l = 0; l < occupiedColumnLengths[k]; l++)
                            {
                                int index = (sectionStartIndexToPrint == 0 ? currentColumnIndex : currentColumnIndex + frozenColumns);
                                superHeaderWidth += GetDataColumnWidth(columns[index]);

                                currentColumnIndex++;
                            }
                            emptySpanInfo.RowSpan = 1;
                            emptySpanInfo.ColumnSpan = occupiedColumnLengths[k];
                            // Uses the same start-column rule as the top row, including removing
                            // the frozen offset again when section 0 spans more than the frozen
                            // columns.
                            int columnIndex = currentColumnIndex + frozenColumns - occupiedColumnLengths[k] +
                                                  (hasNumberRecordColumn ? 1 : 0);
                            if (sectionStartIndexToPrint == 0 && occupiedColumnLengths[0] > frozenColumns)
                            {
                                columnIndex -= frozenColumns;
                            }
                            if (emptySpanInfo.ColumnSpan > 0 && emptySpanInfo.RowSpan > 0)
                            {
                                grid.Children.Add(CreateGenericPrintingCellElement(totalColumns,
                                    rows.Count + actualDataGridRows,
                                    superHeadersToPrint[k],
                                    printingCellFontSize, true, dataGridSuperHeaderHeight, superHeaderWidth,
                                    HorizontalAlignment.Center, printingSuperSuperRowIndex,
                                    columnIndex, emptySpanInfo
                                    , false, false));
                            }
                        }
                    }
                }
            }

            // The numbering column gets a blank header cell in the column-header row,
            // right-aligned like the numbers under it.
            if (hasNumberRecordColumn)
            {
                emptySpanInfo.ColumnSpan = 1;
                emptySpanInfo.RowSpan = 1;

                grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows, string.Empty,
                    printingCellFontSize, true, dataGridHeaderHeight, numberRecordColumnWidth, HorizontalAlignment.Right,
                    actualDataGridRows - 1,
                    0, emptySpanInfo));
            }

            foreach (var columnInfo in columns)
            {
                emptySpanInfo.RowSpan = 1;
                emptySpanInfo.ColumnSpan = 1;
                // The label cell's grid column is the column's position in the list, shifted by
                // one when the numbering column is present.
                int spColumnIndex = columns.IndexOf(columnInfo) + (hasNumberRecordColumn ? 1 : 0);
                grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows,
                    GetDataColumnLabelText(columnInfo, null),
                    printingCellFontSize, true, dataGridHeaderHeight, columnInfo.Width, HorizontalAlignment.Center,
                    actualDataGridRows - 1,
                    spColumnIndex, emptySpanInfo));
            }

            // Each data row goes at rowIndex + actualDataGridRows, below every header row.
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                RowInfo rowInfo = rows[rowIndex];
                if (hasNumberRecordColumn)
                {
                    if (!rowInfo.IsColumnUOM)
                    {
                        // iNumberRecords is shared state: only non-UOM rows increment it. A UOM
                        // row shows the current number, or nothing while it is still 0. Because it
                        // is not reset here, numbering carries on from whatever value earlier
                        // calls left.
                        iNumberRecords++;
                    }

                    // Number cells pass width 0, unlike header cells, which pass an explicit
                    // width.
                    grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows,
                        iNumberRecords == 0 ? string.Empty : iNumberRecords.ToString(),
                        printingCellFontSize, false, rowInfo.RowHeight, 0,
                        HorizontalAlignment.Right, rowIndex + actualDataGridRows,
                        0, emptySpanInfo));
                }
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    // A one-element flag list passed to GetCellValue2; if the call sets the first
                    // element to true, the cell is right-aligned below.
                    var test = new List<bool>();
                    test.Add(false);
                    object cellValue = null;
                    // UOM rows read values from the RowInfo itself; other rows ask the grid's view
                    // model by row and column index.
                    if (rowInfo.IsColumnUOM)
                    {
                        cellValue = rowInfo.GetCellValue(columns[columnIndex].ColumnIndex);
                    }
                    else
                    {
                        // The DataContext must be an EDRResultsColumnDataGridViewModel; otherwise
                        // the as-cast yields null and this call throws.
                        cellValue = (dg.DataContext as CommonControls.DataGrids.EDRResultsColumnDataGridViewModel).GetCellValue2(rowInfo.RowIndex, columns[columnIndex].ColumnIndex, test);
                    }


                    // A null cell value prints as an empty string.
                    string stringValue = cellValue == null ? string.Empty : cellValue.ToString();

                    HorizontalAlignment ha = HorizontalAlignment.Left;

                    double resultValue = 0;
                    // Text that parses as a double is right-aligned, using the current culture's
                    // format. In UOM rows every column from frozenColumns onward is also
                    // right-aligned: with 2 frozen columns, columns 0 and 1 stay left; with none
                    // frozen, all are right.
                    if (double.TryParse(stringValue, out resultValue) || (rowInfo.IsColumnUOM && columnIndex > frozenColumns - 1))
                    {
                        ha = HorizontalAlignment.Right;
                    }

                    if (test != null && test.Count > 0 && test[0])
                    {
                        ha = HorizontalAlignment.Right;
                    }

                    emptySpanInfo.RowSpan = 1;
                    emptySpanInfo.ColumnSpan = 1;
                    int dataGridColumnIndex = columnIndex + (hasNumberRecordColumn ? 1 : 0);
                    // UOM rows pass true for the same boolean that header cells pass as true, so
                    // they are styled like headers; other data rows pass false.
                    grid.Children.Add(CreateGenericPrintingCellElement(totalColumns, rows.Count + actualDataGridRows,
                        stringValue,
                        printingCellFontSize, rowInfo.IsColumnUOM, rowInfo.RowHeight, 0, ha, rowIndex + actualDataGridRows,
                        dataGridColumnIndex, emptySpanInfo));
                }
            }

            // The 12-unit bottom margin leaves space below the table on the page.
            grid.Margin = new Thickness(0, 0, 0, 12);

            return grid;
        }
    }
}
